/*
 * Writes a nested report of a FullyWeldedBSBCW connection's settings through an
 * IDataReporterCallback, covering pictures, beam and support data, extension plates with their
 * welds, and the vertical stiffener. Run opens titled groups with TitleBegin, writes bitmaps and
 * label/value pairs, and closes each group with TitleEnd in strict nesting order. Gated values
 * come from the connection under IsActive checks numbered 2 to 21 in output order. The
 * description, vertical plate thickness and flange weld type come from the joint.
 */
using JalsaLia.LanguageStrings;
using ConnectionDesignFramework.Reports;
using General.Core;

namespace JalsaLiaVM.Connections
{
    /// <summary>
    /// Compared with the FullyWeldedBSBCF report, this one has no unnamed-group options block and
    /// no left-beam group, adds a setback value, and reports extension plates and a vertical
    /// stiffener instead of panel-zone stiffeners.
    /// </summary>
    public class FullyWeldedBSBCW_Report : ConnectionDesignFramework.Reports.IConnectionDataReport
    {
        /// <summary>
        /// Source of every IsActive and *_Visible gate in Run; not null-checked, so a null fails at
        /// the first member access.
        /// </summary>
        private readonly JalsaLia.Connections.FullyWeldedBSBCW mConnection;
        /// <summary>
        /// Read for the description, the vertical plate thickness and the beam flange weld type.
        /// </summary>
        private readonly ConnectionDesignFramework.Joint.DWJoint mJoint;

        public FullyWeldedBSBCW_Report(JalsaLia.Connections.FullyWeldedBSBCW Connection, ConnectionDesignFramework.Joint.DWJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        public void Run(ConnectionDesignFramework.Reports.IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(BSStrings.LABEL_SCR_0000004B);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000042);
            if (mConnection.cnxDWeldedFlangesFlangeHss_Visible()) Reporter.Bitmap(string.Empty, "cnxDWeldedFlangesFlangeHss.bmp");
            // The web bitmap is written unconditionally, after the optional HSS bitmap.
            Reporter.Bitmap(string.Empty, "cnxFullyWeldedFlangesWeb.bmp");
            Reporter.TitleEnd();
            Reporter.TitleBegin(BSStrings.LABEL_SCR_0000003C);
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleBegin(BSStrings.LABEL_SCR_0000004C);
            // This section goes straight to the beam heading with no unnamed group, so only two
            // levels are open inside it and two TitleEnd calls return to the section level.
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000002);
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000072);
            if (mConnection.IsActive(2)) Reporter.Value(BSStrings.LABEL_SCR_00000011, mConnection.BeamSection);
            if (mConnection.IsActive(3)) Reporter.Value(BSStrings.LABEL_SCR_00000012, mConnection.BeamPlateMaterial);
            if (mConnection.IsActive(4)) Reporter.Value(BSStrings.LABEL_SCR_0000000F, mConnection.SlopeAngle.ToSmartString());
            if (mConnection.IsActive(5)) Reporter.Value(BSStrings.LABEL_SCR_00000112, mConnection.ConnEccHrz.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(6)) Reporter.Value(BSStrings.LABEL_SCR_00000058, mConnection.Setback.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000009);
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000072);
            if (mConnection.IsActive(7)) Reporter.Value(BSStrings.LABEL_SCR_0000005D, mConnection.SupportSection);
            if (mConnection.IsActive(8)) Reporter.Value(BSStrings.LABEL_SCR_0000005E, mConnection.SupportPlateMaterial);
            if (mConnection.IsActive(9)) Reporter.Value(BSStrings.LABEL_SCR_0000005F, mConnection.IsColumnEnd.ToYesNoString());
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleBegin(BSStrings.LABEL_SCR_000000A9);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(BSStrings.LABEL_SCR_000000A4);
            // The joint description is gated by the connection's Description_Visible rather than
            // by IsActive.
            if (mConnection.Description_Visible()) Reporter.Value(BSStrings.LABEL_SCR_00000014, mJoint.Description);
            if (mConnection.IsActive(10)) Reporter.Value(BSStrings.LABEL_SCR_0000009E, mConnection.ExtensionPlateTp.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(11)) Reporter.Value(BSStrings.LABEL_SCR_0000009F, mConnection.ExtensionPlateMaterial);
            if (mConnection.IsActive(12)) Reporter.Value(BSStrings.LABEL_SCR_00000113, mConnection.ExtensionPlateWeldsWeld);
            if (mConnection.IsActive(13)) Reporter.Value(BSStrings.LABEL_SCR_00000114, mConnection.ExtensionPlateWeldsWeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(14)) Reporter.Value(BSStrings.LABEL_SCR_00000115, mConnection.WeldColumnWeb);
            if (mConnection.IsActive(15)) Reporter.Value(BSStrings.LABEL_SCR_00000116, mConnection.WeldColumnWebSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(16)) Reporter.Value(BSStrings.LABEL_SCR_00000117, mConnection.BottomExtensionPlateWeldsWeld);
            if (mConnection.IsActive(17)) Reporter.Value(BSStrings.LABEL_SCR_00000118, mConnection.BottomExtensionPlateWeldsWeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(18)) Reporter.Value(BSStrings.LABEL_SCR_00000119, mConnection.BottomWeldColumnWeb);
            if (mConnection.IsActive(19)) Reporter.Value(BSStrings.LABEL_SCR_0000011A, mConnection.BottomWeldColumnWebSize.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();
            Reporter.TitleBegin(BSStrings.LABEL_SCR_000000AC);
            // Written with no gate, so this thickness always appears; the joint value goes through
            // Quantity.FromSample with a "0 mm" sample before unit conversion and formatting.
            Reporter.Value(BSStrings.LABEL_SCR_000000AD, Bentley.Structural.Units.Quantity.FromSample(mJoint.VerticalExtPlateThickness, Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(20)) Reporter.Value(BSStrings.LABEL_SCR_000000AA, mConnection.StiffenerVerticalWeld);
            if (mConnection.IsActive(21)) Reporter.Value(BSStrings.LABEL_SCR_000000AB, mConnection.StiffenerVerticalWeldSize.ToUnitSystem().ToSmartString());
            // Also unconditional: the flange weld type is taken from the joint, not the
            // connection, and shown via Description().
            Reporter.Value(BSStrings.LABEL_SCR_000000A6, mJoint.BeamFlangeWeldType.Description());
            // These three calls close the vertical stiffener subgroup, the unnamed group and the
            // section, leaving no title open when Run returns.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
