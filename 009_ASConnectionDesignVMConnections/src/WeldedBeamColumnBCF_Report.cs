/*
 * Writes the input summary of a fully welded beam-to-column connection into an
 * IDataReporterCallback as a fixed series of titled sections, each opened with TitleBegin and
 * closed by a matching TitleEnd. Each row and picture is conditional. Most are gated by the
 * connection's IsActive with indices rising from 2 to 57, and the rest by named *_Visible checks.
 * Values come mostly from the connection, but the stiffener descriptions and some panel-zone and
 * stiffener dimensions are read from the joint, while the connection still decides whether they
 * show. Display text depends on type: enums via LanguageReport.Description, booleans via
 * ToYesNoString, lengths via ToUnitSystem then ToSmartString, and strings as they are.
 */
using ASConnectionDesign.Connections;
using General.Core;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Framework;

namespace ASConnectionDesignVM.Connections
{
    public class WeldedBeamColumnBCF_Report : IConnectionDataReport
    {
        private readonly WeldedBeamColumnBCF mConnection;
        private readonly DWJoint mJoint;

        /// <summary>
        /// Keeps both arguments for Run. The joint is needed there because several stiffener rows
        /// read their values from it. Nothing is checked here.
        /// </summary>
        public WeldedBeamColumnBCF_Report(WeldedBeamColumnBCF Connection, DWJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// The call sequence is the report layout, so moving a TitleBegin or TitleEnd moves rows
        /// into another section. Nesting reaches three levels, and the TitleBegin and TitleEnd
        /// counts balance, so the nesting ends where it began.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // Opens with pictures, an empty titled section and the weld category, in the same
            // shape as the opening block of WeldGroup_Report.
            Reporter.TitleBegin(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000058);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000054);
            // The two picture checks are independent, so both, either or neither image may be
            // emitted.
            if (mConnection.ASFullyWeldedFlangesWebFull_Visible())
                Reporter.Bitmap(string.Empty, "ASFullyWeldedFlangesWebFull.bmp");
            if (mConnection.ASFullyWeldedFlangesWebPenetration_Visible())
                Reporter.Bitmap(string.Empty, "ASFullyWeldedFlangesWebPenetration.bmp");
            Reporter.TitleEnd();
            // Opened and closed with nothing between, so this section always appears empty.
            Reporter.TitleBegin(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000004D);
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000004E);
            // When IsActive is false the row is left out, not printed blank.
            if (mConnection.IsActive(2))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000022, ASConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.WeldCategory));
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // The second top section holds the opposite-connection flags and then three detail
            // groups for the beam, the left beam and the support.
            Reporter.TitleBegin(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000059);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_000000E3);
            if (mConnection.IsActive(3))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000005C, mConnection.HasOppositeConnection.ToYesNoString());
            if (mConnection.IsActive(4))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_000000ED, mConnection.CenteredBeamMembers.ToYesNoString());
            Reporter.TitleEnd();
            // Two ends close both the inner title and the empty-named level. The groups that
            // follow therefore sit beside that level under the same top section, not inside it.
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000000C);
            // Each of the three detail groups nests one more title, with the same label reused
            // each time, before its rows. Each group then closes with two ends.
            Reporter.TitleBegin(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000050);
            if (mConnection.IsActive(5))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000023, mConnection.BeamSection);
            if (mConnection.IsActive(6))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000024, mConnection.BeamPlateMaterial);
            // Angles are formatted with ToSmartString directly, with no ToUnitSystem conversion,
            // unlike the lengths below.
            if (mConnection.IsActive(7))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000026, mConnection.SlopeAngle.ToSmartString());
            // The eccentricity is a length, so it is converted to the current unit system before
            // formatting.
            if (mConnection.IsActive(8))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000027, mConnection.ConnEccHrz.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(9))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000167, ASConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.BeamFlangePosition));
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000114);
            Reporter.TitleBegin(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000050);
            if (mConnection.IsActive(10))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000076, mConnection.LeftBeamSection);
            if (mConnection.IsActive(11))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000033, mConnection.LeftBeamMaterial);
            if (mConnection.IsActive(12))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000025, mConnection.LeftBeamSkewAngle.ToSmartString());
            // This row uses the same label as the beam slope row, so the two can be told apart
            // only by their enclosing group.
            if (mConnection.IsActive(13))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000026, mConnection.LeftBeamSlopeAngle.ToSmartString());
            if (mConnection.IsActive(14))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_000000EF, ASConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.LeftBeamConnectorType));
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000005);
            Reporter.TitleBegin(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000050);
            if (mConnection.IsActive(15))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000002E, mConnection.SupportSection);
            if (mConnection.IsActive(16))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000002F, mConnection.SupportPlateMaterial);
            if (mConnection.IsActive(17))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000030, mConnection.ColumnEnd.ToYesNoString());
            // Whether the end distance shows depends only on its own IsActive index here, not on
            // the ColumnEnd flag printed just above.
            if (mConnection.IsActive(18))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_000000F1, mConnection.ColumnEndDistance.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(19))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000031, ASConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.ColumnFlangePosition));
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Three ends close the support group, its nested title and the second top section.
            Reporter.TitleEnd();
            // The weld section lists flange welds, then web welds. Each appears as a type (enum
            // description), a weld (string) and a size (converted length).
            Reporter.TitleBegin(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000212);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000055);
            if (mConnection.IsActive(20))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000020C, ASConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.BeamFlangeWeldType));
            if (mConnection.IsActive(21))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000020D, mConnection.FlangeWeld);
            if (mConnection.IsActive(22))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000020E, mConnection.BeamFlangeWeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(23))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000020F, ASConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.BeamWebWeldType));
            if (mConnection.IsActive(24))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000210, mConnection.WebShearWeld);
            if (mConnection.IsActive(25))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000211, mConnection.BeamWebWeldSize.ToUnitSystem().ToSmartString());
            // Three ends return to the outer level before the stiffener section.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // The stiffener section holds two sibling groups under one empty-named level:
            // transverse stiffeners first, then panel-zone stiffeners.
            Reporter.TitleBegin(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000115);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000112);
            if (mConnection.ASTransverseStiffeners_Visible())
                Reporter.Bitmap(string.Empty, "ASTransverseStiffeners.bmp");
            // The text comes from the joint, but the connection decides visibility. The label is
            // the same one used for the left beam section row.
            if (mConnection.TransStiffenerDescription_Visible())
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000076, mJoint.TransStiffenerDescription);
            if (mConnection.IsActive(26))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_000000FC, ASConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.TransverseStiffenersLocation));
            if (mConnection.IsActive(27))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_000000FD, mConnection.IsFullDepth.ToYesNoString());
            if (mConnection.IsActive(28))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_000000FE, mConnection.IsSloped.ToYesNoString());
            if (mConnection.IsActive(29))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_000000FF, mConnection.IsCapPlate.ToYesNoString());
            // Takes the joint's raw length and builds a Quantity from it with Quantity.FromSample,
            // passing a sample parsed from the fixed "0 mm" persistence string on every call. It
            // then converts and formats the result like the other lengths. Because this row is
            // gated by a visibility check rather than IsActive, it prints between the rows for
            // indices 29 and 30.
            if (mConnection.TransStiffenerLength_Visible())
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_000000BD, Quantity.FromSample(mJoint.TransStiffenerLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            // Ls, Bs, CcLength, CcWidth and Ts are each gated by their own index and formatted the
            // same way as other lengths.
            if (mConnection.IsActive(30))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000100, mConnection.Ls.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(31))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000101, mConnection.Bs.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(32))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000102, mConnection.CcLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(33))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000103, mConnection.CcWidth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(34))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000104, mConnection.Ts.ToUnitSystem().ToSmartString());
            // Material and weld reuse the labels from the left beam material and the weld group
            // weld rows, so only the enclosing title tells them apart.
            if (mConnection.IsActive(35))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000033, mConnection.StiffenersMaterial);
            if (mConnection.IsActive(36))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_000000C1, ASConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.StiffenersPlateType));
            if (mConnection.IsActive(37))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000008D, ASConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.StiffenerWeldType));
            if (mConnection.IsActive(38))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000004B, mConnection.StiffenersWeld);
            if (mConnection.IsActive(39))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000105, mConnection.StiffenersWeldSize.ToUnitSystem().ToSmartString());
            // A single end closes only the transverse-stiffener group and leaves the empty-named
            // level open. This makes the panel-zone group its sibling.
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000113);
            // The diagonal-stiffener and doubler pictures are independent, so both can appear
            // together.
            if (mConnection.ASDiagonalStiffener_Visible())
                Reporter.Bitmap(string.Empty, "ASDiagonalStiffener.bmp");
            if (mConnection.ASDoubler_Visible())
                Reporter.Bitmap(string.Empty, "ASDoubler.bmp");
            // Both descriptions come from the joint under the same label. If both visibility
            // checks are true, two rows with the same caption are printed.
            if (mConnection.PanelZoneStiffenerDescription_Visible())
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000076, mJoint.PanelZoneStiffenerDescription);
            if (mConnection.PanelZoneBSDiagonalStiffenerDescription_Visible())
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000076, mJoint.PanelZoneBSDiagonalStiffenerDescription);
            if (mConnection.IsActive(40))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000106, ASConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.WebPanelZoneStiffenersType));
            if (mConnection.IsActive(41))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_000000FC, ASConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.DoublerLocation));
            if (mConnection.IsActive(42))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000107, mConnection.WebStiffenerWidth.ToUnitSystem().ToSmartString());
            // Width and length follow the same FromSample pattern with the "0 mm" sample as the
            // transverse stiffener length, and are gated by visibility checks rather than
            // IsActive.
            if (mConnection.PanelZoneStiffenerWidth_Visible())
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000116, Quantity.FromSample(mJoint.PanelZoneStiffenerWidth, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            if (mConnection.PanelZoneStiffenerLength_Visible())
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_000000BD, Quantity.FromSample(mJoint.PanelZoneStiffenerLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(43))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000108, mConnection.WebStiffenerTp.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(44))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000102, mConnection.WebStiffenerCcLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(45))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000103, mConnection.WebStiffenerCcWidth.ToUnitSystem().ToSmartString());
            // The flush flag and the extension length have separate IsActive gates, so either can
            // show without the other.
            if (mConnection.IsActive(46))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000109, mConnection.DoublersFlush.ToYesNoString());
            if (mConnection.IsActive(47))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000010A, mConnection.DoublersExtensionLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(48))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000033, mConnection.WebStiffenerMaterial);
            if (mConnection.IsActive(49))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_000000C1, ASConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.WebStiffenerPlateType));
            if (mConnection.IsActive(50))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000013B, ASConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.WebStiffenerWeldType));
            if (mConnection.IsActive(51))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000004B, mConnection.WebStiffenerWeld);
            if (mConnection.IsActive(52))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000105, mConnection.WebStiffenerWeldSize.ToUnitSystem().ToSmartString());
            // This weld type row shares its label with the stiffener weld type row above, so the
            // two print the same caption.
            if (mConnection.IsActive(53))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000013B, ASConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.WebStiffenerWebWeldType));
            if (mConnection.IsActive(54))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000010C, mConnection.WebStiffenerWebWeld);
            if (mConnection.IsActive(55))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000010D, mConnection.WebStiffenerWebWeldSize.ToUnitSystem().ToSmartString());
            // The full-length flag and the weld length are gated separately, so the length may
            // show whether or not the flag does.
            if (mConnection.IsActive(56))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000010E, mConnection.WebShearStiffenerWeldedFullLength.ToYesNoString());
            if (mConnection.IsActive(57))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000010F, mConnection.WebStiffenerWeldLength.ToUnitSystem().ToSmartString());
            // Three ends close the panel-zone group, the empty-named level and the stiffener
            // section. The TitleBegin and TitleEnd counts then balance.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
