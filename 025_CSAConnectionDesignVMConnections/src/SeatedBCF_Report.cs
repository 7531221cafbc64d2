/*
 * Writes the SeatedBCF input report through the IDataReporterCallback it is given. Run opens an
 * outer title, then a nested pair of titles that holds up to three sketches, each chosen by one of
 * the connection's visibility tests. It closes the pair and then writes each value whose ID, from
 * 2 to 64, is active. Values are turned into text by kind. Yes/no flags use ToYesNoString.
 * Quantities are converted to the unit system and formatted. Enums go through
 * LanguageReport.Description. Counts use ToString. Section, material, bolt and weld names are
 * passed as they are.
 */
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;

namespace CSAConnectionDesignVM.Connections
{
    /// <summary>
    /// Writes the input summary of the SeatedBCF connection, as the part's other reports do: the
    /// sketches, then each input the connection reports as active, under the caption its own
    /// VariableName gives it, in the order of its variable IDs.
    /// </summary>
    public class SeatedBCF_Report : IConnectionDataReport
    {
        /// <summary>
        /// The connection supplies both the values and the IsActive flags that decide which rows
        /// Run writes.
        /// </summary>
        private readonly SeatedBCF mConnection;
        private readonly FlangeAnglesJoint mJoint;

        /// <summary>
        /// Nothing is checked here. Run calls mConnection on its first line, so a null Connection
        /// fails there, before any value is written.
        /// </summary>
        public SeatedBCF_Report(SeatedBCF Connection, FlangeAnglesJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        public void Run(IDataReporterCallback Reporter)
        {
            // This outer title stays open across every value row and is closed only by the final
            // TitleEnd, so each TitleBegin in Run is matched by one TitleEnd.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_00000052);
            // An untitled level is opened, and the sketch title is nested inside it. The two
            // TitleEnd calls below close them in reverse order.
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000004E);
            // The three visibility tests are independent of each other. Every sketch whose test is
            // true is written. If none is true, the sketch title is written with no bitmap under
            // it.
            if (mConnection.ASSeatingAngleBolted_Visible())
                Reporter.Bitmap(string.Empty, "ASSeatingAngleBolted.bmp");
            if (mConnection.ASSeatingTee_Visible())
                Reporter.Bitmap(string.Empty, "ASSeatingTee.bmp");
            if (mConnection.ASSeatingAngleWelded_Visible())
                Reporter.Bitmap(string.Empty, "ASSeatingAngleWelded.bmp");
            Reporter.TitleEnd();
            // After these two calls, output is back inside the outer title, so the value rows
            // below belong to it.
            Reporter.TitleEnd();
            // The rows start at ID 2. Each check stands alone, and an inactive input is left out
            // of the report instead of being written with an empty value.
            if (mConnection.IsActive(2))
                Reporter.Value(CSAStrings.LABEL_DEP_00000015, mConnection.ShearedEdges.ToYesNoString());
            if (mConnection.IsActive(3))
                Reporter.Value(CSAStrings.LABEL_DEP_00000016, mConnection.ThreadsIncludedInShearPlane.ToYesNoString());
            // The same section caption is used again for the support and the seat angle, and the
            // material caption below is reused in the same way. Only the order of the rows shows
            // which member a row belongs to.
            if (mConnection.IsActive(4))
                Reporter.Value(CSAStrings.LABEL_DEP_0000006E, mConnection.BeamSection);
            if (mConnection.IsActive(5))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.BeamMaterial);
            // The quantity is converted to the current unit system before ToSmartString formats
            // it, so the report shows the user's units rather than the stored ones.
            if (mConnection.IsActive(6))
                Reporter.Value(CSAStrings.LABEL_DEP_0000001D, mConnection.HorizontalEccentricity.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(7))
                Reporter.Value(CSAStrings.LABEL_MAR_00000002, mConnection.Setback.ToUnitSystem().ToSmartString());
            // Enum values go through LanguageReport.Description to get their caption text instead
            // of the enum name.
            if (mConnection.IsActive(8))
                Reporter.Value(CSAStrings.LABEL_DEP_0000001F, LanguageReport.Description(mConnection.BeamFlangePosition));
            if (mConnection.IsActive(9))
                Reporter.Value(CSAStrings.LABEL_DEP_0000006E, mConnection.SupportSection);
            if (mConnection.IsActive(10))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.SupportMaterial);
            if (mConnection.IsActive(11))
                Reporter.Value(CSAStrings.LABEL_DEP_00000027, LanguageReport.Description(mConnection.SupportFlangePosition));
            if (mConnection.IsActive(12))
                Reporter.Value(CSAStrings.LABEL_DEP_00000026, mConnection.ColumnEnd.ToYesNoString());
            if (mConnection.IsActive(13))
                Reporter.Value(CSAStrings.LABEL_MAR_00000003, LanguageReport.Description(mConnection.ConnectorType));
            if (mConnection.IsActive(14))
                Reporter.Value(CSAStrings.LABEL_DEP_0000006E, mConnection.SeatAngleSection);
            if (mConnection.IsActive(15))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.SeatAngleMaterial);
            if (mConnection.IsActive(16))
                Reporter.Value(CSAStrings.LABEL_DEP_0000002A, mConnection.AngleShortSideOnBeam.ToYesNoString());
            if (mConnection.IsActive(17))
                Reporter.Value(CSAStrings.LABEL_MAR_00000004, mConnection.AngleLengthWhenWelded.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(18))
                Reporter.Value(CSAStrings.LABEL_MAR_00000005, mConnection.HasAngleStiffener.ToYesNoString());
            if (mConnection.IsActive(19))
                Reporter.Value(CSAStrings.LABEL_MAR_00000006, mConnection.StiffenerThickness.ToUnitSystem().ToSmartString());
            // Names such as material, bolt and weld are strings, so they are written without any
            // conversion.
            if (mConnection.IsActive(20))
                Reporter.Value(CSAStrings.LABEL_MAR_00000007, mConnection.SeatStiffenerMaterial);
            if (mConnection.IsActive(21))
                Reporter.Value(CSAStrings.LABEL_MAR_00000008, mConnection.SeatStiffenerWeldToPlate);
            if (mConnection.IsActive(22))
                Reporter.Value(CSAStrings.LABEL_MAR_00000009, mConnection.SeatStiffenerWeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(23))
                Reporter.Value(CSAStrings.LABEL_MAR_0000000A, mConnection.TeeSeatPlateWidth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(24))
                Reporter.Value(CSAStrings.LABEL_MAR_0000000B, mConnection.TeeSeatPlateLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(25))
                Reporter.Value(CSAStrings.LABEL_MAR_0000000C, mConnection.TeeSeatPlateThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(26))
                Reporter.Value(CSAStrings.LABEL_MAR_0000000D, mConnection.TeePlateVerticalDepth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(27))
                Reporter.Value(CSAStrings.LABEL_MAR_0000000E, mConnection.TeePlateVerticalThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(28))
                Reporter.Value(CSAStrings.LABEL_DEP_0000002F, LanguageReport.Description(mConnection.SupportConnectionType));
            if (mConnection.IsActive(29))
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.SupportBolts);
            // Row and column counts are written with plain ToString and carry no unit. Nrow, ID
            // 30, comes before Ncol, ID 31.
            if (mConnection.IsActive(30))
                Reporter.Value(CSAStrings.LABEL_DEP_0000015E, mConnection.SupportBoltsNrow.ToString());
            if (mConnection.IsActive(31))
                Reporter.Value(CSAStrings.LABEL_DEP_0000014C, mConnection.SupportBoltsNcol.ToString());
            if (mConnection.IsActive(32))
                Reporter.Value(CSAStrings.LABEL_MAR_0000000F, mConnection.SupportBoltsSpaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(33))
                Reporter.Value(CSAStrings.LABEL_MAR_00000010, mConnection.SupportBoltsSpaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(34))
                Reporter.Value(CSAStrings.LABEL_MAR_00000011, mConnection.AngleSupportBoltsLeH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(35))
                Reporter.Value(CSAStrings.LABEL_MAR_00000012, mConnection.AngleSupportBoltsLeV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(36))
                Reporter.Value(CSAStrings.LABEL_DEP_00000039, LanguageReport.Description(mConnection.AngleSupportBoltsHoleType));
            if (mConnection.IsActive(37))
                Reporter.Value(CSAStrings.LABEL_DEP_0000003A, LanguageReport.Description(mConnection.AngleSupportBoltsVertSlot));
            if (mConnection.IsActive(38))
                Reporter.Value(CSAStrings.LABEL_DEP_00000043, LanguageReport.Description(mConnection.SupportBoltsHoleType));
            if (mConnection.IsActive(39))
                Reporter.Value(CSAStrings.LABEL_DEP_00000044, LanguageReport.Description(mConnection.SupportBoltsVertSlot));
            if (mConnection.IsActive(40))
                Reporter.Value(CSAStrings.LABEL_DEP_00000045, mConnection.SupportWeld);
            if (mConnection.IsActive(41))
                Reporter.Value(CSAStrings.LABEL_MAR_00000013, mConnection.SupportWeldSize.ToUnitSystem().ToSmartString());
            // The beam bolts reuse the support bolts' caption, and BeamBoltsSpaH below reuses the
            // caption of SupportBoltsSpaH.
            if (mConnection.IsActive(42))
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.BeamBolts);
            if (mConnection.IsActive(43))
                Reporter.Value(CSAStrings.LABEL_MAR_0000000F, mConnection.BeamBoltsSpaH.ToUnitSystem().ToSmartString());
            // IDs 44 to 64 cover the top angle. Its beam side, 49 to 56, and its support side, 57
            // to 64, share the captions for connection type, bolts, spacing and edge distances, so
            // their position in the report is what separates them.
            if (mConnection.IsActive(44))
                Reporter.Value(CSAStrings.LABEL_MAR_00000014, LanguageReport.Description(mConnection.TopAngleLocation));
            if (mConnection.IsActive(45))
                Reporter.Value(CSAStrings.LABEL_MAR_00000015, mConnection.TopAngleSection);
            if (mConnection.IsActive(46))
                Reporter.Value(CSAStrings.LABEL_MAR_00000016, mConnection.TopAngleMaterial);
            if (mConnection.IsActive(47))
                Reporter.Value(CSAStrings.LABEL_MAR_00000017, mConnection.TopAngleLengthWhenWelded.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(48))
                Reporter.Value(CSAStrings.LABEL_DEP_0000002A, mConnection.TopAngleShortSideOnBeam.ToYesNoString());
            if (mConnection.IsActive(49))
                Reporter.Value(CSAStrings.LABEL_MAR_00000018, LanguageReport.Description(mConnection.TopAngleBeamConnectionType));
            if (mConnection.IsActive(50))
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.TopAngleBeamBolts);
            if (mConnection.IsActive(51))
                Reporter.Value(CSAStrings.LABEL_DEP_0000014C, mConnection.TopAngleBeamBoltsNcol.ToString());
            if (mConnection.IsActive(52))
                Reporter.Value(CSAStrings.LABEL_MAR_00000019, mConnection.TopAngleBeamBoltsSpaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(53))
                Reporter.Value(CSAStrings.LABEL_MAR_0000001A, mConnection.TopAngleBeamBoltsLeH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(54))
                Reporter.Value(CSAStrings.LABEL_MAR_0000001B, mConnection.TopAngleBeamBoltsLeV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(55))
                Reporter.Value(CSAStrings.LABEL_DEP_0000003B, mConnection.TopAngleBeamWeld);
            if (mConnection.IsActive(56))
                Reporter.Value(CSAStrings.LABEL_MAR_0000001C, mConnection.TopAngleBeamWeldSize.ToUnitSystem().ToSmartString());
            // This is the same caption as the beam-side connection type at ID 49. This row starts
            // the support side.
            if (mConnection.IsActive(57))
                Reporter.Value(CSAStrings.LABEL_MAR_00000018, LanguageReport.Description(mConnection.TopAngleSupportConnectionType));
            if (mConnection.IsActive(58))
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.TopAngleSupportBolts);
            if (mConnection.IsActive(59))
                Reporter.Value(CSAStrings.LABEL_MAR_0000001D, mConnection.TopAngleSupportBoltsNcol.ToString());
            if (mConnection.IsActive(60))
                Reporter.Value(CSAStrings.LABEL_MAR_00000019, mConnection.TopAngleSupportBoltsSpaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(61))
                Reporter.Value(CSAStrings.LABEL_MAR_0000001A, mConnection.TopAngleSupportBoltsLeH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(62))
                Reporter.Value(CSAStrings.LABEL_MAR_0000001B, mConnection.TopAngleSupportBoltsLeV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(63))
                Reporter.Value(CSAStrings.LABEL_DEP_00000045, mConnection.TopAngleSupportWeld);
            if (mConnection.IsActive(64))
                Reporter.Value(CSAStrings.LABEL_MAR_0000001E, mConnection.TopAngleSupportWeldSize.ToUnitSystem().ToSmartString());
            // Closes the outer title opened at the start of Run. Any rows added later must come
            // before this call to stay under that title.
            Reporter.TitleEnd();
        }
    }
}
