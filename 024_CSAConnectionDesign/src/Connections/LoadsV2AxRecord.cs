/*
 * Holds one row of the beam load table. The constructor sets Axial and V2 to zero-valued force
 * quantities, and Description stays null until it is set.
 */
using Bentley.Structural.Units;
using General.Core;
namespace CSAConnectionDesign.Connections
{
    #region : LoadsV2Ax
    [System.Serializable]
    public class LoadsV2AxRecord : ILoadsV2AxRecord
    {
        #region : Properties
        public string Description { get; set; }
        public Quantity Axial { get; set; }
        public Quantity V2 { get; set; }
        #endregion
        #region : Constructor
        public LoadsV2AxRecord()
        {
            Axial = QuantityExtensions.FromDataType(0d, DataType.Force);
            V2 = QuantityExtensions.FromDataType(0d, DataType.Force);
        }
        #endregion
    }
    #endregion
}
