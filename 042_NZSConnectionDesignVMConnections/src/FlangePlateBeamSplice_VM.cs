using System;
using ConnectionDesignFrameworkVM;
using General.DesktopControls.PropertyEditor;
using General.DesktopControls.RegionZonesControl;
using NZSConnectionDesign.Connections;
using NZSConnectionDesign.LanguageStrings;

namespace NZSConnectionDesignVM.Connections
{
    /// <summary>
    /// View model of the FlangePlateBeamSplice connection: its name and optimize flag are the connection's, and it
    /// shows the connection's load table, the one zone this part holds for it.
    /// </summary>
    public class FlangePlateBeamSplice_VM : IConnectionViewModel
    {
        private readonly FlangePlateBeamSplice mConnection;
        private readonly LoadsZone mLoadsZone;

        public event EventHandler DataValueChanged;

        public FlangePlateBeamSplice_VM(FlangePlateBeamSplice Connection)
        {
            mConnection = Connection;
            mLoadsZone = new LoadsZone(new LoadsM3Ax_VM(Connection.Loads));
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
            return new IRegion[]
            {
                new Region(NZSStrings.LABEL_CAR_00000001, (List, Owner, Parent) => List.AddData(NZSStrings.LABEL_CAR_00000001, Owner, Parent, mLoadsZone))
            };
        }

        /// <summary>
        /// The load table as a zone: its rows are edited in the property editor's worksheet. The
        /// field takes the connection's next free variable ID (its variables run to 37) and the
        /// part's load-table caption, LABEL_CAR_00000001.
        /// </summary>
        private class LoadsZone : RegionZoneViewModel
        {
            private const string Title = "LABEL_CAR_00000001";

            private readonly LoadsM3Ax_VM mLoads;

            public LoadsZone(LoadsM3Ax_VM Loads)
            {
                mLoads = Loads;
            }

            [Property(38, Title, typeof(NZSStrings))]
            [PropertyWorksheet(Title, typeof(NZSStrings))]
            public LoadsM3AxRecord_VM[] Loads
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
