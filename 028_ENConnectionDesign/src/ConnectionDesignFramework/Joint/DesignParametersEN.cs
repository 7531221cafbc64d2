/*
 * Holds the settings that an EN1993 connection design reads: flags, lengths, forces and method
 * choices, all as settable properties with no logic or validation. The only object it creates is
 * the national annex parameter set, built once with each instance. Every other value starts at the
 * C# default unless a caller assigns it.
 */
namespace ConnectionDesignFramework.Joint
{
    using ConnectionDesignFramework.Joint;
    using SteelFrameConnectionElements;
    using ENConnectionDesign;

    /// <summary>
    /// Design parameters for EN1993 connection design
    /// </summary>
    public class DesignParametersEN
    {
        // National annex parameters
        private readonly NationalAnnexParameters m_nationalAnnexParameters = new NationalAnnexParameters();
        /// <summary>
        /// Getter only, so this always returns the annex object made with this instance and the
        /// reference can't be swapped, though callers see it only through the interface.
        /// </summary>
        public INationalAnnexParameters NationalAnnexParameters
        {
            get { return this.m_nationalAnnexParameters; }
        }

        public bool BiaxialDesignProcedure
        {
            get;
            set;
        }

        public bool HasOppositeConnection { get; set; } = false;

        public bool SplittingFailure
        {
            get;
            set;
        }

        public BoltGroupAnalysisMethod AnalysisMethod
        {
            get;
            set;
        }

        public bool IncludeWindProvisions { get; set; } = false;

        /// <summary>
        /// No initializer, so the prying factor is 0 until a caller assigns one.
        /// </summary>
        public double PryingFactor
        {
            get;
            set;
        }

        public bool IsCorrosionExposed { get; set; } = false;
        public bool HasOppositeConnectionOnWeb { get; set; } = false;
        public bool IsColumnEnd { get; set; } = false;
        public bool ConsiderStrutAction { get; set; } = false;
        /// <summary>
        /// Both member lengths start at 0, so a value that is never set reads as zero rather than
        /// as missing.
        /// </summary>
        public double MemberLength1 { get; set; } = 0;
        public double MemberLength2 { get; set; } = 0;
        /// <summary>
        /// Like the prying factor, this starts at 0 with no initializer.
        /// </summary>
        public double EffectiveLengthFactor { get; set; }
        public bool ConsiderStructuralIntegrity { get; set; } = false;
        public double TieForce { get; set; } = 0;
        public bool HasCLTRestraint { get; set; } = false;
        public double OppositeShearConnectionLength { get; set; } = 0;
        public bool ShearPlanePassesThroughBoltThreads { get; set; } = false;
        public bool AssumePryingForces { get; set; } = false;
        /// <summary>
        /// The enum-typed options here and below have no initializer, so each starts at its enum's
        /// zero value until set.
        /// </summary>
        public ENConnectionDesign.PryingMethod PryingActionMethod { get; set; }
        public ENConnectionDesign.ElasticBucklingMomentMethod McrCalculationMethod { get; set; }
        /// <summary>
        /// Kc starts at 0 until assigned.
        /// </summary>
        public double BendingCorrectionFactorKc { get; set; }
        public bool ConsiderSlipResistance { get; set; } = false;
        public ENConnectionDesign.SlipResistanceLimitState SlipLimitState { get; set; }
        public BasePlateDesignAxisOption BasePlateDesignAxis { get; set; }
        public BasePlatePressureDistributionTypes PressureDistribution { get; set; }
        public bool ConsiderStrainCompatibility { get; set; } = false;
        public bool CrackedConcrete { get; set; } = false;
        public bool AnchorBrittleSteel { get; set; } = false;
        public bool AnchorsWelded { get; set; } = false;
        public ShearKeyType ShearKeyType { get; set; }
        public double FactoredAxialDueToPermanentLoads { get; set; } = 0;
        public double VerticalPermanentAndVariableLoadReaction { get; set; } = 0;
        public bool ShearReinforcementSurface { get; set; } = false;
        public bool LeverArm { get; set; } = false;
        public double FreeCover { get; set; } = 0;
        public bool ShearResistedForAlignedElementsOnly { get; set; } = false;
    }
}
