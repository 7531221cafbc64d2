/*
 * Welcome page that shows a UAC shield icon when the system provides one and builds the license
 * checkbox label from a resource string split into leading text, a link, and trailing text. The
 * link opens the license agreement document by mouse, Space or Return.
 */
using System;
using System.Drawing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Xml;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using System.Windows.Markup;
using WixInstallBA;
namespace SetupPagesLib
{
    /// <summary>
    /// Interaction logic for WelcomeLanguagePackUserControl.xaml
    /// </summary>
    public partial class WelcomeGrid : UserControlBase, IComponentConnector
    {
        public WelcomeGrid()
        {
            InitializeComponent();

            #region Uac Icon

            // The icon starts collapsed, so it appears only when GetSystemImage returns an image.
            this.ShieldIcon.Visibility = Visibility.Collapsed;
            var shieldImage = Util.GetSystemImage(SystemIcons.Shield);
            if (shieldImage != null)
            {
                this.ShieldIcon.Source = shieldImage;
                this.ShieldIcon.Visibility = Visibility.Visible;
            }

            #endregion

            #region CheckBox
            if (!string.IsNullOrEmpty(Properties.Resources.AcceptCheckBoxCompanionApp_Title))
            {
                // For example, "Accept {<L Name=\"Terms\"/>} to go on" splits into "Accept ", "<L
                // Name=\"Terms\"/>" and " to go on"; the middle part is parsed as XML and its Name
                // attribute, "Terms", becomes the link text.
                string[] customText = Properties.Resources.AcceptCheckBoxCompanionApp_Title.Split(new char[] { '{', '}' }); // split the LicenseAcceptedCheckBox text
                if (customText.Length != 0)
                    LicensingAgreement_Text1.Text = customText[0];
                if (customText.Length > 1)
                {
                    // When the middle part is not valid XML, the error is ignored and the link
                    // keeps the text set in the XAML.
                    try
                    {
                        XmlDocument xmlDoc = new XmlDocument();
                        xmlDoc.LoadXml(customText[1]);
                        if (xmlDoc.DocumentElement != null)
                        {
                            this.LicensingAgreement_HyperLink.Text = xmlDoc.DocumentElement.GetAttribute("Name");
                        }
                    }
                    catch { }
                }
                if (customText.Length > 2)
                {
                    LicensingAgreement_Text2.Text = customText[2];
                }
            }
            #endregion
        }
        private void LicensingAgreement_HyperLink_MouseDown(object sender, MouseButtonEventArgs e)
        {
            LaunchLicenseAgreementDocument(sender);
        }

        private void LicensingAgreement_HyperLink_KeyDown(object sender, KeyEventArgs e)
        {
            // Space and Return let keyboard users open the document just as a mouse click does.
            if (e.Key == Key.Space || e.Key == Key.Return)
                LaunchLicenseAgreementDocument(sender);
        }

    }
}
