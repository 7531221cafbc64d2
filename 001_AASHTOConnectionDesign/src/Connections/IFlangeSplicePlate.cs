using ConnectionDesignFramework.Framework;
using Bentley.Structural.Units;
using General.Core;
using SteelFrameConnectionElements;


namespace AASHTOConnectionDesign.Connections
{
    /// <summary>
    /// Holds every design input for a bolted flange splice between a left and a right girder, plus
    /// the load table that drives the checks.
    /// </summary>
    public interface IFlangeSplicePlate : IConnection
    {
        #region General Parameters

        //  The design code

        AASHTODesignCode DesignCode { get; set; }

        //  The loads
        LoadsV2M3Ax Loads { get; }

        #endregion

        #region Design Tab

        /// <summary>
        /// Indicates whether the bolts are subject to corrosion.
        /// </summary>
        bool IsCorrosionExposed { get; set; }

        /// <summary>
        /// Indicates whether load applied to the girders is slip resistance
        /// </summary>
        bool ConsiderSlipResistance { get; set; }

        /// <summary>
        /// Indicates the limit state for slip resistance
        /// </summary>
        SlipResistanceLimitState SlipLimitState { get; set; }

        /// <summary>
        /// Indicates the minimum design strength
        /// </summary>
        double MinimumDesginStrength { get; set; }

        /// <summary>
        /// The total magnitude of stress range due to fatigue
        /// </summary>
        Quantity MaxFatigueStressRange { get; set; }

        #endregion

        #region Setup

        //  Members type being used in the factory
        SpliceMembersType SpliceMemberType { get; set; }

        //  The distance between the left beam end reaction and the gap (the splice)
        Quantity Setback { get; set; }

        //  The description reqiuired to create the connection
        SpliceGirderAlignment GirderAlignment { get; set; }

        //  The right beam section definition
        string RightBeamSection { get; set; }

        //  The right beam material definition
        string RightBeamMaterial { get; set; }

        //  The right beam top flange material definition
        string RightBeamTopFlangeMaterial { get; set; }

        //  The right beam botom flange material definition
        string RightBeamBottomFlangeMaterial { get; set; }

        //  The right beam web material definition
        string RightBeamWebMaterial { get; set; }

        //  The left beam section definition
        string LeftBeamSection { get; set; }

        //  The left beam material definition
        string LeftBeamMaterial { get; set; }

        //  The left beam top flange material definition
        string LeftBeamTopFlangeMaterial { get; set; }

        //  The left beam botom flange material definition
        string LeftBeamBottomFlangeMaterial { get; set; }

        //  The left beam web material definition
        string LeftBeamWebMaterial { get; set; }

        /// <summary>
        /// Indicates whether thers is interior plates
        /// </summary>
        bool HasInteriorPlates { get; set; }

        #endregion

        #region Applicability limits tab
        /// <summary>
        /// The hole reduction factor
        /// </summary>
        double HoleReductionFactor { get; set; }

        /// <summary>
        /// Indicates whether bolts threads are included in the shear plane
        /// </summary>
        bool IncludeThreads { get; set; }

        /// <summary>
        /// The surface condition Class for friction calculation.
        /// </summary>
        SurfaceConditionClass SurfaceCondition { get; set; }

        /// <summary>
        /// Indicates whether member is composite
        /// </summary>
        bool IsCompositeSection { get; set; }

        /// <summary>
        /// The total width of the deck concrete
        /// </summary>
        Quantity DeckConcreteWidth { get; set; }

        /// <summary>
        /// The thickness of the deck concrete
        /// </summary>
        Quantity DeckConcreteThickness { get; set; }

        /// <summary>
        /// The thickness of the haunch
        /// </summary>
        Quantity HaunchThickness { get; set; }

        /// <summary>
        /// The deck Concrete material
        /// </summary>
        string DeckConcreteMaterial { get; set; }

        /// <summary>
        /// The rebar position from the top
        /// </summary>
        Quantity DeckRebarPosition { get; set; }

        /// <summary>
        /// The Total area of rebar in compresión
        /// </summary>
        Quantity DeckRebarArea { get; set; }

        /// <summary>
        /// The rebar Material
        /// </summary>
        string DeckRebarMaterial { get; set; }

        #endregion


        #region Flange outside and inside splice plates

        /// <summary>
        /// The Bolt configuration definition.
        /// </summary>
        FlangeSpliceBoltConfiguration TopFlangeBoltConfiguration { get; set; }

        /// <summary>
        /// The Bolt configuration definition.
        /// </summary>
        FlangeSpliceBoltConfiguration BottomFlangeBoltConfiguration { get; set; }

