/*
 * Stores one load-case row for LoadsCBB: a text label and fourteen quantities for a right beam, a
 * left beam, a column and four braces. The constructor gives each quantity a typed zero, so a new
 * row holds valid values before any input, while Description is left null.
 */
using Bentley.Structural.Units;
using General.Core;
using System;

namespace CSAConnectionDesign.Connections
{
    /// <summary>
    /// Lets the runtime serialize whole rows, which requires each property type to be serializable
    /// as well.
    /// </summary>
    [Serializable]
    public class LoadsCBBRecord : ILoadsCBBRecord
    {
        public string Description { get; set; }

        public Quantity Axial { get; set; }

        public Quantity V2 { get; set; }

        public Quantity M33 { get; set; }

        public Quantity LeftBeamAxial { get; set; }

        public Quantity LeftBeamV2 { get; set; }

        public Quantity LeftBeamM3 { get; set; }

        public Quantity ColAxial { get; set; }

        public Quantity ColV2 { get; set; }

        public Quantity ColM3 { get; set; }

        public Quantity ColM2 { get; set; }

        public Quantity Brace1Axial { get; set; }

        public Quantity Brace2Axial { get; set; }

        public Quantity Brace3Axial { get; set; }

        public Quantity Brace4Axial { get; set; }

        /// <summary>
        /// Each quantity gets the dimension it is read in. The axial and V2 values are zero Force
        /// and the M values are zero Moment; Description is not set and stays null.
        /// </summary>
        public LoadsCBBRecord()
        {
            this.Axial = QuantityExtensions.FromDataType(0.0, DataType.Force);
            this.V2 = QuantityExtensions.FromDataType(0.0, DataType.Force);
            this.M33 = QuantityExtensions.FromDataType(0.0, DataType.Moment);
            this.LeftBeamAxial = QuantityExtensions.FromDataType(0.0, DataType.Force);
            this.LeftBeamV2 = QuantityExtensions.FromDataType(0.0, DataType.Force);
            this.LeftBeamM3 = QuantityExtensions.FromDataType(0.0, DataType.Moment);
            this.ColAxial = QuantityExtensions.FromDataType(0.0, DataType.Force);
            this.ColV2 = QuantityExtensions.FromDataType(0.0, DataType.Force);
            this.ColM3 = QuantityExtensions.FromDataType(0.0, DataType.Moment);
            this.ColM2 = QuantityExtensions.FromDataType(0.0, DataType.Moment);
            this.Brace1Axial = QuantityExtensions.FromDataType(0.0, DataType.Force);
            this.Brace2Axial = QuantityExtensions.FromDataType(0.0, DataType.Force);
            this.Brace3Axial = QuantityExtensions.FromDataType(0.0, DataType.Force);
            this.Brace4Axial = QuantityExtensions.FromDataType(0.0, DataType.Force);
        }
    }
}
