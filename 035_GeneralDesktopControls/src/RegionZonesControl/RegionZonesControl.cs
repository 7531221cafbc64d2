/*
 * Defines regions that hold zones, and zones that form a tree through ParentZone and Children and
 * point back to their owning region. Zone data raises an event when its values change and reports
 * whether any of it is active.
 */
using System;

namespace General.DesktopControls.RegionZonesControl
{
	public interface IRegion
	{
		string Title { get; }
		Boolean Enabled { get; }
		Boolean Expanded { get; set; }
		IZone[] Zones { get; }
	}

	public interface IZone
	{
		string Title { get; }
		bool IsActive { get; }
		IZoneDataView Data { get; }
		IRegion Owner { get; }
		IZone ParentZone { get; }
		ZoneItems Children { get; }
		Action BeforeSelectedItem { get; set; }
	}

	public interface IZoneDataView
	{
		event EventHandler DataValueChanged;
		bool IsAnyDataActive();
	}

	public delegate bool IsActiveZoneDelegate();
	public delegate void ZoneListDelegate(ZoneList l, IRegion Owner, IZone Parent);
	/// <summary>
	/// It has no access modifier, so this delegate is internal to the assembly.
	/// </summary>
	delegate void ZoneItemsVisibilityChangedDelegate(object Sender);
}
