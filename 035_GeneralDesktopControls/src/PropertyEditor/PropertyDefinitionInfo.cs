/*
 * A property grid definition extended with an ID and HTML text, which FillPropertyDefinitios
 * copies from each property's data.
 */
using Telerik.Windows.Controls.Data.PropertyGrid;

namespace General.DesktopControls.PropertyEditor
{
    class PropertyDefinitionInfo : PropertyDefinition
    {
        private int mID;
        private string mHTML;

        public int ID {
            get { return mID; }
            set { mID = value; }
        }

        public string HTML {
            get { return mHTML; }
            set { mHTML = value; }
        }

    }
}
