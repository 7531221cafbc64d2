/*
 * Writes a fixed-layout report of an angle cleat connection's inputs to a reporter callback, in
 * three top-level sections that are each nested three title levels deep. Each field is emitted
 * only when its IsActive index or visibility predicate on the connection is true, so the output
 * shows only the inputs in use. Most values come from the AngleCleatBCF settings object. Two
 * computed values come from the ClipAngleJoint. Every TitleBegin is matched by a TitleEnd, so the
 * reporter's nesting returns to the top level when Run finishes.
 */
using ASConnectionDesign.Connections;
using ASConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;

namespace ASConnectionDesignVM.Connections
{
    /// <summary>
    /// Implements IConnectionDataReport for one connection and joint pair. The whole report is
    /// produced by a single call to Run and nothing is cached, so calling Run again replays the
    /// same sequence against the current state of both objects.
    /// </summary>
    public class AngleCleatBCF_Report : IConnectionDataReport
    {
        /// <summary>
        /// Source of every reported input and of the IsActive and visibility checks. It is
        /// dereferenced on every Run.
        /// </summary>
        private readonly AngleCleatBCF mConnection;

        /// <summary>
        /// Read only for the two computed values, connector angle length and distance to top edge,
        /// and only when their visibility predicates return true.
        /// </summary>
        private readonly ClipAngleJoint mJoint;

