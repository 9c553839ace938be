/*
 * Lets the user pick a category and a country from fixed tables, builds a listing URL from the
 * country's address part and the category slug, and sends the embedded browser there. Each country
 * value packs an address part, a phone format and a phone initial into one string. Simpan2 unpacks
 * the phone parts into Session.Config before navigating. Both handlers store the selections in
 * Session, advance a step counter and log the step reached plus the exception message on failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sunny.UI;

namespace Obsalin
{
    public partial class FrmBusinesslistInternational : FrmWithCallBack
    {
        private const string UrlUtama = "https://www.businesslist.";

        /// <summary>
        /// Maps each display name shown in Category to the slug that follows "c=" in the URL.
        /// </summary>
        private static readonly Dictionary<string, string> Categories = new Dictionary<string, string>
        {
            { "Hotels", "hotels" },
            { "Restaurants", "restaurants" },
            { "Real Estate", "real-estate" },
            { "Schools", "schools" },
        };

        /// <summary>
        /// The keys fill the Country list. Each value holds three parts joined by CountryEntry and
        /// must be split before use.
        /// </summary>
        private static readonly Dictionary<string, string> Countries = new Dictionary<string, string>
        {
            { "Kenya", CountryEntry("co.ke", "Kenya (+254)", "7") },
            { "Malaysia", CountryEntry("my", "Malaysia (+60)", "1") },
            { "Nigeria", CountryEntry("com.ng", "Nigeria (+234)", "8") },
            { "Philippines", CountryEntry("ph", "Philippines (+63)", "9") },
        };

        public FrmBusinesslistInternational()
        {
            InitializeComponent();
            // The lists are filled from the same dictionaries that the Get*Id lookups read, so any
            // listed choice resolves.
            Category.Items.AddRange(Categories.Keys.ToArray());
            Country.Items.AddRange(Countries.Keys.ToArray());
        }

        /// <summary>
        /// The address part, then the phone format and the filter phone initial, joined by the
        /// separators that Simpan2 cuts on.
        /// </summary>
        private static string CountryEntry(string address, string phoneFormat, string phoneInitial)
        {
            // For example, ("my", "Malaysia (+60)", "1") gives "my", two separators, "Malaysia
            // (+60)", two more separators, then "1".
            return address + @"啶筗" + @"禕" + phoneFormat + "ₔ" + @"捤" + phoneInitial;
        }

        private string GetCategoryId(string name)
        {
            // The dictionary indexer throws KeyNotFoundException for an empty or unlisted name.
            // Both handlers catch it and log step 2.
            return Categories[name];
        }

        private string GetCountryId(string name)
        {
            return Countries[name];
        }

        private void BtnOptions_Click(object sender, EventArgs e)
        {
            // The dialog gets this form's Session, and the using block disposes it once ShowDialog
            // returns.
            using (FrmBusinesslistInternationalSetting frm = new FrmBusinesslistInternationalSetting(Session))
            {
                frm.ShowDialog(this);
            }
        }

        private async void Simpan(object sender, EventArgs e)
        {
            // The step value tells the log where the failure happened: 2 means a lookup failed and
            // 4 means navigation failed.
            int step = 0;
            try
            {
                step = 1;
                Session.Category = Category.Text;
                Session.Country = Country.Text;

                step = 2;
                string CategoryId = GetCategoryId(Session.Category);
                string CountryId = GetCountryId(Session.Country);

                CountryId = CountryId.SplitFirst(@"กค");

                step = 3;
                string NavigationUrl = UrlUtama + CountryId + @"耈扁? c=" + CategoryId;
                step = 4;
                
                if (Browser != null)
                {
                    // Stop halts any page load still running before the new navigation begins.
                    Browser.WebView.Stop();
                    await Browser.NavigateAndWaitAsync(NavigationUrl, 30000);
                }
            }
            catch (Exception ex)
            {
                // This is an async void handler, so nothing can await it. Exceptions must be
                // caught here or they escape unobserved.
                AddLog(string.Format(@"{0} Gagal Mengunjungi {1}", step, ex.Message), @"〄嗕刭", true);
            }
        } 

        private async void Simpan2(object sender, EventArgs e)
        {
            int step = 0;
            try
            {
                step = 1;
                Session.Category = Category.Text;
                Session.Country = Country.Text;

                step = 2;
                string CategoryId = GetCategoryId(Session.Category);

                string CountryId = GetCountryId(Session.Country);

                // For Malaysia, the phone format is "Malaysia (+60)" and the filter initial after
                // the last separator is "1".
                string PhoneFormat = StringHelper.GetBetween(CountryId, @"禕", "ₔ");
                string FilterPhoneInitial = CountryId.SplitLast(@"捤");

                // These are set before navigation, so they stay stored even if the page load later
                // fails.
                Session.Config.PhoneFormat = PhoneFormat;
                Session.Config.FilterPhoneInitial = FilterPhoneInitial;

                // Keeps only the address part before the first separator, such as "com.ng" for
                // Nigeria.
                CountryId = CountryId.SplitFirst(@"啶筗");

                step = 3;
                // Nigeria with Hotels gives UrlUtama + "com.ng" + the path text + "c=hotels".
                string NavigationUrl = UrlUtama + CountryId + @"ﾟ皞?c=" + CategoryId;
                step = 4;

                if (Browser != null)
                {
                    Browser.WebView.Stop();
                    await Browser.NavigateAndWaitAsync(NavigationUrl, 30000);
                }


            }
            catch (Exception ex)
            {
                AddLog(string.Format(@"{0} Gagal Mengunjungi {1}", step, ex.Message), @"巺巍巍巐巍", true);
            }
        }
    }
}
