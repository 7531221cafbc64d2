/*
 * Holds one combo choice: the chosen zone, that combo's container index and its active state at
 * selection.
 */
namespace General.DesktopControls.RegionZonesControl.View
{
    internal class ComboSelectedItemInfo
    {
        public IZone Item { get; set; }
        public int ContainerComboIndex { get; set; }
        public bool IsActive { get; set; }
    }
}
