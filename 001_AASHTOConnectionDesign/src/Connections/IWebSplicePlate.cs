using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;

namespace AASHTOConnectionDesign.Connections
{
    /// <inheritdoc cref="IConnection" />
    public interface IWebSplicePlate : IConnection
    {
        /// <summary>
        /// Design Code
        /// </summary>
        AASHTODesignCode DesignCode { get; set; }

        /// <summary>
        /// Applied Loads
        /// </summary>
        LoadsV2M3Ax Loads { get; }


        /// <summary>
        /// Whether the connection is exposed to corrosion
        /// </summary>
        bool IsCorrosionExposed { get; set; }

        /// <summary>
        /// Whether the slip resistance is considered
        /// </summary>
        bool ConsiderSlipResistance { get; set; }

        /// <summary>
        /// Customizable Limit States for resistance factors
        /// </summary>
        SlipResistanceLimitState SlipLimitState { get; set; }

        /// <summary>
        /// Minimum Yield Strength used for calculations
        /// </summary>
        double MinimumDesginStrength { get; set; }

        /// <summary>
        /// Maximum Fatigue in tension plus 1/2 of the maximum compressive stress range
        /// </summary>
        Quantity MaxFatigueStressRange { get; set; }

        /// <summary>
        /// Type of Members to Design to either Steel or Composite.
        /// </summary>
        SpliceMembersType SpliceMemberType { get; set; }

        /// <summary>
        /// Member Loc
        /// </summary>
        bool CenteredMembers { get; set; }

        /// <summary>
        /// Not centered
        /// </summary>
        Quantity Setback { get; set; }

        /// <summary>
        /// Left member size
        /// </summary>
        string LMemberSection { get; set; }

        /// <summary>
        /// Left Beam - Steel Grade
        /// </summary>
        string LeftBeamMaterial { get; set; }

        /// <summary>
        /// Left Beam Top Flange - Steel Grade
        /// </summary>
        string LeftBeamTopFlangeMaterial { get; set; }

        /// <summary>
        /// Left Beam Bottom Flange - Steel Grade
        /// </summary>
        string LeftBeamBottomFlangeMaterial { get; set; }

        /// <summary>
        /// Left Beam Web - Steel Grade
        /// </summary>
        string LeftBeamWebMaterial { get; set; }

        /// <summary>
        /// Right member size
        /// </summary>
        string RMemberSection { get; set; }

        /// <summary>
        /// Right Beam - Steel Grade
        /// </summary>
        string RightBeamMaterial { get; set; }

        /// <summary>
        /// Right Beam Top Flange - Steel Grade
        /// </summary>
        string RightBeamTopFlangeMaterial { get; set; }

        /// <summary>
        /// Right Beam Bottom Flange - Steel Grade
        /// </summary>
        string RightBeamBottomFlangeMaterial { get; set; }

        /// <summary>
        /// Right Beam Web - Steel Grade
        /// </summary>
        string RightBeamWebMaterial { get; set; }

        /// <summary>
        /// Splice Plate Thickness Tp
        /// </summary>
        Quantity PlateTp { get; set; }

        /// <summary>
        /// Splice plate material
        /// </summary>
        string LPlateMaterial { get; set; }

        /// <summary>
        /// Number of splice plates symmetrical to the left or the right.
        /// </summary>
        bool SymmetricalConnection { get; set; }

        /// <summary>
        /// Number of Splice plates. Interior flange only has NP - 1.
        /// </summary>
        bool PlateNp { get; set; }

        /// <summary>
        /// Connection Position
        /// </summary>
        ConnectionPosition PosC { get; set; }

        /// <summary>
        /// Distance from top flange wall or top concrete edge input by user.
        /// </summary>
        Quantity DistTopEdge { get; set; }

        /// <summary>
        /// Impose a minimum top clearance.
        /// </summary>
        Quantity MinTopClearance { get; set; }

        /// <summary>
        /// Impose a minimum Bottom clearance.
        /// </summary>
        Quantity MinBottomClearance { get; set; }

        /// <summary>
        /// Hole reduction factor not including threads calculated outside of the section.
        /// </summary>
        double HoleReductionFactor { get; set; }

        /// <summary>
        /// Include threads in area calculation
        /// </summary>
        bool IncludeThreads { get; set; }

        /// <summary>
        /// Surface Condition
        /// </summary>
        SurfaceConditionClass SurfaceCondition { get; set; }

