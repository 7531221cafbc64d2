/*
 * Sets up the defaults and the input count for a flange-plated AASHTO beam splice connection.
 * AssignDefaultVariablesValue lets the base class reset its own state, then writes fixed starting
 * values for the design code, slip settings, left and right beam sections and materials, the deck
 * slab, the flange splice plates, the uniform and staggered bolt layouts for both flanges, and tub
 * girder properties. Section, material and bolt defaults are looked up by name in the connection
 * database held in mDatabase. Lengths and stresses are parsed from unit strings.
 * CopySpreadsheetsTo hands the Loads data to another instance, and GetDataCount reports a fixed
 * input-parameter count.
 */
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General;
using SteelFrameConnectionElements;

namespace AASHTOConnectionDesign.Connections
{
    /// <summary>
    /// FlangeSplicePlate Connection Design
    /// </summary>
    [Connection("Bentley.AASHTO.FlangeSplicePlate", "FCP", "FlangeSplicePlateAASHTO.htm", "")]
    [AASHTOConnection("Moment", "BeamSplice", "Flange-plated")]
    [Design(typeof(BeamFlangeSpliceJoint), typeof(DesignParametersAASHTO))]
    [Model(typeof(IModelJointBeamSplice), typeof(IModelJointDesignSupportBeam))]
    public partial class FlangeSplicePlate : SteelConnectionElements.SteelConnection, IFlangeSplicePlate
    {
        /// <summary>
        /// Source of the default section, material and bolt names used below; it is readonly, so it
        /// must be assigned during construction, and if it is null every database lookup in
        /// AssignDefaultVariablesValue throws a NullReferenceException.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Copy Contents of This Connection definition to target Flangesplice plate
        /// </summary>
        /// <param name="Target">Target IFlingePlateAASHTO Connection class to which the contents of this connection to be copied</param>
        private void CopySpreadsheetsTo(IFlangeSplicePlate Target)
        {
            // Only the Loads data is passed to the target here; the geometry, material and bolt
            // settings of the target are left as they are by this method.
            Loads.CopyDataTo(Target.Loads);
        }

        #region DataCount & Default Values

        /// <summary>
        /// Assign Defaults Variables in this Class as per the XML Database
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // The base reset runs before the assignments below, so for any property that both set,
            // the value written here is the one that remains.
            base.ResetToDefaults();

