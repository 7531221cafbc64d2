/*
 * Sets up the welcome page by attaching a WelcomeDialogInstallViewModel and splitting the
 * AcceptCheckBoxCompanionApp_Title resource into three parts: the text before a link, the link's
 * caption and the text after it. The link opens by mouse or by the Space and Return keys, both
 * through LaunchLicenseAgreementDocument.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using WixInstallBA;
using System.Xml;

namespace SetupPagesLib
{
    /// <summary>
    /// Interaction logic for WelcomeDialogInstallUserControl.xaml
    /// </summary>
    public partial class WelcomeDialogInstallUserControl : UserControlBase
    {
        public WelcomeDialogInstallUserControl()
        {
            InitializeComponent();
            this.DataContext = new WelcomeDialogInstallViewModel();

            string value = Properties.Resources.AcceptCheckBoxCompanionApp_Title; 
            if (!string.IsNullOrEmpty(value))
            {
                // Splitting on braces turns "Read {<a Name="terms"/>} now" into "Read ", the XML
                // fragment and " now"; the fragment's Name attribute becomes the link caption.
                char[] delimiter = new char[] { '{', '}' };
                string[] splittedValue = value.Split(delimiter);
                if (splittedValue.Length > 0)
                    this.LicensingAgreement_Text1.Text = splittedValue[0];
                if (splittedValue.Length > 1)
                {
                    // A fragment that is not well-formed XML is ignored and leaves the link
                    // caption unchanged.
                    try
                    {
                        XmlDocument doc = new XmlDocument();
                        // A null resolver stops the parser from fetching any external resources
                        // while loading the fragment.
                        doc.XmlResolver = null;
                        doc.LoadXml(splittedValue[1]);
                        if (doc.DocumentElement != null)
                        {
                            this.LicensingAgreement_HyperLink.Text = doc.DocumentElement.GetAttribute("Name");
                        }
                    }
                    catch { }
                }
                if (splittedValue.Length > 2)
                {
                    this.LicensingAgreement_Text2.Text = splittedValue[2];
                }
            }
        }
        
        public override void PageAnimatingToVisible()
        {
            if (this.EulaAcceptedCheckBox.IsChecked.GetValueOrDefault())
            {
            }
        }
        
        public override void PageAnimatingToHide()
        {
        }

        private void EulaAcceptedCheckBox_Click(object sender, RoutedEventArgs e)
        {
            CheckBox checkbox = sender as CheckBox;
            if (checkbox != null)
            {
            }
        }
		
		private void LicensingAgreement_HyperLink_MouseDown(object sender, MouseButtonEventArgs e)
        {
            LaunchLicenseAgreementDocument(sender);
        }

        private void LicensingAgreement_HyperLink_KeyDown(object sender, KeyEventArgs e)
        {
            // Space and Return give keyboard users the same action as a mouse click.
            if (e.Key == Key.Space || e.Key == Key.Return)
                LaunchLicenseAgreementDocument(sender);
        }

        private void InstallDirectorySelectionPage_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if ((bool)e.NewValue)
            {
                if (this.EulaAcceptedCheckBox.IsChecked.GetValueOrDefault())
                {
                    return;
                }
            }
        }
    }
}