        /// <summary>
        /// Composite Section
        /// </summary>
        bool IsCompositeSection { get; set; }

        /// <summary>
        /// Concrete Deck Width
        /// </summary>
        Quantity DeckConcreteWidth { get; set; }

        /// <summary>
        /// Concrete Deck Thickness
        /// </summary>
        Quantity DeckConcreteThickness { get; set; }

        /// <summary>
        /// Haunch Thickness
        /// </summary>
        Quantity HaunchThickness { get; set; }

        /// <summary>
        /// Deck Concrete Material Properties
        /// </summary>
        string DeckConcreteMaterial { get; set; }

        /// <summary>
        /// Rebar position within the deck slab.
        /// </summary>
        Quantity DeckRebarPosition { get; set; }

        /// <summary>
        /// Effective area of the rebar continuous on both sides of the girder.
        /// </summary>
        Quantity DeckRebarArea { get; set; }

        /// <summary>
        /// Matelarial properties of the rebar.
        /// </summary>
        string DeckRebarMaterial { get; set; }

        /// <summary>
        /// Top Flange Bolt Size
        /// </summary>
        string TopFlangeUniformBolts { get; set; }

        /// <summary>
        /// Top Flange number of rows of bolts
        /// </summary>
        int TopFlangeUniformBoltNrows { get; set; }

        /// <summary>
        /// Top Flange number of columns of bolts
        /// </summary>
        int TopFlangeUniformBoltNcolumns { get; set; }

        /// <summary>
        /// Consider Interior or Exterior plates for calculating Specific Splice Resistance
        /// </summary>
        bool TopFlangePlateConsiderInterior { get; set; }

        /// <summary>
        /// Bottom Flange Bolt Size
        /// </summary>
        string BottomFlangeUniformBolts { get; set; }

        /// <summary>
        /// Bottom Flange number of rows of bolts
        /// </summary>
        int BottomFlangeUniformBoltNrows { get; set; }

        /// <summary>
        /// Bottom Flange number of columns of bolts
        /// </summary>
        int BottomFlangeUniformBoltNcolumns { get; set; }

        /// <summary>
        /// Consider Interior or Exterior plates for calculating Specific Splice Resistance
        /// </summary>
        bool BottomFlangePlateConsiderInterior { get; set; }

        /// <summary>
        /// Bolt size L member flange
        /// </summary>
        string LMemberPlateBoltsBolt { get; set; }

        /// <summary>
        /// Number of Columns L member flange
        /// </summary>
        int LMemberPlateBoltsNcol { get; set; }

        /// <summary>
        /// Number of rows L member flange
        /// </summary>
        int LMemberPlateBoltsNrow { get; set; }

        /// <summary>
        /// Horizontal spacing L member flange
        /// </summary>
        Quantity LMemberPlateBoltsSpaH { get; set; }

        /// <summary>
        /// Vertical spacing L member flange
        /// </summary>
        Quantity LMemberPlateBoltsSpaV { get; set; }

        /// <summary>
        /// Max Vertical spacing (Top down) L member flange
        /// </summary>
        Quantity LMemberPlateBoltsSpaVMax { get; set; }

        /// <summary>
        /// Vertical perpendicular edge distance in the left plate.
        /// </summary>
        Quantity LPlateLev { get; set; }

        /// <summary>
        /// Horizontal parallel edge distance in the left plate.
        /// </summary>
        Quantity LPlateLeh { get; set; }

        /// <summary>
        /// Hole type L member flange
        /// </summary>
        HoleTypes LMemberPlateBoltsBoltHT { get; set; }

        /// <summary>
        /// Slot direction L member flange
        /// </summary>
        SlotDirection LMemberPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// Hole type L plate flange
        /// </summary>
        HoleTypes LPlateBoltsBoltHT { get; set; }

        /// <summary>
        /// Slot direction L plate flange
        /// </summary>
        SlotDirection LPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// First point of applied force to center of rotation p.2-73
        /// </summary>
        Quantity efL { get; set; }

        /// <summary>
        /// Plate Width
        /// </summary>
        Quantity LPlateB { get; set; }

        /// <summary>
        /// Hybrid Factor Top Flange
        /// </summary>
        double LHybridFactorTopFlange { get; set; }

        /// <summary>
        /// Hybrid Factor Bottom Flange
        /// </summary>
        double LHybridFactorBottomFlange { get; set; }

