/*
 * Writes a truss joint's design inputs to a data reporter as a run of titled groups: an untitled
 * group for the joint layout, then the chord, each of the six branches, the weld and the
 * reinforcing plate. Run does all the work in one pass. It asks IsActive for each variable ID
 * before writing that row, so an inactive input leaves no row while its group's title is still
 * written. Each TitleBegin is closed by a TitleEnd before the next one opens, and the order of the
 * calls is the order of the report.
 */
using AISCTrussConnectionDesign.Connections;
using AISCTrussConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;

namespace AISCTrussConnectionDesignVM.Connections
{
    /// <summary>
    /// Data report of a hollow-section truss joint where branch members meet a chord: the inputs
    /// the connection marks active, as part 009's report of the same connection writes them. The
    /// IDs are the connection's own variable numbers; a row without a label of its own takes the
    /// variable's name, as the connection's VariableName does.
    /// </summary>
    public class TubularChordBranches_Report : IConnectionDataReport
    {
        /// <summary>
        /// Source of every value and every IsActive test in Run; it is read each time Run is
        /// called, so a later call reflects the connection's current inputs.
        /// </summary>
        private readonly TubularChordBranches mConnection;
        private readonly TubularChordBranchesJoint mJoint;

        /// <summary>
        /// Stores both references without checks; a null Connection makes Run throw a
        /// NullReferenceException at its first IsActive call.
        /// </summary>
        public TubularChordBranches_Report(TubularChordBranches Connection, TubularChordBranchesJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Each call rewrites the whole report from the connection's current state. IDs are asked
        /// in ascending order from 1 to 49, one row per ID. An input added to the connection needs
        /// its own IsActive test and Value call, placed in the group it belongs to.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // The joint's configuration: which branches are present, and the gap, overlap, eccentricity
            // and placement of the top and bottom branch pairs.
            Reporter.TitleBegin(string.Empty);
            // The first group is opened with an empty title; the six presence flags come first,
            // each written as Yes or No through ToYesNoString.
            if (mConnection.IsActive(1))
            {
                // Labels made with nameof are the property names themselves, so renaming a
                // property on the connection also changes the label shown in the report.
                Reporter.Value(nameof(TubularChordBranches.HasUR), mConnection.HasUR.ToYesNoString());
            }
            if (mConnection.IsActive(2))
            {
                Reporter.Value(nameof(TubularChordBranches.HasU), mConnection.HasU.ToYesNoString());
            }
            if (mConnection.IsActive(3))
            {
                Reporter.Value(nameof(TubularChordBranches.HasUL), mConnection.HasUL.ToYesNoString());
            }
            if (mConnection.IsActive(4))
            {
                Reporter.Value(nameof(TubularChordBranches.HasLL), mConnection.HasLL.ToYesNoString());
            }
            if (mConnection.IsActive(5))
            {
                Reporter.Value(nameof(TubularChordBranches.HasL), mConnection.HasL.ToYesNoString());
            }
            if (mConnection.IsActive(6))
            {
                Reporter.Value(nameof(TubularChordBranches.HasLR), mConnection.HasLR.ToYesNoString());
            }
            if (mConnection.IsActive(7))
            {
                // Enum choices such as the top configuration are written through Description()
                // rather than as their identifier names.
                Reporter.Value(nameof(TubularChordBranches.TopConfig), mConnection.TopConfig.Description());
            }
            if (mConnection.IsActive(8))
            {
                // Lengths go through ToUnitSystem before ToSmartString, so the gap, overlap and
                // eccentricity appear in the current unit system; the bottom pair repeats this
                // pattern with IDs 13 to 15.
                Reporter.Value(nameof(TubularChordBranches.TopGap), mConnection.TopGap.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(9))
            {
                Reporter.Value(nameof(TubularChordBranches.TopOverlap), mConnection.TopOverlap.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(10))
            {
                Reporter.Value(nameof(TubularChordBranches.TopUserEcc), mConnection.TopUserEcc.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(11))
            {
                Reporter.Value(nameof(TubularChordBranches.TopBranchPlacementOrder), mConnection.TopBranchPlacementOrder.Description());
            }
            if (mConnection.IsActive(12))
            {
                Reporter.Value(nameof(TubularChordBranches.BottomConfig), mConnection.BottomConfig.Description());
            }
            if (mConnection.IsActive(13))
            {
                Reporter.Value(nameof(TubularChordBranches.BottomGap), mConnection.BottomGap.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(14))
            {
                Reporter.Value(nameof(TubularChordBranches.BottomOverlap), mConnection.BottomOverlap.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(15))
            {
                Reporter.Value(nameof(TubularChordBranches.BottomUserEcc), mConnection.BottomUserEcc.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(16))
            {
                Reporter.Value(nameof(TubularChordBranches.BottomBranchPlacementOrder), mConnection.BottomBranchPlacementOrder.Description());
            }
            Reporter.TitleEnd();
            Reporter.TitleBegin(LanguageReport.Chord);
            // Closing the layout group just before this keeps each TitleBegin paired with exactly
            // one TitleEnd; the chord group's rows are IDs 17 to 19.
            if (mConnection.IsActive(17))
            {
                // Section and material are passed to Value as they are, without being turned into
                // text here.
                Reporter.Value(nameof(TubularChordBranches.ChordSection), mConnection.ChordSection);
            }
            if (mConnection.IsActive(18))
            {
                // Material rows use the shared LanguageReport.Material label, so every group's
                // material row carries the same label and is told apart only by the group it sits
                // in.
                Reporter.Value(LanguageReport.Material, mConnection.ChordMaterial);
            }
            if (mConnection.IsActive(19))
            {
                Reporter.Value(nameof(TubularChordBranches.ChordRotated), mConnection.ChordRotated.ToYesNoString());
            }
            Reporter.TitleEnd();
            // Each branch section is headed by its own presence flag, as the flags above are labelled;
            // its section is opened even when the branch is absent, and only its entries are left out.
            Reporter.TitleBegin(nameof(TubularChordBranches.HasUR));
            if (mConnection.IsActive(20))
            {
                Reporter.Value(nameof(TubularChordBranches.URBranch_Section), mConnection.URBranch_Section);
            }
            if (mConnection.IsActive(21))
            {
                Reporter.Value(LanguageReport.Material, mConnection.URBranch_Material);
            }
            if (mConnection.IsActive(22))
            {
                // Slope angles are formatted with DataType.MiscSmallAngle instead of a length
                // conversion; only the UR, UL, LL and LR branches have this row, with IDs 22, 29,
                // 33 and 40.
                Reporter.Value(LanguageReport.SlopeAngle, mConnection.URBranch_SlopeAngle.ToSmartString(DataType.MiscSmallAngle));
            }
            if (mConnection.IsActive(23))
            {
                Reporter.Value(nameof(TubularChordBranches.URBranch_Rotated), mConnection.URBranch_Rotated.ToYesNoString());
            }
            Reporter.TitleEnd();
            Reporter.TitleBegin(nameof(TubularChordBranches.HasU));
            // The U branch has three rows (section, material and rotation) with IDs 24 to 26; the
            // L branch below has the same shape with IDs 35 to 37.
            if (mConnection.IsActive(24))
            {
                Reporter.Value(nameof(TubularChordBranches.UBranch_Section), mConnection.UBranch_Section);
            }
            if (mConnection.IsActive(25))
            {
                Reporter.Value(LanguageReport.Material, mConnection.UBranch_Material);
            }
            if (mConnection.IsActive(26))
            {
                Reporter.Value(nameof(TubularChordBranches.UBranch_Rotated), mConnection.UBranch_Rotated.ToYesNoString());
            }
            Reporter.TitleEnd();
            Reporter.TitleBegin(nameof(TubularChordBranches.HasUL));
            if (mConnection.IsActive(27))
            {
                Reporter.Value(nameof(TubularChordBranches.ULBranch_Section), mConnection.ULBranch_Section);
            }
            if (mConnection.IsActive(28))
            {
                Reporter.Value(LanguageReport.Material, mConnection.ULBranch_Material);
            }
            if (mConnection.IsActive(29))
            {
                Reporter.Value(LanguageReport.SlopeAngle, mConnection.ULBranch_SlopeAngle.ToSmartString(DataType.MiscSmallAngle));
            }
            if (mConnection.IsActive(30))
            {
                Reporter.Value(nameof(TubularChordBranches.ULBranch_Rotated), mConnection.ULBranch_Rotated.ToYesNoString());
            }
            Reporter.TitleEnd();
            // Branch groups run UR, U, UL, LL, L, LR, the same order as the presence flags in the
            // first group.
            Reporter.TitleBegin(nameof(TubularChordBranches.HasLL));
            if (mConnection.IsActive(31))
            {
                Reporter.Value(nameof(TubularChordBranches.LLBranch_Section), mConnection.LLBranch_Section);
            }
            if (mConnection.IsActive(32))
            {
                Reporter.Value(LanguageReport.Material, mConnection.LLBranch_Material);
            }
            if (mConnection.IsActive(33))
            {
                Reporter.Value(LanguageReport.SlopeAngle, mConnection.LLBranch_SlopeAngle.ToSmartString(DataType.MiscSmallAngle));
            }
            if (mConnection.IsActive(34))
            {
                Reporter.Value(nameof(TubularChordBranches.LLBranch_Rotated), mConnection.LLBranch_Rotated.ToYesNoString());
            }
            Reporter.TitleEnd();
            Reporter.TitleBegin(nameof(TubularChordBranches.HasL));
            if (mConnection.IsActive(35))
            {
                Reporter.Value(nameof(TubularChordBranches.LBranch_Section), mConnection.LBranch_Section);
            }
            if (mConnection.IsActive(36))
            {
                Reporter.Value(LanguageReport.Material, mConnection.LBranch_Material);
            }
            if (mConnection.IsActive(37))
            {
                Reporter.Value(nameof(TubularChordBranches.LBranch_Rotated), mConnection.LBranch_Rotated.ToYesNoString());
            }
            Reporter.TitleEnd();
            Reporter.TitleBegin(nameof(TubularChordBranches.HasLR));
            if (mConnection.IsActive(38))
            {
                Reporter.Value(nameof(TubularChordBranches.LRBranch_Section), mConnection.LRBranch_Section);
            }
            if (mConnection.IsActive(39))
            {
                Reporter.Value(LanguageReport.Material, mConnection.LRBranch_Material);
            }
            if (mConnection.IsActive(40))
            {
                Reporter.Value(LanguageReport.SlopeAngle, mConnection.LRBranch_SlopeAngle.ToSmartString(DataType.MiscSmallAngle));
            }
            if (mConnection.IsActive(41))
            {
                Reporter.Value(nameof(TubularChordBranches.LRBranch_Rotated), mConnection.LRBranch_Rotated.ToYesNoString());
            }
            Reporter.TitleEnd();
            Reporter.TitleBegin(LanguageReport.Weld);
            // The weld group uses LanguageReport.Weld both as its title and as the label of its
            // first row.
            if (mConnection.IsActive(42))
            {
                Reporter.Value(LanguageReport.Weld, mConnection.Weld);
            }
            if (mConnection.IsActive(43))
            {
                Reporter.Value(LanguageReport.WeldType, mConnection.WeldType.Description());
            }
            if (mConnection.IsActive(44))
            {
                Reporter.Value(LanguageReport.WeldSize, mConnection.WeldD.ToString());
            }
            Reporter.TitleEnd();
            Reporter.TitleBegin(LanguageReport.Reinforcement);
            if (mConnection.IsActive(45))
            {
                // The reinforcing plate rows are IDs 45 to 49; the plate type is written through
                // Description().
                Reporter.Value(nameof(TubularChordBranches.ReinforcingPlateType), mConnection.ReinforcingPlateType.Description());
            }
            if (mConnection.IsActive(46))
            {
                Reporter.Value(LanguageReport.Material, mConnection.ReinforcingPlateMaterial);
            }
            if (mConnection.IsActive(47))
            {
                // Length, width and thickness are converted to the current unit system before
                // formatting, as the gap and overlap rows are.
                Reporter.Value(LanguageReport.Length, mConnection.ReinforcingPlateLength.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(48))
            {
                Reporter.Value(LanguageReport.Width, mConnection.ReinforcingPlateWidth.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(49))
            {
                Reporter.Value(LanguageReport.Thickness, mConnection.ReinforcingPlateThickness.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();
        }
    }
}
