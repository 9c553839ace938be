// Stand-in for the SunnyUI WinForms control library, which the package registry here does not
// serve: plain WinForms controls with only the members this program calls.
using System;
using System.Windows.Forms;

namespace Sunny.UI
{
    /// <summary>
    /// An edit dialog: a bottom bar with an OK button that closes it with DialogResult.OK. The
    /// form wires its own handler to btnOK.Click.
    /// </summary>
    public class UIEditForm : Form
    {
        protected Button btnOK;

        public UIEditForm()
        {
            btnOK = new Button { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Right };
            Panel bar = new Panel { Name = "pnlBtm", Height = 40, Dock = DockStyle.Bottom, Padding = new Padding(8) };
            bar.Controls.Add(btnOK);
            Controls.Add(bar);
        }
    }

    public class UITabControl : TabControl { }

    public class UITextBox : TextBox { }

    public class UILabel : Label { }

    public class UISymbolButton : Button { }

    public class UICheckBox : CheckBox { }

    public class UIComboBox : ComboBox { }

    /// <summary>
    /// Holds the one current instance of a config class, made with its defaults.
    /// </summary>
    public class BaseConfig<TConfig> where TConfig : BaseConfig<TConfig>, new()
    {
        public static TConfig Current { get; } = new TConfig();
    }

    public static class StringEx
    {
        /// <summary>The part before the first separator; the whole text when it is not there.</summary>
        public static string SplitFirst(this string text, string separator)
        {
            int i = text.IndexOf(separator, StringComparison.Ordinal);
            return i < 0 ? text : text.Substring(0, i);
        }

        /// <summary>The part after the last separator; the whole text when it is not there.</summary>
        public static string SplitLast(this string text, string separator)
        {
            int i = text.LastIndexOf(separator, StringComparison.Ordinal);
            return i < 0 ? text : text.Substring(i + separator.Length);
        }
    }
}
