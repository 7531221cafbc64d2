/*
 * Writes a structural connection's design report to a reporter callback as three top-level titled
 * sections: connection design drawings, input data and connection configuration. The constructor
 * stores the connection and its joint, and Run reads from both in one pass, opening and closing
 * nested titles in strict pairs. Each input value is written only when the connection reports that
 * input as active. Each drawing is written only when its visibility test passes, so the report
 * lists just what applies to the current configuration. Most values come from the connection; two
 * lengths are read from the joint instead.
 */
using System;
using Bentley.Structural.Units;
using JalsaLia.Connections;
using JalsaLia.LanguageStrings;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;
using BASE = JalsaLia.LanguageStrings.LanguageReport;
using PARENT = JalsaLia.LanguageStrings.BSStrings;
using RPT = ConnectionDesignFramework.Reports.BooleanExtension;

namespace JalsaLiaVM.Connections
{
    /// <summary>
    /// Keeps only the two references given to the constructor; Run reads them each time it is
    /// called and stores nothing back.
    /// </summary>
    public class CleatAngleBCF_Report : IConnectionDataReport
    {
        /// <summary>
        /// Source of almost every reported value, and of the IsActive and visibility tests that
        /// decide which lines appear.
        /// </summary>
        private readonly CleatAngleBCF mConnection;
        /// <summary>
        /// Read only for the connector angle length and the top-edge distance, whose raw numbers
        /// are turned into quantities before formatting.
        /// </summary>
        private readonly ClipAngleJoint mJoint;

        /// <summary>
        /// Stores both arguments as given, with no null check, so a null argument fails only later,
        /// when Run first dereferences it.
        /// </summary>
        public CleatAngleBCF_Report(CleatAngleBCF Connection, ClipAngleJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Every TitleBegin below must be matched by a TitleEnd in the same order, because the
        /// callback nests sections by these pairs. Adding a section means adding its end at the
        /// matching depth, or later entries end up under the wrong heading.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // The first top-level section holds the drawings, plus three subsections that are
            // written as headings only, with no values.
            Reporter.TitleBegin(PARENT.LABEL_SCR_0000004B); // CONNECTION DESIGN
            // An empty string is passed as the heading text, so this level carries no caption of
            // its own.
            Reporter.TitleBegin(string.Empty); // 1 - GENERAL DATA
            // The drawing checks below are independent, not exclusive: each visibility test that
            // returns true adds its own bitmap with an empty caption, so several drawings or none
            // may appear.
            Reporter.TitleBegin(PARENT.LABEL_SCR_00000042); // 1.1 - Drawings

            // Designe connection drawings
            if (mConnection.CnxCleatDoubleAngle_Visible()) Reporter.Bitmap(string.Empty, @"CnxCleatDoubleAngle.bmp"); // Load the correct bitmap
            if (mConnection.CnxCleatSingleAngle_Visible()) Reporter.Bitmap(string.Empty, @"CnxCleatSingleAngle.bmp"); // Load the correct bitmap
            if (mConnection.CnxCleatAngleBCF_Visible()) Reporter.Bitmap(string.Empty, @"CnxCleatAngleBCF.bmp"); // Load the correct bitmap
            if (mConnection.CnxCleatAngleRHSBCF_Visible()) Reporter.Bitmap(string.Empty, @"CnxCleatAngleRHSBCF.bmp"); // Load the correct bitmap

            Reporter.TitleEnd(); // 1.1 - Drawings

            // Opened and closed at once, so the report shows the heading with nothing beneath it;
            // the same holds for the next two subsections.
            Reporter.TitleBegin(PARENT.LABEL_SCR_0000003C); // 1.2 - Connection codes
            Reporter.TitleEnd(); // 1.2 - Connection codes

            Reporter.TitleBegin(PARENT.LABEL_SCR_0000003D); // 1.3 - Symbols
            Reporter.TitleEnd(); // 1.3 - Symbols

            Reporter.TitleBegin(PARENT.LABEL_SCR_0000003E); // 1.4 - Signs
            Reporter.TitleEnd(); // 1.4 - Signs

            Reporter.TitleEnd(); // 1 - GENERAL DATA
            Reporter.TitleEnd(); // CONNECTION DESIGN

            // The second top-level section repeats the user's inputs, each guarded by IsActive
            // with the matching ConnectionMethodInput value cast to int.
            Reporter.TitleBegin(PARENT.LABEL_SCR_0000004C); // INPUT DATA
            Reporter.TitleBegin(PARENT.LABEL_SCR_00000002); // 1 - Connection
            Reporter.TitleBegin(PARENT.LABEL_SCR_00000072); // 1.1 - Connection Material

            // Beam: Section, Plate Material, Length, Skewness Angle, Slope Angle, Horizontal Eccentricity, Setback
            if (mConnection.IsActive((int)ConnectionMethodInput.CnxBeamSection)) Reporter.Value(PARENT.LABEL_SCR_00000011, mConnection.BeamSection);
            if (mConnection.IsActive((int)ConnectionMethodInput.CnxBeamPlateMaterial)) Reporter.Value(PARENT.LABEL_SCR_00000012, mConnection.BeamPlateMaterial);
            // Lengths go through ToUnitSystem before ToSmartString so they are shown in the active
            // unit system.
            if (mConnection.IsActive((int)ConnectionMethodInput.CnxMemberLength1)) Reporter.Value(PARENT.LABEL_SCR_00000055, mConnection.MemberLength1.ToUnitSystem().ToSmartString());
            // Angles are formatted directly, without the unit-system conversion used for lengths.
            if (mConnection.IsActive((int)ConnectionMethodInput.CnxSkewAngle)) Reporter.Value(PARENT.LABEL_SCR_00000056, mConnection.SkewAngle.ToSmartString());
            if (mConnection.IsActive((int)ConnectionMethodInput.CnxSlopeAngle)) Reporter.Value(PARENT.LABEL_SCR_0000000F, mConnection.SlopeAngle.ToSmartString());
            if (mConnection.IsActive((int)ConnectionMethodInput.CnxConnEccHrz)) Reporter.Value(PARENT.LABEL_SCR_00000112, mConnection.ConnEccHrz.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)ConnectionMethodInput.CnxSetback)) Reporter.Value(PARENT.LABEL_SCR_00000058, mConnection.Setback.ToUnitSystem().ToSmartString());

