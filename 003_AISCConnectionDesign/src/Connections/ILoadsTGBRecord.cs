using General.Core;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// ILoads
    /// </summary>
    public interface ILoadsTGBRecord
    {
        /// <summary>Gets the description.</summary>
        /// <value>The description.</value>
        string Description { get; set; }

        /// <summary>Gets the right chord axial force.</summary>
        /// <value>The right chord axial force.</value>
        [QuantitySpecifications(DataType.Qdouble)]
        Bentley.Structural.Units.Quantity RightChordAxial { get; set; }

        /// <summary>Gets the right chord moment.</summary>
        /// <value>The right chord moment.</value>
        [QuantitySpecifications(DataType.QdoubleMoment)]
        Bentley.Structural.Units.Quantity RightChordMoment { get; set; }

        /// <summary>Gets the right chord shear.</summary>
        /// <value>The right chord shear.</value>
        [QuantitySpecifications(DataType.Qdouble)]
        Bentley.Structural.Units.Quantity RightChordShear { get; set; }

        /// <summary>Gets the left chord axial force.</summary>
        /// <value>The left chord axial force.</value>
        [QuantitySpecifications(DataType.Qdouble)]
        Bentley.Structural.Units.Quantity LeftChordAxial { get; set; }

        /// <summary>Gets the left chord moment.</summary>
        /// <value>The left chord moment.</value>
        [QuantitySpecifications(DataType.QdoubleMoment)]
        Bentley.Structural.Units.Quantity LeftChordMoment { get; set; }

        /// <summary>Gets the left chord shear.</summary>
        /// <value>The left chord shear.</value>
        [QuantitySpecifications(DataType.Qdouble)]
        Bentley.Structural.Units.Quantity LeftChordShear { get; set; }

        /// <summary>Gets the Branch 1 axial force.</summary>
        /// <value>The Branch 1 axial force.</value>
        [QuantitySpecifications(DataType.Qdouble)]
        Bentley.Structural.Units.Quantity Branch1Axial { get; set; }

        /// <summary>Gets the Branch 2 axial force.</summary>
        /// <value>The Branch 2 axial force.</value>
        [QuantitySpecifications(DataType.Qdouble)]
        Bentley.Structural.Units.Quantity Branch2Axial { get; set; }

        /// <summary>Gets the Branch 3 axial force.</summary>
        /// <value>The Branch 3 axial force.</value>
        [QuantitySpecifications(DataType.Qdouble)]
        Bentley.Structural.Units.Quantity Branch3Axial { get; set; }

        /// <summary>Gets the Branch 4 axial force.</summary>
        /// <value>The Branch 4 axial force.</value>
        [QuantitySpecifications(DataType.Qdouble)]
        Bentley.Structural.Units.Quantity Branch4Axial { get; set; }

        /// <summary>Gets the Branch 5 axial force.</summary>
        /// <value>The Branch 5 axial force.</value>
        [QuantitySpecifications(DataType.Qdouble)]
        Bentley.Structural.Units.Quantity Branch5Axial { get; set; }

        /// <summary>Gets the Branch 6 axial force.</summary>
        /// <value>The Branch 6 axial force.</value>
        [QuantitySpecifications(DataType.Qdouble)]
        Bentley.Structural.Units.Quantity Branch6Axial { get; set; }
    }
}
