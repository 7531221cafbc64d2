/*
 * Checks that XML deserialization of the Packages type turns each MsiPackage element's attributes
 * into the fields of one PackagesDetails entry, keeping the backslashes in paths as written.
 */
using System.IO;
using System.Xml.Serialization;
using SetupPagesLib;
using Xunit;

namespace SetupPagesLib.Tests
{
    public class ExternalPackageSettingsTests
    {
        [Fact]
        public void Packages_ReadsEachMsiPackageFromItsAttributes()
        {
            const string xml = "<Packages><MsiPackage Id=\"Viewer\" SourcePath=\"D:\\viewer.msi\" InstallUIOptions=\"Passive\" Parameters=\"INSTALLDIR=C:\\V\" /></Packages>";

            // One MsiPackage element must come back as a one-entry collection; Assert.Single fails
            // on zero entries or on more than one.
            var packages = (Packages)new XmlSerializer(typeof(Packages)).Deserialize(new StringReader(xml));

            PackagesDetails package = Assert.Single(packages.MsiPackage);
            Assert.Equal("Viewer", package.Id);
            Assert.Equal(@"D:\viewer.msi", package.SourcePath);
            Assert.Equal("Passive", package.InstallUIOptions);
            Assert.Equal(@"INSTALLDIR=C:\V", package.Parameters);
        }
    }
}
