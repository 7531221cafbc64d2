/*
 * Writes a nested, titled report of an end-plate connection to the callback passed to Run. Two
 * objects feed the report: the connection, which holds the input settings and decides which
 * entries apply, and the joint, which supplies the plate description, plate dimensions and bolt
 * column count. Run writes four top-level sections, each opened with TitleBegin and closed with
 * TitleEnd, so the nesting the reporter sees depends on those calls staying balanced and in order.
 * Most entries are guarded by IsActive with an integer index or by a *_Visible predicate, so only
 * entries that apply to the current setup are written.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using ENConnectionDesign.Connections;
using ENConnectionDesign.LanguageStrings;
using General.Core;
using SteelFrameConnectionElements;

namespace ENConnectionDesignVM.Connections
{
    /// <summary>
    /// Holds no report output of its own; the two references are read each time Run is called, so
    /// the report reflects their state at that moment.
    /// </summary>
    public class EndPlateBCW_Report : IConnectionDataReport
    {
        // ==================== DATA ====================

        private readonly EndPlateBCW mConnection;
        /// <summary>
        /// Source of the computed plate data; the connection field above is the source of the input
        /// settings and the IsActive and visibility checks.
        /// </summary>
        private readonly SimpleEndPlateJoint mJoint;

        // ==================== CONSTRUCTORS ====================

        public EndPlateBCW_Report(EndPlateBCW Connection, SimpleEndPlateJoint Joint)
        {
            // Neither argument is checked for null here; a null only fails later when Run
            // dereferences it.
            mConnection = Connection;
            mJoint = Joint;
        }

        // ==================== IConnectionDataReport IMPLEMENTATION ====================

        public void Run(IDataReporterCallback Reporter)
        {
            // First top-level section, closed at the second TitleEnd below; the empty-titled level
            // inside it groups its subsections without a visible heading.
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000094);
            Reporter.TitleBegin(string.Empty);

            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000097);
            // Both plate drawings are always emitted, whatever plate depth is actually selected
            // further down.
            Reporter.Bitmap(string.Empty, "ENFullDepthEndPlate.bmp");
            Reporter.Bitmap(string.Empty, "ENPartialDepthEndPlate.bmp");
            Reporter.TitleEnd();

            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000083);
            Reporter.TitleEnd();

            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000084);
            Reporter.TitleEnd();

            Reporter.TitleEnd();

            Reporter.TitleEnd();


            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000095);
            Reporter.TitleBegin(string.Empty);

            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);
            Reporter.TitleEnd();

            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000088);
            Reporter.TitleEnd();

            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000089);
            Reporter.TitleEnd();

            Reporter.TitleEnd();

            Reporter.TitleEnd();


            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000096);
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000015);

            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);
            // Indices 41 to 48 each guard one beam value. Changing the order of these blocks
            // without also moving their indices would tie the wrong flag to a value.
            if (mConnection.IsActive(41))
            {
                Reporter.Value(ENStrings.LABEL_SCR_00000048, mConnection.BeamSection);
            }
            if (mConnection.IsActive(42))
            {
                Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.BeamPlateMaterial);
            }
            if (mConnection.IsActive(43))
            {
                // Lengths are converted to the current unit system before formatting, so the same
                // stored length prints in whichever units are active.
                Reporter.Value(ENStrings.LABEL_SCR_000000A7, mConnection.MemberLength1.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(44))
            {
                // Angles are formatted with DataType.ANGLE directly instead of going through
                // ToUnitSystem as the lengths do.
                Reporter.Value(ENStrings.LABEL_SCR_000000DD, mConnection.SkewAngle.ToSmartString(DataType.ANGLE));
            }
            if (mConnection.IsActive(45))
            {
                Reporter.Value(ENStrings.LABEL_SCR_000000A1, mConnection.SlopeAngle.ToSmartString(DataType.ANGLE));
            }
            if (mConnection.IsActive(46))
            {
                Reporter.Value(ENStrings.LABEL_SCR_00000109, mConnection.ConnEccHrz.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(47))
            {
                // Enum settings are turned into display text through LanguageReport.Description
                // instead of ToString.
                Reporter.Value(ENStrings.LABEL_SCR_000001EA, LanguageReport.Description(mConnection.BeamFlangePosition));
            }
            if (mConnection.IsActive(48))
            {
                Reporter.Value(ENStrings.LABEL_SER_00000005, LanguageReport.Description(mConnection.Rotation));
            }
            Reporter.TitleEnd();

            Reporter.TitleBegin(ENStrings.LABEL_SCR_0000011D);
            // The three notch drawings are tested independently, so more than one could appear if
            // more than one predicate is true at once.
            if (mConnection.ENSingleNotchedSup_Visible())
            {
                Reporter.Bitmap(string.Empty, "ENSingleNotchedSup.bmp");
            }
            if (mConnection.ENSingleNotchedInf_Visible())
            {
                Reporter.Bitmap(string.Empty, "ENSingleNotchedInf.bmp");
            }
            if (mConnection.ENDoubleNotched_Visible())
            {
                Reporter.Bitmap(string.Empty, "ENDoubleNotched.bmp");
            }
            if (mConnection.IsActive(49))
            {
                // The four notch dimensions use indices 49 to 52 and follow the drawings inside
                // the same subsection.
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
            // The first TitleEnd closes the notch subsection and the second closes the beam
            // subsection opened with LABEL_SCR_00000015.
            Reporter.TitleEnd();
            Reporter.TitleEnd();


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
                // The boolean column-end flag is written as yes/no text.
                Reporter.Value(ENStrings.LABEL_SCR_0000010F, mConnection.ColumnEnd.ToYesNoString());
            }
            if (mConnection.IsActive(56))
            {
                Reporter.Value(ENStrings.LABEL_SCR_000001EA, LanguageReport.Description(mConnection.SupportFlangePosition));
            }
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            // Closes the section opened with LABEL_SCR_00000096, which contains both the beam and
            // the support subsections.
            Reporter.TitleEnd();


            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000151);
            Reporter.TitleBegin(string.Empty);

            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000097);
            // The joint description is written without any condition, unlike most entries in this
            // report.
            Reporter.Value(ENStrings.LABEL_SCR_00000048, mJoint.Description);
            if (mConnection.EndPlateLength_Visible())
            { 
                // The raw joint length is wrapped as a Quantity built from a parsed "0 mm" sample,
                // so that it can be converted and formatted in the same way as the connection's
                // lengths. The width below is handled in the same way.
                Reporter.Value(ENStrings.LABEL_SCR_00000152, Quantity.FromSample(mJoint.EndPlateLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            }
            if (mConnection.EndPlateWidth_Visible())
            {
                Reporter.Value(ENStrings.LABEL_SCR_00000153, Quantity.FromSample(mJoint.EndPlateWidth, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            }
            // Indices continue from 57 here, carrying on the numbering used for the beam and
            // support blocks.
            if (mConnection.IsActive(57))
            {
                Reporter.Value(ENStrings.LABEL_SCR_0000014C, mConnection.FullDepthEndPlate.ToYesNoString());
            }
            if (mConnection.IsActive(58))
            {
                Reporter.Value(ENStrings.LABEL_SCR_000000AA, mConnection.tp.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(59))
            {
                Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.EndPlateMaterial);
            }
            if (mConnection.IsActive(60))
            {
                Reporter.Value(ENStrings.LABEL_SCR_000000AC, mConnection.FlushExtensionDistance.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();

            // Weld-related entries, guarded by indices 61 to 64.
            Reporter.TitleBegin(ENStrings.LABEL_SCR_000000CF);
            if (mConnection.IsActive(61))
            {
                Reporter.Value(ENStrings.LABEL_SCR_0000014D, LanguageReport.Description(mConnection.PosC));
            }
            if (mConnection.IsActive(62))
            {
                Reporter.Value(ENStrings.LABEL_SCR_00000112, mConnection.DistTopEdge.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(63))
            {
                Reporter.Value(ENStrings.LABEL_SCR_0000014E, mConnection.EndPlateWeldsWeld);
            }
            if (mConnection.IsActive(64))
            {
                Reporter.Value(ENStrings.LABEL_SCR_0000014F, mConnection.EndPlateWeldsWeldSize.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();

            Reporter.TitleBegin(ENStrings.LABEL_SCR_000000D0);
            if (mConnection.IsActive(65))
            {
                Reporter.Value(ENStrings.LABEL_SCR_000000BA, mConnection.Bolt);
            }
            // The bolt column count comes from the joint and is always written, while the row
            // count below comes from the connection and is written only when index 66 is active.
            Reporter.Value(ENStrings.LABEL_SCR_00000113, mJoint.EndPlateSupportNcol.ToString());
            if (mConnection.IsActive(66))
            {
                Reporter.Value(ENStrings.LABEL_SCR_00000114, mConnection.Nrow.ToString());
            }
            if (mConnection.IsActive(67))
            {
                Reporter.Value(ENStrings.LABEL_SCR_00000150, mConnection.SpaH.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(68))
            {
                Reporter.Value(ENStrings.LABEL_SCR_000000C2, mConnection.InnerTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(69))
            {
                Reporter.Value(ENStrings.LABEL_SCR_00000116, mConnection.SpaV.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(70))
            {
                Reporter.Value(ENStrings.LABEL_SCR_00000117, mConnection.Lev.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(71))
            {
                Reporter.Value(ENStrings.LABEL_SCR_00000118, mConnection.Leh.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(72))
            {
                // The four bolt hole settings, guarded by indices 72 to 75, are written as
                // localized enum descriptions, first for the support plate and then for the end
                // plate.
                Reporter.Value(ENStrings.LABEL_SCR_000000E0, LanguageReport.Description(mConnection.SupportPlateBoltHT));
            }
            if (mConnection.IsActive(73))
            {
                Reporter.Value(ENStrings.LABEL_SCR_000000E1, LanguageReport.Description(mConnection.SupportPlateBoltVertSlot));
            }
            if (mConnection.IsActive(74))
            {
                Reporter.Value(ENStrings.LABEL_SCR_000000BB, LanguageReport.Description(mConnection.EndPlateBoltHT));
            }
            if (mConnection.IsActive(75))
            {
                Reporter.Value(ENStrings.LABEL_SCR_000000BC, LanguageReport.Description(mConnection.EndPlateBoltVertSlot));
            }
            Reporter.TitleEnd();

            Reporter.TitleEnd();

            // Closes the section opened with LABEL_SCR_00000151; a missing or extra TitleEnd
            // anywhere above would shift the nesting of everything that follows.
            Reporter.TitleEnd();
        }
    }
}
