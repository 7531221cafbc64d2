/*
 * Writes a nested report of a welded connection's settings through an IDataReporterCallback, in
 * four top-level sections: pictures, beam and support data, beam welds, and transverse and
 * panel-zone stiffeners. Run opens titled groups with TitleBegin, writes bitmaps and label/value
 * pairs inside them, and closes each group with a matching TitleEnd. Most values come from the
 * connection and are gated by its IsActive checks. Stiffener descriptions and lengths come from
 * the joint and are gated by the connection's *_Visible methods.
 */
using JalsaLia.LanguageStrings;
using ConnectionDesignFramework.Reports;
using General.Core;

namespace JalsaLiaVM.Connections
{
    /// <summary>
    /// Implements IConnectionDataReport for a FullyWeldedBSBCF connection by pairing it with its
    /// DWJoint; all reading happens inside Run.
    /// </summary>
    public class FullyWeldedBSBCF_Report : ConnectionDesignFramework.Reports.IConnectionDataReport
    {
        /// <summary>
        /// Source of most reported values and of every IsActive and *_Visible gate in Run; it is
        /// not null-checked, so a null here fails at the first member access in Run.
        /// </summary>
        private readonly JalsaLia.Connections.FullyWeldedBSBCF mConnection;
        /// <summary>
        /// Supplies only stiffener and panel-zone descriptions and lengths, read in the last
        /// section and each only after the matching *_Visible check on mConnection passes.
        /// </summary>
        private readonly ConnectionDesignFramework.Joint.DWJoint mJoint;

