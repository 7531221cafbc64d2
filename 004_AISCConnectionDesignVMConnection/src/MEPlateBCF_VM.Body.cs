using System;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.DesktopControls.PropertyEditor;
using General.DesktopControls.RegionZonesControl;

namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// View model of the MEPlateBCF connection: its name and optimize flag are the connection's; it
    /// shows the zones the other pieces of this class hold (end plate, welds and bolts; beam web
    /// stiffeners) and the connection's load table.
    /// </summary>
    public partial class MEPlateBCF_VM : IConnectionViewModel
    {
        private readonly MEPlateBCF mConnection;
        private readonly MEPlateBCF_VM_Zone5 mZone5;
        private readonly MEPlateBCF_VM_Zone6 mZone6;
        private readonly LoadsZone mLoadsZone;

        public event EventHandler DataValueChanged;

        public MEPlateBCF_VM(MEPlateBCF Connection, IConnectionDatabase Database)
        {
            mConnection = Connection;
            mZone5 = new MEPlateBCF_VM_Zone5(Connection, Database);
            mZone6 = new MEPlateBCF_VM_Zone6(Connection, Database);
            mLoadsZone = new LoadsZone(new LoadsStiffenerE_VM(Connection.Loads));
            // An edit in a zone is an edit of the connection.
            mZone5.DataValueChanged += (Sender, e) => NotifyAllDataValueChanged();
            mZone6.DataValueChanged += (Sender, e) => NotifyAllDataValueChanged();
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
            // No string names these regions, so each title is its zone's own name (a placeholder).
            return new IRegion[]
            {
                new Region(nameof(MEPlateBCF_VM_Zone5), (List, Owner, Parent) => List.AddData(nameof(MEPlateBCF_VM_Zone5), Owner, Parent, mZone5)),
                new Region(nameof(MEPlateBCF_VM_Zone6), (List, Owner, Parent) => List.AddData(nameof(MEPlateBCF_VM_Zone6), Owner, Parent, mZone6)),
                new Region(LoadsZone.Title, (List, Owner, Parent) => List.AddData(LoadsZone.Title, Owner, Parent, mLoadsZone))
            };
        }

        /// <summary>
        /// The fields of the end plate, welds and bolts zone, which its constructor (in the first
        /// piece of this class) sets.
        /// </summary>
        private partial class MEPlateBCF_VM_Zone5
        {
            private readonly IMEPlateBCF mConnection;
            private readonly IConnectionDatabase mDatabase;
            private readonly ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryEndplateMaterial;
            private readonly ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryBeamTopFlangeWeld;
            private readonly ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryBeamBottomFlangeWeld;
            private readonly ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryWebShearWeld;
            private readonly ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryHaunchFlangeWeld;
            private readonly ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryHaunchToBeamWeld;
            private readonly ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryBolt;
            private readonly ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryColumnWeld;
        }

        /// <summary>
        /// The load table as a zone: its rows are edited in the property editor's worksheet. The
        /// field takes the connection's next free variable ID (its variables run to 135).
        /// </summary>
        private class LoadsZone : RegionZoneViewModel
        {
            public const string Title = nameof(MEPlateBCF.Loads);

            private readonly LoadsStiffenerE_VM mLoads;

            public LoadsZone(LoadsStiffenerE_VM Loads)
            {
                mLoads = Loads;
            }

            [Property(136, Title, typeof(AISCStrings))]
            [PropertyWorksheet(Title, typeof(AISCStrings))]
            public LoadsStiffenerERecord_VM[] Loads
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
