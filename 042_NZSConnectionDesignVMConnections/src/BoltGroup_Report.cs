/*
 * Writes the input summary of the BoltGroup connection to the report callback. A nested block
 * shows the regular and staggered bolt-group sketches, each gated by its own visibility predicate.
 * After it come caption/value lines for the active variable IDs 2 to 35, in ascending order. ID 12
 * is never queried, so no line is ever written for it. The inputs cover analysis options, bolt and
 * layout spacing, two plates described in parallel (material, thickness, hole type, slot, plate
 * type), and optimisation bounds.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;
using NZSConnectionDesign.Connections;
using NZSConnectionDesign.LanguageStrings;

namespace NZSConnectionDesignVM.Connections
{
    /// <summary>
    /// Writes the input summary of the BoltGroup connection, as the part's other reports do: the
    /// sketches, then each input the connection reports as active, under the caption its own
    /// VariableName gives it, in the order of its variable IDs.
    /// </summary>
    public class BoltGroup_Report : IConnectionDataReport
    {
        /// <summary>
        /// The bolt group whose predicates and properties are read each time Run is called.
        /// </summary>
        private readonly BoltGroup mConnection;
        private readonly BoltGroupJoint mJoint;

        /// <summary>
        /// Stores the references unchecked; a null Connection fails at the first call inside Run
        /// rather than here.
        /// </summary>
        public BoltGroup_Report(BoltGroup Connection, BoltGroupJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        public void Run(IDataReporterCallback Reporter)
        {
            // The outer title stays open across the sketches and all value lines until the final
            // TitleEnd.
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_0000003F);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_0000003B);
            // The regular and staggered sketches are tested independently, so this code can show
            // none, one or both.
            if (mConnection.BoltGroupVariables_Visible())
                Reporter.Bitmap(string.Empty, "BoltGroupVariables.bmp");
            if (mConnection.StaggeredBoltGroupVariables_Visible())
                Reporter.Bitmap(string.Empty, "StaggeredBoltGroupVariables.bmp");
            // Closes the sketch title and the untitled level in that order, returning to the outer
            // title before the values.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Each line depends on IsActive for its ID; inactive inputs produce no output at all.
            if (mConnection.IsActive(2))
                Reporter.Value(NZSStrings.LABEL_GON_00000001, mConnection.AnalysisMethod.ToString());
            if (mConnection.IsActive(3))
                Reporter.Value(NZSStrings.LABEL_CAR_00000002, mConnection.EdgeType.ToString());
            if (mConnection.IsActive(4))
                Reporter.Value(NZSStrings.LABEL_CAR_00000003, mConnection.IsCorrosionExposed.ToYesNoString());
            if (mConnection.IsActive(5))
                Reporter.Value(NZSStrings.LABEL_CAR_00000004, mConnection.ThreadsIncludedInShearPlane.ToYesNoString());
            if (mConnection.IsActive(6))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A0, mConnection.CheckRecommendedLimits.ToYesNoString());
            // PryingFactor and FrictionCoefficient are unitless numbers, so they go straight to
            // ToSmartString without ToUnitSystem.
            if (mConnection.IsActive(7))
                Reporter.Value(NZSStrings.LABEL_GON_00000025, mConnection.PryingFactor.ToSmartString());
            if (mConnection.IsActive(8))
                Reporter.Value(NZSStrings.LABEL_CAR_00000005, mConnection.ConsiderSlipResistance.ToYesNoString());
            if (mConnection.IsActive(9))
                Reporter.Value(NZSStrings.LABEL_CAR_00000006, mConnection.FrictionCoefficient.ToSmartString());
            if (mConnection.IsActive(10))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.Bolt);
            // The check jumps from ID 11 to 13, so whatever the connection holds at ID 12 never
            // reaches this summary.
            if (mConnection.IsActive(11))
                Reporter.Value(NZSStrings.LABEL_GON_00000003, mConnection.ArrangementType.ToString());
            if (mConnection.IsActive(13))
                Reporter.Value(NZSStrings.LABEL_CAR_000000FF, mConnection.Ncol.ToString());
            if (mConnection.IsActive(14))
                Reporter.Value(NZSStrings.LABEL_CAR_00000106, mConnection.Nrow.ToString());
            // Spacings and edge distances carry units, so they pass through ToUnitSystem before
            // formatting.
            if (mConnection.IsActive(15))
                Reporter.Value(NZSStrings.LABEL_DEP_00000002, mConnection.Spah.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(16))
                Reporter.Value(NZSStrings.LABEL_GON_00000006, mConnection.Spav.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(17))
                Reporter.Value(NZSStrings.LABEL_GON_00000007, mConnection.LeH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(18))
                Reporter.Value(NZSStrings.LABEL_GON_00000008, mConnection.Lev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(19))
                Reporter.Value(NZSStrings.LABEL_GON_00000009, mConnection.Staggered.ToYesNoString());
            if (mConnection.IsActive(20))
                Reporter.Value(NZSStrings.LABEL_GON_0000000A, mConnection.ShearPlanes.ToString());
            // IDs 21 to 25 describe the first plate and 26 to 30 the second, each with matching
            // fields and distinct captions.
            if (mConnection.IsActive(21))
                Reporter.Value(NZSStrings.LABEL_GON_0000000B, mConnection.PlateMaterial1);
            if (mConnection.IsActive(22))
                Reporter.Value(NZSStrings.LABEL_GON_0000000C, mConnection.PlateThickness1.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(23))
                Reporter.Value(NZSStrings.LABEL_GON_0000000D, mConnection.HoleType1.ToString());
            if (mConnection.IsActive(24))
                Reporter.Value(NZSStrings.LABEL_GON_0000000E, mConnection.VertSlot1.ToString());
            if (mConnection.IsActive(25))
                Reporter.Value(NZSStrings.LABEL_GON_0000000F, mConnection.PlateType1.ToString());
            if (mConnection.IsActive(26))
                Reporter.Value(NZSStrings.LABEL_GON_00000010, mConnection.PlateMaterial2);
            if (mConnection.IsActive(27))
                Reporter.Value(NZSStrings.LABEL_GON_00000011, mConnection.PlateThickness2.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(28))
                Reporter.Value(NZSStrings.LABEL_GON_00000012, mConnection.HoleType2.ToString());
            if (mConnection.IsActive(29))
                Reporter.Value(NZSStrings.LABEL_GON_00000013, mConnection.VertSlot2.ToString());
            if (mConnection.IsActive(30))
                Reporter.Value(NZSStrings.LABEL_GON_00000014, mConnection.PlateType2.ToString());
            if (mConnection.IsActive(31))
                Reporter.Value(NZSStrings.LABEL_GON_00000015, mConnection.OptimizeBolt.ToYesNoString());
            // LABEL_GON_00000016 captions both MinCols and MinRows, and LABEL_GON_00000017 both
            // MaxCols and MaxRows, so the column and row bounds are distinguishable only by their
            // order.
            if (mConnection.IsActive(32))
                Reporter.Value(NZSStrings.LABEL_GON_00000016, mConnection.MinCols.ToString());
            if (mConnection.IsActive(33))
                Reporter.Value(NZSStrings.LABEL_GON_00000017, mConnection.MaxCols.ToString());
            if (mConnection.IsActive(34))
                Reporter.Value(NZSStrings.LABEL_GON_00000016, mConnection.MinRows.ToString());
            if (mConnection.IsActive(35))
                Reporter.Value(NZSStrings.LABEL_GON_00000017, mConnection.MaxRows.ToString());
            // Closes the outer title; the three TitleBegin calls must stay matched by three
            // TitleEnd calls.
            Reporter.TitleEnd();
        }
    }
}
