/*
 * Checks the inputs of a flange splice plate connection one numbered input at a time and builds
 * the connection object. HasError maps an input ID to a single check and returns an error code
 * when it fails or null when it passes. Named inputs are looked up in the shared mDatabase, and
 * numeric inputs are range-checked. The constructor stores that database before anything else, so
 * every later lookup uses the database passed in; it then assigns default values and creates the
 * load set.
 */
namespace AASHTOConnectionDesign.Connections
{
    using System;
    using ConnectionDesignFramework.Database;
    using ConnectionDesignFramework.Framework;
    using SteelConnectionElements;

    public partial class FlangeSplicePlate : SteelConnection, IFlangeSplicePlate, IConnection
    {
        /// <summary>
        /// Returns null when the input with this ID is acceptable, otherwise a small code for the
        /// kind of failure. Each call checks exactly one input and never looks at the others, so a
        /// caller that wants every problem must call it once per ID. The same code means the same
        /// kind of failure for every input, which lets the caller map the codes to messages without
        /// knowing the input.
        /// </summary>
        protected override int? HasError(int ID)
        {
            // Only the IDs listed below have a check. Any other ID, including gaps such as 8, 10,
            // 21 or 93 to 97, reaches default and is reported as having no error.
            switch (ID)
            {
                // Numeric checks come in two strengths. A value that must be strictly positive
                // returns 4 on zero or below. A value that may be zero returns 6 only when
                // negative. If a value is NaN it fails either test, because every comparison with
                // NaN is false.
                case 6: { if (MinimumDesginStrength > 0.0) break; else return 4; }
                case 7: { if (MaxFatigueStressRange.ToDouble() > 0.0) break; else return 4; }
                // Setback may be zero: 0 passes, -0.5 returns 6. Compare DeckConcreteThickness in
                // case 27, where 0 already returns 4.
                case 9: { if (Setback.ToDouble() >= 0.0) break; else return 6; }
                // Every named-input check runs three tests in order. A blank or whitespace name
                // returns 0 before the database is touched, so the indexer never sees an empty
                // key. A name the database returns null for gives 1. A section found in the
                // database must then pass MatchesShape, or 11 comes back. The shape list is a
                // one-element array holding the default SectionShapes value.
                case 11: { if (!String.IsNullOrWhiteSpace(RightBeamSection)) { if (mDatabase.Sections[RightBeamSection] != null) { if (MatchesShape(RightBeamSection, new SectionShapes[1])) break; else return 11; } else return 1; } else return 0; }
                // Material names follow the same blank, then found, then valid order as sections.
                // Here the last test is ValidMaterial, and a failure returns 3 instead of 11.
                case 12: { if (!String.IsNullOrWhiteSpace(RightBeamMaterial)) { if (mDatabase.Materials[RightBeamMaterial] != null) { if (ValidMaterial(RightBeamMaterial)) break; else return 3; } else return 1; } else return 0; }
                case 13: { if (!String.IsNullOrWhiteSpace(RightBeamTopFlangeMaterial)) { if (mDatabase.Materials[RightBeamTopFlangeMaterial] != null) { if (ValidMaterial(RightBeamTopFlangeMaterial)) break; else return 3; } else return 1; } else return 0; }
                case 14: { if (!String.IsNullOrWhiteSpace(RightBeamBottomFlangeMaterial)) { if (mDatabase.Materials[RightBeamBottomFlangeMaterial] != null) { if (ValidMaterial(RightBeamBottomFlangeMaterial)) break; else return 3; } else return 1; } else return 0; }
                case 15: { if (!String.IsNullOrWhiteSpace(RightBeamWebMaterial)) { if (mDatabase.Materials[RightBeamWebMaterial] != null) { if (ValidMaterial(RightBeamWebMaterial)) break; else return 3; } else return 1; } else return 0; }
                // Left-beam checks (16 to 20) mirror the right-beam checks (11 to 15) and return
                // the same codes for the same failures.
                case 16: { if (!String.IsNullOrWhiteSpace(LeftBeamSection)) { if (mDatabase.Sections[LeftBeamSection] != null) { if (MatchesShape(LeftBeamSection, new SectionShapes[1])) break; else return 11; } else return 1; } else return 0; }
                case 17: { if (!String.IsNullOrWhiteSpace(LeftBeamMaterial)) { if (mDatabase.Materials[LeftBeamMaterial] != null) { if (ValidMaterial(LeftBeamMaterial)) break; else return 3; } else return 1; } else return 0; }
                case 18: { if (!String.IsNullOrWhiteSpace(LeftBeamTopFlangeMaterial)) { if (mDatabase.Materials[LeftBeamTopFlangeMaterial] != null) { if (ValidMaterial(LeftBeamTopFlangeMaterial)) break; else return 3; } else return 1; } else return 0; }
                case 19: { if (!String.IsNullOrWhiteSpace(LeftBeamBottomFlangeMaterial)) { if (mDatabase.Materials[LeftBeamBottomFlangeMaterial] != null) { if (ValidMaterial(LeftBeamBottomFlangeMaterial)) break; else return 3; } else return 1; } else return 0; }
                case 20: { if (!String.IsNullOrWhiteSpace(LeftBeamWebMaterial)) { if (mDatabase.Materials[LeftBeamWebMaterial] != null) { if (ValidMaterial(LeftBeamWebMaterial)) break; else return 3; } else return 1; } else return 0; }
                case 22: { if (HoleReductionFactor > 0.0) break; else return 4; }
                // The deck concrete and deck rebar materials are checked against
                // mDatabase.Materials like the steel materials, with the same 0, 1 and 3 codes.
                case 26: { if (DeckConcreteWidth.ToDouble() > 0.0) break; else return 4; }
                case 27: { if (DeckConcreteThickness.ToDouble() > 0.0) break; else return 4; }
                case 28: { if (HaunchThickness.ToDouble() >= 0.0) break; else return 6; }
                case 29: { if (!String.IsNullOrWhiteSpace(DeckConcreteMaterial)) { if (mDatabase.Materials[DeckConcreteMaterial] != null) { if (ValidMaterial(DeckConcreteMaterial)) break; else return 3; } else return 1; } else return 0; }
                case 31: { if (DeckRebarArea.ToDouble() > 0.0) break; else return 4; }
                case 32: { if (!String.IsNullOrWhiteSpace(DeckRebarMaterial)) { if (mDatabase.Materials[DeckRebarMaterial] != null) { if (ValidMaterial(DeckRebarMaterial)) break; else return 3; } else return 1; } else return 0; }
                case 35: { if (LHybridFactorTopFlange > 0.0) break; else return 4; }
                case 36: { if (LHybridFactorBottomFlange > 0.0) break; else return 4; }
                case 37: { if (LNominalShearResistance.ToDouble() > 0.0) break; else return 4; }
                case 38: { if (RHybridFactorTopFlange > 0.0) break; else return 4; }
                case 39: { if (RHybridFactorBottomFlange > 0.0) break; else return 4; }
                case 40: { if (RNominalShearResistance.ToDouble() > 0.0) break; else return 4; }
                case 41: { if (!String.IsNullOrWhiteSpace(TopFlangeOutsidePlateMaterial)) { if (mDatabase.Materials[TopFlangeOutsidePlateMaterial] != null) { if (ValidMaterial(TopFlangeOutsidePlateMaterial)) break; else return 3; } else return 1; } else return 0; }
                case 42: { if (TopFlangeOutsidePlateThickness.ToDouble() > 0.0) break; else return 4; }
                case 45: { if (!String.IsNullOrWhiteSpace(TopFlangeInsidePlateMaterial)) { if (mDatabase.Materials[TopFlangeInsidePlateMaterial] != null) { if (ValidMaterial(TopFlangeInsidePlateMaterial)) break; else return 3; } else return 1; } else return 0; }
                case 46: { if (TopFlangeInsidePlateThickness.ToDouble() > 0.0) break; else return 4; }
                case 49: { if (TopFlangeInsidePlateWidth.ToDouble() > 0.0) break; else return 4; }
                // Bolt names are checked in mDatabase.Bolts. A bolt that is found but fails
                // ValidBolt returns 9, while blank and not-found names still return 0 and 1.
                case 50: { if (!String.IsNullOrWhiteSpace(TopFlangeUniformBolts)) { if (mDatabase.Bolts[TopFlangeUniformBolts] != null) { if (ValidBolt(TopFlangeUniformBolts)) break; else return 9; } else return 1; } else return 0; }
                // A uniform bolt row count only has to pass EvenNumberOfBolts. Failing it returns
                // 17.
                case 51: { if (EvenNumberOfBolts(TopFlangeUniformBoltNrows)) break; else return 17; }
                // At least two bolt columns are required: 1 column returns 16, 2 passes.
                case 52: { if ((TopFlangeUniformBoltNcols > 1)) break; else return 16; }
                case 53: { if (TopFlangeUniformBoltsLongitudinalSpacing.ToDouble() > 0.0) break; else return 4; }
                case 54: { if (TopFlangeUniformBoltsTransversalSpacing.ToDouble() > 0.0) break; else return 4; }
                case 55: { if (TopFlangeUniformBoltsLongitudinalEdgeDistance.ToDouble() > 0.0) break; else return 4; }
                case 56: { if (TopFlangeUniformBoltsTransversalEdgeDistance.ToDouble() > 0.0) break; else return 4; }
                case 57: { if (TopFlangeUniformBoltsTransverseCrossoverDistance.ToDouble() > 0.0) break; else return 4; }
                case 58: { if (!String.IsNullOrWhiteSpace(TopFlangeStaggeredBolts)) { if (mDatabase.Bolts[TopFlangeStaggeredBolts] != null) { if (ValidBolt(TopFlangeStaggeredBolts)) break; else return 9; } else return 1; } else return 0; }
                // A staggered pattern needs both EvenNumberOfBolts and more than two rows, and
                // both tests are always evaluated because & does not short-circuit. Failing either
                // returns 18, so 2 rows fails here even though it is even, while 4 rows passes if
                // EvenNumberOfBolts accepts it.
                case 59: { if ((EvenNumberOfBolts(TopFlangeStaggeredBoltNrows) & (TopFlangeStaggeredBoltNrows > 2))) break; else return 18; }
                case 60: { if ((TopFlangeStaggeredBoltNcols > 1)) break; else return 16; }
                // The crossover distance must be strictly positive, so zero returns 4 like the
                // spacings and edge distances above it.
                case 61: { if (TopFlangeStaggeredBoltsLongitudinalSpacing.ToDouble() > 0.0) break; else return 4; }
                case 62: { if (TopFlangeStaggeredBoltsTransversalSpacing.ToDouble() > 0.0) break; else return 4; }
                case 63: { if (TopFlangeStaggeredBoltsLongitudinalEdgeDistance.ToDouble() > 0.0) break; else return 4; }
                case 64: { if (TopFlangeStaggeredBoltsTransversalEdgeDistance.ToDouble() > 0.0) break; else return 4; }
                case 65: { if (TopFlangeStaggeredBoltsTransverseCrossoverDistance.ToDouble() > 0.0) break; else return 4; }
                // Bottom flange checks (66 to 90) repeat the top flange checks (41 to 65) with the
                // same tests and the same codes.
                case 66: { if (!String.IsNullOrWhiteSpace(BottomFlangeOutsidePlateMaterial)) { if (mDatabase.Materials[BottomFlangeOutsidePlateMaterial] != null) { if (ValidMaterial(BottomFlangeOutsidePlateMaterial)) break; else return 3; } else return 1; } else return 0; }
                case 67: { if (BottomFlangeOutsidePlateThickness.ToDouble() > 0.0) break; else return 4; }
                // This case reads BottomInsideFlangePlateMaterial, whose name orders its words
                // differently from the other bottom flange plate properties.
                case 70: { if (!String.IsNullOrWhiteSpace(BottomInsideFlangePlateMaterial)) { if (mDatabase.Materials[BottomInsideFlangePlateMaterial] != null) { if (ValidMaterial(BottomInsideFlangePlateMaterial)) break; else return 3; } else return 1; } else return 0; }
                case 71: { if (BottomFlangeInsidePlateThickness.ToDouble() > 0.0) break; else return 4; }
                case 74: { if (BottomFlangeInsidePlateWidth.ToDouble() > 0.0) break; else return 4; }
                case 75: { if (!String.IsNullOrWhiteSpace(BottomFlangeUniformBolts)) { if (mDatabase.Bolts[BottomFlangeUniformBolts] != null) { if (ValidBolt(BottomFlangeUniformBolts)) break; else return 9; } else return 1; } else return 0; }
                case 76: { if (EvenNumberOfBolts(BottomFlangeUniformBoltNrows)) break; else return 17; }
                case 77: { if ((BottomFlangeUniformBoltNcols > 1)) break; else return 16; }
                case 78: { if (BottomFlangeUniformBoltsLongitudinalSpacing.ToDouble() > 0.0) break; else return 4; }
                case 79: { if (BottomFlangeUniformBoltsTransversalSpacing.ToDouble() > 0.0) break; else return 4; }
                case 80: { if (BottomFlangeUniformBoltsLongitudinalEdgeDistance.ToDouble() > 0.0) break; else return 4; }
                case 81: { if (BottomFlangeUniformBoltsTransversalEdgeDistance.ToDouble() > 0.0) break; else return 4; }
                case 82: { if (BottomFlangeUniformBoltsTransverseCrossoverDistance.ToDouble() > 0.0) break; else return 4; }
                case 83: { if (!String.IsNullOrWhiteSpace(BottomFlangeStaggeredBolts)) { if (mDatabase.Bolts[BottomFlangeStaggeredBolts] != null) { if (ValidBolt(BottomFlangeStaggeredBolts)) break; else return 9; } else return 1; } else return 0; }
                case 84: { if ((EvenNumberOfBolts(BottomFlangeStaggeredBoltNrows) & (BottomFlangeStaggeredBoltNrows > 2))) break; else return 18; }
                case 85: { if ((BottomFlangeStaggeredBoltNcols > 1)) break; else return 16; }
                case 86: { if (BottomFlangeStaggeredBoltsLongitudinalSpacing.ToDouble() > 0.0) break; else return 4; }
                case 87: { if (BottomFlangeStaggeredBoltsTransversalSpacing.ToDouble() > 0.0) break; else return 4; }
                case 88: { if (BottomFlangeStaggeredBoltsLongitudinalEdgeDistance.ToDouble() > 0.0) break; else return 4; }
                case 89: { if (BottomFlangeStaggeredBoltsTransversalEdgeDistance.ToDouble() > 0.0) break; else return 4; }
                case 90: { if (BottomFlangeStaggeredBoltsTransverseCrossoverDistance.ToDouble() > 0.0) break; else return 4; }
                // The distances from the top and bottom flange bolts to the member end must both
                // be strictly positive.
                case 91: { if (TopFlangeBoltLongitudinalDistanceToMemberEnd.ToDouble() > 0.0) break; else return 4; }
                case 92: { if (BottomFlangeBoltLongitudinalDistanceToMemberEnd.ToDouble() > 0.0) break; else return 4; }
                // Tub properties from 98 to 123 (yield, ultimate and modulus values, then flange
                // and web widths, thicknesses and the web height) must all be strictly positive.
                // Each one is checked separately for the left and right beam.
                case 98: { if (LeftBeamTubTopFy.ToDouble() > 0.0) break; else return 4; }
                case 99: { if (LeftBeamTubBottomFy.ToDouble() > 0.0) break; else return 4; }
                case 100: { if (LeftBeamTubWebFy.ToDouble() > 0.0) break; else return 4; }
                case 101: { if (RightBeamTubTopFy.ToDouble() > 0.0) break; else return 4; }
                case 102: { if (RightBeamTubBottomFy.ToDouble() > 0.0) break; else return 4; }
                case 103: { if (RightBeamTubWebFy.ToDouble() > 0.0) break; else return 4; }
                case 104: { if (LeftBeamTubTopFu.ToDouble() > 0.0) break; else return 4; }
                case 105: { if (LeftBeamTubBottomFu.ToDouble() > 0.0) break; else return 4; }
                case 106: { if (LeftBeamTubWebFu.ToDouble() > 0.0) break; else return 4; }
                case 107: { if (RightBeamTubTopFu.ToDouble() > 0.0) break; else return 4; }
                case 108: { if (RightBeamTubBottomFu.ToDouble() > 0.0) break; else return 4; }
                case 109: { if (RightBeamTubWebFu.ToDouble() > 0.0) break; else return 4; }
                case 110: { if (LeftBeamTubTopE.ToDouble() > 0.0) break; else return 4; }
                case 111: { if (LeftBeamTubBottomE.ToDouble() > 0.0) break; else return 4; }
                case 112: { if (LeftBeamTubWebE.ToDouble() > 0.0) break; else return 4; }
                case 113: { if (RightBeamTubTopE.ToDouble() > 0.0) break; else return 4; }
                case 114: { if (RightBeamTubBottomE.ToDouble() > 0.0) break; else return 4; }
                case 115: { if (RightBeamTubWebE.ToDouble() > 0.0) break; else return 4; }
                case 116: { if (LeftBeamTubBottomFlangeWidth.ToDouble() > 0.0) break; else return 4; }
                case 117: { if (RightBeamTubBottomFlangeWidth.ToDouble() > 0.0) break; else return 4; }
                case 118: { if (LeftBeamTubBottomFlangeThickness.ToDouble() > 0.0) break; else return 4; }
                case 119: { if (RightBeamTubBottomFlangeThickness.ToDouble() > 0.0) break; else return 4; }
                case 120: { if (LeftBeamTubWebHeight.ToDouble() > 0.0) break; else return 4; }
                case 121: { if (RightBeamTubWebHeight.ToDouble() > 0.0) break; else return 4; }
                case 122: { if (LeftBeamTubWebThickness.ToDouble() > 0.0) break; else return 4; }
                case 123: { if (RightBeamTubWebThickness.ToDouble() > 0.0) break; else return 4; }
                // The web and flange offsets from 124 to 133 may be zero and return 6 only when
                // negative.
                case 124: { if (LeftBeamTubWebTopOffset.ToDouble() >= 0.0) break; else return 6; }
                case 125: { if (RightBeamTubWebTopOffset.ToDouble() >= 0.0) break; else return 6; }
                case 126: { if (LeftBeamTubWebBottomOffset.ToDouble() >= 0.0) break; else return 6; }
                case 127: { if (RightBeamTubWebBottomOffset.ToDouble() >= 0.0) break; else return 6; }
                case 128: { if (LeftBeamTubTopFlangeWidth.ToDouble() > 0.0) break; else return 4; }
                case 129: { if (RightBeamTubTopFlangeWidth.ToDouble() > 0.0) break; else return 4; }
                case 130: { if (LeftBeamTubTopFlangeThickness.ToDouble() > 0.0) break; else return 4; }
                case 131: { if (RightBeamTubTopFlangeThickness.ToDouble() > 0.0) break; else return 4; }
                case 132: { if (LeftBeamTubTopFlangeWebOffset.ToDouble() >= 0.0) break; else return 6; }
                case 133: { if (RightBeamTubTopFlangeWebOffset.ToDouble() >= 0.0) break; else return 6; }
                // The bracing spacing, distance between webs and bracing area from 134 to 139 may
                // also be zero, so only a negative value returns 6.
                case 134: { if (LeftBeamTubTopLateralBracingSpacing.ToDouble() >= 0.0) break; else return 6; }
                case 135: { if (RightBeamTubTopLateralBracingSpacing.ToDouble() >= 0.0) break; else return 6; }
                case 136: { if (LeftBeamTubTopDistanceBetweenWebs.ToDouble() >= 0.0) break; else return 6; }
                case 137: { if (RightBeamTubTopDistanceBetweenWebs.ToDouble() >= 0.0) break; else return 6; }
                case 138: { if (LeftBeamTubAreaTopLateralBracing.ToDouble() >= 0.0) break; else return 6; }
                case 139: { if (RightBeamTubAreaTopLateralBracing.ToDouble() >= 0.0) break; else return 6; }
                case 140: { if (LeftBeamTetaVertAngleWebTub > 0.0) break; else return 4; }
                case 141: { if (RightBeamTetaVertAngleWebTub > 0.0) break; else return 4; }
                default: break;
            }
            // Reached by every passing case through break, and by every unlisted ID through
            // default. Null therefore means both "valid" and "not checked".
            return null;
        }
        /// <summary>
        /// Runs the base SteelConnection constructor with the ID and database first. This class
        /// then keeps its own reference in mDatabase, which HasError indexes for its section,
        /// material and bolt checks.
        /// </summary>
        public FlangeSplicePlate(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            // Of these IDs, one reads LeftBeamTubAreaTopLateralBracing and one reads
            // RightBeamTubAreaTopLateralBracing.
            mDatabase = Database;
            // Defaults are assigned after mDatabase is set, so anything they touch already sees
            // the database passed in.
            AssignDefaultVariablesValue();
            // The load set is created last under the name "Loads". It replaces any Loads value set
            // by the base constructor or by AssignDefaultVariablesValue.
            Loads = new LoadsV2M3Ax("Loads");
        }
    }
}
