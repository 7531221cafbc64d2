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
        string _userName = null;
        string _companyName = null;
        public UserInfoViewModel()
        {

        }

        public string UserName
        {
            get
            {
                // The first read takes the login name and stores it in the setup variable; later
                // reads return the last value set.
                if (_userName == null)
                {
                    _userName = System.Environment.GetEnvironmentVariable("UserName") ?? string.Empty;
                    WixInstallBA.WixInstallBA.SetupModel.SetStringVariable("LumenRTUserName", _userName);
                }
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
                // with UserName, the first read takes and stores this value; later reads return the last value set.
                if (_companyName == null)
                {
                    _companyName = System.Environment.GetEnvironmentVariable("USERDOMAIN") ?? string.Empty;
                    WixInstallBA.WixInstallBA.SetupModel.SetStringVariable("LumenRTCompanyName", _companyName);
                }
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
