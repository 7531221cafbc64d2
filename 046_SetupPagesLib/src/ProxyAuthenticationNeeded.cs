/*
 * Holds a flag that turns true the first time the external payload resolver reports that proxy
 * authentication is needed, and raises a property change so bound pages can react.
 */
using System;

namespace SetupPagesLib
{
    internal class ProxyAuthenticationNeeded : WixInstallBA.SetupNotifyPropertyChanged
    {
        private bool _isProxyAuthenticationNeeded = false;
        public bool IsProxyAuthenticationNeeded {
            get
            {
                return _isProxyAuthenticationNeeded;
            }
            set
            {
                // Setting the flag here raises no change notification; only the resolver callback
                // notifies bindings.
                _isProxyAuthenticationNeeded = value;
            }
        }
        /// <summary>
        /// Shared signal that the proxy page sets after a successful retry.
        /// </summary>
        public static System.Threading.AutoResetEvent are = new System.Threading.AutoResetEvent(false);
        public ProxyAuthenticationNeeded()
        {
            WixInstallBA.WixInstallBA.SetupModel.Engine.Log(Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LogLevel.Verbose, "Register callbak=ProxySettingsPage");
            WixInstallBA.ResolveExternalPayload.INSTANCE.ProxyAuthenticationNeeded += new System.EventHandler<EventArgs>(ProxyAuthenticationNeededCallBack);
        }

        void ProxyAuthenticationNeededCallBack(object sender, EventArgs e)
        {
            if (IsProxyAuthenticationNeeded)
                return;
            _isProxyAuthenticationNeeded = true;
            OnPropertyChanged("IsProxyAuthenticationNeeded");
        }
    }
}
