using System;
using Bentley.Structural.Units;

namespace AASHTOConnectionDesign.Connections
{
    /// <summary>
    /// One row of the axial and moment load table (ILoadsM3M2AxRecord), as the load grid hands it
    /// back to the table.
    /// </summary>
    [Serializable]
    public class LoadsM3M2AxRecord : ILoadsM3M2AxRecord
    {
        public string Description { get; set; }
        public Quantity Axial { get; set; }
        public Quantity M33 { get; set; }
        public Quantity M22 { get; set; }
        public Quantity M11 { get; set; }
        public int LoadType { get; set; }
    }
}
