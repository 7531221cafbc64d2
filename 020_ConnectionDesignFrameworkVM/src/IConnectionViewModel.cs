/*
 * Defines a connection view model with an editable name and optimize flag, change notification,
 * and assembly into IRegion values.
 */
using General.DesktopControls.RegionZonesControl;

namespace ConnectionDesignFrameworkVM
{
    public interface IConnectionViewModel
    {  
        event System.EventHandler DataValueChanged;

        string Name { get; set; }

        bool Optimize { get; set; }

        void NotifyAllDataValueChanged();

        IRegion[] Assemble();
    }
}
