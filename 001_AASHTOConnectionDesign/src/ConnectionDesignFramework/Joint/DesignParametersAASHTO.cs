/*
 * A plain settable property bag with no logic or validation: each property holds whatever was last
 * assigned. An unset property reads as the C# default, which is 0 for doubles, false for bools,
 * null for Material and Bolt, and the zero member for each enum. Left and right values are
 * separate properties, and nothing here keeps them in step.
 */
using AASHTOConnectionDesign;
using ConnectionDesignFramework.Database;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// Design parameters for AASHTO splice design: the connection copies its code options, the
    /// beam part materials, the deck and tub girder data and the bolt layouts here before a
    /// design, and the design code and member design infos read them back.
    /// </summary>
    public class DesignParametersAASHTO
    {
        /// <summary>
        /// These code options are stored exactly as assigned. If never set, the enums such as
        /// SlipLimitState and SpliceMemberType hold their zero member, and doubles such as
        /// MinimumDesginStrength and MaxFatigueStressRange hold 0.
        /// </summary>
        public AASHTODesignCode DesignCode { get; set; }
        public bool IsCorrosionExposed { get; set; }
        public bool ConsiderSlipResistance { get; set; }
        public SlipResistanceLimitState SlipLimitState { get; set; }
        public double MinimumDesginStrength { get; set; }
        public double MaxFatigueStressRange { get; set; }
        public SpliceMembersType SpliceMemberType { get; set; }
        /// <summary>
        /// WebSplicePlateDesignerBuilder passes these part materials to each side's web
        /// MemberDesignInfo. A material left null here therefore reaches that object as null.
        /// </summary>
        public Material RightBeamTopFlangeMaterial { get; set; }
        public Material RightBeamBottomFlangeMaterial { get; set; }
        public Material RightBeamWebMaterial { get; set; }
        public Material LeftBeamTopFlangeMaterial { get; set; }
        public Material LeftBeamBottomFlangeMaterial { get; set; }
        public Material LeftBeamWebMaterial { get; set; }
        public double HoleReductionFactor { get; set; }
        public bool IncludeThreads { get; set; }
        public SurfaceConditionClass SurfaceCondition { get; set; }
        /// <summary>
        /// These deck slab values are independent of each other. The doubles default to 0, and
        /// DeckConcreteMaterial and DeckRebarMaterial default to null when not assigned.
        /// </summary>
        public bool IsCompositeSection { get; set; }
        public double DeckConcreteWidth { get; set; }
        public double DeckConcreteThickness { get; set; }
        public double HaunchThickness { get; set; }
        public Material DeckConcreteMaterial { get; set; }
        public double DeckRebarPosition { get; set; }
        public double DeckRebarArea { get; set; }
        public Material DeckRebarMaterial { get; set; }
        /// <summary>
        /// These are per-side values carrying L and R prefixes. They are set independently, just
        /// like the Left/Right pairs elsewhere in the class.
        /// </summary>
        public double LHybridFactorTopFlange { get; set; }
        public double LHybridFactorBottomFlange { get; set; }
        public double LNominalShearResistance { get; set; }
        public double RHybridFactorTopFlange { get; set; }
        public double RHybridFactorBottomFlange { get; set; }
        public double RNominalShearResistance { get; set; }
        /// <summary>
        /// IsTubGirder is followed by the Tub* group, which holds per-side Fy, Fu and E for the
        /// top, bottom and web parts plus the tub geometry. Nothing in this class ties those values
        /// to the flag, so they keep whatever was assigned whether it is true or false.
        /// </summary>
        public bool IsTubGirder { get; set; }
        public double LeftBeamTubTopFy { get; set; }
        public double LeftBeamTubBottomFy { get; set; }
        public double LeftBeamTubWebFy { get; set; }
        public double RightBeamTubTopFy { get; set; }
        public double RightBeamTubBottomFy { get; set; }
        public double RightBeamTubWebFy { get; set; }
        public double LeftBeamTubTopFu { get; set; }
        public double LeftBeamTubBottomFu { get; set; }
        public double LeftBeamTubWebFu { get; set; }
        public double RightBeamTubTopFu { get; set; }
        public double RightBeamTubBottomFu { get; set; }
        public double RightBeamTubWebFu { get; set; }
        public double LeftBeamTubTopE { get; set; }
        public double LeftBeamTubBottomE { get; set; }
        public double LeftBeamTubWebE { get; set; }
        public double RightBeamTubTopE { get; set; }
        public double RightBeamTubBottomE { get; set; }
        public double RightBeamTubWebE { get; set; }
        public double LeftBeamTubBottomFlangeWidth { get; set; }
        public double RightBeamTubBottomFlangeWidth { get; set; }
        public double LeftBeamTubBottomFlangeThickness { get; set; }
        public double RightBeamTubBottomFlangeThickness { get; set; }
        public double LeftBeamTubWebHeight { get; set; }
        public double RightBeamTubWebHeight { get; set; }
        public double LeftBeamTubWebThickness { get; set; }
        public double RightBeamTubWebThickness { get; set; }
        public double LeftBeamTubWebTopOffset { get; set; }
        public double RightBeamTubWebTopOffset { get; set; }
        public double LeftBeamTubWebBottomOffset { get; set; }
        public double RightBeamTubWebBottomOffset { get; set; }
        public double LeftBeamTubTopFlangeWidth { get; set; }
        public double RightBeamTubTopFlangeWidth { get; set; }
        public double LeftBeamTubTopFlangeThickness { get; set; }
        public double RightBeamTubTopFlangeThickness { get; set; }
        public double LeftBeamTubTopFlangeWebOffset { get; set; }
        public double RightBeamTubTopFlangeWebOffset { get; set; }
        public double LeftBeamTubTopLateralBracingSpacing { get; set; }
        public double RightBeamTubTopLateralBracingSpacing { get; set; }
        public double LeftBeamTubTopDistanceBetweenWebs { get; set; }
        public double RightBeamTubTopDistanceBetweenWebs { get; set; }
        public double LeftBeamTubAreaTopLateralBracing { get; set; }
        public double RightBeamTubAreaTopLateralBracing { get; set; }
        public double LeftBeamTetaVertAngleWebTub { get; set; }
        public double RightBeamTetaVertAngleWebTub { get; set; }
        public bool HasOppositeConnection { get; set; }
        public double MinTopClearance { get; set; }
        public double MinBottomClearance { get; set; }
        /// <summary>
        /// Each flange has its own uniform bolt layout: a Bolt plus row and column counts. The Bolt
        /// stays null and the counts stay 0 until assigned.
        /// </summary>
        public Bolt TopFlangeUniformBolts { get; set; }
        public int TopFlangeUniformBoltNrows { get; set; }
        public int TopFlangeUniformBoltNcolumns { get; set; }
        public bool TopFlangePlateConsiderInterior { get; set; }
        public Bolt BottomFlangeUniformBolts { get; set; }
        public int BottomFlangeUniformBoltNrows { get; set; }
        public int BottomFlangeUniformBoltNcolumns { get; set; }
        public bool BottomFlangePlateConsiderInterior { get; set; }
        /// <summary>
        /// Only a left-side value exists for this limit; this class declares no right-side
        /// counterpart.
        /// </summary>
        public double LeftPlateBeamSpaVMax { get; set; }
    }
}
