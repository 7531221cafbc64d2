/*
 * Writes the input summary of an EndPlateCS connection to an IDataReporterCallback: column-splice
 * sketches chosen by three visibility tests, then the active inputs with IDs 2 to 25 as captioned
 * values. Run queries the connection anew on each call. The TitleBegin and TitleEnd calls nest the
 * sketches two levels inside the summary section and must stay balanced.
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
    /// Writes the input summary of the EndPlateCS connection, as the part's other reports do: the
    /// sketches, then each input the connection reports as active, under the caption its own
    /// VariableName gives it, in the order of its variable IDs.
    /// </summary>
    public class EndPlateCS_Report : IConnectionDataReport
    {
        /// <summary>
        /// Provides the visibility tests, the IsActive answers and the values.
        /// </summary>
        private readonly EndPlateCS mConnection;
        private readonly EndPlateCSJoint mJoint;

        public EndPlateCS_Report(EndPlateCS Connection, EndPlateCSJoint Joint)
        {
            mConnection = Connection;
            // Both arguments are kept as given; no check is made for null.
            mJoint = Joint;
        }

        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_0000003F);
            Reporter.TitleBegin(string.Empty);
            // The sketch title is nested in an untitled section. Both close before the first value
            // is written, so the values sit in the outer section.
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_0000003B);
            // The tests are independent, so anywhere from zero to three bitmaps may be written.
            if (mConnection.ASNZSEPColumnSplice_Visible())
                Reporter.Bitmap(string.Empty, "ASNZSEPColumnSplice.bmp");
            if (mConnection.ASNZSEPColumnSpliceFourSides_Visible())
                Reporter.Bitmap(string.Empty, "ASNZSEPColumnSpliceFourSides.bmp");
            if (mConnection.ASNZSEPColumnSpliceCirc_Visible())
                Reporter.Bitmap(string.Empty, "ASNZSEPColumnSpliceCirc.bmp");
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            if (mConnection.IsActive(2))
                Reporter.Value(NZSStrings.LABEL_CAR_00000002, mConnection.EdgeType.ToString());
            if (mConnection.IsActive(3))
                Reporter.Value(NZSStrings.LABEL_CAR_00000003, mConnection.IsCorrosionExposed.ToYesNoString());
            if (mConnection.IsActive(4))
                Reporter.Value(NZSStrings.LABEL_CAR_00000004, mConnection.ThreadsIncludedInShearPlane.ToYesNoString());
            if (mConnection.IsActive(5))
                Reporter.Value(NZSStrings.LABEL_CAR_00000007, mConnection.WeldCategory.ToString());
            if (mConnection.IsActive(6))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A0, mConnection.CheckRecommendedLimits.ToYesNoString());
            // Compared with EndPlateBS_Report, this connection has no ConsiderAsMomentEndPlate,
            // rotation or BoltsConfiguration line. So ColumnSection is ID 7 where BeamSection is
            // ID 8, tp is ID 9 instead of 11, and Bolt is ID 15 instead of 18.
            if (mConnection.IsActive(7))
                Reporter.Value(NZSStrings.LABEL_CAR_0000005F, mConnection.ColumnSection);
            if (mConnection.IsActive(8))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.ColumnMaterial);
            if (mConnection.IsActive(9))
                Reporter.Value(NZSStrings.LABEL_MAR_00000031, mConnection.tp.ToUnitSystem().ToSmartString());
            // LABEL_CAR_0000001A captions both ColumnMaterial at ID 8 and EndPlateMaterial here.
            // The reporter receives only the caption and the value, so order is what tells the two
            // apart.
            if (mConnection.IsActive(10))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.EndPlateMaterial);
            if (mConnection.IsActive(11))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.PlateComponentType.ToString());
            if (mConnection.IsActive(12))
                Reporter.Value(NZSStrings.LABEL_CAR_00000076, mConnection.EndPlateWeldsWeld);
            if (mConnection.IsActive(13))
                Reporter.Value(NZSStrings.LABEL_CAR_00000077, mConnection.EndPlateWeldsWeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(14))
                Reporter.Value(NZSStrings.LABEL_MAR_0000002B, mConnection.BoltsOnFourSides.ToYesNoString());
            if (mConnection.IsActive(15))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.Bolt);
            if (mConnection.IsActive(16))
                Reporter.Value(NZSStrings.LABEL_MAR_00000033, mConnection.Ncol.ToString());
            if (mConnection.IsActive(17))
                Reporter.Value(NZSStrings.LABEL_MAR_00000034, mConnection.Nrow.ToString());
            if (mConnection.IsActive(18))
                Reporter.Value(NZSStrings.LABEL_MAR_00000035, mConnection.Nbolts.ToString());
            if (mConnection.IsActive(19))
                Reporter.Value(NZSStrings.LABEL_MAR_00000036, mConnection.SpaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(20))
                Reporter.Value(NZSStrings.LABEL_MAR_00000037, mConnection.SpaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(21))
                Reporter.Value(NZSStrings.LABEL_MAR_00000038, mConnection.Lev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(22))
                Reporter.Value(NZSStrings.LABEL_MAR_00000039, mConnection.Leh.ToUnitSystem().ToSmartString());
            // DistanceToColumn passes through ToUnitSystem before ToSmartString, the same path as
            // the other dimensions.
            if (mConnection.IsActive(23))
                Reporter.Value(NZSStrings.LABEL_MAR_0000003A, mConnection.DistanceToColumn.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(24))
                Reporter.Value(NZSStrings.LABEL_CAR_000000FA, mConnection.EndPlateBoltHT.ToString());
            if (mConnection.IsActive(25))
                Reporter.Value(NZSStrings.LABEL_CAR_000000FB, mConnection.EndPlateBoltVertSlot.ToString());
            // Closes the summary section, so the three opens are matched by three closes.
            Reporter.TitleEnd();
        }
    }
}
