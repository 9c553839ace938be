using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Obsalin;
using Obsalin.Shared;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class FormTests
{
    private static T Find<T>(Control form, string name) where T : Control
    {
        return (T)form.Controls.Find(name, true).Single();
    }

    private static AppSession OpenSettings(out FrmBusinesslistInternationalSetting frm)
    {
        AppSettings cfg = new AppSettings { PhoneFormat = "Nigeria (+234)", FilterPhoneInitial = "8", IsSaveOnlyHasPhone = true, IntervalListMin = 2, IntervalListMax = 9, FilterUrls = "a.com" };
        AppSession session = new AppSession("c", "n", cfg) { LastUpdate = DateTime.MinValue };
        frm = new FrmBusinesslistInternationalSetting(session);
        frm.Show();
        return session;
    }

    [Fact]
    public void SettingsShowConfigAndOkStoresEdits()
    {
        AppSession s = OpenSettings(out FrmBusinesslistInternationalSetting frm);
        using (frm)
        {
            Assert.Equal("Nigeria (+234)", Find<ComboBox>(frm, "PhoneFormat").Text);
            Assert.Equal("8", Find<TextBox>(frm, "FilterPhoneInitial").Text);
            Assert.True(Find<CheckBox>(frm, "IsSaveOnlyHasPhone").Checked);
            Assert.Equal("9", Find<TextBox>(frm, "IntervalListMax").Text);
            Assert.Equal("a.com", Find<TextBox>(frm, "FilterUrls").Text);

            Find<ComboBox>(frm, "PhoneFormat").SelectedItem = "Kenya (+254)";
            Find<TextBox>(frm, "FilterPhoneInitial").Text = "7";
            Find<CheckBox>(frm, "IsSaveOnlyHasPhone").Checked = false;
            string[] names = { "IntervalListMin", "IntervalListMax", "IntervalNextPageMin", "IntervalNextPageMax", "IntervalDetailMin", "IntervalDetailMax" };
            for (int i = 0; i < names.Length; i++) Find<TextBox>(frm, names[i]).Text = (i + 3).ToString();
            Find<TextBox>(frm, "FilterUrls").Text = "b.com";
            Find<Button>(frm, "btnOK").PerformClick();

            AppSettings c = s.Config;
            Assert.Equal(new object[] { "Kenya (+254)", "7", false, 3, 4, 5, 6, 7, 8, "b.com" },
                new object[] { c.PhoneFormat, c.FilterPhoneInitial, c.IsSaveOnlyHasPhone, c.IntervalListMin, c.IntervalListMax, c.IntervalNextPageMin, c.IntervalNextPageMax, c.IntervalDetailMin, c.IntervalDetailMax, c.FilterUrls });
            Assert.Equal(DateTimeKind.Utc, s.LastUpdate.Kind);
        }
    }

    [Fact]
    public void FailedOkStaysOpenAndCancelKeepsConfig()
    {
        AppSession s = OpenSettings(out FrmBusinesslistInternationalSetting frm);
        using (frm)
        {
            Find<ComboBox>(frm, "PhoneFormat").SelectedItem = "Kenya (+254)";
            Find<CheckBox>(frm, "IsSaveOnlyHasPhone").Checked = false;
            Find<TextBox>(frm, "IntervalListMin").Text = "3";
            Find<TextBox>(frm, "IntervalListMax").Text = "abc";
            bool warned = false;
            using (System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 300 })
            {
                closer.Tick += (o, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != frm).ToList()) { warned = true; f.Close(); } };
                closer.Start();
                Find<Button>(frm, "btnOK").PerformClick();
            }
            object[] unchanged = { "Nigeria (+234)", "8", true, 2, 9, DateTime.MinValue };
            Assert.True(warned);
            Assert.Equal(DialogResult.None, frm.DialogResult);
            Assert.Equal(unchanged, new object[] { s.Config.PhoneFormat, s.Config.FilterPhoneInitial, s.Config.IsSaveOnlyHasPhone, s.Config.IntervalListMin, s.Config.IntervalListMax, s.LastUpdate });

            Find<Button>(frm, "BtnReset").PerformClick();
            frm.Close();
            Assert.Equal(unchanged, new object[] { s.Config.PhoneFormat, s.Config.FilterPhoneInitial, s.Config.IsSaveOnlyHasPhone, s.Config.IntervalListMin, s.Config.IntervalListMax, s.LastUpdate });
        }
    }

    [Fact]
    public void ResetAndPhoneInitialTyping()
    {
        AppSession s = OpenSettings(out FrmBusinesslistInternationalSetting frm);
        using (frm)
        {
            Find<TextBox>(frm, "FilterPhoneInitial").Text = "81";
            Assert.Equal("81", s.Config.FilterPhoneInitial);
            Assert.EndsWith(CT.Current.PhoneInitial, Find<Label>(frm, "FilterPhoneInitialInfo").Text);

            Find<Button>(frm, "BtnReset").PerformClick();
            AppSettings d = new AppSettings();
            Assert.Equal(d.FilterPhoneInitial, Find<TextBox>(frm, "FilterPhoneInitial").Text);
            Assert.Equal(Find<ComboBox>(frm, "PhoneFormat").FindStringExact(d.PhoneFormat), Find<ComboBox>(frm, "PhoneFormat").SelectedIndex);
            Assert.False(Find<CheckBox>(frm, "IsSaveOnlyHasPhone").Checked);
            Assert.Equal(d.IntervalListMax.ToString(), Find<TextBox>(frm, "IntervalListMax").Text);
            Assert.Equal(d.FilterUrls, Find<TextBox>(frm, "FilterUrls").Text);
        }
    }

    [Fact]
    public void OlxUserReadsSampleJson()
    {
        string json = "{\"data\":{\"id\":12,\"has_phone\":true,\"images\":[{\"id\":5000000000}],\"locations\":[{\"city\":\"Lagos\"}],\"showroom_address\":{\"pincode\":\"00123\"}}}";
        OlxUserData d = JsonConvert.DeserializeObject<OlxUser>(json).data;
        Assert.True(d.has_phone);
        Assert.Equal(5000000000L, d.images[0].id);
        Assert.Equal("00123", d.showroom_address.Pincode);
        Assert.IsType<JArray>(d.locations);
    }

    [Fact]
    public void MainWindowOpensPickedCategory()
    {
        using (FrmBusinesslistInternational frm = new FrmBusinesslistInternational())
        {
            frm.Show();
            WebView web = frm.Browser.WebView;
            Button open = Find<Button>(frm, "BtnSimpan");
            open.PerformClick();
            Application.DoEvents();
            Assert.StartsWith("2", frm.Session.Logs.Single().Message);
            Assert.Equal("", web.Text);

            Find<ComboBox>(frm, "Category").SelectedItem = "Hotels";
            Find<ComboBox>(frm, "Country").SelectedItem = "Nigeria";
            open.PerformClick();
            for (int i = 0; i < 100 && web.Text == ""; i++) { Application.DoEvents(); Thread.Sleep(20); }

            Assert.Equal(new[] { "Hotels", "Nigeria", "Nigeria (+234)", "8" },
                new[] { frm.Session.Category, frm.Session.Country, frm.Session.Config.PhoneFormat, frm.Session.Config.FilterPhoneInitial });
            Assert.StartsWith("https://www.businesslist.com.ng", web.Text);
            Assert.EndsWith("?c=hotels", web.Text);
        }
    }
}
