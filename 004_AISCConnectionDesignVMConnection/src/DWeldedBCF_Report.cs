/*
 * Turns a DWeldedBCF connection's input settings into optional rows on a report callback, inside
 * two nested titles that Run opens first and closes last. Run checks IDs 2 to 61 in order and
 * writes a row only where the connection's IsActive answers true. The unprefixed beam settings
 * come first, then a block of Left-prefixed settings that reuses many of the same labels, then the
 * support, stiffener and web stiffener settings. Because labels repeat across these blocks, what a
 * row means in the output depends on its position as much as on its caption.
 */
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;

namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// Writes the DWeldedBCF connection's input values, written as this part's other reports: each row
    /// gated by IsActive with the connection's own variable ID and labelled as the connection
    /// labels that variable.
    /// </summary>
    public class DWeldedBCF_Report : IConnectionDataReport
    {
        /// <summary>
        /// Run reads every value and every IsActive answer from this connection each time it is
        /// called.
        /// </summary>
        private readonly DWeldedBCF mConnection;
        private readonly DWJoint mJoint;

        /// <summary>
        /// Stores both arguments as given and does nothing else, so all reading of the connection
        /// happens in Run.
        /// </summary>
        public DWeldedBCF_Report(DWeldedBCF Connection, DWJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        public void Run(IDataReporterCallback Reporter)
        {
            // First of two TitleBegin calls. The two TitleEnd calls at the end of Run must stay
            // paired with them so the reporter's nesting is balanced after each run.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000065); //Input Values
            Reporter.TitleBegin(string.Empty);
            // IDs are checked in ascending order, and the output rows follow that order. A false
            // IsActive drops the row without leaving a placeholder.
            if (mConnection.IsActive(2))
                Reporter.Value(AISCStrings.LABEL_SCR_00000018, LanguageReport.Description(mConnection.DesignCode));
            // Flags are written through ToYesNoString and enum choices through
            // LanguageReport.Description, so neither appears as raw value text.
            if (mConnection.IsActive(3))
                Reporter.Value(AISCStrings.LABEL_SCR_000000FF, mConnection.FrameStability.ToYesNoString());
            if (mConnection.IsActive(4))
                Reporter.Value(AISCStrings.LABEL_SCR_00000019, mConnection.SeismicProvisions.ToYesNoString());
            if (mConnection.IsActive(5))
                Reporter.Value(AISCStrings.LABEL_SCR_00000100, LanguageReport.Description(mConnection.SeismicLoadResistingSystem));
            if (mConnection.IsActive(6))
                Reporter.Value(AISCStrings.LABEL_SCR_000000A0, mConnection.HasOppositeConnection.ToYesNoString());
            if (mConnection.IsActive(7))
                Reporter.Value(AISCStrings.LABEL_SCR_000000BB, mConnection.CenteredBeamMembers.ToYesNoString());
            if (mConnection.IsActive(8))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006D, mConnection.BeamSection);
            if (mConnection.IsActive(9))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006E, mConnection.BeamPlateMaterial);
            // Angles go straight to ToSmartString with DataType.Angle and skip ToUnitSystem, which
            // the length rows below use before formatting.
            if (mConnection.IsActive(10))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006F, mConnection.SkewAngle.ToSmartString(DataType.Angle));
            if (mConnection.IsActive(11))
                Reporter.Value(AISCStrings.LABEL_SCR_000000E8, mConnection.SlopeAngle.ToSmartString(DataType.Angle));
            if (mConnection.IsActive(12))
                Reporter.Value(AISCStrings.LABEL_SCR_00000070, mConnection.ConnEccHrz.ToUnitSystem().ToSmartString());
            // Each row depends only on its own ID, not on the row before it. If IsActive(13) is
            // false but IDs 14 to 16 are true, the RBSa, RBSb and RBSc rows still appear.
            if (mConnection.IsActive(13))
                Reporter.Value(AISCStrings.LABEL_SCR_00000101, mConnection.IsRBS.ToYesNoString());
            if (mConnection.IsActive(14))
                Reporter.Value(AISCStrings.LABEL_SCR_00000102, mConnection.RBSa.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(15))
                Reporter.Value(AISCStrings.LABEL_SCR_00000103, mConnection.RBSb.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(16))
                Reporter.Value(AISCStrings.LABEL_SCR_00000104, mConnection.RBSc.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(17))
                Reporter.Value(AISCStrings.LABEL_SCR_00000105, mConnection.HingeLocationDistance.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(18))
                Reporter.Value(AISCStrings.LABEL_SCR_00000106, mConnection.LengthBetweenSupports.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(19))
                Reporter.Value(AISCStrings.LABEL_SCR_00000107, mConnection.GravityPlasticHingeShear.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(20))
                Reporter.Value(AISCStrings.LABEL_SCR_0000029E, LanguageReport.Description(mConnection.BeamFlangePosition));
            // The Left-prefixed settings start here and reuse labels from the block above.
            // LeftBeamSkewAngle shares LABEL_SCR_0000006F with SkewAngle, and LeftIsRBS through
            // LeftGravityPlasticHingeShear share LABEL_SCR_00000101 to LABEL_SCR_00000107 with
            // their unprefixed forms.
            if (mConnection.IsActive(21))
                Reporter.Value(AISCStrings.LABEL_SCR_00000028, mConnection.LeftBeamSection);
            // LABEL_SCR_0000002D is used again later for StiffenersMaterial and
            // WebStiffenerMaterial, so three material rows carry the same caption.
            if (mConnection.IsActive(22))
                Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.LeftBeamMaterial);
            if (mConnection.IsActive(23))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006F, mConnection.LeftBeamSkewAngle.ToSmartString(DataType.Angle));
            if (mConnection.IsActive(24))
                Reporter.Value(AISCStrings.LABEL_SCR_000000E8, mConnection.LeftBeamSlopeAngle.ToSmartString(DataType.Angle));
            if (mConnection.IsActive(25))
                Reporter.Value(AISCStrings.LABEL_SCR_00000108, LanguageReport.Description(mConnection.LeftBeamConnectorType));
            if (mConnection.IsActive(26))
                Reporter.Value(AISCStrings.LABEL_SCR_0000007B, mConnection.LeftConnectorThickness.ToUnitSystem().ToSmartString());
            // Weld sizes use plain ToString and do not go through ToUnitSystem. The same
            // LABEL_SCR_00000109 is used again for StiffenersWeldD and WebStiffenerWeldD.
            if (mConnection.IsActive(27))
                Reporter.Value(AISCStrings.LABEL_SCR_00000109, mConnection.LeftConnectorWeldD.ToString());
            if (mConnection.IsActive(28))
                Reporter.Value(AISCStrings.LABEL_SCR_00000101, mConnection.LeftIsRBS.ToYesNoString());
            if (mConnection.IsActive(29))
                Reporter.Value(AISCStrings.LABEL_SCR_00000102, mConnection.LeftRBSa.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(30))
                Reporter.Value(AISCStrings.LABEL_SCR_00000103, mConnection.LeftRBSb.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(31))
                Reporter.Value(AISCStrings.LABEL_SCR_00000104, mConnection.LeftRBSc.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(32))
                Reporter.Value(AISCStrings.LABEL_SCR_00000105, mConnection.LeftHingeLocationDistance.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(33))
                Reporter.Value(AISCStrings.LABEL_SCR_00000106, mConnection.LeftLengthBetweenSupports.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(34))
                Reporter.Value(AISCStrings.LABEL_SCR_00000107, mConnection.LeftGravityPlasticHingeShear.ToUnitSystem().ToSmartString());
            // The support settings follow the Left block. SupportSection and SupportPlateMaterial
            // use the same captions, LABEL_SCR_00000076 and LABEL_SCR_00000077, that ColumnSection
            // and ColumnPlateMaterial use in the CapPlateCC report.
            if (mConnection.IsActive(35))
                Reporter.Value(AISCStrings.LABEL_SCR_00000076, mConnection.SupportSection);
            if (mConnection.IsActive(36))
                Reporter.Value(AISCStrings.LABEL_SCR_00000077, mConnection.SupportPlateMaterial);
            if (mConnection.IsActive(37))
                Reporter.Value(AISCStrings.LABEL_SCR_000000E9, mConnection.IsColumnEnd.ToYesNoString());
            if (mConnection.IsActive(38))
                Reporter.Value(AISCStrings.LABEL_SCR_0000029F, LanguageReport.Description(mConnection.SupportFlangePosition));
            // TransverseStiffenersLocation shares LABEL_SCR_0000010A with DoublerLocation further
            // down.
            if (mConnection.IsActive(39))
                Reporter.Value(AISCStrings.LABEL_SCR_0000010A, LanguageReport.Description(mConnection.TransverseStiffenersLocation));
            if (mConnection.IsActive(40))
                Reporter.Value(AISCStrings.LABEL_SCR_0000010B, mConnection.IsFullDepth.ToYesNoString());
            if (mConnection.IsActive(41))
                Reporter.Value(AISCStrings.LABEL_SCR_0000010C, mConnection.IsSloped.ToYesNoString());
            if (mConnection.IsActive(42))
                Reporter.Value(AISCStrings.LABEL_SCR_0000010D, mConnection.Ls.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(43))
                Reporter.Value(AISCStrings.LABEL_SCR_0000010E, mConnection.Bs.ToUnitSystem().ToSmartString());
            // CcLength and CcWidth share LABEL_SCR_0000010F and LABEL_SCR_00000110 with
            // WebStiffenerCcLength and WebStiffenerCcWidth, so each pair differs only by position
            // in the output.
            if (mConnection.IsActive(44))
                Reporter.Value(AISCStrings.LABEL_SCR_0000010F, mConnection.CcLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(45))
                Reporter.Value(AISCStrings.LABEL_SCR_00000110, mConnection.CcWidth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(46))
                Reporter.Value(AISCStrings.LABEL_SCR_00000111, mConnection.Ts.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(47))
                Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.StiffenersMaterial);
            if (mConnection.IsActive(48))
                Reporter.Value(AISCStrings.LABEL_SCR_00000041, LanguageReport.Description(mConnection.StiffenerWeldType));
            // StiffenersWeld is passed without formatting and shares LABEL_SCR_00000093 with
            // WebStiffenerWeld.
            if (mConnection.IsActive(49))
                Reporter.Value(AISCStrings.LABEL_SCR_00000093, mConnection.StiffenersWeld);
            if (mConnection.IsActive(50))
                Reporter.Value(AISCStrings.LABEL_SCR_00000109, mConnection.StiffenersWeldD.ToString());
            // IDs 51 to 61 close the list, and ID 61 is the last one checked before the titles
            // close.
            if (mConnection.IsActive(51))
                Reporter.Value(AISCStrings.LABEL_SCR_00000112, LanguageReport.Description(mConnection.WebPanelZoneStiffenersType));
            if (mConnection.IsActive(52))
                Reporter.Value(AISCStrings.LABEL_SCR_0000010A, LanguageReport.Description(mConnection.DoublerLocation));
            if (mConnection.IsActive(53))
                Reporter.Value(AISCStrings.LABEL_SCR_00000113, mConnection.DoublersFlush.ToYesNoString());
            if (mConnection.IsActive(54))
                Reporter.Value(AISCStrings.LABEL_SCR_00000114, mConnection.WebStiffenerWidth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(55))
                Reporter.Value(AISCStrings.LABEL_SCR_00000115, mConnection.WebStiffenerTp.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(56))
                Reporter.Value(AISCStrings.LABEL_SCR_0000010F, mConnection.WebStiffenerCcLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(57))
                Reporter.Value(AISCStrings.LABEL_SCR_00000110, mConnection.WebStiffenerCcWidth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(58))
                Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.WebStiffenerMaterial);
            if (mConnection.IsActive(59))
                Reporter.Value(AISCStrings.LABEL_SCR_00000116, LanguageReport.Description(mConnection.WebStiffenerWeldType));
            if (mConnection.IsActive(60))
                Reporter.Value(AISCStrings.LABEL_SCR_00000093, mConnection.WebStiffenerWeld);
            if (mConnection.IsActive(61))
                Reporter.Value(AISCStrings.LABEL_SCR_00000109, mConnection.WebStiffenerWeldD.ToString());
            // Closes the inner untitled group, and the next call closes the outer heading, undoing
            // the two opening calls in reverse order.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
