/*
 * Writes a fixed, nested report of a bolted end plate connection's settings to an
 * IDataReporterCallback. Run has four top-level sections, each three titles deep, and fills them
 * with pictures and labelled values in a set order. Except for the plate width and length, each
 * value is printed only when its gate passes. Values from the connection are gated by
 * mConnection.IsActive with a numeric id. Pictures and values read from mJoint are gated by named
 * _Visible predicates on the connection. Values are turned to text before they are handed over:
 * enums through LanguageReport.Description, flags as yes/no, lengths through ToUnitSystem, and
 * angles formatted directly.
 */
using ASConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;
using Bentley.Structural.Units;

namespace ASConnectionDesignVM.Connections
{
    /// <summary>
    /// Holds the two inputs a report run reads. The connection supplies the entered settings and
    /// every visibility check. The joint supplies the plate width and length and the stiffener
    /// descriptions and sizes.
    /// </summary>
    public class BoltedEndPlateBCF_Report : IConnectionDataReport
    {
        /// <summary>
        /// Source of every setting, picture predicate and id check used in Run.
        /// </summary>
        private readonly ASConnectionDesign.Connections.BoltedEndPlateBCF mConnection;
        /// <summary>
        /// Read only at the plate size rows and the stiffener description and size rows. Those rows
        /// are either printed unconditionally or gated by predicates on mConnection, never by a
        /// check on the joint itself.
        /// </summary>
        private readonly BoltedEndPlateJoint mJoint;

