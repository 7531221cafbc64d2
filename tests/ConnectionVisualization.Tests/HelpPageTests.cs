/*
 * Checks that the help window's view model follows zone-property selections through the event
 * system. It shows the page for a selected property, keeps the shown page when no help folder
 * holds the name, steps back through its history, and hides when the visibility event is
 * published. The test builds a temporary help root whose en folder holds two pages. It starts the
 * event system before it creates the view models.
 */
using System;
using System.IO;
using ConnectionVisualization.ViewModels;
using Xunit;

namespace ConnectionVisualization.Tests
{
    public class HelpPageTests
    {
        [Fact]
        public void SelectingAZonePropertyShowsItsHelpPageAndBackReturnsToThePreviousOne()
        {
            string root = Path.Combine(Path.GetTempPath(), "cvhelp" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(root, "en"));
            File.WriteAllText(Path.Combine(root, "en", "Bolts.htm"), "<html/>");
            File.WriteAllText(Path.Combine(root, "en", "Welds.htm"), "<html/>");
            // Stop and the deletion of the temporary root sit in finally, so a failing assert
            // still tears both down.
            EventSystemManager.Start();
            try
            {
                var help = new WebBrowserViewModel(new HtmlPathInfo(root), true);
                var zones = new RegionsZonesViewModel(null, ConnectionPadEditMode.AssignedConnectionEdition);

                zones.SelectionItemChange(3, "Bolts.htm");
                zones.SelectionItemChange(4, "Welds.htm");
                // A page that no help folder holds leaves the shown page alone.
                zones.SelectionItemChange(5, "Missing.htm");
                Assert.Equal(Path.Combine(root, "en", "Welds.htm"), help.Source);

                // NavigateBack skips the missing page, because that page never entered the
                // history.
                help.NavigateBack();
                Assert.Equal(Path.Combine(root, "en", "Bolts.htm"), help.Source);

                // The toolbar's help button toggles the window.
                EventSystemManager.Publish<WebBrowserVisibilityChangedEvent>();
                // The help view model was built with true, and one publish leaves it not visible.
                Assert.False(help.Visible);
            }
            finally
            {
                EventSystemManager.Stop();
                Directory.Delete(root, true);
            }
        }
    }
}
