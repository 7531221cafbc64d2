using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.DesktopControls.PropertyEditor;
using General.DesktopControls.RegionZonesControl;
using NZSConnectionDesign.Connections;
using NZSConnectionDesign.LanguageStrings;

namespace NZSConnectionDesignVM.Connections
{
    /// <summary>
    /// View model of the GussetPlateTGB connection: its name and optimize flag are the connection's, and it
    /// shows the zones the part's pieces hold for it (2 to 16) and the connection's load table. Within
    /// this class GussetPlateTGB names the zones' ID enum, so the connection is taken through its
    /// interface.
    /// </summary>
    public partial class GussetPlateTGB_VM
    {
        private readonly IGussetPlateTGB mConnection;
        private readonly RegionZoneViewModel[] mZones;
        private readonly LoadsZone mLoadsZone;

        public event EventHandler DataValueChanged;

        public GussetPlateTGB_VM(IGussetPlateTGB Connection, IConnectionDatabase Database)
        {
            mConnection = Connection;
            mZones = new RegionZoneViewModel[]
            {
                new GussetPlateTGB_VM_Zone2(Connection, Database),
                new GussetPlateTGB_VM_Zone3(Connection, Database),
                new GussetPlateTGB_VM_Zone4(Connection, Database),
                new GussetPlateTGB_VM_Zone5(Connection, Database),
                new GussetPlateTGB_VM_Zone6(Connection, Database),
                new GussetPlateTGB_VM_Zone7(Connection, Database),
                new GussetPlateTGB_VM_Zone8(Connection, Database),
                new GussetPlateTGB_VM_Zone9(Connection, Database),
                new GussetPlateTGB_VM_Zone10(Connection, Database),
                new GussetPlateTGB_VM_Zone11(Connection, Database),
                new GussetPlateTGB_VM_Zone12(Connection, Database),
                new GussetPlateTGB_VM_Zone13(Connection, Database),
                new GussetPlateTGB_VM_Zone14(Connection, Database),
                new GussetPlateTGB_VM_Zone15(Connection, Database),
                new GussetPlateTGB_VM_Zone16(Connection, Database),
            };
            mLoadsZone = new LoadsZone(new LoadsTGB_VM(Connection.Loads));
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
            // No string names the zones, so each zone's region title is its own name (a placeholder).
            IRegion[] regions = new IRegion[mZones.Length + 1];
            for (int i = 0; i < mZones.Length; i++)
            {
                RegionZoneViewModel zone = mZones[i];
                string title = zone.GetType().Name;
                regions[i] = new Region(title, (List, Owner, Parent) => List.AddData(title, Owner, Parent, zone));
            }
            regions[mZones.Length] = new Region(NZSStrings.LABEL_CAR_00000001, (List, Owner, Parent) => List.AddData(NZSStrings.LABEL_CAR_00000001, Owner, Parent, mLoadsZone));
            return regions;
        }

        partial class GussetPlateTGB_VM_Zone2
        {
            /// <summary>
            /// The connection and catalogue every property of this zone reads and writes through,
            /// and the chord's section and material lists.
            /// </summary>
            private readonly IGussetPlateTGB mConnection;
            private readonly IConnectionDatabase mDatabase;
            private readonly ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryChord_Section;
            private readonly ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryChord_Material;
        }

        /// <summary>
        /// The load table as a zone: its rows are edited in the property editor's worksheet. The
        /// field is the connection's variable 1 (the loads, LABEL_CAR_00000001 in its VariableName).
        /// </summary>
        private class LoadsZone : RegionZoneViewModel
        {
            private const string Title = "LABEL_CAR_00000001";

            private readonly LoadsTGB_VM mLoads;

            public LoadsZone(LoadsTGB_VM Loads)
            {
                mLoads = Loads;
            }

            [Property(1, Title, typeof(NZSStrings))]
            [PropertyWorksheet(Title, typeof(NZSStrings))]
            public LoadsTGBRecord_VM[] Loads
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
