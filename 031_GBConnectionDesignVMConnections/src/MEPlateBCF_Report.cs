/*
 * Sends the inputs of a beam-to-support end-plate connection to an IDataReporterCallback as a tree
 * of titled sections: beams, haunches, support, end plate, welds, bolt rows and stiffeners. Run
 * makes every call in source order. It opens a level with TitleBegin, emits diagrams through
 * Bitmap and label/value rows through Value, and closes the level with TitleEnd, so the nesting
 * the reporter builds depends entirely on that order. Most rows are gated by mConnection.IsActive
 * with a fixed index, or by a *_Visible predicate on the connection, so only inputs that apply to
 * the current setup appear. Most values come from the MEPlateBCF object. Plate width, Fy, Fu, the
 * *WeldD texts and the stiffener descriptions, widths and lengths are read from the
 * MomentEndPlateJointObsolete joint instead.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;

using Bentley.Structural.Units;
using GBConnectionDesignVM;
using GBConnectionDesignVM.Connections;
using GBConnectionDesign;
using GBConnectionDesign.Connections;
using GBConnectionDesign.LanguageStrings;

namespace GBConnectionDesignVM.Connections
{
    /// <summary>
    /// Holds the two objects it reads and does nothing until Run is called. It keeps no state of
    /// its own between calls, so repeating Run emits the same call sequence as long as the
    /// connection and joint are unchanged.
    /// </summary>
    public class MEPlateBCF_Report : IConnectionDataReport
    {
        /// <summary>
        /// Source of most printed values and of every IsActive and *_Visible decision in Run; the
        /// joint is never asked whether a row applies.
        /// </summary>
        private readonly MEPlateBCF mConnection;
        /// <summary>
        /// Supplies only the rows the connection has no property for. Its numeric values are
        /// wrapped with Quantity.FromSample before formatting, while its weld and description
        /// values are printed as text.
        /// </summary>
        private readonly MomentEndPlateJointObsolete mJoint;

        /// <summary>
        /// Stores both references as given, with no null check. Run dereferences mConnection at its
        /// first diagram test and reaches mJoint unconditionally at the plate-width row. A null
        /// argument therefore surfaces as an exception during Run, after the earlier sections have
        /// already been sent to the reporter.
        /// </summary>
        public MEPlateBCF_Report(MEPlateBCF Connection, MomentEndPlateJointObsolete Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Emits four top-level sections in a fixed order. Each TitleBegin below is matched by a
        /// TitleEnd later in this method, and depth returns to zero after each top-level section.
        /// Adding or removing one call without its partner shifts every later row to the wrong
        /// level. IsActive indices 4 to 95 each appear exactly once in the gates below, in
        /// increasing order down the method.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // First top-level section: a heading, then an untitled group whose first subsection
            // collects the connection diagrams.
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000047);
            // An empty-string title still opens a nesting level and must be closed like any titled
            // one.
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000049);
            // Each diagram predicate is tested on its own with no else, so zero, one or several
            // bitmaps may be emitted here. The first argument is an empty caption and the second
            // is the image file name handed to the reporter.
            if (mConnection.cnxExtEPlateAISCFlush_Visible())
            {
                Reporter.Bitmap(string.Empty, "cnxExtEPlateAISCFlush.bmp");
            }
            if (mConnection.cnxExtEPlateAISCOneWayTop_Visible())
            {
                Reporter.Bitmap(string.Empty, "cnxExtEPlateAISCOneWayTop.bmp");
            }
            if (mConnection.cnxExtEPlateAISCOneWayBottom_Visible())
            {
                Reporter.Bitmap(string.Empty, "cnxExtEPlateAISCOneWayBottom.bmp");
            }
            if (mConnection.cnxExtEPlateAISCBothWay_Visible())
            {
                Reporter.Bitmap(string.Empty, "cnxExtEPlateAISCBothWay.bmp");
            }
            if (mConnection.cnxExtEPlateHSSDP_Visible())
            {
                Reporter.Bitmap(string.Empty, "cnxExtEPlateHSSDP.bmp");
            }
            // The tapered and haunched diagrams repeat the same four-way pattern, each with its
            // own predicate and file name.
            if (mConnection.cnxMEPTaperedAISCFlush_Visible())
            {
                Reporter.Bitmap(string.Empty, "cnxMEPTaperedAISCFlush.bmp");
            }
            if (mConnection.cnxMEPTaperedAISCOneWayTop_Visible())
            {
                Reporter.Bitmap(string.Empty, "cnxMEPTaperedAISCOneWayTop.bmp");
            }
            if (mConnection.cnxMEPTaperedAISCOneWayBottom_Visible())
            {
                Reporter.Bitmap(string.Empty, "cnxMEPTaperedAISCOneWayBottom.bmp");
            }
            if (mConnection.cnxMEPTaperedAISCBothWay_Visible())
            {
                Reporter.Bitmap(string.Empty, "cnxMEPTaperedAISCBothWay.bmp");
            }
            if (mConnection.cnxMEPHaunchedAISCFlush_Visible())
            {
                Reporter.Bitmap(string.Empty, "cnxMEPHaunchedAISCFlush.bmp");
            }
            if (mConnection.cnxMEPHaunchedAISCOneWayTop_Visible())
            {
                Reporter.Bitmap(string.Empty, "cnxMEPHaunchedAISCOneWayTop.bmp");
            }
            if (mConnection.cnxMEPHaunchedAISCOneWayBottom_Visible())
            {
                Reporter.Bitmap(string.Empty, "cnxMEPHaunchedAISCOneWayBottom.bmp");
            }
            if (mConnection.cnxMEPHaunchedAISCBothWay_Visible())
            {
                Reporter.Bitmap(string.Empty, "cnxMEPHaunchedAISCBothWay.bmp");
            }
            // Closes the diagram subsection, returning to the untitled group at depth two.
            Reporter.TitleEnd();
            // This subsection and the next two are opened and closed at once, so the reporter
            // receives three headings with no rows under them.
            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000003D);
            Reporter.TitleEnd();
            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000003E);
            Reporter.TitleEnd();
            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006B);
            Reporter.TitleEnd();
            // The first close leaves the untitled group and the second ends the first top-level
            // section, bringing depth back to zero.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Second top-level section. Its untitled group is closed right after its first
            // subsection. The beam, left-beam and support groups that follow therefore sit beside
            // that untitled group at depth two, not inside it.
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000048);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000008D);
            // When IsActive(n) returns false the row is skipped entirely with no placeholder.
            // Booleans are printed as yes/no text through ToYesNoString.
            if (mConnection.IsActive(4))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000072, mConnection.HasOppositeConnection.ToYesNoString());
            }
            if (mConnection.IsActive(5))
            {
                Reporter.Value(GBStrings.LABEL_RCL_000000FB, mConnection.CenteredBeamMembers.ToYesNoString());
            }
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Beam group. It holds a property subsection, whose heading label is reused by the
            // left-beam and support groups, followed by a haunch subsection.
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000008);
            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006C);
            if (mConnection.IsActive(6))
            {
                // Enumerated choices go through LanguageReport.Description to get display text,
                // while section and material values are passed to Value as they are.
                Reporter.Value(GBStrings.LABEL_RCL_000000FC, LanguageReport.Description(mConnection.BeamType));
            }
            if (mConnection.IsActive(7))
            {
                Reporter.Value(GBStrings.LABEL_RCL_000000FD, mConnection.BeamSectionTapered);
            }
            if (mConnection.IsActive(8))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000004E, mConnection.BeamSection);
            }
            if (mConnection.IsActive(9))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000004F, mConnection.BeamPlateMaterial);
            }
            if (mConnection.IsActive(10))
            {
                // Angles are formatted with ToSmartString(DataType.iSlope) directly, without the
                // ToUnitSystem step that every length in this method goes through.
                Reporter.Value(GBStrings.LABEL_RCL_00000050, mConnection.SkewAngle.ToSmartString(DataType.iSlope));
            }
            if (mConnection.IsActive(11))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000051, mConnection.SlopeAngle.ToSmartString(DataType.iSlope));
            }
            // The stiffener diagram is placed after the slope row and before the stiffener rows.
            // Its own predicate decides whether it appears, independent of indices 12 and 13.
            if (mConnection.cnxEEPlateStiffener_Visible())
            {
                Reporter.Bitmap(string.Empty, "cnxEEPlateStiffener.bmp");
            }
            if (mConnection.IsActive(12))
            {
                Reporter.Value(GBStrings.LABEL_RCL_000000FE, mConnection.IncludeStiffener.ToYesNoString());
            }
            if (mConnection.IsActive(13))
            {
                // Connection lengths are printed as ToUnitSystem().ToSmartString(). Every length
                // row below uses this same two-step formatting, so a new length row should follow
                // it.
                Reporter.Value(GBStrings.LABEL_RCL_000000FF, mConnection.StiffenerThickness.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();
            // Haunch subsection of the beam group. The same heading label is used again for the
            // left haunch further down.
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000121);
            if (mConnection.IsActive(14))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000001A, mConnection.HaunchSection);
            }
            if (mConnection.IsActive(15))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000100, mConnection.HaunchInitialDepth.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(16))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000101, mConnection.HaunchFinalDepth.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(17))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000102, mConnection.HaunchLength.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();
            // Closes the haunch subsection's parent, the beam group, leaving depth at one inside
            // the second section.
            Reporter.TitleEnd();
            // Left-beam group. It mirrors the beam group with left-side properties, using indices
            // 18 to 23 for beam rows and 24 to 27 for haunch rows.
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000091);
            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006C);
            if (mConnection.IsActive(18))
            {
                Reporter.Value(GBStrings.LABEL_RCL_000000FC, LanguageReport.Description(mConnection.LeftBeamType));
            }
            if (mConnection.IsActive(19))
            {
                // The plain and tapered left sections print under the same label. Which one the
                // reader sees depends only on whether index 19 or 20 is active.
                Reporter.Value(GBStrings.LABEL_RCL_0000004E, mConnection.LeftBeamSection);
            }
            if (mConnection.IsActive(20))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000004E, mConnection.LeftBeamSectionTapered);
            }
            if (mConnection.IsActive(21))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000004F, mConnection.LeftBeamMaterial);
            }
            if (mConnection.IsActive(22))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000050, mConnection.LeftBeamSkewAngle.ToSmartString(DataType.iSlope));
            }
            if (mConnection.IsActive(23))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000051, mConnection.LeftBeamSlopeAngle.ToSmartString(DataType.iSlope));
            }
            Reporter.TitleEnd();
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000121);
            if (mConnection.IsActive(24))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000001A, mConnection.LeftHaunchSection);
            }
            if (mConnection.IsActive(25))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000103, mConnection.LeftHaunchInitialDepth.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(26))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000101, mConnection.LeftHaunchFinalDepth.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(27))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000093, mConnection.LeftHaunchLength.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Support group. It has a single property subsection with section, material and a
            // yes/no flag.
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000001);
            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006C);
            if (mConnection.IsActive(28))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000054, mConnection.SupportSection);
            }
            if (mConnection.IsActive(29))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000055, mConnection.SupportMaterial);
            }
            if (mConnection.IsActive(30))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000104, mConnection.ColumnEnd.ToYesNoString());
            }
            // Three closes in a row end the support subsection, the support group and the whole
            // second section.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Third top-level section. An untitled group holds consecutive subsections for the end
            // plate, the welds, the bolts and six bolt-row locations.
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000128);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000049);
            if (mConnection.IsActive(31))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000105, LanguageReport.Description(mConnection.BEPlateType));
            }
            // Plate width is printed with no gate, even when no other row in this subsection is
            // active. The joint's raw number is wrapped with a zero-millimetre sample quantity so
            // it can be formatted the same way as the connection's lengths.
            Reporter.Value(GBStrings.LABEL_RCL_00000094, Quantity.FromSample(mJoint.PlateWidth, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(32))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000007C, mConnection.Tp.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(33))
            {
                Reporter.Value(GBStrings.LABEL_RCL_000000DF, mConnection.EndplateMaterial);
            }
            // Fy and Fu are likewise unconditional and read from the joint. Their sample is a zero
            // quantity in kg mm-2, not mm, so they carry that per-area unit instead of a length.
            Reporter.Value(GBStrings.LABEL_RCL_0000004B, Quantity.FromSample(mJoint.Fy, Quantity.ParsePersistenceString("0 kg mm-2")).ToUnitSystem().ToSmartString());
            Reporter.Value(GBStrings.LABEL_RCL_0000004C, Quantity.FromSample(mJoint.Fu, Quantity.ParsePersistenceString("0 kg mm-2")).ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(34))
            {
                Reporter.Value(GBStrings.LABEL_RCL_000000CB, LanguageReport.Description(mConnection.EndPlateBoltsBoltHT));
            }
            if (mConnection.IsActive(35))
            {
                Reporter.Value(GBStrings.LABEL_RCL_000000CC, LanguageReport.Description(mConnection.EndPlateBoltsBoltVertSlot));
            }
            if (mConnection.IsActive(36))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000106, mConnection.FlushExtensionDistance.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();
            // Weld subsection. Each weld has a type described through LanguageReport, a weld value
            // passed as is, and a size formatted as a length.
            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006D);
            if (mConnection.IsActive(37))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000107, LanguageReport.Description(mConnection.BeamTopFlangeWeldType));
            }
            if (mConnection.IsActive(38))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000108, mConnection.BeamTopFlangeWeld);
            }
            if (mConnection.IsActive(39))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000109, mConnection.BeamTopFlangeWeldSize.ToUnitSystem().ToSmartString());
            }
            // This *WeldD row is printed from the joint with plain ToString, with no unit
            // conversion, and reuses the weld-size label. A visibility predicate gates it instead
            // of an IsActive index, so both size rows appear together if both gates pass.
            if (mConnection.BeamTopFlangeWeldD_Visible())
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000109, mJoint.BeamTopFlangeWeldD.ToString());
            }
            if (mConnection.IsActive(40))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000010A, LanguageReport.Description(mConnection.BeamBottomFlangeWeldType));
            }
            if (mConnection.IsActive(41))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000010B, mConnection.BeamBottomFlangeWeld);
            }
            if (mConnection.IsActive(42))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000010C, mConnection.BeamBottomFlangeWeldSize.ToUnitSystem().ToSmartString());
            }
            // Same pattern for the bottom flange: the joint's text shares the bottom weld-size
            // label and has its own visibility predicate.
            if (mConnection.BeamBottomFlangeWeldD_Visible())
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000010C, mJoint.BeamBottomFlangeWeldD.ToString());
            }
            if (mConnection.IsActive(43))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000010D, mConnection.WebShearWeld);
            }
            if (mConnection.IsActive(44))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000010E, mConnection.WebShearWeldSize.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(45))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000010F, LanguageReport.Description(mConnection.HaunchFlangeWeldType));
            }
            if (mConnection.IsActive(46))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000110, mConnection.HaunchFlangeWeld);
            }
            if (mConnection.IsActive(47))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000111, mConnection.HaunchFlangeWeldSize.ToUnitSystem().ToSmartString());
            }
            // Same pattern for the haunch flange weld, sharing the haunch weld-size label.
            if (mConnection.HaunchFlangeWeldD_Visible())
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000111, mJoint.HaunchFlangeWeldD.ToString());
            }
            if (mConnection.IsActive(48))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000112, mConnection.HaunchToBeamWeld);
            }
            if (mConnection.IsActive(49))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000113, mConnection.HaunchToBeamWeldSize.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();
            // Bolt subsection. Hole-type and slot options are enums described through
            // LanguageReport, and spacings, edge distances and plate thickness are lengths.
            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006E);
            if (mConnection.IsActive(50))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000005D, mConnection.Bolt);
            }
            if (mConnection.IsActive(51))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000069, LanguageReport.Description(mConnection.ColumnPlateBoltsBoltHT));
            }
            if (mConnection.IsActive(52))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000006A, LanguageReport.Description(mConnection.ColumnPlateBoltsBoltVertSlot));
            }
            if (mConnection.IsActive(53))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000061, mConnection.SpaH.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(54))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000114, mConnection.SpaV.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(55))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000063, mConnection.Lev.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(56))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000064, mConnection.Leh.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(57))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000115, mConnection.ColEndPlateTp.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(58))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000116, mConnection.ColumnWeld);
            }
            Reporter.TitleEnd();
            // Each of the next six subsections covers one bolt-row location under its own heading
            // label. A subsection whose gates are all false still emits its heading.
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000122);
            if (mConnection.IsActive(59))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000117, mConnection.OuterTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000123);
            if (mConnection.IsActive(60))
            {
                // The row value and its flushed variant are printed with plain ToString under one
                // shared label. Which of them appears depends on whether index 60 or 61 is active.
                Reporter.Value(GBStrings.LABEL_RCL_00000118, mConnection.InnerTopBoltRow.ToString());
            }
            if (mConnection.IsActive(61))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000118, mConnection.InnerTopBoltRowFlushed.ToString());
            }
            if (mConnection.IsActive(62))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000119, mConnection.InnerTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(63))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000011A, mConnection.InnerTopBoltSpaV.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000124);
            if (mConnection.IsActive(64))
            {
                // Same pairing for the inner bottom rows, chosen by indices 64 and 65.
                Reporter.Value(GBStrings.LABEL_RCL_00000118, mConnection.InnerBottomBoltRow.ToString());
            }
            if (mConnection.IsActive(65))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000118, mConnection.InnerBottomBoltRowFlushed.ToString());
            }
            if (mConnection.IsActive(66))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000011B, mConnection.InnerBottomBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(67))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000011C, mConnection.InnerBottomBoltSpaV.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000125);
            if (mConnection.IsActive(68))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000011D, mConnection.OuterBottomBeamFlangeDistance.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000126);
            if (mConnection.IsActive(69))
            {
                // The haunch location has only the plain row value, with no flushed variant,
                // printed with ToString under the same shared label.
                Reporter.Value(GBStrings.LABEL_RCL_00000118, mConnection.InnerHaunchBoltRow.ToString());
            }
            if (mConnection.IsActive(70))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000011E, mConnection.InnerHaunchBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(71))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000011F, mConnection.InnerHaunchBoltSpaV.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000127);
            if (mConnection.IsActive(72))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000120, mConnection.OuterHaunchBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();
            // The first close leaves the untitled group and the second ends the third section.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Fourth top-level section. One untitled group holds a transverse-stiffener subsection
            // followed by a panel-zone subsection for stiffeners and doublers.
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000092);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000008F);
            // The diagram and the description are gated by predicates on the connection, but the
            // description text itself is read from the joint.
            if (mConnection.cnxTransverseStiffeners_Visible())
            {
                Reporter.Bitmap(string.Empty, "cnxTransverseStiffeners.bmp");
            }
            if (mConnection.TransStiffenerDescription_Visible())
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000001A, mJoint.TransStiffenerDescription);
            }
            if (mConnection.IsActive(73))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000007D, LanguageReport.Description(mConnection.TransverseStiffenersLocation));
            }
            if (mConnection.IsActive(74))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000007E, mConnection.IsFullDepth.ToYesNoString());
            }
            if (mConnection.IsActive(75))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000007F, mConnection.IsSloped.ToYesNoString());
            }
            // Gated by a visibility predicate rather than an IsActive index, so this length may
            // appear while neighbouring IsActive rows are hidden, or the reverse.
            if (mConnection.TransStiffenerLength_Visible())
            {
                // The stiffener length takes its display unit from a "0 mm" sample, like the other
                // joint quantities here; FromSample reads the number in the global unit system.
                Reporter.Value(GBStrings.LABEL_RCL_00000093,Quantity.FromSample(mJoint.TransStiffenerLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            }
            // Stiffener dimensions, material and weld follow at indices 76 to 84, using the same
            // formatting rules as the welds and lengths above.
            if (mConnection.IsActive(76))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000080, mConnection.Ls.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(77))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000081, mConnection.Bs.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(78))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000082, mConnection.CcLength.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(79))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000083, mConnection.CcWidth.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(80))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000084, mConnection.Ts.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(81))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000001F, mConnection.StiffenersMaterial);
            }
            if (mConnection.IsActive(82))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000085, LanguageReport.Description(mConnection.StiffenerWeldType));
            }
            if (mConnection.IsActive(83))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000086, mConnection.StiffenersWeld);
            }
            if (mConnection.IsActive(84))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000087, mConnection.StiffenersWeldSize.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000090);
            // The diagonal-stiffener and doubler diagrams are checked independently, so both may
            // be emitted together.
            if (mConnection.cnxDiagonalStiffener_Visible())
            {
                Reporter.Bitmap(string.Empty, "cnxDiagonalStiffener.bmp");
            }
            if (mConnection.cnxDoubler_Visible())
            {
                Reporter.Bitmap(string.Empty, "cnxDoubler.bmp");
            }
            // Both descriptions come from the joint and share the description label. Each has its
            // own predicate, so zero, one or two description rows can appear.
            if (mConnection.PanelZoneStiffenerDescription_Visible())
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000001A, mJoint.PanelZoneStiffenerDescription);
            }
            if (mConnection.PanelZoneDiagonalStiffenerDescription_Visible())
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000001A, mJoint.PanelZoneDiagonalStiffenerDescription);
            }
            if (mConnection.IsActive(85))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000088, LanguageReport.Description(mConnection.WebPanelZoneStiffenersType));
            }
            if (mConnection.IsActive(86))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000007D, LanguageReport.Description(mConnection.DoublerLocation));
            }
            if (mConnection.IsActive(87))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000089, mConnection.DoublersFlush.ToYesNoString());
            }
            if (mConnection.IsActive(88))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000008A, mConnection.WebStiffenerWidth.ToUnitSystem().ToSmartString());
            }
            // The joint's panel-zone width and length reuse the plate-width and length labels and
            // the zero-millimetre sample pattern. They are separate from the connection's web
            // stiffener width printed just above.
            if (mConnection.PanelZoneStiffenerWidth_Visible())
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000094, Quantity.FromSample(mJoint.PanelZoneStiffenerWidth, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            }
            if (mConnection.PanelZoneStiffenerLength_Visible())
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000093, Quantity.FromSample(mJoint.PanelZoneStiffenerLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(89))
            {
                // The web stiffener thickness, clip sizes, material and weld are connection values
                // gated by indices 89 to 95.
                Reporter.Value(GBStrings.LABEL_RCL_0000008B, mConnection.WebStiffenerTp.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(90))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000082, mConnection.WebStiffenerCcLength.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(91))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000083, mConnection.WebStiffenerCcWidth.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(92))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000001F, mConnection.WebStiffenerMaterial);
            }
            if (mConnection.IsActive(93))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000008C, LanguageReport.Description(mConnection.WebStiffenerWeldType));
            }
            if (mConnection.IsActive(94))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000086, mConnection.WebStiffenerWeld);
            }
            if (mConnection.IsActive(95))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000087, mConnection.WebStiffenerWeldSize.ToUnitSystem().ToSmartString());
            }
            // Three closes end the panel-zone subsection, the untitled group and the fourth
            // section, leaving depth at zero as on entry.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
