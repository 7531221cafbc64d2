using LumenRTExtension.Properties;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using WixInstallBA;

namespace LumenRTExtension
{
	/// <summary>
	/// Interaction logic for LumenRTUserInformation.xaml
	/// </summary>
	public partial class LumenRTUserInformation : UserControlBase
	{
        UserInfoViewModel _userInfoViewModel;
		public LumenRTUserInformation()
		{
			_userInfoViewModel = new UserInfoViewModel();
			this.InitializeComponent();

            this.DataContext = _userInfoViewModel;
        }
    }

    public class UserInfoViewModel : SetupNotifyPropertyChanged
    {
        string _userName = string.Empty;
        string _companyName = string.Empty;
        public UserInfoViewModel()
        {

        }

        public string UserName
        {
            get
            {
                // Every read returns the login name, not the last value set. The setup variable is
                // written only by the setter, so a name left unedited is not stored by this class.
                _userName = System.Environment.GetEnvironmentVariable("UserName");
                //This displays the username logged into the machine for the default Logged in User Name textbox.
                return _userName;
            }
            set
            {


                WixInstallBA.WixInstallBA.SetupModel.SetStringVariable("LumenRTUserName",value);
                _userName = value;
                OnPropertyChanged("UserName");
            }
        }

        public string CompanyName
        {
            get
            { 
                // USERDOMAIN holds the logon domain, or the computer name for a local account. As
                // with UserName, every read returns this value and only the setter stores one.
                _companyName = System.Environment.GetEnvironmentVariable("USERDOMAIN");
                return _companyName;
            }
            set
            {

                WixInstallBA.WixInstallBA.SetupModel.SetStringVariable("LumenRTCompanyName", value);
                _companyName = value;
                OnPropertyChanged("CompanyName");
            }
        }

        public string CompanyProduct_Title
        {
            get
            {
                // Same lookup as on the directory page: the first companion product whose feature
                // name occurs in the install directory, or empty.
                var path = WixInstallBA.WixInstallBA.SetupModel.ExpandStringVariables(WixInstallBA.WixInstallBA.SetupModel.SafeStringVariable("LumenRTInstallDirectory"));

                foreach (CompanionProductViewModel item in WixInstallBA.WixInstallBA.SetupViewModel.CompanionProductsList)
                {
                    if (!string.IsNullOrEmpty(path))
                    {
                        if (path.Contains(item.gFeatureViewModel.Name))
                        {
                            return item.gFeatureViewModel.Name;
                        }
                    }
                }

                return "";
            }
        }
    }

}
