/*
 * Restores a FlangeSplicePlate connection's input from an IData repository, as one partial piece
 * of the class. Load hands the repository to the SteelConnection base first, then sets the
 * splice's own properties one key at a time, and each key is spelled exactly like the property it
 * fills. Plain values, materials, sections and enums go through Data.Read, with enums passed and
 * returned as integers. Dimensioned values go through QuantityRepositoryTools.Read, and the loads
 * read themselves through ReadFromRepository. Nothing is branched on: every group is read whatever
 * the configuration flags and type switches say, so a record can restore fields that the current
 * settings do not use.
 */
using AASHTOConnectionDesign.Loads;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using SteelFrameConnectionElements;
using SteelConnectionElements;

namespace AASHTOConnectionDesign.Connections
{
    public partial class FlangeSplicePlate : SteelConnection, IFlangeSplicePlate
    {
        /// <summary>
        /// Override of the base Load. The same IData instance goes to base.Load, to the loads and
        /// to every property read below, so one stored record supplies the whole connection.
        /// </summary>
        public override void Load(IData Data)
        {
            // The base is loaded before anything else, so the fields that SteelConnection owns are
            // already set when the splice-specific reads run.
            base.Load(Data);

            // Enum properties are cast to int for the call and the result is cast back. They are
            // therefore kept by numeric value, and renumbering or reordering the members of
            // AASHTODesignCode, or of any other enum read this way below, would map saved integers
            // to different members. A stored integer with no matching member still casts without
            // error, because C# enum casts do not check range.
            this.DesignCode = (AASHTODesignCode)Data.Read("DesignCode", (int)this.DesignCode);
            // The loads are not assigned from a return value. They are read through
            // ReadFromRepository on Loads with the key "Loads", handing over the same repository.
            Loads.ReadFromRepository(Data, "Loads");
            // Boolean flags are passed straight to Data.Read with the property's current value as
            // the second argument. Materials and sections below use the same form.
            this.IsCorrosionExposed = Data.Read("IsCorrosionExposed", this.IsCorrosionExposed);
            this.ConsiderSlipResistance = Data.Read("ConsiderSlipResistance", this.ConsiderSlipResistance);
            this.SlipLimitState = (SlipResistanceLimitState)Data.Read("SlipLimitState", (int)this.SlipLimitState);
            // The current value is cast to double before the call, so the double form of Read is
            // used. The key "MinimumDesginStrength" must stay spelled exactly as written, or
            // previously stored values under that key would no longer match.
            this.MinimumDesginStrength = Data.Read("MinimumDesginStrength", (double)this.MinimumDesginStrength);
            // Values read through QuantityRepositoryTools.Read take the repository as their first
            // argument, along with the key and the current value. This form is used throughout for
            // lengths, areas, stresses and resistances, while plain numbers and counts go through
            // Data.Read.
            this.MaxFatigueStressRange = QuantityRepositoryTools.Read(Data, "MaxFatigueStressRange", this.MaxFatigueStressRange);
            this.SpliceMemberType = (SpliceMembersType)Data.Read("SpliceMemberType", (int)this.SpliceMemberType);
            this.Setback = QuantityRepositoryTools.Read(Data, "Setback", this.Setback);
            this.GirderAlignment = (SpliceGirderAlignment)Data.Read("GirderAlignment", (int)this.GirderAlignment);

            // The right and left beams are read as mirrored blocks: section and overall material,
            // then separate top flange, bottom flange and web materials. A new per-beam field
            // needs both a Right and a Left key to keep the blocks paired.
            this.RightBeamSection = Data.Read("RightBeamSection", this.RightBeamSection);
            this.RightBeamMaterial = Data.Read("RightBeamMaterial", this.RightBeamMaterial);

            this.RightBeamTopFlangeMaterial = Data.Read("RightBeamTopFlangeMaterial", this.RightBeamTopFlangeMaterial);
            this.RightBeamBottomFlangeMaterial = Data.Read("RightBeamBottomFlangeMaterial", this.RightBeamBottomFlangeMaterial);
            this.RightBeamWebMaterial = Data.Read("RightBeamWebMaterial", this.RightBeamWebMaterial);

            this.LeftBeamSection = Data.Read("LeftBeamSection", this.LeftBeamSection);
            this.LeftBeamMaterial = Data.Read("LeftBeamMaterial", this.LeftBeamMaterial);

            this.LeftBeamTopFlangeMaterial = Data.Read("LeftBeamTopFlangeMaterial", this.LeftBeamTopFlangeMaterial);
            this.LeftBeamBottomFlangeMaterial = Data.Read("LeftBeamBottomFlangeMaterial", this.LeftBeamBottomFlangeMaterial);
            this.LeftBeamWebMaterial = Data.Read("LeftBeamWebMaterial", this.LeftBeamWebMaterial);

            // Composite-section data follows: the interior plate flag, hole reduction factor,
            // thread inclusion and surface condition, then deck concrete width, thickness and
            // material, haunch thickness, and deck rebar position, area and material. The deck
            // values are read whether or not IsCompositeSection is true.
            this.HasInteriorPlates = Data.Read("HasInteriorPlates", this.HasInteriorPlates);
            this.HoleReductionFactor = Data.Read("HoleReductionFactor", (double)this.HoleReductionFactor);
            this.IncludeThreads = Data.Read("IncludeThreads", this.IncludeThreads);
            this.SurfaceCondition = (SurfaceConditionClass)Data.Read("SurfaceCondition", (int)this.SurfaceCondition);
            this.IsCompositeSection = Data.Read("IsCompositeSection", this.IsCompositeSection);
            this.DeckConcreteWidth = QuantityRepositoryTools.Read(Data, "DeckConcreteWidth", this.DeckConcreteWidth);
            this.DeckConcreteThickness = QuantityRepositoryTools.Read(Data, "DeckConcreteThickness", this.DeckConcreteThickness);
            this.HaunchThickness = QuantityRepositoryTools.Read(Data, "HaunchThickness", this.HaunchThickness);
            this.DeckConcreteMaterial = Data.Read("DeckConcreteMaterial", this.DeckConcreteMaterial);
            this.DeckRebarPosition = QuantityRepositoryTools.Read(Data, "DeckRebarPosition", this.DeckRebarPosition);
            this.DeckRebarArea = QuantityRepositoryTools.Read(Data, "DeckRebarArea", this.DeckRebarArea);
            this.DeckRebarMaterial = Data.Read("DeckRebarMaterial", this.DeckRebarMaterial);
            // Each flange has its own bolt configuration enum. It does not decide which bolt group
            // is read, because both the uniform and the staggered groups are loaded for both
            // flanges further down.
            this.TopFlangeBoltConfiguration = (FlangeSpliceBoltConfiguration)Data.Read("TopFlangeBoltConfiguration", (int)this.TopFlangeBoltConfiguration);
            this.BottomFlangeBoltConfiguration = (FlangeSpliceBoltConfiguration)Data.Read("BottomFlangeBoltConfiguration", (int)this.BottomFlangeBoltConfiguration);
            // The hybrid factors are read as plain doubles through the double cast, and the
            // nominal shear resistances are read as quantities. Each appears once in the
            // L-prefixed set and once in the R-prefixed set.
            this.LHybridFactorTopFlange = Data.Read("LHybridFactorTopFlange", (double)this.LHybridFactorTopFlange);
            this.LHybridFactorBottomFlange = Data.Read("LHybridFactorBottomFlange", (double)this.LHybridFactorBottomFlange);
            this.LNominalShearResistance = QuantityRepositoryTools.Read(Data, "LNominalShearResistance", this.LNominalShearResistance);
            this.RHybridFactorTopFlange = Data.Read("RHybridFactorTopFlange", (double)this.RHybridFactorTopFlange);
            this.RHybridFactorBottomFlange = Data.Read("RHybridFactorBottomFlange", (double)this.RHybridFactorBottomFlange);
            this.RNominalShearResistance = QuantityRepositoryTools.Read(Data, "RNominalShearResistance", this.RNominalShearResistance);
            // The top flange has an outside plate and an inside plate. Each has a material, a
            // thickness, a hole type and a slot direction, and only the inside plate also stores a
            // width here.
            this.TopFlangeOutsidePlateMaterial = Data.Read("TopFlangeOutsidePlateMaterial", this.TopFlangeOutsidePlateMaterial);
            this.TopFlangeOutsidePlateThickness = QuantityRepositoryTools.Read(Data, "TopFlangeOutsidePlateThickness", this.TopFlangeOutsidePlateThickness);
            this.TopFlangeOutsidePlateHoleType = (HoleTypes)Data.Read("TopFlangeOutsidePlateHoleType", (int)this.TopFlangeOutsidePlateHoleType);
            this.TopFlangeOutsidePlateSlotDirection = (SlotDirection)Data.Read("TopFlangeOutsidePlateSlotDirection", (int)this.TopFlangeOutsidePlateSlotDirection);
            this.TopFlangeInsidePlateMaterial = Data.Read("TopFlangeInsidePlateMaterial", this.TopFlangeInsidePlateMaterial);
            this.TopFlangeInsidePlateThickness = QuantityRepositoryTools.Read(Data, "TopFlangeInsidePlateThickness", this.TopFlangeInsidePlateThickness);
            this.TopFlangeInsidePlateHoleType = (HoleTypes)Data.Read("TopFlangeInsidePlateHoleType", (int)this.TopFlangeInsidePlateHoleType);
            this.TopFlangeInsidePlateSlotDirection = (SlotDirection)Data.Read("TopFlangeInsidePlateSlotDirection", (int)this.TopFlangeInsidePlateSlotDirection);
            this.TopFlangeInsidePlateWidth = QuantityRepositoryTools.Read(Data, "TopFlangeInsidePlateWidth", this.TopFlangeInsidePlateWidth);
            // The top flange uniform bolt group: a flag, row and column counts read as plain
            // values, then longitudinal and transversal spacing, longitudinal and transversal edge
            // distance, and a transverse crossover distance read as quantities.
            this.TopFlangeUniformBolts = Data.Read("TopFlangeUniformBolts", this.TopFlangeUniformBolts);
            this.TopFlangeUniformBoltNrows = Data.Read("TopFlangeUniformBoltNrows", this.TopFlangeUniformBoltNrows);
            this.TopFlangeUniformBoltNcols = Data.Read("TopFlangeUniformBoltNcols", this.TopFlangeUniformBoltNcols);
            this.TopFlangeUniformBoltsLongitudinalSpacing = QuantityRepositoryTools.Read(Data, "TopFlangeUniformBoltsLongitudinalSpacing", this.TopFlangeUniformBoltsLongitudinalSpacing);
            this.TopFlangeUniformBoltsTransversalSpacing = QuantityRepositoryTools.Read(Data, "TopFlangeUniformBoltsTransversalSpacing", this.TopFlangeUniformBoltsTransversalSpacing);
            this.TopFlangeUniformBoltsLongitudinalEdgeDistance = QuantityRepositoryTools.Read(Data, "TopFlangeUniformBoltsLongitudinalEdgeDistance", this.TopFlangeUniformBoltsLongitudinalEdgeDistance);
            this.TopFlangeUniformBoltsTransversalEdgeDistance = QuantityRepositoryTools.Read(Data, "TopFlangeUniformBoltsTransversalEdgeDistance", this.TopFlangeUniformBoltsTransversalEdgeDistance);
            this.TopFlangeUniformBoltsTransverseCrossoverDistance = QuantityRepositoryTools.Read(Data, "TopFlangeUniformBoltsTransverseCrossoverDistance", this.TopFlangeUniformBoltsTransverseCrossoverDistance);
            // The staggered group mirrors the uniform group field for field, and its keys differ
            // only by the word Staggered in place of Uniform. This group is read even when the
            // configuration selects the other layout.
            this.TopFlangeStaggeredBolts = Data.Read("TopFlangeStaggeredBolts", this.TopFlangeStaggeredBolts);
            this.TopFlangeStaggeredBoltNrows = Data.Read("TopFlangeStaggeredBoltNrows", this.TopFlangeStaggeredBoltNrows);
            this.TopFlangeStaggeredBoltNcols = Data.Read("TopFlangeStaggeredBoltNcols", this.TopFlangeStaggeredBoltNcols);
            this.TopFlangeStaggeredBoltsLongitudinalSpacing = QuantityRepositoryTools.Read(Data, "TopFlangeStaggeredBoltsLongitudinalSpacing", this.TopFlangeStaggeredBoltsLongitudinalSpacing);
            this.TopFlangeStaggeredBoltsTransversalSpacing = QuantityRepositoryTools.Read(Data, "TopFlangeStaggeredBoltsTransversalSpacing", this.TopFlangeStaggeredBoltsTransversalSpacing);
            this.TopFlangeStaggeredBoltsLongitudinalEdgeDistance = QuantityRepositoryTools.Read(Data, "TopFlangeStaggeredBoltsLongitudinalEdgeDistance", this.TopFlangeStaggeredBoltsLongitudinalEdgeDistance);
            this.TopFlangeStaggeredBoltsTransversalEdgeDistance = QuantityRepositoryTools.Read(Data, "TopFlangeStaggeredBoltsTransversalEdgeDistance", this.TopFlangeStaggeredBoltsTransversalEdgeDistance);
            this.TopFlangeStaggeredBoltsTransverseCrossoverDistance = QuantityRepositoryTools.Read(Data, "TopFlangeStaggeredBoltsTransverseCrossoverDistance", this.TopFlangeStaggeredBoltsTransverseCrossoverDistance);
            // The bottom flange plates repeat the top flange pattern.
            this.BottomFlangeOutsidePlateMaterial = Data.Read("BottomFlangeOutsidePlateMaterial", this.BottomFlangeOutsidePlateMaterial);
            this.BottomFlangeOutsidePlateThickness = QuantityRepositoryTools.Read(Data, "BottomFlangeOutsidePlateThickness", this.BottomFlangeOutsidePlateThickness);
            this.BottomFlangeOutsidePlateHoleType = (HoleTypes)Data.Read("BottomFlangeOutsidePlateHoleType", (int)this.BottomFlangeOutsidePlateHoleType);
            this.BottomFlangeOutsidePlateSlotDirection = (SlotDirection)Data.Read("BottomFlangeOutsidePlateSlotDirection", (int)this.BottomFlangeOutsidePlateSlotDirection);
            // This key puts "Inside" before "Flange", unlike "TopFlangeInsidePlateMaterial". Keys
            // therefore cannot be built from a top/bottom naming pattern and must be matched as
            // written.
            this.BottomInsideFlangePlateMaterial = Data.Read("BottomInsideFlangePlateMaterial", this.BottomInsideFlangePlateMaterial);
            this.BottomFlangeInsidePlateThickness = QuantityRepositoryTools.Read(Data, "BottomFlangeInsidePlateThickness", this.BottomFlangeInsidePlateThickness);
            this.BottomFlangeInsidePlateHoleType = (HoleTypes)Data.Read("BottomFlangeInsidePlateHoleType", (int)this.BottomFlangeInsidePlateHoleType);
            this.BottomFlangeInsidePlateSlotDirection = (SlotDirection)Data.Read("BottomFlangeInsidePlateSlotDirection", (int)this.BottomFlangeInsidePlateSlotDirection);
            this.BottomFlangeInsidePlateWidth = QuantityRepositoryTools.Read(Data, "BottomFlangeInsidePlateWidth", this.BottomFlangeInsidePlateWidth);
            // The bottom flange uniform bolt group has the same seven fields as the top flange
            // group, under Bottom-prefixed keys.
            this.BottomFlangeUniformBolts = Data.Read("BottomFlangeUniformBolts", this.BottomFlangeUniformBolts);
            this.BottomFlangeUniformBoltNrows = Data.Read("BottomFlangeUniformBoltNrows", this.BottomFlangeUniformBoltNrows);
            this.BottomFlangeUniformBoltNcols = Data.Read("BottomFlangeUniformBoltNcols", this.BottomFlangeUniformBoltNcols);
            this.BottomFlangeUniformBoltsLongitudinalSpacing = QuantityRepositoryTools.Read(Data, "BottomFlangeUniformBoltsLongitudinalSpacing", this.BottomFlangeUniformBoltsLongitudinalSpacing);
            this.BottomFlangeUniformBoltsTransversalSpacing = QuantityRepositoryTools.Read(Data, "BottomFlangeUniformBoltsTransversalSpacing", this.BottomFlangeUniformBoltsTransversalSpacing);
            this.BottomFlangeUniformBoltsLongitudinalEdgeDistance = QuantityRepositoryTools.Read(Data, "BottomFlangeUniformBoltsLongitudinalEdgeDistance", this.BottomFlangeUniformBoltsLongitudinalEdgeDistance);
            this.BottomFlangeUniformBoltsTransversalEdgeDistance = QuantityRepositoryTools.Read(Data, "BottomFlangeUniformBoltsTransversalEdgeDistance", this.BottomFlangeUniformBoltsTransversalEdgeDistance);
            this.BottomFlangeUniformBoltsTransverseCrossoverDistance = QuantityRepositoryTools.Read(Data, "BottomFlangeUniformBoltsTransverseCrossoverDistance", this.BottomFlangeUniformBoltsTransverseCrossoverDistance);
            // The bottom flange staggered group mirrors the bottom uniform group, completing the
            // four bolt groups: top and bottom, each uniform and staggered.
            this.BottomFlangeStaggeredBolts = Data.Read("BottomFlangeStaggeredBolts", this.BottomFlangeStaggeredBolts);
            this.BottomFlangeStaggeredBoltNrows = Data.Read("BottomFlangeStaggeredBoltNrows", this.BottomFlangeStaggeredBoltNrows);
            this.BottomFlangeStaggeredBoltNcols = Data.Read("BottomFlangeStaggeredBoltNcols", this.BottomFlangeStaggeredBoltNcols);
            this.BottomFlangeStaggeredBoltsLongitudinalSpacing = QuantityRepositoryTools.Read(Data, "BottomFlangeStaggeredBoltsLongitudinalSpacing", this.BottomFlangeStaggeredBoltsLongitudinalSpacing);
            this.BottomFlangeStaggeredBoltsTransversalSpacing = QuantityRepositoryTools.Read(Data, "BottomFlangeStaggeredBoltsTransversalSpacing", this.BottomFlangeStaggeredBoltsTransversalSpacing);
            this.BottomFlangeStaggeredBoltsLongitudinalEdgeDistance = QuantityRepositoryTools.Read(Data, "BottomFlangeStaggeredBoltsLongitudinalEdgeDistance", this.BottomFlangeStaggeredBoltsLongitudinalEdgeDistance);
            this.BottomFlangeStaggeredBoltsTransversalEdgeDistance = QuantityRepositoryTools.Read(Data, "BottomFlangeStaggeredBoltsTransversalEdgeDistance", this.BottomFlangeStaggeredBoltsTransversalEdgeDistance);
            this.BottomFlangeStaggeredBoltsTransverseCrossoverDistance = QuantityRepositoryTools.Read(Data, "BottomFlangeStaggeredBoltsTransverseCrossoverDistance", this.BottomFlangeStaggeredBoltsTransverseCrossoverDistance);

            // The bolt distance to the member end is stored per flange, apart from the plate
            // groups above, so it applies whichever bolt group the configuration selects.
            this.TopFlangeBoltLongitudinalDistanceToMemberEnd = QuantityRepositoryTools.Read(Data, "TopFlangeBoltLongitudinalDistanceToMemberEnd", this.TopFlangeBoltLongitudinalDistanceToMemberEnd);
            this.BottomFlangeBoltLongitudinalDistanceToMemberEnd = QuantityRepositoryTools.Read(Data, "BottomFlangeBoltLongitudinalDistanceToMemberEnd", this.BottomFlangeBoltLongitudinalDistanceToMemberEnd);
            // Hole type and slot direction for the beam flanges are kept separately from those of
            // the splice plates read earlier. The holes in the girder flange and in each plate can
            // therefore differ.
            this.BeamTopFlangeBoltHoleType = (HoleTypes)Data.Read("BeamTopFlangeBoltHoleType", (int)this.BeamTopFlangeBoltHoleType);
            this.BeamTopFlangeBoltSlotDirection = (SlotDirection)Data.Read("BeamTopFlangeBoltSlotDirection", (int)this.BeamTopFlangeBoltSlotDirection);
            this.BeamBottomFlangeBoltHoleType = (HoleTypes)Data.Read("BeamBottomFlangeBoltHoleType", (int)this.BeamBottomFlangeBoltHoleType);
            this.BeamBottomFlangeBoltSlotDirection = (SlotDirection)Data.Read("BeamBottomFlangeBoltSlotDirection", (int)this.BeamBottomFlangeBoltSlotDirection);

            // The tub girder block is read whether or not IsTubGirder is set. Its fields always
            // come in Left/Right pairs, and every one except the two angles at the end is a
            // quantity.
            this.IsTubGirder = Data.Read("IsTubGirder", this.IsTubGirder);
            // Material strengths for each tub part come first: Fy for top, bottom and web on each
            // side, then Fu, then E. Each triple follows the same top, bottom, web order, under
            // keys built as side, "Tub", part, then property.
            this.LeftBeamTubTopFy = QuantityRepositoryTools.Read(Data, "LeftBeamTubTopFy", this.LeftBeamTubTopFy);
            this.LeftBeamTubBottomFy = QuantityRepositoryTools.Read(Data, "LeftBeamTubBottomFy", this.LeftBeamTubBottomFy);
            this.LeftBeamTubWebFy = QuantityRepositoryTools.Read(Data, "LeftBeamTubWebFy", this.LeftBeamTubWebFy);
            this.RightBeamTubTopFy = QuantityRepositoryTools.Read(Data, "RightBeamTubTopFy", this.RightBeamTubTopFy);
            this.RightBeamTubBottomFy = QuantityRepositoryTools.Read(Data, "RightBeamTubBottomFy", this.RightBeamTubBottomFy);
            this.RightBeamTubWebFy = QuantityRepositoryTools.Read(Data, "RightBeamTubWebFy", this.RightBeamTubWebFy);
            this.LeftBeamTubTopFu = QuantityRepositoryTools.Read(Data, "LeftBeamTubTopFu", this.LeftBeamTubTopFu);
            this.LeftBeamTubBottomFu = QuantityRepositoryTools.Read(Data, "LeftBeamTubBottomFu", this.LeftBeamTubBottomFu);
            this.LeftBeamTubWebFu = QuantityRepositoryTools.Read(Data, "LeftBeamTubWebFu", this.LeftBeamTubWebFu);
            this.RightBeamTubTopFu = QuantityRepositoryTools.Read(Data, "RightBeamTubTopFu", this.RightBeamTubTopFu);
            this.RightBeamTubBottomFu = QuantityRepositoryTools.Read(Data, "RightBeamTubBottomFu", this.RightBeamTubBottomFu);
            this.RightBeamTubWebFu = QuantityRepositoryTools.Read(Data, "RightBeamTubWebFu", this.RightBeamTubWebFu);
            this.LeftBeamTubTopE = QuantityRepositoryTools.Read(Data, "LeftBeamTubTopE", this.LeftBeamTubTopE);
            this.LeftBeamTubBottomE = QuantityRepositoryTools.Read(Data, "LeftBeamTubBottomE", this.LeftBeamTubBottomE);
            this.LeftBeamTubWebE = QuantityRepositoryTools.Read(Data, "LeftBeamTubWebE", this.LeftBeamTubWebE);
            this.RightBeamTubTopE = QuantityRepositoryTools.Read(Data, "RightBeamTubTopE", this.RightBeamTubTopE);
            this.RightBeamTubBottomE = QuantityRepositoryTools.Read(Data, "RightBeamTubBottomE", this.RightBeamTubBottomE);
            this.RightBeamTubWebE = QuantityRepositoryTools.Read(Data, "RightBeamTubWebE", this.RightBeamTubWebE);
            // Tub geometry is read as alternating left and right values. It covers bottom flange
            // width and thickness, web height, thickness and top and bottom offsets, then top
            // flange width, thickness and web offset.
            this.LeftBeamTubBottomFlangeWidth = QuantityRepositoryTools.Read(Data, "LeftBeamTubBottomFlangeWidth", this.LeftBeamTubBottomFlangeWidth);
            this.RightBeamTubBottomFlangeWidth = QuantityRepositoryTools.Read(Data, "RightBeamTubBottomFlangeWidth", this.RightBeamTubBottomFlangeWidth);
            this.LeftBeamTubBottomFlangeThickness = QuantityRepositoryTools.Read(Data, "LeftBeamTubBottomFlangeThickness", this.LeftBeamTubBottomFlangeThickness);
            this.RightBeamTubBottomFlangeThickness = QuantityRepositoryTools.Read(Data, "RightBeamTubBottomFlangeThickness", this.RightBeamTubBottomFlangeThickness);
            this.LeftBeamTubWebHeight = QuantityRepositoryTools.Read(Data, "LeftBeamTubWebHeight", this.LeftBeamTubWebHeight);
            this.RightBeamTubWebHeight = QuantityRepositoryTools.Read(Data, "RightBeamTubWebHeight", this.RightBeamTubWebHeight);
            this.LeftBeamTubWebThickness = QuantityRepositoryTools.Read(Data, "LeftBeamTubWebThickness", this.LeftBeamTubWebThickness);
            this.RightBeamTubWebThickness = QuantityRepositoryTools.Read(Data, "RightBeamTubWebThickness", this.RightBeamTubWebThickness);
            this.LeftBeamTubWebTopOffset = QuantityRepositoryTools.Read(Data, "LeftBeamTubWebTopOffset", this.LeftBeamTubWebTopOffset);
            this.RightBeamTubWebTopOffset = QuantityRepositoryTools.Read(Data, "RightBeamTubWebTopOffset", this.RightBeamTubWebTopOffset);
            this.LeftBeamTubWebBottomOffset = QuantityRepositoryTools.Read(Data, "LeftBeamTubWebBottomOffset", this.LeftBeamTubWebBottomOffset);
            this.RightBeamTubWebBottomOffset = QuantityRepositoryTools.Read(Data, "RightBeamTubWebBottomOffset", this.RightBeamTubWebBottomOffset);
            this.LeftBeamTubTopFlangeWidth = QuantityRepositoryTools.Read(Data, "LeftBeamTubTopFlangeWidth", this.LeftBeamTubTopFlangeWidth);
            this.RightBeamTubTopFlangeWidth = QuantityRepositoryTools.Read(Data, "RightBeamTubTopFlangeWidth", this.RightBeamTubTopFlangeWidth);
            this.LeftBeamTubTopFlangeThickness = QuantityRepositoryTools.Read(Data, "LeftBeamTubTopFlangeThickness", this.LeftBeamTubTopFlangeThickness);
            this.RightBeamTubTopFlangeThickness = QuantityRepositoryTools.Read(Data, "RightBeamTubTopFlangeThickness", this.RightBeamTubTopFlangeThickness);
            this.LeftBeamTubTopFlangeWebOffset = QuantityRepositoryTools.Read(Data, "LeftBeamTubTopFlangeWebOffset", this.LeftBeamTubTopFlangeWebOffset);
            this.RightBeamTubTopFlangeWebOffset = QuantityRepositoryTools.Read(Data, "RightBeamTubTopFlangeWebOffset", this.RightBeamTubTopFlangeWebOffset);
            // Top lateral bracing data per side: bracing spacing, distance between webs, and
            // bracing area, each read as a quantity.
            this.LeftBeamTubTopLateralBracingSpacing = QuantityRepositoryTools.Read(Data, "LeftBeamTubTopLateralBracingSpacing", this.LeftBeamTubTopLateralBracingSpacing);
            this.RightBeamTubTopLateralBracingSpacing = QuantityRepositoryTools.Read(Data, "RightBeamTubTopLateralBracingSpacing", this.RightBeamTubTopLateralBracingSpacing);
            this.LeftBeamTubTopDistanceBetweenWebs = QuantityRepositoryTools.Read(Data, "LeftBeamTubTopDistanceBetweenWebs", this.LeftBeamTubTopDistanceBetweenWebs);
            this.RightBeamTubTopDistanceBetweenWebs = QuantityRepositoryTools.Read(Data, "RightBeamTubTopDistanceBetweenWebs", this.RightBeamTubTopDistanceBetweenWebs);
            this.LeftBeamTubAreaTopLateralBracing = QuantityRepositoryTools.Read(Data, "LeftBeamTubAreaTopLateralBracing", this.LeftBeamTubAreaTopLateralBracing);
            this.RightBeamTubAreaTopLateralBracing = QuantityRepositoryTools.Read(Data, "RightBeamTubAreaTopLateralBracing", this.RightBeamTubAreaTopLateralBracing);
            // The web angles are the only tub values read as plain doubles through the double cast
            // rather than as quantities. They are the last reads, so nothing in this method
            // depends on them afterwards.
            this.LeftBeamTetaVertAngleWebTub = Data.Read("LeftBeamTetaVertAngleWebTub", (double)this.LeftBeamTetaVertAngleWebTub);
            this.RightBeamTetaVertAngleWebTub = Data.Read("RightBeamTetaVertAngleWebTub", (double)this.RightBeamTetaVertAngleWebTub);
        }
    }
}
