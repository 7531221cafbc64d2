/*
 * Builds an install-directory page that shows the system shield icon and a licence sentence
 * assembled from a resource string. The constructor attaches view models for the settings and for
 * the language selector, then splits the resource at braces: the first part is plain text, the
 * second is an XML element whose Name attribute labels the hyperlink, and the third is the text
 * after it. The hyperlink opens the licence document through the base class on a click or on Space
 * or Return.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using WixInstallBA;

namespace SetupPagesLib
{
    public partial class InstallDirectoryOnlySelectionUserControl : UserControlBase
    {
        public InstallDirectoryOnlySelectionUserControl()
        {
            InitializeComponent();

            // The icon starts collapsed so that, when no shield image can be obtained, no empty
            // image slot takes space on the page.
            this.ShieldIcon.Visibility = System.Windows.Visibility.Collapsed;
            var image = Util.GetSystemImage(System.Drawing.SystemIcons.Shield);
            if (image != null)
            {
                this.ShieldIcon.Source = image;
                this.ShieldIcon.Visibility = System.Windows.Visibility.Visible;
            }

            DataContext = new InstallDirectorySettings();
            MultiLingualSupport.DataContext = new LanguageSelectionViewModel();
            string attribute = Properties.Resources.AcceptCheckBoxCompanionApp_Title;
            if(!string.IsNullOrEmpty(attribute))
            {
                char[] delims = { '{', '}' };
                // With text A{<x Name='B'/>}C the parts are A, the element and C; extra braces add
                // more parts, which are ignored past the third.
                var arr = attribute.Split(delims);
                if(arr.Length > 0)
                    LicensingAgreement_Text1.Text = arr[0];

                if(arr.Length > 1)
                {
                    // Malformed XML in the middle part is swallowed, so the hyperlink text stays
                    // as it was and the trailing text is still set.
                    try
                    {
                        var xmlElement = new System.Xml.XmlDocument();
                        xmlElement.LoadXml(arr[1]);
                        if(xmlElement.DocumentElement != null)
                        {
                            LicensingAgreement_HyperLink.Text = xmlElement.DocumentElement.GetAttribute("Name");
                        }
                    }
                    catch
                    {
                    }
                }
                if(arr.Length > 2)
                {
                    LicensingAgreement_Text2.Text = arr[2];
                }
            }
        }

        private void InstallDirectorySelectionPage_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if ((bool)e.NewValue)
            {
                if (EulaAcceptedCheckBox.IsChecked == true)
                {
                    return;
                }
            }
        }

        public override void PageAnimatingToVisible()
        {
            if (EulaAcceptedCheckBox.IsChecked == true)
            {
            }
        }

        public override void PageAnimatingToHide()
        {
        }

        private void EulaAcceptedCheckBox_Click(object sender, RoutedEventArgs e)
        {
            var checkbox = sender as CheckBox;
            if (checkbox == null)
                return;
        }

        private void LicensingAgreement_HyperLink_MouseDown(object sender, MouseButtonEventArgs e)
        {
            LaunchLicenseAgreementDocument(sender);
        }

        private void LicensingAgreement_HyperLink_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Space || e.Key == Key.Return)
                LaunchLicenseAgreementDocument(sender);
        }
    }
}
