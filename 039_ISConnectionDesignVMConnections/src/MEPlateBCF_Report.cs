/*
 * Builds the report for an MEPlateBCF connection by making a fixed sequence of calls on an
 * IDataReporterCallback. The constructor keeps the connection, which holds the inputs and every
 * display gate, and the BoltedEndPlateJoint, which supplies plate, strength and stiffener values.
 * Run reads both objects and sends nested titles, diagram bitmaps and label–value pairs to the
 * reporter. The order of the calls is the order of the report. Most entries are gated by a
 * numbered IsActive check, a few by _Visible predicates, and the joint's plate dimensions,
 * strengths and column edge distance are written with no gate. Nothing is cached, so each Run
 * shows the current state of both objects.
 */
using System;
using ISConnectionDesign.LanguageStrings;
using General.Core;
using ConnectionDesignFramework.Reports;
using ISConnectionDesign.Connections;
using static ISConnectionDesign.LanguageStrings.LanguageReport;
using Bentley.Structural.Units;

namespace ISConnectionDesignVM.Connections
{
    /// <summary>
    /// Turns connection and joint state into reporter calls. It holds nothing but the two
    /// references, so Run can be called any number of times and gives the same output for the same
    /// state.
    /// </summary>
    public class MEPlateBCF_Report : IConnectionDataReport
    {

