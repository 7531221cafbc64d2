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
    /// View model of the GPlateBP connection: its name and optimize flag are the connection's, and it
    /// shows the zones the part's pieces hold for it (0 to 13) and the connection's load table.
    /// </summary>
    public partial class GPlateBP_VM : IConnectionViewModel
    {
        private readonly GPlateBP mConnection;
        private readonly RegionZoneViewModel[] mZones;
        private readonly LoadsZone mLoadsZone;

        public event EventHandler DataValueChanged;

        public GPlateBP_VM(GPlateBP Connection, IConnectionDatabase Database)
        {
            mConnection = Connection;
            mZones = new RegionZoneViewModel[]
            {
                new GPlateBP_VM_Zone0(Connection),
                new GPlateBP_VM_Zone1(Connection, Database),
                new GPlateBP_VM_Zone2(Connection, Database),
                new GPlateBP_VM_Zone3(Connection, Database),
                new GPlateBP_VM_Zone4(Connection, Database),
                new GPlateBP_VM_Zone5(Connection, Database),
                new GPlateBP_VM_Zone6(Connection, Database),
                new GPlateBP_VM_Zone7(Connection, Database),
                new GPlateBP_VM_Zone8(Connection, Database),
                new GPlateBP_VM_Zone9(Connection, Database),
                new GPlateBP_VM_Zone10(Connection, Database),
                new GPlateBP_VM_Zone11(Connection, Database),
                new GPlateBP_VM_Zone12(Connection, Database),
                new GPlateBP_VM_Zone13(Connection, Database),
            };
            mLoadsZone = new LoadsZone(new LoadsCAxCV2CV3CM2CM3BrAx1BrAx2_VM(Connection.Loads));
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

        partial class GPlateBP_VM_Zone0
        {
            /// <summary>
            /// The connection every property of this zone reads and writes through.
            /// </summary>
            private readonly IGPlateBP mConnection;

            public GPlateBP_VM_Zone0(IGPlateBP Connection)
            {
                mConnection = Connection;
            }

            public override bool IsAnyDataActive()
            {
                // The zone's properties take the IDs 13 (the friction coefficient) to 33.
                for (int id = (int)GPlateBP.enDataLabel.dlFriction_BP_Concrete; id <= (int)GPlateBP.enDataLabel.dlConserveDuringOptimization; id++)
                    if (mConnection.IsActive(id))
                        return true;
                return false;
            }
        }

        /// <summary>
        /// The load table as a zone: its rows are edited in the property editor's worksheet. The
        /// field takes the connection's next free variable ID (its variables run to 406).
        /// </summary>
        private class LoadsZone : RegionZoneViewModel
        {
            public const string Title = nameof(GPlateBP.Loads);

            private readonly LoadsCAxCV2CV3CM2CM3BrAx1BrAx2_VM mLoads;

            public LoadsZone(LoadsCAxCV2CV3CM2CM3BrAx1BrAx2_VM Loads)
            {
                mLoads = Loads;
            }

            [Property(407, Title, typeof(AISCStrings))]
            [PropertyWorksheet(Title, typeof(AISCStrings))]
            public LoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record_VM[] Loads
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