        /// <summary>
        /// Stores both references as given, with no null checks. The joint is first read at the
        /// plate width row, so a null joint would throw there, after the first two sections had
        /// already been sent to the reporter.
        /// </summary>
        public BoltedEndPlateBCF_Report(ASConnectionDesign.Connections.BoltedEndPlateBCF Connection, BoltedEndPlateJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// The IDs used with this helper are consecutive, running from 2 to 110 in the order the
        /// values are printed. IDs 4 and 6 are never asked for. An id must match the setting
        /// printed under it, or a value will appear or disappear under the wrong condition.
        /// </summary>
        private bool IsActive(int id)
        {
            // Only forwards the id. What each id enables is decided by the connection's own
            // IsActive.
            return mConnection.IsActive(id);
        }

        /// <summary>
        /// Every TitleBegin is matched by a TitleEnd before Run returns. Each top-level section
        /// nests three levels: the section title, a group whose title is sometimes the empty
        /// string, and a subsection holding the rows. A row added or moved must sit between the
        /// right begin and end pair, or it is printed under a different heading.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // First section: the arrangement pictures, then the general settings for ids 2, 3 and
            // 5.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000058);
            // An empty title opens the middle level without heading text. It is closed together
            // with the section at the end.
            Reporter.TitleBegin("");
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000054);
            // Each picture is tested by its own predicate, so nothing here limits the output to a
            // single picture. Whether one or several appear depends only on the connection's
            // predicates.
            if (mConnection.ASBEPBCFUnstiffened2BoltsOut_Visible())
            {
                Reporter.Bitmap("", "ASBEPBCFUnstiffened2BoltsOut.bmp");
            }
            if (mConnection.ASBEPBCFUnstiffened2BoltsIn_Visible())
            {
                Reporter.Bitmap("", "ASBEPBCFUnstiffened2BoltsIn.bmp");
            }
            if (mConnection.ASBEPBCFUnstiffened4Bolts_Visible())
            {
                Reporter.Bitmap("", "ASBEPBCFUnstiffened4Bolts.bmp");
            }
            if (mConnection.ASBEPBCFstiffened4Bolts_Visible())
            {
                Reporter.Bitmap("", "ASBEPBCFstiffened4Bolts.bmp");
            }
            if (mConnection.ASBEPBCFstiffened8Bolts_Visible())
            {
                Reporter.Bitmap("", "ASBEPBCFstiffened8Bolts.bmp");
            }
            if (mConnection.ASBEPBCFUnstiffened6Bolts_Visible())
            {
                Reporter.Bitmap("", "ASBEPBCFUnstiffened6Bolts.bmp");
            }
            if (mConnection.ASBEPBCFUnstiffened8Bolts_Visible())
            {
                Reporter.Bitmap("", "ASBEPBCFUnstiffened8Bolts.bmp");
            }
            if (mConnection.ASBEPBCFHaunched_Visible())
            {
                Reporter.Bitmap("", "ASBEPBCFHaunched.bmp");
            }
            // The same eight arrangements follow in their 4Col variants, in the same order as the
            // base pictures above.
            if (mConnection.ASBEPBCFUnstiffened2BoltsOut4Col_Visible())
            {
                Reporter.Bitmap("", "ASBEPBCFUnstiffened2BoltsOut4Col.bmp");
            }
            if (mConnection.ASBEPBCFUnstiffened2BoltsIn4Col_Visible())
            {
                Reporter.Bitmap("", "ASBEPBCFUnstiffened2BoltsIn4Col.bmp");
            }
            if (mConnection.ASBEPBCFUnstiffened4Bolts4Col_Visible())
            {
                Reporter.Bitmap("", "ASBEPBCFUnstiffened4Bolts4Col.bmp");
            }
            if (mConnection.ASBEPBCFstiffened4Bolts4Col_Visible())
            {
                Reporter.Bitmap("", "ASBEPBCFstiffened4Bolts4Col.bmp");
            }
            if (mConnection.ASBEPBCFstiffened8Bolts4Col_Visible())
            {
                Reporter.Bitmap("", "ASBEPBCFstiffened8Bolts4Col.bmp");
            }
            if (mConnection.ASBEPBCFUnstiffened6Bolts4Col_Visible())
            {
                Reporter.Bitmap("", "ASBEPBCFUnstiffened6Bolts4Col.bmp");
            }
            if (mConnection.ASBEPBCFUnstiffened8Bolts4Col_Visible())
            {
                Reporter.Bitmap("", "ASBEPBCFUnstiffened8Bolts4Col.bmp");
            }
            if (mConnection.ASBEPBCFHaunched4Col_Visible())
            {
                Reporter.Bitmap("", "ASBEPBCFHaunched4Col.bmp");
            }
            // Closes only the picture subsection. The section and its blank group stay open for
            // the next two subsections.
            Reporter.TitleEnd();
            // Opened and closed with nothing in between, so this subsection prints its heading
            // alone.
            Reporter.TitleBegin(ASStrings.LABEL_SER_0000004D);
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_0000004E);
            if (IsActive(2))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000001F, LanguageReport.Description(mConnection.EdgeType));
            }
            if (IsActive(3))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000020, mConnection.IsCorrosionExposed.ToYesNoString());
            }
            if (IsActive(5))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000022, LanguageReport.Description(mConnection.WeldCategory));
            }
            // These three closes unwind the subsection, the blank group and the section, so the
            // depth is back to zero before the next section opens.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Second section: the opposite-connection flags, then one group each for the beam, the
            // left beam and the support.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000059);
            Reporter.TitleBegin("");
            Reporter.TitleBegin(ASStrings.LABEL_SER_000000E3);
            if (IsActive(7))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000005C, mConnection.HasOppositeConnection.ToYesNoString());
            }
            if (IsActive(8))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000ED, mConnection.CenteredBeamMembers.ToYesNoString());
            }
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // This second-level group has a label instead of the empty string. It holds the beam's
            // own rows (ids 9 to 14) and then its haunch rows (ids 15 to 18).
            Reporter.TitleBegin(ASStrings.LABEL_SER_0000000C);
            // LABEL_SER_00000050 also titles the first subsection of the left beam and support
            // groups. Row labels such as LABEL_SER_00000023 repeat as well, so only the outer
            // group title tells these rows apart.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000050);
            if (IsActive(9))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000EE, LanguageReport.Description(mConnection.BeamType));
            }
            if (IsActive(10))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000023, mConnection.BeamSection);
            }
            if (IsActive(11))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000024, mConnection.BeamPlateMaterial);
            }
            if (IsActive(12))
            {
                // Angles skip ToUnitSystem and are formatted with DataType.None, unlike the
                // lengths below, which are converted first.
                Reporter.Value(ASStrings.LABEL_SER_00000025, mConnection.SkewAngle.ToSmartString(DataType.None));
            }
            if (IsActive(13))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000026, mConnection.SlopeAngle.ToSmartString(DataType.None));
            }
            if (IsActive(14))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000029, LanguageReport.Description(mConnection.BeamFlangePosition));
            }
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_000000E4);
            if (IsActive(15))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000076, mConnection.HaunchSection);
            }
            if (IsActive(16))
            {
                // Lengths are passed through ToUnitSystem before ToSmartString formats them. Every
                // measured length in this report follows that pattern.
                Reporter.Value(ASStrings.LABEL_SER_000000D0, mConnection.HaunchInitialDepth.ToUnitSystem().ToSmartString());
            }
            if (IsActive(17))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000D1, mConnection.HaunchFinalDepth.ToUnitSystem().ToSmartString());
            }
            if (IsActive(18))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000BD, mConnection.HaunchLength.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Mirrors the beam group with the Left-prefixed properties: ten rows, ids 19 to 28,
            // under the same labels. The one exception is the sixth row, which prints
            // LeftBeamConnectorType under LABEL_SER_000000EF where the beam group prints
            // BeamFlangePosition.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000114);
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000050);
            if (IsActive(19))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000EE, LanguageReport.Description(mConnection.LeftBeamType));
            }
            if (IsActive(20))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000023, mConnection.LeftBeamSection);
            }
            if (IsActive(21))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000024, mConnection.LeftBeamMaterial);
            }
            if (IsActive(22))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000025, mConnection.LeftBeamSkewAngle.ToSmartString(DataType.None));
            }
            if (IsActive(23))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000026, mConnection.LeftBeamSlopeAngle.ToSmartString(DataType.None));
            }
            if (IsActive(24))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000EF, LanguageReport.Description(mConnection.LeftBeamConnectorType));
            }
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_000000E4);
            if (IsActive(25))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000076, mConnection.LeftHaunchSection);
            }
            if (IsActive(26))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000D0, mConnection.LeftHaunchInitialDepth.ToUnitSystem().ToSmartString());
            }
            if (IsActive(27))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000D1, mConnection.LeftHaunchFinalDepth.ToUnitSystem().ToSmartString());
            }
            if(IsActive(28))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000BD, mConnection.LeftHaunchLength.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Support group, ids 29 to 33. ColumnEnd prints as yes/no, and ColumnEndDistance has
            // its own id, so it can be shown or hidden separately from the flag.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000005);
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000050);
            if (IsActive(29))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000002E, mConnection.SupportSection);
            }
            if (IsActive(30))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000002F, mConnection.SupportMaterial);
            }
            if (IsActive(31))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000F0, mConnection.ColumnEnd.ToYesNoString());
            }
            if (IsActive(32))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000F1, mConnection.ColumnEndDistance.ToUnitSystem().ToSmartString());
            }
            if (IsActive(33))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000031, LanguageReport.Description(mConnection.SupportFlangePosition));
            }
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Third section: the end plate and its bolts, the top and bottom flange welds, the web
            // weld, the column bolts and the beam stiffener.
            Reporter.TitleBegin(ASStrings.LABEL_SER_000000EA);
            Reporter.TitleBegin("");
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000054);
            if (IsActive(34))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000D2, mConnection.EndplateMaterial);
            }
            if (IsActive(35))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000C1, LanguageReport.Description(mConnection.PlateComponentType));
            }
            // Printed with no gate. The joint's raw width and length are given a quantity type by
            // Quantity.FromSample, with a sample parsed from "0 mm", and are then converted like
            // any other length.
            Reporter.Value(ASStrings.LABEL_SER_000000EB, Quantity.FromSample(mJoint.PlateWidth, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            Reporter.Value(ASStrings.LABEL_SER_000000EC, Quantity.FromSample(mJoint.PlateLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            if (IsActive(36))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000D3, mConnection.Tp.ToUnitSystem().ToSmartString());
            }
            if (IsActive(37))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.Bolt);
            }
            if (IsActive(38))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000F2, mConnection.IncludeStitchBolts.ToYesNoString());
            }
            if (IsActive(39))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000D6, mConnection.SpaH.ToUnitSystem().ToSmartString());
            }
            if (IsActive(40))
            {
                // BoltColumns is formatted with plain ToString and no unit conversion. This row
                // and the SpaH2 row take their labels from the LABEL_MAR family rather than
                // LABEL_SER.
                Reporter.Value(ASStrings.LABEL_MAR_00000013, mConnection.BoltColumns.ToString());
            }
            if (IsActive(41))
            {
                Reporter.Value(ASStrings.LABEL_MAR_00000026, mConnection.SpaH2.ToUnitSystem().ToSmartString());
            }
            if (IsActive(42))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000D4, mConnection.LeV.ToUnitSystem().ToSmartString()); 
            }
            if (IsActive(43))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000D5, mConnection.LeH.ToUnitSystem().ToSmartString());
            }
            if (IsActive(44))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000D7, LanguageReport.Description(mConnection.EndPlateBoltsBoltHT));
            }
            if (IsActive(45))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000D8, LanguageReport.Description(mConnection.EndPlateBoltsBoltVertSlot));
            }
            Reporter.TitleEnd();
            // Top extension subsection, ids 46 to 53. The bottom subsection that follows reuses
            // these exact row labels, with its own title and ids.
            Reporter.TitleBegin(ASStrings.LABEL_SER_000000E7);
            if (IsActive(46))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000D9, LanguageReport.Description(mConnection.ExtendedEndPlateFormTop));
            }
            if (IsActive(47))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000DA, mConnection.OuterTopBoltSpaV.ToUnitSystem().ToSmartString());
            }
            if (IsActive(48))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000DB, mConnection.OuterTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            }
            if (IsActive(49))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000DC, mConnection.InnerTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            }
            if (IsActive(50))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000DD, mConnection.InnerTopBoltSpaV.ToUnitSystem().ToSmartString());
            }
            if (IsActive(51))
            {
                // For each weld, the type is an enum described through LanguageReport, the weld
                // itself is a string passed through as is, and the size is a converted length.
                Reporter.Value(ASStrings.LABEL_SER_000000F3, LanguageReport.Description(mConnection.BeamTopFlangeWeldType));
            }
            if (IsActive(52))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000F4, mConnection.BeamTopFlangeWeld); 
            }
            if (IsActive(53))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000F5, mConnection.BeamTopFlangeWeldSize.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();
            // Bottom extension, ids 54 to 61, in the same row order as the top. Only this
            // subsection adds the haunch flange weld rows, ids 62 to 64.
            Reporter.TitleBegin(ASStrings.LABEL_SER_000000E8);
            if (IsActive(54))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000D9, LanguageReport.Description(mConnection.ExtendedEndPlateFormBottom));
            }
            if (IsActive(55))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000DA, mConnection.OuterBottomBoltSpaV.ToUnitSystem().ToSmartString());
            }
            if (IsActive(56))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000DB, mConnection.OuterBottomBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            }
            if (IsActive(57))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000DC, mConnection.InnerBottomBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            }
            if (IsActive(58))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000DD, mConnection.InnerBottomBoltSpaV.ToUnitSystem().ToSmartString());
            }
            if (IsActive(59))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000F3, LanguageReport.Description(mConnection.BeamBottomFlangeWeldType));
            }
            if (IsActive(60))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000F4, mConnection.BeamBottomFlangeWeld);
            }
            if (IsActive(61))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000F5, mConnection.BeamBottomFlangeWeldSize.ToUnitSystem().ToSmartString());
            }
            if (IsActive(62))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000F6, LanguageReport.Description(mConnection.HaunchFlangeWeldType));
            }
            if (IsActive(63))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000F7, mConnection.HaunchFlangeWeld);
            }
            if(IsActive(64))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000F8, mConnection.HaunchFlangeWeldSize.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();
            // Web shear weld, ids 65 and 66.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000055);
            if (IsActive(65))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000F9, mConnection.WebShearWeld);
            }
            if (IsActive(66))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000FA, mConnection.WebShearWeldSize.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();
            // Column-side bolt hole and slot descriptions, ids 67 and 68, with labels separate
            // from the end plate bolt rows.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000056);
            if (IsActive(67))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000049, LanguageReport.Description(mConnection.ColumnPlateBoltsBoltHT));
            }
            if (IsActive(68))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000004A, LanguageReport.Description(mConnection.ColumnPlateBoltsBoltVertSlot));
            }
            Reporter.TitleEnd();
            // Beam stiffener rows, ids 69 to 74. This subsection is the last before the section
            // closes its three levels.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000110);
            if (IsActive(69))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000DE, mConnection.ThicknessOfStiffener.ToUnitSystem().ToSmartString());
            }
            if (IsActive(70))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000DF, LanguageReport.Description(mConnection.BeamStiffenerWeldType));
            }
            if (IsActive(71))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000E0, mConnection.BeamStiffenerWeld);
            }
            if (IsActive(72))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000E1, mConnection.BeamStiffenerWeldSize.ToUnitSystem().ToSmartString());
            }
            if (IsActive(73))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000E2, mConnection.BeamStiffenerMaterial);
            }
            if (IsActive(74))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000C1, LanguageReport.Description(mConnection.BeamStiffenerPlateType));
            }
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Fourth section: column reinforcement, split into two blank groups at the same depth.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000115);
            Reporter.TitleBegin("");
            // Column flange doubler rows, ids 75 to 78, in the first blank group.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000111);
            if (IsActive(75))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000FB, LanguageReport.Description(mConnection.ColumnFlangeDoublerLocation));
            }
            if (IsActive(76))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000095, mConnection.ColumnFlangeDoublerThickness.ToUnitSystem().ToSmartString());
            }
            if (IsActive(77))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.ColumnFlangeDoublerMaterial);
            }
            if (IsActive(78))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000C1, LanguageReport.Description(mConnection.ColumnFlangeDoublerPlateType));
            }
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // A second blank group at the same depth as the first. It holds the transverse
            // stiffener and panel zone subsections.
            Reporter.TitleBegin("");
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000112);
            // The transverse stiffener picture is printed before its values and has its own
            // predicate, independent of the ids below.
            if (mConnection.ASTransverseStiffeners_Visible())
            {
                Reporter.Bitmap("", "ASTransverseStiffeners.bmp");
            }
            if (mConnection.TransStiffenerDescription_Visible())
            {
                // A description read from the joint, gated by a named predicate. It shares
                // LABEL_SER_00000076 with the haunch section rows.
                Reporter.Value(ASStrings.LABEL_SER_00000076, mJoint.TransStiffenerDescription);
            }
            if (IsActive(79))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000FC, LanguageReport.Description(mConnection.TransverseStiffenersLocation));
            }
            if (IsActive(80))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000FD, mConnection.IsFullDepth.ToYesNoString());
            }
            if (IsActive(81))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000FE, mConnection.IsSloped.ToYesNoString());
            }
            if (IsActive(82))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000FF, mConnection.IsCapPlate.ToYesNoString());
            }
            // The joint's stiffener length sits between ids 82 and 83. Named predicates and ids
            // interleave in one sequence, so reordering lines moves rows relative to each other.
            if (mConnection.TransStiffenerLength_Visible())
            {
                Reporter.Value(ASStrings.LABEL_SER_000000BD, Quantity.FromSample(mJoint.TransStiffenerLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            }
            if (IsActive(83))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000100, mConnection.Ls.ToUnitSystem().ToSmartString());
            }
            if (IsActive(84))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000101, mConnection.Bs.ToUnitSystem().ToSmartString());
            }
            if (IsActive(85))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000102, mConnection.CcLength.ToUnitSystem().ToSmartString());
            }
            if (IsActive(86))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000103, mConnection.CcWidth.ToUnitSystem().ToSmartString());
            }
            if (IsActive(87))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000104, mConnection.Ts.ToUnitSystem().ToSmartString());
            }
            if (IsActive(88))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.StiffenersMaterial);
            }
            if (IsActive(89))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000C1, LanguageReport.Description(mConnection.StiffenersPlateType));
            }
            if (IsActive(90))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000008D, LanguageReport.Description(mConnection.StiffenerWeldType));
            }
            if (IsActive(91))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000004B, mConnection.StiffenersWeld);
            }
            if (IsActive(92))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000105, mConnection.StiffenersWeldSize.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();
            // Panel zone subsection: two pictures, two joint descriptions, then ids 93 to 110,
            // with two joint sizes among them.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000113);
            if (mConnection.ASDiagonalStiffener_Visible())
            {
                // With no placeholders and no arguments, string.Format returns the text unchanged,
                // so the file name is the literal itself.
                Reporter.Bitmap("", (string.Format("ASDiagonalStiffener.bmp"))); 
            }
            if (mConnection.ASDoubler_Visible())
            {
                Reporter.Bitmap("", string.Format("ASDoubler.bmp"));
            }
            // Both description rows use LABEL_SER_00000076 and each has its own predicate, so
            // either, both or neither may appear.
            if (mConnection.PanelZoneStiffenerDescription_Visible())
            {
                Reporter.Value(ASStrings.LABEL_SER_00000076, mJoint.PanelZoneStiffenerDescription);
            }
            if (mConnection.PanelZoneBSDiagonalStiffenerDescription_Visible())
            {
                Reporter.Value(ASStrings.LABEL_SER_00000076, mJoint.PanelZoneBSDiagonalStiffenerDescription);
            }
            if (IsActive(93))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000106, LanguageReport.Description(mConnection.WebPanelZoneStiffenersType));
            }
            if (IsActive(94))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000FC, LanguageReport.Description(mConnection.DoublerLocation)); 
            }
            if (IsActive(95))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000107, mConnection.WebStiffenerWidth.ToUnitSystem().ToSmartString());
            }
            // The joint's width and length are converted through FromSample like the plate sizes.
            // Each has its own predicate, and they sit between ids 95 and 96.
            if (mConnection.PanelZoneStiffenerWidth_Visible())
            {
                Reporter.Value(ASStrings.LABEL_SER_00000116, Quantity.FromSample(mJoint.PanelZoneStiffenerWidth, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            }
            if (mConnection.PanelZoneStiffenerLength_Visible())
            {
                Reporter.Value(ASStrings.LABEL_SER_000000BD, Quantity.FromSample(mJoint.PanelZoneStiffenerLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            }
            if (IsActive(96))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000108, mConnection.WebStiffenerTp.ToUnitSystem().ToSmartString());
            }
            if (IsActive(97))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000102, mConnection.WebStiffenerCcLength.ToUnitSystem().ToSmartString());
            }
            if (IsActive(98))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000103, mConnection.WebStiffenerCcWidth.ToUnitSystem().ToSmartString());
            }
            if (IsActive(99))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000109, mConnection.DoublersFlush.ToYesNoString());
            }
            if (IsActive(100))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000010A, mConnection.DoublersExtensionLength.ToUnitSystem().ToSmartString());
            }
            if (IsActive(101))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.WebStiffenerMaterial);
            }
            if (IsActive(102))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000C1, LanguageReport.Description(mConnection.WebStiffenerPlateType));
            }
            if (IsActive(103))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000013B, LanguageReport.Description(mConnection.WebStiffenerWeldType));
            }
            if (IsActive(104))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000004B, mConnection.WebStiffenerWeld);
            }
            if (IsActive(105))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000105, mConnection.WebStiffenerWeldSize.ToUnitSystem().ToSmartString());
            }
            // Uses LABEL_SER_0000013B, the same label as the id 103 row, so only row order
            // separates the two weld type values in the output.
            if (IsActive(106))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000013B, LanguageReport.Description(mConnection.WebStiffenerWebWeldType));
            }
            if (IsActive(107)) 
            {
                Reporter.Value(ASStrings.LABEL_SER_0000010C, mConnection.WebStiffenerWebWeld);
            }
            if (IsActive(108))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000010D, mConnection.WebStiffenerWebWeldSize.ToUnitSystem().ToSmartString());
            }
            if (IsActive(109))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000010E, mConnection.WebShearStiffenerWeldedFullLength.ToYesNoString());
            }
            if (IsActive(110))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000010F, mConnection.WebStiffenerWeldLength.ToUnitSystem().ToSmartString());
            }
            // Closes the panel zone subsection, the second blank group and the section, ending at
            // depth zero.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
