/*
 * Writes the inputs of a bolted end-plate connection to a reporter callback as a tree of titled
 * groups holding pictures and label–value rows. Run goes through five top-level sections in a
 * fixed order. The reporter builds the tree from the order of TitleBegin and TitleEnd calls alone,
 * so call order is the structure. Most rows come from the connection object and appear only when
 * its IsActive check or one of its _Visible predicates passes. A few plate, strength and stiffener
 * values come from the joint object instead. Each value becomes display text first: booleans as
 * yes/no strings, enumerations through LanguageReport.Description, lengths converted to the active
 * unit system.
 */
using ConnectionDesignFramework.Reports;

using ENConnectionDesign.Connections;

using General.Core;

using Bentley.Structural.Units;

using LanguageStrings = ENConnectionDesign.LanguageStrings;

namespace ENConnectionDesignVM.Connections
{
  /// <summary>
  /// Keeps only the two references passed to its constructor, so repeated Run calls make the same
  /// sequence of reporter calls as long as the two objects return the same values.
  /// </summary>
  public class BEPlateBCF_Report : IConnectionDataReport
  {
    /// <summary>
    /// Supplies nearly every reported value, and also the IsActive and _Visible checks that decide
    /// which rows and pictures appear.
    /// </summary>
    readonly BEPlateBCF mConnection;
    /// <summary>
    /// Supplies what the connection does not: plate width and length, Fy, Fu, the column edge
    /// distance, the transverse stiffener length and the four stiffener description strings.
    /// </summary>
    readonly ConnectionDesignFramework.Joint.BoltedEndPlateJoint mJoint;
    /// <summary>
    /// Stores both references without checks. A null connection makes Run throw at its first
    /// picture test. A null joint lets Run emit the first three sections and the start of the
    /// fourth, then throw at the plate width row.
    /// </summary>
    public BEPlateBCF_Report(BEPlateBCF Connection, ConnectionDesignFramework.Joint.BoltedEndPlateJoint Joint)
    {
      mConnection = Connection;
      mJoint = Joint;
    }

