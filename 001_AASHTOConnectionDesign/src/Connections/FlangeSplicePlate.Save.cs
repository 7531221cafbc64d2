/*
 * Writes a flange splice plate connection's settings into an IData repository. Save first lets the
 * base SteelConnection write its own state into the same container. It then stores each setting
 * under a fixed string key, in one of four ways. Enums go in as their integer values, dimensioned
 * values go through Core.QuantityRepositoryTools.Write, the load set goes through its own
 * SaveToRepository, and everything else goes directly through Data.Write. Every write is
 * unconditional, so values belonging to options that are switched off (tub girder, composite deck,
 * the unused bolt pattern) are stored as well.
 */
using ConnectionDesignFramework.Model;
using SteelFrameConnectionElements;
using SteelConnectionElements;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Joint;
using General.DataRepository;
using Bentley.Structural.Units;
using General.Core;
using Core = General.Core;

namespace AASHTOConnectionDesign.Connections
{
    public partial class FlangeSplicePlate : SteelConnection, IFlangeSplicePlate
    {
        /// <summary>
        /// Override of the inherited Save that returns nothing. No write is guarded, so an
        /// exception from any call propagates out of Save and the keys after it are not written.
        /// </summary>
        public override void Save(IData Data)
        {
            // Runs before the splice-specific writes so the state held by SteelConnection ends up
            // in the same container as the keys below. Dropping this call would persist only the
            // settings written in this method.
            base.Save(Data);

            // Enums are stored by their underlying integer, not their name. For an enum declared
            // as {A, B, C} with no explicit values, B is written as 1. Reordering or inserting
            // members in any enum saved here changes what previously saved integers mean.
            Data.Write("DesignCode", (int)DesignCode);
            // The load collection does its own writing. It is handed the name "Loads" and the
            // container, in that order, which is the reverse of the argument order
            // Core.QuantityRepositoryTools.Write uses below.
            Loads.SaveToRepository("Loads", Data);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            // ConsiderSlipResistance and SlipLimitState are written independently, so the limit
            // state is stored even when slip resistance is turned off.
            Data.Write("ConsiderSlipResistance", ConsiderSlipResistance);
            Data.Write("SlipLimitState", (int)SlipLimitState);
            // Keys are matched as exact strings, so this one must be read back with exactly the
            // spelling written here. Changing it would leave values saved under the old key
            // unread.
            Data.Write("MinimumDesginStrength", MinimumDesginStrength);
            // Quantity-valued settings go through Core.QuantityRepositoryTools.Write rather than
            // Data.Write, with the container passed first and the key second.
            Core.QuantityRepositoryTools.Write(Data, "MaxFatigueStressRange", MaxFatigueStressRange);
            Data.Write("SpliceMemberType", (int)SpliceMemberType);
            Core.QuantityRepositoryTools.Write(Data, "Setback", Setback);
            Data.Write("GirderAlignment", (int)GirderAlignment);
            // Each beam is saved as a matched group of five entries, passed to Data.Write without
            // conversion: the section, then the overall, top flange, bottom flange and web
            // materials. The right beam comes first, then the left.
            Data.Write("RightBeamSection", RightBeamSection);
            Data.Write("RightBeamMaterial", RightBeamMaterial);
            Data.Write("RightBeamTopFlangeMaterial", RightBeamTopFlangeMaterial);
            Data.Write("RightBeamBottomFlangeMaterial", RightBeamBottomFlangeMaterial);
            Data.Write("RightBeamWebMaterial", RightBeamWebMaterial);
            Data.Write("LeftBeamSection", LeftBeamSection);
            Data.Write("LeftBeamMaterial", LeftBeamMaterial);
            Data.Write("LeftBeamTopFlangeMaterial", LeftBeamTopFlangeMaterial);
            Data.Write("LeftBeamBottomFlangeMaterial", LeftBeamBottomFlangeMaterial);
            Data.Write("LeftBeamWebMaterial", LeftBeamWebMaterial);
            // HasInteriorPlates is stored only as a flag. The inside plate material, thickness,
            // hole and width entries further down are written whatever its value.
            Data.Write("HasInteriorPlates", HasInteriorPlates);
            Data.Write("HoleReductionFactor", HoleReductionFactor);
            Data.Write("IncludeThreads", IncludeThreads);
            Data.Write("SurfaceCondition", (int)SurfaceCondition);
            // The deck width, deck and haunch thicknesses, rebar position, rebar area and the two
            // materials that follow are written even when IsCompositeSection is false.
            Data.Write("IsCompositeSection", IsCompositeSection);
            Core.QuantityRepositoryTools.Write(Data, "DeckConcreteWidth", DeckConcreteWidth);
            Core.QuantityRepositoryTools.Write(Data, "DeckConcreteThickness", DeckConcreteThickness);
            Core.QuantityRepositoryTools.Write(Data, "HaunchThickness", HaunchThickness);
            Data.Write("DeckConcreteMaterial", DeckConcreteMaterial);
            Core.QuantityRepositoryTools.Write(Data, "DeckRebarPosition", DeckRebarPosition);
            Core.QuantityRepositoryTools.Write(Data, "DeckRebarArea", DeckRebarArea);
            Data.Write("DeckRebarMaterial", DeckRebarMaterial);
            // Bolt layout choice for each flange. Both the uniform and the staggered bolt groups
            // for each flange are saved below, whichever configuration is selected.
            Data.Write("TopFlangeBoltConfiguration", (int)TopFlangeBoltConfiguration);
            Data.Write("BottomFlangeBoltConfiguration", (int)BottomFlangeBoltConfiguration);
            // The L- and R-prefixed values are saved as parallel sets. The hybrid factors are
            // plain values through Data.Write, and the nominal shear resistances are quantities
            // through the helper.
            Data.Write("LHybridFactorTopFlange", LHybridFactorTopFlange);
            Data.Write("LHybridFactorBottomFlange", LHybridFactorBottomFlange);
            Core.QuantityRepositoryTools.Write(Data, "LNominalShearResistance", LNominalShearResistance);
            Data.Write("RHybridFactorTopFlange", RHybridFactorTopFlange);
            Data.Write("RHybridFactorBottomFlange", RHybridFactorBottomFlange);
            Core.QuantityRepositoryTools.Write(Data, "RNominalShearResistance", RNominalShearResistance);
            // Top flange plates: the outside and inside plates each get material, thickness, hole
            // type and slot direction, and only the inside plate also stores a width.
            Data.Write("TopFlangeOutsidePlateMaterial", TopFlangeOutsidePlateMaterial);
            Core.QuantityRepositoryTools.Write(Data, "TopFlangeOutsidePlateThickness", TopFlangeOutsidePlateThickness);
            Data.Write("TopFlangeOutsidePlateHoleType", (int)TopFlangeOutsidePlateHoleType);
            Data.Write("TopFlangeOutsidePlateSlotDirection", (int)TopFlangeOutsidePlateSlotDirection);
            Data.Write("TopFlangeInsidePlateMaterial", TopFlangeInsidePlateMaterial);
            Core.QuantityRepositoryTools.Write(Data, "TopFlangeInsidePlateThickness", TopFlangeInsidePlateThickness);
            Data.Write("TopFlangeInsidePlateHoleType", (int)TopFlangeInsidePlateHoleType);
            Data.Write("TopFlangeInsidePlateSlotDirection", (int)TopFlangeInsidePlateSlotDirection);
            Core.QuantityRepositoryTools.Write(Data, "TopFlangeInsidePlateWidth", TopFlangeInsidePlateWidth);
            // Uniform bolt pattern: the flag and the integer row and column counts are plain
            // values. The spacings, edge distances and crossover distance in the longitudinal and
            // transverse directions are quantities.
            Data.Write("TopFlangeUniformBolts", TopFlangeUniformBolts);
            Data.Write("TopFlangeUniformBoltNrows", TopFlangeUniformBoltNrows);
            Data.Write("TopFlangeUniformBoltNcols", TopFlangeUniformBoltNcols);
            Core.QuantityRepositoryTools.Write(Data, "TopFlangeUniformBoltsLongitudinalSpacing", TopFlangeUniformBoltsLongitudinalSpacing);
            Core.QuantityRepositoryTools.Write(Data, "TopFlangeUniformBoltsTransversalSpacing", TopFlangeUniformBoltsTransversalSpacing);
            Core.QuantityRepositoryTools.Write(Data, "TopFlangeUniformBoltsLongitudinalEdgeDistance", TopFlangeUniformBoltsLongitudinalEdgeDistance);
            Core.QuantityRepositoryTools.Write(Data, "TopFlangeUniformBoltsTransversalEdgeDistance", TopFlangeUniformBoltsTransversalEdgeDistance);
            Core.QuantityRepositoryTools.Write(Data, "TopFlangeUniformBoltsTransverseCrossoverDistance", TopFlangeUniformBoltsTransverseCrossoverDistance);
            // The staggered pattern repeats the uniform group entry for entry, with "Staggered" in
            // place of "Uniform" in each key.
            Data.Write("TopFlangeStaggeredBolts", TopFlangeStaggeredBolts);
            Data.Write("TopFlangeStaggeredBoltNrows", TopFlangeStaggeredBoltNrows);
            Data.Write("TopFlangeStaggeredBoltNcols", TopFlangeStaggeredBoltNcols);
            Core.QuantityRepositoryTools.Write(Data, "TopFlangeStaggeredBoltsLongitudinalSpacing", TopFlangeStaggeredBoltsLongitudinalSpacing);
            Core.QuantityRepositoryTools.Write(Data, "TopFlangeStaggeredBoltsTransversalSpacing", TopFlangeStaggeredBoltsTransversalSpacing);
            Core.QuantityRepositoryTools.Write(Data, "TopFlangeStaggeredBoltsLongitudinalEdgeDistance", TopFlangeStaggeredBoltsLongitudinalEdgeDistance);
            Core.QuantityRepositoryTools.Write(Data, "TopFlangeStaggeredBoltsTransversalEdgeDistance", TopFlangeStaggeredBoltsTransversalEdgeDistance);
            Core.QuantityRepositoryTools.Write(Data, "TopFlangeStaggeredBoltsTransverseCrossoverDistance", TopFlangeStaggeredBoltsTransverseCrossoverDistance);
            // The bottom flange block repeats the top flange layout with Bottom in place of Top.
            // The exception is the inside plate material key, which is written as
            // "BottomInsideFlangePlateMaterial" and must be read back under that exact name.
            Data.Write("BottomFlangeOutsidePlateMaterial", BottomFlangeOutsidePlateMaterial);
            Core.QuantityRepositoryTools.Write(Data, "BottomFlangeOutsidePlateThickness", BottomFlangeOutsidePlateThickness);
            Data.Write("BottomFlangeOutsidePlateHoleType", (int)BottomFlangeOutsidePlateHoleType);
            Data.Write("BottomFlangeOutsidePlateSlotDirection", (int)BottomFlangeOutsidePlateSlotDirection);
            Data.Write("BottomInsideFlangePlateMaterial", BottomInsideFlangePlateMaterial);
            Core.QuantityRepositoryTools.Write(Data, "BottomFlangeInsidePlateThickness", BottomFlangeInsidePlateThickness);
            Data.Write("BottomFlangeInsidePlateHoleType", (int)BottomFlangeInsidePlateHoleType);
            Data.Write("BottomFlangeInsidePlateSlotDirection", (int)BottomFlangeInsidePlateSlotDirection);
            Core.QuantityRepositoryTools.Write(Data, "BottomFlangeInsidePlateWidth", BottomFlangeInsidePlateWidth);
            Data.Write("BottomFlangeUniformBolts", BottomFlangeUniformBolts);
            Data.Write("BottomFlangeUniformBoltNrows", BottomFlangeUniformBoltNrows);
            Data.Write("BottomFlangeUniformBoltNcols", BottomFlangeUniformBoltNcols);
            Core.QuantityRepositoryTools.Write(Data, "BottomFlangeUniformBoltsLongitudinalSpacing", BottomFlangeUniformBoltsLongitudinalSpacing);
            Core.QuantityRepositoryTools.Write(Data, "BottomFlangeUniformBoltsTransversalSpacing", BottomFlangeUniformBoltsTransversalSpacing);
            Core.QuantityRepositoryTools.Write(Data, "BottomFlangeUniformBoltsLongitudinalEdgeDistance", BottomFlangeUniformBoltsLongitudinalEdgeDistance);
            Core.QuantityRepositoryTools.Write(Data, "BottomFlangeUniformBoltsTransversalEdgeDistance", BottomFlangeUniformBoltsTransversalEdgeDistance);
            Core.QuantityRepositoryTools.Write(Data, "BottomFlangeUniformBoltsTransverseCrossoverDistance", BottomFlangeUniformBoltsTransverseCrossoverDistance);
            Data.Write("BottomFlangeStaggeredBolts", BottomFlangeStaggeredBolts);
            Data.Write("BottomFlangeStaggeredBoltNrows", BottomFlangeStaggeredBoltNrows);
            Data.Write("BottomFlangeStaggeredBoltNcols", BottomFlangeStaggeredBoltNcols);
            Core.QuantityRepositoryTools.Write(Data, "BottomFlangeStaggeredBoltsLongitudinalSpacing", BottomFlangeStaggeredBoltsLongitudinalSpacing);
            Core.QuantityRepositoryTools.Write(Data, "BottomFlangeStaggeredBoltsTransversalSpacing", BottomFlangeStaggeredBoltsTransversalSpacing);
            Core.QuantityRepositoryTools.Write(Data, "BottomFlangeStaggeredBoltsLongitudinalEdgeDistance", BottomFlangeStaggeredBoltsLongitudinalEdgeDistance);
            Core.QuantityRepositoryTools.Write(Data, "BottomFlangeStaggeredBoltsTransversalEdgeDistance", BottomFlangeStaggeredBoltsTransversalEdgeDistance);
            Core.QuantityRepositoryTools.Write(Data, "BottomFlangeStaggeredBoltsTransverseCrossoverDistance", BottomFlangeStaggeredBoltsTransverseCrossoverDistance);
            // One bolt-to-member-end distance is stored per flange, apart from the uniform and
            // staggered groups, so it is present whichever pattern is chosen.
            Core.QuantityRepositoryTools.Write(Data, "TopFlangeBoltLongitudinalDistanceToMemberEnd", TopFlangeBoltLongitudinalDistanceToMemberEnd);
            Core.QuantityRepositoryTools.Write(Data, "BottomFlangeBoltLongitudinalDistanceToMemberEnd", BottomFlangeBoltLongitudinalDistanceToMemberEnd);
            // Hole type and slot direction for the beam flanges themselves, kept separate from the
            // splice plate hole settings above and stored as enum integers.
            Data.Write("BeamTopFlangeBoltHoleType", (int)BeamTopFlangeBoltHoleType);
            Data.Write("BeamTopFlangeBoltSlotDirection", (int)BeamTopFlangeBoltSlotDirection);
            Data.Write("BeamBottomFlangeBoltHoleType", (int)BeamBottomFlangeBoltHoleType);
            Data.Write("BeamBottomFlangeBoltSlotDirection", (int)BeamBottomFlangeBoltSlotDirection);
            // Every tub girder property from here to the end is written unconditionally, so these
            // keys are present in the repository even when IsTubGirder is false.
            Data.Write("IsTubGirder", IsTubGirder);
            // The strength values are grouped by property rather than by beam: all six Fy values,
            // then six Fu, then six E. Each group runs left top, bottom and web, then right top,
            // bottom and web.
            Core.QuantityRepositoryTools.Write(Data, "LeftBeamTubTopFy", LeftBeamTubTopFy);
            Core.QuantityRepositoryTools.Write(Data, "LeftBeamTubBottomFy", LeftBeamTubBottomFy);
            Core.QuantityRepositoryTools.Write(Data, "LeftBeamTubWebFy", LeftBeamTubWebFy);
            Core.QuantityRepositoryTools.Write(Data, "RightBeamTubTopFy", RightBeamTubTopFy);
            Core.QuantityRepositoryTools.Write(Data, "RightBeamTubBottomFy", RightBeamTubBottomFy);
            Core.QuantityRepositoryTools.Write(Data, "RightBeamTubWebFy", RightBeamTubWebFy);
            Core.QuantityRepositoryTools.Write(Data, "LeftBeamTubTopFu", LeftBeamTubTopFu);
            Core.QuantityRepositoryTools.Write(Data, "LeftBeamTubBottomFu", LeftBeamTubBottomFu);
            Core.QuantityRepositoryTools.Write(Data, "LeftBeamTubWebFu", LeftBeamTubWebFu);
            Core.QuantityRepositoryTools.Write(Data, "RightBeamTubTopFu", RightBeamTubTopFu);
            Core.QuantityRepositoryTools.Write(Data, "RightBeamTubBottomFu", RightBeamTubBottomFu);
            Core.QuantityRepositoryTools.Write(Data, "RightBeamTubWebFu", RightBeamTubWebFu);
            Core.QuantityRepositoryTools.Write(Data, "LeftBeamTubTopE", LeftBeamTubTopE);
            Core.QuantityRepositoryTools.Write(Data, "LeftBeamTubBottomE", LeftBeamTubBottomE);
            Core.QuantityRepositoryTools.Write(Data, "LeftBeamTubWebE", LeftBeamTubWebE);
            Core.QuantityRepositoryTools.Write(Data, "RightBeamTubTopE", RightBeamTubTopE);
            Core.QuantityRepositoryTools.Write(Data, "RightBeamTubBottomE", RightBeamTubBottomE);
            Core.QuantityRepositoryTools.Write(Data, "RightBeamTubWebE", RightBeamTubWebE);
            // The tub geometry alternates left then right for each dimension, the opposite
            // grouping to the strength block above. A new dimension added here needs both a Left
            // and a Right key to keep the two beams symmetric.
            Core.QuantityRepositoryTools.Write(Data, "LeftBeamTubBottomFlangeWidth", LeftBeamTubBottomFlangeWidth);
            Core.QuantityRepositoryTools.Write(Data, "RightBeamTubBottomFlangeWidth", RightBeamTubBottomFlangeWidth);
            Core.QuantityRepositoryTools.Write(Data, "LeftBeamTubBottomFlangeThickness", LeftBeamTubBottomFlangeThickness);
            Core.QuantityRepositoryTools.Write(Data, "RightBeamTubBottomFlangeThickness", RightBeamTubBottomFlangeThickness);
            Core.QuantityRepositoryTools.Write(Data, "LeftBeamTubWebHeight", LeftBeamTubWebHeight);
            Core.QuantityRepositoryTools.Write(Data, "RightBeamTubWebHeight", RightBeamTubWebHeight);
            Core.QuantityRepositoryTools.Write(Data, "LeftBeamTubWebThickness", LeftBeamTubWebThickness);
            Core.QuantityRepositoryTools.Write(Data, "RightBeamTubWebThickness", RightBeamTubWebThickness);
            Core.QuantityRepositoryTools.Write(Data, "LeftBeamTubWebTopOffset", LeftBeamTubWebTopOffset);
            Core.QuantityRepositoryTools.Write(Data, "RightBeamTubWebTopOffset", RightBeamTubWebTopOffset);
            Core.QuantityRepositoryTools.Write(Data, "LeftBeamTubWebBottomOffset", LeftBeamTubWebBottomOffset);
            Core.QuantityRepositoryTools.Write(Data, "RightBeamTubWebBottomOffset", RightBeamTubWebBottomOffset);
            Core.QuantityRepositoryTools.Write(Data, "LeftBeamTubTopFlangeWidth", LeftBeamTubTopFlangeWidth);
            Core.QuantityRepositoryTools.Write(Data, "RightBeamTubTopFlangeWidth", RightBeamTubTopFlangeWidth);
            Core.QuantityRepositoryTools.Write(Data, "LeftBeamTubTopFlangeThickness", LeftBeamTubTopFlangeThickness);
            Core.QuantityRepositoryTools.Write(Data, "RightBeamTubTopFlangeThickness", RightBeamTubTopFlangeThickness);
            Core.QuantityRepositoryTools.Write(Data, "LeftBeamTubTopFlangeWebOffset", LeftBeamTubTopFlangeWebOffset);
            Core.QuantityRepositoryTools.Write(Data, "RightBeamTubTopFlangeWebOffset", RightBeamTubTopFlangeWebOffset);
            Core.QuantityRepositoryTools.Write(Data, "LeftBeamTubTopLateralBracingSpacing", LeftBeamTubTopLateralBracingSpacing);
            Core.QuantityRepositoryTools.Write(Data, "RightBeamTubTopLateralBracingSpacing", RightBeamTubTopLateralBracingSpacing);
            Core.QuantityRepositoryTools.Write(Data, "LeftBeamTubTopDistanceBetweenWebs", LeftBeamTubTopDistanceBetweenWebs);
            Core.QuantityRepositoryTools.Write(Data, "RightBeamTubTopDistanceBetweenWebs", RightBeamTubTopDistanceBetweenWebs);
            Core.QuantityRepositoryTools.Write(Data, "LeftBeamTubAreaTopLateralBracing", LeftBeamTubAreaTopLateralBracing);
            Core.QuantityRepositoryTools.Write(Data, "RightBeamTubAreaTopLateralBracing", RightBeamTubAreaTopLateralBracing);
            // The two web angle values close the list and, unlike the rest of the tub geometry,
            // are written with Data.Write directly rather than through the quantity helper.
            Data.Write("LeftBeamTetaVertAngleWebTub", LeftBeamTetaVertAngleWebTub);
            Data.Write("RightBeamTetaVertAngleWebTub", RightBeamTetaVertAngleWebTub);
        }
    }
}
