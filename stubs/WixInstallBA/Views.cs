// Stand-in for WixInstallBA, the host bootstrapper application that loads the installer pages of
// parts 040 and 046: the page base class, the host's page navigator and the helper services the
// pages call. Only the members those parts call. Page changes, file dialogs, help pages and the
// proxy check belong to the host's window and download code, which is not here: they do nothing. The
// registry helper is a thin wrapper over the registry with an explicit 32/64-bit view.
using System;
using System.Net;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using Microsoft.Win32;

namespace WixInstallBA
{
    public class UserControlBase : UserControl
    {
        public virtual void PageAnimatingToVisible()
        {
        }

        public virtual void PageAnimatingToHide()
        {
        }

        protected void ButtonClick_PageChangeNext(object sender, RoutedEventArgs e)
        {
        }

        protected void ButtonClick_PageChangeBack(object sender, RoutedEventArgs e)
        {
        }

        protected void ButtonClick_PageChange_ProgressPage(object sender, RoutedEventArgs e)
        {
        }

        protected void ButtonClick_PageChange_ModalBack(object sender, RoutedEventArgs e, Grid page, bool animate = true)
        {
        }

        protected void ButtonClick_CancelApplication(object sender, RoutedEventArgs e)
        {
        }

        protected virtual void ButtonClick_CloseApplication(object sender, RoutedEventArgs e)
        {
        }

        protected void ButtonClick_BrowseFile(object sender, RoutedEventArgs e)
        {
        }

        protected void ButtonClick_BrowseFolder(object sender, RoutedEventArgs e)
        {
        }

        protected void LaunchLicenseAgreementDocument(object sender)
        {
        }
    }

    public class SetupView
    {
        public bool IsUISequenceContainsBackPage { get; set; }

        public Grid ProgressPage { get { return null; } }

        public Grid CurrentPage { get { return null; } }

        public Grid GetPageByName(string name)
        {
            return null;
        }

        public void ButtonClick_PageChangeNext(object sender, RoutedEventArgs e)
        {
        }

        public void ButtonClick_PageChange_ProgressPage(object sender, RoutedEventArgs e)
        {
        }

        public void ButtonClick_PageChange_Cancel(object sender, RoutedEventArgs e)
        {
        }

        public void ButtonClick_PageChange_Modal(object sender, RoutedEventArgs e, Grid page, bool animate)
        {
        }

        public void ButtonClick_PageChange_ModalBack(object sender, RoutedEventArgs e, Grid page, bool animate)
        {
        }

        public void UpdateSecondaryProductUISequenceItems(SecondarySequence secondarySequence)
        {
        }
    }

    public static class Util
    {
        /// <summary>No image is made here; callers then leave the shield icon hidden.</summary>
        public static BitmapImage GetSystemImage(System.Drawing.Icon icon)
        {
            return null;
        }
    }

    public static class BAHelpDocument
    {
        public static bool IsHelpDocument()
        {
            return false;
        }

        public static void LaunchPackageCacheHelpPageChild()
        {
        }
    }

    public static class SessionMutex
    {
        private static readonly Mutex s_mutex = new Mutex(true);

        public static Mutex GetSessionMutex()
        {
            return s_mutex;
        }
    }

    public class ResolveExternalPayload
    {
        public static readonly ResolveExternalPayload INSTANCE = new ResolveExternalPayload();

        public event EventHandler<EventArgs> ProxyAuthenticationNeeded;

        public bool IsInternet { get; private set; }

        public void TryBUDDIConnection(NetworkCredential credential)
        {
        }
    }

    public enum REGOPTIONS
    {
        KEY_READ,
    }

    public class RegistryKeyX
    {
        private readonly RegistryKey _key;

        private RegistryKeyX(RegistryKey key)
        {
            _key = key;
        }

        public static RegistryKeyX LocalMachine64 { get { return new RegistryKeyX(RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64)); } }

        public static RegistryKeyX LocalMachine32 { get { return new RegistryKeyX(RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32)); } }

        public RegistryKeyX OpenSubKey(string name, REGOPTIONS options)
        {
            RegistryKey subKey = _key.OpenSubKey(name, false);
            return subKey == null ? null : new RegistryKeyX(subKey);
        }

        public object GetValue(string name)
        {
            return _key.GetValue(name);
        }
    }
}
