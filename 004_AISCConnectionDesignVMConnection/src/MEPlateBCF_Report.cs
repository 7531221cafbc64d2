/*
 * Writes a structured report of a moment end plate connection's input data to an
 * IDataReporterCallback. Run walks four top-level sections in a fixed order, opening nested titles
 * with TitleBegin and closing them with TitleEnd so every group is balanced. Inside the groups it
 * emits bitmaps and label/value rows. Most rows read the MEPlateBCF connection and are gated by
 * its IsActive index or by a *_Visible predicate. A few read raw numbers from the
 * MomentEndPlateJointObsolete joint and wrap them as quantities before formatting. The report
 * holds both objects and keeps no other state of its own.
 */
namespace AISCConnectionDesignVM.Connections
{
    using AISCConnectionDesign;
    using AISCConnectionDesign.Connections;
    using AISCConnectionDesign.LanguageStrings;
    using ConnectionDesignFramework.Framework;
    using ConnectionDesignFramework.Joint;
    using ConnectionDesignFramework.Reports;
    using General.Core;
    using Bentley.Structural.Units;

    /// <summary>
    /// MEPlate report.
    /// </summary>
    /// <seealso cref="ConnectionDesignFramework.Reports.IConnectionDataReport" />
    public class MEPlateBCF_Report : IConnectionDataReport
    {
        /// <summary>
        /// The m connection.
        /// </summary>
        private readonly MEPlateBCF mConnection;

        /// <summary>
        /// The m joint.
        /// </summary>
        private readonly MomentEndPlateJointObsolete mJoint;

        /// <summary>
        /// Initializes a new instance of the <see cref="MEPlateBCF_Report"/> class.
        /// </summary>
        /// <param name="Connection">The connection.</param>
        /// <param name="Joint">The joint.</param>
        public MEPlateBCF_Report(MEPlateBCF Connection, MomentEndPlateJointObsolete Joint)
        {
            // Both references are stored as given, with no null check. Run reads from them on
            // every call, so the output reflects whatever state the connection and joint hold at
            // the time Run is called, not a snapshot taken here.
            this.mConnection = Connection;
            // The joint supplies the values read from it in Run: plate width and length, Fy and
            // Fu, the five bolt distances, stiffener descriptions and sizes, and the alternative
            // flange weld sizes shown under *_Visible checks.
            this.mJoint = Joint;
        }