    /// <summary>
    /// Emits the whole report in one pass with no early exit. Every TitleBegin is matched by a
    /// TitleEnd, and the braces only group code visually. Moving or dropping a single Begin or End
    /// therefore shifts every later group to a different depth. Each top-level section opens an
    /// untitled group right after its own title.
    /// </summary>
    public void Run(IDataReporterCallback Reporter)
    {
      Reporter.TitleBegin(LanguageStrings.ENStrings.LABEL_SCR_00000094);
      {
        // The untitled group gives the subgroups below a common parent with no heading of its own;
        // it is closed by the second TitleEnd after the last subgroup.
        Reporter.TitleBegin(string.Empty);
        Reporter.TitleBegin(LanguageStrings.ENStrings.LABEL_SCR_00000097);
        // Each picture is tested on its own, so every one whose predicate is true is shown in this
        // order, and none is shown if all twelve are false. The last six file names repeat the
        // first six with a 4Col suffix.
        if (mConnection.EnExtEPlateFullDepth_Visible())
          Reporter.Bitmap(string.Empty, "EnExtEPlateFullDepth.bmp");
        if (mConnection.EnExtEPlateOneWayTop_Visible())
          Reporter.Bitmap(string.Empty, "EnExtEPlateOneWayTop.bmp");
        if (mConnection.EnExtEPlateBothWay_Visible())
          Reporter.Bitmap(string.Empty, "EnExtEPlateBothWay.bmp");
        if (mConnection.ENMEPHaunchedFullDepth_Visible())
          Reporter.Bitmap(string.Empty, "ENMEPHaunchedFullDepth.bmp");
        if (mConnection.ENMEPHaunchedOneWayTop_Visible())
          Reporter.Bitmap(string.Empty, "ENMEPHaunchedOneWayTop.bmp");
        if (mConnection.ENMEPHaunchedBothWay_Visible())
          Reporter.Bitmap(string.Empty, "ENMEPHaunchedBothWay.bmp");
        if (mConnection.EnExtEPlateFullDepth4Col_Visible())
          Reporter.Bitmap(string.Empty, "EnExtEPlateFullDepth4Col.bmp");
        if (mConnection.EnExtEPlateOneWayTop4Col_Visible())
          Reporter.Bitmap(string.Empty, "EnExtEPlateOneWayTop4Col.bmp");
        if (mConnection.EnExtEPlateBothWay4Col_Visible())
          Reporter.Bitmap(string.Empty, "EnExtEPlateBothWay4Col.bmp");
        if (mConnection.ENMEPHaunchedFullDepth4Col_Visible())
          Reporter.Bitmap(string.Empty, "ENMEPHaunchedFullDepth4Col.bmp");
        if (mConnection.ENMEPHaunchedOneWayTop4Col_Visible())
          Reporter.Bitmap(string.Empty, "ENMEPHaunchedOneWayTop4Col.bmp");
        if (mConnection.ENMEPHaunchedBothWay4Col_Visible())
          Reporter.Bitmap(string.Empty, "ENMEPHaunchedBothWay4Col.bmp");
        Reporter.TitleEnd();
        // This subgroup and the next are opened and closed with nothing between them, as are the
        // three in the next section, so the reporter receives them as headings only.
        Reporter.TitleBegin(LanguageStrings.ENStrings.LABEL_SCR_00000083);
        Reporter.TitleEnd();
        Reporter.TitleBegin(LanguageStrings.ENStrings.LABEL_SCR_00000084);
        Reporter.TitleEnd();
        // Closes the untitled group of the first section; the TitleEnd after the brace then closes
        // the section title itself.
        Reporter.TitleEnd();
      }
      Reporter.TitleEnd();
      // Second top-level section, built the same way: its own title, an untitled group, then three
      // titled subgroups.
      Reporter.TitleBegin(LanguageStrings.ENStrings.LABEL_SCR_00000095);
      {
        Reporter.TitleBegin(string.Empty);
        Reporter.TitleBegin(LanguageStrings.ENStrings.LABEL_SCR_00000087);
        Reporter.TitleEnd();
        Reporter.TitleBegin(LanguageStrings.ENStrings.LABEL_SCR_00000088);
        Reporter.TitleEnd();
        Reporter.TitleBegin(LanguageStrings.ENStrings.LABEL_SCR_00000089);
        Reporter.TitleEnd();
        Reporter.TitleEnd();
      }
      Reporter.TitleEnd();
      // Third top-level section, holding the beam, left beam and support inputs.
      Reporter.TitleBegin(LanguageStrings.ENStrings.LABEL_SCR_00000096);
      {
        Reporter.TitleBegin(string.Empty);
        Reporter.TitleBegin(LanguageStrings.ENStrings.LABEL_SCR_000000CC);
        // Each value row is gated by IsActive with its own integer. The integers start at 38 here
        // and rise by one per row, in output order, up to 152 at the end of the report.
        if (mConnection.IsActive(38))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000DA, BooleanExtension.ToYesNoString(mConnection.HasOppositeConnection));
        if (mConnection.IsActive(39))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000DB, BooleanExtension.ToYesNoString(mConnection.CenteredBeamMembers));
        Reporter.TitleEnd();
        // In this section the untitled group closes after its first subgroup. The beam, left beam
        // and support groups that follow therefore sit directly under the section title, not under
        // the untitled group.
        Reporter.TitleEnd();
        // The beam group holds a main subgroup followed by mini-haunch and haunch subgroups, each
        // opened and closed in turn before the beam group itself ends.
        Reporter.TitleBegin(LanguageStrings.ENStrings.LABEL_SCR_00000015);
        Reporter.TitleBegin(LanguageStrings.ENStrings.LABEL_SCR_00000087);
        if (mConnection.IsActive(40))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000DC, LanguageStrings.LanguageReport.Description(mConnection.BeamType));
        // Section and material names are strings from the connection and are passed to the
        // reporter as they stand, with no formatting.
        if (mConnection.IsActive(41))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_00000048, mConnection.BeamSection);
        if (mConnection.IsActive(42))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_00000049, mConnection.BeamPlateMaterial);
        // Angles are formatted with ToSmartString(DataType.Angle) and, unlike lengths, do not pass
        // through ToUnitSystem first.
        if (mConnection.IsActive(43))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000DD, mConnection.SkewAngle.ToSmartString(DataType.Angle));
        if (mConnection.IsActive(44))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000A1, mConnection.SlopeAngle.ToSmartString(DataType.Angle));
        if (mConnection.IsActive(45))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000A5, BooleanExtension.ToYesNoString(mConnection.IncludeMiniHaunch));
        if (mConnection.IsActive(46))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000001EB, LanguageStrings.LanguageReport.Description(mConnection.BeamFlangePosition));
        Reporter.TitleEnd();
        // The label keys for section, initial depth and length are reused in the mini-haunch and
        // haunch subgroups and again for the left beam. Only the enclosing group title tells these
        // rows apart in the output.
        Reporter.TitleBegin(LanguageStrings.ENStrings.LABEL_SCR_000000CD);
        if (mConnection.IsActive(47))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_00000048, mConnection.MiniHaunchSection);
        // Lengths go through ToUnitSystem before ToSmartString, so they are shown in the active
        // unit system.
        if (mConnection.IsActive(48))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000A6, mConnection.MiniHaunchInitialDepth.ToUnitSystem().ToSmartString());
        if (mConnection.IsActive(49))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000A7, mConnection.MiniHaunchLength.ToUnitSystem().ToSmartString());
        Reporter.TitleEnd();
        Reporter.TitleBegin(LanguageStrings.ENStrings.LABEL_SCR_000000CE);
        if (mConnection.IsActive(50))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_00000048, mConnection.HaunchSection);
        if (mConnection.IsActive(51))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000A6, mConnection.HaunchInitialDepth.ToUnitSystem().ToSmartString());
        if (mConnection.IsActive(52))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000A8, mConnection.HaunchFinalDepth.ToUnitSystem().ToSmartString());
        if (mConnection.IsActive(53))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000A7, mConnection.HaunchLength.ToUnitSystem().ToSmartString());
        Reporter.TitleEnd();
        Reporter.TitleEnd();
        // The left beam group mirrors the beam group row for row. The one difference is that its
        // last main row reports the connector type, where the beam group reports the flange
        // position.
        Reporter.TitleBegin(LanguageStrings.ENStrings.LABEL_SCR_000000FF);
        Reporter.TitleBegin(LanguageStrings.ENStrings.LABEL_SCR_00000087);
        if (mConnection.IsActive(54))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000DC, LanguageStrings.LanguageReport.Description(mConnection.LeftBeamType));
        if (mConnection.IsActive(55))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_00000048, mConnection.LeftBeamSection);
        if (mConnection.IsActive(56))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_00000049, mConnection.LeftBeamMaterial);
        if (mConnection.IsActive(57))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000DD, mConnection.LeftBeamSkewAngle.ToSmartString(DataType.Angle));
        if (mConnection.IsActive(58))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000A1, mConnection.LeftBeamSlopeAngle.ToSmartString(DataType.Angle));
        if (mConnection.IsActive(59))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000A5, BooleanExtension.ToYesNoString(mConnection.IncludeLeftMiniHaunch));
        if (mConnection.IsActive(60))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000DE, LanguageStrings.LanguageReport.Description(mConnection.LeftBeamConnectorType));
        Reporter.TitleEnd();
        Reporter.TitleBegin(LanguageStrings.ENStrings.LABEL_SCR_000000CD);
        if (mConnection.IsActive(61))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_00000048, mConnection.LeftMiniHaunchSection);
        if (mConnection.IsActive(62))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000A6, mConnection.LeftMiniHaunchInitialDepth.ToUnitSystem().ToSmartString());
        if (mConnection.IsActive(63))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000A7, mConnection.LeftMiniHaunchLength.ToUnitSystem().ToSmartString());
        Reporter.TitleEnd();
        Reporter.TitleBegin(LanguageStrings.ENStrings.LABEL_SCR_000000CE);
        if (mConnection.IsActive(64))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_00000048, mConnection.LeftHaunchSection);
        if (mConnection.IsActive(65))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000A6, mConnection.LeftHaunchInitialDepth.ToUnitSystem().ToSmartString());
        if (mConnection.IsActive(66))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000A8, mConnection.LeftHaunchFinalDepth.ToUnitSystem().ToSmartString());
        if (mConnection.IsActive(67))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000A7, mConnection.LeftHaunchLength.ToUnitSystem().ToSmartString());
        Reporter.TitleEnd();
        Reporter.TitleEnd();
        // The support group has a single titled subgroup, with the section, material, column end
        // flag and column flange position.
        Reporter.TitleBegin(LanguageStrings.ENStrings.LABEL_SCR_00000006);
        Reporter.TitleBegin(LanguageStrings.ENStrings.LABEL_SCR_00000087);
        if (mConnection.IsActive(68))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_00000048, mConnection.SupportSection);
        if (mConnection.IsActive(69))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_00000049, mConnection.SupportMaterial);
        if (mConnection.IsActive(70))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000DF, BooleanExtension.ToYesNoString(mConnection.ColumnEnd));
        if (mConnection.IsActive(71))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000001EE, LanguageStrings.LanguageReport.Description(mConnection.ColumnFlangePosition));
        Reporter.TitleEnd();
        Reporter.TitleEnd();
      }
      Reporter.TitleEnd();
      // Fourth top-level section: end plate, welds, bolts and six bolt-row groups, all inside one
      // untitled group.
      Reporter.TitleBegin(LanguageStrings.ENStrings.LABEL_SCR_00000100);
      {
        Reporter.TitleBegin(string.Empty);
        Reporter.TitleBegin(LanguageStrings.ENStrings.LABEL_SCR_00000097);
        if (mConnection.IsActive(72))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000A9, LanguageStrings.LanguageReport.Description(mConnection.BEPlateType));
        if (mConnection.IsActive(73))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000AB, mConnection.EndplateMaterial);
        if (mConnection.IsActive(74))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000AA, mConnection.Tp.ToUnitSystem().ToSmartString());
        // The joint holds bare numbers, so each is paired with a zero sample parsed from "0 mm" to
        // give it a unit. A plate width of 250 is thus read as 250 mm before ToUnitSystem converts
        // it for display. These four rows, and the edge distance row, have no IsActive or _Visible
        // check and always appear.
        Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_00000102, Quantity.FromSample(mJoint.PlateWidth, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
        Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_00000103, Quantity.FromSample(mJoint.PlateLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
        // Fy and Fu take their unit from a "0 kg mm-2" sample instead, so they are treated as
        // stresses rather than lengths before conversion.
        Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000D8, Quantity.FromSample(mJoint.Fy, Quantity.ParsePersistenceString("0 kg mm-2")).ToUnitSystem().ToSmartString());
        Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000D9, Quantity.FromSample(mJoint.Fu, Quantity.ParsePersistenceString("0 kg mm-2")).ToUnitSystem().ToSmartString());
        // The gated connection rows resume here at 75, after the four joint rows that took no
        // index.
        if (mConnection.IsActive(75))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000001EC, mConnection.FlushExtensionDistance.ToUnitSystem().ToSmartString());
        if (mConnection.IsActive(76))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000001ED, mConnection.BottomFlushExtensionDistance.ToUnitSystem().ToSmartString());
        Reporter.TitleEnd();
        // Each weld is reported in up to three rows: its type as a language description, its name
        // string as it stands, and its size as a converted length.
        Reporter.TitleBegin(LanguageStrings.ENStrings.LABEL_SCR_000000CF);
        if (mConnection.IsActive(77))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000001E3, LanguageStrings.LanguageReport.Description(mConnection.BeamTopFlangeWeldType));
        if (mConnection.IsActive(78))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000001E4, mConnection.BeamTopFlangeWeld);
        if (mConnection.IsActive(79))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000001E5, mConnection.BeamTopFlangeWeldSize.ToUnitSystem().ToSmartString());
        if (mConnection.IsActive(80))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000001E6, LanguageStrings.LanguageReport.Description(mConnection.BeamBottomFlangeWeldType));
        if (mConnection.IsActive(81))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000001E7, mConnection.BeamBottomFlangeWeld);
        if (mConnection.IsActive(82))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000001E8, mConnection.BeamBottomFlangeWeldSize.ToUnitSystem().ToSmartString());
        if (mConnection.IsActive(83))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000B3, mConnection.WebShearWeld);
        if (mConnection.IsActive(84))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000B4, mConnection.WebShearWeldSize.ToUnitSystem().ToSmartString());
        if (mConnection.IsActive(85))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000B5, LanguageStrings.LanguageReport.Description(mConnection.HaunchFlangeWeldType));
        if (mConnection.IsActive(86))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000B6, mConnection.HaunchFlangeWeld);
        if (mConnection.IsActive(87))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000B7, mConnection.HaunchFlangeWeldSize.ToUnitSystem().ToSmartString());
        if (mConnection.IsActive(88))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000B8, mConnection.HaunchToBeamWeld);
        if (mConnection.IsActive(89))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000B9, mConnection.HaunchToBeamWeldSize.ToUnitSystem().ToSmartString());
        Reporter.TitleEnd();
        // The bolts group mixes the bolt name, a column count, spacings and edge distances, then
        // the hole type and vertical slot choice for the column-plate and end-plate bolts.
        Reporter.TitleBegin(LanguageStrings.ENStrings.LABEL_SCR_000000D0);
        if (mConnection.IsActive(90))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000BA, mConnection.Bolt);
        // Column and row counts are integers written with plain ToString, with no unit formatting.
        if (mConnection.IsActive(91))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_MAR_00000005, mConnection.BoltColumns.ToString());
        if (mConnection.IsActive(92))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_MAR_00000010, mConnection.SpaH2.ToUnitSystem().ToSmartString());
        if (mConnection.IsActive(93))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000BD, mConnection.SpaH.ToUnitSystem().ToSmartString());
        if (mConnection.IsActive(94))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000BE, mConnection.Lev.ToUnitSystem().ToSmartString());
        // The column edge distance comes from the joint, takes its unit from a "0 mm" sample and
        // is always written, placed between the two gated edge distance rows.
        Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_00000104, Quantity.FromSample(mJoint.ColumnEdgeDistance, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
        if (mConnection.IsActive(95))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000BF, mConnection.Leh.ToUnitSystem().ToSmartString());
        if (mConnection.IsActive(96))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000E0, LanguageStrings.LanguageReport.Description(mConnection.ColumnPlateBoltsBoltHT));
        if (mConnection.IsActive(97))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000E1, LanguageStrings.LanguageReport.Description(mConnection.ColumnPlateBoltsBoltVertSlot));
        if (mConnection.IsActive(98))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000BB, LanguageStrings.LanguageReport.Description(mConnection.EndPlateBoltsBoltHT));
        if (mConnection.IsActive(99))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000BC, LanguageStrings.LanguageReport.Description(mConnection.EndPlateBoltsBoltVertSlot));
        Reporter.TitleEnd();
        // Each of the six bolt-row groups is opened and closed even when none of its IsActive
        // checks pass, so its title still reaches the reporter. Four of them hold up to three
        // rows; the two outer groups hold one.
        Reporter.TitleBegin(LanguageStrings.ENStrings.LABEL_SCR_000000D1);
        if (mConnection.IsActive(100))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000E2, mConnection.OuterTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
        Reporter.TitleEnd();
        Reporter.TitleBegin(LanguageStrings.ENStrings.LABEL_SCR_000000D2);
        if (mConnection.IsActive(101))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000C1, mConnection.InnerTopBoltRow.ToString());
        if (mConnection.IsActive(102))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000C2, mConnection.InnerTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
        if (mConnection.IsActive(103))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000C3, mConnection.InnerTopBoltSpaV.ToUnitSystem().ToSmartString());
        Reporter.TitleEnd();
        Reporter.TitleBegin(LanguageStrings.ENStrings.LABEL_SCR_000000D3);
        if (mConnection.IsActive(104))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000C4, mConnection.InnerBottomBoltRow.ToString());
        if (mConnection.IsActive(105))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000C5, mConnection.InnerBottomBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
        if (mConnection.IsActive(106))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000C6, mConnection.InnerBottomBoltSpaV.ToUnitSystem().ToSmartString());
        Reporter.TitleEnd();
        Reporter.TitleBegin(LanguageStrings.ENStrings.LABEL_SCR_000000D4);
        if (mConnection.IsActive(107))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000C7, mConnection.OuterBottomBeamFlangeDistance.ToUnitSystem().ToSmartString());
        Reporter.TitleEnd();
        Reporter.TitleBegin(LanguageStrings.ENStrings.LABEL_SCR_000000D5);
        if (mConnection.IsActive(108))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000C8, mConnection.InnerHaunchBoltRow.ToString());
        if (mConnection.IsActive(109))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000C9, mConnection.InnerHaunchBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
        if (mConnection.IsActive(110))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000CA, mConnection.InnerHaunchBoltSpaV.ToUnitSystem().ToSmartString());
        Reporter.TitleEnd();
        Reporter.TitleBegin(LanguageStrings.ENStrings.LABEL_SCR_000000D6);
        if (mConnection.IsActive(111))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000CB, mConnection.OuterHaunchBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
        Reporter.TitleEnd();
        Reporter.TitleEnd();
      }
      Reporter.TitleEnd();
      // Fifth top-level section: transverse, rib and panel-zone stiffeners, as three subgroups
      // inside one untitled group.
      Reporter.TitleBegin(LanguageStrings.ENStrings.LABEL_SCR_00000101);
      {
        Reporter.TitleBegin(string.Empty);
        Reporter.TitleBegin(LanguageStrings.ENStrings.LABEL_SCR_000000FC);
        // The transverse stiffener picture has its own visibility predicate, separate from the
        // checks on the rows below.
        if (mConnection.ENTransverseStiffeners_Visible())
          Reporter.Bitmap(string.Empty, "ENTransverseStiffeners.bmp");
        // The description text comes from the joint but is gated by the connection's predicate, so
        // it shows only when the connection says so, whatever the joint holds.
        if (mConnection.TransStiffenerDescription_Visible())
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_00000048, mJoint.TransStiffenerDescription);
        if (mConnection.IsActive(112))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000E3, LanguageStrings.LanguageReport.Description(mConnection.TransverseStiffenersLocation));
        if (mConnection.IsActive(113))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000E4, BooleanExtension.ToYesNoString(mConnection.IsFullDepth));
        if (mConnection.IsActive(114))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000E5, BooleanExtension.ToYesNoString(mConnection.IsSloped));
        if (mConnection.IsActive(115))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000E6, BooleanExtension.ToYesNoString(mConnection.IsCapPlate));
        // The only length in the stiffener groups taken from the joint. It uses the same "0 mm"
        // sample, is gated by a _Visible predicate instead of IsActive, and shares its label key
        // with the haunch length rows.
        if (mConnection.TransStiffenerLength_Visible())
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000A7, Quantity.FromSample(mJoint.TransStiffenerLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
        // Gated connection rows resume at 116 and run without a gap to 124 at the end of this
        // subgroup.
        if (mConnection.IsActive(116))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000E7, mConnection.Ls.ToUnitSystem().ToSmartString());
        if (mConnection.IsActive(117))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000E8, mConnection.Bs.ToUnitSystem().ToSmartString());
        if (mConnection.IsActive(118))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000E9, mConnection.CcLength.ToUnitSystem().ToSmartString());
        if (mConnection.IsActive(119))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000EA, mConnection.CcWidth.ToUnitSystem().ToSmartString());
        if (mConnection.IsActive(120))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000EB, mConnection.Ts.ToUnitSystem().ToSmartString());
        if (mConnection.IsActive(121))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_00000049, mConnection.StiffenersMaterial);
        if (mConnection.IsActive(122))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_0000005C, LanguageStrings.LanguageReport.Description(mConnection.StiffenerWeldType));
        if (mConnection.IsActive(123))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000EC, mConnection.StiffenersWeld);
        if (mConnection.IsActive(124))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000ED, mConnection.StiffenersWeldSize.ToUnitSystem().ToSmartString());
        Reporter.TitleEnd();
        Reporter.TitleBegin(LanguageStrings.ENStrings.LABEL_SCR_000000FD);
        // The rib description, like the transverse one, is joint data gated by a connection
        // predicate; rows 126 to 130 then report five location flags as yes/no strings.
        if (mConnection.RibStiffenerDescription_Visible())
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_00000048, mJoint.RibStiffenerDescription);
        if (mConnection.IsActive(125))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_00000049, mConnection.RibMaterial);
        if (mConnection.IsActive(126))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000EE, BooleanExtension.ToYesNoString(mConnection.RibStiffenerLocation1));
        if (mConnection.IsActive(127))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000EF, BooleanExtension.ToYesNoString(mConnection.RibStiffenerLocation2));
        if (mConnection.IsActive(128))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000F0, BooleanExtension.ToYesNoString(mConnection.RibStiffenerLocation3));
        if (mConnection.IsActive(129))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000F1, BooleanExtension.ToYesNoString(mConnection.RibStiffenerLocation4));
        if (mConnection.IsActive(130))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000F2, BooleanExtension.ToYesNoString(mConnection.RibStiffenerLocation5));
        if (mConnection.IsActive(131))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000E4, BooleanExtension.ToYesNoString(mConnection.IsRibStiffenersFullDepth));
        if (mConnection.IsActive(132))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000F3, mConnection.RibLength.ToUnitSystem().ToSmartString());
        if (mConnection.IsActive(133))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000F4, mConnection.RibWidth.ToUnitSystem().ToSmartString());
        if (mConnection.IsActive(134))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000F5, mConnection.RibCornerClips.ToUnitSystem().ToSmartString());
        if (mConnection.IsActive(135))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000F6, mConnection.RibTp.ToUnitSystem().ToSmartString());
        if (mConnection.IsActive(136))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_0000005C, LanguageStrings.LanguageReport.Description(mConnection.RibWeldType));
        if (mConnection.IsActive(137))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000EC, mConnection.RibWeld);
        if (mConnection.IsActive(138))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000ED, mConnection.RibWeldSize.ToUnitSystem().ToSmartString());
        Reporter.TitleEnd();
        Reporter.TitleBegin(LanguageStrings.ENStrings.LABEL_SCR_000000FE);
        // The three panel-zone pictures are tested independently, so any combination of them, or
        // none, can appear.
        if (mConnection.ENDiagonalStiffener_Visible())
          Reporter.Bitmap(string.Empty, "ENDiagonalStiffener.bmp");
        if (mConnection.ENDoubler_Visible())
          Reporter.Bitmap(string.Empty, "ENDoubler.bmp");
        if (mConnection.ENMorris_Visible())
          Reporter.Bitmap(string.Empty, "ENMorris.bmp");
        // Both panel-zone descriptions use the same label key and are tested separately, so both
        // rows can appear one after the other with the same label.
        if (mConnection.PanelZoneStiffenerDescription_Visible())
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_00000048, mJoint.PanelZoneStiffenerDescription);
        if (mConnection.PanelZoneBSDiagonalStiffenerDescription_Visible())
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_00000048, mJoint.PanelZoneBSDiagonalStiffenerDescription);
        // From here the panel-zone rows report the stiffener type and the Morris and doubler
        // locations, then the web stiffener sizes, doubler settings, material and weld, ending at
        // index 152.
        if (mConnection.IsActive(139))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000F7, LanguageStrings.LanguageReport.Description(mConnection.WebPanelZoneStiffenersType));
        if (mConnection.IsActive(140))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000F8, LanguageStrings.LanguageReport.Description(mConnection.MorrisStiffenerLocation));
        if (mConnection.IsActive(141))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000E3, LanguageStrings.LanguageReport.Description(mConnection.DoublerLocation));
        if (mConnection.IsActive(142))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000E8, mConnection.WebStiffenerWidth.ToUnitSystem().ToSmartString());
        if (mConnection.IsActive(143))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000EB, mConnection.WebStiffenerTp.ToUnitSystem().ToSmartString());
        if (mConnection.IsActive(144))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000E9, mConnection.WebStiffenerCcLength.ToUnitSystem().ToSmartString());
        if (mConnection.IsActive(145))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000EA, mConnection.WebStiffenerCcWidth.ToUnitSystem().ToSmartString());
        if (mConnection.IsActive(146))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000F9, BooleanExtension.ToYesNoString(mConnection.DoublersFlush));
        if (mConnection.IsActive(147))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000FA, mConnection.DoublersExtensionLength.ToUnitSystem().ToSmartString());
        if (mConnection.IsActive(148))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000FB, mConnection.MorrisStiffenerHorizontalLength.ToUnitSystem().ToSmartString());
        if (mConnection.IsActive(149))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_00000049, mConnection.WebStiffenerMaterial);
        if (mConnection.IsActive(150))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_JOA_00000001, LanguageStrings.LanguageReport.Description(mConnection.WebStiffenerWeldType));
        if (mConnection.IsActive(151))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000EC, mConnection.WebStiffenerWeld);
        if (mConnection.IsActive(152))
          Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000ED, mConnection.WebStiffenerWeldSize.ToUnitSystem().ToSmartString());
        Reporter.TitleEnd();
      }
      // Closes the untitled group, which in this section stays open across all three subgroups.
      // The brace above ends before it, so both closing calls sit outside the block.
      Reporter.TitleEnd();
      // Closes the fifth section title, returning the reporter to the depth it had before Run
      // started.
      Reporter.TitleEnd();
    }
  }
}
