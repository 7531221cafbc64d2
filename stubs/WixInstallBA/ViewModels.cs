// Stand-in for WixInstallBA, the host bootstrapper application that loads the installer pages of
// parts 040 and 046: its view-model helpers and the setup view model that the pages bind to. Only
// the members those parts call. SetupNotifyPropertyChanged and RelayCommand are the plain
// INotifyPropertyChanged and ICommand helpers they stand for.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace WixInstallBA
{
    public abstract class SetupNotifyPropertyChanged : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    public class RelayCommand : ICommand
    {
        private readonly Action<object> _execute;

        public RelayCommand(Action<object> execute)
        {
            _execute = execute;
        }

        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            _execute(parameter);
        }
    }

    public enum InstallState
    {
        Unknown,
        Initializing,
        AttemptPreDepChainShutDown,
        Installed,
        Local,
        Source,
        Error,
    }

    public enum FeatureTreeNodeState
    {
        Unchecked,
        Checked,
        Indeterminate,
    }

    public class InstallDirectorySettings : SetupNotifyPropertyChanged
    {
    }

    public class SetupViewModel : SetupNotifyPropertyChanged
    {
        public InstallState InstallState { get; set; }

        public LaunchAction PlannedAction { get; set; }

        public bool IsCancelEnabled { get; set; }

        public bool IsLayoutAction { get; set; }

        public bool InstallFailedForAFeature { get; set; }

        public string Product_Title { get; set; }

        public string AddedPackagePageName { get; set; }

        public string ZipPathAllLogFiles { get; set; }

        public string ApplicationToLaunchAfterInstallation { get; set; }

        public FeatureViewModel SelectedFeatureViewModel { get; set; }

        public List<FeatureViewModel> FlatenedFeatureList { get; } = new List<FeatureViewModel>();

        public List<CompanionProductViewModel> CompanionProductsList { get; } = new List<CompanionProductViewModel>();

        public WarningViewModel WarningViewModel { get; set; } = new WarningViewModel();
    }

    public class FeatureViewModel : SetupNotifyPropertyChanged
    {
        public string Name { get; set; }

        public string Description { get; set; }

        public string Comments { get; set; }

        public long Size { get; set; }

        public long DownloadSize { get; set; }

        public bool IsVisible { get; set; }

        public bool IsSelected { get; set; }

        public bool IsSelectionEnabled { get; set; }

        public FeatureTreeNodeState IsCheckedInFeatureTree { get; set; }

        public InstallState InstallState { get; set; }

        public string VisibilityOnInstallStatus { get; set; }

        public bool IsThisAddedPackage { get; set; }

        public string AddedPackageSourcePath { get; set; }

        public string CommandLineParameters { get; set; }
    }

    public class CompanionProductViewModel
    {
        public string CheckBoxContent { get; set; }

        public string SecSeqName { get; set; }

        public FeatureViewModel gFeatureViewModel { get; set; }
    }

    public class WarningViewModel
    {
        public bool ResultIsPending { get; set; } = true;
    }
}
