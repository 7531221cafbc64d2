using System;
using General.Core;
using Bentley.Structural.Units;

namespace NZSConnectionDesign.Connections
{
    /// <summary>
    /// Row of the axial load table (ILoadsCAx): a description, the axial force and the load type.
    /// </summary>
    [Serializable]
    public class LoadsCAxRecord : ILoadsCAxRecord
    {
        public string Description { get; set; }

        public Quantity Axial { get; set; }

        public int LoadType { get; set; }

        public LoadsCAxRecord()
        {
            Axial = 0.0.FromDataType(DataType.Force);
        }
    }
}
