/*
 * Builds one view model for the GPlateCBB connection by wrapping the 26 zone view models and a
 * loads zone, all over the same connection. Each constructor call gives its zone the connection
 * and database. Every zone's change event and the loads zone's change event funnel into
 * NotifyAllDataValueChanged, so a listener subscribes only to this object. Assemble turns the
 * zones into regions in array order and puts the load table last. Name and Optimize read and write
 * the connection directly, with no change notification.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using GBConnectionDesign.Connections;
using GBConnectionDesign.LanguageStrings;
using General.DesktopControls.PropertyEditor;
using General.DesktopControls.RegionZonesControl;

namespace GBConnectionDesignVM.Connections
{
    /// <summary>
    /// View model of the GPlateCBB connection: its name and optimize flag are the connection's, and it
    /// shows the zones the part's pieces hold for it (1 to 26) and the connection's load table.
    /// </summary>
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private readonly GPlateCBB mConnection;
        private readonly RegionZoneViewModel[] mZones;
        private readonly LoadsZone mLoadsZone;

        public event EventHandler DataValueChanged;

        public GPlateCBB_VM(GPlateCBB Connection, IConnectionDatabase Database)
        {
            mConnection = Connection;
            // Array order is region order in Assemble, so moving an entry moves its region in the
            // editor.
            mZones = new RegionZoneViewModel[]
            {
                new GPlateCBB_VM_Zone1(Connection, Database),
                new GPlateCBB_VM_Zone2(Connection, Database),
                new GPlateCBB_VM_Zone3(Connection, Database),
                new GPlateCBB_VM_Zone4(Connection, Database),
                new GPlateCBB_VM_Zone5(Connection, Database),
                new GPlateCBB_VM_Zone6(Connection, Database),
                new GPlateCBB_VM_Zone7(Connection, Database),
                new GPlateCBB_VM_Zone8(Connection, Database),
                new GPlateCBB_VM_Zone9(Connection, Database),
                new GPlateCBB_VM_Zone10(Connection, Database),
                new GPlateCBB_VM_Zone11(Connection, Database),
                new GPlateCBB_VM_Zone12(Connection, Database),
                new GPlateCBB_VM_Zone13(Connection, Database),
                new GPlateCBB_VM_Zone14(Connection, Database),
                new GPlateCBB_VM_Zone15(Connection, Database),
                new GPlateCBB_VM_Zone16(Connection, Database),
                new GPlateCBB_VM_Zone17(Connection, Database),
                new GPlateCBB_VM_Zone18(Connection, Database),
                new GPlateCBB_VM_Zone19(Connection, Database),
                new GPlateCBB_VM_Zone20(Connection, Database),
                new GPlateCBB_VM_Zone21(Connection, Database),
                new GPlateCBB_VM_Zone22(Connection, Database),
                new GPlateCBB_VM_Zone23(Connection, Database),
                new GPlateCBB_VM_Zone24(Connection, Database),
                new GPlateCBB_VM_Zone25(Connection, Database),
                new GPlateCBB_VM_Zone26(Connection, Database),
            };
            // The loads zone edits Connection.Loads through LoadsCBB_VM, not through the zone
            // classes.
            mLoadsZone = new LoadsZone(new LoadsCBB_VM(Connection.Loads));
            // An edit in a zone is an edit of the connection.
            foreach (RegionZoneViewModel zone in mZones)
                zone.DataValueChanged += (Sender, e) => NotifyAllDataValueChanged();
            mLoadsZone.DataValueChanged += (Sender, e) => NotifyAllDataValueChanged();
        }

        public string Name
        {
            get { return mConnection.Name; }
            set { mConnection.Name = value; }
        }

        public bool Optimize
        {
            get { return mConnection.Optimize; }
            set { mConnection.Optimize = value; }
        }

        public void NotifyAllDataValueChanged()
        {
            // With no subscriber the null-conditional call does nothing, so edits made before
            // anyone listens are not reported.
            DataValueChanged?.Invoke(this, EventArgs.Empty);
        }

        public IRegion[] Assemble()
        {
            // No string names the zones or the load table, so each region's title is its own
            // name (a placeholder).
            IRegion[] regions = new IRegion[mZones.Length + 1];
            // One slot more than the zones, so the load table lands at index mZones.Length, which
            // is 26 with 26 zones.
            for (int i = 0; i < mZones.Length; i++)
            {
                RegionZoneViewModel zone = mZones[i];
                // For example, the first zone is titled "GPlateCBB_VM_Zone1".
                string title = zone.GetType().Name;
                // zone and title are declared inside the loop body, so each lambda captures its
                // own copies. Capturing the shared loop variable i would leave every builder
                // reading mZones[26] once the loop ends.
                regions[i] = new Region(title, (List, Owner, Parent) => List.AddData(title, Owner, Parent, zone));
            }
            regions[mZones.Length] = new Region(LoadsZone.Title, (List, Owner, Parent) => List.AddData(LoadsZone.Title, Owner, Parent, mLoadsZone));
            return regions;
        }

        /// <summary>
        /// The load table as a zone: its rows are edited in the property editor's worksheet. The
        /// field takes the next free ID (the zones' fields run to 833).
        /// </summary>
        private class LoadsZone : RegionZoneViewModel
        {
            /// <summary>
            /// nameof yields "Loads", which serves as the label key, the worksheet key and the
            /// region title alike.
            /// </summary>
            public const string Title = nameof(GPlateCBB.Loads);

            private readonly LoadsCBB_VM mLoads;

            public LoadsZone(LoadsCBB_VM Loads)
            {
                mLoads = Loads;
            }

            [Property(834, Title, typeof(GBStrings))]
            [PropertyWorksheet(Title, typeof(GBStrings))]
            public LoadsCBBRecord_VM[] Loads
            {
                get { return mLoads.Records; }
                set
                {
                    // Unlike the zone fields, no equality check runs first, so every assignment
                    // raises a notification.
                    mLoads.Records = value;
                    NotifyPropertiesChanged();
                }
            }

            public override bool IsAnyDataActive()
            {
                // The load table is reported as active whatever its records hold, even when the
                // array is empty.
                return true;
            }
        }
    }
}
