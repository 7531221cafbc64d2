/*
 * Builds the input summary for a TubularChordBranches connection through an IDataReporterCallback.
 * It opens three nested titles and adds every truss sketch whose visibility check passes. After
 * closing two titles it writes a captioned value for each active input ID from 2 to 51, then
 * closes the outer title. The inputs run in ID order: weld category, six branch-presence flags,
 * top and bottom layout, chord, six branches, the weld, and the reinforcing plate.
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
    /// Writes the input summary of the TubularChordBranches connection, as the part's other reports do: the
    /// sketches, then each input the connection reports as active, under the caption its own
    /// VariableName gives it, in the order of its variable IDs.
    /// </summary>
    public class TubularChordBranches_Report : IConnectionDataReport
    {
        /// <summary>
        /// Connection queried for every visibility check, IsActive answer and value. It is read
        /// fresh on each Run, so the output matches its state at call time.
        /// </summary>
        private readonly TubularChordBranches mConnection;
        private readonly TubularChordBranchesJoint mJoint;

        /// <summary>
        /// Stores the references without checks. A null Connection surfaces only when Run
        /// dereferences mConnection.
        /// </summary>
        public TubularChordBranches_Report(TubularChordBranches Connection, TubularChordBranchesJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Emits the whole report in one pass with no state kept between calls. Repeated calls
        /// repeat the full output.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // Of the three levels opened here, the first stays open until the closing TitleEnd at
            // the end of Run. The values written below therefore nest under it.
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_0000003F);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_0000003B);
            // Each of the 23 sketch checks is a separate if, so any number of sketches can appear
            // together, including none. In every case the sketch group itself is still opened and
            // closed.
            if (mConnection.AISCTrussKNType12_Visible())
                Reporter.Bitmap(string.Empty, "AISCTrussKNType12.bmp");
            if (mConnection.AISCTrussKNType23_Visible())
                Reporter.Bitmap(string.Empty, "AISCTrussKNType23.bmp");
            if (mConnection.AISCTrussKNType45_Visible())
                Reporter.Bitmap(string.Empty, "AISCTrussKNType45.bmp");
            if (mConnection.AISCTrussKNType56_Visible())
                Reporter.Bitmap(string.Empty, "AISCTrussKNType56.bmp");
            if (mConnection.AISCTrussKTType123_Visible())
                Reporter.Bitmap(string.Empty, "AISCTrussKTType123.bmp");
            if (mConnection.AISCTrussKTType456_Visible())
                Reporter.Bitmap(string.Empty, "AISCTrussKTType456.bmp");
            if (mConnection.AISCTrussKType13_Visible())
                Reporter.Bitmap(string.Empty, "AISCTrussKType13.bmp");
            if (mConnection.AISCTrussKType46_Visible())
                Reporter.Bitmap(string.Empty, "AISCTrussKType46.bmp");
            if (mConnection.AISCTrussTType2_Visible())
                Reporter.Bitmap(string.Empty, "AISCTrussTType2.bmp");
            if (mConnection.AISCTrussTType5_Visible())
                Reporter.Bitmap(string.Empty, "AISCTrussTType5.bmp");
            if (mConnection.AISCTrussXType14_Visible())
                Reporter.Bitmap(string.Empty, "AISCTrussXType14.bmp");
            if (mConnection.AISCTrussXType36_Visible())
                Reporter.Bitmap(string.Empty, "AISCTrussXType36.bmp");
            if (mConnection.AISCTrussXType1346_Visible())
                Reporter.Bitmap(string.Empty, "AISCTrussXType1346.bmp");
            if (mConnection.AISCTrussXType25_Visible())
                Reporter.Bitmap(string.Empty, "AISCTrussXType25.bmp");
            if (mConnection.AISCTrussYType1_Visible())
                Reporter.Bitmap(string.Empty, "AISCTrussYType1.bmp");
            if (mConnection.AISCTrussYType3_Visible())
                Reporter.Bitmap(string.Empty, "AISCTrussYType3.bmp");
            if (mConnection.AISCTrussYType4_Visible())
                Reporter.Bitmap(string.Empty, "AISCTrussYType4.bmp");
            if (mConnection.AISCTrussYType6_Visible())
                Reporter.Bitmap(string.Empty, "AISCTrussYType6.bmp");
            if (mConnection.AISCTrussFlangeReinforced_Visible())
                Reporter.Bitmap(string.Empty, "AISCTrussFlangeReinforced.bmp");
            if (mConnection.AISCTrussSideReinforced_Visible())
                Reporter.Bitmap(string.Empty, "AISCTrussSideReinforced.bmp");
            if (mConnection.AISCTrussGapped_Visible())
                Reporter.Bitmap(string.Empty, "AISCTrussGapped.bmp");
            if (mConnection.AISCTrussOverlapped_Visible())
                Reporter.Bitmap(string.Empty, "AISCTrussOverlapped.bmp");
            if (mConnection.AISCTrussEccentricity_Visible())
                Reporter.Bitmap(string.Empty, "AISCTrussEccentricity.bmp");
            // These two calls close the sketch group and the empty-captioned level, leaving only
            // the outer title open for the values.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Each input is written only when IsActive accepts its ID, with IDs rising one per
            // block. An inactive input produces no line at all.
            if (mConnection.IsActive(2))
                Reporter.Value(NZSStrings.LABEL_CAR_00000007, mConnection.WeldCategory.Description());
            // IDs 3 to 8 write the six Has flags as yes/no answers, each under its own caption.
            if (mConnection.IsActive(3))
                Reporter.Value(NZSStrings.LABEL_SER_0000009D, mConnection.HasUR.ToYesNoString());
            if (mConnection.IsActive(4))
                Reporter.Value(NZSStrings.LABEL_SER_0000009E, mConnection.HasU.ToYesNoString());
            if (mConnection.IsActive(5))
                Reporter.Value(NZSStrings.LABEL_SER_0000009F, mConnection.HasUL.ToYesNoString());
            if (mConnection.IsActive(6))
                Reporter.Value(NZSStrings.LABEL_SER_000000A0, mConnection.HasLL.ToYesNoString());
            if (mConnection.IsActive(7))
                Reporter.Value(NZSStrings.LABEL_SER_000000A1, mConnection.HasL.ToYesNoString());
            if (mConnection.IsActive(8))
                Reporter.Value(NZSStrings.LABEL_SER_000000A2, mConnection.HasLR.ToYesNoString());
            // The top side (IDs 9–13) and the bottom side (IDs 14–18) write the same five kinds of
            // input in the same order: configuration, gap, overlap, user eccentricity and branch
            // placement order. Each uses its own caption.
            if (mConnection.IsActive(9))
                Reporter.Value(NZSStrings.LABEL_SER_000000A3, mConnection.TopConfig.Description());
            if (mConnection.IsActive(10))
                Reporter.Value(NZSStrings.LABEL_SER_000000A4, mConnection.TopGap.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(11))
                Reporter.Value(NZSStrings.LABEL_SER_000000A5, mConnection.TopOverlap.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(12))
                Reporter.Value(NZSStrings.LABEL_SER_000000A6, mConnection.TopUserEcc.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(13))
                Reporter.Value(NZSStrings.LABEL_SER_000000A7, mConnection.TopBranchPlacementOrder.Description());
            if (mConnection.IsActive(14))
                Reporter.Value(NZSStrings.LABEL_SER_000000A8, mConnection.BottomConfig.Description());
            if (mConnection.IsActive(15))
                Reporter.Value(NZSStrings.LABEL_SER_000000A9, mConnection.BottomGap.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(16))
                Reporter.Value(NZSStrings.LABEL_SER_000000AA, mConnection.BottomOverlap.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(17))
                Reporter.Value(NZSStrings.LABEL_SER_000000AB, mConnection.BottomUserEcc.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(18))
                Reporter.Value(NZSStrings.LABEL_SER_000000AC, mConnection.BottomBranchPlacementOrder.Description());
            // The chord and all six branches reuse LABEL_CAR_0000005F for section and
            // LABEL_CAR_0000001A for material. Likewise LABEL_SER_00000085 marks every Rotated
            // flag, so only the order of blocks shows which member a line belongs to.
            if (mConnection.IsActive(19))
                Reporter.Value(NZSStrings.LABEL_CAR_0000005F, mConnection.ChordSection);
            if (mConnection.IsActive(20))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.ChordMaterial);
            if (mConnection.IsActive(21))
                Reporter.Value(NZSStrings.LABEL_SER_00000085, mConnection.ChordRotated.ToYesNoString());
            if (mConnection.IsActive(22))
                Reporter.Value(NZSStrings.LABEL_CAR_0000005F, mConnection.URBranch_Section);
            if (mConnection.IsActive(23))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.URBranch_Material);
            // Slope angles skip ToUnitSystem() and are formatted with
            // ToSmartString(DataType.Angle). Lengths, by contrast, are converted first and
            // formatted without a type argument.
            if (mConnection.IsActive(24))
                Reporter.Value(NZSStrings.LABEL_JOA_00000001, mConnection.URBranch_SlopeAngle.ToSmartString(DataType.Angle));
            if (mConnection.IsActive(25))
                Reporter.Value(NZSStrings.LABEL_SER_00000085, mConnection.URBranch_Rotated.ToYesNoString());
            // The U and L branch blocks have no slope-angle ID and go straight from material to
            // the Rotated flag. That is why each of them takes three IDs instead of four.
            if (mConnection.IsActive(26))
                Reporter.Value(NZSStrings.LABEL_CAR_0000005F, mConnection.UBranch_Section);
            if (mConnection.IsActive(27))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.UBranch_Material);
            if (mConnection.IsActive(28))
                Reporter.Value(NZSStrings.LABEL_SER_00000085, mConnection.UBranch_Rotated.ToYesNoString());
            if (mConnection.IsActive(29))
                Reporter.Value(NZSStrings.LABEL_CAR_0000005F, mConnection.ULBranch_Section);
            if (mConnection.IsActive(30))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.ULBranch_Material);
            if (mConnection.IsActive(31))
                Reporter.Value(NZSStrings.LABEL_JOA_00000001, mConnection.ULBranch_SlopeAngle.ToSmartString(DataType.Angle));
            if (mConnection.IsActive(32))
                Reporter.Value(NZSStrings.LABEL_SER_00000085, mConnection.ULBranch_Rotated.ToYesNoString());
            if (mConnection.IsActive(33))
                Reporter.Value(NZSStrings.LABEL_CAR_0000005F, mConnection.LLBranch_Section);
            if (mConnection.IsActive(34))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.LLBranch_Material);
            if (mConnection.IsActive(35))
                Reporter.Value(NZSStrings.LABEL_JOA_00000001, mConnection.LLBranch_SlopeAngle.ToSmartString(DataType.Angle));
            if (mConnection.IsActive(36))
                Reporter.Value(NZSStrings.LABEL_SER_00000085, mConnection.LLBranch_Rotated.ToYesNoString());
            if (mConnection.IsActive(37))
                Reporter.Value(NZSStrings.LABEL_CAR_0000005F, mConnection.LBranch_Section);
            if (mConnection.IsActive(38))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.LBranch_Material);
            if (mConnection.IsActive(39))
                Reporter.Value(NZSStrings.LABEL_SER_00000085, mConnection.LBranch_Rotated.ToYesNoString());
            if (mConnection.IsActive(40))
                Reporter.Value(NZSStrings.LABEL_CAR_0000005F, mConnection.LRBranch_Section);
            if (mConnection.IsActive(41))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.LRBranch_Material);
            if (mConnection.IsActive(42))
                Reporter.Value(NZSStrings.LABEL_JOA_00000001, mConnection.LRBranch_SlopeAngle.ToSmartString(DataType.Angle));
            if (mConnection.IsActive(43))
                Reporter.Value(NZSStrings.LABEL_SER_00000085, mConnection.LRBranch_Rotated.ToYesNoString());
            // IDs 44 to 46 describe the weld: its value as is, its type through Description(), and
            // its size converted to the current unit system.
            if (mConnection.IsActive(44))
                Reporter.Value(NZSStrings.LABEL_CAR_0000010D, mConnection.Weld);
            if (mConnection.IsActive(45))
                Reporter.Value(NZSStrings.LABEL_CAR_00000075, mConnection.WeldType.Description());
            if (mConnection.IsActive(46))
                Reporter.Value(NZSStrings.LABEL_CAR_00000077, mConnection.WeldSize.ToUnitSystem().ToSmartString());
            // IDs 47 to 51 describe the reinforcing plate. Its type is written with Description(),
            // its material as is, and its three dimensions are unit-converted lengths.
            if (mConnection.IsActive(47))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A1, mConnection.ReinforcingPlateType.Description());
            if (mConnection.IsActive(48))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.ReinforcingPlateMaterial);
            if (mConnection.IsActive(49))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A4, mConnection.ReinforcingPlateLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(50))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F1, mConnection.ReinforcingPlateWidth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(51))
                Reporter.Value(NZSStrings.LABEL_CAR_0000007D, mConnection.ReinforcingPlateThickness.ToUnitSystem().ToSmartString());
            // Closes the outermost title opened at the top of Run. It must remain the final call
            // so that every value stays inside it.
            Reporter.TitleEnd();
        }
    }
}
