using System;
using ConnectionDesignFrameworkVM;
using General.DesktopControls.PropertyEditor;
using General.DesktopControls.RegionZonesControl;
using NZSConnectionDesign.Connections;
using NZSConnectionDesign.LanguageStrings;

namespace NZSConnectionDesignVM.Connections
{
    /// <summary>
    /// View model of the BasePlate connection: its name and optimize flag are the connection's, and it
    /// shows the connection's load table, the one zone this part holds for it.
    /// </summary>
    public class BasePlate_VM : IConnectionViewModel
    {
        private readonly BasePlate mConnection;
        private readonly LoadsZone mLoadsZone;

        public event EventHandler DataValueChanged;

        public BasePlate_VM(BasePlate Connection)
        {
            mConnection = Connection;
            mLoadsZone = new LoadsZone(new LoadsAxV2V3M2M3_VM(Connection.Loads));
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
        /// field takes the connection's next free variable ID (its variables run to 88) and the
        /// caption of its load table (variable 1), LABEL_CAR_00000001.
        /// </summary>
        private class LoadsZone : RegionZoneViewModel
        {
            private const string Title = "LABEL_CAR_00000001";

            private readonly LoadsAxV2V3M2M3_VM mLoads;

            public LoadsZone(LoadsAxV2V3M2M3_VM Loads)
            {
                mLoads = Loads;
            }

            [Property(89, Title, typeof(NZSStrings))]
            [PropertyWorksheet(Title, typeof(NZSStrings))]
            public LoadsAxV2V3M2M3Record_VM[] Loads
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
