/*
 * Holds one row of the stiffener load table. The constructor gives the four forces and two moments
 * a zero value with a force or moment data type. Description stays null and LoadType stays 0.
 */
using Bentley.Structural.Units;
using General.Core;
namespace CSAConnectionDesign.Connections
{
    #region : LoadsStiffenerM
    [System.Serializable]
    public class LoadsStiffenerMRecord : ILoadsStiffenerMRecord
    {
        #region : Properties
        public string Description { get; set; }
        public Quantity Axial { get; set; }
        public Quantity M33 { get; set; }
        public Quantity LeftBeamAxial { get; set; }
        public Quantity LeftBeamM3 { get; set; }
        public Quantity ColAxial { get; set; }
        public Quantity ColV2 { get; set; }
        public int LoadType { get; set; }
        #endregion
        #region : Constructor
        public LoadsStiffenerMRecord()
        {
            // M33 and LeftBeamM3 are typed as moments. Axial, LeftBeamAxial, ColAxial and ColV2
            // are typed as forces.
            Axial = QuantityExtensions.FromDataType(0d, DataType.Force);
            M33 = QuantityExtensions.FromDataType(0d, DataType.Moment);
            LeftBeamAxial = QuantityExtensions.FromDataType(0d, DataType.Force);
            LeftBeamM3 = QuantityExtensions.FromDataType(0d, DataType.Moment);
            ColAxial = QuantityExtensions.FromDataType(0d, DataType.Force);
            ColV2 = QuantityExtensions.FromDataType(0d, DataType.Force);
        }
        #endregion
    }
    #endregion
}
