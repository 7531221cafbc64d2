/*
 * Writes the input report for a beam splice connection. Run walks a fixed sequence of titled
 * sections and pushes labelled values and bitmaps into the IDataReporterCallback it receives.
 * Almost every row is gated by mConnection.IsActive with its own integer, and only rows whose gate
 * passes appear. The plate width, yield stress and ultimate stress rows are read from mJoint and
 * are always written. Every TitleBegin is closed by a matching TitleEnd in strict nested order, so
 * the nesting the reporter sees follows the call order, and any section added or removed must keep
 * the pairs balanced.
 */
using System;
using System.Linq;
using AISCConnectionDesign.Connections;
using ConnectionDesignFramework.Reports;
using General.Core;

namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// Report adapter that reads from two sources: the connection object for user inputs and
    /// visibility checks, and the joint object for the values printed in the splice plate and weld
    /// sections. It keeps no state of its own beyond these two references, so calling Run again on
    /// the same instance repeats the same walk over whatever values the connection and joint hold
    /// at that moment.
    /// </summary>
    public class MEPlateBeamSplice_Report : IConnectionDataReport
    {
        /// <summary>
        /// Source of the IsActive gates, the *_Visible checks and most reported input values; set
        /// once in the constructor and never replaced.
        /// </summary>
        private readonly MEPlateBeamSplice mConnection;
        /// <summary>
        /// Joint whose PlateWidth, Fy, Fu and weld-size values are reported in the splice plate
        /// section, alongside the connection's own inputs.
        /// </summary>
        private readonly ConnectionDesignFramework.Joint.BEPlateBeamSpliceJoint mJoint;

        /// <summary>
        /// Stores both references without checking them; Run dereferences both, so each must be
        /// non-null before Run is called.
        /// </summary>
        public MEPlateBeamSplice_Report(MEPlateBeamSplice Connection, ConnectionDesignFramework.Joint.BEPlateBeamSpliceJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Emits five top-level sections in a fixed order: connection image, connection inputs,
        /// splice plate, and web gusset plate, in that sequence. Nothing is returned; all output
        /// goes through Reporter calls, and each section is one TitleBegin with a matching
        /// TitleEnd. The braces after many TitleBegin calls only group the source visually and have
        /// no effect on nesting. The TitleEnd calls are what close sections, so each one must stay
        /// paired with its opener.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // Top-level image section; it stays open until the TitleEnd after the three empty
            // detail sections below.
            Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000064); //"Connection Image"
            {
                // An untitled grouping level that wraps the image and detail subsections; it is
                // closed by the second-to-last TitleEnd of this block, before the section itself
                // closes.
                Reporter.TitleBegin(string.Empty);

                // Each of the eighteen checks below is tested on its own, with no else, so every
                // image whose visibility check passes is added. If several pass, several bitmaps
                // appear in order; if none pass, this subsection is written with a title and no
                // content.
                Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000066); //"Start Plate/T Shape Haunch..."
                {
                    // Bitmaps are passed only by file name with an empty caption, so the reporter
                    // has to resolve the name; renaming an image file means updating the matching
                    // string here.
                    if (mConnection.cnxExtEPlateAISCMEPSpliceFlush_Visible())
                    {
                        Reporter.Bitmap(string.Empty, "cnxExtEPlateAISCMEPSpliceFlush.bmp");
                    }
                    if (mConnection.cnxExtEPlateAISCMEPSpliceOneWay_Visible())
                    {
                        Reporter.Bitmap(string.Empty, "cnxExtEPlateAISCMEPSpliceOneWay.bmp");
                    }
                    if (mConnection.cnxExtEPlateAISCMEPSpliceBothWays_Visible())
                    {
                        Reporter.Bitmap(string.Empty, "cnxExtEPlateAISCMEPSpliceBothWays.bmp");
                    }
                    if (mConnection.cnxMEPTaperedAISCMEPSpliceFlush_Visible())
                    {
                        Reporter.Bitmap(string.Empty, "cnxMEPTaperedAISCMEPSpliceFlush.bmp");
                    }
                    if (mConnection.cnxMEPTaperedAISCMEPSpliceOneWay_Visible())
                    {
                        Reporter.Bitmap(string.Empty, "cnxMEPTaperedAISCMEPSpliceOneWay.bmp");
                    }
                    if (mConnection.cnxMEPTaperedAISCMEPSpliceBothWays_Visible())
                    {
                        Reporter.Bitmap(string.Empty, "cnxMEPTaperedAISCMEPSpliceBothWays.bmp");
                    }
                    if (mConnection.cnxMEPHaunchedAISCMEPSpliceFlush_Visible())
                    {
                        Reporter.Bitmap(string.Empty, "cnxMEPHaunchedAISCMEPSpliceFlush.bmp");
                    }
                    if (mConnection.cnxMEPHaunchedAISCMEPSpliceOneWay_Visible())
                    {
                        Reporter.Bitmap(string.Empty, "cnxMEPHaunchedAISCMEPSpliceOneWay.bmp");
                    }
                    if (mConnection.cnxMEPHaunchedAISCMEPSpliceBothWays_Visible())
                    {
                        Reporter.Bitmap(string.Empty, "cnxMEPHaunchedAISCMEPSpliceBothWays.bmp");
                    }
                    // The second set of nine checks repeats the first set's three families and
                    // three variants, each paired with a bitmap whose name ends in 4Col, in the
                    // same order as the first set.
                    if (mConnection.cnxExtEPlateAISCMEPSpliceFlush4Col_Visible())
                    {
                        Reporter.Bitmap(string.Empty, "cnxExtEPlateAISCMEPSpliceFlush4Col.bmp");
                    }
                    if (mConnection.cnxExtEPlateAISCMEPSpliceOneWay4Col_Visible())
                    {
                        Reporter.Bitmap(string.Empty, "cnxExtEPlateAISCMEPSpliceOneWay4Col.bmp");
                    }
                    if (mConnection.cnxExtEPlateAISCMEPSpliceBothWays4Col_Visible())
                    {
                        Reporter.Bitmap(string.Empty, "cnxExtEPlateAISCMEPSpliceBothWays4Col.bmp");
                    }
                    if (mConnection.cnxMEPTaperedAISCMEPSpliceFlush4Col_Visible())
                    {
                        Reporter.Bitmap(string.Empty, "cnxMEPTaperedAISCMEPSpliceFlush4Col.bmp");
                    }
                    if (mConnection.cnxMEPTaperedAISCMEPSpliceOneWay4Col_Visible())
                    {
                        Reporter.Bitmap(string.Empty, "cnxMEPTaperedAISCMEPSpliceOneWay4Col.bmp");
                    }
                    if (mConnection.cnxMEPTaperedAISCMEPSpliceBothWays4Col_Visible())
                    {
                        Reporter.Bitmap(string.Empty, "cnxMEPTaperedAISCMEPSpliceBothWays4Col.bmp");
                    }
                    if (mConnection.cnxMEPHaunchedAISCMEPSpliceFlush4Col_Visible())
                    {
                        Reporter.Bitmap(string.Empty, "cnxMEPHaunchedAISCMEPSpliceFlush4Col.bmp");
                    }
                    if (mConnection.cnxMEPHaunchedAISCMEPSpliceOneWay4Col_Visible())
                    {
                        Reporter.Bitmap(string.Empty, "cnxMEPHaunchedAISCMEPSpliceOneWay4Col.bmp");
                    }
                    if (mConnection.cnxMEPHaunchedAISCMEPSpliceBothWays4Col_Visible())
                    {
                        Reporter.Bitmap(string.Empty, "cnxMEPHaunchedAISCMEPSpliceBothWays4Col.bmp");
                    }
                }
                // Closes the image subsection opened with the start plate label.
                Reporter.TitleEnd();

                // This and the next two subsections are opened and closed at once, so each is
                // written as a heading with no rows beneath it.
                Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000005C); // "Organization Detail"
                Reporter.TitleEnd();

                Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000005D); // "Adjacent Components"
                Reporter.TitleEnd();

                Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000095); // "Typical Detailing"
                Reporter.TitleEnd();

                // Closes the untitled grouping level opened at the start of this section.
                Reporter.TitleEnd();
            }
            // Closes the connection image section; the inputs section below begins at the top
            // level.
            Reporter.TitleEnd();
            // Second top-level section: user inputs for general options and for the two beam
            // sides, each row gated by IsActive.
            Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000065); // "Connection Inputs"
            {
                // Untitled level wrapping only the miscellaneous inputs; it is closed straight
                // after them, so the two beam subsections that follow sit directly under the
                // inputs title.
                Reporter.TitleBegin(string.Empty);

                Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000000C9); // "Miscellaneous Inputs"
                {
                    // The IsActive indices in this report run upward in step with the order of the
                    // rows, 7 through 82. Each row has its own gate, so renumbering one changes
                    // which condition controls that row.
                    if (mConnection.IsActive(7))
                    {
                        // Boolean inputs are turned into display text with ToYesNoString rather
                        // than printed as raw true or false.
                        Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001BF, mConnection.IsApex.ToYesNoString()); // "Apex Haunch at Splice"
                    }
                    if (mConnection.IsActive(8))
                    {
                        // The slope angle goes through ToSmartString with DataType.Double and not
                        // through ToUnitSystem, so it is formatted as a plain number with no unit
                        // conversion, unlike the length rows.
                        Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000000E8, mConnection.SlopeAngle.ToSmartString(General.Core.DataType.Double)); // "Neutral Plane with Slope Defined Slope Angle"
                    }
                    if (mConnection.IsActive(9))
                    {
                        Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001C0, mConnection.IncludeStiffener.ToYesNoString()); // "Include Neutral Plane Stiffener Plate"
                    }
                    if (mConnection.IsActive(10))
                    {
                        // Lengths follow the pattern ToUnitSystem then ToSmartString: the stored
                        // quantity is converted to the active unit system first and then
                        // formatted.
                        Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001C1, mConnection.StiffenerThickness.ToUnitSystem().ToSmartString()); // "Neutral Plane Plate Thickness"
                    }
                }
                Reporter.TitleEnd();

                // Closes the untitled level from the start of the inputs section.
                Reporter.TitleEnd();

                // First beam subsection, split into general inputs and haunch inputs, each gated
                // row by row.
                Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000000D); // "Left Beam"
                {
                    Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001DD); // "General Inputs"
                    {
                        if (mConnection.IsActive(11))
                        {
                            // Enumerated inputs are passed through LanguageReport.Description to
                            // get their display text instead of being printed by name.
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001C2, AISCConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.BeamType)); // "Beam Type"
                        }
                        if (mConnection.IsActive(12))
                        {
                            // Two rows share the beam section label: one reports the tapered
                            // section under index 12, the other the plain section under index 13.
                            // Both are written if both gates pass.
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000006D, mConnection.BeamSectionTapered); // "Beam Section"
                        }
                        if (mConnection.IsActive(13))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000006D, mConnection.BeamSection); // "Beam Section"
                        }
                        if (mConnection.IsActive(14))
                        {
                            // The initial and final depths, and the length row after them, all
                            // follow the convert-then-format pattern used for lengths in this
                            // report.
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001C3, mConnection.BeamInitialDepth.ToUnitSystem().ToSmartString()); // "Initial Depth"
                        }
                        if (mConnection.IsActive(15))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001C4, mConnection.BeamFinalDepth.ToUnitSystem().ToSmartString()); // "Final Depth"
                        }
                        if (mConnection.IsActive(16))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001C5, mConnection.BeamLength.ToUnitSystem().ToSmartString()); // "Length (Excludes Extended Start Plate/T-Haunch)"
                        }
                        if (mConnection.IsActive(17))
                        {
                            // Material is passed to Value directly with no formatting call, unlike
                            // the length rows.
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000006E, mConnection.BeamPlateMaterial); // "Plate Material"
                        }
                        if (mConnection.IsActive(18))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000029E, AISCConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.RightBeamFlangePosition)); // "Haunch/Beam Top Flange Position"
                        }
                    }
                    Reporter.TitleEnd();

                    // Haunch inputs for this side, gated by indices 19 to 22; if none pass, the
                    // heading is written with no rows.
                    Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001DE); // "Haunch Inputs"
                    {
                        if (mConnection.IsActive(19))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000028, mConnection.HaunchSection); // "Haunch Section"
                        }
                        if (mConnection.IsActive(20))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000279, mConnection.HaunchInitialDepth.ToUnitSystem().ToSmartString()); // "Initial Depth"
                        }
                        if (mConnection.IsActive(21))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001C7, mConnection.HaunchFinalDepth.ToUnitSystem().ToSmartString()); // "Final Depth"
                        }
                        if (mConnection.IsActive(22))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000027A, mConnection.HaunchLength.ToUnitSystem().ToSmartString()); // "Length"
                        }
                    }
                    Reporter.TitleEnd();
                }
                // Closes the first beam subsection; the second beam subsection below mirrors its
                // layout with indices 23 to 34.
                Reporter.TitleEnd();

                // Same two-subsection layout as the first beam, reading the connection members
                // whose names begin with Left.
                Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000000E); // "Right Beam"
                {
                    Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001DD); // "General Inputs"
                    {
                        if (mConnection.IsActive(23))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001C2, AISCConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.LeftBeamType)); // "Beam Type"
                        }
                        if (mConnection.IsActive(24))
                        {
                            // As on the first side, the tapered and plain section rows share one
                            // label and are gated separately by 24 and 25.
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000006D, mConnection.LeftBeamSectionTapered); // "Beam Section"
                        }
                        if (mConnection.IsActive(25))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000006D, mConnection.LeftBeamSection); // "Beam Section"
                        }
                        if (mConnection.IsActive(26))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001C3, mConnection.LeftBeamInitialDepth.ToUnitSystem().ToSmartString()); // "Initial Depth"
                        }
                        if (mConnection.IsActive(27))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001C4, mConnection.LeftBeamFinalDepth.ToUnitSystem().ToSmartString()); // "Final Depth"
                        }
                        if (mConnection.IsActive(28))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001C5, mConnection.LeftBeamLength.ToUnitSystem().ToSmartString()); // "Length (Excludes Extended Start Plate/T-Haunch)"
                        }
                        if (mConnection.IsActive(29))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000006E, mConnection.LeftBeamMaterial); // "Plate Material"
                        }
                        if (mConnection.IsActive(30))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000029E, AISCConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.LeftBeamFlangePosition)); // "Haunch/Beam Top Flange Position"
                        }
                    }
                    Reporter.TitleEnd();

                    // Haunch inputs for the second side, gated by 31 to 34 and labelled with the
                    // same strings as the first side.
                    Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001DE); // "Haunch Inputs"
                    {
                        if (mConnection.IsActive(31))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000028, mConnection.LeftHaunchSection); // "Haunch Section"
                        }
                        if (mConnection.IsActive(32))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000279, mConnection.LeftHaunchInitialDepth.ToUnitSystem().ToSmartString()); // "Initial Depth"
                        }
                        if (mConnection.IsActive(33))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001C7, mConnection.LeftHaunchFinalDepth.ToUnitSystem().ToSmartString()); // "Final Depth"
                        }
                        if (mConnection.IsActive(34))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000027A, mConnection.LeftHaunchLength.ToUnitSystem().ToSmartString()); // "Length"
                        }
                    }
                    Reporter.TitleEnd();
                }
                Reporter.TitleEnd();
            }
            // Closes the connection inputs section.
            Reporter.TitleEnd();

            // Third top-level section: plate geometry, welds and bolt layout. It mixes connection
            // inputs with values read from mJoint.
            Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_JOA_0000000B); // "Splice Plate"
            {
                // Untitled level wrapping every subsection of the splice plate section; it is
                // closed just before the section itself closes.
                Reporter.TitleBegin(string.Empty);

                Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000066); // "Start Plate/T Shape Haunch Connection Type"
                {
                    if (mConnection.IsActive(35))
                    {
                        // Plate geometry type, as an enumerated input turned into text by
                        // Description and gated by index 35.
                        Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001C8, AISCConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.BEPlateType)); // "Geometry Type"
                    }
                    // Not gated: the joint's raw plate width is paired with the unit of the parsed
                    // sample "0 in", so the number is read as inches before ToUnitSystem converts
                    // it for display.
                    Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000003F, Bentley.Structural.Units.Quantity.FromSample(mJoint.PlateWidth, Bentley.Structural.Units.Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString()); // "Plate Width"
                    if (mConnection.IsActive(36))
                    {
                        // Plate thickness comes from the connection's Tp input, not from the
                        // joint.
                        Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000007B, mConnection.Tp.ToUnitSystem().ToSmartString()); // "Plate Thickness"
                    }
                    if (mConnection.IsActive(37))
                    {
                        Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000000A6, mConnection.EndplateMaterial); // "End Plate Material"
                    }
                    // Yield and ultimate stress are always written and come from the joint. The
                    // sample "0 kp in-2" supplies the stress unit for the raw numbers before
                    // conversion, in the same way as the plate width above.
                    Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000068, Bentley.Structural.Units.Quantity.FromSample(mJoint.Fy, Bentley.Structural.Units.Quantity.ParsePersistenceString("0 kp in-2")).ToUnitSystem().ToSmartString()); // "Yield Stress"
                    Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000069, Bentley.Structural.Units.Quantity.FromSample(mJoint.Fu, Bentley.Structural.Units.Quantity.ParsePersistenceString("0 kp in-2")).ToUnitSystem().ToSmartString()); // "Ultimate Stress"
                    if (mConnection.IsActive(38))
                    {
                        // Bolt strength and slot type below are enumerated inputs gated by 38 and
                        // 39 and turned into text by Description.
                        Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000008A, AISCConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.EndPlateBoltsBoltHT)); // "Bolt High Strength"
                    }
                    if (mConnection.IsActive(39))
                    {
                        Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000000D1, AISCConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.EndPlateBoltsBoltVertSlot)); // "Bolt Vertical Slot"
                    }
                    if (mConnection.IsActive(40))
                    {
                        // Flush extension distance is converted and formatted like the other
                        // lengths and written only when index 40 passes.
                        Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001C9, mConnection.FlushExtensionDistance.ToUnitSystem().ToSmartString()); // "Flush Extension Distance"
                    }
                }
                Reporter.TitleEnd();

                // Weld subsection; it covers top flange, bottom flange, web and haunch welds in
                // that order.
                Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000098); // "Weld Size Detailing"
                {
                    if (mConnection.IsActive(41))
                    {
                        Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001CA, AISCConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.BeamTopFlangeWeldType)); // "Beam Top Flange Weld Type"
                    }
                    if (mConnection.IsActive(42))
                    {
                        // The weld connection type is passed to Value as it is, without
                        // Description or any formatting.
                        Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001CB, mConnection.BeamTopFlangeWeld); // "Connection Type"
                    }
                    if (mConnection.IsActive(43))
                    {
                        // Top flange weld size can appear twice under the same label: the
                        // connection's own value when index 43 passes, and the joint's value when
                        // the visibility check passes. Weld sizes are printed with ToString, so no
                        // unit conversion is applied.
                        Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001CC, mConnection.BeamTopFlangeWeldD.ToString()); // "Weld Size"
                    }
                    if (mConnection.BeamTopFlangeWeldD_Visible())
                    {
                        // Reads from mJoint, not mConnection, so this row shows the joint's value
                        // under the same label as the input row above.
                        Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001CC, mJoint.BeamTopFlangeWeldD.ToString()); // "Weld Size"
                    }
                    if (mConnection.IsActive(44))
                    {
                        Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001CD, AISCConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.BeamBottomFlangeWeldType)); // "Beam Bottom Flange Weld Type"
                    }
                    if (mConnection.IsActive(45))
                    {
                        Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001CE, mConnection.BeamBottomFlangeWeld); // "Connection Type"
                    }
                    if (mConnection.IsActive(46))
                    {
                        // Bottom flange weld size follows the same two-source pattern as the top
                        // flange: the connection value under index 46, then the joint value under
                        // the visibility check.
                        Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001CF, mConnection.BeamBottomFlangeWeldD.ToString()); // "Weld Size"
                    }
                    if (mConnection.BeamBottomFlangeWeldD_Visible())
                    {
                        Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001CF, mJoint.BeamBottomFlangeWeldD.ToString()); // "Weld Size"
                    }
                    if (mConnection.IsActive(47))
                    {
                        // The web weld has a type row and a size row only, with no joint-sourced
                        // size row, unlike the flange welds.
                        Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001D0, mConnection.WebShearWeld); // "Beam Web Weld Type"
                    }
                    if (mConnection.IsActive(48))
                    {
                        Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001D1, mConnection.WebShearWeldD.ToString()); // "Weld Size"
                    }
                    if (mConnection.IsActive(49))
                    {
                        // Haunch flange weld rows follow the flange pattern: a type, a connection
                        // type, and a size from both the connection and the joint.
                        Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001D2, AISCConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.HaunchFlangeWeldType)); // "Haunch Flange Weld Type"
                    }
                    if (mConnection.IsActive(50))
                    {
                        Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001D3, mConnection.HaunchFlangeWeld); // "Connection Type"
                    }
                    if (mConnection.IsActive(51))
                    {
                        Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001D4, mConnection.HaunchFlangeWeldD.ToString()); // "Weld Size"
                    }
                    // Shown when the connection's haunch weld size visibility check passes, and
                    // reads the size from the joint.
                    if (mConnection.HaunchFlangeWeldD_Visible())
                    {
                        Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001D4, mJoint.HaunchFlangeWeldD.ToString()); // "Weld Size"
                    }
                    if (mConnection.IsActive(52))
                    {
                        // The haunch-to-beam weld has only a type row and a size row, gated by 52
                        // and 53.
                        Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001D5, mConnection.HaunchToBeamWeld); // "Haunch Flange to Beam Weld Type"
                    }
                    if (mConnection.IsActive(53))
                    {
                        Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001D6, mConnection.HaunchToBeamWeldD.ToString()); // "Weld Size"
                    }
                }
                Reporter.TitleEnd();

                // Reuses the outer section's splice plate label for the bolt layout subsection, so
                // the same title appears at two nesting levels.
                Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_JOA_0000000B); // "Splice Plate"
                {
                    if (mConnection.IsActive(54))
                    {
                        // The bolt entry is passed straight through; the bolt column count below
                        // is an integer printed with ToString.
                        Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000007F, mConnection.Bolt); // "Bolt Diameter"
                    }
                    if (mConnection.IsActive(55))
                    {
                        Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_MAR_0000005C, mConnection.BoltColumns.ToString()); // "Number of Bolt Columns"
                    }
                    if (mConnection.IsActive(56))
                    {
                        // Gage and pitch read SpaH2 and SpaH, and the edge distances read Lev and
                        // Leh; all four follow the convert-then-format pattern.
                        Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_MAR_00000066, mConnection.SpaH2.ToUnitSystem().ToSmartString()); // "Gage"
                    }
                    if (mConnection.IsActive(57))
                    {
                        Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000082, mConnection.SpaH.ToUnitSystem().ToSmartString()); // "Pitch"
                    }
                    if (mConnection.IsActive(58))
                    {
                        Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000084, mConnection.Lev.ToUnitSystem().ToSmartString()); // "Edge to End of Plate"
                    }
                    if (mConnection.IsActive(59))
                    {
                        Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000085, mConnection.Leh.ToUnitSystem().ToSmartString()); // "Edge to Outermost Bolt C of C"
                    }
                }
                Reporter.TitleEnd();

                // Each bolt group subsection from here to the haunch groups is written with its
                // heading even when all of its gates fail.
                Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001DF); // "Outer Top Bolts"
                {
                    if (mConnection.IsActive(60))
                    {
                        Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000027E, mConnection.OuterTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString()); // "Distance from Beam"
                    }
                }
                Reporter.TitleEnd();

                Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001E0); // "Inner Top Bolts"
                {
                    if (mConnection.IsActive(61))
                    {
                        // Two rows under the bolt rows label, one for the plain count under index
                        // 61 and one for the flushed count under index 62; both are written if
                        // both gates pass.
                        Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001D8, mConnection.InnerTopBoltRow.ToString()); // "Bolt Rows"
                    }
                    if (mConnection.IsActive(62))
                    {
                        Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001D8, mConnection.InnerTopBoltRowFlushed.ToString()); // "Bolt Rows"
                    }
                    if (mConnection.IsActive(63))
                    {
                        Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000027F, mConnection.InnerTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString()); // "Distance from Beam"
                    }
                    if (mConnection.IsActive(64))
                    {
                        // Centre-to-centre spacing of the inner top rows, converted like the other
                        // lengths.
                        Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000280, mConnection.InnerTopBoltSpaV.ToUnitSystem().ToSmartString()); // "C of C"
                    }
                }
                Reporter.TitleEnd();

                Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001E1); // "Inner Bottom Bolts"
                {
                    if (mConnection.IsActive(65))
                    {
                        // Inner bottom bolts repeat the inner top layout: plain and flushed row
                        // counts, then distance and spacing, under 65 to 68.
                        Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001D8, mConnection.InnerBottomBoltRow.ToString()); // "Bolt Rows"
                    }
                    if (mConnection.IsActive(66))
                    {
                        Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001D8, mConnection.InnerBottomBoltRowFlushed.ToString()); // "Bolt Rows"
                    }
                    if (mConnection.IsActive(67))
                    {
                        Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000281, mConnection.InnerBottomBoltBeamFlangeDistance.ToUnitSystem().ToSmartString()); // "Distance from Beam"
                    }
                    if (mConnection.IsActive(68))
                    {
                        Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000287, mConnection.InnerBottomBoltSpaV.ToUnitSystem().ToSmartString()); // "C of C"
                    }
                }
                Reporter.TitleEnd();

                Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001E2); // "Outer Bottom Bolts"
                {
                    if (mConnection.IsActive(69))
                    {
                        // The outer bottom group reports only its distance from the beam flange,
                        // gated by 69.
                        Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000288, mConnection.OuterBottomBeamFlangeDistance.ToUnitSystem().ToSmartString()); // "Distance from Beam"
                    }
                }
                Reporter.TitleEnd();

                Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001E3); // "Inner Haunch Bolt"
                {
                    if (mConnection.IsActive(70))
                    {
                        // Inner haunch bolts also report plain and flushed row counts under one
                        // label, then distance and spacing, under 70 to 73.
                        Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001D8, mConnection.InnerHaunchBoltRow.ToString()); // "Bolt Rows"
                    }
                    if (mConnection.IsActive(71))
                    {
                        Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001D8, mConnection.InnerHaunchBoltRowFlushed.ToString()); // "Bolt Rows"
                    }
                    if (mConnection.IsActive(72))
                    {
                        Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000284, mConnection.InnerHaunchBoltBeamFlangeDistance.ToUnitSystem().ToSmartString()); // "Distance from Haunch"
                    }
                    if (mConnection.IsActive(73))
                    {
                        Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000285, mConnection.InnerHaunchBoltSpaV.ToUnitSystem().ToSmartString()); // "C of C"
                    }
                }
                Reporter.TitleEnd();

                Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001E4); // "Outer Haunch Bolt"
                {
                    if (mConnection.IsActive(74))
                    {
                        // The outer haunch group has a single distance row, gated by 74.
                        Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000286, mConnection.OuterHaunchBoltBeamFlangeDistance.ToUnitSystem().ToSmartString()); // "Distance from Beam"
                    }
                }
                Reporter.TitleEnd();

                // Closes the untitled level opened at the start of the splice plate section.
                Reporter.TitleEnd();
            }
            // Closes the splice plate section; the gusset plate section below is the last one at
            // the top level.
            Reporter.TitleEnd();

            // Fourth top-level section: the inner top and inner bottom web gusset plates, each
            // with include, thickness, position and distance rows.
            Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000000E5); // "Web Gusset Plate"
            {
                // Untitled level wrapping both gusset subsections, closed just before the section
                // closes.
                Reporter.TitleBegin(string.Empty);

                Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001E5); // Inner Top Web Gusset Plate
                {
                    if (mConnection.IsActive(75))
                    {
                        // The include flag is one gated row among four; the thickness, position
                        // and distance rows have their own gates and are not tied to this flag
                        // here.
                        Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001DA, mConnection.IncludeInnerTopWebGussetPlate.ToYesNoString()); // "Include"
                    }
                    if (mConnection.IsActive(76))
                    {
                        Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000037, mConnection.InnerTopWebGussetPlateThickness.ToUnitSystem().ToSmartString()); // "Thickness"
                    }
                    if (mConnection.IsActive(77))
                    {
                        // Position is an enumerated input turned into text by Description.
                        Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001DB, AISCConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.InnerTopWebGussetPlatePosition)); // "Position"
                    }
                    if (mConnection.IsActive(78))
                    {
                        Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001DC, mConnection.InnerTopWebGussetPlateDistance.ToUnitSystem().ToSmartString()); // "Distance to Web End/ Mid-Web
                    }
                }
                Reporter.TitleEnd();

                Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001E6); // Inner Bottom Web Gusset Plate
                {
                    if (mConnection.IsActive(79))
                    {
                        // The bottom gusset repeats the top gusset's four rows under indices 79 to
                        // 82, with the same labels.
                        Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001DA, mConnection.IncludeInnerBottomWebGussetPlate.ToYesNoString()); // "Include"
                    }
                    if (mConnection.IsActive(80))
                    {
                        Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000037, mConnection.InnerBottomWebGussetPlateThickness.ToUnitSystem().ToSmartString()); // "Thickness"
                    }
                    if (mConnection.IsActive(81))
                    {
                        Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001DB, AISCConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.InnerBottomWebGussetPlatePosition)); // "Position"
                    }
                    if (mConnection.IsActive(82))
                    {
                        Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001DC, mConnection.InnerBottomWebGussetPlateDistance.ToUnitSystem().ToSmartString()); // "Distance to Web End/ Mid-Web
                    }
                }
                Reporter.TitleEnd();

                // Closes the untitled level opened at the start of the gusset section.
                Reporter.TitleEnd();
            }
            // Final TitleEnd, closing the gusset section; after it every TitleBegin issued by Run
            // has been matched.
            Reporter.TitleEnd();
        }
    }
}
