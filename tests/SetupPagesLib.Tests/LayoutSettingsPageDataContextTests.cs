/*
 * Sets an invalid and then a valid layout folder on LayoutSettingsPageDataContext and watches both
 * the error text and the PropertyChanged events it raises.
 */
using System.Collections.Generic;
using SetupPagesLib;
using SetupPagesLib.Properties;
using Xunit;

namespace SetupPagesLib.Tests
{
    public class LayoutSettingsPageDataContextTests
    {
        [Fact]
        public void LayoutDirectory_ShowsAnErrorForAnInvalidPath_AndClearsItOnceAValidOneIsStored()
        {
            var context = new LayoutSettingsPageDataContext();
            var changed = new List<string>();
            context.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

            // '|' is not allowed in a Windows path, so the value is refused: the error text is set
            // and no LayoutDirectory change is announced.
            context.LayoutDirectory = @"C:\Images|Bad";

            Assert.Equal(Resources.ErrorText_InvalidPath, context.InvalidDeploymentPathErrorText);
            Assert.DoesNotContain("LayoutDirectory", changed);

            context.LayoutDirectory = @"C:\Images";

            Assert.Equal(string.Empty, context.InvalidDeploymentPathErrorText);
            Assert.Contains("LayoutDirectory", changed);
        }
    }
}
