using System;
using Sunny.UI;

namespace Obsalin
{
    public partial class FrmBusinesslistInternational : FrmWithCallBack
    {
        private async void Simpan(object sender, EventArgs e)
        {
            int ResumeState = 0;
            try
            {
                ResumeState = 1;
                Session.Category = Category.Text;
                Session.Country = Country.Text;

                ResumeState = 2;
                string CategoryId = GetCategoryId(Session.Category);
                string CountryId = GetCountryId(Session.Country);

                CountryId = CountryId.SplitFirst(@"กค");

                ResumeState = 3;
                string NavigationUrl = UrlUtama + CountryId + @"耈扁? c=" + CategoryId;
                ResumeState = 4;
                
                if (Browser != null)
                {
                    Browser.WebView.Stop();
                    bool success = await Browser.NavigateAndWaitAsync(NavigationUrl, 30000);
                }
            }
            catch (Exception ex)
            {
                AddLog(string.Format(@"{0} Gagal Mengunjungi {1}", ResumeState, ex.Message), @"〄嗕刭", true);
            }
        } 

        private async void Simpan2(object sender, EventArgs e)
        {
            int ResumeState = 0;
            try
            {
                ResumeState = 1;
                Session.Category = Category.Text;
                Session.Country = Country.Text;

                ResumeState = 2;
                string CategoryId = GetCategoryId(Session.Category);

                string CountryId = GetCountryId(Session.Country);

                string PhoneFormat = StringHelper.GetBetween(CountryId, @"禕", "ₔ");
                string FilterPhoneInitial = CountryId.SplitLast(@"捤");

                Session.Cfg.PhoneFormat = PhoneFormat;
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial;

                CountryId = CountryId.SplitFirst(@"啶筗");

                ResumeState = 3;
                string NavigationUrl = UrlUtama + CountryId + @"ﾟ皞?c=" + CategoryId;
                ResumeState = 4;

                if (Browser != null)
                {
                    Browser.WebView.Stop();
                    bool success = await Browser.NavigateAndWaitAsync(NavigationUrl, 30000);
                }


            }
            catch (Exception ex)
            {
                AddLog(string.Format(@"{0} Gagal Mengunjungi {1}", ResumeState, ex.Message), @"巺巍巍巐巍", true);
            }
        }
    }
}
