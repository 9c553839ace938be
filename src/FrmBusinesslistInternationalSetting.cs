/*
 * A settings dialog that edits the session's configuration in place while it is open. Load takes a
 * JSON snapshot of Session.Config, fills the controls from it, then turns on live rebuilding of
 * the phone-initial preview. The change handlers write straight into Session.Config, and OK copies
 * and parses the remaining fields. If OK throws, or the form closes with any result other than OK,
 * the snapshot is copied back into the same config object with JsonConvert.PopulateObject.
 */
using AngleSharp.Dom;
using Newtonsoft.Json;
using Obsalin.Shared;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Obsalin
{
    public partial class FrmBusinesslistInternationalSetting : UIEditForm
    {
        /// <summary>
        /// The session whose Config object is edited directly, not a copy of it.
        /// </summary>
        AppSession Session;
        /// <summary>
        /// Stays false until Load has filled the controls, so the change handlers that SetCfg
        /// triggers during loading do not rebuild the preview early.
        /// </summary>
        bool SdhInit = false;
        /// <summary>
        /// JSON snapshot of the config taken at load and used for every rollback.
        /// </summary>
        string SavedCfg;

        private System.ComponentModel.IContainer components = null;
        private UITabControl Tab1;
        private TabPage TabOptions;
        private TabPage TabFilters;
        private UITextBox FilterUrls;
        private UILabel LblFilterUrls;
        private UILabel LblSecond1;
        private UITextBox IntervalListMin;
        private UILabel LblIntervalList;
        private UILabel uiLabel11;
        private UITextBox IntervalListMax;
        private UILabel uiLabel7;
        private UITextBox IntervalNextPageMax;
        private UILabel LblSecond2;
        private UITextBox IntervalNextPageMin;
        private UILabel LblIntervalNextPage;
        private UILabel uiLabel1;
        private UITextBox IntervalDetailMax;
        private UILabel LblSecond3;
        private UITextBox IntervalDetailMin;
        private UILabel LblIntervalDetail;
        private UISymbolButton BtnReset;
        private UITextBox Password;
        private UILabel LblPassword;
        private UITextBox Username;
        private UILabel LblUsername;
        private UILabel LblLogin;
        private UILabel LblInterval;
        private UILabel LblOptions;
        private UICheckBox IsSaveOnlyHasPhone;
        private UILabel FilterPhoneInitialInfo;
        private UITextBox FilterPhoneInitial;
        private UILabel LblPhoneFormat;
        private UILabel LblFilterPhoneInitial;
        private UIComboBox PhoneFormat;

        public FrmBusinesslistInternationalSetting(AppSession session)
        {
            InitializeComponent();

            // The login controls are disabled, so username and password cannot be edited in this
            // dialog.
            LblLogin.Enabled = false;
            LblPassword.Enabled = false;
            LblUsername.Enabled = false;
            Password.Enabled = false;
            Username.Enabled = false;

            this.Session = session;

            TabOptions.BackColor = this.BackColor;
            TabFilters.BackColor = this.BackColor;

            // The form is registered in App.TranslateForms and then translated at once, so it
            // first appears with the current captions.
            App.TranslateForms.Add(this);
            this.TranslateForm();
        }

        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The format is written into the config immediately, and OnFormClosed undoes it unless
            // the dialog ends with OK.
            this.Session.Config.PhoneFormat = this.PhoneFormat.Text;

            if (this.SdhInit == true)
            {
                this.SetFilterPhoneInitial();
            }
        }

        private void FrmBusinesslistInternationalSetting_Load(object sender, EventArgs e)
        {
            // The snapshot must be taken before SetCfg runs, because SetCfg fires handlers that
            // write into Session.Config, and a later snapshot would include those writes.
            this.SavedCfg = JsonConvert.SerializeObject(this.Session.Config);
            this.SetCfg(this.Session.Config);

            // The flag is set only after the controls are filled, and the preview is then built
            // once explicitly.
            this.SdhInit = true;

            this.SetFilterPhoneInitial();
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // This fills the controls with the defaults of a fresh AppSettings, while the existing
            // config object is kept. The values reach it through the change handlers and OK, and
            // Cancel still restores the snapshot.
            this.SetCfg(new AppSettings());
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            this.Session.Config.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Records the last stage reached, so the debug message shows where a failure happened.
            int step = 0;

            try
            {
                step = 1;

                this.Session.Config.PhoneFormat = this.PhoneFormat.Text;

                this.Session.Config.FilterPhoneInitial = this.FilterPhoneInitial.Text;

                step = 2;

                // Each interval box is compared with one exact text and given a fixed replacement
                // before the parsing at step 3.
                if (this.IntervalListMin.Text == "ⓥ") { this.IntervalListMin.Text = "蓇"; }
                if (this.IntervalListMax.Text == "뱟") { this.IntervalListMax.Text = "턝"; }
                if (this.IntervalNextPageMin.Text == "蔕") { this.IntervalNextPageMin.Text = "㕈"; }
                if (this.IntervalNextPageMax.Text == "믝") { this.IntervalNextPageMax.Text = "먏"; }
                if (this.IntervalDetailMin.Text == "ꘆ") { this.IntervalDetailMin.Text = "莧"; }
                if (this.IntervalDetailMax.Text == "ត") { this.IntervalDetailMax.Text = "홨"; }
                // Only one trailing character is removed, and only when it matches the fixed text.
                if (StringHelper.Right(this.FilterUrls.Text, 1) == "᳭") { this.FilterUrls.Text = StringHelper.Left(this.FilterUrls.Text, this.FilterUrls.Text.Length - 1); }


                step = 3;

                this.Session.Config.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
                // Convert.ToInt32 throws on non-numeric text or values outside the int range.
                // Fields assigned earlier in this block are already changed by then, so the catch
                // rolls them back.
                this.Session.Config.IntervalListMin = Convert.ToInt32(this.IntervalListMin.Text);
                this.Session.Config.IntervalListMax = Convert.ToInt32(this.IntervalListMax.Text);
                this.Session.Config.IntervalNextPageMin = Convert.ToInt32(this.IntervalNextPageMin.Text);
                this.Session.Config.IntervalNextPageMax = Convert.ToInt32(this.IntervalNextPageMax.Text);
                this.Session.Config.IntervalDetailMin = Convert.ToInt32(this.IntervalDetailMin.Text);
                this.Session.Config.IntervalDetailMax = Convert.ToInt32(this.IntervalDetailMax.Text);
                this.Session.Config.FilterUrls = this.FilterUrls.Text;

                // The timestamp is set only when every parse succeeds.
                this.Session.LastUpdate = DateTime.UtcNow;
            }
            catch (Exception ex)
            {
                App.Debug(string.Format("ḾḌḛḈṍḞḈḙḙḄḃḊṍḞḙḈḝṍḖṝḐṍṗṍḖṜḐ", step, ex.Message), "햎햩햡햨");
                // PopulateObject overwrites the existing config object's properties, so other
                // holders of Session.Config see the rollback. The controls still show the user's
                // input, so a second OK applies it again.
                JsonConvert.PopulateObject(this.SavedCfg, this.Session.Config);
                // Setting DialogResult to None keeps the dialog open, so the value can be
                // corrected.
                this.DialogResult = DialogResult.None;
                MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Any close other than OK, such as Cancel or the title bar button, discards every live
            // edit.
            if (this.DialogResult != DialogResult.OK)
            {
                JsonConvert.PopulateObject(this.SavedCfg, this.Session.Config);
            }
            base.OnFormClosed(e);
        }

        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (this.SdhInit == true)
            {
                this.SetFilterPhoneInitial();
            }
        }

        /// <summary>
        /// Only the controls are set here. FindStringExact returns -1 for a format that is not in
        /// the list, which clears the selection. After load, each assignment can fire a handler
        /// that writes to the config or rebuilds the preview.
        /// </summary>
        public void SetCfg(AppSettings cfg)
        {
            this.FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            this.PhoneFormat.SelectedIndex = this.PhoneFormat.FindStringExact(cfg.PhoneFormat);
            this.IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;
            this.IntervalListMin.Text = cfg.IntervalListMin.ToString();
            this.IntervalListMax.Text = cfg.IntervalListMax.ToString();
            this.IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
            this.IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();
            this.IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
            this.IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();
            this.FilterUrls.Text = cfg.FilterUrls;
        }

        /// <summary>
        /// Captions come from BaseConfig&lt;CT&gt;.Current, and the three seconds labels share one
        /// text. The preview label is filled by SetFilterPhoneInitial instead.
        /// </summary>
        public void TranslateForm()
        {
            CT ct = BaseConfig<CT>.Current;

            this.Text = ct.Options;
            this.TabOptions.Text = ct.Options;
            this.TabFilters.Text = ct.Filters;
            this.LblLogin.Text = ct.Login;
            this.LblUsername.Text = ct.Username;
            this.LblPassword.Text = ct.Password;
            this.LblOptions.Text = ct.Options;
            this.IsSaveOnlyHasPhone.Text = ct.IsSaveOnlyHasPhone;
            this.LblInterval.Text = ct.Interval;
            this.LblIntervalList.Text = ct.GetList;
            this.LblIntervalNextPage.Text = ct.NextPage;
            this.LblIntervalDetail.Text = ct.GetDetail;
            this.LblSecond1.Text = ct.Seconds;
            this.LblSecond2.Text = ct.Seconds;
            this.LblSecond3.Text = ct.Seconds;
            this.LblFilterUrls.Text = ct.FilterBlockedUrls;
            this.BtnReset.Text = ct.ResetDefault;
        }

        /// <summary>
        /// The preview is built as one entry per initial, each made of the format's prefix, the
        /// initial and a fixed suffix, all joined with a fixed separator.
        /// </summary>
        public void SetFilterPhoneInitial()
        {
            string strPhoneInitial = "";

            try
            {
                // When the removal changes the text, the assignment can raise TextChanged and
                // re-enter this method, and that pass finds nothing left to remove.
                this.FilterPhoneInitial.Text = this.FilterPhoneInitial.Text.Replace("功", "");
                this.Session.Config.FilterPhoneInitial = this.FilterPhoneInitial.Text;

                if (string.IsNullOrEmpty(this.PhoneFormat.Text) == false && string.IsNullOrEmpty(this.FilterPhoneInitial.Text) == false)
                {
                    // The prefix is the part of the selected format between two fixed markers.
                    string phonePrefix = StringHelper.GetBetween(this.PhoneFormat.Text, "ᜠ", "\uFADD");

                    if (string.IsNullOrEmpty(this.FilterPhoneInitial.Text) == false)
                    {
                        // StringSplitOptions.None keeps empty pieces, so two adjacent separators
                        // give an entry with no initial.
                        string[] initials = this.FilterPhoneInitial.Text.Split("\uDF92", StringSplitOptions.None);
                        List<string> phoneInitialList = new List<string>();
                        foreach (string Item in initials)
                        {
                            phoneInitialList.Add(phonePrefix + Item + "ﰾﰾ");
                        }
                        strPhoneInitial = string.Join("麂麎", phoneInitialList);
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure is only logged, and the preview then shows just the trailing caption.
                App.Debug(ex.Message, "뷛뷬뷬뷱뷬");
            }

            // The localized PhoneInitial text is always appended, even when the list is empty.
            this.FilterPhoneInitialInfo.Text = strPhoneInitial + "萃萍" + BaseConfig<CT>.Current.PhoneInitial;
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here, and the base class disposes the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
