/*
 * Carries a flange splice plate connection's input state onto another connection and decides which
 * of its numbered inputs are enabled for the current settings. CopyDataTo runs the base copy
 * first, then assigns each splice-specific property from this instance to the target through the
 * IFlangeSplicePlate interface, and copies spreadsheets last. IsActive maps an integer input ID to
 * a flag. That flag is either fixed or computed from SpliceMemberType, IsCompositeSection,
 * HasInteriorPlates, the hole types, the bolt configurations, the row counts and IsTubGirder, and
 * unlisted IDs go to the base class. Every property the IsActive switch reads is among those
 * CopyDataTo assigns, so after a copy the target's answers for these IDs follow the same settings
 * as the source.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Joint;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using General.Core;

namespace AASHTOConnectionDesign.Connections
{
    public partial class FlangeSplicePlate : SteelConnection, IFlangeSplicePlate
    {
        /// <summary>
        /// Copies this connection's state into Target, which must implement IFlangeSplicePlate. The
        /// base class copies its own data first and this override adds the splice-specific
        /// properties on top. The assignments run one way, from this instance to Target, and
        /// nothing is returned.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            // Runs before the splice properties are set, so if the base copy writes any property
            // that is also assigned below, the value from this instance is the one that remains.
            base.CopyDataTo(Target);
            // The as cast yields null when Target is not an IFlangeSplicePlate, and the first
            // assignment below then throws NullReferenceException after the base copy has already
            // been applied to Target.
            var tgt = Target as IFlangeSplicePlate;

            // These are design-code and limit state options; SpliceMemberType decides which
            // section inputs IsActive enables on the target.
            tgt.DesignCode = this.DesignCode;
            // None of the IsActive cases in this class reads the corrosion or slip options, so
            // they are copied without affecting which inputs this override enables.
            tgt.IsCorrosionExposed = this.IsCorrosionExposed;
            tgt.ConsiderSlipResistance = this.ConsiderSlipResistance;
            tgt.SlipLimitState = this.SlipLimitState;
            tgt.MinimumDesginStrength = this.MinimumDesginStrength;
            tgt.MaxFatigueStressRange = this.MaxFatigueStressRange;
            tgt.SpliceMemberType = this.SpliceMemberType;

            // These are the two spliced members, each with a complete section plus separate top
            // flange, bottom flange and web materials. Both sets are copied whatever
            // SpliceMemberType holds, so the target keeps the values of the set IsActive currently
            // hides.
            tgt.Setback = this.Setback;
            tgt.GirderAlignment = this.GirderAlignment;
            tgt.RightBeamSection = this.RightBeamSection;
            tgt.RightBeamMaterial = this.RightBeamMaterial;
            tgt.RightBeamTopFlangeMaterial = this.RightBeamTopFlangeMaterial;
            tgt.RightBeamBottomFlangeMaterial = this.RightBeamBottomFlangeMaterial;
            tgt.RightBeamWebMaterial = this.RightBeamWebMaterial;
            tgt.LeftBeamSection = this.LeftBeamSection;
            tgt.LeftBeamMaterial = this.LeftBeamMaterial;
            tgt.LeftBeamTopFlangeMaterial = this.LeftBeamTopFlangeMaterial;
            tgt.LeftBeamBottomFlangeMaterial = this.LeftBeamBottomFlangeMaterial;
            tgt.LeftBeamWebMaterial = this.LeftBeamWebMaterial;
            // HasInteriorPlates gates the inside plate material, thickness, width and slot
            // direction inputs of both flanges in IsActive, yet the inside plate values further
            // down are copied regardless of it.
            tgt.HasInteriorPlates = this.HasInteriorPlates;
            tgt.HoleReductionFactor = this.HoleReductionFactor;
            tgt.IncludeThreads = this.IncludeThreads;
            tgt.SurfaceCondition = this.SurfaceCondition;
            // IsCompositeSection gates the deck concrete, haunch and rebar inputs that follow (IDs
            // 26 to 32 in IsActive); those values are copied even when it is false.
            tgt.IsCompositeSection = this.IsCompositeSection;
            tgt.DeckConcreteWidth = this.DeckConcreteWidth;
            tgt.DeckConcreteThickness = this.DeckConcreteThickness;
            tgt.HaunchThickness = this.HaunchThickness;
            tgt.DeckConcreteMaterial = this.DeckConcreteMaterial;
            tgt.DeckRebarPosition = this.DeckRebarPosition;
            tgt.DeckRebarArea = this.DeckRebarArea;
            tgt.DeckRebarMaterial = this.DeckRebarMaterial;

            // The two bolt configurations choose which of the uniform and staggered bolt groups
            // below IsActive enables for each flange. Both groups are copied in full, so a
            // Combined layout on the target has both sets of values.
            tgt.TopFlangeBoltConfiguration = this.TopFlangeBoltConfiguration;
            tgt.BottomFlangeBoltConfiguration = this.BottomFlangeBoltConfiguration;
            // IsActive fixes the two left hybrid factor inputs (IDs 33 and 34) as inactive, but
            // their values are still transferred here.
            tgt.LHybridFactorTopFlange = this.LHybridFactorTopFlange;
            tgt.LHybridFactorBottomFlange = this.LHybridFactorBottomFlange;
            tgt.LNominalShearResistance = this.LNominalShearResistance;
            tgt.RHybridFactorTopFlange = this.RHybridFactorTopFlange;
            tgt.RHybridFactorBottomFlange = this.RHybridFactorBottomFlange;
            tgt.RNominalShearResistance = this.RNominalShearResistance;
            // The top flange block goes in this order: outside plate properties, inside plate
            // properties, then the uniform and staggered bolt groups. Each group carries row and
            // column counts, two spacings, two edge distances and a crossover distance.
            tgt.TopFlangeOutsidePlateMaterial = this.TopFlangeOutsidePlateMaterial;
            tgt.TopFlangeOutsidePlateThickness = this.TopFlangeOutsidePlateThickness;
            tgt.TopFlangeOutsidePlateHoleType = this.TopFlangeOutsidePlateHoleType;
            tgt.TopFlangeOutsidePlateSlotDirection = this.TopFlangeOutsidePlateSlotDirection;
            tgt.TopFlangeInsidePlateMaterial = this.TopFlangeInsidePlateMaterial;
            tgt.TopFlangeInsidePlateThickness = this.TopFlangeInsidePlateThickness;
            tgt.TopFlangeInsidePlateHoleType = this.TopFlangeInsidePlateHoleType;
            tgt.TopFlangeInsidePlateSlotDirection = this.TopFlangeInsidePlateSlotDirection;
            tgt.TopFlangeInsidePlateWidth = this.TopFlangeInsidePlateWidth;
            tgt.TopFlangeUniformBolts = this.TopFlangeUniformBolts;
            tgt.TopFlangeUniformBoltNrows = this.TopFlangeUniformBoltNrows;
            tgt.TopFlangeUniformBoltNcols = this.TopFlangeUniformBoltNcols;
            tgt.TopFlangeUniformBoltsLongitudinalSpacing = this.TopFlangeUniformBoltsLongitudinalSpacing;
            tgt.TopFlangeUniformBoltsTransversalSpacing = this.TopFlangeUniformBoltsTransversalSpacing;
            tgt.TopFlangeUniformBoltsLongitudinalEdgeDistance = this.TopFlangeUniformBoltsLongitudinalEdgeDistance;
            tgt.TopFlangeUniformBoltsTransversalEdgeDistance = this.TopFlangeUniformBoltsTransversalEdgeDistance;
            tgt.TopFlangeUniformBoltsTransverseCrossoverDistance = this.TopFlangeUniformBoltsTransverseCrossoverDistance;
            tgt.TopFlangeStaggeredBolts = this.TopFlangeStaggeredBolts;
            tgt.TopFlangeStaggeredBoltNrows = this.TopFlangeStaggeredBoltNrows;
            tgt.TopFlangeStaggeredBoltNcols = this.TopFlangeStaggeredBoltNcols;
            tgt.TopFlangeStaggeredBoltsLongitudinalSpacing = this.TopFlangeStaggeredBoltsLongitudinalSpacing;
            tgt.TopFlangeStaggeredBoltsTransversalSpacing = this.TopFlangeStaggeredBoltsTransversalSpacing;
            tgt.TopFlangeStaggeredBoltsLongitudinalEdgeDistance = this.TopFlangeStaggeredBoltsLongitudinalEdgeDistance;
            tgt.TopFlangeStaggeredBoltsTransversalEdgeDistance = this.TopFlangeStaggeredBoltsTransversalEdgeDistance;
            tgt.TopFlangeStaggeredBoltsTransverseCrossoverDistance = this.TopFlangeStaggeredBoltsTransverseCrossoverDistance;

            // The bottom flange block mirrors the top flange block property for property, from
            // outside plate through the staggered crossover distance.
            tgt.BottomFlangeOutsidePlateMaterial = this.BottomFlangeOutsidePlateMaterial;
            tgt.BottomFlangeOutsidePlateThickness = this.BottomFlangeOutsidePlateThickness;
            tgt.BottomFlangeOutsidePlateHoleType = this.BottomFlangeOutsidePlateHoleType;
            tgt.BottomFlangeOutsidePlateSlotDirection = this.BottomFlangeOutsidePlateSlotDirection;
            tgt.BottomInsideFlangePlateMaterial = this.BottomInsideFlangePlateMaterial;
            tgt.BottomFlangeInsidePlateThickness = this.BottomFlangeInsidePlateThickness;
            tgt.BottomFlangeInsidePlateHoleType = this.BottomFlangeInsidePlateHoleType;
            tgt.BottomFlangeInsidePlateSlotDirection = this.BottomFlangeInsidePlateSlotDirection;
            tgt.BottomFlangeInsidePlateWidth = this.BottomFlangeInsidePlateWidth;
            tgt.BottomFlangeUniformBolts = this.BottomFlangeUniformBolts;
            tgt.BottomFlangeUniformBoltNrows = this.BottomFlangeUniformBoltNrows;
            tgt.BottomFlangeUniformBoltNcols = this.BottomFlangeUniformBoltNcols;
            tgt.BottomFlangeUniformBoltsLongitudinalSpacing = this.BottomFlangeUniformBoltsLongitudinalSpacing;
            tgt.BottomFlangeUniformBoltsTransversalSpacing = this.BottomFlangeUniformBoltsTransversalSpacing;
            tgt.BottomFlangeUniformBoltsLongitudinalEdgeDistance = this.BottomFlangeUniformBoltsLongitudinalEdgeDistance;
            tgt.BottomFlangeUniformBoltsTransversalEdgeDistance = this.BottomFlangeUniformBoltsTransversalEdgeDistance;
            tgt.BottomFlangeUniformBoltsTransverseCrossoverDistance = this.BottomFlangeUniformBoltsTransverseCrossoverDistance;
            tgt.BottomFlangeStaggeredBolts = this.BottomFlangeStaggeredBolts;
            tgt.BottomFlangeStaggeredBoltNrows = this.BottomFlangeStaggeredBoltNrows;
            tgt.BottomFlangeStaggeredBoltNcols = this.BottomFlangeStaggeredBoltNcols;
            tgt.BottomFlangeStaggeredBoltsLongitudinalSpacing = this.BottomFlangeStaggeredBoltsLongitudinalSpacing;
            tgt.BottomFlangeStaggeredBoltsTransversalSpacing = this.BottomFlangeStaggeredBoltsTransversalSpacing;
            tgt.BottomFlangeStaggeredBoltsLongitudinalEdgeDistance = this.BottomFlangeStaggeredBoltsLongitudinalEdgeDistance;
            tgt.BottomFlangeStaggeredBoltsTransversalEdgeDistance = this.BottomFlangeStaggeredBoltsTransversalEdgeDistance;
            tgt.BottomFlangeStaggeredBoltsTransverseCrossoverDistance = this.BottomFlangeStaggeredBoltsTransverseCrossoverDistance;
            // These lines cover bolt distances to the member end and the hole type and slot
            // direction of the holes in the beam flanges, kept apart from the splice plate holes
            // above. The slot directions are the inputs IsActive enables from these hole types
            // (IDs 94 and 96).
            tgt.TopFlangeBoltLongitudinalDistanceToMemberEnd = this.TopFlangeBoltLongitudinalDistanceToMemberEnd;
            tgt.BottomFlangeBoltLongitudinalDistanceToMemberEnd = this.BottomFlangeBoltLongitudinalDistanceToMemberEnd;
            tgt.BeamTopFlangeBoltHoleType = this.BeamTopFlangeBoltHoleType;
            tgt.BeamTopFlangeBoltSlotDirection = this.BeamTopFlangeBoltSlotDirection;
            tgt.BeamBottomFlangeBoltHoleType = this.BeamBottomFlangeBoltHoleType;
            tgt.BeamBottomFlangeBoltSlotDirection = this.BeamBottomFlangeBoltSlotDirection;

            // IsActive enables the tub section inputs (IDs 98 to 141) only when IsTubGirder is
            // true, yet every tub value here is copied in all cases. Each side carries Fy, Fu and
            // E for top flange, bottom flange and web, followed by plate dimensions, offsets,
            // bracing data and the web angle.
            tgt.IsTubGirder = this.IsTubGirder;
            tgt.LeftBeamTubTopFy = this.LeftBeamTubTopFy;
            tgt.LeftBeamTubBottomFy = this.LeftBeamTubBottomFy;
            tgt.LeftBeamTubWebFy = this.LeftBeamTubWebFy;
            tgt.RightBeamTubTopFy = this.RightBeamTubTopFy;
            tgt.RightBeamTubBottomFy = this.RightBeamTubBottomFy;
            tgt.RightBeamTubWebFy = this.RightBeamTubWebFy;
            tgt.LeftBeamTubTopFu = this.LeftBeamTubTopFu;
            tgt.LeftBeamTubBottomFu = this.LeftBeamTubBottomFu;
            tgt.LeftBeamTubWebFu = this.LeftBeamTubWebFu;
            tgt.RightBeamTubTopFu = this.RightBeamTubTopFu;
            tgt.RightBeamTubBottomFu = this.RightBeamTubBottomFu;
            tgt.RightBeamTubWebFu = this.RightBeamTubWebFu;
            tgt.LeftBeamTubTopE = this.LeftBeamTubTopE;
            tgt.LeftBeamTubBottomE = this.LeftBeamTubBottomE;
            tgt.LeftBeamTubWebE = this.LeftBeamTubWebE;
            tgt.RightBeamTubTopE = this.RightBeamTubTopE;
            tgt.RightBeamTubBottomE = this.RightBeamTubBottomE;
            tgt.RightBeamTubWebE = this.RightBeamTubWebE;
            tgt.LeftBeamTubBottomFlangeWidth = this.LeftBeamTubBottomFlangeWidth;
            tgt.RightBeamTubBottomFlangeWidth = this.RightBeamTubBottomFlangeWidth;
            tgt.LeftBeamTubBottomFlangeThickness = this.LeftBeamTubBottomFlangeThickness;
            tgt.RightBeamTubBottomFlangeThickness = this.RightBeamTubBottomFlangeThickness;
            tgt.LeftBeamTubWebHeight = this.LeftBeamTubWebHeight;
            tgt.RightBeamTubWebHeight = this.RightBeamTubWebHeight;
            tgt.LeftBeamTubWebThickness = this.LeftBeamTubWebThickness;
            tgt.RightBeamTubWebThickness = this.RightBeamTubWebThickness;
            tgt.LeftBeamTubWebTopOffset = this.LeftBeamTubWebTopOffset;
            tgt.RightBeamTubWebTopOffset = this.RightBeamTubWebTopOffset;
            tgt.LeftBeamTubWebBottomOffset = this.LeftBeamTubWebBottomOffset;
            tgt.RightBeamTubWebBottomOffset = this.RightBeamTubWebBottomOffset;
            tgt.LeftBeamTubTopFlangeWidth = this.LeftBeamTubTopFlangeWidth;
            tgt.RightBeamTubTopFlangeWidth = this.RightBeamTubTopFlangeWidth;
            tgt.LeftBeamTubTopFlangeThickness = this.LeftBeamTubTopFlangeThickness;
            tgt.RightBeamTubTopFlangeThickness = this.RightBeamTubTopFlangeThickness;
            tgt.LeftBeamTubTopFlangeWebOffset = this.LeftBeamTubTopFlangeWebOffset;
            tgt.RightBeamTubTopFlangeWebOffset = this.RightBeamTubTopFlangeWebOffset;
            tgt.LeftBeamTubTopLateralBracingSpacing = this.LeftBeamTubTopLateralBracingSpacing;
            tgt.RightBeamTubTopLateralBracingSpacing = this.RightBeamTubTopLateralBracingSpacing;
            tgt.LeftBeamTubTopDistanceBetweenWebs = this.LeftBeamTubTopDistanceBetweenWebs;
            tgt.RightBeamTubTopDistanceBetweenWebs = this.RightBeamTubTopDistanceBetweenWebs;
            tgt.LeftBeamTubAreaTopLateralBracing = this.LeftBeamTubAreaTopLateralBracing;
            tgt.RightBeamTubAreaTopLateralBracing = this.RightBeamTubAreaTopLateralBracing;
            tgt.LeftBeamTetaVertAngleWebTub = this.LeftBeamTetaVertAngleWebTub;
            tgt.RightBeamTetaVertAngleWebTub = this.RightBeamTetaVertAngleWebTub;

            // Spreadsheet data is copied last, after every property assignment, and receives the
            // already cast tgt.
            this.CopySpreadsheetsTo(tgt);
        }

        /// <summary>
        /// Reports whether the input with the given ID is enabled under this instance's current
        /// settings. An ID with a case here gets a fixed or computed answer. Any other ID,
        /// including the gaps 6 to 11, 16, 22 to 25, 35 to 42, 66, 67, 91, 92 and 97, is decided by
        /// base.IsActive.
        /// </summary>
        public override bool IsActive(int ID)
        {
            // Each case returns directly, so one rule at most applies per ID and no case falls
            // into another. The switch only reads property values and assigns nothing.
            switch (ID)
            {
                // Bolt Properties
                case 3 /* Country*/: return false;
                // These two, together with ID 3 above, return false unconditionally, so those bolt
                // property inputs stay disabled whatever the other settings hold.
                case 4 /* Bolt Source*/: return false;
                case 5 /* Bolt Data*/: return false;

                // Beam Design Parameters
                case 12 /*RightBeamCompleteSection*/: return (this.SpliceMemberType == SpliceMembersType.Rolled);
                // SpliceMemberType picks between two exclusive sets for each beam. Rolled enables
                // only the complete sections (12 and 17), and PlateGirders enables only the
                // separate flange and web materials (13 to 15 and 18 to 20). A value that is
                // neither leaves all six disabled.
                case 13 /*RightBeamTopFlangeMaterial*/: return (this.SpliceMemberType == SpliceMembersType.PlateGirders);
                case 14 /*RightBeamWebMaterial*/: return (this.SpliceMemberType == SpliceMembersType.PlateGirders);
                case 15 /*RightBeamBottomFlangeMaterial*/: return (this.SpliceMemberType == SpliceMembersType.PlateGirders);
                case 17 /*LeftBeamCompleteSection*/: return (this.SpliceMemberType == SpliceMembersType.Rolled);
                case 18 /*LeftBeamTopFlangeMaterial*/: return (this.SpliceMemberType == SpliceMembersType.PlateGirders);
                case 19 /*LeftBeamWebMaterial*/: return (this.SpliceMemberType == SpliceMembersType.PlateGirders);
                case 20 /*LeftBeamBottomFlangeMaterial*/: return (this.SpliceMemberType == SpliceMembersType.PlateGirders);
                // SurfaceCondition is always disabled here, although CopyDataTo still transfers
                // its value.
                case 21 /*SurfaceCondition*/: return false;

                // Composite section parameters
                case 26 /*DeckConcreteWidth*/: return this.IsCompositeSection;
                // All seven deck inputs, IDs 26 through 32, track IsCompositeSection alone; for a
                // non-composite section none of them is enabled.
                case 27 /*DeckConcreteThickness*/: return this.IsCompositeSection;
                case 28 /*HaunchThickness*/: return this.IsCompositeSection;
                case 29 /*DeckConcreteMaterial*/: return this.IsCompositeSection;
                case 30 /*DeckRebarPosition*/: return this.IsCompositeSection;
                case 31 /*DeckBarArea*/: return this.IsCompositeSection;
                case 32 /*DeckRebarMaterial*/: return this.IsCompositeSection;

                // Flange Plate Design Parameters
                case 33 /*LHybridFactorTopFlange*/: return false;
                // The left hybrid factor inputs 33 and 34 are fixed as inactive, independent of
                // any other setting.
                case 34 /*LHybridFactorBottomFlange*/: return false;

                // Top flange splice plate parameters
                case 43 /*TopFlangeOutsidePlateHoleType*/: return false;
                // The outside plate hole type (43) is always disabled. Its slot direction is
                // enabled only when that hole type is Sloted_V or OversizeVerticalSlot; every
                // other hole type hides it.
                case 44 /*TopFlangeOutsidePlateSlotDirection*/: return (this.TopFlangeOutsidePlateHoleType == HoleTypes.Sloted_V || this.TopFlangeOutsidePlateHoleType == HoleTypes.OversizeVerticalSlot);
                // Inside plate material, thickness and width follow HasInteriorPlates alone.
                case 45 /*TopFlangeInsidePlateMaterial*/: return (this.HasInteriorPlates);
                case 46 /*TopFlangeInsidePlateThickness*/: return (this.HasInteriorPlates);
                case 47 /*TopFlangeInsidePlateHoleType*/: return false;
                // Unlike the outside plate, the inside slot direction needs two conditions:
                // interior plates present and one of the two slot hole types. For example,
                // HasInteriorPlates false with TopFlangeInsidePlateHoleType set to
                // OversizeVerticalSlot still yields false.
                case 48 /*TopFlangeInsidePlateSlotDirection*/: return ((this.HasInteriorPlates) && (TopFlangeInsidePlateHoleType == HoleTypes.Sloted_V || this.TopFlangeInsidePlateHoleType == HoleTypes.OversizeVerticalSlot));
                case 49 /*TopFlangeInsidePlateWidth*/: return (this.HasInteriorPlates);

                // Top-flange bolt configuration
                case 50 /*TopFlangeUniformBolts*/: return (this.TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Uniform || this.TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined);
                // Together with ID 50 above, the uniform inputs 50 to 57 are enabled when the top
                // configuration is Uniform or Combined, and Staggered alone hides them. With
                // Combined, this group and the staggered group 58 to 65 are enabled together.
                case 51 /*TopFlangeUniformBoltNrows*/: return (this.TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Uniform || this.TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined);
                case 52 /*TopFlangeUniformBoltNcols*/: return (this.TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Uniform || this.TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined);
                case 53 /*TopFlangeUniformBoltLongitudinalSpacing*/: return (this.TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Uniform || this.TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined);
                // Transversal spacing also needs more than one uniform row. With Uniform selected,
                // TopFlangeUniformBoltNrows of 1 or 0 disables it, while 2 enables it.
                case 54 /*TopFlangeUniformBoltTransversalSpacing*/: return ((this.TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Uniform || this.TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined) && (this.TopFlangeUniformBoltNrows > 1));
                case 55 /*TopFlangeUniformBoltLongitudinalEdgeDistance*/: return (this.TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Uniform || this.TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined);
                case 56 /*TopFlangeUniformBoltTransversalEdgeDistance*/: return (this.TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Uniform || this.TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined);
                case 57 /*TopFlangeUniformBoltTransversalCrossoverDistance*/: return (this.TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Uniform || this.TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined);

                // The staggered group mirrors the uniform one with Staggered in place of Uniform,
                // so a plain Uniform configuration disables IDs 58 to 65.
                case 58 /*TopFlangeStaggeredBolts*/: return (this.TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Staggered || this.TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined);
                case 59 /*TopFlangeStaggeredBoltNrows*/: return (this.TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Staggered || this.TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined);
                case 60 /*TopFlangeStaggeredBoltNcols*/: return (this.TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Staggered || this.TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined);
                case 61 /*TopFlangeStaggeredBoltLongitudinalSpacing*/: return (this.TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Staggered || this.TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined);
                // As with ID 54, the staggered transversal spacing is enabled only when the
                // configuration is Staggered or Combined and TopFlangeStaggeredBoltNrows exceeds
                // 1.
                case 62 /*TopFlangeStaggeredBoltTransversalSpacing*/: return ((this.TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Staggered || this.TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined) && (this.TopFlangeStaggeredBoltNrows > 1));
                case 63 /*TopFlangeStaggeredBoltLongitudinalEdgeDistance*/: return (this.TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Staggered || this.TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined);
                case 64 /*TopFlangeStaggeredBoltTransversalEdgeDistance*/: return (this.TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Staggered || this.TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined);
                case 65 /*TopFlangeStaggeredBoltTransversalCrossoverDistance*/: return (this.TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Staggered || this.TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined);

                // Bottom flange splice plate parameters
                case 68 /*BottomFlangeOutsidePlateHoleType*/: return false;
                // Bottom flange plate rules 68 to 74 repeat the top flange rules 43 to 49 using
                // the bottom flange properties. The same HasInteriorPlates flag governs both
                // flanges, so these inside plate inputs cannot be enabled for one flange only.
                case 69 /*BottomFlangeOutsidePlateSlotDirection*/: return (this.BottomFlangeOutsidePlateHoleType == HoleTypes.Sloted_V || this.BottomFlangeOutsidePlateHoleType == HoleTypes.OversizeVerticalSlot);
                case 70 /*BottomInsideFlangePlateMaterial*/: return (this.HasInteriorPlates);
                case 71 /*BottomFlangeInsidePlateThickness*/: return (this.HasInteriorPlates);
                case 72 /*BottomFlangeInsidePlateHoleType*/: return false;
                case 73 /*BottomFlangeInsidePlateSlotDirection*/: return ((this.HasInteriorPlates) && (BottomFlangeInsidePlateHoleType == HoleTypes.Sloted_V || this.BottomFlangeInsidePlateHoleType == HoleTypes.OversizeVerticalSlot));
                case 74 /*BottomFlangeInsidePlateWidth*/: return (this.HasInteriorPlates);

                // Bottom-flange bolt configuration
                case 75 /*BottomFlangeUniformBolts*/: return (this.BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Uniform || this.BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined);
                // Bottom bolt groups 75 to 90 follow the top flange pattern but read
                // BottomFlangeBoltConfiguration, so each flange keeps its own layout. For example,
                // a Uniform top with a Staggered bottom enables 50 to 57 and 83 to 90, but not 58
                // to 65 or 75 to 82.
                case 76 /*BottomFlangeUniformBoltNrows*/: return (this.BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Uniform || this.BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined);
                case 77 /*BottomFlangeUniformBoltNcols*/: return (this.BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Uniform || this.BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined);
                case 78 /*BottomFlangeUniformBoltLongitudinalSpacing*/: return (this.BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Uniform || this.BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined);
                // Enabled only for Uniform or Combined with BottomFlangeUniformBoltNrows above 1.
                case 79 /*BottomFlangeUniformBoltTransversalSpacing*/: return ((this.BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Uniform || this.BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined) && (this.BottomFlangeUniformBoltNrows > 1));
                case 80 /*BottomFlangeUniformBoltLongitudinalEdgeDistance*/: return (this.BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Uniform || this.BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined);
                case 81 /*BottomFlangeUniformBoltTransversalEdgeDistance*/: return (this.BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Uniform || this.BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined);
                case 82 /*BottomFlangeUniformBoltTransversalCrossoverDistance*/: return (this.BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Uniform || this.BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined);

                case 83 /*BottomFlangeStaggeredBolts*/: return (this.BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Staggered || this.BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined);
                case 84 /*BottomFlangeStaggeredBoltNrows*/: return (this.BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Staggered || this.BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined);
                case 85 /*BottomFlangeStaggeredBoltNcols*/: return (this.BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Staggered || this.BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined);
                case 86 /*BottomFlangeStaggeredBoltLongitudinalSpacing*/: return (this.BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Staggered || this.BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined);
                // Enabled only for Staggered or Combined with BottomFlangeStaggeredBoltNrows above
                // 1.
                case 87 /*BottomFlangeStaggeredBoltTransversalSpacing*/: return ((this.BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Staggered || this.BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined) && (this.BottomFlangeStaggeredBoltNrows > 1));
                case 88 /*BottomFlangeStaggeredBoltLongitudinalEdgeDistance*/: return (this.BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Staggered || this.BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined);
                case 89 /*BottomFlangeStaggeredBoltTransversalEdgeDistance*/: return (this.BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Staggered || this.BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined);
                case 90 /*BottomFlangeStaggeredBoltTransversalCrossoverDistance*/: return (this.BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Staggered || this.BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined);

                // Beam Design Parameters Conditions
                case 93 /*BeamTopFlangeBoltHoleType*/: return false;
                // Beam flange hole types 93 and 95 are always off. Each slot direction follows the
                // hole type of its own flange, so top and bottom can differ.
                case 94 /*BeamTopFlangeBoltSlotDirection*/: return (this.BeamTopFlangeBoltHoleType == HoleTypes.Sloted_V || this.BeamTopFlangeBoltHoleType == HoleTypes.OversizeVerticalSlot);
                case 95 /*BeamBottomFlangeBoltHoleType*/: return false;
                case 96 /*BeamBottomFlangeBoltSlotDirection*/: return (this.BeamBottomFlangeBoltHoleType == HoleTypes.Sloted_V || this.BeamBottomFlangeBoltHoleType == HoleTypes.OversizeVerticalSlot);

                // Beam Girder shape
                case 98 /*Beam TUB Girder cross-section*/: return this.IsTubGirder;
                // Tub girder inputs 98 to 141 all track IsTubGirder alone. IDs 98 to 120 carry no
                // side in their labels, while 121 to 141 are labelled as the right beam.
                case 99 /*Beam TUB Top Fy*/: return this.IsTubGirder;
                case 100 /*Beam TUB Bottom Fy*/: return this.IsTubGirder;
                case 101 /*Beam TUB Web Fy*/: return this.IsTubGirder;
                case 102 /*Beam TUB Top Fu*/: return this.IsTubGirder;
                case 103 /*Beam TUB Bottom Fu*/: return this.IsTubGirder;
                case 104 /*Beam TUB Web Fu*/: return this.IsTubGirder;
                case 105 /*Beam TUB Top E*/: return this.IsTubGirder;
                case 106 /*Beam TUB Bottom E*/: return this.IsTubGirder;
                case 107 /*Beam TUB Web E*/: return this.IsTubGirder;
                case 108 /*Beam TUB Bottom Flange Width*/: return this.IsTubGirder;
                case 109 /*Beam TUB Bottom Flange Thickness*/: return this.IsTubGirder;
                case 110 /*Beam TUB Web Height*/: return this.IsTubGirder;
                case 111 /*Beam TUB Web Thickness*/: return this.IsTubGirder;
                case 112 /*Beam TUB Web Top Offset*/: return this.IsTubGirder;
                case 113 /*Beam TUB Web Bottom Offset*/: return this.IsTubGirder;
                case 114 /*Beam TUB Top Flange Width*/: return this.IsTubGirder;
                case 115 /*Beam TUB Top Flange Thickness*/: return this.IsTubGirder;
                case 116 /*Beam TUB Top Flange Web Offset*/: return this.IsTubGirder;
                case 117 /*Beam TUB Top Flange Lateral Bracing Spacing*/: return this.IsTubGirder;
                case 118 /*Beam TUB Top Distance Between Webs*/: return this.IsTubGirder;
                case 119 /*Beam TUB Area of Top Flange Lateral Bracing*/: return this.IsTubGirder;
                case 120 /*Beam TUB Theta (vertical angle between websTUB)*/: return this.IsTubGirder;
                // The right-beam tub inputs use exactly the same gate as the left, so turning
                // IsTubGirder off disables both sides together.
                case 121 /*Beam TUB Top Fy (Right beam)*/: return this.IsTubGirder;
                case 122 /*Beam TUB Bottom Fy (Right beam)*/: return this.IsTubGirder;
                case 123 /*Beam TUB Web Fy (Right beam)*/: return this.IsTubGirder;
                case 124 /*Beam TUB Top Fu (Right beam)*/: return this.IsTubGirder;
                case 125 /*Beam TUB Bottom Fu (Right beam)*/: return this.IsTubGirder;
                case 126 /*Beam TUB Web Fu (Right beam)*/: return this.IsTubGirder;
                case 127 /*Beam TUB Top E (Right beam)*/: return this.IsTubGirder;
                case 128 /*Beam TUB Bottom E (Right beam)*/: return this.IsTubGirder;
                case 129 /*Beam TUB Web E (Right beam)*/: return this.IsTubGirder;
                case 130 /*Beam TUB Bottom Flange Width (Right beam)*/: return this.IsTubGirder;
                case 131 /*Beam TUB Bottom Flange Thickness (Right beam)*/: return this.IsTubGirder;
                case 132 /*Beam TUB Web Height (Right beam)*/: return this.IsTubGirder;
                case 133 /*Beam TUB Web Thickness (Right beam)*/: return this.IsTubGirder;
                case 134 /*Beam TUB Web Top Offset (Right beam)*/: return this.IsTubGirder;
                case 135 /*Beam TUB Web Bottom Offset (Right beam)*/: return this.IsTubGirder;
                case 136 /*Beam TUB Top Flange Width (Right beam)*/: return this.IsTubGirder;
                case 137 /*Beam TUB Top Flange Thickness (Right beam)*/: return this.IsTubGirder;
                case 138 /*Beam TUB Top Flange Web Offset (Right beam)*/: return this.IsTubGirder;
                case 139 /*Beam TUB Top Flange Lateral Bracing Spacing (Right beam)*/: return this.IsTubGirder;
                case 140 /*Beam TUB Top Distance Between Webs (Right beam)*/: return this.IsTubGirder;
                case 141 /*Beam TUB Area of Top Flange Lateral Bracing (Right beam)*/: return this.IsTubGirder;
            }
            // Reached for every ID without a case above, so the base class alone decides whether
            // those inputs are active.
            return base.IsActive(ID);
        }
    }

}
