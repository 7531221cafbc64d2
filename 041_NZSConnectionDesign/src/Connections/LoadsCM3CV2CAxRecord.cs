/*
 * Holds one row of the axial, M33 and V22 load table. The constructor starts Axial and V22 at zero
 * as ForcePerUnit quantities and M33 at zero as a Moment quantity, leaving Description null.
 */
using General.Core;
using System;
using Bentley.Structural.Units;

namespace NZSConnectionDesign.Connections
{
    #region CM3CV2CAx

    [Serializable]
    public class LoadsCM3CV2CAxRecord : ILoadsCM3CV2CAxRecord
    {

        #region ILoadsCM3CV2CAxRecord Members

        public string Description
        {
            get;
            set;
        }

        public Quantity Axial
        {
            get;
            set;
        }

        public Quantity M33
        {
            get;
            set;
        }
        public Quantity V22
        {
            get;
            set;
        }

        #endregion

        #region Construction

        public LoadsCM3CV2CAxRecord()
        {
            Axial = 0.0.FromDataType(DataType.ForcePerUnit);
            M33 = 0.0.FromDataType(DataType.Moment);
            // V22 takes the same unit type as Axial.
            V22 = 0.0.FromDataType(DataType.ForcePerUnit);
        }
        #endregion
    }

    #endregion

}
