using System.Drawing;
using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin
{
    partial class FrmBusinesslistInternational
    {
        private Panel PnlTop;
        private UIComboBox Category;
        private UIComboBox Country;
        private UISymbolButton BtnSimpan;
        private UISymbolButton BtnOptions;

        private void InitializeComponent()
        {
            this.PnlTop = new Panel { Name = "PnlTop", Dock = DockStyle.Top, Height = 44 };
            this.Category = new UIComboBox { Name = "Category", Location = new Point(8, 10), Size = new Size(200, 22), DropDownStyle = ComboBoxStyle.DropDownList };
            this.Country = new UIComboBox { Name = "Country", Location = new Point(216, 10), Size = new Size(200, 22), DropDownStyle = ComboBoxStyle.DropDownList };
            this.BtnSimpan = new UISymbolButton { Name = "BtnSimpan", Location = new Point(424, 8), Size = new Size(90, 28), Text = "Open" };
            this.BtnOptions = new UISymbolButton { Name = "BtnOptions", Location = new Point(522, 8), Size = new Size(90, 28), Text = "Options" };
            this.LstLog = new ListBox { Name = "LstLog", Dock = DockStyle.Bottom, Height = 120 };
            this.Browser.WebView.Name = "WebView";
            this.Browser.WebView.Dock = DockStyle.Fill;
            this.Browser.WebView.BackColor = Color.White;
            this.Browser.WebView.BorderStyle = BorderStyle.FixedSingle;

            this.PnlTop.Controls.AddRange(new Control[] { this.Category, this.Country, this.BtnSimpan, this.BtnOptions });
            this.BtnSimpan.Click += new System.EventHandler(this.Simpan2);
            this.BtnOptions.Click += new System.EventHandler(this.BtnOptions_Click);

            this.Name = "FrmBusinesslistInternational";
            this.Text = "Business List International";
            this.ClientSize = new Size(800, 560);
            this.Controls.Add(this.Browser.WebView);
            this.Controls.Add(this.LstLog);
            this.Controls.Add(this.PnlTop);
        }
    }
}
