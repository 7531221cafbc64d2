/*
 * Stores one column load case: a label, an axial force, a moment and a shear. The constructor
 * starts Axial and V22 at zero Force and M33 at zero Moment, and leaves Description null.
 */
using Bentley.Structural.Units;
using General.Core;
using System;

namespace CSAConnectionDesign.Connections
{
    [Serializable]
    public class LoadsCM3CV2CAxRecord : ILoadsCM3CV2CAxRecord
    {
        public string Description { get; set; }

        public Quantity Axial { get; set; }

        public Quantity M33 { get; set; }

        public Quantity V22 { get; set; }

        public LoadsCM3CV2CAxRecord()
        {
            this.Axial = QuantityExtensions.FromDataType(0.0, DataType.Force);
            this.M33 = QuantityExtensions.FromDataType(0.0, DataType.Moment);
            this.V22 = QuantityExtensions.FromDataType(0.0, DataType.Force);
        }
    }
}
