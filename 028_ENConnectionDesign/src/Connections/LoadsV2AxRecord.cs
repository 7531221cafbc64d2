using General.Core;
using Bentley.Structural.Units;

namespace ENConnectionDesign.Connections
{
    /// <summary>
    /// One row of the ILoadsV2AxRecord load table, as the load grid's view model hands it back to the table.
    /// </summary>
    [System.Serializable]
    public class LoadsV2AxRecord : ILoadsV2AxRecord
    {
        public string Description { get; set; }

        public Quantity Axial { get; set; }

        public Quantity V2 { get; set; }

        public LoadsV2AxRecord()
        {
            // Quantities start at zero with their unit types set.
            Axial = 0.0.FromDataType(DataType.Force);
            V2 = 0.0.FromDataType(DataType.Force);
        }
    }
}