            // The design code comes first among the connection-specific defaults; the slip,
            // fatigue and resistance settings that follow are paired with this code.
            DesignCode = AASHTODesignCode.AASHTO_10_LRFD_2016_Interims;
            IsCorrosionExposed = true;
            ConsiderSlipResistance = true;
            SlipLimitState = SlipResistanceLimitState.Serviceability;
            // Unlike the stress values below, this is a bare number rather than a parsed Quantity,
            // so its unit exists only by convention and no unit conversion applies to it.
            MinimumDesginStrength = 75;         // 75KSI
            // ParsePersistenceString reads a value followed by a unit token in the units library's
            // persistence format, such as "in" for length, "in2" for area, "kp" for force and "kp
            // in-2" for stress, so a mistyped unit string fails here rather than later.
            MaxFatigueStressRange = Quantity.ParsePersistenceString("16 kp in-2"); //16 KSI
            Setback = Quantity.ParsePersistenceString("0.5 in");
            GirderAlignment = SpliceGirderAlignment.AlignToOutsideFace;
            // Beam sections and materials are stored as the Name of the database default, not as
            // the database object, so both sides refer to the same catalogue entry by name.
            RightBeamSection = mDatabase.Sections.DefaultI.Name;
            RightBeamMaterial = mDatabase.Materials.DefaultSteel.Name;
            RightBeamTopFlangeMaterial = mDatabase.Materials.DefaultSteel.Name;
            RightBeamBottomFlangeMaterial = mDatabase.Materials.DefaultSteel.Name;
            RightBeamWebMaterial = mDatabase.Materials.DefaultSteel.Name;
            LeftBeamSection = mDatabase.Sections.DefaultI.Name;
            LeftBeamMaterial = mDatabase.Materials.DefaultSteel.Name;
            LeftBeamTopFlangeMaterial = mDatabase.Materials.DefaultSteel.Name;
            LeftBeamBottomFlangeMaterial = mDatabase.Materials.DefaultSteel.Name;
            LeftBeamWebMaterial = mDatabase.Materials.DefaultSteel.Name;
            HasInteriorPlates = true;
            HoleReductionFactor = 1.0;          // Prescribed
            IncludeThreads = true;              // Include Threads in Shear Plane? @Yes/No
            SurfaceCondition = SurfaceConditionClass.Class_B;        //#  Surface Condition Class
            // Composite action is on by default, so the deck width, thickness, haunch, rebar
            // position, rebar area and materials set next all have values before they are read.
            IsCompositeSection = true; // Composite Section? #0/*1
            DeckConcreteWidth = Quantity.ParsePersistenceString("16 ft");
            DeckConcreteThickness = Quantity.ParsePersistenceString("24 in");
            // A zero haunch places the deck slab directly on the top flange in the default
            // geometry.
            HaunchThickness = Quantity.ParsePersistenceString("0 in");
            DeckConcreteMaterial = mDatabase.Materials.DefaultConcrete.Name;
            DeckRebarPosition = Quantity.ParsePersistenceString("3 in");
            DeckRebarArea = Quantity.ParsePersistenceString("24 in2");
            DeckRebarMaterial = mDatabase.Materials.DefaultSteel.Name;
            // Both flanges start in the uniform configuration, but the staggered bolt groups below
            // also get complete values, so switching either flange to staggered finds a full
            // layout already in place.
            TopFlangeBoltConfiguration = FlangeSpliceBoltConfiguration.Uniform;
            BottomFlangeBoltConfiguration = FlangeSpliceBoltConfiguration.Uniform;
            // The L and R groups get identical hybrid factors and nominal shear resistance, so the
            // two sides of the splice start out symmetric.
            LHybridFactorTopFlange = 1.0;
            LHybridFactorBottomFlange = 1.0;
            LNominalShearResistance = Quantity.ParsePersistenceString("45 kp");
            RHybridFactorTopFlange = 1.0;
            RHybridFactorBottomFlange = 1.0;
            RNominalShearResistance = Quantity.ParsePersistenceString("45 kp");
            TopFlangeOutsidePlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            TopFlangeOutsidePlateThickness = Quantity.ParsePersistenceString("0.75 in");
            // Hole type and slot direction are set together for each plate; the slot direction is
            // given even for standard holes so that changing the hole type later already has a
            // direction to use.
            TopFlangeOutsidePlateHoleType = HoleTypes.Standard; //   Normal Slotted Oversized
            TopFlangeOutsidePlateSlotDirection = SlotDirection.AlongTheBeam;
            TopFlangeInsidePlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            TopFlangeInsidePlateThickness = Quantity.ParsePersistenceString("0.75 in");
            TopFlangeInsidePlateHoleType = HoleTypes.Standard;      // Normal Slotted Oversized
            TopFlangeInsidePlateSlotDirection = SlotDirection.AlongTheBeam;          // Longitudinal Direction
            TopFlangeInsidePlateWidth = Quantity.ParsePersistenceString("5.0 in");                        // Inches
            TopFlangeUniformBolts = mDatabase.Bolts.Default.Name;
            // Uniform layout: 2 rows by 2 columns gives 4 bolt positions, with 3.0 in spacing in
            // both directions and 1.75 in edge distances.
            TopFlangeUniformBoltNrows = 2;
            TopFlangeUniformBoltNcols = 2;
            TopFlangeUniformBoltsLongitudinalSpacing = Quantity.ParsePersistenceString("3.0 in");
            TopFlangeUniformBoltsTransversalSpacing = Quantity.ParsePersistenceString("3.0 in");
            TopFlangeUniformBoltsLongitudinalEdgeDistance = Quantity.ParsePersistenceString("1.75 in");
            TopFlangeUniformBoltsTransversalEdgeDistance = Quantity.ParsePersistenceString("1.75 in");
            TopFlangeUniformBoltsTransverseCrossoverDistance = Quantity.ParsePersistenceString("5.5 in");
            TopFlangeStaggeredBolts = mDatabase.Bolts.Default.Name;
            // Staggered layout: 4 rows by 2 columns gives 8 bolt positions, keeping the same
            // spacing, edge and crossover distances as the uniform layout so only the grid size
            // differs.
            TopFlangeStaggeredBoltNrows = 4;
            TopFlangeStaggeredBoltNcols = 2;
            TopFlangeStaggeredBoltsLongitudinalSpacing = Quantity.ParsePersistenceString("3.0 in");
            TopFlangeStaggeredBoltsTransversalSpacing = Quantity.ParsePersistenceString("3.0 in");
            TopFlangeStaggeredBoltsLongitudinalEdgeDistance = Quantity.ParsePersistenceString("1.75 in");
            TopFlangeStaggeredBoltsTransversalEdgeDistance = Quantity.ParsePersistenceString("1.75 in");
            TopFlangeStaggeredBoltsTransverseCrossoverDistance = Quantity.ParsePersistenceString("5.5 in");
            // The bottom flange plates and bolts repeat the top flange defaults value for value,
            // so a new connection starts with the same plate thickness, width and bolt pattern
            // above and below.
            BottomFlangeOutsidePlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            BottomFlangeOutsidePlateThickness = Quantity.ParsePersistenceString("0.75 in");
            BottomFlangeOutsidePlateHoleType = HoleTypes.Standard;      // Normal Slotted Oversized
            BottomFlangeOutsidePlateSlotDirection = SlotDirection.AlongTheBeam; // Longitudinal Direction
            BottomInsideFlangePlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            BottomFlangeInsidePlateThickness = Quantity.ParsePersistenceString("0.75 in");
            BottomFlangeInsidePlateHoleType = HoleTypes.Standard;          // Normal Slotted Oversized
            BottomFlangeInsidePlateSlotDirection = SlotDirection.AlongTheBeam; // Longitudinal Direction
            BottomFlangeInsidePlateWidth = Quantity.ParsePersistenceString("5.0 in");
            BottomFlangeUniformBolts = mDatabase.Bolts.Default.Name;
            BottomFlangeUniformBoltNrows = 2;
            BottomFlangeUniformBoltNcols = 2;
            BottomFlangeUniformBoltsLongitudinalSpacing = Quantity.ParsePersistenceString("3.0 in");
            BottomFlangeUniformBoltsTransversalSpacing = Quantity.ParsePersistenceString("3.0 in");
            BottomFlangeUniformBoltsLongitudinalEdgeDistance = Quantity.ParsePersistenceString("1.75 in");
            BottomFlangeUniformBoltsTransversalEdgeDistance = Quantity.ParsePersistenceString("1.75 in");
            BottomFlangeUniformBoltsTransverseCrossoverDistance = Quantity.ParsePersistenceString("5.5 in");
            BottomFlangeStaggeredBolts = mDatabase.Bolts.Default.Name;
            BottomFlangeStaggeredBoltNrows = 4;
            BottomFlangeStaggeredBoltNcols = 2;
            BottomFlangeStaggeredBoltsLongitudinalSpacing = Quantity.ParsePersistenceString("3.0 in");
            BottomFlangeStaggeredBoltsTransversalSpacing = Quantity.ParsePersistenceString("3.0 in");
            BottomFlangeStaggeredBoltsLongitudinalEdgeDistance = Quantity.ParsePersistenceString("1.75 in");
            BottomFlangeStaggeredBoltsTransversalEdgeDistance = Quantity.ParsePersistenceString("1.75 in");
            BottomFlangeStaggeredBoltsTransverseCrossoverDistance = Quantity.ParsePersistenceString("5.5 in");
            // The bolt distance to the member end is 2.0 in for both flanges, which is more than
            // the 1.75 in longitudinal edge distance used on the plates.
            TopFlangeBoltLongitudinalDistanceToMemberEnd = Quantity.ParsePersistenceString("2.0 in");
            BottomFlangeBoltLongitudinalDistanceToMemberEnd = Quantity.ParsePersistenceString("2.0 in");
            // Beam flange holes default to standard holes slotted along the beam, the same as the
            // splice plates, so plate and beam holes start out matching.
            BeamTopFlangeBoltHoleType = HoleTypes.Standard;
            BeamTopFlangeBoltSlotDirection = SlotDirection.AlongTheBeam;
            BeamBottomFlangeBoltHoleType = HoleTypes.Standard;
            BeamBottomFlangeBoltSlotDirection = SlotDirection.AlongTheBeam;
            // Tub girder input is switched on by default, and every tub property below gets the
            // same value on the left and the right beam.
            IsTubGirder = true;
            // Yield and tensile stress for the tub top flange, bottom flange and web all start at
            // the same value on both sides, with the elastic modulus set separately below.
            LeftBeamTubTopFy = Quantity.ParsePersistenceString("60 kp in-2");
            LeftBeamTubBottomFy = Quantity.ParsePersistenceString("60 kp in-2");
            LeftBeamTubWebFy = Quantity.ParsePersistenceString("60 kp in-2");
            RightBeamTubTopFy = Quantity.ParsePersistenceString("60 kp in-2");
            RightBeamTubBottomFy = Quantity.ParsePersistenceString("60 kp in-2");
            RightBeamTubWebFy = Quantity.ParsePersistenceString("60 kp in-2");
            LeftBeamTubTopFu = Quantity.ParsePersistenceString("60 kp in-2");
            LeftBeamTubBottomFu = Quantity.ParsePersistenceString("60 kp in-2");
            LeftBeamTubWebFu = Quantity.ParsePersistenceString("60 kp in-2");
            RightBeamTubTopFu = Quantity.ParsePersistenceString("60 kp in-2");
            RightBeamTubBottomFu = Quantity.ParsePersistenceString("60 kp in-2");
            RightBeamTubWebFu = Quantity.ParsePersistenceString("60 kp in-2");
            LeftBeamTubTopE = Quantity.ParsePersistenceString("29000 kp in-2");
            LeftBeamTubBottomE = Quantity.ParsePersistenceString("29000 kp in-2");
            LeftBeamTubWebE = Quantity.ParsePersistenceString("29000 kp in-2");
            RightBeamTubTopE = Quantity.ParsePersistenceString("29000 kp in-2");
            RightBeamTubBottomE = Quantity.ParsePersistenceString("29000 kp in-2");
            RightBeamTubWebE = Quantity.ParsePersistenceString("29000 kp in-2");
            // The tub bottom and top flanges start at 24 in wide and 2 in thick, and the webs at
            // 24 in high and 2 in thick, with 6 in web offsets at top and bottom.
            LeftBeamTubBottomFlangeWidth = Quantity.ParsePersistenceString("24 in");
            RightBeamTubBottomFlangeWidth = Quantity.ParsePersistenceString("24 in");
            LeftBeamTubBottomFlangeThickness = Quantity.ParsePersistenceString("2 in");
            RightBeamTubBottomFlangeThickness = Quantity.ParsePersistenceString("2 in");
            LeftBeamTubWebHeight = Quantity.ParsePersistenceString("24 in");
            RightBeamTubWebHeight = Quantity.ParsePersistenceString("24 in");
            LeftBeamTubWebThickness = Quantity.ParsePersistenceString("2 in");
            RightBeamTubWebThickness = Quantity.ParsePersistenceString("2 in");
            LeftBeamTubWebTopOffset = Quantity.ParsePersistenceString("6 in");
            RightBeamTubWebTopOffset = Quantity.ParsePersistenceString("6 in");
            LeftBeamTubWebBottomOffset = Quantity.ParsePersistenceString("6 in");
            RightBeamTubWebBottomOffset = Quantity.ParsePersistenceString("6 in");
            LeftBeamTubTopFlangeWidth = Quantity.ParsePersistenceString("24 in");
            RightBeamTubTopFlangeWidth = Quantity.ParsePersistenceString("24 in");
            LeftBeamTubTopFlangeThickness = Quantity.ParsePersistenceString("2 in");
            RightBeamTubTopFlangeThickness = Quantity.ParsePersistenceString("2 in");
            LeftBeamTubTopFlangeWebOffset = Quantity.ParsePersistenceString("6 in");
            RightBeamTubTopFlangeWebOffset = Quantity.ParsePersistenceString("6 in");
            LeftBeamTubTopLateralBracingSpacing = Quantity.ParsePersistenceString("2 in");
            RightBeamTubTopLateralBracingSpacing = Quantity.ParsePersistenceString("2 in");
            // The top distance between webs is set independently of the flange widths and web
            // offsets and is not derived from them here.
            LeftBeamTubTopDistanceBetweenWebs = Quantity.ParsePersistenceString("12 in");
            RightBeamTubTopDistanceBetweenWebs = Quantity.ParsePersistenceString("12 in");
            LeftBeamTubAreaTopLateralBracing = Quantity.ParsePersistenceString("6 in2");
            RightBeamTubAreaTopLateralBracing = Quantity.ParsePersistenceString("6 in2");
            // This web angle is a bare double rather than a Quantity, so no unit string is parsed
            // for it; left and right start equal.
            LeftBeamTetaVertAngleWebTub = 0.785;
            RightBeamTetaVertAngleWebTub = 0.785;
        }

        /// <summary>
        /// Get Registered datacount of the Input Connection parameters(Use in Reporting to test the total data count)
        /// </summary>
        /// <returns>No. of Respective input connection Input parameters</returns>
        protected override int GetDataCount()
        {
            // The count is a literal, not computed from the assignments above, so adding or
            // removing an input parameter requires changing this number by hand to keep the
            // reporting check in step.
            return 142; // Count of the Connection
        }
        #endregion
    }
}