        /// <summary>
        /// L Hybrid Factor Top
        /// </summary>
        double LHybridFactorTopFlange { get; set; }
        /// <summary>
        /// L Hybrid Factor Bottom
        /// </summary>
        double LHybridFactorBottomFlange { get; set; }

        /// <summary>
        /// L Nominal Shear Resistance
        /// </summary>
        Quantity LNominalShearResistance { get; set; }


        /// <summary>
        /// R Hybrid Factor Top
        /// </summary>
        double RHybridFactorTopFlange { get; set; }

        /// <summary>
        /// R Hybrid Factor Bottom
        /// </summary>
        double RHybridFactorBottomFlange { get; set; }

        /// <summary>
        /// R Nominal Shear Resistance
        /// </summary>
        Quantity RNominalShearResistance { get; set; }

        //Top Outside Plate
        string TopFlangeOutsidePlateMaterial { get; set; }

        /// <summary>
        /// Thickness of the plate.
        /// </summary>
        Quantity TopFlangeOutsidePlateThickness { get; set; }

        /// <summary>
        /// The type of hole dfined for top outside plate
        /// </summary>
        HoleTypes TopFlangeOutsidePlateHoleType { get; set; }

        /// <summary>
        /// Slot direction if hole type defined for top outside plate is slots.
        /// </summary>
        SlotDirection TopFlangeOutsidePlateSlotDirection { get; set; }

        //Top Inside Plate
        string TopFlangeInsidePlateMaterial { get; set; }

        /// <summary>
        /// Thickness of the plate.
        /// </summary>
        Quantity TopFlangeInsidePlateThickness { get; set; }

        /// <summary>
        /// The type of hole dfined for top inside plate
        /// </summary>
        HoleTypes TopFlangeInsidePlateHoleType { get; set; }

        /// <summary>
        /// Slot direction if hole type defined for top inside plate is slots.
        /// </summary>
        SlotDirection TopFlangeInsidePlateSlotDirection { get; set; }

        /// <summary>
        /// The dimension of the plate across vertcal axis
        /// </summary>
        Quantity TopFlangeInsidePlateWidth { get; set; }

        //Uniform Bolts

        /// <summary>
        ///  The size of bolts name
        /// </summary>
        string TopFlangeUniformBolts { get; set; }
        /// <summary>
        /// The number of bolt rows
        /// </summary>
        int TopFlangeUniformBoltNrows { get; set; }

        /// <summary>
        /// The number of bolt columns
        /// </summary>
        int TopFlangeUniformBoltNcols { get; set; }

        /// <summary>
        /// The longitudinal spacing of the bolts
        /// </summary>
        Quantity TopFlangeUniformBoltsLongitudinalSpacing { get; set; }

        /// <summary>
        /// The transversal spacing of the bolts
        /// </summary>
        Quantity TopFlangeUniformBoltsTransversalSpacing { get; set; }

        /// <summary>
        /// The longitudinal edge distance of the bolts
        /// </summary>
        Quantity TopFlangeUniformBoltsLongitudinalEdgeDistance { get; set; }

        /// <summary>
        /// The transversal edge distance of the bolts
        /// </summary>
        Quantity TopFlangeUniformBoltsTransversalEdgeDistance { get; set; }

        /// <summary>
        /// The transverse crossover distance
        /// </summary>
        Quantity TopFlangeUniformBoltsTransverseCrossoverDistance { get; set; }


        //Staggered Bolts

        /// <summary>
        ///  The material of the bolts name
        /// </summary>
        string TopFlangeStaggeredBolts { get; set; }
        /// <summary>
        /// The number of bolt rows
        /// </summary>
        int TopFlangeStaggeredBoltNrows { get; set; }

        /// <summary>
        /// The number of bolt columns
        /// </summary>
        int TopFlangeStaggeredBoltNcols { get; set; }

        /// <summary>
        /// The longitudinal spacing of the bolts
        /// </summary>
        Quantity TopFlangeStaggeredBoltsLongitudinalSpacing { get; set; }

        /// <summary>
        /// The transversal spacing of the bolts
        /// </summary>
        Quantity TopFlangeStaggeredBoltsTransversalSpacing { get; set; }

        /// <summary>
        /// The longitudinal edge distance of the bolts
        /// </summary>
        Quantity TopFlangeStaggeredBoltsLongitudinalEdgeDistance { get; set; }

        /// <summary>
        /// The transversal edge distance of the bolts
        /// </summary>
        Quantity TopFlangeStaggeredBoltsTransversalEdgeDistance { get; set; }

        /// <summary>
        /// The transverse crossover distance
        /// </summary>
        Quantity TopFlangeStaggeredBoltsTransverseCrossoverDistance { get; set; }

