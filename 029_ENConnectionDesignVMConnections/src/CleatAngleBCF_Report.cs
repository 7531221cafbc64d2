/*
 * Writes a fixed-shape report of a cleat-angle connection's input data to the
 * IDataReporterCallback passed to Run. The layout is four top-level sections, each built from
 * balanced TitleBegin/TitleEnd pairs that are emitted unconditionally, so the nesting is the same
 * for every connection. Within them, each image and value row is gated by a predicate on the
 * connection, either a named *_Visible method or IsActive with an integer index. Nearly every
 * value comes from the connection; the joint supplies only the two rows gated by
 * ConnectorAngleLength_Visible and DistTopEdge_Visible.
 */
using ConnectionDesignFramework.Reports;
using ENConnectionDesign.Connections;
using ENConnectionDesign.LanguageStrings;
using General.Core;
using ConnectionDesignFramework.Joint;
using General.ControlsBuilder;
using Bentley.Structural.Units;

namespace ENConnectionDesignVM.Connections
{
    /// <summary>
    /// Holds no state beyond the two readonly references set in the constructor, so each call to
    /// Run reads whatever the connection and joint hold at that moment.
    /// </summary>
    public class CleatAngleBCF_Report : IConnectionDataReport
    {
        /// <summary>
        /// Source of nearly every predicate and value in Run; it is first dereferenced at the first
        /// image check, after three titles have already been opened on the reporter.
        /// </summary>
        private readonly CleatAngleBCF mConnection;
        /// <summary>
        /// Read only in the two rows whose visibility is decided by the connection's
        /// ConnectorAngleLength_Visible and DistTopEdge_Visible; when both return false the joint
        /// is never touched.
        /// </summary>
        private readonly ClipAngleJoint mJoint;