        /// <summary>
        /// Read all through Run, both for the values shown and for every IsActive and _Visible gate
        /// that decides whether an entry or diagram is written.
        /// </summary>
        private readonly MEPlateBCF mConnection;
        /// <summary>
        /// Supplies the values that Run reads from the joint instead of from the inputs: plate
        /// width and length, Fy, Fu, column edge distance, and the stiffener descriptions and
        /// length. The numeric ones are wrapped with Quantity.FromSample before they are shown.
        /// </summary>
        private readonly ConnectionDesignFramework.Joint.BoltedEndPlateJoint mJoint;
        /// <summary>
        /// Stores both references without checks. A null connection fails at the first gate in Run.
        /// A null joint fails at the first joint read, which comes after the first three gated
        /// entries of the end-plate section.
        /// </summary>
        public MEPlateBCF_Report(MEPlateBCF Connection, ConnectionDesignFramework.Joint.BoltedEndPlateJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }
        /// <summary>
        /// Writes the whole report in one pass. Every TitleBegin has a matching TitleEnd, which
        /// gives four top-level sections, each nested three deep. Nesting depends only on position:
        /// moving a Value call across a TitleEnd moves it into another section, and one missing or
        /// extra TitleEnd shifts every section after it. The IsActive indices run upward from 9 to
        /// 104, each used exactly once, in the same order as the entries.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // First top-level section. The untitled second level gives it the same three-deep
            // nesting as the sections that follow.
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000006B);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000006D);
            // The twelve diagram checks are separate ifs, not an else chain. Every diagram whose
            // predicate is true is written, and if none holds, this subsection has no picture.
            // Each caption is empty and each file name is a literal, so a renamed image file has
            // to be renamed here as well.
            if (mConnection.ENExtEPlateFullDepth_Visible())
            {
                Reporter.Bitmap(string.Empty, "ENExtEPlateFullDepth.bmp");
            }

            if (mConnection.EnExtEPlateOneWayTop_Visible())
            {
                Reporter.Bitmap(string.Empty, "EnExtEPlateOneWayTop.bmp");
            }

            if (mConnection.ENExtEPlateBothWay_Visible())
            {
                Reporter.Bitmap(string.Empty, "ENExtEPlateBothWay.bmp");
            }

            if (mConnection.ENMEPHaunchedFullDepth_Visible())
            {
                Reporter.Bitmap(string.Empty, "ENMEPHaunchedFullDepth.bmp");
            }

            if (mConnection.ENMEPHaunchedOneWayTop_Visible())
            {
                Reporter.Bitmap(string.Empty, "ENMEPHaunchedOneWayTop.bmp");
            }

            if (mConnection.ENMEPHaunchedBothWay_Visible())
            {
                Reporter.Bitmap(string.Empty, "ENMEPHaunchedBothWay.bmp");
            }

            // These six checks repeat the first six diagram names with a 4Col suffix, in the same
            // order.
            if (mConnection.ENExtEPlateFullDepth4Col_Visible())
            {
                Reporter.Bitmap(string.Empty, "ENExtEPlateFullDepth4Col.bmp");
            }

            if (mConnection.EnExtEPlateOneWayTop4Col_Visible())
            {
                Reporter.Bitmap(string.Empty, "EnExtEPlateOneWayTop4Col.bmp");
            }

            if (mConnection.ENExtEPlateBothWay4Col_Visible())
            {
                Reporter.Bitmap(string.Empty, "ENExtEPlateBothWay4Col.bmp");
            }

            if (mConnection.ENMEPHaunchedFullDepth4Col_Visible())
            {
                Reporter.Bitmap(string.Empty, "ENMEPHaunchedFullDepth4Col.bmp");
            }

            if (mConnection.ENMEPHaunchedOneWayTop4Col_Visible())
            {
                Reporter.Bitmap(string.Empty, "ENMEPHaunchedOneWayTop4Col.bmp");
            }

            if (mConnection.ENMEPHaunchedBothWay4Col_Visible())
            {
                Reporter.Bitmap(string.Empty, "ENMEPHaunchedBothWay4Col.bmp");
            }

            // Closes the diagram subsection. The next title is opened and closed at once with no
            // entries between. Whether an empty title is shown depends on the reporter.
            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000005D);
            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000005E);
            // ToSmartString with DataType.Double formats a plain number without unit conversion,
            // unlike the ToUnitSystem chain used for dimensions.
            if (mConnection.IsActive(9))
            {
                Reporter.Value(ISStrings.LABEL_SER_00000078, mConnection.FrictionCoefficient.ToSmartString(DataType.Double));
            }

            Reporter.TitleEnd();
            // The first end closes the untitled level and the second closes the top-level title,
            // so the reporter is back at depth zero before the next section begins.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Second top-level section: general flags come first, then three level-two titles
            // whose entries read the beam, the left beam and the support properties.
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000006C);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000A5);
            if (mConnection.IsActive(10))
            {
                // Booleans are shown with ToYesNoString and enum values with Description(), not
                // with their default ToString.
                Reporter.Value(ISStrings.LABEL_SER_000000B3, mConnection.HasOppositeConnection.ToYesNoString());
            }

            if (mConnection.IsActive(11))
            {
                Reporter.Value(ISStrings.LABEL_SER_000000B4, mConnection.CenteredBeamMembers.ToYesNoString());
            }

            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // The beam part opens three subtitles in turn: LABEL_SER_000000CC, LABEL_SER_000000A6
            // and LABEL_SER_000000A7. The left-beam part below uses the same three subtitles and
            // mostly the same entry labels, so only the enclosing level-two title tells the two
            // apart in the report.
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000000F);
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000CC);
            if (mConnection.IsActive(12))
            {
                Reporter.Value(ISStrings.LABEL_SER_000000B5, mConnection.BeamType.Description());
            }

            if (mConnection.IsActive(13))
            {
                // Sections and materials are passed as they are, with no formatting call.
                Reporter.Value(ISStrings.LABEL_SER_00000021, mConnection.BeamSection);
            }

            if (mConnection.IsActive(14))
            {
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.BeamPlateMaterial);
            }

            if (mConnection.IsActive(15))
            {
                // Angles use the plain double formatter and do not go through ToUnitSystem.
                Reporter.Value(ISStrings.LABEL_SER_000000B7, mConnection.SkewAngle.ToSmartString(DataType.Double));
            }

            if (mConnection.IsActive(16))
            {
                Reporter.Value(ISStrings.LABEL_SER_00000079, mConnection.SlopeAngle.ToSmartString(DataType.Double));
            }

            if (mConnection.IsActive(17))
            {
                Reporter.Value(ISStrings.LABEL_SER_0000007D, mConnection.IncludeMiniHaunch.ToYesNoString());
            }

            if (mConnection.IsActive(18))
            {
                Reporter.Value(ISStrings.LABEL_SER_000000B6, mConnection.BeamFlangePosition.Description());
            }

            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000A6);
            if (mConnection.IsActive(19))
            {
                Reporter.Value(ISStrings.LABEL_SER_00000021, mConnection.MiniHaunchSection);
            }

            if (mConnection.IsActive(20))
            {
                // ToUnitSystem converts the dimension to the active unit system before
                // ToSmartString formats it, so the same stored value reads differently under
                // different unit settings.
                Reporter.Value(ISStrings.LABEL_SER_0000007E, mConnection.MiniHaunchInitialDepth.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(21))
            {
                Reporter.Value(ISStrings.LABEL_SER_0000007F, mConnection.MiniHaunchLength.ToUnitSystem().ToSmartString());
            }

            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000A7);
            if (mConnection.IsActive(22))
            {
                Reporter.Value(ISStrings.LABEL_SER_00000021, mConnection.HaunchSection);
            }

            if (mConnection.IsActive(23))
            {
                Reporter.Value(ISStrings.LABEL_SER_0000007E, mConnection.HaunchInitialDepth.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(24))
            {
                Reporter.Value(ISStrings.LABEL_SER_00000080, mConnection.HaunchFinalDepth.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(25))
            {
                Reporter.Value(ISStrings.LABEL_SER_0000007F, mConnection.HaunchLength.ToUnitSystem().ToSmartString());
            }

            Reporter.TitleEnd();
            // Closes the beam's level-two title. The left-beam title opens at the same depth.
            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000CF);
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000CC);
            if (mConnection.IsActive(26))
            {
                Reporter.Value(ISStrings.LABEL_SER_000000B5, mConnection.LeftBeamType.Description());
            }

            if (mConnection.IsActive(27))
            {
                Reporter.Value(ISStrings.LABEL_SER_00000021, mConnection.LeftBeamSection);
            }

            if (mConnection.IsActive(28))
            {
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.LeftBeamMaterial);
            }

            if (mConnection.IsActive(29))
            {
                Reporter.Value(ISStrings.LABEL_SER_000000B7, mConnection.LeftBeamSkewAngle.ToSmartString(DataType.Double));
            }

            if (mConnection.IsActive(30))
            {
                Reporter.Value(ISStrings.LABEL_SER_00000079, mConnection.LeftBeamSlopeAngle.ToSmartString(DataType.Double));
            }

            if (mConnection.IsActive(31))
            {
                Reporter.Value(ISStrings.LABEL_SER_0000007D, mConnection.IncludeLeftMiniHaunch.ToYesNoString());
            }

            if (mConnection.IsActive(32))
            {
                // Where the beam part ends with BeamFlangePosition, the left-beam part ends with
                // LeftBeamConnectorType under its own label, LABEL_SER_000000B8.
                Reporter.Value(ISStrings.LABEL_SER_000000B8, mConnection.LeftBeamConnectorType.Description());
            }

            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000A6);
            if (mConnection.IsActive(33))
            {
                Reporter.Value(ISStrings.LABEL_SER_00000021, mConnection.LeftMiniHaunchSection);
            }

            if (mConnection.IsActive(34))
            {
                Reporter.Value(ISStrings.LABEL_SER_0000007E, mConnection.LeftMiniHaunchInitialDepth.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(35))
            {
                Reporter.Value(ISStrings.LABEL_SER_0000007F, mConnection.LeftMiniHaunchLength.ToUnitSystem().ToSmartString());
            }

            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000A7);
            if (mConnection.IsActive(36))
            {
                Reporter.Value(ISStrings.LABEL_SER_00000021, mConnection.LeftHaunchSection);
            }

            if (mConnection.IsActive(37))
            {
                Reporter.Value(ISStrings.LABEL_SER_0000007E, mConnection.LeftHaunchInitialDepth.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(38))
            {
                Reporter.Value(ISStrings.LABEL_SER_00000080, mConnection.LeftHaunchFinalDepth.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(39))
            {
                Reporter.Value(ISStrings.LABEL_SER_0000007F, mConnection.LeftHaunchLength.ToUnitSystem().ToSmartString());
            }

            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // The support has a single properties subtitle, with four gated entries.
            Reporter.TitleBegin(ISStrings.LABEL_SER_00000005);
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000CC);
            if (mConnection.IsActive(40))
            {
                Reporter.Value(ISStrings.LABEL_SER_00000021, mConnection.SupportSection);
            }

            if (mConnection.IsActive(41))
            {
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.SupportMaterial);
            }

            if (mConnection.IsActive(42))
            {
                Reporter.Value(ISStrings.LABEL_SER_000000B9, mConnection.ColumnEnd.ToYesNoString());
            }

            if (mConnection.IsActive(43))
            {
                Reporter.Value(ISStrings.LABEL_SER_000000BA, mConnection.ColumnFlangePosition.Description());
            }

            // Three ends in a row: they close the support properties subtitle, the support title,
            // and the whole second top-level section.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Third top-level section: plate data, welds, bolts, and then six subsections of
            // bolt-row distances.
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000D0);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000006D);
            if (mConnection.IsActive(44))
            {
                Reporter.Value(ISStrings.LABEL_SER_00000081, mConnection.BEPlateType.Description());
            }

            if (mConnection.IsActive(45))
            {
                Reporter.Value(ISStrings.LABEL_SER_00000083, mConnection.EndplateMaterial);
            }

            if (mConnection.IsActive(46))
            {
                Reporter.Value(ISStrings.LABEL_SER_00000082, mConnection.Tp.ToUnitSystem().ToSmartString());
            }

            // These four entries come from the joint and are written on every Run with no gate.
            // Each joint value is paired with a zero-valued sample quantity parsed from a
            // persistence string, and that sample supplies the unit. Here the unit is millimetres,
            // so a plate width of 250 on the joint is read as 250 mm and then converted by
            // ToUnitSystem for display.
            Reporter.Value(ISStrings.LABEL_SER_000000D2, Quantity.FromSample(mJoint.PlateWidth, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            Reporter.Value(ISStrings.LABEL_SER_000000D3, Quantity.FromSample(mJoint.PlateLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            // The strength sample unit is kg mm-2, so Fy and Fu on the joint are taken to be in
            // that unit. A value held in any other unit would be shown wrongly after conversion.
            Reporter.Value(ISStrings.LABEL_SER_000000B1, Quantity.FromSample(mJoint.Fy, Quantity.ParsePersistenceString("0 kg mm-2")).ToUnitSystem().ToSmartString());
            Reporter.Value(ISStrings.LABEL_SER_000000B2, Quantity.FromSample(mJoint.Fu, Quantity.ParsePersistenceString("0 kg mm-2")).ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(47))
            {
                Reporter.Value(ISStrings.LABEL_SER_00000084, mConnection.FlushExtensionDistance.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(48))
            {
                Reporter.Value(ISStrings.LABEL_SER_00000085, mConnection.BottomFlushExtensionDistance.ToUnitSystem().ToSmartString());
            }

            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000A8);
            // Flange and haunch weld groups each write type, weld and size in that order. The web
            // shear weld and the haunch-to-beam weld have no type entry, so they take two indices
            // each instead of three.
            if (mConnection.IsActive(49))
            {
                Reporter.Value(ISStrings.LABEL_SER_00000086, mConnection.BeamTopFlangeWeldType.Description());
            }

            if (mConnection.IsActive(50))
            {
                Reporter.Value(ISStrings.LABEL_SER_00000087, mConnection.BeamTopFlangeWeld);
            }

            if (mConnection.IsActive(51))
            {
                Reporter.Value(ISStrings.LABEL_SER_00000088, mConnection.BeamTopFlangeWeldSize.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(52))
            {
                Reporter.Value(ISStrings.LABEL_SER_00000089, mConnection.BeamBottomFlangeWeldType.Description());
            }

            if (mConnection.IsActive(53))
            {
                Reporter.Value(ISStrings.LABEL_SER_0000008A, mConnection.BeamBottomFlangeWeld);
            }

            if (mConnection.IsActive(54))
            {
                Reporter.Value(ISStrings.LABEL_SER_0000008B, mConnection.BeamBottomFlangeWeldSize.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(55))
            {
                Reporter.Value(ISStrings.LABEL_SER_0000008C, mConnection.WebShearWeld);
            }

            if (mConnection.IsActive(56))
            {
                Reporter.Value(ISStrings.LABEL_SER_0000008D, mConnection.WebShearWeldSize.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(57))
            {
                Reporter.Value(ISStrings.LABEL_SER_0000008E, mConnection.HaunchFlangeWeldType.Description());
            }

            if (mConnection.IsActive(58))
            {
                Reporter.Value(ISStrings.LABEL_SER_0000008F, mConnection.HaunchFlangeWeld);
            }

            if (mConnection.IsActive(59))
            {
                Reporter.Value(ISStrings.LABEL_SER_00000090, mConnection.HaunchFlangeWeldSize.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(60))
            {
                Reporter.Value(ISStrings.LABEL_SER_00000091, mConnection.HaunchToBeamWeld);
            }

            if (mConnection.IsActive(61))
            {
                Reporter.Value(ISStrings.LABEL_SER_00000092, mConnection.HaunchToBeamWeldSize.ToUnitSystem().ToSmartString());
            }

            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000A9);
            if (mConnection.IsActive(62))
            {
                // The bolt is passed as it is. The column count below and the row counts in later
                // subsections are turned into text with ToString, not with a unit formatter.
                Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.Bolt);
            }

            if (mConnection.IsActive(63))
            {
                Reporter.Value(ISStrings.LABEL_MAR_00000001, mConnection.BoltColumns.ToString());
            }

            if (mConnection.IsActive(64))
            {
                Reporter.Value(ISStrings.LABEL_MAR_00000003, mConnection.SpaH2.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(65))
            {
                Reporter.Value(ISStrings.LABEL_SER_00000096, mConnection.SpaH.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(66))
            {
                Reporter.Value(ISStrings.LABEL_SER_00000097, mConnection.Lev.ToUnitSystem().ToSmartString());
            }

            // The column edge distance is read from the joint with the same millimetre sample as
            // the plate dimensions. It is always written, between the gated Lev and Leh entries.
            Reporter.Value(ISStrings.LABEL_SER_000000D4, Quantity.FromSample(mJoint.ColumnEdgeDistance, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(67))
            {
                Reporter.Value(ISStrings.LABEL_SER_00000098, mConnection.Leh.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(68))
            {
                Reporter.Value(ISStrings.LABEL_SER_000000BB, mConnection.ColumnPlateBoltsBoltHT.Description());
            }

            if (mConnection.IsActive(69))
            {
                Reporter.Value(ISStrings.LABEL_SER_000000BC, mConnection.ColumnPlateBoltsBoltVertSlot.Description());
            }

            if (mConnection.IsActive(70))
            {
                Reporter.Value(ISStrings.LABEL_SER_00000094, mConnection.EndPlateBoltsBoltHT.Description());
            }

            if (mConnection.IsActive(71))
            {
                Reporter.Value(ISStrings.LABEL_SER_00000095, mConnection.EndPlateBoltsBoltVertSlot.Description());
            }

            Reporter.TitleEnd();
            // Six bolt-row subsections follow. Each TitleBegin/TitleEnd pair is called even when
            // every entry inside it is inactive, so whether an empty title shows is up to the
            // reporter.
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000AA);
            if (mConnection.IsActive(72))
            {
                Reporter.Value(ISStrings.LABEL_SER_000000BD, mConnection.OuterTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            }

            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000AB);
            if (mConnection.IsActive(73))
            {
                Reporter.Value(ISStrings.LABEL_SER_0000009A, mConnection.InnerTopBoltRow.ToString());
            }

            if (mConnection.IsActive(74))
            {
                Reporter.Value(ISStrings.LABEL_SER_0000009B, mConnection.InnerTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(75))
            {
                Reporter.Value(ISStrings.LABEL_SER_0000009C, mConnection.InnerTopBoltSpaV.ToUnitSystem().ToSmartString());
            }

            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000AC);
            if (mConnection.IsActive(76))
            {
                Reporter.Value(ISStrings.LABEL_SER_0000009D, mConnection.InnerBottomBoltRow.ToString());
            }

            if (mConnection.IsActive(77))
            {
                Reporter.Value(ISStrings.LABEL_SER_0000009E, mConnection.InnerBottomBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(78))
            {
                Reporter.Value(ISStrings.LABEL_SER_0000009F, mConnection.InnerBottomBoltSpaV.ToUnitSystem().ToSmartString());
            }

            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000AD);
            if (mConnection.IsActive(79))
            {
                Reporter.Value(ISStrings.LABEL_SER_000000A0, mConnection.OuterBottomBeamFlangeDistance.ToUnitSystem().ToSmartString());
            }

            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000AE);
            if (mConnection.IsActive(80))
            {
                Reporter.Value(ISStrings.LABEL_SER_000000A1, mConnection.InnerHaunchBoltRow.ToString());
            }

            if (mConnection.IsActive(81))
            {
                Reporter.Value(ISStrings.LABEL_SER_000000A2, mConnection.InnerHaunchBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(82))
            {
                Reporter.Value(ISStrings.LABEL_SER_000000A3, mConnection.InnerHaunchBoltSpaV.ToUnitSystem().ToSmartString());
            }

            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000AF);
            if (mConnection.IsActive(83))
            {
                Reporter.Value(ISStrings.LABEL_SER_000000A4, mConnection.OuterHaunchBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            }

            // Closes the last bolt-row subtitle, then the untitled level and the third top-level
            // section.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Last top-level section: transverse stiffeners, then web panel-zone stiffeners. Both
            // mix _Visible predicates, which gate the diagram and the values read from the joint,
            // with numbered IsActive gates for inputs.
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000D1);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000CD);
            if (mConnection.ENTransverseStiffeners_Visible())
            {
                Reporter.Bitmap(string.Empty, "ENTransverseStiffeners.bmp");
            }

            if (mConnection.TransStiffenerDescription_Visible())
            {
                // The description is read from the joint, not the connection, and is shown under
                // LABEL_SER_00000021, the label used for the section entries.
                Reporter.Value(ISStrings.LABEL_SER_00000021, mJoint.TransStiffenerDescription);
            }

            if (mConnection.IsActive(84))
            {
                Reporter.Value(ISStrings.LABEL_SER_000000BE, mConnection.TransverseStiffenersLocation.Description());
            }

            if (mConnection.IsActive(85))
            {
                Reporter.Value(ISStrings.LABEL_SER_000000BF, mConnection.IsFullDepth.ToYesNoString());
            }

            if (mConnection.IsActive(86))
            {
                Reporter.Value(ISStrings.LABEL_SER_000000C0, mConnection.IsSloped.ToYesNoString());
            }

            if (mConnection.IsActive(87))
            {
                Reporter.Value(ISStrings.LABEL_SER_000000C1, mConnection.IsCapPlate.ToYesNoString());
            }

            // The stiffener length also comes from the joint and is wrapped with the millimetre
            // sample. It uses the same label as the mini-haunch and haunch length entries.
            if (mConnection.TransStiffenerLength_Visible())
            {
                Reporter.Value(ISStrings.LABEL_SER_0000007F, Quantity.FromSample(mJoint.TransStiffenerLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(88))
            {
                Reporter.Value(ISStrings.LABEL_SER_000000C2, mConnection.Ls.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(89))
            {
                Reporter.Value(ISStrings.LABEL_SER_000000C3, mConnection.Bs.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(90))
            {
                Reporter.Value(ISStrings.LABEL_SER_000000C4, mConnection.CcLength.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(91))
            {
                Reporter.Value(ISStrings.LABEL_SER_000000C5, mConnection.CcWidth.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(92))
            {
                // LABEL_SER_000000C6 here is used again for WebStiffenerTp, and the material and
                // weld labels below are used again by the panel-zone subsection, so only the
                // subtitle separates the two.
                Reporter.Value(ISStrings.LABEL_SER_000000C6, mConnection.Ts.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(93))
            {
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.StiffenersMaterial);
            }

            if (mConnection.IsActive(94))
            {
                Reporter.Value(ISStrings.LABEL_SER_00000037, mConnection.StiffenerWeldType.Description());
            }

            if (mConnection.IsActive(95))
            {
                Reporter.Value(ISStrings.LABEL_SER_000000C7, mConnection.StiffenersWeld);
            }

            if (mConnection.IsActive(96))
            {
                Reporter.Value(ISStrings.LABEL_SER_000000C8, mConnection.StiffenersWeldSize.ToUnitSystem().ToSmartString());
            }

            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000CE);
            // As with the transverse stiffeners, the diagram and the joint-supplied description
            // have their own visibility predicates, separate from the numbered gates that follow.
            if (mConnection.ENDoubler_Visible())
            {
                Reporter.Bitmap(string.Empty, "ENDoubler.bmp");
            }

            if (mConnection.PanelZoneStiffenerDescription_Visible())
            {
                Reporter.Value(ISStrings.LABEL_SER_00000021, mJoint.PanelZoneStiffenerDescription);
            }

            if (mConnection.IsActive(97))
            {
                Reporter.Value(ISStrings.LABEL_SER_000000C9, mConnection.WebPanelZoneStiffenersType.Description());
            }

            if (mConnection.IsActive(98))
            {
                // DoublerLocation uses the same label as TransverseStiffenersLocation.
                Reporter.Value(ISStrings.LABEL_SER_000000BE, mConnection.DoublerLocation.Description());
            }

            if (mConnection.IsActive(99))
            {
                Reporter.Value(ISStrings.LABEL_SER_000000C6, mConnection.WebStiffenerTp.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(100))
            {
                Reporter.Value(ISStrings.LABEL_SER_000000CA, mConnection.DoublersFlush.ToYesNoString());
            }

            if (mConnection.IsActive(101))
            {
                Reporter.Value(ISStrings.LABEL_SER_000000CB, mConnection.DoublersExtensionLength.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(102))
            {
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.WebStiffenerMaterial);
            }

            if (mConnection.IsActive(103))
            {
                Reporter.Value(ISStrings.LABEL_SER_000000C7, mConnection.WebStiffenerWeld);
            }

            if (mConnection.IsActive(104))
            {
                Reporter.Value(ISStrings.LABEL_SER_000000C8, mConnection.WebStiffenerWeldSize.ToUnitSystem().ToSmartString());
            }

            // The three ends close the panel-zone subtitle, the untitled level and the final
            // section, so the reporter is at the depth it had before Run began.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
