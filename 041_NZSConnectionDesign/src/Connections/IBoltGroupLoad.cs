/*
 * Defines a bolt group load in two shapes: a column view with one read-only column per field, and
 * a record with one settable value per field. Both use the same six field names.
 */
using System;
using Bentley.Structural.Units;
using General.Core;

namespace NZSConnectionDesign.Connections
{
    public interface IBoltGroupLoad
    {
        IStringColumn Description { get; }

        IQuantityColumn EccentricityX { get; }
        IQuantityColumn EccentricityZ { get; }
        IQuantityColumn Vbv { get; }
        IQuantityColumn Vbh { get; }
        IQuantityColumn N { get; }
    }

    public interface IBoltGroupLoadRecord
    {
        String Description { get; set; }

        /// <summary>
        /// The attribute marks the two eccentricities as lengths and the three remaining quantities
        /// as forces.
        /// </summary>
        [QuantitySpecifications(DataType.Length)]
        Quantity EccentricityX { get; set; }

        [QuantitySpecifications(DataType.Length)]
        Quantity EccentricityZ { get; set; }

        [QuantitySpecifications(DataType.Force)]
        Quantity Vbv { get; set; }

        [QuantitySpecifications(DataType.Force)]
        Quantity Vbh { get; set; }

        [QuantitySpecifications(DataType.Force)]
        Quantity N { get; set; }
    }
}
