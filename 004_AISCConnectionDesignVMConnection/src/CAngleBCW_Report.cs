/*
 * Writes a structured report of a clip-angle connection's input data to an IDataReporterCallback.
 * The constructor keeps the connection and its joint, and Run walks them in a fixed order. Run
 * opens and closes nested titled sections, and within them emits a bitmap or a labeled value for
 * each item whose visibility check or IsActive flag passes. The connection supplies nearly every
 * value and flag. The joint is read only for two lengths, and only when the connection reports
 * them visible. Every TitleBegin issued by Run has a matching TitleEnd.
 */
using System;

using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;

using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using General.Core;

using Bentley.Structural.Units;
using ConnectionDesignFramework.Joint;

namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// Holds no state beyond the two references passed to the constructor, and Run only reads them.
    /// </summary>
    public class CAngleBCW_Report : IConnectionDataReport
    {
        /// <summary>
        /// Source of almost every value, visibility test and IsActive flag in the report; readonly
        /// and set once by the constructor.
        /// </summary>
        private readonly CAngleBCW mConnection;
        /// <summary>
        /// Read only for the connector angle length and the top edge distance, and only when the
        /// matching _Visible check on the connection passes, so those two rows are the only paths
        /// that dereference it.
        /// </summary>
        private readonly ClipAngleJoint mJoint;

        /// <summary>
        /// Stores both references as given, without null checks; a null connection fails at the
        /// first visibility call in Run, while a null joint fails only if one of the two
        /// joint-backed rows is emitted.
        /// </summary>
        public CAngleBCW_Report(CAngleBCW Connection, ClipAngleJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Output order equals call order: each TitleBegin opens a section nested inside the last
        /// unclosed one, and TitleEnd closes the innermost, so moving a TitleEnd changes which
        /// section later rows fall under. Three top-level sections are built (joint layout,
        /// connection geometry, clip angle), each returning the nesting depth to zero before the
        /// next begins.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // Joint layout
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000064);

            // Unnamed wrapper section; the layout image and the three headings below sit inside
            // it, and it is closed together with the outer title further down.
            Reporter.TitleBegin(string.Empty);

            // Joint layout image
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000066);
            // Each layout picture is tested independently, so zero, one or several bitmaps may be
            // emitted, always in this order; the caption is empty and the file name is a literal.
            if (mConnection.CnxClipAngleColWebBolt_Visible()) Reporter.Bitmap(string.Empty, "CnxClipAngleColWebBolt.bmp");
            if (mConnection.CnxClipAngleColWebWeld_Visible()) Reporter.Bitmap(string.Empty, "CnxClipAngleColWebWeld.bmp");
            if (mConnection.CnxClipAngleColFlangeBoltHSS_Visible()) Reporter.Bitmap(string.Empty, "CnxClipAngleColFlangeBoltHSS.bmp");
            if (mConnection.CnxClipAngleColFlangeWeldHSS_Visible()) Reporter.Bitmap(string.Empty, "CnxClipAngleColFlangeWeldHSS.bmp");
            if (mConnection.CnxClipAngleSupBoltDoub_Visible()) Reporter.Bitmap(string.Empty, "CnxClipAngleSupBoltDoub.bmp");
            if (mConnection.CnxClipAngleSupWeldDoub_Visible()) Reporter.Bitmap(string.Empty, "CnxClipAngleSupWeldDoub.bmp");
            if (mConnection.CnxClipAngleSupBoltSing_Visible()) Reporter.Bitmap(string.Empty, "CnxClipAngleSupBoltSing.bmp");
            if (mConnection.CnxClipAngleSupWeldSing_Visible()) Reporter.Bitmap(string.Empty, "CnxClipAngleSupWeldSing.bmp");
            Reporter.TitleEnd();

            // Limit States
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000005C);
            // Limit States, Usage Check and Calculation details are each opened and closed
            // immediately, emitting headings with no rows beneath them.
            Reporter.TitleEnd();

            // Usage Check
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000005D);
            Reporter.TitleEnd();

            // Calculation details
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000095);
            Reporter.TitleEnd();

            // The first call closes the unnamed wrapper, the second the joint layout title; both
            // are needed to return to the top level before the geometry section opens.
            Reporter.TitleEnd();
            Reporter.TitleEnd();


            // Connection Geometry
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000065);

            // Beam
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000003);
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);
            // Every row from here on is guarded by IsActive with an integer index; the indices run
            // consecutively from 8 here to 58 in the support-side hole pattern, following the
            // order in which rows are written.
            if (mConnection.IsActive(8)) Reporter.Value(AISCStrings.LABEL_SCR_0000006D, mConnection.BeamSection);
            if (mConnection.IsActive(9)) Reporter.Value(AISCStrings.LABEL_SCR_0000006E, mConnection.BeamPlateMaterial);
            // Angles are formatted with ToSmartString(DataType.SAngle) instead of going through
            // ToUnitSystem like the length rows below.
            if (mConnection.IsActive(10)) Reporter.Value(AISCStrings.LABEL_SCR_0000006F, mConnection.SkewAngle.ToSmartString(DataType.SAngle));
            if (mConnection.IsActive(11)) Reporter.Value(AISCStrings.LABEL_SCR_000000E8, mConnection.SlopeAngle.ToSmartString(DataType.SAngle));
            // Lengths are converted with ToUnitSystem before ToSmartString, so the printed text
            // follows the unit system rather than the stored units.
            if (mConnection.IsActive(12)) Reporter.Value(AISCStrings.LABEL_SCR_00000070, mConnection.ConnEccHrz.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(13)) Reporter.Value(AISCStrings.LABEL_SCR_00000071, mConnection.Setback.ToUnitSystem().ToSmartString());
            // The same label is reused later for the support flange position; only the enclosing
            // section heading tells the two apart.
            if (mConnection.IsActive(14)) Reporter.Value(AISCStrings.LABEL_SCR_0000029E, LanguageReport.Description(mConnection.BeamFlangePosition));
            if (mConnection.IsActive(15)) Reporter.Value(AISCStrings.LABEL_SER_0000002D, LanguageReport.Description(mConnection.Rotation));
            Reporter.TitleEnd();

            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000097);
            // Cope pictures are tested independently like the layout images, so more than one can
            // appear if more than one check passes.
            if (mConnection.CnxCopedSup_Visible()) Reporter.Bitmap(string.Empty, "CnxCopedSup.bmp");
            if (mConnection.CnxCopedInf_Visible()) Reporter.Bitmap(string.Empty, "CnxCopedInf.bmp");
            if (mConnection.CnxCopedSupInf_Visible()) Reporter.Bitmap(string.Empty, "CnxCopedSupInf.bmp");
            if (mConnection.IsActive(16)) Reporter.Value(AISCStrings.LABEL_SCR_00000072, mConnection.Dc1.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(17)) Reporter.Value(AISCStrings.LABEL_SCR_00000073, mConnection.Ct.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(18)) Reporter.Value(AISCStrings.LABEL_SCR_00000074, mConnection.Dc2.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(19)) Reporter.Value(AISCStrings.LABEL_SCR_00000075, mConnection.Cb.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();

            Reporter.TitleEnd();

            // Support
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000005);
            // Reuses the same subsection heading as the beam's first group.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);
            if (mConnection.IsActive(20)) Reporter.Value(AISCStrings.LABEL_SCR_00000076, mConnection.SupportSection);
            if (mConnection.IsActive(21)) Reporter.Value(AISCStrings.LABEL_SCR_00000077, mConnection.SupportPlateMaterial);
            // Boolean flags are rendered through ToYesNoString.
            if (mConnection.IsActive(22)) Reporter.Value(AISCStrings.LABEL_SCR_000000E9, mConnection.ColumnEnd.ToYesNoString());
            if (mConnection.IsActive(23)) Reporter.Value(AISCStrings.LABEL_SCR_0000029E, LanguageReport.Description(mConnection.SupportFlangePosition));
            Reporter.TitleEnd();

            Reporter.TitleEnd();
            Reporter.TitleEnd();


            // Clip angle
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_000000ED);

            // Another unnamed wrapper; the angle group and both hole pattern groups nest inside it
            // and are closed at the end of Run.
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000066);
            if (mConnection.IsActive(24)) Reporter.Value(AISCStrings.LABEL_SCR_000000EA, mConnection.Angle);
            if (mConnection.IsActive(25)) Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.CangleMaterial);
            if (mConnection.IsActive(26)) Reporter.Value(AISCStrings.LABEL_SCR_000000C1, mConnection.ShortSideOnBeam.ToYesNoString());
            if (mConnection.IsActive(27)) Reporter.Value(AISCStrings.LABEL_SCR_000000EB, mConnection.Double.ToYesNoString());
            // This row and the next share one label: one prints the connection's stored length,
            // the other the joint's connector angle length; if both conditions hold, two rows with
            // the same label appear.
            if (mConnection.IsActive(28)) Reporter.Value(AISCStrings.LABEL_SCR_000000EC, mConnection.Length.ToUnitSystem().ToSmartString());
            // The joint value is passed to Quantity.FromSample together with a quantity parsed
            // from the persistence string "0 in", then goes through the same unit conversion and
            // formatting as the other lengths.
            if (mConnection.ConnectorAngleLength_Visible()) Reporter.Value(AISCStrings.LABEL_SCR_000000EC, Quantity.FromSample(mJoint.ConnectorAngleLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());

            Reporter.TitleEnd();


            // Hole pattern
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000098);

            if (mConnection.IsActive(29)) Reporter.Value(AISCStrings.LABEL_SCR_000000C5, LanguageReport.Description(mConnection.PosC));
            if (mConnection.IsActive(30)) Reporter.Value(AISCStrings.LABEL_SCR_0000007E, mConnection.DistTopEdge.ToUnitSystem().ToSmartString());
            // Same pairing as the angle length: the connection's distance and the joint's distance
            // share one label, and each is shown when its own check passes.
            if (mConnection.DistTopEdge_Visible()) Reporter.Value(AISCStrings.LABEL_SCR_0000007E, Quantity.FromSample(mJoint.DistTopEdge, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(31)) Reporter.Value(AISCStrings.LABEL_SCR_00000030, LanguageReport.Description(mConnection.BeamPlateBoltsBolted));
            if (mConnection.IsActive(32)) Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.BeamPlateBoltsBolt);
            // Bolt counts are written with plain ToString, without unit conversion.
            if (mConnection.IsActive(33)) Reporter.Value(AISCStrings.LABEL_SCR_00000080, mConnection.BeamPlateBoltsNcol.ToString());
            if (mConnection.IsActive(34)) Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.BeamPlateBoltsNrow.ToString());
            if (mConnection.IsActive(35)) Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.BeamPlateBoltsSpaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(36)) Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.BeamPlateBoltsSpaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(37)) Reporter.Value(AISCStrings.LABEL_SCR_00000084, mConnection.BeamSidePlateLev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(38)) Reporter.Value(AISCStrings.LABEL_SCR_00000085, mConnection.BeamSidePlateLeh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(39)) Reporter.Value(AISCStrings.LABEL_SCR_00000088, LanguageReport.Description(mConnection.BeamPlateBoltsBoltHT));
            if (mConnection.IsActive(40)) Reporter.Value(AISCStrings.LABEL_SCR_00000089, LanguageReport.Description(mConnection.BeamPlateBoltsBoltVertSlot));
            if (mConnection.IsActive(41)) Reporter.Value(AISCStrings.LABEL_SCR_000000C6, LanguageReport.Description(mConnection.BeamSidePlateBoltHT));
            if (mConnection.IsActive(42)) Reporter.Value(AISCStrings.LABEL_SCR_000000C7, LanguageReport.Description(mConnection.BeamSidePlateBoltVertSlot));
            if (mConnection.IsActive(43)) Reporter.Value(AISCStrings.LABEL_SCR_0000008D, mConnection.BeamPlateWeldsWeld);
            if (mConnection.IsActive(44)) Reporter.Value(AISCStrings.LABEL_SCR_0000008E, mConnection.BeamPlateWeldsWeldD.ToString());

            Reporter.TitleEnd();

            // The support-side group mirrors the beam-side one row for row and reuses most of its
            // labels, with its own flags 45 through 58 and separate labels for the hole type, slot
            // and weld rows.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000099);

            if (mConnection.IsActive(45)) Reporter.Value(AISCStrings.LABEL_SCR_00000030, LanguageReport.Description(mConnection.SupportPlateBoltsBolted));
            if (mConnection.IsActive(46)) Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.SupportPlateBoltsBolt);
            if (mConnection.IsActive(47)) Reporter.Value(AISCStrings.LABEL_SCR_00000080, mConnection.SupportPlateBoltsNcol.ToString());
            if (mConnection.IsActive(48)) Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.SupportPlateBoltsNrow.ToString());
            if (mConnection.IsActive(49)) Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.SupportPlateBoltsSpaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(50)) Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.SupportPlateBoltsSpaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(51)) Reporter.Value(AISCStrings.LABEL_SCR_00000084, mConnection.SupSidePlateLev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(52)) Reporter.Value(AISCStrings.LABEL_SCR_00000085, mConnection.SupSidePlateLeh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(53)) Reporter.Value(AISCStrings.LABEL_SCR_00000091, LanguageReport.Description(mConnection.SupportPlateBoltsBoltHT));
            if (mConnection.IsActive(54)) Reporter.Value(AISCStrings.LABEL_SCR_00000092, LanguageReport.Description(mConnection.SupportPlateBoltsBoltVertSlot));
            if (mConnection.IsActive(55)) Reporter.Value(AISCStrings.LABEL_SCR_000000C6, LanguageReport.Description(mConnection.SupSidePlateBoltHT));
            if (mConnection.IsActive(56)) Reporter.Value(AISCStrings.LABEL_SCR_000000C7, LanguageReport.Description(mConnection.SupSidePlateBoltVertSlot));
            if (mConnection.IsActive(57)) Reporter.Value(AISCStrings.LABEL_SCR_00000093, mConnection.SupportPlateWeldsWeld);
            if (mConnection.IsActive(58)) Reporter.Value(AISCStrings.LABEL_SCR_00000094, mConnection.SupportPlateWeldsWeldD.ToString());

            Reporter.TitleEnd();


            // Closes the unnamed wrapper and then the clip angle title, leaving the reporter at
            // the top level when Run returns.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