        #endregion

        #region Bottom flange splice plates inside and outside

        //Bottom Outside Plate
        string BottomFlangeOutsidePlateMaterial { get; set; }

        /// <summary>
        /// Thickness of the plate.
        /// </summary>
        Quantity BottomFlangeOutsidePlateThickness { get; set; }

        /// <summary>
        /// The type of hole dfined for bottom outside plate
        /// </summary>
        HoleTypes BottomFlangeOutsidePlateHoleType { get; set; }

        /// <summary>
        /// Slot direction if hole type defined for bottom outside plate is slots.
        /// </summary>
        SlotDirection BottomFlangeOutsidePlateSlotDirection { get; set; }

        //Bottom Inside Plate
        string BottomInsideFlangePlateMaterial { get; set; }

        /// <summary>
        /// Thickness of the plate.
        /// </summary>
        Quantity BottomFlangeInsidePlateThickness { get; set; }

        /// <summary>
        /// The type of hole definedfor bottom inside plate
        /// </summary>
        HoleTypes BottomFlangeInsidePlateHoleType { get; set; }

        /// <summary>
        /// Slot direction if hole type defined for botttom inside plate is slots.
        /// </summary>
        SlotDirection BottomFlangeInsidePlateSlotDirection { get; set; }

        /// <summary>
        /// The dimension of the plate across vertcal axis
        /// </summary>
        Quantity BottomFlangeInsidePlateWidth { get; set; }

        //Uniform Bolts

        /// <summary>
        ///  The size of bolts name
        /// </summary>
        string BottomFlangeUniformBolts { get; set; }
        /// <summary>
        /// The number of bolt rows
        /// </summary>
        int BottomFlangeUniformBoltNrows { get; set; }

        /// <summary>
        /// The number of bolt columns
        /// </summary>
        int BottomFlangeUniformBoltNcols { get; set; }

        /// <summary>
        /// The longitudinal spacing of the bolts
        /// </summary>
        Quantity BottomFlangeUniformBoltsLongitudinalSpacing { get; set; }

        /// <summary>
        /// The transversal spacing of the bolts
        /// </summary>
        Quantity BottomFlangeUniformBoltsTransversalSpacing { get; set; }

        /// <summary>
        /// The longitudinal edge distance of the bolts
        /// </summary>
        Quantity BottomFlangeUniformBoltsLongitudinalEdgeDistance { get; set; }

        /// <summary>
        /// The transversal edge distance of the bolts
        /// </summary>
        Quantity BottomFlangeUniformBoltsTransversalEdgeDistance { get; set; }

        /// <summary>
        /// The transverse crossover distance
        /// </summary>
        Quantity BottomFlangeUniformBoltsTransverseCrossoverDistance { get; set; }


        //Staggered Bolts

        /// <summary>
        ///  The material of the bolts name
        /// </summary>
        string BottomFlangeStaggeredBolts { get; set; }
        /// <summary>
        /// The number of bolt rows
        /// </summary>
        int BottomFlangeStaggeredBoltNrows { get; set; }

        /// <summary>
        /// The number of bolt columns
        /// </summary>
        int BottomFlangeStaggeredBoltNcols { get; set; }

        /// <summary>
        /// The longitudinal spacing of the bolts
        /// </summary>
        Quantity BottomFlangeStaggeredBoltsLongitudinalSpacing { get; set; }

        /// <summary>
        /// The transversal spacing of the bolts
        /// </summary>
        Quantity BottomFlangeStaggeredBoltsTransversalSpacing { get; set; }

        /// <summary>
        /// The longitudinal edge distance of the bolts
        /// </summary>
        Quantity BottomFlangeStaggeredBoltsLongitudinalEdgeDistance { get; set; }

        /// <summary>
        /// The transversal edge distance of the bolts
        /// </summary>
        Quantity BottomFlangeStaggeredBoltsTransversalEdgeDistance { get; set; }

        /// <summary>
        /// The transverse crossover distance
        /// </summary>
        Quantity BottomFlangeStaggeredBoltsTransverseCrossoverDistance { get; set; }

        /// <summary>
        /// The longitudinal distance of the splice bolts to the end of the member
        /// </summary>
        Quantity TopFlangeBoltLongitudinalDistanceToMemberEnd { get; set; }
        /// <summary>
        /// The longitudinal distance of the splice bolts to the end of the member
        /// </summary>
        Quantity BottomFlangeBoltLongitudinalDistanceToMemberEnd { get; set; }

        /// <summary>
        /// The type of hole defined for the beam top flange (where the plate is being welded for Girder splices)
        /// </summary>
        HoleTypes BeamTopFlangeBoltHoleType { get; set; }

