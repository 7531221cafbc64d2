/*
 * Declares a FrameworkElement subclass that adds nothing beyond a parameterless constructor.
 */
using System.Windows;

namespace General.DesktopControls.Worksheet
{
    public class WorksheetFramework : FrameworkElement
    {
        public WorksheetFramework() : base()
        {

        }
    }
}
