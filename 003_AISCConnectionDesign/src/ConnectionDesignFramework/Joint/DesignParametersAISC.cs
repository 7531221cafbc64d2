/*
 * Holds the settings for AISC connection design as a set of get/set properties, grouped into
 * regions for base plates and anchors, shear tabs, design codes and end plates. No setter
 * validates its value, so any combination of flags or numbers is kept as given. Only two members
 * compute anything: they combine the seismic switch with the chosen frame or bracing system, so
 * callers can read them instead of checking the raw flags.
 */
namespace ConnectionDesignFramework.Joint
{
    using AISCConnectionDesign;
    using SteelFrameConnectionElements;

    /// <summary>
    /// A new instance leaves every property at its type's default (false, zero, or each enum's zero
    /// value), so callers must set the codes and systems themselves.
    /// </summary>
    public class DesignParametersAISC
    {
        #region Base plate - anchor control parameters

        public bool HasOppositeConnection { get; set; }

        public bool ShearedEdges { get; set; }

        public bool IsCorrosionExposed { get; set; }

        public bool HasOppositeConnectionOnWeb { get; set; }

        public bool FlexibleSupport { get; set; }

        public bool HoleDeformation { get; set; }

        public bool SnugTightBolts { get; set; }

        public bool FrameStability { get; set; }

        public bool IsColumnEnd { get; set; }

        public BasePlateDesignAxisOption BasePlateDesignAxis { get; set; }

        public bool CrackedConcrete { get; set; }

        public bool AnchorBrittleSteel { get; set; }

        public bool AnchorsWelded { get; set; }

        public bool AnchorContributionToFriction { get; set; }

        public bool AnchorsLugConsiderFriction { get; set; }

        /// <summary>
        /// Stored with no range check, and kept separate from
        /// FrictionCoefficientBetweenBasePlateAndConcrete further down.
        /// </summary>
        public double AnchorsLugFrictionValue { get; set; }

        public bool ConsiderShearLug { get; set; }

        public bool ConsiderOppositeStiffener { get; set; }

        public BasePlatePressureDistributionTypes PressureDistribution { get; set; }

        public bool ConsiderStrainCompatibility { get; set; }

        public bool SeismicProvisions { get; set; }

        public MomentFrameType FramingSystem { get; set; }

        public BracedFrameType BracingSystem { get; set; }

        #endregion

        #region Shear Tab-Specific Parameters

        public bool IsRBS { get; set; }

        public double HingeLocationDistance { get; set; }

        public double LengthBetweenSupports { get; set; }

        public double GravityPlasticHingeShear { get; set; }

        public double OppositeHingeLocationDistance { get; set; }

        public double OppositeLengthBetweenSupports { get; set; }

        public double OppositeGravityPlasticHingeShear { get; set; }

        public SeismicDesignCategory AnchorSeismicDesignCategory { get; set; }

        #endregion

        #region AISC Standard Limit States Properties

        public AISCDesignCode DesignCode { get; set; }

        public ACIDesignCode ConcreteDesignCode { get; set; }

        public ACI318_11_AnchorTensionSeismicRequirements AnchorTensionSeismicRequirements { get; set; }

        public ACI318_11_AnchorShearSeismicRequirements AnchorShearSeismicRequirements { get; set; }

        #endregion

        #region Others

        public bool HasMomentConnection { get; set; }

        public bool IncludeFrictionBetweenBasePlateAndConcrete { get; set; }

        public bool ConsiderStaggeredBoltsBraceFlangeAndWeb { get; set; }

        /// <summary>
        /// True only when SeismicProvisions is on and FramingSystem is not None; for example,
        /// SeismicProvisions true with FramingSystem None gives false.
        /// </summary>
        public bool SeismicProvisionsActiveForFrames { get { return this.SeismicProvisions && this.FramingSystem != MomentFrameType.None; } }

        /// <summary>
        /// Same rule for bracing: SeismicProvisions false gives false for any BracingSystem, and
        /// true also needs a BracedFrameType other than None.
        /// </summary>
        public bool SeismicProvisionsActiveForBraces { get { return this.SeismicProvisions && this.BracingSystem != BracedFrameType.None; } }

        #endregion 

        #region End Plate-specific design parameters 

        public bool ConsiderExternalFlangeFaceWeldOnly { get; set; }
        
        public bool ConsiderGussetsContributionInPlateDesign { get; set; }

        public bool IncludeGussetWeldInTensileForceCheck { get; set; }

        public EndPlateLimitingCase PlateLimitingCase { get; set; }

        public bool BeamBraced { get; set; }

        public BoltGroupAnalysisMethod AnalysisMethod { get; set; }

        public bool ShearResistedForAlignedElementsOnly { get; set; }

        /// <summary>
        /// A stored double with no bounds check, left at zero unless a caller sets it.
        /// </summary>
        public double PryingFactor { get; set; }

        public bool PlateStrengthDueToTransvLoad { get; set; }

        public double FrictionCoefficientBetweenBasePlateAndConcrete { get; set; }

        #endregion 
    }
}
