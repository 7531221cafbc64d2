/*
 * Compares this FlangeSplicePlate with another connection field by field and reports whether their
 * data match, overriding EqualData from the connection base. The method runs a fixed sequence of
 * guarded checks. For each property it first asks IsActive on this object, and only then reads the
 * matching values from both objects. It returns false at the first mismatch and true if none is
 * found. Section and material names are compared as strings ignoring case, a handful of double
 * factors are compared within MathEx.ZERO, and all other values go through their own Equals.
 */
using System;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Design;
using SteelConnectionElements;
using System.CodeDom.Compiler;
using System.Linq.Expressions;

using MathExtensions;

namespace AASHTOConnectionDesign.Connections
{
    public partial class FlangeSplicePlate : SteelConnection, IFlangeSplicePlate
    {
        #region Overrides
        /// <summary>
        /// This method compares another FlangeSplicePlate object with this one. If the two differ, this method returns 'false'. 
        /// If they are identical it returns 'true'. All the fields that are active for this object are checked.
        /// </summary>
        /// <param name="Other">The other FlangeSplicePlate object</param>
        /// <returns>returns 'true' if they are identical 'false' otherwise</returns>
        public override bool EqualData(CDFConnection Other)
        {
            // A null argument also fails the is test, so null and any connection of another class
            // both yield false before any property is read. A subclass of FlangeSplicePlate passes
            // the test and is then compared only on the properties listed here.
            if (!(Other is FlangeSplicePlate))
                return false;

            // Cannot be null here, because the type test above already succeeded. The cast gives
            // typed access to the other object's properties for the checks that follow.
            FlangeSplicePlate rCast = Other as FlangeSplicePlate;

            // Every check has the same shape: IsActive runs first for this object's Properties
            // entry, and && short-circuits, so an inactive property's value is never read from
            // either object. Only this object's activity decides which fields count. As a result,
            // a.EqualData(b) and b.EqualData(a) can give different answers when the two objects
            // report different active sets. Example: with designCode active here, a differing
            // DesignCode returns false; with it inactive here, the codes may differ and the method
            // moves on.
            if (IsActive(Properties.designCode) && !rCast.DesignCode.Equals(this.DesignCode))
                return false;

            if (IsActive(Properties.isCorrosionExposed) && !rCast.IsCorrosionExposed.Equals(this.IsCorrosionExposed))
                return false;

            // The flag and the limit state are independent entries. If both are active, a
            // differing SlipLimitState returns false even when ConsiderSlipResistance matches on
            // both sides.
            if (IsActive(Properties.considerSlipResistance) && !rCast.ConsiderSlipResistance.Equals(this.ConsiderSlipResistance))
                return false;

            if (IsActive(Properties.slipLimitState) && !rCast.SlipLimitState.Equals(this.SlipLimitState))
                return false;

            // This check and the other Math.Abs checks use a tolerance instead of exact equality:
            // the absolute difference must be strictly greater than MathEx.ZERO to count as a
            // mismatch. Example: with a tolerance t, x and x + t/2 differ by t/2, which is not
            // greater than t, so they match; x and x + 2t do not. A difference exactly equal to t
            // also matches. If either value is NaN, the greater-than test is false and the
            // property counts as matching.
            if (IsActive(Properties.minimumDesginStrength) && Math.Abs(rCast.MinimumDesginStrength - this.MinimumDesginStrength) > MathEx.ZERO)
                return false;

            // Most non-string values from here on use their own Equals, and this method adds no
            // tolerance. Where such a value is a double, double.Equals needs the two numbers to be
            // equal (two NaN values count as equal), so a rounding-level difference is a mismatch.
            if (IsActive(Properties.maxFatigueStressRange) && !rCast.MaxFatigueStressRange.Equals(this.MaxFatigueStressRange))
                return false;

            if (IsActive(Properties.spliceMemberType) && !rCast.SpliceMemberType.Equals(this.SpliceMemberType))
                return false;

            if (IsActive(Properties.setback) && !rCast.Setback.Equals(this.Setback))
                return false;

            if (IsActive(Properties.girderAlignment) && !rCast.GirderAlignment.Equals(this.GirderAlignment))
                return false;

            // Section and material names are compared with StringComparison.OrdinalIgnoreCase.
            // Names that differ only in letter case, such as "W36X150" and "w36x150", match; any
            // other difference, including an extra space, does not. The call is made on the other
            // object's string. If that string is null, the call throws NullReferenceException; if
            // only this object's string is null, string.Equals returns false.
            if (IsActive(Properties.rightBeamSection) && !rCast.RightBeamSection.Equals(this.RightBeamSection, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(Properties.rightBeamMaterial) && !rCast.RightBeamMaterial.Equals(this.RightBeamMaterial, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(Properties.rightBeamTopFlangeMaterial) && !rCast.RightBeamTopFlangeMaterial.Equals(this.RightBeamTopFlangeMaterial, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(Properties.rightBeamBottomFlangeMaterial) && !rCast.RightBeamBottomFlangeMaterial.Equals(this.RightBeamBottomFlangeMaterial, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(Properties.rightBeamWebMaterial) && !rCast.RightBeamWebMaterial.Equals(this.RightBeamWebMaterial, StringComparison.OrdinalIgnoreCase))
                return false;

            // The left-side entries mirror the right-side ones above, in order and in comparison
            // rule. The two sides are checked independently, so two objects whose left and right
            // data are swapped do not match wherever the sides differ and the entries are active.
            if (IsActive(Properties.leftBeamSection) && !rCast.LeftBeamSection.Equals(this.LeftBeamSection, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(Properties.leftBeamMaterial) && !rCast.LeftBeamMaterial.Equals(this.LeftBeamMaterial, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(Properties.leftBeamTopFlangeMaterial) && !rCast.LeftBeamTopFlangeMaterial.Equals(this.LeftBeamTopFlangeMaterial, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(Properties.leftBeamBottomFlangeMaterial) && !rCast.LeftBeamBottomFlangeMaterial.Equals(this.LeftBeamBottomFlangeMaterial, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(Properties.leftBeamWebMaterial) && !rCast.LeftBeamWebMaterial.Equals(this.LeftBeamWebMaterial, StringComparison.OrdinalIgnoreCase))
                return false;

            // The interior-plate flag is checked on its own. The inside plate fields further down
            // have their own activity entries and are compared whenever those are active, whatever
            // this flag holds.
            if (IsActive(Properties.hasInteriorPlates) && !rCast.HasInteriorPlates.Equals(this.HasInteriorPlates))
                return false;

            // Like the minimum design strength, this factor is compared within MathEx.ZERO rather
            // than exactly.
            if (IsActive(Properties.holeReductionFactor) && Math.Abs(rCast.HoleReductionFactor - this.HoleReductionFactor) > MathEx.ZERO)
                return false;

            if (IsActive(Properties.includeThreads) && !rCast.IncludeThreads.Equals(this.IncludeThreads))
                return false;

            if (IsActive(Properties.surfaceCondition) && !rCast.SurfaceCondition.Equals(this.SurfaceCondition))
                return false;

            // The composite flag and the deck, haunch and rebar fields below are separate entries.
            // Deck fields are not skipped when IsCompositeSection is false; only each field's own
            // IsActive result decides.
            if (IsActive(Properties.isCompositeSection) && !rCast.IsCompositeSection.Equals(this.IsCompositeSection))
                return false;

            if (IsActive(Properties.deckConcreteWidth) && !rCast.DeckConcreteWidth.Equals(this.DeckConcreteWidth))
                return false;

            if (IsActive(Properties.deckConcreteThickness) && !rCast.DeckConcreteThickness.Equals(this.DeckConcreteThickness))
                return false;

            if (IsActive(Properties.haunchThickness) && !rCast.HaunchThickness.Equals(this.HaunchThickness))
                return false;


            // The concrete material name follows the same case-insensitive ordinal rule as the
            // beam materials, while the numeric deck and haunch values around it use Equals.
            if (IsActive(Properties.deckConcreteMaterial) && !rCast.DeckConcreteMaterial.Equals(this.DeckConcreteMaterial, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(Properties.deckRebarPosition) && !rCast.DeckRebarPosition.Equals(this.DeckRebarPosition))
                return false;

            if (IsActive(Properties.deckRebarArea) && !rCast.DeckRebarArea.Equals(this.DeckRebarArea))
                return false;

            // The rebar material name is compared ignoring case. Rebar position and area are
            // compared with their own Equals just above.
            if (IsActive(Properties.deckRebarMaterial) && !rCast.DeckRebarMaterial.Equals(this.DeckRebarMaterial, StringComparison.OrdinalIgnoreCase))
                return false;

            // Each flange's bolt configuration is compared as a single value here. The individual
            // uniform and staggered bolt fields are compared again further down when their own
            // entries are active.
            if (IsActive(Properties.topFlangeBoltConfiguration) && !rCast.TopFlangeBoltConfiguration.Equals(this.TopFlangeBoltConfiguration))
                return false;

            if (IsActive(Properties.bottomFlangeBoltConfiguration) && !rCast.BottomFlangeBoltConfiguration.Equals(this.BottomFlangeBoltConfiguration))
                return false;

            // The four hybrid factors use the tolerance test, while the two nominal shear
            // resistances between them use plain Equals. A rounding-level difference therefore
            // counts as a mismatch in a shear resistance but not in a hybrid factor.
            if (IsActive(Properties.lHybridFactorTopFlange) && Math.Abs(rCast.LHybridFactorTopFlange - this.LHybridFactorTopFlange) > MathEx.ZERO)
                return false;

            if (IsActive(Properties.lHybridFactorBottomFlange) && Math.Abs(rCast.LHybridFactorBottomFlange - this.LHybridFactorBottomFlange) > MathEx.ZERO)
                return false;

            if (IsActive(Properties.lNominalShearResistance) && !rCast.LNominalShearResistance.Equals(this.LNominalShearResistance))
                return false;

            if (IsActive(Properties.rHybridFactorTopFlange) && Math.Abs(rCast.RHybridFactorTopFlange - this.RHybridFactorTopFlange) > MathEx.ZERO)
                return false;

            if (IsActive(Properties.rHybridFactorBottomFlange) && Math.Abs(rCast.RHybridFactorBottomFlange - this.RHybridFactorBottomFlange) > MathEx.ZERO)
                return false;

            if (IsActive(Properties.rNominalShearResistance) && !rCast.RNominalShearResistance.Equals(this.RNominalShearResistance))
                return false;

            // Top flange outside plate: the material is compared by case-insensitive name, then
            // thickness, hole type and slot direction by Equals. The checks stop at the first
            // mismatch, so their order only decides how many values are read before returning, not
            // the result.
            if (IsActive(Properties.topFlangeOutsidePlateMaterial) && !rCast.TopFlangeOutsidePlateMaterial.Equals(this.TopFlangeOutsidePlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(Properties.topFlangeOutsidePlateThickness) && !rCast.TopFlangeOutsidePlateThickness.Equals(this.TopFlangeOutsidePlateThickness))
                return false;
            if (IsActive(Properties.topFlangeOutsidePlateHoleType) && !rCast.TopFlangeOutsidePlateHoleType.Equals(this.TopFlangeOutsidePlateHoleType))
                return false;
            if (IsActive(Properties.topFlangeOutsidePlateSlotDirection) && !rCast.TopFlangeOutsidePlateSlotDirection.Equals(this.TopFlangeOutsidePlateSlotDirection))
                return false;
            if (IsActive(Properties.topFlangeInsidePlateMaterial) && !rCast.TopFlangeInsidePlateMaterial.Equals(this.TopFlangeInsidePlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(Properties.topFlangeInsidePlateThickness) && !rCast.TopFlangeInsidePlateThickness.Equals(this.TopFlangeInsidePlateThickness))
                return false;
            if (IsActive(Properties.topFlangeInsidePlateHoleType) && !rCast.TopFlangeInsidePlateHoleType.Equals(this.TopFlangeInsidePlateHoleType))
                return false;
            if (IsActive(Properties.topFlangeInsidePlateSlotDirection) && !rCast.TopFlangeInsidePlateSlotDirection.Equals(this.TopFlangeInsidePlateSlotDirection))
                return false;
            // Only the inside plates carry a width entry in this method. The outside plates, top
            // and bottom, are compared on material, thickness, hole type and slot direction alone.
            if (IsActive(Properties.topFlangeInsidePlateWidth) && !rCast.TopFlangeInsidePlateWidth.Equals(this.TopFlangeInsidePlateWidth))
                return false;
            // The uniform bolt pattern name is compared as a string ignoring case. The row and
            // column counts, spacings, edge distances and crossover distance that follow are
            // compared separately with Equals, so two objects with the same pattern name can still
            // differ on these numbers.
            if (IsActive(Properties.topFlangeUniformBolts) && !rCast.TopFlangeUniformBolts.Equals(this.TopFlangeUniformBolts, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(Properties.topFlangeUniformBoltNrows) && !rCast.TopFlangeUniformBoltNrows.Equals(this.TopFlangeUniformBoltNrows))
                return false;
            if (IsActive(Properties.topFlangeUniformBoltNcols) && !rCast.TopFlangeUniformBoltNcols.Equals(this.TopFlangeUniformBoltNcols))
                return false;
            if (IsActive(Properties.topFlangeUniformBoltsLongitudinalSpacing) && !rCast.TopFlangeUniformBoltsLongitudinalSpacing.Equals(this.TopFlangeUniformBoltsLongitudinalSpacing))
                return false;
            if (IsActive(Properties.topFlangeUniformBoltsTransversalSpacing) && !rCast.TopFlangeUniformBoltsTransversalSpacing.Equals(this.TopFlangeUniformBoltsTransversalSpacing))
                return false;
            if (IsActive(Properties.topFlangeUniformBoltsLongitudinalEdgeDistance) && !rCast.TopFlangeUniformBoltsLongitudinalEdgeDistance.Equals(this.TopFlangeUniformBoltsLongitudinalEdgeDistance))
                return false;
            if (IsActive(Properties.topFlangeUniformBoltsTransversalEdgeDistance) && !rCast.TopFlangeUniformBoltsTransversalEdgeDistance.Equals(this.TopFlangeUniformBoltsTransversalEdgeDistance))
                return false;
            if (IsActive(Properties.topFlangeUniformBoltsTransverseCrossoverDistance) && !rCast.TopFlangeUniformBoltsTransverseCrossoverDistance.Equals(this.TopFlangeUniformBoltsTransverseCrossoverDistance))
                return false;
            // The staggered pattern has the same set of fields as the uniform one and is checked
            // even after a uniform pattern was compared above. Which of the two groups counts is
            // decided only by IsActive for each field.
            if (IsActive(Properties.topFlangeStaggeredBolts) && !rCast.TopFlangeStaggeredBolts.Equals(this.TopFlangeStaggeredBolts, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(Properties.topFlangeStaggeredBoltNrows) && !rCast.TopFlangeStaggeredBoltNrows.Equals(this.TopFlangeStaggeredBoltNrows))
                return false;
            if (IsActive(Properties.topFlangeStaggeredBoltNcols) && !rCast.TopFlangeStaggeredBoltNcols.Equals(this.TopFlangeStaggeredBoltNcols))
                return false;
            if (IsActive(Properties.topFlangeStaggeredBoltsLongitudinalSpacing) && !rCast.TopFlangeStaggeredBoltsLongitudinalSpacing.Equals(this.TopFlangeStaggeredBoltsLongitudinalSpacing))
                return false;
            if (IsActive(Properties.topFlangeStaggeredBoltsTransversalSpacing) && !rCast.TopFlangeStaggeredBoltsTransversalSpacing.Equals(this.TopFlangeStaggeredBoltsTransversalSpacing))
                return false;
            if (IsActive(Properties.topFlangeStaggeredBoltsLongitudinalEdgeDistance) && !rCast.TopFlangeStaggeredBoltsLongitudinalEdgeDistance.Equals(this.TopFlangeStaggeredBoltsLongitudinalEdgeDistance))
                return false;
            if (IsActive(Properties.topFlangeStaggeredBoltsTransversalEdgeDistance) && !rCast.TopFlangeStaggeredBoltsTransversalEdgeDistance.Equals(this.TopFlangeStaggeredBoltsTransversalEdgeDistance))
                return false;
            if (IsActive(Properties.topFlangeStaggeredBoltsTransverseCrossoverDistance) && !rCast.TopFlangeStaggeredBoltsTransverseCrossoverDistance.Equals(this.TopFlangeStaggeredBoltsTransverseCrossoverDistance))
                return false;

            // The bottom flange block repeats the top flange block field for field, covering
            // outside plate, inside plate, uniform bolts and staggered bolts, with the same
            // comparison rule for each field.
            if (IsActive(Properties.bottomFlangeOutsidePlateMaterial) && !rCast.BottomFlangeOutsidePlateMaterial.Equals(this.BottomFlangeOutsidePlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(Properties.bottomFlangeOutsidePlateThickness) && !rCast.BottomFlangeOutsidePlateThickness.Equals(this.BottomFlangeOutsidePlateThickness))
                return false;
            if (IsActive(Properties.bottomFlangeOutsidePlateHoleType) && !rCast.BottomFlangeOutsidePlateHoleType.Equals(this.BottomFlangeOutsidePlateHoleType))
                return false;
            if (IsActive(Properties.bottomFlangeOutsidePlateSlotDirection) && !rCast.BottomFlangeOutsidePlateSlotDirection.Equals(this.BottomFlangeOutsidePlateSlotDirection))
                return false;
            // This entry uses the BottomInsideFlangePlate prefix, so a search for the
            // BottomFlangeInsidePlate prefix used by its neighbours does not find it.
            if (IsActive(Properties.bottomInsideFlangePlateMaterial) && !rCast.BottomInsideFlangePlateMaterial.Equals(this.BottomInsideFlangePlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(Properties.bottomFlangeInsidePlateThickness) && !rCast.BottomFlangeInsidePlateThickness.Equals(this.BottomFlangeInsidePlateThickness))
                return false;
            if (IsActive(Properties.bottomFlangeInsidePlateHoleType) && !rCast.BottomFlangeInsidePlateHoleType.Equals(this.BottomFlangeInsidePlateHoleType))
                return false;
            if (IsActive(Properties.bottomFlangeInsidePlateSlotDirection) && !rCast.BottomFlangeInsidePlateSlotDirection.Equals(this.BottomFlangeInsidePlateSlotDirection))
                return false;
            if (IsActive(Properties.bottomFlangeInsidePlateWidth) && !rCast.BottomFlangeInsidePlateWidth.Equals(this.BottomFlangeInsidePlateWidth))
                return false;
            if (IsActive(Properties.bottomFlangeUniformBolts) && !rCast.BottomFlangeUniformBolts.Equals(this.BottomFlangeUniformBolts, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(Properties.bottomFlangeUniformBoltNrows) && !rCast.BottomFlangeUniformBoltNrows.Equals(this.BottomFlangeUniformBoltNrows))
                return false;
            if (IsActive(Properties.bottomFlangeUniformBoltNcols) && !rCast.BottomFlangeUniformBoltNcols.Equals(this.BottomFlangeUniformBoltNcols))
                return false;
            if (IsActive(Properties.bottomFlangeUniformBoltsLongitudinalSpacing) && !rCast.BottomFlangeUniformBoltsLongitudinalSpacing.Equals(this.BottomFlangeUniformBoltsLongitudinalSpacing))
                return false;
            if (IsActive(Properties.bottomFlangeUniformBoltsTransversalSpacing) && !rCast.BottomFlangeUniformBoltsTransversalSpacing.Equals(this.BottomFlangeUniformBoltsTransversalSpacing))
                return false;
            if (IsActive(Properties.bottomFlangeUniformBoltsLongitudinalEdgeDistance) && !rCast.BottomFlangeUniformBoltsLongitudinalEdgeDistance.Equals(this.BottomFlangeUniformBoltsLongitudinalEdgeDistance))
                return false;
            if (IsActive(Properties.bottomFlangeUniformBoltsTransversalEdgeDistance) && !rCast.BottomFlangeUniformBoltsTransversalEdgeDistance.Equals(this.BottomFlangeUniformBoltsTransversalEdgeDistance))
                return false;
            if (IsActive(Properties.bottomFlangeUniformBoltsTransverseCrossoverDistance) && !rCast.BottomFlangeUniformBoltsTransverseCrossoverDistance.Equals(this.BottomFlangeUniformBoltsTransverseCrossoverDistance))
                return false;
            if (IsActive(Properties.bottomFlangeStaggeredBolts) && !rCast.BottomFlangeStaggeredBolts.Equals(this.BottomFlangeStaggeredBolts, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(Properties.bottomFlangeStaggeredBoltNrows) && !rCast.BottomFlangeStaggeredBoltNrows.Equals(this.BottomFlangeStaggeredBoltNrows))
                return false;
            if (IsActive(Properties.bottomFlangeStaggeredBoltNcols) && !rCast.BottomFlangeStaggeredBoltNcols.Equals(this.BottomFlangeStaggeredBoltNcols))
                return false;
            if (IsActive(Properties.bottomFlangeStaggeredBoltsLongitudinalSpacing) && !rCast.BottomFlangeStaggeredBoltsLongitudinalSpacing.Equals(this.BottomFlangeStaggeredBoltsLongitudinalSpacing))
                return false;
            if (IsActive(Properties.bottomFlangeStaggeredBoltsTransversalSpacing) && !rCast.BottomFlangeStaggeredBoltsTransversalSpacing.Equals(this.BottomFlangeStaggeredBoltsTransversalSpacing))
                return false;
            if (IsActive(Properties.bottomFlangeStaggeredBoltsLongitudinalEdgeDistance) && !rCast.BottomFlangeStaggeredBoltsLongitudinalEdgeDistance.Equals(this.BottomFlangeStaggeredBoltsLongitudinalEdgeDistance))
                return false;
            if (IsActive(Properties.bottomFlangeStaggeredBoltsTransversalEdgeDistance) && !rCast.BottomFlangeStaggeredBoltsTransversalEdgeDistance.Equals(this.BottomFlangeStaggeredBoltsTransversalEdgeDistance))
                return false;
            if (IsActive(Properties.bottomFlangeStaggeredBoltsTransverseCrossoverDistance) && !rCast.BottomFlangeStaggeredBoltsTransverseCrossoverDistance.Equals(this.BottomFlangeStaggeredBoltsTransverseCrossoverDistance))
                return false;
            // Bolt distances to the member end and the beam flange hole type and slot direction
            // are separate from the splice plate fields above, and are compared per flange.
            if (IsActive(Properties.topFlangeBoltLongitudinalDistanceToMemberEnd) && !rCast.TopFlangeBoltLongitudinalDistanceToMemberEnd.Equals(this.TopFlangeBoltLongitudinalDistanceToMemberEnd))
                return false;
            if (IsActive(Properties.bottomFlangeBoltLongitudinalDistanceToMemberEnd) && !rCast.BottomFlangeBoltLongitudinalDistanceToMemberEnd.Equals(this.BottomFlangeBoltLongitudinalDistanceToMemberEnd))
                return false;
            if (IsActive(Properties.beamTopFlangeBoltHoleType) && !rCast.BeamTopFlangeBoltHoleType.Equals(this.BeamTopFlangeBoltHoleType))
                return false;
            if (IsActive(Properties.beamTopFlangeBoltSlotDirection) && !rCast.BeamTopFlangeBoltSlotDirection.Equals(this.BeamTopFlangeBoltSlotDirection))
                return false;
            if (IsActive(Properties.beamBottomFlangeBoltHoleType) && !rCast.BeamBottomFlangeBoltHoleType.Equals(this.BeamBottomFlangeBoltHoleType))
                return false;
            if (IsActive(Properties.beamBottomFlangeBoltSlotDirection) && !rCast.BeamBottomFlangeBoltSlotDirection.Equals(this.BeamBottomFlangeBoltSlotDirection))
                return false;

            // The tub girder entries below are compared whenever they are active, whatever
            // IsTubGirder holds on either object.
            if (IsActive(Properties.isTubGirder) && !rCast.IsTubGirder.Equals(this.IsTubGirder))
                return false;
            // The material values come as left and right entries in Fy, Fu and E groups for top,
            // bottom and web. Each is compared with plain Equals, with no tolerance added here.
            if (IsActive(Properties.leftBeamTubTopFy) && !rCast.LeftBeamTubTopFy.Equals(this.LeftBeamTubTopFy))
                return false;
            if (IsActive(Properties.leftBeamTubBottomFy) && !rCast.LeftBeamTubBottomFy.Equals(this.LeftBeamTubBottomFy))
                return false;
            if (IsActive(Properties.leftBeamTubWebFy) && !rCast.LeftBeamTubWebFy.Equals(this.LeftBeamTubWebFy))
                return false;
            if (IsActive(Properties.rightBeamTubTopFy) && !rCast.RightBeamTubTopFy.Equals(this.RightBeamTubTopFy))
                return false;
            if (IsActive(Properties.rightBeamTubBottomFy) && !rCast.RightBeamTubBottomFy.Equals(this.RightBeamTubBottomFy))
                return false;
            if (IsActive(Properties.rightBeamTubWebFy) && !rCast.RightBeamTubWebFy.Equals(this.RightBeamTubWebFy))
                return false;
            if (IsActive(Properties.leftBeamTubTopFu) && !rCast.LeftBeamTubTopFu.Equals(this.LeftBeamTubTopFu))
                return false;
            if (IsActive(Properties.leftBeamTubBottomFu) && !rCast.LeftBeamTubBottomFu.Equals(this.LeftBeamTubBottomFu))
                return false;
            if (IsActive(Properties.leftBeamTubWebFu) && !rCast.LeftBeamTubWebFu.Equals(this.LeftBeamTubWebFu))
                return false;
            if (IsActive(Properties.rightBeamTubTopFu) && !rCast.RightBeamTubTopFu.Equals(this.RightBeamTubTopFu))
                return false;
            if (IsActive(Properties.rightBeamTubBottomFu) && !rCast.RightBeamTubBottomFu.Equals(this.RightBeamTubBottomFu))
                return false;
            if (IsActive(Properties.rightBeamTubWebFu) && !rCast.RightBeamTubWebFu.Equals(this.RightBeamTubWebFu))
                return false;
            if (IsActive(Properties.leftBeamTubTopE) && !rCast.LeftBeamTubTopE.Equals(this.LeftBeamTubTopE))
                return false;
            if (IsActive(Properties.leftBeamTubBottomE) && !rCast.LeftBeamTubBottomE.Equals(this.LeftBeamTubBottomE))
                return false;
            if (IsActive(Properties.leftBeamTubWebE) && !rCast.LeftBeamTubWebE.Equals(this.LeftBeamTubWebE))
                return false;
            if (IsActive(Properties.rightBeamTubTopE) && !rCast.RightBeamTubTopE.Equals(this.RightBeamTubTopE))
                return false;
            if (IsActive(Properties.rightBeamTubBottomE) && !rCast.RightBeamTubBottomE.Equals(this.RightBeamTubBottomE))
                return false;
            if (IsActive(Properties.rightBeamTubWebE) && !rCast.RightBeamTubWebE.Equals(this.RightBeamTubWebE))
                return false;
            // The geometry entries from here on alternate left then right for each dimension,
            // unlike the grouped material entries above. The order has no effect on the result,
            // since every active entry must match.
            if (IsActive(Properties.leftBeamTubBottomFlangeWidth) && !rCast.LeftBeamTubBottomFlangeWidth.Equals(this.LeftBeamTubBottomFlangeWidth))
                return false;
            if (IsActive(Properties.rightBeamTubBottomFlangeWidth) && !rCast.RightBeamTubBottomFlangeWidth.Equals(this.RightBeamTubBottomFlangeWidth))
                return false;
            if (IsActive(Properties.leftBeamTubBottomFlangeThickness) && !rCast.LeftBeamTubBottomFlangeThickness.Equals(this.LeftBeamTubBottomFlangeThickness))
                return false;
            if (IsActive(Properties.rightBeamTubBottomFlangeThickness) && !rCast.RightBeamTubBottomFlangeThickness.Equals(this.RightBeamTubBottomFlangeThickness))
                return false;
            if (IsActive(Properties.leftBeamTubWebHeight) && !rCast.LeftBeamTubWebHeight.Equals(this.LeftBeamTubWebHeight))
                return false;
            if (IsActive(Properties.rightBeamTubWebHeight) && !rCast.RightBeamTubWebHeight.Equals(this.RightBeamTubWebHeight))
                return false;
            if (IsActive(Properties.leftBeamTubWebThickness) && !rCast.LeftBeamTubWebThickness.Equals(this.LeftBeamTubWebThickness))
                return false;
            if (IsActive(Properties.rightBeamTubWebThickness) && !rCast.RightBeamTubWebThickness.Equals(this.RightBeamTubWebThickness))
                return false;
            if (IsActive(Properties.leftBeamTubWebTopOffset) && !rCast.LeftBeamTubWebTopOffset.Equals(this.LeftBeamTubWebTopOffset))
                return false;
            if (IsActive(Properties.rightBeamTubWebTopOffset) && !rCast.RightBeamTubWebTopOffset.Equals(this.RightBeamTubWebTopOffset))
                return false;
            if (IsActive(Properties.leftBeamTubWebBottomOffset) && !rCast.LeftBeamTubWebBottomOffset.Equals(this.LeftBeamTubWebBottomOffset))
                return false;
            if (IsActive(Properties.rightBeamTubWebBottomOffset) && !rCast.RightBeamTubWebBottomOffset.Equals(this.RightBeamTubWebBottomOffset))
                return false;
            if (IsActive(Properties.leftBeamTubTopFlangeWidth) && !rCast.LeftBeamTubTopFlangeWidth.Equals(this.LeftBeamTubTopFlangeWidth))
                return false;
            if (IsActive(Properties.rightBeamTubTopFlangeWidth) && !rCast.RightBeamTubTopFlangeWidth.Equals(this.RightBeamTubTopFlangeWidth))
                return false;
            if (IsActive(Properties.leftBeamTubTopFlangeThickness) && !rCast.LeftBeamTubTopFlangeThickness.Equals(this.LeftBeamTubTopFlangeThickness))
                return false;
            if (IsActive(Properties.rightBeamTubTopFlangeThickness) && !rCast.RightBeamTubTopFlangeThickness.Equals(this.RightBeamTubTopFlangeThickness))
                return false;
            if (IsActive(Properties.leftBeamTubTopFlangeWebOffset) && !rCast.LeftBeamTubTopFlangeWebOffset.Equals(this.LeftBeamTubTopFlangeWebOffset))
                return false;
            if (IsActive(Properties.rightBeamTubTopFlangeWebOffset) && !rCast.RightBeamTubTopFlangeWebOffset.Equals(this.RightBeamTubTopFlangeWebOffset))
                return false;
            if (IsActive(Properties.leftBeamTubTopLateralBracingSpacing) && !rCast.LeftBeamTubTopLateralBracingSpacing.Equals(this.LeftBeamTubTopLateralBracingSpacing))
                return false;
            if (IsActive(Properties.rightBeamTubTopLateralBracingSpacing) && !rCast.RightBeamTubTopLateralBracingSpacing.Equals(this.RightBeamTubTopLateralBracingSpacing))
                return false;
            if (IsActive(Properties.leftBeamTubTopDistanceBetweenWebs) && !rCast.LeftBeamTubTopDistanceBetweenWebs.Equals(this.LeftBeamTubTopDistanceBetweenWebs))
                return false;
            if (IsActive(Properties.rightBeamTubTopDistanceBetweenWebs) && !rCast.RightBeamTubTopDistanceBetweenWebs.Equals(this.RightBeamTubTopDistanceBetweenWebs))
                return false;
            if (IsActive(Properties.leftBeamTubAreaTopLateralBracing) && !rCast.LeftBeamTubAreaTopLateralBracing.Equals(this.LeftBeamTubAreaTopLateralBracing))
                return false;
            if (IsActive(Properties.rightBeamTubAreaTopLateralBracing) && !rCast.RightBeamTubAreaTopLateralBracing.Equals(this.RightBeamTubAreaTopLateralBracing))
                return false;
            // The two web angles are the only tub entries compared within MathEx.ZERO; every other
            // tub value uses plain Equals.
            if (IsActive(Properties.leftBeamTetaVertAngleWebTub) && Math.Abs(rCast.LeftBeamTetaVertAngleWebTub - this.LeftBeamTetaVertAngleWebTub) > MathEx.ZERO)
                return false;
            if (IsActive(Properties.rightBeamTetaVertAngleWebTub) && Math.Abs(rCast.RightBeamTetaVertAngleWebTub - this.RightBeamTetaVertAngleWebTub) > MathEx.ZERO)
                return false;   
            
            // Reached only when no active check found a difference. If IsActive is false for every
            // entry, any two FlangeSplicePlate objects compare equal. A property with no check in
            // this list never affects the result, so a new field needs its own guarded line here
            // to be taken into account.
            return true;
        }
        
        #endregion

    }
}
