/*
 * Writes the input settings of a clip angle connection to an IDataReporterCallback as a tree of
 * titled sections holding pictures and labelled value rows. The constructor stores a CAngleBG and
 * a ClipAngleJoint, and Run walks them once in a fixed order. A row or picture is emitted only
 * when the connection's IsActive check for that field, or the matching _Visible method, returns
 * true. Each value is turned into text where it is emitted, and the method chosen depends on what
 * kind of value it is. The joint supplies only two rows; every other row reads the connection.
 */
using System;
using System.ComponentModel;
using AISCConnectionDesign.Connections;
using ConnectionDesignFramework.Reports;
using General.Core;
using ConnectionDesignFramework.Joint;

namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// Adapts one CAngleBG and its ClipAngleJoint to IConnectionDataReport. All of the output is
    /// produced by Run, and the class keeps no mutable state, so running it again re-reads the
    /// current connection and joint values.
    /// </summary>
    public class CAngleBG_Report : IConnectionDataReport
    {
        /// <summary>
        /// Stores both references without checking them. For Run to finish, the connection must be
        /// non-null, because Run reads it on every branch. The joint must be non-null whenever
        /// ConnectorAngleLength_Visible or DistTopEdge_Visible returns true.
        /// </summary>
        public CAngleBG_Report(CAngleBG Connection, ClipAngleJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Decides what appears, through IsActive and the _Visible methods, and supplies nearly
        /// every value that is printed.
        /// </summary>
        private readonly CAngleBG mConnection;
        /// <summary>
        /// Read only for ConnectorAngleLength and DistTopEdge, the two rows whose value comes from
        /// the joint rather than from the connection.
        /// </summary>
        private readonly ClipAngleJoint mJoint;

        /// <summary>
        /// Emits three top-level sections in sequence, headed by LABEL_SCR_00000064,
        /// LABEL_SCR_00000065 and LABEL_SCR_000000ED. Nesting is expressed only by pairing
        /// TitleBegin with TitleEnd, and every section returns to depth zero before the next one
        /// opens. Any added or removed call must keep the pairs balanced, or later content will
        /// land under the wrong heading. Rows appear in the order of these calls, so reordering the
        /// blocks reorders the report.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // This section and the next two titles open three levels: the outer heading, a group
            // with an empty caption, and the LABEL_SCR_00000066 subsection that holds the
            // pictures.
            Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000064);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000066);
            // The six picture checks are independent of one another, so zero, one or several
            // bitmaps may appear. Each is passed an empty caption and a file name.
            if (mConnection.CnxClipAngleGirderBolt_Visible())
            {
                Reporter.Bitmap(string.Empty, "CnxClipAngleGirderBolt.bmp");
            }

            if (mConnection.CnxClipAngleGirderWeld_Visible())
            {
                Reporter.Bitmap(string.Empty, "CnxClipAngleGirderWeld.bmp");
            }

            if (mConnection.CnxClipAngleSupBoltDoub_Visible())
            {
                Reporter.Bitmap(string.Empty, "CnxClipAngleSupBoltDoub.bmp");
            }

            if (mConnection.CnxClipAngleSupWeldDoub_Visible())
            {
                Reporter.Bitmap(string.Empty, "CnxClipAngleSupWeldDoub.bmp");
            }

            if (mConnection.CnxClipAngleSupBoltSing_Visible())
            {
                Reporter.Bitmap(string.Empty, "CnxClipAngleSupBoltSing.bmp");
            }

            if (mConnection.CnxClipAngleSupWeldSing_Visible())
            {
                Reporter.Bitmap(string.Empty, "CnxClipAngleSupWeldSing.bmp");
            }

            // Closes the picture subsection. The three titles that follow are each opened and
            // closed straight away, so they appear as headings with no rows of their own.
            Reporter.TitleEnd();
            Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000005C);
            Reporter.TitleEnd();
            Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000005D);
            Reporter.TitleEnd();
            Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000095);
            Reporter.TitleEnd();
            // Two closes in a row: the first ends the empty-captioned group and the second ends
            // LABEL_SCR_00000064. This brings the depth back to zero.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // The second section nests LABEL_SCR_00000003, which holds the beam's
            // LABEL_SCR_00000096 rows and cope subsection, and then a sibling support group.
            Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000065);
            Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000003);
            Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000096);
            // IsActive takes the field index as an int, so each check casts the matching
            // CAngleBG.FieldIndex member. A row is skipped when the field is inactive.
            if (mConnection.IsActive((int)CAngleBG.FieldIndex.BeamSection))
            {
                // Section and material values are passed to Value as they are, with no formatting.
                Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000006D, mConnection.BeamSection);
            }

            if (mConnection.IsActive((int)CAngleBG.FieldIndex.BeamSidePlateMaterial))
            {
                Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000006E, mConnection.BeamPlateMaterial);
            }

            if (mConnection.IsActive((int)CAngleBG.FieldIndex.centered))
            {
                // Enumerated settings are turned into display text by LanguageReport.Description
                // rather than by printing the raw value.
                Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000000A1, AISCConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.centered));
            }

            if (mConnection.IsActive((int)CAngleBG.FieldIndex.DistTopGirder))
            {
                // Lengths go through ToUnitSystem before ToSmartString, so they are printed in the
                // active unit system rather than in their stored unit.
                Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000000A2, mConnection.DistTopGirder.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)CAngleBG.FieldIndex.SkewAngle))
            {
                // Skew and slope angles are formatted with ToSmartString given a default DataType.
                // Unlike the lengths, they do not pass through ToUnitSystem.
                Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000006F, mConnection.SkewAngle.ToSmartString(default(DataType)));
            }

            if (mConnection.IsActive((int)CAngleBG.FieldIndex.SlopeAngle))
            {
                Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000000E8, mConnection.SlopeAngle.ToSmartString(default(DataType)));
            }

            if (mConnection.IsActive((int)CAngleBG.FieldIndex.ConnEccHrz))
            {
                Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000070, mConnection.ConnEccHrz.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)CAngleBG.FieldIndex.Setback))
            {
                Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000071, mConnection.Setback.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)CAngleBG.FieldIndex.BeamFlangePosition))
            {
                Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000029E, AISCConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.BeamFlangePosition));
            }

            if (mConnection.IsActive((int)CAngleBG.FieldIndex.Rotation))
            {
                Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SER_0000002D, AISCConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.Rotation));
            }

            // Ends the beam LABEL_SCR_00000096 rows and opens the cope subsection beside them
            // under LABEL_SCR_00000003.
            Reporter.TitleEnd();
            Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000097);
            // The three cope pictures are gated separately from the cope dimension rows below
            // them. A picture can therefore show with no dimensions, or dimensions can show with
            // no picture.
            if (mConnection.CnxCopedSup_Visible())
            {
                Reporter.Bitmap(string.Empty, "CnxCopedSup.bmp");
            }

            if (mConnection.CnxCopedInf_Visible())
            {
                Reporter.Bitmap(string.Empty, "CnxCopedInf.bmp");
            }

            if (mConnection.CnxCopedSupInf_Visible())
            {
                Reporter.Bitmap(string.Empty, "CnxCopedSupInf.bmp");
            }

            if (mConnection.IsActive((int)CAngleBG.FieldIndex.Dc1))
            {
                Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000072, mConnection.Dc1.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)CAngleBG.FieldIndex.Ct))
            {
                Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000073, mConnection.Ct.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)CAngleBG.FieldIndex.Dc2))
            {
                Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000074, mConnection.Dc2.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)CAngleBG.FieldIndex.Cb))
            {
                Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000075, mConnection.Cb.ToUnitSystem().ToSmartString());
            }

            // Two closes end the cope subsection and LABEL_SCR_00000003. This leaves only
            // LABEL_SCR_00000065 open, so the support group becomes a sibling of the beam group.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000000A3);
            // Reuses the LABEL_SCR_00000096 heading of the beam group, so the two groups differ
            // only by their parent title.
            Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000096);
            if (mConnection.IsActive((int)CAngleBG.FieldIndex.SupportSection))
            {
                Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000076, mConnection.SupportSection);
            }

            if (mConnection.IsActive((int)CAngleBG.FieldIndex.SupportPlateMaterial))
            {
                Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000077, mConnection.SupportPlateMaterial);
            }

            if (mConnection.IsActive((int)CAngleBG.FieldIndex.SupportFlangePosition))
            {
                // Shares the flange-position label LABEL_SCR_0000029E with the beam row but reads
                // SupportFlangePosition.
                Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000029E, AISCConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.SupportFlangePosition));
            }

            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Three closes end the support LABEL_SCR_00000096 rows, the support group and
            // LABEL_SCR_00000065, returning to depth zero.
            Reporter.TitleEnd();
            // The third section repeats the shape of the first: an outer title, a group with an
            // empty caption, and then three subsections. These are LABEL_SCR_00000066 for the
            // angle itself, LABEL_SCR_00000098 for the beam side and LABEL_SCR_00000099 for the
            // support side.
            Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000000ED);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000066);
            if (mConnection.IsActive((int)CAngleBG.FieldIndex.Angle))
            {
                Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000000EA, mConnection.Angle);
            }

            if (mConnection.IsActive((int)CAngleBG.FieldIndex.CangleMaterial))
            {
                Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000002D, mConnection.CangleMaterial);
            }

            if (mConnection.IsActive((int)CAngleBG.FieldIndex.ShortSideOnBeam))
            {
                // Boolean settings are printed with ToYesNoString.
                Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000000C1, mConnection.ShortSideOnBeam.ToYesNoString());
            }

            if (mConnection.IsActive((int)CAngleBG.FieldIndex.Double))
            {
                Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000000EB, mConnection.Double.ToYesNoString());
            }

            // This row and the next use the same label but have separate checks. The first prints
            // the connection's Length and the second prints the joint's ConnectorAngleLength. If
            // both checks are true, the label appears twice.
            if (mConnection.IsActive((int)CAngleBG.FieldIndex.Length))
            {
                Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000000EC, mConnection.Length.ToUnitSystem().ToSmartString());
            }

            if (mConnection.ConnectorAngleLength_Visible())
            {
                // The joint's raw length is wrapped as a quantity by FromSample, with a zero-inch
                // quantity parsed from a persistence string passed as the sample. It is then
                // converted and formatted like the other lengths.
                Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000000EC, Bentley.Structural.Units.Quantity.FromSample(mJoint.ConnectorAngleLength, Bentley.Structural.Units.Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
            }

            Reporter.TitleEnd();
            Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000098);
            if (mConnection.IsActive((int)CAngleBG.FieldIndex.PosC))
            {
                Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000000C5, AISCConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.PosC));
            }

            // Two independent checks again share one label. The first prints the connection's
            // DistTopEdge, and the second, gated by DistTopEdge_Visible, prints the joint's
            // DistTopEdge converted in the same way as the connector angle length.
            if (mConnection.IsActive((int)CAngleBG.FieldIndex.DistTopEdge))
            {
                Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000007E, mConnection.DistTopEdge.ToUnitSystem().ToSmartString());
            }

            if (mConnection.DistTopEdge_Visible())
            {
                Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000007E, Bentley.Structural.Units.Quantity.FromSample(mJoint.DistTopEdge, Bentley.Structural.Units.Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)CAngleBG.FieldIndex.BeamPlateBoltsBolted))
            {
                Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000030, AISCConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.BeamPlateBoltsBolted));
            }

            if (mConnection.IsActive((int)CAngleBG.FieldIndex.BeamPlateBoltsBolt))
            {
                Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000007F, mConnection.BeamPlateBoltsBolt);
            }

            if (mConnection.IsActive((int)CAngleBG.FieldIndex.BeamPlateBoltsNcol))
            {
                // Column and row counts are printed with plain ToString, with no unit handling.
                Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000080, mConnection.BeamPlateBoltsNcol.ToString());
            }

            if (mConnection.IsActive((int)CAngleBG.FieldIndex.BeamPlateBoltsNrow))
            {
                Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000081, mConnection.BeamPlateBoltsNrow.ToString());
            }

            if (mConnection.IsActive((int)CAngleBG.FieldIndex.BeamPlateBoltsSpaH))
            {
                Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000082, mConnection.BeamPlateBoltsSpaH.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)CAngleBG.FieldIndex.BeamPlateBoltsSpaV))
            {
                Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000083, mConnection.BeamPlateBoltsSpaV.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)CAngleBG.FieldIndex.BeamSidePlateLev))
            {
                Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000084, mConnection.BeamSidePlateLev.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)CAngleBG.FieldIndex.BeamSidePlateLeh))
            {
                Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000085, mConnection.BeamSidePlateLeh.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)CAngleBG.FieldIndex.BeamPlateBoltsBoltHT))
            {
                Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000088, AISCConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.BeamPlateBoltsBoltHT));
            }

            if (mConnection.IsActive((int)CAngleBG.FieldIndex.BeamPlateBoltsBoltVertSlot))
            {
                Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000089, AISCConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.BeamPlateBoltsBoltVertSlot));
            }

            // The side-plate hole-type and slot rows use LABEL_SCR_000000C6 and
            // LABEL_SCR_000000C7. The support block below reuses these two labels, while its own
            // bolt hole-type and slot rows use different labels from the beam block.
            if (mConnection.IsActive((int)CAngleBG.FieldIndex.BeamSidePlateBoltHT))
            {
                Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000000C6, AISCConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.BeamSidePlateBoltHT));
            }

            if (mConnection.IsActive((int)CAngleBG.FieldIndex.BeamSidePlateBoltVertSlot))
            {
                Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000000C7, AISCConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.BeamSidePlateBoltVertSlot));
            }

            if (mConnection.IsActive((int)CAngleBG.FieldIndex.BeamPlateWeldsWeld))
            {
                Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000008D, mConnection.BeamPlateWeldsWeld);
            }

            if (mConnection.IsActive((int)CAngleBG.FieldIndex.BeamPlateWeldsWeldD))
            {
                // Weld size is printed with plain ToString, not through the ToUnitSystem path that
                // the lengths use.
                Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000008E, mConnection.BeamPlateWeldsWeldD.ToString());
            }

            Reporter.TitleEnd();
            // The support-side block repeats the beam-side list of fields in the same order,
            // reading the SupportPlate and SupSidePlate properties. It reuses the beam labels for
            // bolted, bolt, counts, spacing and edge distances, and uses its own labels for bolt
            // hole type, slot, weld and weld size.
            Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000099);
            if (mConnection.IsActive((int)CAngleBG.FieldIndex.SupportPlateBoltsBolted))
            {
                Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000030, AISCConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.SupportPlateBoltsBolted));
            }

            if (mConnection.IsActive((int)CAngleBG.FieldIndex.SupportPlateBoltsBolt))
            {
                Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000007F, mConnection.SupportPlateBoltsBolt);
            }

            if (mConnection.IsActive((int)CAngleBG.FieldIndex.SupportPlateBoltsNcol))
            {
                Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000080, mConnection.SupportPlateBoltsNcol.ToString());
            }

            if (mConnection.IsActive((int)CAngleBG.FieldIndex.SupportPlateBoltsNrow))
            {
                Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000081, mConnection.SupportPlateBoltsNrow.ToString());
            }

            if (mConnection.IsActive((int)CAngleBG.FieldIndex.SupportPlateBoltsSpaH))
            {
                Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000082, mConnection.SupportPlateBoltsSpaH.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)CAngleBG.FieldIndex.SupportPlateBoltsSpaV))
            {
                Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000083, mConnection.SupportPlateBoltsSpaV.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)CAngleBG.FieldIndex.SupSidePlateLev))
            {
                Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000084, mConnection.SupSidePlateLev.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)CAngleBG.FieldIndex.SupSidePlateLeh))
            {
                Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000085, mConnection.SupSidePlateLeh.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)CAngleBG.FieldIndex.SupportPlateBoltsBoltHT))
            {
                Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000091, AISCConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.SupportPlateBoltsBoltHT));
            }

            if (mConnection.IsActive((int)CAngleBG.FieldIndex.SupportPlateBoltsBoltVertSlot))
            {
                Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000092, AISCConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.SupportPlateBoltsBoltVertSlot));
            }

            if (mConnection.IsActive((int)CAngleBG.FieldIndex.SupSidePlateBoltHT))
            {
                Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000000C6, AISCConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.SupSidePlateBoltHT));
            }

            if (mConnection.IsActive((int)CAngleBG.FieldIndex.SupSidePlateBoltVertSlot))
            {
                Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000000C7, AISCConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.SupSidePlateBoltVertSlot));
            }

            if (mConnection.IsActive((int)CAngleBG.FieldIndex.SupportPlateWeldsWeld))
            {
                Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000093, mConnection.SupportPlateWeldsWeld);
            }

            if (mConnection.IsActive((int)CAngleBG.FieldIndex.SupportPlateWeldsWeldD))
            {
                Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000094, mConnection.SupportPlateWeldsWeldD.ToString());
            }

            // Three closes end the support-side subsection, the empty-captioned group and
            // LABEL_SCR_000000ED. This leaves no title open when Run returns.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
