using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelConnectionElements;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using Bentley.Structural.Units;

namespace AASHTOConnectionDesign.Connections
{
    /// <summary>
    /// Implementation of the AASHTO-Commercial flange splice plate connection.
    /// </summary>
    public partial class FlangeSplicePlate : SteelConnection, IFlangeSplicePlate, IConnection
    {
        /// <summary>
        /// Populates the joint and the design parameters from this connection's properties in one
        /// pass and returns nothing, so callers see the result only through the mutated arguments.
        /// Each property is read and written once, and no consistency between the values is checked
        /// here.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)

        {
            // Both parameters arrive as base types and are narrowed with as-casts. SpliceJoint is
            // dereferenced with no null test, so the method requires a BeamFlangeSpliceJoint.
            // Another joint type or null throws NullReferenceException at the Setback line, after
            // the design-parameter lines above it have already run.
            var SpliceJoint = Joint as BeamFlangeSpliceJoint;
            // Unlike the joint, the design parameters are optional. If DesignParameters is null or
            // not a DesignParametersAASHTO, DesignParms is null and every guarded line is skipped,
            // so the joint is still filled and updated but no code, material, deck or tub data is
            // passed on.
            var DesignParms = DesignParameters as DesignParametersAASHTO;

            // Each guarded line repeats its own null test instead of sharing one block, which lets
            // joint and design-parameter assignments interleave freely in property order.
            if (DesignParms != null) DesignParms.DesignCode = this.DesignCode;
            if (DesignParms != null) DesignParms.IsCorrosionExposed = this.IsCorrosionExposed;
            if (DesignParms != null) DesignParms.ConsiderSlipResistance = this.ConsiderSlipResistance;
            if (DesignParms != null) DesignParms.SlipLimitState = this.SlipLimitState;
            if (DesignParms != null) DesignParms.MinimumDesginStrength = this.MinimumDesginStrength;
            if (DesignParms != null) DesignParms.MaxFatigueStressRange = this.MaxFatigueStressRange.ToDouble();
            if (DesignParms != null) DesignParms.SpliceMemberType = this.SpliceMemberType;
            // The joint now receives the splice geometry: setback and alignment first, then each
            // beam's section and overall material.
            SpliceJoint.Setback = this.Setback.ToDouble();
            SpliceJoint.GirderAlignment = this.GirderAlignment;
            // Sections, Materials and Bolts on mDatabase are indexed by the key stored on this
            // connection. The looked-up object, not the key, is what the joint and design
            // parameters end up holding.
            SpliceJoint.RightBeamSection = this.mDatabase.Sections[this.RightBeamSection];
            SpliceJoint.RightBeamMaterial = this.mDatabase.Materials[this.RightBeamMaterial];
            // Per-component flange and web materials go to the design parameters, while the beam's
            // single overall material went to the joint. Because these lookups sit behind the null
            // test, they are not evaluated at all when no design parameters are supplied.
            if (DesignParms != null) DesignParms.RightBeamTopFlangeMaterial = this.mDatabase.Materials[this.RightBeamTopFlangeMaterial];
            if (DesignParms != null) DesignParms.RightBeamBottomFlangeMaterial = this.mDatabase.Materials[this.RightBeamBottomFlangeMaterial];
            if (DesignParms != null) DesignParms.RightBeamWebMaterial = this.mDatabase.Materials[this.RightBeamWebMaterial];
            // The left beam mirrors the right beam block above: section and overall material go to
            // the joint, and component materials go to the design parameters.
            SpliceJoint.LeftBeamSection = this.mDatabase.Sections[this.LeftBeamSection];
            SpliceJoint.LeftBeamMaterial = this.mDatabase.Materials[this.LeftBeamMaterial];
            if (DesignParms != null) DesignParms.LeftBeamTopFlangeMaterial = this.mDatabase.Materials[this.LeftBeamTopFlangeMaterial];
            if (DesignParms != null) DesignParms.LeftBeamBottomFlangeMaterial = this.mDatabase.Materials[this.LeftBeamBottomFlangeMaterial];
            if (DesignParms != null) DesignParms.LeftBeamWebMaterial = this.mDatabase.Materials[this.LeftBeamWebMaterial];
            // The interior-plate flag goes to the joint, but the inside-plate material, thickness
            // and width further down are copied regardless of its value.
            SpliceJoint.HasInteriorPlates = this.HasInteriorPlates;
            // Hole reduction, thread inclusion and surface condition are bolt and surface settings
            // passed through as stored.
            if (DesignParms != null) DesignParms.HoleReductionFactor = this.HoleReductionFactor;
            if (DesignParms != null) DesignParms.IncludeThreads = this.IncludeThreads;
            if (DesignParms != null) DesignParms.SurfaceCondition = this.SurfaceCondition;
            // The deck dimensions, concrete and rebar below are copied whether or not
            // IsCompositeSection is set.
            if (DesignParms != null) DesignParms.IsCompositeSection = this.IsCompositeSection;
            if (DesignParms != null) DesignParms.DeckConcreteWidth = this.DeckConcreteWidth.ToDouble();
            if (DesignParms != null) DesignParms.DeckConcreteThickness = this.DeckConcreteThickness.ToDouble();
            if (DesignParms != null) DesignParms.HaunchThickness = this.HaunchThickness.ToDouble();
            if (DesignParms != null) DesignParms.DeckConcreteMaterial = this.mDatabase.Materials[this.DeckConcreteMaterial];
            if (DesignParms != null) DesignParms.DeckRebarPosition = this.DeckRebarPosition.ToDouble();
            if (DesignParms != null) DesignParms.DeckRebarArea = this.DeckRebarArea.ToDouble();
            if (DesignParms != null) DesignParms.DeckRebarMaterial = this.mDatabase.Materials[this.DeckRebarMaterial];
            // Both bolt configuration values go to the joint. The uniform and staggered bolt
            // blocks for both flanges below are all copied, whichever configuration is chosen.
            SpliceJoint.TopFlangeBoltConfiguration = this.TopFlangeBoltConfiguration;
            SpliceJoint.BottomFlangeBoltConfiguration = this.BottomFlangeBoltConfiguration;
            if (DesignParms != null) DesignParms.LHybridFactorTopFlange = this.LHybridFactorTopFlange;
            if (DesignParms != null) DesignParms.LHybridFactorBottomFlange = this.LHybridFactorBottomFlange;
            if (DesignParms != null) DesignParms.LNominalShearResistance = this.LNominalShearResistance.ToDouble();

            if (DesignParms != null) DesignParms.RHybridFactorTopFlange = this.RHybridFactorTopFlange;
            if (DesignParms != null) DesignParms.RHybridFactorBottomFlange = this.RHybridFactorBottomFlange;
            if (DesignParms != null) DesignParms.RNominalShearResistance = this.RNominalShearResistance.ToDouble();
            // For each top flange splice plate, outside and inside, the joint gets material,
            // thickness, hole type and slot direction. Only the inside plate also gets a width.
            SpliceJoint.TopFlangeOutsidePlateMaterial = this.mDatabase.Materials[this.TopFlangeOutsidePlateMaterial];
            SpliceJoint.TopFlangeOutsidePlateThickness = this.TopFlangeOutsidePlateThickness.ToDouble();
            SpliceJoint.TopFlangeOutsidePlateHoleType = this.TopFlangeOutsidePlateHoleType;
            SpliceJoint.TopFlangeOutsidePlateSlotDirection = this.TopFlangeOutsidePlateSlotDirection;
            SpliceJoint.TopFlangeInsidePlateMaterial = this.mDatabase.Materials[this.TopFlangeInsidePlateMaterial];
            SpliceJoint.TopFlangeInsidePlateThickness = this.TopFlangeInsidePlateThickness.ToDouble();
            SpliceJoint.TopFlangeInsidePlateHoleType = this.TopFlangeInsidePlateHoleType;
            SpliceJoint.TopFlangeInsidePlateSlotDirection = this.TopFlangeInsidePlateSlotDirection;
            SpliceJoint.TopFlangeInsidePlateWidth = this.TopFlangeInsidePlateWidth.ToDouble();
            // For the top flange uniform bolt pattern, the bolt object comes from the database and
            // the row and column counts pass through. Spacings, edge distances and the crossover
            // distance become doubles.
            SpliceJoint.TopFlangeUniformBolts = this.mDatabase.Bolts[this.TopFlangeUniformBolts];
            SpliceJoint.TopFlangeUniformBoltNrows = this.TopFlangeUniformBoltNrows;
            SpliceJoint.TopFlangeUniformBoltNcols = this.TopFlangeUniformBoltNcols;
            SpliceJoint.TopFlangeUniformBoltsLongitudinalSpacing = this.TopFlangeUniformBoltsLongitudinalSpacing.ToDouble();
            SpliceJoint.TopFlangeUniformBoltsTransversalSpacing = this.TopFlangeUniformBoltsTransversalSpacing.ToDouble();
            SpliceJoint.TopFlangeUniformBoltsLongitudinalEdgeDistance = this.TopFlangeUniformBoltsLongitudinalEdgeDistance.ToDouble();
            SpliceJoint.TopFlangeUniformBoltsTransversalEdgeDistance = this.TopFlangeUniformBoltsTransversalEdgeDistance.ToDouble();
            SpliceJoint.TopFlangeUniformBoltsTransverseCrossoverDistance = this.TopFlangeUniformBoltsTransverseCrossoverDistance.ToDouble();
            // The top flange staggered pattern uses the same fields as the uniform pattern, so the
            // joint holds both layouts side by side.
            SpliceJoint.TopFlangeStaggeredBolts = this.mDatabase.Bolts[this.TopFlangeStaggeredBolts];
            SpliceJoint.TopFlangeStaggeredBoltNrows = this.TopFlangeStaggeredBoltNrows;
            SpliceJoint.TopFlangeStaggeredBoltNcols = this.TopFlangeStaggeredBoltNcols;
            SpliceJoint.TopFlangeStaggeredBoltsLongitudinalSpacing = this.TopFlangeStaggeredBoltsLongitudinalSpacing.ToDouble();
            SpliceJoint.TopFlangeStaggeredBoltsTransversalSpacing = this.TopFlangeStaggeredBoltsTransversalSpacing.ToDouble();
            SpliceJoint.TopFlangeStaggeredBoltsLongitudinalEdgeDistance = this.TopFlangeStaggeredBoltsLongitudinalEdgeDistance.ToDouble();
            SpliceJoint.TopFlangeStaggeredBoltsTransversalEdgeDistance = this.TopFlangeStaggeredBoltsTransversalEdgeDistance.ToDouble();
            SpliceJoint.TopFlangeStaggeredBoltsTransverseCrossoverDistance = this.TopFlangeStaggeredBoltsTransverseCrossoverDistance.ToDouble();
            // The bottom flange plates repeat the top flange plate fields in the same order.
            SpliceJoint.BottomFlangeOutsidePlateMaterial = this.mDatabase.Materials[this.BottomFlangeOutsidePlateMaterial];
            SpliceJoint.BottomFlangeOutsidePlateThickness = this.BottomFlangeOutsidePlateThickness.ToDouble();
            SpliceJoint.BottomFlangeOutsidePlateHoleType = this.BottomFlangeOutsidePlateHoleType;
            SpliceJoint.BottomFlangeOutsidePlateSlotDirection = this.BottomFlangeOutsidePlateSlotDirection;
            // This target is named BottomInsideFlangePlateMaterial, with a word order that differs
            // from the neighbouring BottomFlangeInsidePlate fields. The same spelling must be used
            // on both sides of this assignment.
            SpliceJoint.BottomInsideFlangePlateMaterial = this.mDatabase.Materials[this.BottomInsideFlangePlateMaterial];
            SpliceJoint.BottomFlangeInsidePlateThickness = this.BottomFlangeInsidePlateThickness.ToDouble();
            SpliceJoint.BottomFlangeInsidePlateHoleType = this.BottomFlangeInsidePlateHoleType;
            SpliceJoint.BottomFlangeInsidePlateSlotDirection = this.BottomFlangeInsidePlateSlotDirection;
            SpliceJoint.BottomFlangeInsidePlateWidth = this.BottomFlangeInsidePlateWidth.ToDouble();
            // The bottom flange uniform and staggered bolt patterns follow, field for field as for
            // the top flange.
            SpliceJoint.BottomFlangeUniformBolts = this.mDatabase.Bolts[this.BottomFlangeUniformBolts];
            SpliceJoint.BottomFlangeUniformBoltNrows = this.BottomFlangeUniformBoltNrows;
            SpliceJoint.BottomFlangeUniformBoltNcols = this.BottomFlangeUniformBoltNcols;
            SpliceJoint.BottomFlangeUniformBoltsLongitudinalSpacing = this.BottomFlangeUniformBoltsLongitudinalSpacing.ToDouble();
            SpliceJoint.BottomFlangeUniformBoltsTransversalSpacing = this.BottomFlangeUniformBoltsTransversalSpacing.ToDouble();
            SpliceJoint.BottomFlangeUniformBoltsLongitudinalEdgeDistance = this.BottomFlangeUniformBoltsLongitudinalEdgeDistance.ToDouble();
            SpliceJoint.BottomFlangeUniformBoltsTransversalEdgeDistance = this.BottomFlangeUniformBoltsTransversalEdgeDistance.ToDouble();
            SpliceJoint.BottomFlangeUniformBoltsTransverseCrossoverDistance = this.BottomFlangeUniformBoltsTransverseCrossoverDistance.ToDouble();
            SpliceJoint.BottomFlangeStaggeredBolts = this.mDatabase.Bolts[this.BottomFlangeStaggeredBolts];
            SpliceJoint.BottomFlangeStaggeredBoltNrows = this.BottomFlangeStaggeredBoltNrows;
            SpliceJoint.BottomFlangeStaggeredBoltNcols = this.BottomFlangeStaggeredBoltNcols;
            SpliceJoint.BottomFlangeStaggeredBoltsLongitudinalSpacing = this.BottomFlangeStaggeredBoltsLongitudinalSpacing.ToDouble();
            SpliceJoint.BottomFlangeStaggeredBoltsTransversalSpacing = this.BottomFlangeStaggeredBoltsTransversalSpacing.ToDouble();
            SpliceJoint.BottomFlangeStaggeredBoltsLongitudinalEdgeDistance = this.BottomFlangeStaggeredBoltsLongitudinalEdgeDistance.ToDouble();
            SpliceJoint.BottomFlangeStaggeredBoltsTransversalEdgeDistance = this.BottomFlangeStaggeredBoltsTransversalEdgeDistance.ToDouble();
            SpliceJoint.BottomFlangeStaggeredBoltsTransverseCrossoverDistance = this.BottomFlangeStaggeredBoltsTransverseCrossoverDistance.ToDouble();
            // The longitudinal bolt distance to the member end is set once per flange, not once
            // per pattern, so one value serves both the uniform and the staggered layout of that
            // flange.
            SpliceJoint.TopFlangeBoltLongitudinalDistanceToMemberEnd = this.TopFlangeBoltLongitudinalDistanceToMemberEnd.ToDouble();
            SpliceJoint.BottomFlangeBoltLongitudinalDistanceToMemberEnd = this.BottomFlangeBoltLongitudinalDistanceToMemberEnd.ToDouble();
            // Hole type and slot direction here are for the holes in the beam flanges themselves.
            // They are set separately from the splice plate hole settings above.
            SpliceJoint.BeamTopFlangeBoltHoleType = this.BeamTopFlangeBoltHoleType;
            SpliceJoint.BeamTopFlangeBoltSlotDirection = this.BeamTopFlangeBoltSlotDirection;
            SpliceJoint.BeamBottomFlangeBoltHoleType = this.BeamBottomFlangeBoltHoleType;
            SpliceJoint.BeamBottomFlangeBoltSlotDirection = this.BeamBottomFlangeBoltSlotDirection;
            // Tub girder data goes only to the design parameters and never to the joint. Like the
            // deck data, it is copied whether or not IsTubGirder is set.
            if (DesignParms != null) DesignParms.IsTubGirder = this.IsTubGirder;
            // The Fy, Fu and E groups each cover top, bottom and web, left beam first and then
            // right beam. The geometry fields after them alternate left and right for each
            // property.
            if (DesignParms != null) DesignParms.LeftBeamTubTopFy = this.LeftBeamTubTopFy.ToDouble();
            if (DesignParms != null) DesignParms.LeftBeamTubBottomFy = this.LeftBeamTubBottomFy.ToDouble();
            if (DesignParms != null) DesignParms.LeftBeamTubWebFy = this.LeftBeamTubWebFy.ToDouble();
            if (DesignParms != null) DesignParms.RightBeamTubTopFy = this.RightBeamTubTopFy.ToDouble();
            if (DesignParms != null) DesignParms.RightBeamTubBottomFy = this.RightBeamTubBottomFy.ToDouble();
            if (DesignParms != null) DesignParms.RightBeamTubWebFy = this.RightBeamTubWebFy.ToDouble();
            if (DesignParms != null) DesignParms.LeftBeamTubTopFu = this.LeftBeamTubTopFu.ToDouble();
            if (DesignParms != null) DesignParms.LeftBeamTubBottomFu = this.LeftBeamTubBottomFu.ToDouble();
            if (DesignParms != null) DesignParms.LeftBeamTubWebFu = this.LeftBeamTubWebFu.ToDouble();
            if (DesignParms != null) DesignParms.RightBeamTubTopFu = this.RightBeamTubTopFu.ToDouble();
            if (DesignParms != null) DesignParms.RightBeamTubBottomFu = this.RightBeamTubBottomFu.ToDouble();
            if (DesignParms != null) DesignParms.RightBeamTubWebFu = this.RightBeamTubWebFu.ToDouble();
            if (DesignParms != null) DesignParms.LeftBeamTubTopE = this.LeftBeamTubTopE.ToDouble();
            if (DesignParms != null) DesignParms.LeftBeamTubBottomE = this.LeftBeamTubBottomE.ToDouble();
            if (DesignParms != null) DesignParms.LeftBeamTubWebE = this.LeftBeamTubWebE.ToDouble();
            if (DesignParms != null) DesignParms.RightBeamTubTopE = this.RightBeamTubTopE.ToDouble();
            if (DesignParms != null) DesignParms.RightBeamTubBottomE = this.RightBeamTubBottomE.ToDouble();
            if (DesignParms != null) DesignParms.RightBeamTubWebE = this.RightBeamTubWebE.ToDouble();
            if (DesignParms != null) DesignParms.LeftBeamTubBottomFlangeWidth = this.LeftBeamTubBottomFlangeWidth.ToDouble();
            if (DesignParms != null) DesignParms.RightBeamTubBottomFlangeWidth = this.RightBeamTubBottomFlangeWidth.ToDouble();
            if (DesignParms != null) DesignParms.LeftBeamTubBottomFlangeThickness = this.LeftBeamTubBottomFlangeThickness.ToDouble();
            if (DesignParms != null) DesignParms.RightBeamTubBottomFlangeThickness = this.RightBeamTubBottomFlangeThickness.ToDouble();
            if (DesignParms != null) DesignParms.LeftBeamTubWebHeight = this.LeftBeamTubWebHeight.ToDouble();
            if (DesignParms != null) DesignParms.RightBeamTubWebHeight = this.RightBeamTubWebHeight.ToDouble();
            if (DesignParms != null) DesignParms.LeftBeamTubWebThickness = this.LeftBeamTubWebThickness.ToDouble();
            if (DesignParms != null) DesignParms.RightBeamTubWebThickness = this.RightBeamTubWebThickness.ToDouble();
            if (DesignParms != null) DesignParms.LeftBeamTubWebTopOffset = this.LeftBeamTubWebTopOffset.ToDouble();
            if (DesignParms != null) DesignParms.RightBeamTubWebTopOffset = this.RightBeamTubWebTopOffset.ToDouble();
            if (DesignParms != null) DesignParms.LeftBeamTubWebBottomOffset = this.LeftBeamTubWebBottomOffset.ToDouble();
            if (DesignParms != null) DesignParms.RightBeamTubWebBottomOffset = this.RightBeamTubWebBottomOffset.ToDouble();
            if (DesignParms != null) DesignParms.LeftBeamTubTopFlangeWidth = this.LeftBeamTubTopFlangeWidth.ToDouble();
            if (DesignParms != null) DesignParms.RightBeamTubTopFlangeWidth = this.RightBeamTubTopFlangeWidth.ToDouble();
            if (DesignParms != null) DesignParms.LeftBeamTubTopFlangeThickness = this.LeftBeamTubTopFlangeThickness.ToDouble();
            if (DesignParms != null) DesignParms.RightBeamTubTopFlangeThickness = this.RightBeamTubTopFlangeThickness.ToDouble();
            if (DesignParms != null) DesignParms.LeftBeamTubTopFlangeWebOffset = this.LeftBeamTubTopFlangeWebOffset.ToDouble();
            if (DesignParms != null) DesignParms.RightBeamTubTopFlangeWebOffset = this.RightBeamTubTopFlangeWebOffset.ToDouble();
            if (DesignParms != null) DesignParms.LeftBeamTubTopLateralBracingSpacing = this.LeftBeamTubTopLateralBracingSpacing.ToDouble();
            if (DesignParms != null) DesignParms.RightBeamTubTopLateralBracingSpacing = this.RightBeamTubTopLateralBracingSpacing.ToDouble();
            if (DesignParms != null) DesignParms.LeftBeamTubTopDistanceBetweenWebs = this.LeftBeamTubTopDistanceBetweenWebs.ToDouble();
            if (DesignParms != null) DesignParms.RightBeamTubTopDistanceBetweenWebs = this.RightBeamTubTopDistanceBetweenWebs.ToDouble();
            if (DesignParms != null) DesignParms.LeftBeamTubAreaTopLateralBracing = this.LeftBeamTubAreaTopLateralBracing.ToDouble();
            if (DesignParms != null) DesignParms.RightBeamTubAreaTopLateralBracing = this.RightBeamTubAreaTopLateralBracing.ToDouble();
            if (DesignParms != null) DesignParms.LeftBeamTetaVertAngleWebTub = this.LeftBeamTetaVertAngleWebTub;
            if (DesignParms != null) DesignParms.RightBeamTetaVertAngleWebTub = this.RightBeamTetaVertAngleWebTub;

            // UpdateData runs last, after every joint field including both bolt patterns for both
            // flanges has been written, so whatever it derives from the joint sees the complete
            // input. Called earlier, it would read fields still holding their previous values.
            SpliceJoint.UpdateData();
        }
    }
}
