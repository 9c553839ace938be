using System;
using System.Windows.Forms;

namespace Obsalin
{
    /// <summary>
    /// Base of the main form: the run's session, the browser and the log.
    /// </summary>
    public class FrmWithCallBack : Form
    {
        protected ListBox LstLog;

        public AppSession Session { get; private set; }

        public Browser Browser { get; } = new Browser();

        protected override void OnLoad(EventArgs e)
        {
            Session = new AppSession(Name, Text, new AppSettings());
            base.OnLoad(e);
        }

        public void AddLog(string message, string type, bool isError)
        {
            Session.Logs.Add(new Log { Message = message, Type = type, IsError = isError });
            LstLog.Items.Add(type + " " + message);
        }
    }
}
