using System;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using General.DesktopControls.PropertyEditor;
using General.DesktopControls.RegionZonesControl;

namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// View model of the GPlateCVR connection: its name and optimize flag are the connection's, and it
    /// shows the zones the part's pieces hold for it (1 to 12) and the connection's load table.
    /// </summary>
    public partial class GPlateCVR_VM : IConnectionViewModel
    {
        private readonly GPlateCVR mConnection;
        private readonly RegionZoneViewModel[] mZones;
        private readonly LoadsZone mLoadsZone;

        public event EventHandler DataValueChanged;

        public GPlateCVR_VM(GPlateCVR Connection, IConnectionDatabase Database)
        {
            mConnection = Connection;
            mZones = new RegionZoneViewModel[]
            {
                new GPlateCVR_VM_Zone1(Connection),
                new GPlateCVR_VM_Zone2(Connection, Database),
                new GPlateCVR_VM_Zone3(Connection, Database),
                new GPlateCVR_VM_Zone4(Connection, Database),
                new GPlateCVR_VM_Zone5(Connection, Database),
                new GPlateCVR_VM_Zone6(Connection, Database),
                new GPlateCVR_VM_Zone7(Connection, Database),
                new GPlateCVR_VM_Zone8(Connection, Database),
                new GPlateCVR_VM_Zone9(Connection, Database),
                new GPlateCVR_VM_Zone10(Connection, Database),
                new GPlateCVR_VM_Zone11(Connection, Database),
                new GPlateCVR_VM_Zone12(Connection, Database),
            };
            mLoadsZone = new LoadsZone(new LoadsCVR_VM(Connection.Loads));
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
            DataValueChanged?.Invoke(this, EventArgs.Empty);
        }

        public IRegion[] Assemble()
        {
            // No string names the zones or the load table, so each region's title is its own
            // name (a placeholder).
            IRegion[] regions = new IRegion[mZones.Length + 1];
            for (int i = 0; i < mZones.Length; i++)
            {
                RegionZoneViewModel zone = mZones[i];
                string title = zone.GetType().Name;
                regions[i] = new Region(title, (List, Owner, Parent) => List.AddData(title, Owner, Parent, zone));
            }
            regions[mZones.Length] = new Region(LoadsZone.Title, (List, Owner, Parent) => List.AddData(LoadsZone.Title, Owner, Parent, mLoadsZone));
            return regions;
        }

        partial class GPlateCVR_VM_Zone1
        {
            /// <summary>
            /// The connection the zone's visibility reads.
            /// </summary>
            private readonly IGPlateCVR mConnection;

            public GPlateCVR_VM_Zone1(IGPlateCVR Connection)
            {
                mConnection = Connection;
            }

            public override bool IsAnyDataActive()
            {
                // The zone's one input takes the ID 16 (the gusset stiffener separation).
                return mConnection.IsActive(16);
            }
        }

        /// <summary>
        /// The load table as a zone: its rows are edited in the property editor's worksheet. The
        /// field takes the connection's next free variable ID (its variables run to 497).
        /// </summary>
        private class LoadsZone : RegionZoneViewModel
        {
            public const string Title = nameof(GPlateCVR.Loads);

            private readonly LoadsCVR_VM mLoads;

            public LoadsZone(LoadsCVR_VM Loads)
            {
                mLoads = Loads;
            }

            [Property(498, Title, typeof(AISCStrings))]
            [PropertyWorksheet(Title, typeof(AISCStrings))]
            public LoadsCVRRecord_VM[] Loads
            {
                get { return mLoads.Records; }
                set
                {
                    mLoads.Records = value;
                    NotifyPropertiesChanged();
                }
            }

            public override bool IsAnyDataActive()
            {
                return true;
            }
        }
    }
}