        /// <summary>
        /// Shear Strength Kv
        /// </summary>
        Quantity LNominalShearResistance { get; set; }

        /// <summary>
        /// Bolt size R plate flange
        /// </summary>
        string RMemberPlateBoltsBolt { get; set; }

        /// <summary>
        /// Number of Columns R plate flange
        /// </summary>
        int RMemberPlateBoltsNcol { get; set; }

        /// <summary>
        /// Number of rows R plate flange
        /// </summary>
        int RMemberPlateBoltsNrow { get; set; }

        /// <summary>
        /// Horizontal spacing R member flange.
        /// </summary>
        Quantity RMemberPlateBoltsSpaH { get; set; }

        /// <summary>
        /// Vertical spacing R member flange.
        /// </summary>
        Quantity RMemberPlateBoltsSpaV { get; set; }

        /// <summary>
        /// Vertical perpendicular edge distance in the taget plates.
        /// </summary>
        Quantity RPlateLev { get; set; }

        /// <summary>
        /// Horizontal parallel edge distance in the taget plates.
        /// </summary>
        Quantity RPlateLeh { get; set; }

        /// <summary>
        /// Hole type R plate flange
        /// </summary>
        HoleTypes RMemberPlateBoltsBoltHT { get; set; }

        /// <summary>
        /// Slot direction R plate flange
        /// </summary>
        SlotDirection RMemberPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// Hole type R plate flange
        /// </summary>
        HoleTypes RPlateBoltsBoltHT { get; set; }

        /// <summary>
        /// Slot direction R plate flange
        /// </summary>
        SlotDirection RPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// First point of applied force to center of rotation p.2-73
        /// </summary>
        Quantity efR { get; set; }

        /// <summary>
        /// Plate Width
        /// </summary>
        Quantity RPlateB { get; set; }

        /// <summary>
        /// Hybrid Factor Top Flange
        /// </summary>
        double RHybridFactorTopFlange { get; set; }

        /// <summary>
        /// Hybrid Factor Bottom Flange
        /// </summary>
        double RHybridFactorBottomFlange { get; set; }

        /// <summary>
        /// Shear Strength Kv
        /// </summary>
        Quantity RNominalShearResistance { get; set; }

        /// <summary>
        /// Is Tube Girder
        /// </summary>
        bool IsTubGirder { get; set; }

        /// <summary>
        /// Left beam tub top Fy
        /// </summary>
        Quantity LeftBeamTubTopFy { get; set; }

        /// <summary>
        /// Left beam tub bottom Fy
        /// </summary>
        Quantity LeftBeamTubBottomFy { get; set; }

        /// <summary>
        /// Left beam tub web Fy
        /// </summary>
        Quantity LeftBeamTubWebFy { get; set; }

        /// <summary>
        /// Right beam tub top Fy
        /// </summary>
        Quantity RightBeamTubTopFy { get; set; }
        
        /// <summary>
        /// Right beam tub bottom Fy
        /// </summary>
        Quantity RightBeamTubBottomFy { get; set; }
        
        /// <summary>
        /// Right beam tub web Fy
        /// </summary>
        Quantity RightBeamTubWebFy { get; set; }
        
        /// <summary>
        /// Left beam tub top Fu
        /// </summary>
        Quantity LeftBeamTubTopFu { get; set; }

        /// <summary>
        /// Left beam tub bottom Fu
        /// </summary>
        Quantity LeftBeamTubBottomFu { get; set; }

        /// <summary>
        /// Left beam tub web Fu
        /// </summary>
        Quantity LeftBeamTubWebFu { get; set; }

        /// <summary>
        /// Right beam tub top Fu
        /// </summary>
        Quantity RightBeamTubTopFu { get; set; }
        
        /// <summary>
        /// Right beam tub bottom Fu
        /// </summary>
        Quantity RightBeamTubBottomFu { get; set; }
        
        /// <summary>
        /// Right beam tub web Fu
        /// </summary>
        Quantity RightBeamTubWebFu { get; set; }
        
        /// <summary>
        /// Left beam tub top E
        /// </summary>
        Quantity LeftBeamTubTopE { get; set; }

        /// <summary>
        /// Left beam tub bottom E
        /// </summary>
        Quantity LeftBeamTubBottomE { get; set; }

        /// <summary>
        /// Left beam tub web E
        /// </summary>
        Quantity LeftBeamTubWebE { get; set; }

