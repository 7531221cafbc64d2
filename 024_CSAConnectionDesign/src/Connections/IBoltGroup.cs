/*
 * Defines a bolt-group connection's inputs and its load table as three interfaces. IBoltGroup
 * extends IConnection with analysis settings, the bolt name, layout counts and spacings, two plate
 * descriptions and optimisation bounds. IBoltGroupLoad exposes the loads as typed columns, and
 * IBoltGroupLoadRecord exposes the same six fields as one row of settable values. None of the
 * three holds logic, so nothing here checks the values.
 */
using ConnectionDesignFramework.Framework;
using General.Core;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;

namespace CSAConnectionDesign.Connections
{
    public interface IBoltGroup : IConnection
    {
        //loads
        BoltGroupLoad Loads { get; }

        //bolt group setup
        BoltGroupAnalysisMethod AnalysisMethod { get; set; }
        bool ShearedEdges { get; set; }
        bool ThreadsIncludedInShearPlane { get; set; }
        double PryingFactor { get; set; }
        bool ConsiderSlipResistanceAtBeam { get; set; }
        SurfaceClass ContactSurfaceClass { get; set; }

        //bolts
        string Bolt { get; set; }

        //coordinates
        ArrangementType ArrangementType { get; set; }
        /// <summary>
        /// Get-only: the coordinates object can be read through the interface but not replaced, and
        /// the contract does not say how it relates to Ncol, Nrow or the spacings.
        /// </summary>
        heBoltsCoordinates BoltsCoordinates { get; }
        int Ncol { get; set; }
        int Nrow { get; set; }
        Quantity Spah { get; set; }
        Quantity Spav { get; set; }
        Quantity LeH { get; set; }
        Quantity Lev { get; set; }
        bool Staggered { get; set; }

        //shear planes & plates
        ShearPlanes ShearPlanes { get; set; }
        /// <summary>
        /// Plate 1 and plate 2 each get the same four settings (material, thickness, hole type,
        /// slot direction) as parallel members rather than a shared plate type.
        /// </summary>
        string PlateMaterial1 { get; set; }
        Quantity PlateThickness1 { get; set; }
        HoleTypes HoleType1 { get; set; }
        SlotDirection VertSlot1 { get; set; }
        string PlateMaterial2 { get; set; }
        Quantity PlateThickness2 { get; set; }
        HoleTypes HoleType2 { get; set; }
        SlotDirection VertSlot2 { get; set; }

        //settings
        bool OptimizeBolt { get; set; }
        /// <summary>
        /// Plain ints with no bound in the interface; nothing here ties MinCols to MaxCols, MinRows
        /// to MaxRows, or either pair to Ncol and Nrow.
        /// </summary>
        int MinCols { get; set; }
        int MaxCols { get; set; }
        int MinRows { get; set; }
        int MaxRows { get; set; }
    }

    public interface IBoltGroupLoad
    {
        /// <summary>
        /// Each column matches one field of IBoltGroupLoadRecord by name and kind, so this side
        /// holds a column per field and the record holds one settable value per field.
        /// </summary>
        IStringColumn Description { get; }
        IQuantityColumn EccentricityX { get; }
        IQuantityColumn EccentricityZ { get; }
        IQuantityColumn Shear { get; }
        IQuantityColumn Angle { get; }
        IQuantityColumn Axial { get; }
    }

    public interface IBoltGroupLoadRecord
    {
        string Description { get; set; }

        /// <summary>
        /// The attribute tags each Quantity with the kind of value it holds: Length for both
        /// eccentricities, Force for Shear and Axial, and Angle for Angle.
        /// </summary>
        [QuantitySpecifications(DataType.Length)]
        Quantity EccentricityX { get; set; }

        [QuantitySpecifications(DataType.Length)]
        Quantity EccentricityZ { get; set; }

        [QuantitySpecifications(DataType.Force)]
        Quantity Shear { get; set; }

        [QuantitySpecifications(DataType.Angle)]
        Quantity Angle { get; set; }

        [QuantitySpecifications(DataType.Force)]
        Quantity Axial { get; set; }
    }
}