        /// <summary>
        /// Stores both arguments as given with no validation; a null only surfaces when Run
        /// dereferences it.
        /// </summary>
        public CleatAngleBCF_Report(CleatAngleBCF Connection, ClipAngleJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// The reporter receives rows in exactly the order of the statements below, so moving a
        /// statement moves its row in the output. Every TitleBegin has a matching TitleEnd, and the
        /// depth returns to zero after each of the four sections; adding a begin without its end
        /// would push every later row into the wrong section.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // First section, three levels deep: the images, then two titled subsections that
            // receive headings only and no rows.
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000094);
            Reporter.TitleBegin("");
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000097);
            // The four image checks are independent ifs rather than an else-if chain, so zero, one
            // or several bitmaps can be emitted, depending on how many of these predicates return
            // true.
            if (mConnection.ENCleatDoubleAngle_Visible())
            {
                Reporter.Bitmap("", "ENCleatDoubleAngle.bmp");
            }
            if (mConnection.ENCleatSingleAngle_Visible())
            {
                Reporter.Bitmap("", "ENCleatSingleAngle.bmp");
            }
            if (mConnection.ENCleatAngleBCF_Visible())
            {
                Reporter.Bitmap("", "ENCleatAngleBCF.bmp");
            }
            if (mConnection.ENCleatAngleRHSBCF_Visible())
            {
                Reporter.Bitmap("", "ENCleatAngleRHSBCF.bmp");
            }
            // Closes the third-level title that holds the images; the next two begin/end pairs
            // open and close titles at that same level at once.
            Reporter.TitleEnd();
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000083);
            Reporter.TitleEnd();
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000084);
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // The second section has the same three-level shape, holding three heading-only titles
            // and no conditional content.
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000095);
            Reporter.TitleBegin("");
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);
            Reporter.TitleEnd();
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000088);
            Reporter.TitleEnd();
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000089);
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // The first two titles stay open, so the beam rows and the notch group after them nest
            // inside this section.
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000096);
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000015);
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);
            // The IsActive indices in this method run consecutively from 40 to 83 in report order,
            // each used exactly once, so each row is gated independently of the others.
            if (mConnection.IsActive(40))
            {
                Reporter.Value(ENStrings.LABEL_SCR_00000048, mConnection.BeamSection);
            }
            if (mConnection.IsActive(41))
            {
                Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.BeamPlateMaterial);
            }
            if (mConnection.IsActive(42))
            {
                // Length values are converted with ToUnitSystem before ToSmartString; the two
                // angles below are formatted with ToSmartString alone, without that conversion.
                Reporter.Value(ENStrings.LABEL_SCR_000000A7, mConnection.MemberLength1.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(43))
            {
                Reporter.Value(ENStrings.LABEL_SCR_000000DD, mConnection.SkewAngle.ToSmartString());
            }
            if (mConnection.IsActive(44))
            {
                Reporter.Value(ENStrings.LABEL_SCR_000000A1, mConnection.SlopeAngle.ToSmartString());
            }
            if (mConnection.IsActive(45))
            {
                Reporter.Value(ENStrings.LABEL_SCR_00000109, mConnection.ConnEccHrz.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(46))
            {
                Reporter.Value(ENStrings.LABEL_SCR_0000010A, mConnection.Setback.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(47))
            {
                // Settings such as flange position and rotation are turned into text by
                // LanguageReport.Description. Booleans use ToYesNoString, counts use ToString, and
                // sections, materials and bolts are passed to Value directly.
                Reporter.Value(ENStrings.LABEL_SCR_000001EA, LanguageReport.Description(mConnection.BeamFlangePosition));
            }
            if (mConnection.IsActive(48))
            {
                Reporter.Value(ENStrings.LABEL_SER_00000005, LanguageReport.Description(mConnection.Rotation));
            }
            Reporter.TitleEnd();
            // In the notch subgroup, the three bitmaps are independent checks. The Dc1, Ct, Dc2
            // and Cb rows are gated separately from them, so a value row can appear without any
            // image.
            Reporter.TitleBegin(ENStrings.LABEL_SCR_0000011D);
            if (mConnection.ENSingleNotchedSup_Visible())
            {
                Reporter.Bitmap("", "ENSingleNotchedSup.bmp");
            }
            if (mConnection.ENSingleNotchedInf_Visible())
            {
                Reporter.Bitmap("", "ENSingleNotchedInf.bmp");
            }
            if (mConnection.ENDoubleNotched_Visible())
            {
                Reporter.Bitmap("", "ENDoubleNotched.bmp");
            }
            if (mConnection.IsActive(49))
            {
                Reporter.Value(ENStrings.LABEL_SCR_0000010B, mConnection.Dc1.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(50))
            {
                Reporter.Value(ENStrings.LABEL_SCR_0000010C, mConnection.Ct.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(51))
            {
                Reporter.Value(ENStrings.LABEL_SCR_0000010D, mConnection.Dc2.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(52))
            {
                Reporter.Value(ENStrings.LABEL_SCR_0000010E, mConnection.Cb.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Second group of the third section; its rows reuse the section and material labels of
            // the beam group but read the support's properties.
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000006);
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);
            if (mConnection.IsActive(53))
            {
                Reporter.Value(ENStrings.LABEL_SCR_00000048, mConnection.SupportSection);
            }
            if (mConnection.IsActive(54))
            {
                Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.SupportPlateMaterial);
            }
            if (mConnection.IsActive(55))
            {
                // ColumnEnd is rendered through ToYesNoString, like Double in the angle group.
                Reporter.Value(ENStrings.LABEL_SCR_0000010F, mConnection.ColumnEnd.ToYesNoString());
            }
            if (mConnection.IsActive(56))
            {
                Reporter.Value(ENStrings.LABEL_SCR_000001EE, LanguageReport.Description(mConnection.SupportFlangePosition));
            }
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Fourth section: angle data, beam-side bolts and support-side bolts, each as a
            // third-level group.
            Reporter.TitleBegin(ENStrings.LABEL_SCR_0000011E);
            Reporter.TitleBegin("");
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000097);
            if (mConnection.IsActive(57))
            {
                Reporter.Value(ENStrings.LABEL_SCR_00000110, mConnection.Double.ToYesNoString());
            }
            if (mConnection.IsActive(58))
            {
                Reporter.Value(ENStrings.LABEL_SCR_00000048, mConnection.Angle);
            }
            if (mConnection.IsActive(59))
            {
                Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.CangleMaterial);
            }
            // Unlike the IsActive rows, this value comes from the joint. Quantity.FromSample wraps
            // the joint's ConnectorAngleLength, using a "0 mm" quantity parsed from its
            // persistence string as the sample, and the result is then converted and formatted
            // like the other lengths.
            if (mConnection.ConnectorAngleLength_Visible())
            {
                Reporter.Value(ENStrings.LABEL_SCR_0000011F, (Quantity.FromSample(mJoint.ConnectorAngleLength, Quantity.ParsePersistenceString("0 mm"))).ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();
            Reporter.TitleBegin(ENStrings.LABEL_SCR_000000CF);
            if (mConnection.IsActive(60))
            {
                Reporter.Value(ENStrings.LABEL_SCR_00000111, LanguageReport.Description(mConnection.PosC));
            }
            if (mConnection.IsActive(61))
            {
                Reporter.Value(ENStrings.LABEL_SCR_00000112, mConnection.DistTopEdge.ToUnitSystem().ToSmartString());
            }
            // Shares its label with the IsActive(61) row above but reads the joint's DistTopEdge,
            // wrapped the same way as the connector length. The two conditions are checked
            // separately, so IsActive(61) and DistTopEdge_Visible together decide whether zero,
            // one or both rows appear.
            if (mConnection.DistTopEdge_Visible())
            {
                Reporter.Value(ENStrings.LABEL_SCR_00000112, (Quantity.FromSample(mJoint.DistTopEdge, Quantity.ParsePersistenceString("0 mm"))).ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(62))
            {
                Reporter.Value(ENStrings.LABEL_SCR_0000009B, LanguageReport.Description(mConnection.BeamPlateBoltsBolted));
            }
            if (mConnection.IsActive(63))
            {
                Reporter.Value(ENStrings.LABEL_SCR_000000BA, mConnection.BeamPlateBoltsBolt);
            }
            if (mConnection.IsActive(64))
            {
                // Bolt column and row counts are formatted with plain ToString, with no unit
                // conversion.
                Reporter.Value(ENStrings.LABEL_SCR_00000113, mConnection.BeamPlateBoltsNcol.ToString());
            }
            if (mConnection.IsActive(65))
            {
                Reporter.Value(ENStrings.LABEL_SCR_00000114, mConnection.BeamPlateBoltsNrow.ToString());
            }
            if (mConnection.IsActive(66))
            {
                Reporter.Value(ENStrings.LABEL_SCR_00000115, mConnection.BeamPlateBoltsSpaH.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(67))
            {
                Reporter.Value(ENStrings.LABEL_SCR_00000116, mConnection.BeamPlateBoltsSpaV.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(68))
            {
                Reporter.Value(ENStrings.LABEL_SCR_00000117, mConnection.BeamSidePlateLev.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(69))
            {
                Reporter.Value(ENStrings.LABEL_SCR_00000118, mConnection.BeamSidePlateLeh.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(70))
            {
                Reporter.Value(ENStrings.LABEL_SCR_00000119, LanguageReport.Description(mConnection.BeamPlateBoltsBoltHT));
            }
            if (mConnection.IsActive(71))
            {
                Reporter.Value(ENStrings.LABEL_SCR_0000011A, LanguageReport.Description(mConnection.BeamPlateBoltsBoltVertSlot));
            }
            if (mConnection.IsActive(72))
            {
                Reporter.Value(ENStrings.LABEL_SCR_0000011B, LanguageReport.Description(mConnection.BeamSidePlateBoltHT));
            }
            if (mConnection.IsActive(73))
            {
                Reporter.Value(ENStrings.LABEL_SCR_0000011C, LanguageReport.Description(mConnection.BeamSidePlateBoltVertSlot));
            }
            Reporter.TitleEnd();
            // The support-side bolt group has no column-count or horizontal-spacing row, unlike
            // the beam side. Its HT and VertSlot rows use different labels from the beam plate's,
            // while its side-plate rows reuse the beam group's labels.
            Reporter.TitleBegin(ENStrings.LABEL_SCR_000000D0);
            if (mConnection.IsActive(74))
            {
                Reporter.Value(ENStrings.LABEL_SCR_0000009B, LanguageReport.Description(mConnection.SupportPlateBoltsBolted));
            }
            if (mConnection.IsActive(75))
            {
                Reporter.Value(ENStrings.LABEL_SCR_000000BA, mConnection.SupportPlateBoltsBolt);
            }
            if (mConnection.IsActive(76))
            {
                Reporter.Value(ENStrings.LABEL_SCR_00000114, mConnection.SupportPlateBoltsNrow.ToString());
            }
            if (mConnection.IsActive(77))
            {
                Reporter.Value(ENStrings.LABEL_SCR_00000116, mConnection.SupportPlateBoltsSpaV.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(78))
            {
                Reporter.Value(ENStrings.LABEL_SCR_00000117, mConnection.SupSidePlateLev.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(79))
            {
                Reporter.Value(ENStrings.LABEL_SCR_00000118, mConnection.SupSidePlateLeh.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(80))
            {
                Reporter.Value(ENStrings.LABEL_SCR_000000E0, LanguageReport.Description(mConnection.SupportPlateBoltsBoltHT));
            }
            if (mConnection.IsActive(81))
            {
                Reporter.Value(ENStrings.LABEL_SCR_000000E1, LanguageReport.Description(mConnection.SupportPlateBoltsBoltVertSlot));
            }
            if (mConnection.IsActive(82))
            {
                Reporter.Value(ENStrings.LABEL_SCR_0000011B, LanguageReport.Description(mConnection.SupSidePlateBoltHT));
            }
            if (mConnection.IsActive(83))
            {
                Reporter.Value(ENStrings.LABEL_SCR_0000011C, LanguageReport.Description(mConnection.SupSidePlateBoltVertSlot));
            }
            Reporter.TitleEnd();
            // These two ends close the fourth section and return the depth to zero, as at the end
            // of the other three.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