        /// <summary>
        /// Runs the specified reporter.
        /// </summary>
        /// <param name="Reporter">The reporter.</param>
        public void Run(IDataReporterCallback Reporter)
        {
            // This opens the first top-level section. The titles form a three-level tree: a
            // section title, an untitled second level opened with string.Empty, then named groups.
            // Each TitleBegin is matched by a TitleEnd before the next section starts. Removing or
            // reordering one of these calls shifts every later row into a different group.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000064);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000066);
            // Each picture check is an independent if, and no branch excludes another. The number
            // of pictures emitted therefore depends only on how many of these predicates return
            // true, which may be zero, one or several. Every picture gets an empty caption, so the
            // file name is the only thing that tells them apart.
            if (this.mConnection.cnxExtEPlateAISCFlush_Visible()) Reporter.Bitmap(string.Empty, "cnxExtEPlateAISCFlush.bmp");
            if (this.mConnection.cnxExtEPlateAISCOneWayTop_Visible()) Reporter.Bitmap(string.Empty, "cnxExtEPlateAISCOneWayTop.bmp");
            if (this.mConnection.cnxExtEPlateAISCOneWayBottom_Visible()) Reporter.Bitmap(string.Empty, "cnxExtEPlateAISCOneWayBottom.bmp");
            if (this.mConnection.cnxExtEPlateAISCBothWay_Visible()) Reporter.Bitmap(string.Empty, "cnxExtEPlateAISCBothWay.bmp");
            if (this.mConnection.cnxExtEPlateHSSDP_Visible()) Reporter.Bitmap(string.Empty, "cnxExtEPlateHSSDP.bmp");
            if (this.mConnection.cnxExtEPlateCol4_Visible()) Reporter.Bitmap(string.Empty, "cnxExtEPlateCol4.bmp");
            if (this.mConnection.cnxExtEPlateCol8_Visible()) Reporter.Bitmap(string.Empty, "cnxExtEPlateCol8.bmp");
            if (this.mConnection.cnxMEPTaperedAISCFlush_Visible()) Reporter.Bitmap(string.Empty, "cnxMEPTaperedAISCFlush.bmp");
            if (this.mConnection.cnxMEPTaperedAISCOneWayTop_Visible()) Reporter.Bitmap(string.Empty, "cnxMEPTaperedAISCOneWayTop.bmp");
            if (this.mConnection.cnxMEPTaperedAISCOneWayBottom_Visible()) Reporter.Bitmap(string.Empty, "cnxMEPTaperedAISCOneWayBottom.bmp");
            if (this.mConnection.cnxMEPTaperedAISCBothWay_Visible()) Reporter.Bitmap(string.Empty, "cnxMEPTaperedAISCBothWay.bmp");
            if (this.mConnection.cnxMEPHaunchedAISCFlush_Visible()) Reporter.Bitmap(string.Empty, "cnxMEPHaunchedAISCFlush.bmp");
            if (this.mConnection.cnxMEPHaunchedAISCOneWayTop_Visible()) Reporter.Bitmap(string.Empty, "cnxMEPHaunchedAISCOneWayTop.bmp");
            if (this.mConnection.cnxMEPHaunchedAISCOneWayBottom_Visible()) Reporter.Bitmap(string.Empty, "cnxMEPHaunchedAISCOneWayBottom.bmp");
            if (this.mConnection.cnxMEPHaunchedAISCBothWay_Visible()) Reporter.Bitmap(string.Empty, "cnxMEPHaunchedAISCBothWay.bmp");
            // These checks repeat the layouts above for the 4Col file names, and each is again an
            // independent if.
            if (this.mConnection.cnxExtEPlateAISCFlush4Col_Visible()) Reporter.Bitmap(string.Empty, "cnxExtEPlateAISCFlush4Col.bmp");
            if (this.mConnection.cnxExtEPlateAISCOneWayTop4Col_Visible()) Reporter.Bitmap(string.Empty, "cnxExtEPlateAISCOneWayTop4Col.bmp");
            if (this.mConnection.cnxExtEPlateAISCOneWayBottom4Col_Visible()) Reporter.Bitmap(string.Empty, "cnxExtEPlateAISCOneWayBottom4Col.bmp");
            if (this.mConnection.cnxExtEPlateAISCBothWay4Col_Visible()) Reporter.Bitmap(string.Empty, "cnxExtEPlateAISCBothWay4Col.bmp");
            if (this.mConnection.cnxExtEPlateCol4_4Col_Visible()) Reporter.Bitmap(string.Empty, "cnxExtEPlateCol4_4Col.bmp");
            if (this.mConnection.cnxExtEPlateCol8_4Col_Visible()) Reporter.Bitmap(string.Empty, "cnxExtEPlateCol8_4Col.bmp");
            if (this.mConnection.cnxMEPTaperedAISCFlush4Col_Visible()) Reporter.Bitmap(string.Empty, "cnxMEPTaperedAISCFlush4Col.bmp");
            if (this.mConnection.cnxMEPTaperedAISCOneWayTop4Col_Visible()) Reporter.Bitmap(string.Empty, "cnxMEPTaperedAISCOneWayTop4Col.bmp");
            if (this.mConnection.cnxMEPTaperedAISCOneWayBottom4Col_Visible()) Reporter.Bitmap(string.Empty, "cnxMEPTaperedAISCOneWayBottom4Col.bmp");
            if (this.mConnection.cnxMEPTaperedAISCBothWay4Col_Visible()) Reporter.Bitmap(string.Empty, "cnxMEPTaperedAISCBothWay4Col.bmp");
            if (this.mConnection.cnxMEPHaunchedAISCFlush4Col_Visible()) Reporter.Bitmap(string.Empty, "cnxMEPHaunchedAISCFlush4Col.bmp");
            if (this.mConnection.cnxMEPHaunchedAISCOneWayTop4Col_Visible()) Reporter.Bitmap(string.Empty, "cnxMEPHaunchedAISCOneWayTop4Col.bmp");
            if (this.mConnection.cnxMEPHaunchedAISCOneWayBottom4Col_Visible()) Reporter.Bitmap(string.Empty, "cnxMEPHaunchedAISCOneWayBottom4Col.bmp");
            if (this.mConnection.cnxMEPHaunchedAISCBothWay4Col_Visible()) Reporter.Bitmap(string.Empty, "cnxMEPHaunchedAISCBothWay4Col.bmp");
            // This closes the picture group. The three groups after it are each opened and closed
            // straight away, so they emit only their titles and no rows.
            Reporter.TitleEnd();
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000005C);
            Reporter.TitleEnd();
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000005D);
            Reporter.TitleEnd();
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000095);
            Reporter.TitleEnd();
            // These two calls close the untitled second level and then the first section, bringing
            // the nesting depth back to zero.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // This opens the second section, which covers the beam, the opposite beam and the
            // support. From here on most rows are gated by mConnection.IsActive with an integer
            // index. Across the whole method these indices run from 10 to 135 and increase by one
            // in report order, with each index used once.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000065);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_000000C9);
            // ToYesNoString turns the boolean into display text. When IsActive(10) is false the
            // row is skipped entirely rather than printed as a No.
            if (this.mConnection.IsActive(10)) Reporter.Value(AISCStrings.LABEL_SCR_000000A0, this.mConnection.HasOppositeConnection.ToYesNoString());
            if (this.mConnection.IsActive(11)) Reporter.Value(AISCStrings.LABEL_SCR_000000BB, this.mConnection.CenteredBeamMembers.ToYesNoString());
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000003);
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);
            // Enum-like values go through Description() for display text. Section and material
            // values, such as those in the next rows, are passed straight to Value.
            if (this.mConnection.IsActive(12)) Reporter.Value(AISCStrings.LABEL_SCR_000001C2, this.mConnection.BeamType.Description());
            // Indices 13 and 14 use the same label: 13 for the tapered section and 14 for the
            // plain section. Nothing here chooses between them, so both rows print if both indices
            // are active.
            if (this.mConnection.IsActive(13)) Reporter.Value(AISCStrings.LABEL_SCR_0000006D, this.mConnection.BeamSectionTapered);
            if (this.mConnection.IsActive(14)) Reporter.Value(AISCStrings.LABEL_SCR_0000006D, this.mConnection.BeamSection);
            if (this.mConnection.IsActive(15)) Reporter.Value(AISCStrings.LABEL_SCR_0000006E, this.mConnection.BeamPlateMaterial);
            // Lengths follow a single chain. ToUnitSystem converts the stored quantity for
            // display, then ToSmartString formats it as text.
            if (this.mConnection.IsActive(16)) Reporter.Value(AISCStrings.LABEL_SCR_000001C3, this.mConnection.BeamInitialDepth.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(17)) Reporter.Value(AISCStrings.LABEL_SCR_000001C4, this.mConnection.BeamFinalDepth.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(18)) Reporter.Value(AISCStrings.LABEL_SCR_000001C5, this.mConnection.BeamLength.ToUnitSystem().ToSmartString());
            // Angles skip ToUnitSystem. They are formatted directly by ToSmartString with
            // DataType.DOUBLE, unlike the length rows around them.
            if (this.mConnection.IsActive(19)) Reporter.Value(AISCStrings.LABEL_SCR_0000006F, this.mConnection.SkewAngle.ToSmartString(DataType.DOUBLE));
            if (this.mConnection.IsActive(20)) Reporter.Value(AISCStrings.LABEL_SCR_000000E8, this.mConnection.SlopeAngle.ToSmartString(DataType.DOUBLE));
            // A picture can appear inside a data group. This one is gated by its own visibility
            // predicate rather than by an index, so it does not take an IsActive number.
            if (this.mConnection.cnxEEPlateStiffener_Visible()) Reporter.Bitmap(string.Empty, "cnxEEPlateStiffener.bmp");
            if (this.mConnection.IsActive(21)) Reporter.Value(AISCStrings.LABEL_SCR_000001C0, this.mConnection.IncludeStiffener.ToYesNoString());
            if (this.mConnection.IsActive(22)) Reporter.Value(AISCStrings.LABEL_SCR_000001C1, this.mConnection.StiffenerThickness.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(23)) Reporter.Value(AISCStrings.LABEL_SCR_0000029E, this.mConnection.BeamFlangePosition.Description());
            Reporter.TitleEnd();
            // This opens the main haunch group. Index 25 uses a different initial-depth label from
            // the opposite haunch at index 40, and the haunch length labels also differ between 27
            // and 42. The final-depth rows at 26 and 41 share one label.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_000001DE);
            if (this.mConnection.IsActive(24)) Reporter.Value(AISCStrings.LABEL_SCR_00000028, this.mConnection.HaunchSection);
            if (this.mConnection.IsActive(25)) Reporter.Value(AISCStrings.LABEL_SCR_00000279, this.mConnection.HaunchInitialDepth.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(26)) Reporter.Value(AISCStrings.LABEL_SCR_000001C7, this.mConnection.HaunchFinalDepth.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(27)) Reporter.Value(AISCStrings.LABEL_SCR_0000027A, this.mConnection.HaunchLength.ToUnitSystem().ToSmartString());
            // The compression-at-haunch-flange flag is shown as Yes/No and has the same label as
            // index 43 in the opposite haunch group.
            if (this.mConnection.IsActive(28)) Reporter.Value(AISCStrings.LABEL_SCR_000002A4, this.mConnection.CompressionAtHaunchFlange.ToYesNoString());
            Reporter.TitleEnd();
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000117);
            if (this.mConnection.IsActive(29)) Reporter.Value(AISCStrings.LABEL_SCR_00000107, this.mConnection.GravityPlasticHingeShear.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // This opens the opposite-beam part. It repeats the beam layout of general data,
            // haunch and hinge groups, and adds a connector group. The properties carry the Left
            // prefix and the indices continue from 30.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000011A);
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);
            if (this.mConnection.IsActive(30)) Reporter.Value(AISCStrings.LABEL_SCR_000001C2, this.mConnection.LeftBeamType.Description());
            // Here the plain section (31) comes before the tapered section (32), the reverse of
            // the order at indices 13 and 14. The two rows again share one label.
            if (this.mConnection.IsActive(31)) Reporter.Value(AISCStrings.LABEL_SCR_0000006D, this.mConnection.LeftBeamSection);
            if (this.mConnection.IsActive(32)) Reporter.Value(AISCStrings.LABEL_SCR_0000006D, this.mConnection.LeftBeamSectionTapered);
            if (this.mConnection.IsActive(33)) Reporter.Value(AISCStrings.LABEL_SCR_0000006E, this.mConnection.LeftBeamMaterial);
            if (this.mConnection.IsActive(34)) Reporter.Value(AISCStrings.LABEL_SCR_000001C3, this.mConnection.LeftBeamInitialDepth.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(35)) Reporter.Value(AISCStrings.LABEL_SCR_000001C4, this.mConnection.LeftBeamFinalDepth.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(36)) Reporter.Value(AISCStrings.LABEL_SCR_000001C5, this.mConnection.LeftBeamLength.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(37)) Reporter.Value(AISCStrings.LABEL_SCR_0000006F, this.mConnection.LeftBeamSkewAngle.ToSmartString(DataType.DOUBLE));
            if (this.mConnection.IsActive(38)) Reporter.Value(AISCStrings.LABEL_SCR_000000E8, this.mConnection.LeftBeamSlopeAngle.ToSmartString(DataType.DOUBLE));
            Reporter.TitleEnd();
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_000001DE);
            if (this.mConnection.IsActive(39)) Reporter.Value(AISCStrings.LABEL_SCR_00000028, this.mConnection.LeftHaunchSection);
            if (this.mConnection.IsActive(40)) Reporter.Value(AISCStrings.LABEL_SCR_000001C6, this.mConnection.LeftHaunchInitialDepth.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(41)) Reporter.Value(AISCStrings.LABEL_SCR_000001C7, this.mConnection.LeftHaunchFinalDepth.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(42)) Reporter.Value(AISCStrings.LABEL_SCR_0000009E, this.mConnection.LeftHaunchLength.ToUnitSystem().ToSmartString());
            // This row sits in the left haunch group but reads OppositeCompressionAtHaunchFlange,
            // not a Left-prefixed property.
            if (this.mConnection.IsActive(43)) Reporter.Value(AISCStrings.LABEL_SCR_000002A4, this.mConnection.OppositeCompressionAtHaunchFlange.ToYesNoString());
            Reporter.TitleEnd();
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_000001F0);
            if (this.mConnection.IsActive(44)) Reporter.Value(AISCStrings.LABEL_SCR_00000108, this.mConnection.LeftBeamConnectorType.Description());
            if (this.mConnection.IsActive(45)) Reporter.Value(AISCStrings.LABEL_SCR_0000007B, this.mConnection.LeftConnectorThickness.ToUnitSystem().ToSmartString());
            // The weld size is formatted with ToString rather than the unit-conversion chain, so
            // it does not pass through ToUnitSystem.
            if (this.mConnection.IsActive(46)) Reporter.Value(AISCStrings.LABEL_SCR_00000109, this.mConnection.LeftConnectorWeldD.ToString());
            Reporter.TitleEnd();
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000117);
            // Index 47 reports the RBS flag, and indices 48 to 52 report the dimensions, hinge
            // distance and shear. Each row is gated separately, so a dimension row can print even
            // when the flag row does not; IsActive alone decides.
            if (this.mConnection.IsActive(47)) Reporter.Value(AISCStrings.LABEL_SCR_00000101, this.mConnection.LeftIsRBS.ToYesNoString());
            if (this.mConnection.IsActive(48)) Reporter.Value(AISCStrings.LABEL_SCR_00000102, this.mConnection.LeftRBSa.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(49)) Reporter.Value(AISCStrings.LABEL_SCR_00000103, this.mConnection.LeftRBSb.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(50)) Reporter.Value(AISCStrings.LABEL_SCR_00000104, this.mConnection.LeftRBSc.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(51)) Reporter.Value(AISCStrings.LABEL_SCR_00000105, this.mConnection.LeftHingeLocationDistance.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(52)) Reporter.Value(AISCStrings.LABEL_SCR_00000107, this.mConnection.LeftGravityPlasticHingeShear.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // This opens the support group. ColumnEnd is a boolean shown as Yes/No, while the
            // flange position is shown through Description.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000005);
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);
            if (this.mConnection.IsActive(53)) Reporter.Value(AISCStrings.LABEL_SCR_00000076, this.mConnection.SupportSection);
            if (this.mConnection.IsActive(54)) Reporter.Value(AISCStrings.LABEL_SCR_00000077, this.mConnection.SupportMaterial);
            if (this.mConnection.IsActive(55)) Reporter.Value(AISCStrings.LABEL_SCR_000001EA, this.mConnection.ColumnEnd.ToYesNoString());
            if (this.mConnection.IsActive(56)) Reporter.Value(AISCStrings.LABEL_SCR_0000029F, this.mConnection.SupportFlangePosition.Description());
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // This closes the second section, bringing the depth back to zero before the plate
            // section begins.
            Reporter.TitleEnd();
            // This opens the third section, covering the end plate, welds and bolt layout. It
            // mixes indexed connection rows with joint values that carry no index.
            Reporter.TitleBegin(AISCStrings.LABEL_JOA_0000000E);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000066);
            if (this.mConnection.IsActive(57)) Reporter.Value(AISCStrings.LABEL_SCR_000001C8, this.mConnection.BEPlateType.Description());
            if (this.mConnection.IsActive(58)) Reporter.Value(AISCStrings.LABEL_SCR_000001EB, this.mConnection.FourBoltsEndPlate.Description());
            // Plate width and length print unconditionally, with no IsActive or visibility check,
            // so they appear in every report. The joint holds them as raw numbers. FromSample
            // pairs each one with a sample quantity parsed from the inch persistence string, so it
            // can be converted and formatted like the connection's own quantities.
            Reporter.Value(AISCStrings.LABEL_SCR_00000291, Quantity.FromSample(this.mJoint.PlateWidth, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
            Reporter.Value(AISCStrings.LABEL_SCR_0000015D, Quantity.FromSample(this.mJoint.PlateLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
            // Thickness and material are indexed, so unlike width and length just above, they can
            // be left out of the report.
            if (this.mConnection.IsActive(59)) Reporter.Value(AISCStrings.LABEL_SCR_0000007B, this.mConnection.Tp.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(60)) Reporter.Value(AISCStrings.LABEL_SCR_000000A6, this.mConnection.EndplateMaterial);
            // Fy and Fu also print on every run and use the same FromSample pattern. The sample
            // string here is the stress one instead of the inch one, matching the kind of value
            // each joint field holds.
            Reporter.Value(AISCStrings.LABEL_SCR_00000068, Quantity.FromSample(this.mJoint.Fy, Quantity.ParsePersistenceString("0 kp in-2")).ToUnitSystem().ToSmartString());
            Reporter.Value(AISCStrings.LABEL_SCR_00000069, Quantity.FromSample(this.mJoint.Fu, Quantity.ParsePersistenceString("0 kp in-2")).ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(61)) Reporter.Value(AISCStrings.LABEL_SCR_0000008A, this.mConnection.EndPlateBoltsBoltHT.Description());
            if (this.mConnection.IsActive(62)) Reporter.Value(AISCStrings.LABEL_SCR_000000D1, this.mConnection.EndPlateBoltsBoltVertSlot.Description());
            if (this.mConnection.IsActive(63)) Reporter.Value(AISCStrings.LABEL_SCR_000001C9, this.mConnection.FlushExtensionDistance.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000098);
            if (this.mConnection.IsActive(64)) Reporter.Value(AISCStrings.LABEL_SCR_000001CA, this.mConnection.BeamTopFlangeWeldType.Description());
            // The flange weld itself is passed to Value as is, while the weld type beside it goes
            // through Description.
            if (this.mConnection.IsActive(65)) Reporter.Value(AISCStrings.LABEL_SCR_000001CB, this.mConnection.BeamTopFlangeWeld);
            // The top flange weld size can come from two sources under one label. The connection's
            // value prints when index 66 is active, and the joint's value prints when
            // BeamTopFlangeWeldD_Visible returns true. The two conditions are checked separately,
            // so one row appears for each condition that holds. The bottom flange and haunch
            // flange sizes below follow the same pattern.
            if (this.mConnection.IsActive(66)) Reporter.Value(AISCStrings.LABEL_SCR_000001CC, this.mConnection.BeamTopFlangeWeldD.ToString());
            if (this.mConnection.BeamTopFlangeWeldD_Visible()) Reporter.Value(AISCStrings.LABEL_SCR_000001CC, this.mJoint.BeamTopFlangeWeldD.ToString());
            if (this.mConnection.IsActive(67)) Reporter.Value(AISCStrings.LABEL_SCR_000001CD, this.mConnection.BeamBottomFlangeWeldType.Description());
            if (this.mConnection.IsActive(68)) Reporter.Value(AISCStrings.LABEL_SCR_000001CE, this.mConnection.BeamBottomFlangeWeld);
            if (this.mConnection.IsActive(69)) Reporter.Value(AISCStrings.LABEL_SCR_000001CF, this.mConnection.BeamBottomFlangeWeldD.ToString());
            if (this.mConnection.BeamBottomFlangeWeldD_Visible()) Reporter.Value(AISCStrings.LABEL_SCR_000001CF, this.mJoint.BeamBottomFlangeWeldD.ToString());
            if (this.mConnection.IsActive(70)) Reporter.Value(AISCStrings.LABEL_SCR_000001D0, this.mConnection.WebShearWeld);
            if (this.mConnection.IsActive(71)) Reporter.Value(AISCStrings.LABEL_SCR_000001D1, this.mConnection.WebShearWeldD.ToString());
            if (this.mConnection.IsActive(72)) Reporter.Value(AISCStrings.LABEL_SCR_000001D2, this.mConnection.HaunchFlangeWeldType.Description());
            if (this.mConnection.IsActive(73)) Reporter.Value(AISCStrings.LABEL_SCR_000001D3, this.mConnection.HaunchFlangeWeld);
            if (this.mConnection.IsActive(74)) Reporter.Value(AISCStrings.LABEL_SCR_000001D4, this.mConnection.HaunchFlangeWeldD.ToString());
            if (this.mConnection.HaunchFlangeWeldD_Visible()) Reporter.Value(AISCStrings.LABEL_SCR_000001D4, this.mJoint.HaunchFlangeWeldD.ToString());
            if (this.mConnection.IsActive(75)) Reporter.Value(AISCStrings.LABEL_SCR_000001D5, this.mConnection.HaunchToBeamWeld);
            if (this.mConnection.IsActive(76)) Reporter.Value(AISCStrings.LABEL_SCR_000001D6, this.mConnection.HaunchToBeamWeldD.ToString());
            Reporter.TitleEnd();
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000099);
            // The bolt layout pictures are independent checks placed ahead of the indexed bolt
            // rows in the same group.
            if (this.mConnection.FourBoltsH_Visible()) Reporter.Bitmap(string.Empty, "FourBoltsH.bmp");
            if (this.mConnection.EightBoltsH_Visible()) Reporter.Bitmap(string.Empty, "EightBoltsH.bmp");
            if (this.mConnection.IsActive(77)) Reporter.Value(AISCStrings.LABEL_SCR_0000007F, this.mConnection.Bolt);
            // BoltColumns is formatted with ToString, so it prints as a plain number rather than a
            // unit-converted quantity.
            if (this.mConnection.IsActive(78)) Reporter.Value(AISCStrings.LABEL_MAR_0000005C, this.mConnection.BoltColumns.ToString());
            if (this.mConnection.IsActive(79)) Reporter.Value(AISCStrings.LABEL_MAR_00000066, this.mConnection.SpaH2.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(80)) Reporter.Value(AISCStrings.LABEL_MAR_00000067, this.mConnection.SpaH.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(81)) Reporter.Value(AISCStrings.LABEL_SCR_0000027B, this.mConnection.SpaV.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(82)) Reporter.Value(AISCStrings.LABEL_SCR_00000084, this.mConnection.Lev.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(83)) Reporter.Value(AISCStrings.LABEL_SCR_00000085, this.mConnection.Leh.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(84)) Reporter.Value(AISCStrings.LABEL_SCR_0000027C, this.mConnection.BoltsBeamFlangeDistanceInside.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(85)) Reporter.Value(AISCStrings.LABEL_SCR_0000027D, this.mConnection.BoltsBeamFlangeDistanceOutside.ToUnitSystem().ToSmartString());
            // The column plate hole type and slot values are reported through Description, like
            // the end plate values at indices 61 and 62.
            if (this.mConnection.IsActive(86)) Reporter.Value(AISCStrings.LABEL_SCR_00000091, this.mConnection.ColumnPlateBoltsBoltHT.Description());
            if (this.mConnection.IsActive(87)) Reporter.Value(AISCStrings.LABEL_SCR_00000092, this.mConnection.ColumnPlateBoltsBoltVertSlot.Description());
            if (this.mConnection.IsActive(88)) Reporter.Value(AISCStrings.LABEL_SCR_000000D8, this.mConnection.ColEndPlateTp.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(89)) Reporter.Value(AISCStrings.LABEL_SCR_000001EF, this.mConnection.ColumnWeld);
            // The distances to bolts 0 through 4 come from the joint and use the same inch-sample
            // conversion as the plate size. Each has its own visibility predicate, so the number
            // of rows printed depends only on how many of these five predicates hold.
            if (this.mConnection.DistanceToBoltH0_Visible()) Reporter.Value(AISCStrings.LABEL_SCR_000001F4, Quantity.FromSample(this.mJoint.DistanceToBoltH0, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
            if (this.mConnection.DistanceToBoltH1_Visible()) Reporter.Value(AISCStrings.LABEL_SCR_000001F5, Quantity.FromSample(this.mJoint.DistanceToBoltH1, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
            if (this.mConnection.DistanceToBoltH2_Visible()) Reporter.Value(AISCStrings.LABEL_SCR_000001F6, Quantity.FromSample(this.mJoint.DistanceToBoltH2, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
            if (this.mConnection.DistanceToBoltH3_Visible()) Reporter.Value(AISCStrings.LABEL_SCR_000001F7, Quantity.FromSample(this.mJoint.DistanceToBoltH3, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
            if (this.mConnection.DistanceToBoltH4_Visible()) Reporter.Value(AISCStrings.LABEL_SCR_000001F8, Quantity.FromSample(this.mJoint.DistanceToBoltH4, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();
            // Each bolt-row group below calls TitleBegin and TitleEnd whether or not any row
            // inside it is active. The group title calls are therefore made even when no row is
            // reported.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_000001DF);
            if (this.mConnection.IsActive(90)) Reporter.Value(AISCStrings.LABEL_SCR_0000027E, this.mConnection.OuterTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_000001E0);
            // Indices 91 and 92 share a label. One reports InnerTopBoltRow and the other
            // InnerTopBoltRowFlushed, both through ToString. The inner bottom group (95, 96) and
            // the inner haunch group (100, 101) repeat this pair.
            if (this.mConnection.IsActive(91)) Reporter.Value(AISCStrings.LABEL_SCR_000001D8, this.mConnection.InnerTopBoltRow.ToString());
            if (this.mConnection.IsActive(92)) Reporter.Value(AISCStrings.LABEL_SCR_000001D8, this.mConnection.InnerTopBoltRowFlushed.ToString());
            if (this.mConnection.IsActive(93)) Reporter.Value(AISCStrings.LABEL_SCR_0000027F, this.mConnection.InnerTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(94)) Reporter.Value(AISCStrings.LABEL_SCR_00000280, this.mConnection.InnerTopBoltSpaV.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_000001E1);
            if (this.mConnection.IsActive(95)) Reporter.Value(AISCStrings.LABEL_SCR_000001D8, this.mConnection.InnerBottomBoltRow.ToString());
            if (this.mConnection.IsActive(96)) Reporter.Value(AISCStrings.LABEL_SCR_000001D8, this.mConnection.InnerBottomBoltRowFlushed.ToString());
            if (this.mConnection.IsActive(97)) Reporter.Value(AISCStrings.LABEL_SCR_00000281, this.mConnection.InnerBottomBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(98)) Reporter.Value(AISCStrings.LABEL_SCR_00000282, this.mConnection.InnerBottomBoltSpaV.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_000001E2);
            if (this.mConnection.IsActive(99)) Reporter.Value(AISCStrings.LABEL_SCR_00000283, this.mConnection.OuterBottomBeamFlangeDistance.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_000001E3);
            if (this.mConnection.IsActive(100)) Reporter.Value(AISCStrings.LABEL_SCR_000001D8, this.mConnection.InnerHaunchBoltRow.ToString());
            if (this.mConnection.IsActive(101)) Reporter.Value(AISCStrings.LABEL_SCR_000001D8, this.mConnection.InnerHaunchBoltRowFlushed.ToString());
            if (this.mConnection.IsActive(102)) Reporter.Value(AISCStrings.LABEL_SCR_00000284, this.mConnection.InnerHaunchBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(103)) Reporter.Value(AISCStrings.LABEL_SCR_00000285, this.mConnection.InnerHaunchBoltSpaV.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_000001E4);
            if (this.mConnection.IsActive(104)) Reporter.Value(AISCStrings.LABEL_SCR_00000286, this.mConnection.OuterHaunchBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();
            // These two calls close the untitled level and then the third section.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // This opens the fourth section, covering gusset plates, transverse stiffeners and
            // panel zone stiffeners. The two gusset groups have the same shape and the same
            // labels: inner top at indices 105 to 108 and inner bottom at 109 to 112.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_000000E5);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_000001E5);
            if (this.mConnection.IsActive(105)) Reporter.Value(AISCStrings.LABEL_SCR_000001DA, this.mConnection.IncludeInnerTopWebGussetPlate.ToYesNoString());
            if (this.mConnection.IsActive(106)) Reporter.Value(AISCStrings.LABEL_SCR_00000037, this.mConnection.InnerTopWebGussetPlateThickness.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(107)) Reporter.Value(AISCStrings.LABEL_SCR_000001DB, this.mConnection.InnerTopWebGussetPlatePosition.Description());
            if (this.mConnection.IsActive(108)) Reporter.Value(AISCStrings.LABEL_SCR_000001DC, this.mConnection.InnerTopWebGussetPlateDistance.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_000001E6);
            if (this.mConnection.IsActive(109)) Reporter.Value(AISCStrings.LABEL_SCR_000001DA, this.mConnection.IncludeInnerBottomWebGussetPlate.ToYesNoString());
            if (this.mConnection.IsActive(110)) Reporter.Value(AISCStrings.LABEL_SCR_00000037, this.mConnection.InnerBottomWebGussetPlateThickness.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(111)) Reporter.Value(AISCStrings.LABEL_SCR_000001DB, this.mConnection.InnerBottomWebGussetPlatePosition.Description());
            if (this.mConnection.IsActive(112)) Reporter.Value(AISCStrings.LABEL_SCR_000001DC, this.mConnection.InnerBottomWebGussetPlateDistance.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();
            Reporter.TitleBegin(AISCStrings.LABEL_JOA_00000009);
            if (this.mConnection.cnxTransverseStiffeners_Visible()) Reporter.Bitmap(string.Empty, "cnxTransverseStiffeners.bmp");
            // The stiffener description comes from the joint and is gated by a visibility
            // predicate, not an index. It uses the same label as the haunch section rows.
            if (this.mConnection.TransStiffenerDescription_Visible()) Reporter.Value(AISCStrings.LABEL_SCR_00000028, this.mJoint.TransStiffenerDescription);
            // The location is shown through Description. The doubler location at index 126 reuses
            // this label.
            if (this.mConnection.IsActive(113)) Reporter.Value(AISCStrings.LABEL_SCR_0000010A, this.mConnection.TransverseStiffenersLocation.Description());
            if (this.mConnection.IsActive(114)) Reporter.Value(AISCStrings.LABEL_SCR_0000010B, this.mConnection.IsFullDepth.ToYesNoString());
            if (this.mConnection.IsActive(115)) Reporter.Value(AISCStrings.LABEL_SCR_0000010C, this.mConnection.IsSloped.ToYesNoString());
            // The transverse stiffener length is a joint value converted through the inch sample.
            // It sits between the indexed flags and the indexed dimensions Ls and Bs, so its place
            // in the output is set by line order, not by any index.
            if (this.mConnection.TransStiffenerLength_Visible()) Reporter.Value(AISCStrings.LABEL_SCR_0000009E, Quantity.FromSample(this.mJoint.TransStiffenerLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(116)) Reporter.Value(AISCStrings.LABEL_SCR_0000010D, this.mConnection.Ls.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(117)) Reporter.Value(AISCStrings.LABEL_SCR_0000010E, this.mConnection.Bs.ToUnitSystem().ToSmartString());
            // The CcLength and CcWidth labels here are reused for the web stiffener values at
            // indices 130 and 131.
            if (this.mConnection.IsActive(118)) Reporter.Value(AISCStrings.LABEL_SCR_0000010F, this.mConnection.CcLength.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(119)) Reporter.Value(AISCStrings.LABEL_SCR_00000110, this.mConnection.CcWidth.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(120)) Reporter.Value(AISCStrings.LABEL_SCR_00000111, this.mConnection.Ts.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(121)) Reporter.Value(AISCStrings.LABEL_SCR_0000002D, this.mConnection.StiffenersMaterial);
            if (this.mConnection.IsActive(122)) Reporter.Value(AISCStrings.LABEL_SCR_00000041, this.mConnection.StiffenerWeldType.Description());
            if (this.mConnection.IsActive(123)) Reporter.Value(AISCStrings.LABEL_SCR_00000093, this.mConnection.StiffenersWeld);
            if (this.mConnection.IsActive(124)) Reporter.Value(AISCStrings.LABEL_SCR_00000109, this.mConnection.StiffenersWeldD.ToString());
            Reporter.TitleEnd();
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000119);
            if (this.mConnection.cnxDiagonalStiffener_Visible()) Reporter.Bitmap(string.Empty, "cnxDiagonalStiffener.bmp");
            if (this.mConnection.cnxDoubler_Visible()) Reporter.Bitmap(string.Empty, "cnxDoubler.bmp");
            // Both panel zone descriptions share one label and are checked independently. Either,
            // both or neither may print, depending only on their two predicates.
            if (this.mConnection.PanelZoneStiffenerDescription_Visible()) Reporter.Value(AISCStrings.LABEL_SCR_00000028, this.mJoint.PanelZoneStiffenerDescription);
            if (this.mConnection.PanelZoneDiagonalStiffenerDescription_Visible()) Reporter.Value(AISCStrings.LABEL_SCR_00000028, this.mJoint.PanelZoneDiagonalStiffenerDescription);
            // The stiffener type and doubler location are shown through Description, and the
            // doublers-flush flag is shown as Yes/No.
            if (this.mConnection.IsActive(125)) Reporter.Value(AISCStrings.LABEL_SCR_00000112, this.mConnection.WebPanelZoneStiffenersType.Description());
            if (this.mConnection.IsActive(126)) Reporter.Value(AISCStrings.LABEL_SCR_0000010A, this.mConnection.DoublerLocation.Description());
            if (this.mConnection.IsActive(127)) Reporter.Value(AISCStrings.LABEL_SCR_00000113, this.mConnection.DoublersFlush.ToYesNoString());
            if (this.mConnection.IsActive(128)) Reporter.Value(AISCStrings.LABEL_SCR_00000114, this.mConnection.WebStiffenerWidth.ToUnitSystem().ToSmartString());
            // The panel zone stiffener width and length come from the joint through the
            // inch-sample conversion. Each has its own visibility predicate, and they print
            // between the rows for index 128 and index 129.
            if (this.mConnection.PanelZoneStiffenerWidth_Visible()) Reporter.Value(AISCStrings.LABEL_SCR_0000003F, Quantity.FromSample(this.mJoint.PanelZoneStiffenerWidth, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
            if (this.mConnection.PanelZoneStiffenerLength_Visible()) Reporter.Value(AISCStrings.LABEL_SCR_0000009E, Quantity.FromSample(this.mJoint.PanelZoneStiffenerLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(129)) Reporter.Value(AISCStrings.LABEL_SCR_00000115, this.mConnection.WebStiffenerTp.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(130)) Reporter.Value(AISCStrings.LABEL_SCR_0000010F, this.mConnection.WebStiffenerCcLength.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(131)) Reporter.Value(AISCStrings.LABEL_SCR_00000110, this.mConnection.WebStiffenerCcWidth.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(132)) Reporter.Value(AISCStrings.LABEL_SCR_0000002D, this.mConnection.WebStiffenerMaterial);
            if (this.mConnection.IsActive(133)) Reporter.Value(AISCStrings.LABEL_SCR_00000116, this.mConnection.WebStiffenerWeldType.Description());
            if (this.mConnection.IsActive(134)) Reporter.Value(AISCStrings.LABEL_SCR_00000093, this.mConnection.WebStiffenerWeld);
            if (this.mConnection.IsActive(135)) Reporter.Value(AISCStrings.LABEL_SCR_00000109, this.mConnection.WebStiffenerWeldD.ToString());
            // The last three calls close the panel zone group, the untitled level and the fourth
            // section. Every TitleBegin in Run is then matched, leaving the reporter at the same
            // depth as when Run began.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
