/*
 * Gives the welcome page a view-model type that inherits all behaviour of InstallDirectorySettings
 * unchanged.
 */
using WixInstallBA;

namespace SetupPagesLib
{
    public class WelcomeDialogInstallViewModel : InstallDirectorySettings
    {
        public WelcomeDialogInstallViewModel()
            : base()
        {
        }
    }
}
