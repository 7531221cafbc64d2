/*
 * Describes a single bolt group load case as a record whose member names match the columns of
 * IBoltGroupLoad one to one.
 */
using ConnectionDesignFramework;
using General.Core;

namespace AISCConnectionDesign.Connections
{
    public interface IBoltGroupLoadRecord
    {
        string Description { get; set; }

        /// <summary>
        /// QuantitySpecifications tags each Quantity with its data type. Both eccentricities are
        /// Length, Shear and Axial are Load, and Angle is Angle. Description carries no tag.
        /// </summary>
        [QuantitySpecifications(General.Core.DataType.Length)]
        Bentley.Structural.Units.Quantity EccentricityX { get; set; }

        [QuantitySpecifications(General.Core.DataType.Length)]
        Bentley.Structural.Units.Quantity EccentricityZ { get; set; }

        [QuantitySpecifications(General.Core.DataType.Load)]
        Bentley.Structural.Units.Quantity Shear { get; set; }

        [QuantitySpecifications(General.Core.DataType.Angle)]
        Bentley.Structural.Units.Quantity Angle { get; set; }

        [QuantitySpecifications(General.Core.DataType.Load)]
        Bentley.Structural.Units.Quantity Axial { get; set; }
    }
}
