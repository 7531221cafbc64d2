/*
 * Plain settable values with no logic of their own: enums, flags and numbers that carry a
 * connection's inputs into its design in one object. Nothing here checks ranges or ties one value
 * to another, so whatever a connection writes is passed on as it is.
 */
using ASConnectionDesign;
using SteelFrameConnectionElements;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// The AS 4100 design settings that a connection hands to its design: the connections fill
    /// them from their own variables and the builders and DesignCodeAS read them.
    /// </summary>
    public class DesignParametersAS
    {
        public ASDesignCode DesignCode { get; set; }
        public ElementEdgeType EdgeType { get; set; }
        public bool IsCorrosionExposed { get; set; }
        public bool ThreadsIncludedInShearPlane { get; set; }
        public WeldingCategory WeldCategory { get; set; }
        public bool IsColumnEnd { get; set; }
        public bool HasOppositeConnection { get; set; }
        public bool HasOppositeConnectionOnWeb { get; set; }
        public double OppositeShearConnectionLength { get; set; }
        public double MemberLength1 { get; set; }
        public bool CheckRecommendedLimits { get; set; }
        public bool ConsiderSlipResistance { get; set; }
        public double FrictionCoefficient { get; set; }
        public bool MomentConnectionExist { get; set; }
        public bool ShearConnectionExist { get; set; }
        public BoltGroupAnalysisMethod AnalysisMethod { get; set; }
        public double PryingFactor { get; set; }
        /// <summary>
        /// From here on the setters are internal, so only code in the same assembly can write these
        /// values, while any caller can read them.
        /// </summary>
        public bool ConsiderStrainCompatibility { get; internal set; }
        public BasePlateDesignAxisOption BasePlateDesignAxis { get; internal set; }
        public BasePlatePressureDistributionTypes PressureDistribution { get; internal set; }
        public bool BasePlateFixed { get; internal set; }
        public bool FrictionAtBasePlateAndConcrete { get; internal set; }
        public bool BasePlateFullContact { get; internal set; }
        public ShearKeyType ShearKeyType { get; internal set; }
        public double BoltPryingReductionFactor { get; internal set; }
        public bool AllAnchorsEffectiveInShear { get; internal set; }
        public bool ShearResistedForAlignedElementsOnly { get; set; }
        /// <summary>
        /// These six start at false or zero explicitly, the same values the other properties get by
        /// default.
        /// </summary>
        public bool CrackedConcrete { get; set; } = false;
        public bool AnchorBrittleSteel { get; set; } = false;
        public bool AnchorsWelded { get; set; } = false;
        public bool ShearReinforcementSurface { get; set; } = false;
        public bool LeverArm { get; set; } = false;
        public double FreeCover { get; set; } = 0;
        public bool SplittingFailure { get; set; }
    }
}