            Reporter.TitleEnd(); // 1.1 - Connection Material

            Reporter.TitleBegin(PARENT.LABEL_SCR_00000073); // 1.2 - Geometry

            // Notch drawings follow the same pattern as the connection drawings: each passing
            // visibility test adds one bitmap, independent of the others.
            if (mConnection.CnxSingleNotchedSup_Visible()) Reporter.Bitmap(string.Empty, @"CnxSingleNotchedSup.bmp"); // Load the correct bitmap
            if (mConnection.CnxSingleNotchedInf_Visible()) Reporter.Bitmap(string.Empty, @"CnxSingleNotchedInf.bmp"); // Load the correct bitmap
            if (mConnection.CnxDoubleNotched_Visible()) Reporter.Bitmap(string.Empty, @"CnxDoubleNotched.bmp"); // Load the correct bitmap

            if (mConnection.IsActive((int)ConnectionMethodInput.CnxDc1)) Reporter.Value(PARENT.LABEL_SCR_00000059, mConnection.Dc1.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)ConnectionMethodInput.CnxCt)) Reporter.Value(PARENT.LABEL_SCR_0000005A, mConnection.Ct.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)ConnectionMethodInput.CnxDc2)) Reporter.Value(PARENT.LABEL_SCR_0000005B, mConnection.Dc2.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)ConnectionMethodInput.CnxCb)) Reporter.Value(PARENT.LABEL_SCR_0000005C, mConnection.Cb.ToUnitSystem().ToSmartString());

            Reporter.TitleEnd(); // 1.2 - Geometry
            Reporter.TitleEnd(); // 1 - Connection

            // Support inputs: section and plate material are written as returned, and ColumnEnd is
            // a flag shown through ToYesNoString.
            Reporter.TitleBegin(PARENT.LABEL_SCR_00000009); // 2 - Support
            Reporter.TitleBegin(PARENT.LABEL_SCR_00000072); // 2.1 - Connection Material

            // Support: Section, Plate Material, End of Column
            if (mConnection.IsActive((int)ConnectionMethodInput.CnxSupportSection)) Reporter.Value(PARENT.LABEL_SCR_0000005D, mConnection.SupportSection);
            if (mConnection.IsActive((int)ConnectionMethodInput.CnxSupPlateMaterial)) Reporter.Value(PARENT.LABEL_SCR_0000005E, mConnection.SupportPlateMaterial);
            if (mConnection.IsActive((int)ConnectionMethodInput.CnxColumnEnd)) Reporter.Value(PARENT.LABEL_SCR_0000005F, mConnection.ColumnEnd.ToYesNoString());

            Reporter.TitleEnd(); // 2.1 - Connection Material
            Reporter.TitleEnd(); // 2 - Support
            Reporter.TitleEnd(); // INPUT DATA

            // The third top-level section describes the cleat angles, their position and both bolt
            // groups, reusing the empty general-data heading and the drawings label from the first
            // section.
            Reporter.TitleBegin(PARENT.LABEL_JOA_00000006); // CONNECTION CONFIGURATION
            Reporter.TitleBegin(string.Empty); // 1 - GENERAL DATA
            Reporter.TitleBegin(PARENT.LABEL_SCR_00000042); // 1.1 - Drawings

            // Double is a flag shown through ToYesNoString; Angle and the angle material are
            // passed as returned.
            if (mConnection.IsActive((int)ConnectionMethodInput.CnxDouble)) Reporter.Value(PARENT.LABEL_SCR_00000060, mConnection.Double.ToYesNoString());
            if (mConnection.IsActive((int)ConnectionMethodInput.CnxAngle)) Reporter.Value(PARENT.LABEL_SCR_00000061, mConnection.Angle);
            if (mConnection.IsActive((int)ConnectionMethodInput.CnxAnglesMaterial)) Reporter.Value(PARENT.LABEL_SCR_00000062, mConnection.CangleMaterial);
            // The joint's connector angle length is a bare number here. Quantity.FromSample builds
            // a quantity from it, using a quantity parsed from the persistence string "0 mm" as
            // the sample, and the result is then converted and formatted like the other lengths.
            // This line depends on a visibility test rather than IsActive.
            if (mConnection.ConnectorAngleLength_Visible()) Reporter.Value(PARENT.LABEL_SCR_00000078, Quantity.FromSample(mJoint.ConnectorAngleLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());

            Reporter.TitleEnd(); // 1.1 - Drawings
            Reporter.TitleBegin(PARENT.LABEL_SCR_00000043); // 1.2 - Position

            // Values such as PosC are passed through BASE.Description to get display text instead
            // of being written raw.
            if (mConnection.IsActive((int)ConnectionMethodInput.CnxPosCenter)) Reporter.Value(PARENT.LABEL_SCR_00000063, BASE.Description(mConnection.PosC));
            if (mConnection.IsActive((int)ConnectionMethodInput.CnxDist)) Reporter.Value(PARENT.LABEL_SCR_00000064, mConnection.DistTopEdge.ToUnitSystem().ToSmartString());
            // Shares its label with the line above but is guarded by a different test. If CnxDist
            // is active and DistTopEdge_Visible also returns true, the distance appears twice:
            // once from the connection input and once from the joint.
            if (mConnection.DistTopEdge_Visible()) Reporter.Value(PARENT.LABEL_SCR_00000064, Quantity.FromSample(mJoint.DistTopEdge, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());

            // Beam-side bolt group: bolting type, bolt rule, counts, spacings, edge distances,
            // hole types and slots, each behind its own IsActive check.
            if (mConnection.IsActive((int)ConnectionMethodInput.CnxBoltingType)) Reporter.Value(PARENT.LABEL_SCR_00000065, BASE.Description(mConnection.BeamPlateBoltsBolted));
            if (mConnection.IsActive((int)ConnectionMethodInput.CnxBoltRule)) Reporter.Value(PARENT.LABEL_JOA_00000001, mConnection.BeamPlateBoltsBolt);
            // Column and row counts are converted with ToString, with no unit handling.
            if (mConnection.IsActive((int)ConnectionMethodInput.CnxNc)) Reporter.Value(PARENT.LABEL_SCR_00000066, mConnection.BeamPlateBoltsNcol.ToString());
            if (mConnection.IsActive((int)ConnectionMethodInput.CnxNr)) Reporter.Value(PARENT.LABEL_SCR_00000067, mConnection.BeamPlateBoltsNrow.ToString());
            if (mConnection.IsActive((int)ConnectionMethodInput.CnxSpaH)) Reporter.Value(PARENT.LABEL_SCR_00000068, mConnection.BeamPlateBoltsSpaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)ConnectionMethodInput.CnxSpaV)) Reporter.Value(PARENT.LABEL_SCR_00000069, mConnection.BeamPlateBoltsSpaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)ConnectionMethodInput.CnxBeamSidePlateLev)) Reporter.Value(PARENT.LABEL_SCR_0000006A, mConnection.BeamSidePlateLev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)ConnectionMethodInput.CnxBeamSidePlateLeh)) Reporter.Value(PARENT.LABEL_SCR_0000006B, mConnection.BeamSidePlateLeh.ToUnitSystem().ToSmartString());
            // Hole types and vertical slots are reported for both the bolts and the side plate,
            // under separate labels so the two can be told apart.
            if (mConnection.IsActive((int)ConnectionMethodInput.CnxBoltHoleType)) Reporter.Value(PARENT.LABEL_SCR_0000006C, BASE.Description(mConnection.BeamPlateBoltsBoltHT));
            if (mConnection.IsActive((int)ConnectionMethodInput.CnxBoltVertSlot)) Reporter.Value(PARENT.LABEL_SCR_0000006D, BASE.Description(mConnection.BeamPlateBoltsBoltVertSlot));
            if (mConnection.IsActive((int)ConnectionMethodInput.CnxPlateBoltHoletype)) Reporter.Value(PARENT.LABEL_SCR_0000006E, BASE.Description(mConnection.BeamSidePlateBoltHT));
            if (mConnection.IsActive((int)ConnectionMethodInput.CnxPlateBoltVertSlot)) Reporter.Value(PARENT.LABEL_SCR_0000006F, BASE.Description(mConnection.BeamSidePlateBoltVertSlot));

            // Closes the position subsection opened above.
            Reporter.TitleEnd();

            // The support-side bolt group mirrors the beam side and reuses many of its labels, but
            // has no column count or horizontal spacing entry.
            Reporter.TitleBegin(PARENT.LABEL_SCR_00000044); // 1.4 Support Bolts (PCol-CBF)
            if (mConnection.IsActive((int)ConnectionMethodInput.CnxSupportBoltingType)) Reporter.Value(PARENT.LABEL_SCR_00000065, BASE.Description(mConnection.SupportPlateBoltsBolted));
            if (mConnection.IsActive((int)ConnectionMethodInput.CnxSupportBoltRule)) Reporter.Value(PARENT.LABEL_JOA_00000001, mConnection.SupportPlateBoltsBolt);
            if (mConnection.IsActive((int)ConnectionMethodInput.CnxSupportNr)) Reporter.Value(PARENT.LABEL_SCR_00000067, mConnection.SupportPlateBoltsNrow.ToString());
            if (mConnection.IsActive((int)ConnectionMethodInput.CnxSupportSpaV)) Reporter.Value(PARENT.LABEL_SCR_00000069, mConnection.SupportPlateBoltsSpaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)ConnectionMethodInput.CnxSupportSidePlateLev)) Reporter.Value(PARENT.LABEL_SCR_0000006A, mConnection.SupSidePlateLev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)ConnectionMethodInput.CnxSupportSidePlateLeh)) Reporter.Value(PARENT.LABEL_SCR_0000006B, mConnection.SupSidePlateLeh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)ConnectionMethodInput.CnxSupportBoltHoleType)) Reporter.Value(PARENT.LABEL_SCR_00000070, BASE.Description(mConnection.SupportPlateBoltsBoltHT));
            if (mConnection.IsActive((int)ConnectionMethodInput.CnxSupportBoltVertSlot)) Reporter.Value(PARENT.LABEL_SCR_00000071, BASE.Description(mConnection.SupportPlateBoltsBoltVertSlot));
            if (mConnection.IsActive((int)ConnectionMethodInput.CnxSupportPlateBoltHoletype)) Reporter.Value(PARENT.LABEL_SCR_0000006E, BASE.Description(mConnection.SupSidePlateBoltHT));
            if (mConnection.IsActive((int)ConnectionMethodInput.CnxSupportPlateBoltVertSlot)) Reporter.Value(PARENT.LABEL_SCR_0000006F, BASE.Description(mConnection.SupSidePlateBoltVertSlot));

            // Closes the support bolt subsection. The two ends that follow close general data and
            // the configuration section, which leaves every title opened in Run closed.
            Reporter.TitleEnd(); 

            Reporter.TitleEnd(); // 1 - GENERAL DATA
            Reporter.TitleEnd(); // CONNECTION CONFIGURATION
        }
    }
}
