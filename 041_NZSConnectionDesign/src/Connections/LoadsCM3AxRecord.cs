/*
 * Holds one row of the axial-and-M33 load table. The constructor sets Axial to zero as a
 * ForcePerUnit quantity and M33 to zero as a Moment quantity; Description stays null and LoadType
 * stays 0.
 */
using General.Core;
using System;
using Bentley.Structural.Units;

namespace NZSConnectionDesign.Connections
{
    #region CM3Ax

    [Serializable]
    public class LoadsCM3AxRecord : ILoadsCM3AxRecord
    {

        #region ILoadsCM3AxRecord Members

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
        public int LoadType
        {
            get;
            set;
        }
        #endregion

        #region Construction

        public LoadsCM3AxRecord()
        {
            // Assigning unit-typed zeros here means a new row already carries its unit type.
            Axial = 0.0.FromDataType(DataType.ForcePerUnit);
            M33 = 0.0.FromDataType(DataType.Moment);
        }
        #endregion
    }

    #endregion

}
