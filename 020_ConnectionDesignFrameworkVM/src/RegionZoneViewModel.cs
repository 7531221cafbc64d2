/*
 * Base view model for zone data. It offers two notifications: one that also raises
 * DataValueChanged, and one that only refreshes bound properties.
 */
using System;
using General.Core;
using General.DesktopControls.RegionZonesControl;

namespace ConnectionDesignFrameworkVM
{
    public abstract class RegionZoneViewModel : NotifyObject, IZoneDataView
    {
        public event EventHandler DataValueChanged;

        public void NotifyPropertiesChanged()
        {
            this.NotifyAnyPropertyChanged();

            // The check skips raising the event when no handler is attached.
            if (DataValueChanged != null)
            {
                DataValueChanged(this, new System.EventArgs());
            }
        }

        /// <summary>
        /// Refreshes bindings without raising DataValueChanged.
        /// </summary>
        public void NotifyChange()
        {
            this.NotifyAnyPropertyChanged();
        }

        public abstract bool IsAnyDataActive();
    }
}
