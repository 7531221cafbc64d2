using General.Core;
using Bentley.Structural.Units;

namespace ENConnectionDesign.Connections
{
    /// <summary>
    /// One row of the ILoadsM3M2AxRecord load table, as the load grid's view model hands it back to the table.
    /// </summary>
    [System.Serializable]
    public class LoadsM3M2AxRecord : ILoadsM3M2AxRecord
    {
        public string Description { get; set; }

        public Quantity Axial { get; set; }

        public Quantity M22 { get; set; }

        public Quantity M33 { get; set; }

        public LoadsM3M2AxRecord()
        {
            // Quantities start at zero with their unit types set.
            Axial = 0.0.FromDataType(DataType.Force);
            M22 = 0.0.FromDataType(DataType.Moment);
            M33 = 0.0.FromDataType(DataType.Moment);
        }
    }
}
