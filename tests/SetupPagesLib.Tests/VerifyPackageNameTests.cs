using System;
using System.IO;
using SetupPagesLib;
using Xunit;

namespace SetupPagesLib.Tests
{
    /// <summary>
    /// VerifyExe itself is not run here: it reads the running program's file under a lower-cased
    /// path, which a case-sensitive file system does not find, and its catch then accepts every
    /// package. Its checks are followed through the file attributes it uses.
    /// </summary>
    public class VerifyPackageNameTests : IDisposable
    {
        // Any file with version data stands for a package; xunit.core.dll's original name is
        // "xunit.core.dll".
        private readonly string _first = Path.Combine(Path.GetTempPath(), "SetupPagesLibTests-first.exe");
        private readonly string _second = Path.Combine(Path.GetTempPath(), "SetupPagesLibTests-second.exe");

        public VerifyPackageNameTests()
        {
            File.Copy(typeof(FactAttribute).Assembly.Location, _first, true);
            File.Copy(typeof(FactAttribute).Assembly.Location, _second, true);
        }

        public void Dispose()
        {
            File.Delete(_first);
            File.Delete(_second);
            VerifyPackageName.AddedPackRegex = string.Empty;
        }

        [Fact]
        public void GetFileID_IsTakenFromVersionData_SoACopyUnderAnotherNameIsTheSamePackage()
        {
            string id = VerifyPackageName.GetFileID(_first);

            Assert.NotEqual(string.Empty, id);
            Assert.Equal(id, VerifyPackageName.GetFileID(_second));
            // Only .msi and .exe files are packages; anything else has no ID.
            Assert.Equal(string.Empty, VerifyPackageName.GetFileID(Path.ChangeExtension(_first, ".txt")));
        }

        [Fact]
        public void IsValidPath_IsFalseForAPackageFileThatDoesNotExist()
        {
            Assert.True(new ExeFileAttributes(_first).IsValidPath());
            Assert.False(new ExeFileAttributes(Path.Combine(Path.GetTempPath(), "no-such-package.exe")).IsValidPath());
        }

        [Fact]
        public void IsBlackListed_MatchesTheOriginalFileNameAgainstTheAddedPackagePattern()
        {
            VerifyPackageName.AddedPackRegex = @"^xunit\.core";
            Assert.True(new ExeFileAttributes(_first).IsBlackListed());

            VerifyPackageName.AddedPackRegex = "^setup";
            Assert.False(new ExeFileAttributes(_first).IsBlackListed());
        }
    }
}