        /// <summary>
        /// Right beam tub top E
        /// </summary>
        Quantity RightBeamTubTopE { get; set; }
        
        /// <summary>
        /// Right beam tub bottom E
        /// </summary>
        Quantity RightBeamTubBottomE { get; set; }
        
        /// <summary>
        /// Right beam tub web E
        /// </summary>
        Quantity RightBeamTubWebE { get; set; }           
        
        /// <summary>
        /// Left beam tub bottom flange width
        /// </summary>
        Quantity LeftBeamTubBottomFlangeWidth { get; set; }
        
        /// <summary>
        /// Right beam tub bottom flange width
        /// </summary>
        Quantity RightBeamTubBottomFlangeWidth { get; set; }

        /// <summary>
        /// Left beam tub bottom flange thickness
        /// </summary>
        Quantity LeftBeamTubBottomFlangeThickness { get; set; }

        /// <summary>
        /// Right beam tub bottom flange thickness
        /// </summary>
        Quantity RightBeamTubBottomFlangeThickness { get; set; }

        /// <summary>
        /// Left beam tub web height
        /// </summary>
        Quantity LeftBeamTubWebHeight { get; set; }

        /// <summary>
        /// Right beam tub web height
        /// </summary>
        Quantity RightBeamTubWebHeight { get; set; }

        /// <summary>
        /// Left beam tub web thickness
        /// </summary>
        Quantity LeftBeamTubWebThickness { get; set; }

        /// <summary>
        /// Right beam tub web thickness
        /// </summary>
        Quantity RightBeamTubWebThickness { get; set; }

        /// <summary>
        /// Left beam tub web top offset
        /// </summary>
        Quantity LeftBeamTubWebTopOffset { get; set; }

        /// <summary>
        /// Right beam tub web top offset
        /// </summary>
        Quantity RightBeamTubWebTopOffset { get; set; }

        /// <summary>
        /// Left beam tub web bottom offset
        /// </summary>
        Quantity LeftBeamTubWebBottomOffset { get; set; }

        /// <summary>
        /// Right beam tub web bottom offset
        /// </summary>
        Quantity RightBeamTubWebBottomOffset { get; set; }

        /// <summary>
        /// Left beam tub top flange width
        /// </summary>
        Quantity LeftBeamTubTopFlangeWidth { get; set; }

        /// <summary>
        /// Right beam tub top flange width
        /// </summary>
        Quantity RightBeamTubTopFlangeWidth { get; set; }

        /// <summary>
        /// Left beam tub top flange thickness
        /// </summary>
        Quantity LeftBeamTubTopFlangeThickness { get; set; }

        /// <summary>
        /// Right beam tub top flange thickness
        /// </summary>
        Quantity RightBeamTubTopFlangeThickness { get; set; }

        /// <summary>
        /// Left beam tub top flange web offset
        /// </summary>
        Quantity LeftBeamTubTopFlangeWebOffset { get; set; }

        /// <summary>
        /// Right beam tub top flange web offset
        /// </summary>
        Quantity RightBeamTubTopFlangeWebOffset { get; set; }

        /// <summary>
        /// Left beam tub top lateral bracing spacing
        /// </summary>
        Quantity LeftBeamTubTopLateralBracingSpacing { get; set; }

        /// <summary>
        /// Right beam tub top lateral bracing spacing
        /// </summary>
        Quantity RightBeamTubTopLateralBracingSpacing { get; set; }

        /// <summary>
        /// Left beam tub distance between webs
        /// </summary>
        Quantity LeftBeamTubTopDistanceBetweenWebs { get; set; }

        /// <summary>
        /// Right beam tub distance between webs
        /// </summary>
        Quantity RightBeamTubTopDistanceBetweenWebs { get; set; }

        /// <summary>
        /// Left beam tub area top lateral bracing
        /// </summary>
        Quantity LeftBeamTubAreaTopLateralBracing { get; set; }

        /// <summary>
        /// Right beam tub area top lateral bracing
        /// </summary>
        Quantity RightBeamTubAreaTopLateralBracing { get; set; }

        /// <summary>
        /// Left beam tub vertical angle of the web with the inclined line
        /// </summary>
        double LeftBeamTetaVertAngleWebTub { get; set; }
        
        /// <summary>
        /// Right beam tub vertical angle of the web with the inclined line
        /// </summary>
        double RightBeamTetaVertAngleWebTub { get; set; }

    }
}
