/*
 * Holds a flat set of connection design inputs as auto-properties with no logic, validation or
 * derived values of its own, so callers read and write each value directly. Every property has a
 * public getter, but some setters are internal, so code outside this assembly can read every value
 * yet assign only the public ones.
 */
using NZSConnectionDesign;
using SteelFrameConnectionElements;

namespace ConnectionDesignFramework.Joint
{
    public class DesignParametersNZS
    {
        public ElementEdgeType EdgeType { get; set; }
        public bool HasOppositeConnectionOnWeb { get; set; }
        public bool IsColumnEnd { get; set; }
        public bool SeismicProvisions { get; set; }
        /// <summary>
        /// No check relates this to MemberLength2 or fixes a unit; a new instance holds 0 here, as
        /// in every double property.
        /// </summary>
        public double MemberLength1 { get; set; }
        public NZSDesignCode DesignCode { get; set; }
        public double OppositeShearConnectionLength { get; set; }
        public bool HasOppositeConnection { get; set; }
        public bool ThreadsIncludedInShearPlane { get; set; }
        public bool IsCorrosionExposed { get; set; }
        public WeldingCategory WeldCategory { get; set; }
        public double FrictionCoefficient { get; set; }
        public bool ConsiderSlipResistance { get; set; }
        public double LengthBetweenSupports { get; set; }
        public double GravityDesignShear { get; set; }
        /// <summary>
        /// Because of the internal setter, outside code sees this and the other internal-set
        /// properties at their defaults (false, 0 or the enum's zero value) unless code in this
        /// assembly assigns them.
        /// </summary>
        public bool ConsiderFriction { get; internal set; }
        public bool ConsiderStrainCompatibility { get; internal set; }
        public bool CheckRecommendedLimits { get; set; }
        public BasePlateDesignAxisOption BasePlateDesignAxis { get; internal set; }
        public BasePlatePressureDistributionTypes PressureDistribution { get; internal set; }
        public bool BasePlateFixed { get; internal set; }
        public bool FrictionAtBasePlateAndConcrete { get; internal set; }
        public bool BasePlateFullContact { get; internal set; }
        public ShearKeyType ShearKeyType { get; internal set; }
        /// <summary>
        /// Nothing here limits this factor to a range, and it stays 0 until assembly code sets it.
        /// </summary>
        public double BoltPryingReductionFactor { get; internal set; }
        public bool AllAnchorsEffectiveInShear { get; internal set; }
        public double CalculatedTotalLoadOnBeam { get; set; }
        public MemberCategory BeamCategoryType { get; internal set; }
        public PryingMethod PryingActionMethod { get; internal set; }
        public bool AssumePryingForces { get; internal set; }
        public bool ShearPlanePassesThroughBoltThreads { get; set; }
        public RequirementsForEarthquakeEffects AnchorRequirementsForEarthquakeEffects { get; set; }
        public bool CrackedConcrete { get; set; }
        public bool AnchorsWelded { get; set; }
        public bool AssociatedStructuralSystem { get; set; }
        public double DesignGravityAxial { get; set; }
        public double MemberLength2 { get; set; }
        public bool MinimumDesignActions { get; set; }
        public bool ShearResistedForAlignedElementsOnly { get; internal set; }
        public BoltGroupAnalysisMethod AnalysisMethod { get; set; }
        /// <summary>
        /// Unlike BoltPryingReductionFactor, this factor has a public setter, and it is equally
        /// unchecked.
        /// </summary>
        public double PryingFactor { get; set; }
        /// <summary>
        /// These two flags are independent, so both or neither may be true.
        /// </summary>
        public bool MomentConnectionExist { get; set; }
        public bool ShearConnectionExist { get; set; }
    }
}
