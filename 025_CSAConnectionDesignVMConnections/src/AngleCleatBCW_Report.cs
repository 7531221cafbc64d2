/*
 * Builds a nested report section: an outer title, then an untitled group holding a titled sketch
 * block, then caption–value rows for the inputs. Each row appears only when the connection's
 * IsActive returns true for its integer ID, so the connection chooses the rows while their order
 * stays fixed. Values become text by kind: yes/no for flags, LanguageReport descriptions for
 * choices, ToUnitSystem then ToSmartString for lengths, ToString for counts, and other values
 * unchanged.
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
    /// Writes the input summary of the AngleCleatBCW connection, as the part's other reports do: the
    /// sketches, then each input the connection reports as active, under the caption its own
    /// VariableName gives it, in the order of its variable IDs.
    /// </summary>
    public class AngleCleatBCW_Report : IConnectionDataReport
    {
        /// <summary>
        /// Supplies the sketch visibility checks, the IsActive queries and every value printed.
        /// </summary>
        private readonly AngleCleatBCW mConnection;
        private readonly ClipAngleJoint mJoint;

        /// <summary>
        /// Only stores the references; Run reads them later.
        /// </summary>
        public AngleCleatBCW_Report(AngleCleatBCW Connection, ClipAngleJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        public void Run(IDataReporterCallback Reporter)
        {
            // Three titles open but only two close after the sketches, so this outer title stays
            // open around every value row until the final TitleEnd; the Begin and End calls must
            // stay balanced.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_00000052);
            // The untitled group just nests the sketch block.
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000004E);
            // Each sketch is checked on its own, so any mix of bitmaps, or none, can appear; the
            // file names are passed through unchanged.
            if (mConnection.CSAAngleCleatBCW_Visible())
                Reporter.Bitmap(string.Empty, "CSAAngleCleatBCW.bmp");
            if (mConnection.CnxCopedSup_Visible())
                Reporter.Bitmap(string.Empty, "CnxCopedSup.bmp");
            if (mConnection.CnxCopedInf_Visible())
                Reporter.Bitmap(string.Empty, "CnxCopedInf.bmp");
            if (mConnection.CnxCopedSupInf_Visible())
                Reporter.Bitmap(string.Empty, "CnxCopedSupInf.bmp");
            // This and the next call close the sketch title and the untitled group, returning to
            // the outer title.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // The OppositeConnection row at ID 2 puts every later input one ID higher than in
            // AngleCleatBCF, up to 57; each check is paired with the value on the line after it.
            if (mConnection.IsActive(2))
                Reporter.Value(CSAStrings.LABEL_DEP_00000055, mConnection.OppositeConnection.ToYesNoString());
            if (mConnection.IsActive(3))
                Reporter.Value(CSAStrings.LABEL_DEP_00000015, mConnection.ShearedEdges.ToYesNoString());
            if (mConnection.IsActive(4))
                Reporter.Value(CSAStrings.LABEL_DEP_00000016, mConnection.ThreadsIncludedInShearPlane.ToYesNoString());
            if (mConnection.IsActive(5))
                Reporter.Value(CSAStrings.LABEL_JOA_00000002, mConnection.ConsiderSlipResistanceAtBeam.ToYesNoString());
            // Enumerated choices take their text from LanguageReport.Description.
            if (mConnection.IsActive(6))
                Reporter.Value(CSAStrings.LABEL_DEP_00000018, LanguageReport.Description(mConnection.ContactSurfaceClass));
            // Section and material are handed over as they are, with no formatting call.
            if (mConnection.IsActive(7))
                Reporter.Value(CSAStrings.LABEL_DEP_00000019, mConnection.BeamSection);
            if (mConnection.IsActive(8))
                Reporter.Value(CSAStrings.LABEL_DEP_0000001A, mConnection.BeamPlateMaterial);
            // Angles skip ToUnitSystem, unlike the lengths that follow.
            if (mConnection.IsActive(9))
                Reporter.Value(CSAStrings.LABEL_DEP_0000001B, mConnection.SkewAngle.ToSmartString());
            if (mConnection.IsActive(10))
                Reporter.Value(CSAStrings.LABEL_DEP_0000001C, mConnection.SlopeAngle.ToSmartString());
            // Lengths pass through ToUnitSystem before ToSmartString.
            if (mConnection.IsActive(11))
                Reporter.Value(CSAStrings.LABEL_DEP_0000001D, mConnection.ConnEccHrz.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(12))
                Reporter.Value(CSAStrings.LABEL_DEP_0000001E, mConnection.Setback.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(13))
                Reporter.Value(CSAStrings.LABEL_DEP_0000001F, LanguageReport.Description(mConnection.BeamFlangePosition));
            if (mConnection.IsActive(14))
                Reporter.Value(CSAStrings.LABEL_SER_00000078, LanguageReport.Description(mConnection.Rotation));
            if (mConnection.IsActive(15))
                Reporter.Value(CSAStrings.LABEL_DEP_00000020, mConnection.Dc1.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(16))
                Reporter.Value(CSAStrings.LABEL_DEP_00000021, mConnection.Ct.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(17))
                Reporter.Value(CSAStrings.LABEL_DEP_00000022, mConnection.Dc2.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(18))
                Reporter.Value(CSAStrings.LABEL_DEP_00000023, mConnection.Cb.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(19))
                Reporter.Value(CSAStrings.LABEL_DEP_00000024, mConnection.SupportSection);
            if (mConnection.IsActive(20))
                Reporter.Value(CSAStrings.LABEL_DEP_00000025, mConnection.SupportPlateMaterial);
            if (mConnection.IsActive(21))
                Reporter.Value(CSAStrings.LABEL_DEP_00000026, mConnection.ColumnEnd.ToYesNoString());
            // The support flange position shares its caption with the beam flange position row, so
            // the two are told apart only by place.
            if (mConnection.IsActive(22))
                Reporter.Value(CSAStrings.LABEL_DEP_0000001F, LanguageReport.Description(mConnection.SupportFlangePosition));
            // The angle section is passed as it is.
            if (mConnection.IsActive(23))
                Reporter.Value(CSAStrings.LABEL_DEP_00000028, mConnection.Angle);
            if (mConnection.IsActive(24))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.CangleMaterial);
            if (mConnection.IsActive(25))
                Reporter.Value(CSAStrings.LABEL_DEP_0000002A, mConnection.ShortSideOnBeam.ToYesNoString());
            if (mConnection.IsActive(26))
                Reporter.Value(CSAStrings.LABEL_DEP_0000002B, mConnection.Double.ToYesNoString());
            if (mConnection.IsActive(27))
                Reporter.Value(CSAStrings.LABEL_DEP_0000002C, mConnection.Length.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(28))
                Reporter.Value(CSAStrings.LABEL_DEP_0000002D, LanguageReport.Description(mConnection.PosC));
            if (mConnection.IsActive(29))
                Reporter.Value(CSAStrings.LABEL_DEP_0000002E, mConnection.DistTopEdge.ToUnitSystem().ToSmartString());
            // The beam-side bolt rows begin: bolted choice, bolt, counts, spacings, edge
            // distances, hole types, then the weld.
            if (mConnection.IsActive(30))
                Reporter.Value(CSAStrings.LABEL_DEP_0000002F, LanguageReport.Description(mConnection.BeamPlateBoltsBolted));
            if (mConnection.IsActive(31))
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.BeamPlateBoltsBolt);
            // Counts are written with ToString and get no unit conversion.
            if (mConnection.IsActive(32))
                Reporter.Value(CSAStrings.LABEL_DEP_00000031, mConnection.BeamPlateBoltsNcol.ToString());
            if (mConnection.IsActive(33))
                Reporter.Value(CSAStrings.LABEL_DEP_00000032, mConnection.BeamPlateBoltsNrow.ToString());
            if (mConnection.IsActive(34))
                Reporter.Value(CSAStrings.LABEL_DEP_00000033, mConnection.BeamPlateBoltsSpaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(35))
                Reporter.Value(CSAStrings.LABEL_DEP_00000034, mConnection.BeamPlateBoltsSpaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(36))
                Reporter.Value(CSAStrings.LABEL_DEP_00000035, mConnection.BeamSidePlateLev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(37))
                Reporter.Value(CSAStrings.LABEL_DEP_00000036, mConnection.BeamSidePlateLeh.ToUnitSystem().ToSmartString());
            // Hole-type and slot rows are enum descriptions.
            if (mConnection.IsActive(38))
                Reporter.Value(CSAStrings.LABEL_DEP_00000037, LanguageReport.Description(mConnection.BeamPlateBoltsBoltHT));
            if (mConnection.IsActive(39))
                Reporter.Value(CSAStrings.LABEL_DEP_00000038, LanguageReport.Description(mConnection.BeamPlateBoltsBoltVertSlot));
            if (mConnection.IsActive(40))
                Reporter.Value(CSAStrings.LABEL_DEP_00000039, LanguageReport.Description(mConnection.BeamSidePlateBoltHT));
            if (mConnection.IsActive(41))
                Reporter.Value(CSAStrings.LABEL_DEP_0000003A, LanguageReport.Description(mConnection.BeamSidePlateBoltVertSlot));
            // The beam weld and its size end the beam-side rows.
            if (mConnection.IsActive(42))
                Reporter.Value(CSAStrings.LABEL_DEP_0000003B, mConnection.BeamPlateWeldsWeld);
            if (mConnection.IsActive(43))
                Reporter.Value(CSAStrings.LABEL_DEP_0000003C, mConnection.BeamPlateWeldsWeldSize.ToUnitSystem().ToSmartString());
            // The support bolted-choice and bolt rows reuse the beam-side captions, as do the
            // support side-plate hole rows further down.
            if (mConnection.IsActive(44))
                Reporter.Value(CSAStrings.LABEL_DEP_0000002F, LanguageReport.Description(mConnection.SupportPlateBoltsBolted));
            if (mConnection.IsActive(45))
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.SupportPlateBoltsBolt);
            // Support counts have captions of their own.
            if (mConnection.IsActive(46))
                Reporter.Value(CSAStrings.LABEL_DEP_0000003D, mConnection.SupportPlateBoltsNcol.ToString());
            if (mConnection.IsActive(47))
                Reporter.Value(CSAStrings.LABEL_DEP_0000003E, mConnection.SupportPlateBoltsNrow.ToString());
            if (mConnection.IsActive(48))
                Reporter.Value(CSAStrings.LABEL_DEP_0000003F, mConnection.SupportPlateBoltsSpaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(49))
                Reporter.Value(CSAStrings.LABEL_DEP_00000040, mConnection.SupportPlateBoltsSpaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(50))
                Reporter.Value(CSAStrings.LABEL_DEP_00000041, mConnection.SupSidePlateLev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(51))
                Reporter.Value(CSAStrings.LABEL_DEP_00000042, mConnection.SupSidePlateLeh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(52))
                Reporter.Value(CSAStrings.LABEL_DEP_00000043, LanguageReport.Description(mConnection.SupportPlateBoltsBoltHT));
            if (mConnection.IsActive(53))
                Reporter.Value(CSAStrings.LABEL_DEP_00000044, LanguageReport.Description(mConnection.SupportPlateBoltsBoltVertSlot));
            // Support side-plate hole rows, under the beam side-plate captions.
            if (mConnection.IsActive(54))
                Reporter.Value(CSAStrings.LABEL_DEP_00000039, LanguageReport.Description(mConnection.SupSidePlateBoltHT));
            if (mConnection.IsActive(55))
                Reporter.Value(CSAStrings.LABEL_DEP_0000003A, LanguageReport.Description(mConnection.SupSidePlateBoltVertSlot));
            // The support weld and its size close the list.
            if (mConnection.IsActive(56))
                Reporter.Value(CSAStrings.LABEL_DEP_00000045, mConnection.SupportPlateWeldsWeld);
            if (mConnection.IsActive(57))
                Reporter.Value(CSAStrings.LABEL_DEP_00000046, mConnection.SupportPlateWeldsWeldSize.ToUnitSystem().ToSmartString());
            // Closes the outer title, the one still open from the start of Run.
            Reporter.TitleEnd();
        }
    }
}
