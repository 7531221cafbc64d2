/*
 * Writes a report of a welded-flange connection by pushing a nested outline of titles, bitmaps and
 * labelled values into an IDataReporterCallback. The constructor stores the connection and its
 * joint, and Run reads both. Run sends four top-level sections in a fixed order. Each TitleBegin
 * is closed by a matching TitleEnd, so every section returns the nesting depth to zero before the
 * next starts. Most values appear only when the connection reports their numbered entry as active.
 */
using ConnectionDesignFramework.Reports;
using ENConnectionDesign.LanguageStrings;
using General.Core;

namespace ENConnectionDesignVM.Connections
{
    public class FlangesWeldedBCW_Report : IConnectionDataReport
    {
        /// <summary>
        /// Supplies most reported values and decides, through IsActive and the visibility methods,
        /// which of them are written.
        /// </summary>
        private readonly ENConnectionDesign.Connections.FlangesWeldedBCW mConnection;
        /// <summary>
        /// Read only for the description text and the beam flange weld type.
        /// </summary>
        private readonly ConnectionDesignFramework.Joint.DWJoint mJoint;

        public FlangesWeldedBCW_Report(ENConnectionDesign.Connections.FlangesWeldedBCW Connection,
            ConnectionDesignFramework.Joint.DWJoint Joint)
        {
            mConnection = Connection; mJoint = Joint;
        }

        /// <summary>
        /// Call order matters: values attach to whichever title is currently open, so moving a
        /// Value call past a TitleEnd files it under a different heading.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000094);
            Reporter.TitleBegin(""); // Spacer
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000097);
            // The flange-to-HSS picture is added only when the connection says it is visible,
            // while the flange-web picture below is always added.
            if (mConnection.ENDWeldedFlangesFlangeHss_Visible())
            {
                Reporter.Bitmap("", "ENDWeldedFlangesFlangeHss.bmp");
            }
            Reporter.Bitmap("", "ENFlangesWeldedFlangesWeb.bmp");
            // Closes the picture title opened at 23 before a sibling title opens at the same
            // depth.
            Reporter.TitleEnd();
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000083);
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            // Sends only headings with no values, giving the same three-level shape as the
            // sections around it.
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

            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000096);
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000015);
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);
            // Indices 34 to 39 gate the beam values one by one, so any subset may be printed,
            // including none, which leaves an empty heading.
            if (mConnection.IsActive(34)) Reporter.Value(ENStrings.LABEL_SCR_000000A3, mConnection.BeamSection);
            if (mConnection.IsActive(35)) Reporter.Value(ENStrings.LABEL_SCR_000000A4, mConnection.BeamPlateMaterial);
            // Unlike the length values, the angle is formatted without ToUnitSystem.
            if (mConnection.IsActive(36)) Reporter.Value(ENStrings.LABEL_SCR_000000A1, mConnection.SlopeAngle.ToSmartString());
            if (mConnection.IsActive(37)) Reporter.Value(ENStrings.LABEL_SCR_00000109, mConnection.ConnEccHrz.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(38)) Reporter.Value(ENStrings.LABEL_SCR_0000010A, mConnection.Setback.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(39)) Reporter.Value(ENStrings.LABEL_SCR_000001EB, mConnection.BeamFlangePosition.Description());
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // The support group reuses the label from 48 for its inner heading, so both groups
            // show the same sub-title.
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000006);
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);
            if (mConnection.IsActive(40)) Reporter.Value(ENStrings.LABEL_SCR_00000132, mConnection.SupportSection);
            if (mConnection.IsActive(41)) Reporter.Value(ENStrings.LABEL_SCR_00000133, mConnection.SupportPlateMaterial);
            if (mConnection.IsActive(42)) Reporter.Value(ENStrings.LABEL_SCR_0000010F, mConnection.IsColumnEnd.ToYesNoString());
            if (mConnection.IsActive(43)) Reporter.Value(ENStrings.LABEL_SCR_000001EB, mConnection.SupportFlangePosition.Description());
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000139);
            Reporter.TitleBegin("");
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000144);
            // Gated by a separate visibility check rather than an index, and the text comes from
            // the joint, not the connection.
            if (mConnection.Description_Visible()) Reporter.Value(ENStrings.LABEL_SCR_00000048, mJoint.Description);
            if (mConnection.IsActive(44)) Reporter.Value(ENStrings.LABEL_SCR_0000013A, mConnection.ExtensionPlateTp.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(45)) Reporter.Value(ENStrings.LABEL_SCR_0000013B, mConnection.ExtensionPlateMaterial);
            if (mConnection.IsActive(46)) Reporter.Value(ENStrings.LABEL_SCR_0000013C, mConnection.ExtensionPlateWeldsWeld);
            if (mConnection.IsActive(47)) Reporter.Value(ENStrings.LABEL_SCR_0000013D, mConnection.ExtensionPlateWeldsWeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(48)) Reporter.Value(ENStrings.LABEL_SCR_0000013E, mConnection.WeldColumnWeb);
            if (mConnection.IsActive(49)) Reporter.Value(ENStrings.LABEL_SCR_0000013F, mConnection.WeldColumnWebSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(50)) Reporter.Value(ENStrings.LABEL_SCR_00000140, mConnection.BottomExtensionPlateWeldsWeld);
            if (mConnection.IsActive(51)) Reporter.Value(ENStrings.LABEL_SCR_00000141, mConnection.BottomExtensionPlateWeldsWeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(52)) Reporter.Value(ENStrings.LABEL_SCR_00000142, mConnection.BottomWeldColumnWeb);
            if (mConnection.IsActive(53)) Reporter.Value(ENStrings.LABEL_SCR_00000143, mConnection.BottomWeldColumnWebSize.ToUnitSystem().ToSmartString());
            // Written without any check, so this line appears in every report even when all the
            // indexed entries above are inactive.
            Reporter.Value(ENStrings.LABEL_SCR_00000145, mJoint.BeamFlangeWeldType.Description());
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Closes the last section so that the report ends with no title left open.
            Reporter.TitleEnd();
        }
    }
}
