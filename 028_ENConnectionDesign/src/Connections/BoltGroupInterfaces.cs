/*
 * Declares, as interfaces only, what a bolt-group connection exposes. IBoltGroup extends
 * IConnection with a read-only load set, design-code factors, the bolt layout, two connected
 * plates and optimisation limits. The loads come in two shapes: IBoltGroupLoad holds each quantity
 * as a whole column, and IBoltGroupLoadRecord holds the same names as single values on one row. No
 * defaults or validation are declared here, so every range, and every relation between members,
 * rests with the implementing classes.
 */
using General.Core;
using General.DataRepository;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;

namespace ENConnectionDesign.Connections
{
    /// <summary>
    /// Loads and BoltsCoordinates are the only get-only members, so callers can read those objects
    /// through this interface but cannot replace them; every other setting is get/set.
    /// </summary>
    public interface IBoltGroup : IConnection
    {
        #region Fields
        BoltGroupLoad Loads { get; }
        SteelFrameConnectionElements.BoltGroupAnalysisMethod AnalysisMethod { get; set; }
        bool ShearPlanePassesThroughBoltThreads { get; set; }
        double PryingFactor { get; set; }
        bool ConsiderSlipResistanceAtBeam { get; set; }
        string NationalAnnexDescription { get; set; }
        string AllowedBoltGrades { get; set; }
        TriangularLimitMethod TriangularLimitCalculationMethod { get; set; }
        double BoltPreloadReductionFactor { get; set; }
        string BucklingCurveLimits { get; set; }
        double AlphaCCFactor { get; set; }
        /// <summary>
        /// The partial safety factors are plain doubles; nothing in the contract restricts their
        /// range or ties one to another.
        /// </summary>
        double PartialSafetyFactorsGammaM0 { get; set; }
        double PartialSafetyFactorsGammaM1 { get; set; }
        double PartialSafetyFactorsGammaM2 { get; set; }
        double PartialSafetyFactorsGammaM3 { get; set; }
        double PartialSafetyFactorsGammaM3Ser { get; set; }
        double PartialSafetyFactorsGammaM4 { get; set; }
        double PartialSafetyFactorsGammaM5 { get; set; }
        double PartialSafetyFactorsGammaM6Ser { get; set; }
        double PartialSafetyFactorsGammaM7 { get; set; }
        double PartialSafetyFactorsGammaM2Section { get; set; }
        double PartialSafetyFactorsGammaMc { get; set; }
        double PartialSafetyFactorsGammaMu { get; set; }
        double PartialSafetyFactorsGammaMsre { get; set; }
        double PartialSafetyFactorsGammaMp { get; set; }
        /// <summary>
        /// Each ModificationFactor member sits directly before the double or doubles it goes with:
        /// fastener tension, fastener shear, alpha LT and the buckling modification factor.
        /// </summary>
        ModificationFactor FastenersTensionPartialSafetyFactorsType { get; set; }
        double FastenersPartialSafetyFactorsGammaMsTension { get; set; }
        ModificationFactor FastenersShearPartialSafetyFactorsType { get; set; }
        double FastenersPartialSafetyFactorsGammaMsShear { get; set; }
        double LateralTorsionBucklingLambdaLT_x1 { get; set; }
        double LateralTorsionBucklingLambdaLT_x2 { get; set; }
        ModificationFactor LateralTorsionBucklingAlphaLTFactorType { get; set; }
        double LateralTorsionBucklingAlphaLT_x1 { get; set; }
        double LateralTorsionBucklingAlphaLT_x2 { get; set; }
        ModificationFactor LateralTorsionBucklingModificationFactorType { get; set; }
        double LateralTorsionBucklingModificationFactor { get; set; }
        double LateralTorsionBucklingBetaFactor { get; set; }
        string Bolt { get; set; }
        SteelFrameConnectionElements.ArrangementType ArrangementType { get; set; }
        heBoltsCoordinates BoltsCoordinates { get; }
        int Ncol { get; set; }
        int Nrow { get; set; }
        Quantity Spah { get; set; }
        Quantity Spav { get; set; }
        Quantity LeH { get; set; }
        Quantity Lev { get; set; }
        bool Staggered { get; set; }
        SteelFrameConnectionElements.ShearPlanes ShearPlanes { get; set; }
        /// <summary>
        /// The first and second plate each get the same four members (material, thickness, hole
        /// type and slot direction), told apart only by the 1 or 2 suffix.
        /// </summary>
        string PlateMaterial1 { get; set; }
        Quantity PlateThickness1 { get; set; }
        SteelFrameConnectionElements.HoleTypes HoleType1 { get; set; }
        SteelFrameConnectionElements.SlotDirection VertSlot1 { get; set; }
        string PlateMaterial2 { get; set; }
        Quantity PlateThickness2 { get; set; }
        SteelFrameConnectionElements.HoleTypes HoleType2 { get; set; }
        SteelFrameConnectionElements.SlotDirection VertSlot2 { get; set; }
        /// <summary>
        /// OptimizeBolt sits with the minimum and maximum column and row counts, which are plain
        /// ints; the contract does not require a minimum to be at most its maximum.
        /// </summary>
        bool OptimizeBolt { get; set; }
        int MinCols { get; set; }
        int MaxCols { get; set; }
        int MinRows { get; set; }
        int MaxRows { get; set; }
        #endregion
    }

    /// <summary>
    /// Column view of the loads: each member is a get-only column, with a text column for the
    /// description and quantity columns for the rest.
    /// </summary>
    public interface IBoltGroupLoad
    {
        IStringColumn Description { get; }
        IQuantityColumn EccentricityX { get; }
        IQuantityColumn EccentricityZ { get; }
        IQuantityColumn Vv { get; }
        IQuantityColumn Vh { get; }
        IQuantityColumn F { get; }
    }

    public interface IBoltGroupLoadRecord
    {
        string Description { get; set; }
        /// <summary>
        /// The attribute marks the two eccentricities as lengths and the three loads as forces; the
        /// same names appear as columns on IBoltGroupLoad.
        /// </summary>
        [QuantitySpecificationsAttribute(DataType.Length)]
        Quantity EccentricityX { get; set; }
        [QuantitySpecificationsAttribute(DataType.Length)]
        Quantity EccentricityZ { get; set; }
        [QuantitySpecificationsAttribute(DataType.Force)]
        Quantity Vv { get; set; }
        [QuantitySpecificationsAttribute(DataType.Force)]
        Quantity Vh { get; set; }
        [QuantitySpecificationsAttribute(DataType.Force)]
        Quantity F { get; set; }
    }
}