        /// <summary>
        /// Stores both references as given without validation, so any problem with them surfaces
        /// only when Run is called.
        /// </summary>
        public FullyWeldedBSBCF_Report(JalsaLia.Connections.FullyWeldedBSBCF Connection, ConnectionDesignFramework.Joint.DWJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// TitleBegin and TitleEnd calls must stay balanced: each top-level section is fully closed
        /// before the next begins, and adding or dropping one TitleEnd shifts every later value
        /// into the wrong group.
        /// </summary>
        public void Run(ConnectionDesignFramework.Reports.IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(BSStrings.LABEL_SCR_0000004B);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000042);
            // The HSS bitmap is optional, but the flange bitmap on the next line is written
            // unconditionally, so this group always holds at least one image.
            if (mConnection.cnxDWeldedFlangesFlangeHss_Visible()) Reporter.Bitmap(string.Empty, "cnxDWeldedFlangesFlangeHss.bmp");
            Reporter.Bitmap(string.Empty, "cnxFullyWeldedFlangesFlange.bmp");
            Reporter.TitleEnd();
            // This subgroup is opened and closed with nothing reported in between; the two
            // TitleEnd calls after it close the unnamed group and the section opened at the top.
            Reporter.TitleBegin(BSStrings.LABEL_SCR_0000003C);
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleBegin(BSStrings.LABEL_SCR_0000004C);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(BSStrings.LABEL_SCR_0000003F);
            // IsActive takes a fixed integer per value; the indices in this method run
            // consecutively from 2 to 48 in output order, each used once.
            if (mConnection.IsActive(2)) Reporter.Value(BSStrings.LABEL_SCR_00000079, mConnection.HasOppositeConnection.ToYesNoString());
            if (mConnection.IsActive(3)) Reporter.Value(BSStrings.LABEL_SCR_0000007D, mConnection.CenteredBeamMembers.ToYesNoString());
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // The beam, left-beam and support headings each nest a subgroup with the same label
            // constant, so those subgroups are told apart only by their parent heading.
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000002);
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000072);
            if (mConnection.IsActive(4)) Reporter.Value(BSStrings.LABEL_SCR_00000011, mConnection.BeamSection);
            if (mConnection.IsActive(5)) Reporter.Value(BSStrings.LABEL_SCR_00000012, mConnection.BeamPlateMaterial);
            // The three angle values in this method are formatted with ToSmartString directly,
            // while length values such as ConnEccHrz go through ToUnitSystem first.
            if (mConnection.IsActive(6)) Reporter.Value(BSStrings.LABEL_SCR_0000000F, mConnection.SlopeAngle.ToSmartString());
            if (mConnection.IsActive(7)) Reporter.Value(BSStrings.LABEL_SCR_00000112, mConnection.ConnEccHrz.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000097);
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000072);
            if (mConnection.IsActive(8)) Reporter.Value(BSStrings.LABEL_SCR_00000014, mConnection.LeftBeamSection);
            if (mConnection.IsActive(9)) Reporter.Value(BSStrings.LABEL_SCR_00000062, mConnection.LeftBeamMaterial);
            if (mConnection.IsActive(10)) Reporter.Value(BSStrings.LABEL_SCR_00000056, mConnection.LeftBeamSkewAngle.ToSmartString());
            // Shares its label constant with the beam's SlopeAngle above, so the two entries
            // differ only by the group they sit in.
            if (mConnection.IsActive(11)) Reporter.Value(BSStrings.LABEL_SCR_0000000F, mConnection.LeftBeamSlopeAngle.ToSmartString());
            if (mConnection.IsActive(12)) Reporter.Value(BSStrings.LABEL_SCR_0000007E, mConnection.LeftBeamConnectorType.Description());
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000009);
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000072);
            if (mConnection.IsActive(13)) Reporter.Value(BSStrings.LABEL_SCR_0000005D, mConnection.SupportSection);
            if (mConnection.IsActive(14)) Reporter.Value(BSStrings.LABEL_SCR_0000005E, mConnection.SupportPlateMaterial);
            if (mConnection.IsActive(15)) Reporter.Value(BSStrings.LABEL_SCR_0000005F, mConnection.IsColumnEnd.ToYesNoString());
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleBegin(BSStrings.LABEL_SCR_000000A9);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000043);
            // Weld types are shown via Description(), weld sizes through
            // ToUnitSystem().ToSmartString(), and FlangeWeld and WebShearWeld are passed as they
            // are.
            if (mConnection.IsActive(16)) Reporter.Value(BSStrings.LABEL_SCR_0000007F, mConnection.BeamFlangeWeldType.Description());
            if (mConnection.IsActive(17)) Reporter.Value(BSStrings.LABEL_SCR_00000080, mConnection.FlangeWeld);
            if (mConnection.IsActive(18)) Reporter.Value(BSStrings.LABEL_SCR_00000081, mConnection.BeamFlangeWeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(19)) Reporter.Value(BSStrings.LABEL_SCR_000000A7, mConnection.BeamWebWeldType.Description());
            if (mConnection.IsActive(20)) Reporter.Value(BSStrings.LABEL_SCR_00000022, mConnection.WebShearWeld);
            if (mConnection.IsActive(21)) Reporter.Value(BSStrings.LABEL_SCR_000000A8, mConnection.BeamWebWeldSize.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000099);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(BSStrings.LABEL_JOA_00000007);
            // Bitmaps and joint-sourced values in this group use *_Visible gates instead of
            // IsActive, so they are outside the numbered IsActive sequence.
            if (mConnection.cnxTransverseStiffeners_Visible()) Reporter.Bitmap(string.Empty, "cnxTransverseStiffeners.bmp");
            if (mConnection.TransStiffenerDescription_Visible()) Reporter.Value(BSStrings.LABEL_SCR_00000014, mJoint.TransStiffenerDescription);
            if (mConnection.IsActive(22)) Reporter.Value(BSStrings.LABEL_SCR_00000082, mConnection.TransverseStiffenersLocation.Description());
            if (mConnection.IsActive(23)) Reporter.Value(BSStrings.LABEL_SCR_00000083, mConnection.IsFullDepth.ToYesNoString());
            if (mConnection.IsActive(24)) Reporter.Value(BSStrings.LABEL_SCR_00000084, mConnection.IsSloped.ToYesNoString());
            if (mConnection.IsActive(25)) Reporter.Value(BSStrings.LABEL_SCR_00000085, mConnection.IsCapPlate.ToYesNoString());
            // mJoint.TransStiffenerLength is passed to Quantity.FromSample with a quantity parsed
            // from "0 mm" as the sample, and the result is converted with ToUnitSystem and
            // formatted like the connection's own lengths.
            if (mConnection.TransStiffenerLength_Visible()) Reporter.Value(BSStrings.LABEL_SCR_00000016, Bentley.Structural.Units.Quantity.FromSample(mJoint.TransStiffenerLength, Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(26)) Reporter.Value(BSStrings.LABEL_SCR_00000086, mConnection.Ls.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(27)) Reporter.Value(BSStrings.LABEL_SCR_00000087, mConnection.Bs.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(28)) Reporter.Value(BSStrings.LABEL_SCR_00000088, mConnection.CcLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(29)) Reporter.Value(BSStrings.LABEL_SCR_00000089, mConnection.CcWidth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(30)) Reporter.Value(BSStrings.LABEL_SCR_0000008A, mConnection.Ts.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(31)) Reporter.Value(BSStrings.LABEL_SCR_00000062, mConnection.StiffenersMaterial);
            if (mConnection.IsActive(32)) Reporter.Value(BSStrings.LABEL_SCR_0000008B, mConnection.StiffenerWeldType.Description());
            if (mConnection.IsActive(33)) Reporter.Value(BSStrings.LABEL_SCR_0000008C, mConnection.StiffenersWeld);
            if (mConnection.IsActive(34)) Reporter.Value(BSStrings.LABEL_SCR_0000008D, mConnection.StiffenersWeldSize.ToUnitSystem().ToSmartString());
            // Closes only the transverse-stiffener subgroup; the panel-zone subgroup below shares
            // the same unnamed parent, and the three TitleEnd calls at the end close that
            // subgroup, the parent and the section.
            Reporter.TitleEnd();
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000096);
            // Each of the three panel-zone bitmaps has its own gate, so zero, one or several
            // images may be written here.
            if (mConnection.cnxDiagonalStiffener_Visible()) Reporter.Bitmap(string.Empty, "cnxDiagonalStiffener.bmp");
            if (mConnection.cnxDoubler_Visible()) Reporter.Bitmap(string.Empty, "cnxDoubler.bmp");
            if (mConnection.cnxMorris_Visible()) Reporter.Bitmap(string.Empty, "cnxMorris.bmp");
            // Both panel-zone descriptions reuse the label constant used for the left-beam
            // section, so if both checks pass two entries with that label are written.
            if (mConnection.PanelZoneStiffenerDescription_Visible()) Reporter.Value(BSStrings.LABEL_SCR_00000014, mJoint.PanelZoneStiffenerDescription);
            if (mConnection.PanelZoneDiagonalStiffenerDescription_Visible()) Reporter.Value(BSStrings.LABEL_SCR_00000014, mJoint.PanelZoneDiagonalStiffenerDescription);
            if (mConnection.IsActive(35)) Reporter.Value(BSStrings.LABEL_SCR_0000008E, mConnection.WebPanelZoneStiffenersType.Description());
            if (mConnection.IsActive(36)) Reporter.Value(BSStrings.LABEL_SCR_0000008F, mConnection.MorrisStiffenerLocation.Description());
            if (mConnection.IsActive(37)) Reporter.Value(BSStrings.LABEL_SCR_00000082, mConnection.DoublerLocation.Description());
            if (mConnection.IsActive(38)) Reporter.Value(BSStrings.LABEL_SCR_00000090, mConnection.WebStiffenerWidth.ToUnitSystem().ToSmartString());
            // Joint width and length are converted the same way as the transverse stiffener
            // length: FromSample with the "0 mm" sample, then ToUnitSystem and ToSmartString.
            if (mConnection.PanelZoneStiffenerWidth_Visible()) Reporter.Value(BSStrings.LABEL_SCR_0000004F, Bentley.Structural.Units.Quantity.FromSample(mJoint.PanelZoneStiffenerWidth, Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            if (mConnection.PanelZoneStiffenerLength_Visible()) Reporter.Value(BSStrings.LABEL_SCR_00000016, Bentley.Structural.Units.Quantity.FromSample(mJoint.PanelZoneStiffenerLength, Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(39)) Reporter.Value(BSStrings.LABEL_SCR_00000091, mConnection.WebStiffenerTp.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(40)) Reporter.Value(BSStrings.LABEL_SCR_00000088, mConnection.WebStiffenerCcLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(41)) Reporter.Value(BSStrings.LABEL_SCR_00000089, mConnection.WebStiffenerCcWidth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(42)) Reporter.Value(BSStrings.LABEL_SCR_00000092, mConnection.DoublersFlush.ToYesNoString());
            if (mConnection.IsActive(43)) Reporter.Value(BSStrings.LABEL_SCR_00000093, mConnection.DoublersExtensionLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(44)) Reporter.Value(BSStrings.LABEL_SCR_00000094, mConnection.MorrisStiffenerHorizontalLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(45)) Reporter.Value(BSStrings.LABEL_SCR_00000062, mConnection.WebStiffenerMaterial);
            if (mConnection.IsActive(46)) Reporter.Value(BSStrings.LABEL_JOA_0000000C, mConnection.WebStiffenerWeldType.Description());
            if (mConnection.IsActive(47)) Reporter.Value(BSStrings.LABEL_SCR_0000008C, mConnection.WebStiffenerWeld);
            if (mConnection.IsActive(48)) Reporter.Value(BSStrings.LABEL_SCR_0000008D, mConnection.WebStiffenerWeldSize.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
