// Stand-in for the embedded web browser: no renderer runs here (Mono's WebBrowser control loads
// no page), so WebView shows the address it was last sent to in the place a page would take.
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Obsalin
{
    public class Browser
    {
        public WebView WebView { get; } = new WebView();

        /// <summary>
        /// Sends WebView to the url; true once it is there, false when stopped or timed out first.
        /// </summary>
        public async Task<bool> NavigateAndWaitAsync(string url, int timeoutMs)
        {
            Task<bool> arrival = WebView.Navigate(url);
            return await Task.WhenAny(arrival, Task.Delay(timeoutMs)) == arrival && arrival.Result;
        }
    }

    public class WebView : Label
    {
        private TaskCompletionSource<bool> navigation;

        /// <summary>The address is shown when the window's message loop gets to it.</summary>
        public Task<bool> Navigate(string url)
        {
            Stop();
            TaskCompletionSource<bool> current = navigation = new TaskCompletionSource<bool>();
            BeginInvoke((Action)(() =>
            {
                if (current.Task.IsCompleted) return;
                Text = url;
                current.SetResult(true);
            }));
            return current.Task;
        }

        public void Stop()
        {
            navigation?.TrySetResult(false);
        }
    }
}