        /// <summary>
        /// Slot direction or direction of the short axis of the ellipse if hole type is defined for the beam top flange 
        /// (where the plate is being welded for Girder splices)
        /// </summary>
        SlotDirection BeamTopFlangeBoltSlotDirection { get; set; }

        /// <summary>
        /// The type of hole defined for the beam bottom flange (where the plate is being welded for Girder splices)
        /// </summary>
        HoleTypes BeamBottomFlangeBoltHoleType { get; set; }

        /// <summary>
        /// Slot direction or direction of the short axis of the ellipse if hole type is defined for the beam bottom flange 
        /// (where the plate is being welded for Girder splices)
        /// </summary>
        SlotDirection BeamBottomFlangeBoltSlotDirection { get; set; }

        #endregion


        #region Box Girder

        /// <summary>
        /// When set, the tub properties below describe both girders in place of the section and
        /// material names given in the setup.
        /// </summary>
        bool IsTubGirder { get; set; }

        /// <summary>
        /// Yield strength of the left tub's top flange; each tub flange and web on each side
        /// carries its own Fy, Fu and E, so the two girders may differ.
        /// </summary>
        Quantity LeftBeamTubTopFy { get; set; }

        Quantity LeftBeamTubBottomFy { get; set; }

        Quantity LeftBeamTubWebFy { get; set; }

        Quantity RightBeamTubTopFy { get; set; }

        Quantity RightBeamTubBottomFy { get; set; }

        Quantity RightBeamTubWebFy { get; set; }

        Quantity LeftBeamTubTopFu { get; set; }

        Quantity LeftBeamTubBottomFu { get; set; }

        Quantity LeftBeamTubWebFu { get; set; }

        Quantity RightBeamTubTopFu { get; set; }

        Quantity RightBeamTubBottomFu { get; set; }

        Quantity RightBeamTubWebFu { get; set; }

        Quantity LeftBeamTubTopE { get; set; }

        Quantity LeftBeamTubBottomE { get; set; }

        Quantity LeftBeamTubWebE { get; set; }

        Quantity RightBeamTubTopE { get; set; }

        Quantity RightBeamTubBottomE { get; set; }

        Quantity RightBeamTubWebE { get; set; }

        /// <summary>
        /// Section geometry of each tub is given member by member, the same way for the left and
        /// the right girder.
        /// </summary>
        Quantity LeftBeamTubBottomFlangeWidth { get; set; }

        Quantity RightBeamTubBottomFlangeWidth { get; set; }

        Quantity LeftBeamTubBottomFlangeThickness { get; set; }

        Quantity RightBeamTubBottomFlangeThickness { get; set; }

        Quantity LeftBeamTubWebHeight { get; set; }

        Quantity RightBeamTubWebHeight { get; set; }

        Quantity LeftBeamTubWebThickness { get; set; }

        Quantity RightBeamTubWebThickness { get; set; }

        /// <summary>
        /// Top and bottom offsets of each web, which locate the web ends relative to the flanges.
        /// </summary>
        Quantity LeftBeamTubWebTopOffset { get; set; }

        Quantity RightBeamTubWebTopOffset { get; set; }

        Quantity LeftBeamTubWebBottomOffset { get; set; }

        Quantity RightBeamTubWebBottomOffset { get; set; }

        Quantity LeftBeamTubTopFlangeWidth { get; set; }

        Quantity RightBeamTubTopFlangeWidth { get; set; }

        Quantity LeftBeamTubTopFlangeThickness { get; set; }

        Quantity RightBeamTubTopFlangeThickness { get; set; }

        Quantity LeftBeamTubTopFlangeWebOffset { get; set; }

        Quantity RightBeamTubTopFlangeWebOffset { get; set; }

        /// <summary>
        /// Spacing of the top lateral bracing on the tub; it goes with the distance between webs
        /// and the bracing area that follow.
        /// </summary>
        Quantity LeftBeamTubTopLateralBracingSpacing { get; set; }

        Quantity RightBeamTubTopLateralBracingSpacing { get; set; }

        Quantity LeftBeamTubTopDistanceBetweenWebs { get; set; }

        Quantity RightBeamTubTopDistanceBetweenWebs { get; set; }

        Quantity LeftBeamTubAreaTopLateralBracing { get; set; }

        Quantity RightBeamTubAreaTopLateralBracing { get; set; }

        /// <summary>
        /// Vertical angle of the tub web, stored as a plain double rather than a Quantity, so no
        /// unit conversion applies to it.
        /// </summary>
        double LeftBeamTetaVertAngleWebTub { get; set; }

        double RightBeamTetaVertAngleWebTub { get; set; }

        #endregion
    }
}
