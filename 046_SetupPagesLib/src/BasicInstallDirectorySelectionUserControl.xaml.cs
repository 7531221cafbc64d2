/*
 * Sets up an install-directory page: it gives the page and its language selector their own view
 * models and fills the licence sentence from a resource string. That string is cut at braces into
 * leading text, an XML element whose Name attribute becomes the hyperlink label, and trailing
 * text. Clicking the hyperlink, or pressing Space or Return on it, opens the licence document
 * through the base class.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using WixInstallBA;

namespace SetupPagesLib
{
    public partial class BasicInstallDirectorySelectionUserControl : UserControlBase
    {
        public BasicInstallDirectorySelectionUserControl()
        {
            InitializeComponent();
            DataContext = new InstallDirectorySettings();
            MultiLingualSupport.DataContext = new LanguageSelectionViewModel();
            string attribute = Properties.Resources.AcceptCheckBoxCompanionApp_Title;
            if (!string.IsNullOrEmpty(attribute))
            {
                char[] delims = { '{', '}' };
                // For example, text A{<x Name='B'/>}C splits into A, <x Name='B'/> and C; a string
                // without braces yields one part, so only the leading text is filled.
                var arr = attribute.Split(delims);
                if (arr.Length > 0)
                    LicensingAgreement_Text1.Text = arr[0];

                if (arr.Length > 1)
                {
                    // A middle part that is not well-formed XML throws; the empty catch leaves the
                    // hyperlink text unchanged and still lets the trailing text be set.
                    try
                    {
                        var xmlElement = new System.Xml.XmlDocument();
                        xmlElement.LoadXml(arr[1]);
                        if (xmlElement.DocumentElement != null)
                        {
                            LicensingAgreement_HyperLink.Text = xmlElement.DocumentElement.GetAttribute("Name");
                        }
                    }
                    catch
                    {
                    }
                }
                if (arr.Length > 2)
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
            // Space and Return make the link work from the keyboard as a mouse click does.
            if (e.Key == Key.Space || e.Key == Key.Return)
                LaunchLicenseAgreementDocument(sender);
        }
    }
}
