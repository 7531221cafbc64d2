/*
 * Plain serializable record for one weld group load row: a description plus force components Fx,
 * Fy, Fz and moment components Mx, My, Mz, each stored as a Quantity.
 */
using System;
using Bentley.Structural.Units;
using General.Core;

namespace ENConnectionDesign.Connections
{
    [Serializable]
    public class WeldGroupLoadRecord : IWeldGroupLoadRecord
    {
        public string Description { get; set; }

        public Quantity Fx { get; set; }
        public Quantity Fy { get; set; }
        public Quantity Fz { get; set; }

        public Quantity Mx { get; set; }
        public Quantity My { get; set; }
        public Quantity Mz { get; set; }

        /// <summary>
        /// Forces start at zero with the FORCE data type and moments at zero with the MOMENT data
        /// type; Description stays null.
        /// </summary>
        public WeldGroupLoadRecord()
        {
            this.Fx = 0.0.FromDataType(DataType.FORCE);
            this.Fy = 0.0.FromDataType(DataType.FORCE);
            this.Fz = 0.0.FromDataType(DataType.FORCE);
            this.Mx = 0.0.FromDataType(DataType.MOMENT);
            this.My = 0.0.FromDataType(DataType.MOMENT);
            this.Mz = 0.0.FromDataType(DataType.MOMENT);
        }
    }
}
