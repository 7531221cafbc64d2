/*
 * Writes the input summary of a FlangePlateBCF connection to an IDataReporterCallback as one
 * titled section of captioned values, with no sketches. Run tests IsActive for each variable ID
 * from 2 to 88 and, when a test passes, formats the matching field and passes it to
 * Reporter.Value. The constructor stores the joint alongside the connection. Each value is read at
 * call time, so the report reflects the connection as it stands when Run is called. The single
 * TitleBegin must stay paired with the TitleEnd at the end.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;
using NZSConnectionDesign.Connections;
using NZSConnectionDesign.LanguageStrings;

namespace NZSConnectionDesignVM.Connections
{
    /// <summary>
    /// Writes the input summary of the FlangePlateBCF connection, as the part's other reports do: each input
    /// the connection reports as active, under the caption its own VariableName gives it, in the order
    /// of its variable IDs.
    /// </summary>
    public class FlangePlateBCF_Report : IConnectionDataReport
    {
        /// <summary>
        /// Answers IsActive and supplies up to 87 values, one for each ID from 2 to 88. It is held
        /// by reference, so later edits to it show up in the next Run.
        /// </summary>
        private readonly FlangePlateBCF mConnection;
        private readonly FlangePlateSimpleJoint mJoint;

        public FlangePlateBCF_Report(FlangePlateBCF Connection, FlangePlateSimpleJoint Joint)
        {
            // No null checks are made. A null connection throws at the first IsActive call in Run,
            // after the section title has already been opened.
            mConnection = Connection;
            mJoint = Joint;
        }

        public void Run(IDataReporterCallback Reporter)
        {
            // Only one section is opened here, with no nested sketch block, so every value below
            // is a direct child of this title and a single TitleEnd balances it.
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_0000003F);
            // IDs 2 to 9 read the connection-wide options. Each ID guards exactly the field on the
            // next line, and an inactive ID drops that line and nothing else. For example, with ID
            // 6 inactive, the total load at ID 7 follows the ID 5 answer directly.
            if (mConnection.IsActive(2))
                Reporter.Value(NZSStrings.LABEL_CAR_00000002, mConnection.EdgeType.ToString());
            if (mConnection.IsActive(3))
                Reporter.Value(NZSStrings.LABEL_CAR_00000004, mConnection.ThreadsIncludedInShearPlane.ToYesNoString());
            if (mConnection.IsActive(4))
                Reporter.Value(NZSStrings.LABEL_CAR_00000007, mConnection.WeldCategory.ToString());
            if (mConnection.IsActive(5))
                Reporter.Value(NZSStrings.LABEL_CAR_000000CC, mConnection.SeismicProvisions.ToYesNoString());
            if (mConnection.IsActive(6))
                Reporter.Value(NZSStrings.LABEL_CAR_000000CD, mConnection.CategoryOfMembers.ToString());
            // CalculatedTotalLoadOnBeam passes through ToUnitSystem before ToSmartString, the same
            // path the lengths take.
            if (mConnection.IsActive(7))
                Reporter.Value(NZSStrings.LABEL_CAR_000000CE, mConnection.CalculatedTotalLoadOnBeam.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(8))
                Reporter.Value(NZSStrings.LABEL_CAR_00000045, mConnection.HasOppositeConnection.ToYesNoString());
            if (mConnection.IsActive(9))
                Reporter.Value(NZSStrings.LABEL_CAR_000000CF, mConnection.CenteredBeamMembers.ToYesNoString());
            // The main beam, at IDs 10 to 13, uses LABEL_CAR_0000000A and 0000000B for section and
            // material. The left beam, at IDs 14 and 15, uses LABEL_CAR_0000005F and 0000001A, so
            // the two groups stay distinguishable by caption.
            if (mConnection.IsActive(10))
                Reporter.Value(NZSStrings.LABEL_CAR_0000000A, mConnection.BeamSection);
            if (mConnection.IsActive(11))
                Reporter.Value(NZSStrings.LABEL_CAR_0000000B, mConnection.BeamPlateMaterial);
            if (mConnection.IsActive(12))
                Reporter.Value(NZSStrings.LABEL_CAR_0000000F, mConnection.Setback.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(13))
                Reporter.Value(NZSStrings.LABEL_CAR_00000010, mConnection.BeamFlangePosition.ToString());
            if (mConnection.IsActive(14))
                Reporter.Value(NZSStrings.LABEL_CAR_0000005F, mConnection.LeftBeamSection);
            if (mConnection.IsActive(15))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.LeftBeamMaterial);
            if (mConnection.IsActive(16))
                Reporter.Value(NZSStrings.LABEL_CAR_000000D1, mConnection.LeftBeamConnectorType.ToString());
            if (mConnection.IsActive(17))
                Reporter.Value(NZSStrings.LABEL_CAR_00000101, mConnection.LeftConnectorThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(18))
                Reporter.Value(NZSStrings.LABEL_CAR_00000102, mConnection.LeftConnectorWeldSize.ToUnitSystem().ToSmartString());
            // The support fields take IDs 19 to 23. ColumnEnd comes after SupportFlangePosition
            // here, whereas EndPlateBCW_Report places it before.
            if (mConnection.IsActive(19))
                Reporter.Value(NZSStrings.LABEL_CAR_00000015, mConnection.SupportSection);
            if (mConnection.IsActive(20))
                Reporter.Value(NZSStrings.LABEL_CAR_00000016, mConnection.SupportPlateMaterial);
            if (mConnection.IsActive(21))
                Reporter.Value(NZSStrings.LABEL_CAR_00000018, mConnection.SupportFlangePosition.ToString());
            if (mConnection.IsActive(22))
                Reporter.Value(NZSStrings.LABEL_CAR_00000017, mConnection.ColumnEnd.ToYesNoString());
            if (mConnection.IsActive(23))
                Reporter.Value(NZSStrings.LABEL_CAR_000000D3, mConnection.ColumnEndDistance.ToUnitSystem().ToSmartString());
            // IDs 24 to 33 read the beam-side connection type, plate material and type, bolts and
            // bolt pattern. BoltsBeam, like the section and material fields, is passed without any
            // formatting call.
            if (mConnection.IsActive(24))
                Reporter.Value(NZSStrings.LABEL_CAR_00000103, mConnection.BeamConnectionType.ToString());
            if (mConnection.IsActive(25))
                Reporter.Value(NZSStrings.LABEL_CAR_00000104, mConnection.FlangePlateMaterial);
            if (mConnection.IsActive(26))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.PlateType.ToString());
            if (mConnection.IsActive(27))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.BoltsBeam);
            if (mConnection.IsActive(28))
                Reporter.Value(NZSStrings.LABEL_CAR_00000105, mConnection.FlangePlateDistToBeamEdge.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(29))
                Reporter.Value(NZSStrings.LABEL_CAR_00000028, mConnection.BeamHoleType.ToString());
            if (mConnection.IsActive(30))
                Reporter.Value(NZSStrings.LABEL_CAR_00000029, mConnection.BeamVertSlot.ToString());
            if (mConnection.IsActive(31))
                Reporter.Value(NZSStrings.LABEL_CAR_00000106, mConnection.FlangePlateBeamNrow.ToString());
            if (mConnection.IsActive(32))
                Reporter.Value(NZSStrings.LABEL_CAR_00000107, mConnection.FlangePlateBeamSpaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(33))
                Reporter.Value(NZSStrings.LABEL_CAR_00000108, mConnection.FlangePlateBeamSpaV.ToUnitSystem().ToSmartString());
            // Top plate fields run from ID 34 to 45 and bottom plate fields from 46 to 56. The top
            // group has an extra WeldsBeamArrangeF line at 42, so the offset between matching
            // lines changes. TopFlangePlateLength at 34 and BottomFlangePlateLength at 46 differ
            // by 12, as do the welds at 41 and 53, but TopFlangePlateBeamWeldSize at 43 and
            // BottomFlangePlateBeamWeldSize at 54 differ by 11.
            if (mConnection.IsActive(34))
                Reporter.Value(NZSStrings.LABEL_CAR_00000109, mConnection.TopFlangePlateLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(35))
                Reporter.Value(NZSStrings.LABEL_CAR_0000010A, mConnection.TopFlangePlateWidth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(36))
                Reporter.Value(NZSStrings.LABEL_CAR_00000068, mConnection.TopFlangePlateThickness.ToUnitSystem().ToSmartString());
            // LABEL_CAR_0000010B, 0000010C, 000000FA and 000000FB caption both this top group and
            // the bottom group at IDs 49 to 52. Only their position after the distinct length,
            // width and thickness captions tells the two apart.
            if (mConnection.IsActive(37))
                Reporter.Value(NZSStrings.LABEL_CAR_0000010B, mConnection.TopFlangePlateBeamLeV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(38))
                Reporter.Value(NZSStrings.LABEL_CAR_0000010C, mConnection.TopFlangePlateBeamLeH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(39))
                Reporter.Value(NZSStrings.LABEL_CAR_000000FA, mConnection.TopFlangePlateBeamHoleType.ToString());
            if (mConnection.IsActive(40))
                Reporter.Value(NZSStrings.LABEL_CAR_000000FB, mConnection.TopFlangePlateBeamVertSlot.ToString());
            if (mConnection.IsActive(41))
                Reporter.Value(NZSStrings.LABEL_CAR_0000010D, mConnection.TopFlangePlateWeld);
            if (mConnection.IsActive(42))
                Reporter.Value(NZSStrings.LABEL_CAR_0000010E, mConnection.WeldsBeamArrangeF.ToString());
            if (mConnection.IsActive(43))
                Reporter.Value(NZSStrings.LABEL_CAR_0000010F, mConnection.TopFlangePlateBeamWeldSize.ToUnitSystem().ToSmartString());
            // LABEL_CAR_00000110 captions TopFlangePlateWeldType, BottomFlangePlateWeldType at ID
            // 55 and WebStiffenerWebWeldType at ID 84 alike.
            if (mConnection.IsActive(44))
                Reporter.Value(NZSStrings.LABEL_CAR_00000110, mConnection.TopFlangePlateWeldType.ToString());
            if (mConnection.IsActive(45))
                Reporter.Value(NZSStrings.LABEL_CAR_00000111, mConnection.TopFlangePlateSupportWeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(46))
                Reporter.Value(NZSStrings.LABEL_CAR_00000112, mConnection.BottomFlangePlateLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(47))
                Reporter.Value(NZSStrings.LABEL_CAR_00000113, mConnection.BottomFlangePlateWidth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(48))
                Reporter.Value(NZSStrings.LABEL_CAR_00000114, mConnection.BottomFlangePlateThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(49))
                Reporter.Value(NZSStrings.LABEL_CAR_0000010B, mConnection.BottomFlangePlateBeamLeV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(50))
                Reporter.Value(NZSStrings.LABEL_CAR_0000010C, mConnection.BottomFlangePlateBeamLeH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(51))
                Reporter.Value(NZSStrings.LABEL_CAR_000000FA, mConnection.BottomFlangePlateBeamHoleType.ToString());
            if (mConnection.IsActive(52))
                Reporter.Value(NZSStrings.LABEL_CAR_000000FB, mConnection.BottomFlangePlateBeamVertSlot.ToString());
            if (mConnection.IsActive(53))
                Reporter.Value(NZSStrings.LABEL_CAR_0000010D, mConnection.BottomFlangePlateWeld);
            if (mConnection.IsActive(54))
                Reporter.Value(NZSStrings.LABEL_CAR_0000010F, mConnection.BottomFlangePlateBeamWeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(55))
                Reporter.Value(NZSStrings.LABEL_CAR_00000110, mConnection.BottomFlangePlateWeldType.ToString());
            if (mConnection.IsActive(56))
                Reporter.Value(NZSStrings.LABEL_CAR_00000111, mConnection.BottomFlangePlateSupportWeldSize.ToUnitSystem().ToSmartString());
            // IDs 57 to 70 read the transverse stiffener fields: location, three yes/no flags, the
            // dimensions Ls, Bs, CcLength, CcWidth and Ts, then material, plate type, weld type,
            // weld and weld size.
            if (mConnection.IsActive(57))
                Reporter.Value(NZSStrings.LABEL_CAR_000000D8, mConnection.TransverseStiffenersLocation.ToString());
            // IsFullDepth, IsSloped and IsCapPlate each have their own ID and are written
            // independently as yes/no answers from ToYesNoString.
            if (mConnection.IsActive(58))
                Reporter.Value(NZSStrings.LABEL_CAR_000000D9, mConnection.IsFullDepth.ToYesNoString());
            if (mConnection.IsActive(59))
                Reporter.Value(NZSStrings.LABEL_CAR_000000DA, mConnection.IsSloped.ToYesNoString());
            if (mConnection.IsActive(60))
                Reporter.Value(NZSStrings.LABEL_CAR_000000DB, mConnection.IsCapPlate.ToYesNoString());
            if (mConnection.IsActive(61))
                Reporter.Value(NZSStrings.LABEL_CAR_000000DC, mConnection.Ls.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(62))
                Reporter.Value(NZSStrings.LABEL_CAR_000000DD, mConnection.Bs.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(63))
                Reporter.Value(NZSStrings.LABEL_CAR_000000DE, mConnection.CcLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(64))
                Reporter.Value(NZSStrings.LABEL_CAR_000000DF, mConnection.CcWidth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(65))
                Reporter.Value(NZSStrings.LABEL_CAR_000000E0, mConnection.Ts.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(66))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.StiffenersMaterial);
            if (mConnection.IsActive(67))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.StiffenersPlateType.ToString());
            if (mConnection.IsActive(68))
                Reporter.Value(NZSStrings.LABEL_CAR_00000075, mConnection.StiffenerWeldType.ToString());
            if (mConnection.IsActive(69))
                Reporter.Value(NZSStrings.LABEL_CAR_00000032, mConnection.StiffenersWeld);
            if (mConnection.IsActive(70))
                Reporter.Value(NZSStrings.LABEL_CAR_000000E1, mConnection.StiffenersWeldSize.ToUnitSystem().ToSmartString());
            // IDs 71 to 88 read the web stiffener and doubler fields, which reuse several
            // stiffener captions. These are 000000D8 for DoublerLocation, 000000DE and 000000DF
            // for the Cc dimensions, and 0000001A, 000000A7, 00000032 and 000000E1 for material,
            // plate type, weld and weld size. A repeated caption therefore belongs to whichever
            // group its position puts it in.
            if (mConnection.IsActive(71))
                Reporter.Value(NZSStrings.LABEL_CAR_000000E2, mConnection.WebPanelZoneStiffenersType.ToString());
            if (mConnection.IsActive(72))
                Reporter.Value(NZSStrings.LABEL_CAR_000000D8, mConnection.DoublerLocation.ToString());
            if (mConnection.IsActive(73))
                Reporter.Value(NZSStrings.LABEL_CAR_000000E3, mConnection.WebStiffenerWidth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(74))
                Reporter.Value(NZSStrings.LABEL_CAR_000000E4, mConnection.WebStiffenerTp.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(75))
                Reporter.Value(NZSStrings.LABEL_CAR_000000DE, mConnection.WebStiffenerCcLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(76))
                Reporter.Value(NZSStrings.LABEL_CAR_000000DF, mConnection.WebStiffenerCcWidth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(77))
                Reporter.Value(NZSStrings.LABEL_CAR_000000E5, mConnection.DoublersFlush.ToYesNoString());
            // This line depends only on ID 78; the report writes the extension length whenever
            // that ID is active, whatever DoublersFlush at ID 77 says. Any link between the two
            // comes from IsActive.
            if (mConnection.IsActive(78))
                Reporter.Value(NZSStrings.LABEL_CAR_000000E6, mConnection.DoublersExtensionLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(79))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.WebStiffenerMaterial);
            if (mConnection.IsActive(80))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.WebStiffenerPlateType.ToString());
            if (mConnection.IsActive(81))
                Reporter.Value(NZSStrings.LABEL_CAR_000000E7, mConnection.WebStiffenerWeldType.ToString());
            if (mConnection.IsActive(82))
                Reporter.Value(NZSStrings.LABEL_CAR_00000032, mConnection.WebStiffenerWeld);
            if (mConnection.IsActive(83))
                Reporter.Value(NZSStrings.LABEL_CAR_000000E1, mConnection.WebStiffenerWeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(84))
                Reporter.Value(NZSStrings.LABEL_CAR_00000110, mConnection.WebStiffenerWebWeldType.ToString());
            if (mConnection.IsActive(85))
                Reporter.Value(NZSStrings.LABEL_CAR_000000E8, mConnection.WebStiffenerWebWeld);
            if (mConnection.IsActive(86))
                Reporter.Value(NZSStrings.LABEL_CAR_000000E9, mConnection.WebStiffenerWebWeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(87))
                Reporter.Value(NZSStrings.LABEL_CAR_000000EA, mConnection.WebShearStiffenerWeldedFullLength.ToYesNoString());
            // ID 88 is the last one checked. The IDs run contiguously from 2, and a connection
            // variable without its own IsActive line here never appears in the report.
            if (mConnection.IsActive(88))
                Reporter.Value(NZSStrings.LABEL_CAR_000000EB, mConnection.WebStiffenerWeldLength.ToUnitSystem().ToSmartString());
            // Closes the single section opened at the start of Run.
            Reporter.TitleEnd();
        }
    }
}
