/*
 * Fills the credits page's text when the page is built and handles two taps: a hyperlink button
 * opens an external page in the phone's browser, and touching one text block pops up a fixed
 * message box.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Phone.Controls;
using Localization;
using Microsoft.Phone.Tasks;
using System.Windows.Input;

namespace BatteryStatus
{
    public partial class About : PhoneApplicationPage
    {
        public About()
        {
            InitializeComponent();

            // A fixed contributor handle comes first, then a localized description from
            // AppResources, so only the description follows the phone's language.
            textBlockDLLImport.Text = "contributor01@XDA: " + AppResources.aboutFiinix;

            // All translator credits are one string with newline separators, so each language
            // shows on its own line in the single text block.
            textBlockTranslators.Text = "Chinese (Simplified): translator01@XDA\n" +
                                        "Chinese (Traditional): translator02@XDA\n" +
                                        "Czech: translator03@XDA\n" +
                                        "Danish: translator04@XDA\n" +
                                        "Dutch: translator05@XDA, translator06\n" +
                                        "French: translator07@XDA, translator08@XDA\n" +
                                        "Greek: translator09@XDA\n" +
                                        "Italian: translator10@XDA, translator11@XDA\n" +
                                        "Polish: translator12@XDA\n" +
                                        "Portuguese: translator13@XDA\n" +
                                        "Russian: translator14@XDA\n" +
                                        "Spanish: translator15@XDA\n" +
                                        "Swedish: translator16@XDA";
        }

        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e)
        {
            WebBrowserTask webBrowserTask = new WebBrowserTask();
            webBrowserTask.Uri = new Uri("http://support.batterystatus.example/dllimport");
            // Show launches the phone's browser outside the app, at the address set just above.
            webBrowserTask.Show();
        }

        private void textBlockXiaochi_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // A tap on this text block shows a fixed string in a plain message box with no other
            // effect.
            MessageBox.Show("给我的小明，我永远爱你~~~ ♥");
        }
    }
}
