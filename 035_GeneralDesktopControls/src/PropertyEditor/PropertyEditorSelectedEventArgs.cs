/*
 * Routed event arguments carrying a property's HTML text and ID, the same pair that
 * PropertyDefinitionInfo stores for each definition.
 */
using System.Windows;

namespace General.DesktopControls.PropertyEditor
{
    public class PropertyEditorSelectedEventArgs : RoutedEventArgs
    {
        private readonly string mHTML;
        private readonly int mID;

        public PropertyEditorSelectedEventArgs(string HTML, int ID)
        {
            mHTML = HTML;
            mID   = ID;
        }

        public string HTML { get { return mHTML; } }
        public int ID { get { return mID; } }
    }

}
