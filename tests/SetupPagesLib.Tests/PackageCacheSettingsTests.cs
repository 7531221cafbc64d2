/*
 * Covers the path checks of PackageCacheSettings and the one-time use of a cache location that is
 * already defined. The second test writes static fields of the class, so it relies on them being
 * shared by all instances, and any later test sees the values it leaves behind.
 */
using SetupPagesLib;
using SetupPagesLib.Properties;
using Xunit;

namespace SetupPagesLib.Tests
{
    public class PackageCacheSettingsTests
    {
        [Fact]
        public void DetectIfPathIsValid_RefusesVariablesNetworkPathsAndRelativePaths()
        {
            var settings = new PackageCacheSettings();

            // A '%' is refused before any other check and leaves the error text as it was.
            string err = "unchanged";
            Assert.False(settings.DetectIfPathIsValid(@"%TEMP%\Cache", ref err));
            Assert.Equal("unchanged", err);

            // Each check starts from an empty error, so the text read afterwards can only have
            // come from that call.
            err = string.Empty;
            Assert.False(settings.DetectIfPathIsValid(@"\\server\share\Cache", ref err));
            Assert.Equal(Resources.Error_PackageCache_ExternalHardDiskErr, err);

            err = string.Empty;
            Assert.False(settings.DetectIfPathIsValid(@"Cache\Packages", ref err));
            Assert.Equal(Resources.ErrorText_InvalidPackageCache, err);
        }

        [Fact]
        public void PackageCacheDirectory_TakesTheDefinedLocationOnce_ThenChecksWhatIsTyped()
        {
            var settings = new PackageCacheSettings();
            // Both static fields must be set before the assignment: with the flag set, the setter
            // keeps the defined location and ignores the typed one, as the next assertions show.
            PackageCacheSettings.s_packageCacheLocation = @"D:\Defined";
            PackageCacheSettings.s_packageCacheLocationAlreadyDefined = true;

            settings.PackageCacheDirectory = @"E:\Typed";

            Assert.Equal(@"D:\Defined", settings.PackageCacheDirectory);
            Assert.Equal(string.Format(Resources.ErrorPackageCacheAlreadyDefined, @"D:\Defined"), settings.InvalidInstallDirProgramFilesDirectoryText);
            Assert.False(PackageCacheSettings.s_packageCacheLocationAlreadyDefined);

            // The flag is spent, so the next value is checked: a relative path is refused and the
            // stored folder is cleared.
            settings.PackageCacheDirectory = "Relative";

            Assert.Equal(string.Empty, settings.PackageCacheDirectory);
            // The refusal is reported through the static s_Error field and not through the
            // instance text checked above.
            Assert.Equal(Resources.ErrorText_InvalidPackageCache, PackageCacheSettings.s_Error);
        }
    }
}
