using System;
using ConnectionDesignFrameworkVM;
using General.DesktopControls.PropertyEditor;
using General.DesktopControls.RegionZonesControl;
using NZSConnectionDesign.Connections;
using NZSConnectionDesign.LanguageStrings;

namespace NZSConnectionDesignVM.Connections
{
    /// <summary>
    /// View model of the TubularChordBranches connection: its name and optimize flag are the connection's, and it
    /// shows the connection's load table, the one zone this part holds for it.
    /// </summary>
    public class TubularChordBranches_VM : IConnectionViewModel
    {
        private readonly TubularChordBranches mConnection;
        private readonly LoadsZone mLoadsZone;

        public event EventHandler DataValueChanged;

        public TubularChordBranches_VM(TubularChordBranches Connection)
        {
            mConnection = Connection;
            mLoadsZone = new LoadsZone(new LoadsChordBranches_VM(Connection.Loads));
            // An edit in a zone is an edit of the connection.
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
            // No string names the load table, so its title is its own name (a placeholder).
            return new IRegion[]
            {
                new Region(LoadsZone.Title, (List, Owner, Parent) => List.AddData(LoadsZone.Title, Owner, Parent, mLoadsZone))
            };
        }

        /// <summary>
        /// The load table as a zone: its rows are edited in the property editor's worksheet. The
        /// field takes the connection's next free variable ID (its variables run to 51).
        /// </summary>
        private class LoadsZone : RegionZoneViewModel
        {
            public const string Title = nameof(ITubularChordBranches.Loads);

            private readonly LoadsChordBranches_VM mLoads;

            public LoadsZone(LoadsChordBranches_VM Loads)
            {
                mLoads = Loads;
            }

            [Property(52, Title, typeof(NZSStrings))]
            [PropertyWorksheet(Title, typeof(NZSStrings))]
            public LoadsChordBranchesRecord_VM[] Loads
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