        /// <summary>
        /// Stores the references without checks. A null Connection fails on the first IsActive or
        /// visibility call in Run. A null Joint only fails if ConnectorAngleLength_Visible or
        /// DistTopEdge_Visible returns true.
        /// </summary>
        public AngleCleatBCF_Report(AngleCleatBCF Connection, ClipAngleJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Emits titles, bitmaps and label/value pairs strictly in source order. The reporter sees
        /// a nested tree built from TitleBegin/TitleEnd calls, so moving a TitleEnd changes which
        /// group later values land in.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000058);
            // An empty title still opens a nesting level. It is closed by the TitleEnd calls that
            // end this section, so it must stay paired.
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000054);
            // The two diagram checks are independent, so zero, one or both bitmaps can appear
            // under this heading.
            if (mConnection.ASAngleCleatBCF_Visible())
            {
                Reporter.Bitmap(string.Empty, "ASAngleCleatBCF.bmp");
            }
            if (mConnection.ASAngleCleatHSS_Visible())
            {
                Reporter.Bitmap(string.Empty, "ASAngleCleatHSS.bmp");
            }
            // Closes the diagram group. The next TitleBegin/TitleEnd pair emits a heading that
            // holds no values.
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_0000004D);
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_0000004E);
            // Each IsActive index selects one input. The numbers rise through the report in the
            // order the fields are written, and every value stays behind its own gate.
            if (this.mConnection.IsActive(2))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000001F, LanguageReport.Description(mConnection.EdgeType));
            }
            if (this.mConnection.IsActive(3))
            {
                // Booleans are reported through ToYesNoString, not as raw true/false.
                Reporter.Value(ASStrings.LABEL_SER_00000020, mConnection.IsCorrosionExposed.ToYesNoString());
            }
            if (this.mConnection.IsActive(5))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000022, LanguageReport.Description(mConnection.WeldCategory));
            }
            Reporter.TitleEnd();
            // These two ends close the empty-titled level and the first top-level section. Nesting
            // is back at zero before the second section opens.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // The second top-level section holds a member group with two subgroups, followed by a
            // support group with one subgroup. Each group is closed before the next one opens.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000059);
            Reporter.TitleBegin(ASStrings.LABEL_SER_0000000C);
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000050);
            if (this.mConnection.IsActive(6))
            {
                // Section and material values are passed to Value as they are, with no formatting.
                Reporter.Value(ASStrings.LABEL_SER_00000023, mConnection.BeamSection);
            }
            if (this.mConnection.IsActive(7))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000024, mConnection.BeamPlateMaterial);
            }
            if (this.mConnection.IsActive(8))
            {
                // Angles are formatted with ToSmartString only. Lengths below also go through
                // ToUnitSystem before formatting.
                Reporter.Value(ASStrings.LABEL_SER_00000025, mConnection.SkewAngle.ToSmartString());
            }
            if (this.mConnection.IsActive(9))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000026, mConnection.SlopeAngle.ToSmartString());
            }
            if (this.mConnection.IsActive(10))
            {
                // Lengths are converted with ToUnitSystem and then formatted, so the printed unit
                // follows the active unit system rather than the stored one.
                Reporter.Value(ASStrings.LABEL_SER_00000027, mConnection.ConnEccHrz.ToUnitSystem().ToSmartString());
            }
            if (this.mConnection.IsActive(11))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000028, mConnection.Setback.ToUnitSystem().ToSmartString());
            }
            if (this.mConnection.IsActive(12))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000029, LanguageReport.Description(mConnection.BeamFlangePosition));
            }
            if (this.mConnection.IsActive(13))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000218, LanguageReport.Description(mConnection.Rotation));
            }
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000051);
            // The three cope diagrams are checked separately, like the earlier bitmaps. The four
            // length values after them have their own IsActive gates, so the values can appear
            // whether or not any diagram is shown.
            if (mConnection.ASSingleCopedSup_Visible())
            {
                Reporter.Bitmap(string.Empty, "ASSingleCopedSup.bmp");
            }
            if (mConnection.ASSingleCopedInf_Visible())
            {
                Reporter.Bitmap(string.Empty, "ASSingleCopedInf.bmp");
            }
            if (mConnection.ASDoubleCoped_Visible())
            {
                Reporter.Bitmap(string.Empty, "ASDoubleCoped.bmp");
            }
            if (this.mConnection.IsActive(14))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000002A, mConnection.Dc1.ToUnitSystem().ToSmartString());
            }
            if (this.mConnection.IsActive(15))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000002B, mConnection.Ct.ToUnitSystem().ToSmartString());
            }
            if (this.mConnection.IsActive(16))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000002C, mConnection.Dc2.ToUnitSystem().ToSmartString());
            }
            if (this.mConnection.IsActive(17))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000002D, mConnection.Cb.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();
            // Closes the member group only. The support group that follows reuses the label at 58
            // for its own subgroup.
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000005);
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000050);
            if (this.mConnection.IsActive(18))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000002E, mConnection.SupportSection);
            }
            if (this.mConnection.IsActive(19))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000002F, mConnection.SupportPlateMaterial);
            }
            if (this.mConnection.IsActive(20))
            {
                // ColumnEnd is a boolean, shown as yes/no like IsCorrosionExposed.
                Reporter.Value(ASStrings.LABEL_SER_00000030, mConnection.ColumnEnd.ToYesNoString());
            }
            if (this.mConnection.IsActive(21))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000031, LanguageReport.Description(mConnection.SupportFlangePosition));
            }
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Three ends unwind the support subgroup, the support group and the second top-level
            // section.
            Reporter.TitleEnd();
            // The third top-level section repeats the empty-titled level pattern from the first
            // section. It then lists the angle's properties, its beam-side fasteners and its
            // support-side fasteners in three subgroups.
            Reporter.TitleBegin(ASStrings.LABEL_SER_0000005A);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000054);
            if (this.mConnection.IsActive(22))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000032, mConnection.Angle);
            }
            if (this.mConnection.IsActive(23))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.CangleMaterial);
            }
            if (this.mConnection.IsActive(24))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000034, mConnection.ShortSideOnBeam.ToYesNoString());
            }
            if (this.mConnection.IsActive(25))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000035, mConnection.Double.ToYesNoString());
            }
            if (this.mConnection.IsActive(26))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000036, mConnection.Length.ToUnitSystem().ToSmartString());
            }
            // This value comes from the joint, not the connection, under the same label as the
            // length at 165. The two checks are independent, so that label can appear zero, one or
            // two times.
            if (mConnection.ConnectorAngleLength_Visible())
            {
                // The joint's raw length is wrapped with Quantity.FromSample using a sample parsed
                // from "0 in". This lets it go through the same ToUnitSystem and ToSmartString
                // chain as the connection's own lengths.
                Reporter.Value(ASStrings.LABEL_SER_00000036, Quantity.FromSample(mJoint.ConnectorAngleLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000055);
            if (this.mConnection.IsActive(27))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000037, LanguageReport.Description(mConnection.PosC));
            }
            if (this.mConnection.IsActive(28))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000209, mConnection.BoltDistanceToTopBeamFlange.ToUnitSystem().ToSmartString());
            }
            if (mConnection.DistTopEdge_Visible())
            {
                // Same wrapping as the connector angle length. The computed edge distance is
                // printed in the current unit system alongside the input distance at 179.
                Reporter.Value(ASStrings.LABEL_SER_0000005B, Quantity.FromSample(mJoint.DistTopEdge, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
            }
            if (this.mConnection.IsActive(29))
            {
                // Bolt settings follow a fixed order: bolted type, bolt, columns, rows, spacings,
                // edge distances, hole types and slots, and then welds.
                Reporter.Value(ASStrings.LABEL_SER_00000039, LanguageReport.Description(mConnection.BeamPlateBoltsBolted));
            }
            if (this.mConnection.IsActive(30))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.BeamPlateBoltsBolt);
            }
            if (this.mConnection.IsActive(31))
            {
                // Bolt counts are printed with ToString and carry no unit conversion.
                Reporter.Value(ASStrings.LABEL_SER_0000003B, mConnection.BeamPlateBoltsNcol.ToString());
            }
            if (this.mConnection.IsActive(32))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000003C, mConnection.BeamPlateBoltsNrow.ToString());
            }
            if (this.mConnection.IsActive(33))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000003D, mConnection.BeamPlateBoltsSpaH.ToUnitSystem().ToSmartString());
            }
            if (this.mConnection.IsActive(34))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000003E, mConnection.BeamPlateBoltsSpaV.ToUnitSystem().ToSmartString());
            }
            if (this.mConnection.IsActive(35))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000003F, mConnection.BeamSidePlateLev.ToUnitSystem().ToSmartString());
            }
            if (this.mConnection.IsActive(36))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000040, mConnection.BeamSidePlateLeh.ToUnitSystem().ToSmartString());
            }
            if (this.mConnection.IsActive(37))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000041, LanguageReport.Description(mConnection.BeamPlateBoltsBoltHT));
            }
            if (this.mConnection.IsActive(38))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000042, LanguageReport.Description(mConnection.BeamPlateBoltsBoltVertSlot));
            }
            if (this.mConnection.IsActive(39))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000043, LanguageReport.Description(mConnection.BeamSidePlateBoltHT));
            }
            if (this.mConnection.IsActive(40))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000044, LanguageReport.Description(mConnection.BeamSidePlateBoltVertSlot));
            }
            if (this.mConnection.IsActive(41))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000045, mConnection.BeamPlateWeldsWeld);
            }
            if (this.mConnection.IsActive(42))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000046, mConnection.BeamPlateWeldsWeldSize.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();
            // The support-side fastener subgroup mirrors the beam-side one with its own IsActive
            // indices. It reuses the bolt, spacing, edge distance and side-plate hole labels from
            // the beam side.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000056);
            if (this.mConnection.IsActive(43))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000039, LanguageReport.Description(mConnection.SupportPlateBoltsBolted));
            }
            if (this.mConnection.IsActive(44))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.SupportPlateBoltsBolt);
            }
            if (this.mConnection.IsActive(45))
            {
                // Column and row counts here use different labels from the beam-side counts at 195
                // and 199, even though the formatting is the same.
                Reporter.Value(ASStrings.LABEL_SER_00000047, mConnection.SupportPlateBoltsNcol.ToString());
            }
            if (this.mConnection.IsActive(46))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000048, mConnection.SupportPlateBoltsNrow.ToString());
            }
            if (this.mConnection.IsActive(47))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000003D, mConnection.SupportPlateBoltsSpaH.ToUnitSystem().ToSmartString());
            }
            if (this.mConnection.IsActive(48))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000003E, mConnection.SupportPlateBoltsSpaV.ToUnitSystem().ToSmartString());
            }
            if (this.mConnection.IsActive(49))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000003F, mConnection.SupSidePlateLev.ToUnitSystem().ToSmartString());
            }
            if (this.mConnection.IsActive(50))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000040, mConnection.SupSidePlateLeh.ToUnitSystem().ToSmartString());
            }
            if (this.mConnection.IsActive(51))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000049, LanguageReport.Description(mConnection.SupportPlateBoltsBoltHT));
            }
            if (this.mConnection.IsActive(52))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000004A, LanguageReport.Description(mConnection.SupportPlateBoltsBoltVertSlot));
            }
            if (this.mConnection.IsActive(53))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000043, LanguageReport.Description(mConnection.SupSidePlateBoltHT));
            }
            if (this.mConnection.IsActive(54))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000044, LanguageReport.Description(mConnection.SupSidePlateBoltVertSlot));
            }
            if (this.mConnection.IsActive(55))
            {
                // The weld and weld size use support-specific labels, unlike the shared bolt
                // labels above.
                Reporter.Value(ASStrings.LABEL_SER_0000004B, mConnection.SupportPlateWeldsWeld);
            }
            if (this.mConnection.IsActive(56))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000004C, mConnection.SupportPlateWeldsWeldSize.ToUnitSystem().ToSmartString());
            }
            // These final three ends close the support fastener subgroup, the empty-titled level
            // and the third top-level section. The reporter is left at the top level when Run
            // returns.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
