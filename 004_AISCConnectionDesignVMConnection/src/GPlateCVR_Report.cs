/*
 * Writes the GPlateCVR connection's inputs, plus a few sizes and descriptions taken from its
 * ChevronGussetJointDXF joint, into a nested report through an IDataReporterCallback. The
 * constructor only stores the connection and the joint. Run then walks one fixed sequence:
 * configuration images, then availability flags, the beam and the four braces' sections and
 * workpoints, then a gusset folder with the upper and lower gusset plates, their beam connections
 * and each brace's end connection details. Folder titles are always written, but each value or
 * image inside them is written only when its visibility test on the connection passes. Every
 * TitleBegin is matched by a TitleEnd, nested like brackets, and that order fixes the shape of the
 * tree the reporter receives.
 */
using AISCConnectionDesign.Connections;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework;
using System;
using System.Linq;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using General.Core;
namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// Creates the report/data file results for the GPlateCVR type.
    /// </summary>
    public partial class GPlateCVR_Report : IConnectionDataReport
    {
        /// <summary>
        /// Creates a new GPlateCVR_Report.
        /// </summary>
        public GPlateCVR_Report(GPlateCVR Connection, ChevronGussetJointDXF Joint)
        {
            // Neither argument is checked for null here. Run dereferences mConnection for every
            // entry, so a null connection fails at the first visibility test. mJoint is read only
            // inside branches whose connection _Visible test passes, so a null joint fails only
            // when one of those tests is true.
            mConnection = Connection;
            // The joint supplies the values the connection does not hold itself: gusset plate
            // lengths, connector angle lengths, clip angle edge distances, and the plate and
            // splice descriptions.
            mJoint = Joint;
        }

        /// <summary>
        /// Runs the reporter.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // Run has no loops and no early return; it makes one straight pass. This first block
            // opens three nested titles, the graphics view, an unnamed level and the configuration
            // images folder, and closes them in reverse order once the image folders are done.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000064);//3D Graphics View
            // An empty title still opens a nesting level. Removing it would also mean removing the
            // TitleEnd that closes it after the entity images folder, or every later TitleEnd
            // would close the wrong level.
            Reporter.TitleBegin(string.Empty);//Available Configurations Subfolder
            // This folder receives only bitmaps, no values. When none of the seven visibility
            // methods below passes, it is still written, just with nothing inside.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000066);//Available Configurations Images Folder
            // Each configuration image is tested on its own, not in an if/else chain. Any number
            // of the seven images, from none to all of them, can be emitted, and they always come
            // out in the order written here. The rules that decide visibility live in the
            // connection's _Visible methods and are not evaluated in this class.
            if (mConnection.cnxGPlateCVR_Visible())
            {
                // The caption is empty and only a file name is given. The name must match the
                // image asset exactly, character for character, because nothing here checks that
                // the file exists.
                Reporter.Bitmap(string.Empty, "cnxGPlateCVR.bmp");
            }
            // This image depends only on its own visibility method. It is independent of the base
            // image above, so it can appear with or without it.
            if (mConnection.cnxGPlateCVRLowerBothAvailability_Visible())
            {
                Reporter.Bitmap(string.Empty, "cnxGPlateCVRLowerBothAvailability.bmp");
            }
            // The per-position images are ordered upper right, lower right, upper left, lower
            // left. Reordering these blocks changes the order of the images in the output folder.
            if (mConnection.cnxGPlateCVRUpperRightAvailability_Visible())
            {
                Reporter.Bitmap(string.Empty, "cnxGPlateCVRUpperRightAvailability.bmp");
            }
            if (mConnection.cnxGPlateCVRLowerRightAvailability_Visible())
            {
                Reporter.Bitmap(string.Empty, "cnxGPlateCVRLowerRightAvailability.bmp");
            }
            // Like the images before it, this one has its own test and its own file name. A new
            // configuration image needs both a visibility method on the connection and a block
            // here.
            if (mConnection.cnxGPlateCVRUpperLeftAvailability_Visible())
            {
                Reporter.Bitmap(string.Empty, "cnxGPlateCVRUpperLeftAvailability.bmp");
            }
            if (mConnection.cnxGPlateCVRLowerLeftAvailability_Visible())
            {
                Reporter.Bitmap(string.Empty, "cnxGPlateCVRLowerLeftAvailability.bmp");
            }
            // This image is checked last. When it is visible it follows whichever per-position
            // images were also emitted above it.
            if (mConnection.cnxGPlateCVRAllAvailibility_Visible())
            {
                Reporter.Bitmap(string.Empty, "cnxGPlateCVRAllAvailibility.bmp");
            }
            Reporter.TitleEnd();// from AISCStrings.LABEL_SCR_00000066

            // The local UCS, plan UCS and entity image folders are opened and closed immediately
            // with nothing between them. They always appear as empty folders. They must stay
            // inside the unnamed level so that the two closings after them still balance.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000005C);//Local UCS Images Folder
            Reporter.TitleEnd();

            // An empty sibling of the folder above, also under the unnamed level. Inserting
            // bitmaps here would need the same pattern of visibility test and Bitmap call that the
            // configuration folder uses.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000005D);//Plan UCS Images Folder
            Reporter.TitleEnd();

            // The last of the empty image folders. After it closes, the reporter is back at the
            // unnamed level inside the graphics view.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000095);//Entitity Images Folder
            Reporter.TitleEnd();

            // These two closings finish the unnamed level and then the graphics view title, which
            // returns the reporter to the top level before the assessment folder opens.
            Reporter.TitleEnd();//from string.Empty
            Reporter.TitleEnd();//from AISCStrings.LABEL_SCR_00000064 

            // The assessment folder opened here stays open through the availability entries, the
            // beam folder and all four brace section and workpoint folders. It closes only after
            // the lower right brace's workpoints.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000065);//Connection Design Assessment Folder
            // A second unnamed level, mirroring the one under the graphics view. It is closed
            // together with the availability folder, before the beam folder opens.
            Reporter.TitleBegin(string.Empty);//Available Misc Subfolder
            // This folder lists the brace presence flags, the member availability choices and the
            // gusset stiffener settings. Each entry is gated by the UIVisibility member whose name
            // matches the property it prints.
            Reporter.TitleBegin(AISCStrings.LABEL_MAR_00000055);//Connection Availability Misc. Folder

            // IsActive takes an int, so each UIVisibility member is cast before the call. Reusing
            // another entry's member here would tie this value's presence in the report to that
            // other entry instead of its own.
            if (mConnection.IsActive((int)UIVisibility.UpperBraces))
            {
                // Booleans are written as the text ToYesNoString returns rather than through the
                // bool's own ToString. The flags in the brace and claw folders follow the same
                // rule.
                Reporter.Value(AISCStrings.LABEL_SCR_000001B3, mConnection.HasUpperBraces.ToYesNoString());
            }
            if (mConnection.IsActive((int)UIVisibility.UpperBracesMembersAvailable))
            {
                // Choice-type settings are written through their Description() text rather than
                // ToString(). Changing the enum's descriptions changes what appears in the report,
                // even though this code stays the same.
                Reporter.Value(AISCStrings.LABEL_MAR_00000053, mConnection.UpperBracesMembersAvailable.Description());
            }
            if (mConnection.IsActive((int)UIVisibility.LowerBraces))
            {
                // The lower braces flag uses its own label and visibility member, separate from
                // the upper one. The report can therefore show either flag without the other.
                Reporter.Value(AISCStrings.LABEL_SCR_000001B4, mConnection.HasLowerBraces.ToYesNoString());
            }
            if (mConnection.IsActive((int)UIVisibility.LowerBracesMembersAvailable))
            {
                Reporter.Value(AISCStrings.LABEL_MAR_00000054, mConnection.LowerBracesMembersAvailable.Description());
            }
            if (mConnection.IsActive((int)UIVisibility.WithStiffeners))
            {
                // The stiffener flag and the two stiffener sizes below are gated separately. The
                // sizes can appear or be left out independently of whether the flag itself is
                // printed.
                Reporter.Value(AISCStrings.LABEL_SCR_000001B5, mConnection.WithStiffeners.ToYesNoString());
            }
            if (mConnection.IsActive((int)UIVisibility.GussetStiffenerThickness))
            {
                // The quantity is first converted with ToUnitSystem and then formatted with
                // ToSmartString. The plate, bolt spacing and edge distance lengths further down
                // all use these same two calls, in this order.
                Reporter.Value(AISCStrings.LABEL_SCR_000001B6, mConnection.GussetStiffenerThickness.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.GussetStiffenerSeparation))
            {
                // The separation follows the same convert-then-format path as the thickness above.
                // It closes the list of availability values.
                Reporter.Value(AISCStrings.LABEL_SCR_000001B7, mConnection.GussetStiffenerSeparation.ToUnitSystem().ToSmartString());
            }
            // Only the availability folder and the unnamed level are closed here. The assessment
            // folder stays open so that the beam and brace folders nest under it.
            Reporter.TitleEnd();//from AISCStrings.LABEL_MAR_00000055
            Reporter.TitleEnd();//from string.Empty
            // The beam folder holds a single Section Misc. subfolder, containing the section, the
            // material and the supporting member flange position.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000003);//Beam Folder
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);//Section Misc. Folder
            // The Beam_ visibility members gate the beam entries in the same way the brace members
            // gate the braces' entries further down.
            if (mConnection.IsActive((int)UIVisibility.Beam_Section))
            {
                // Section and material are passed straight to Value with no conversion or
                // formatting call, unlike the flags, choices and quantities elsewhere in the
                // report.
                Reporter.Value(AISCStrings.LABEL_SCR_00000028, mConnection.Beam_Section);
            }
            if (mConnection.IsActive((int)UIVisibility.Beam_Material))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.Beam_Material);
            }
            if (mConnection.IsActive((int)UIVisibility.SupportingMemberFlangePosition))
            {
                // The flange position is a choice value, so it goes through Description() like the
                // availability choices above.
                Reporter.Value(AISCStrings.LABEL_SCR_0000029E, mConnection.SupportingMemberFlangePosition.Description());
            }
            // Closing both the subfolder and the beam folder here leaves the assessment folder as
            // the current level, ready for the first brace folder.
            Reporter.TitleEnd();//from AISCStrings.LABEL_SCR_00000096
            Reporter.TitleEnd();//from AISCStrings.LABEL_SCR_00000003

            // Now each brace
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000019F);//Upper Right Brace Folder
            // The four brace folders that follow share one layout, in the order upper right, upper
            // left, lower left, lower right. Each has a Section Misc. subfolder and then an
            // Applied Workpoints subfolder, filled from the properties and visibility members with
            // the matching prefix.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);//Section Misc. Folder
            // The section is gated by URBrace_Section, not Beam_Section. The same label appears in
            // the output, but the two entries can be shown independently.
            if (mConnection.IsActive((int)UIVisibility.URBrace_Section))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000028, mConnection.URBrace_Section);
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_Material))
            {
                // Material, like the section, is passed through with no formatting call. It shares
                // its label with the beam's material entry.
                Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.URBrace_Material);
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_SlopeAngle))
            {
                // The slope angle is formatted with ToSmartString alone, with no ToUnitSystem
                // step, unlike the lengths in this folder.
                Reporter.Value(AISCStrings.LABEL_SCR_00000156, mConnection.URBrace_SlopeAngle.ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_Rotation))
            {
                // Rotation is a choice value, so its Description() text is written.
                Reporter.Value(AISCStrings.LABEL_SCR_00000157, mConnection.URBrace_Rotation.Description());
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_DoubleSection))
            {
                // DoubleSection, OSL, LSOG and Invert are four separate booleans, each with its
                // own test. Any combination of them can appear, and each one prints through
                // ToYesNoString.
                Reporter.Value(AISCStrings.LABEL_SCR_00000158, mConnection.URBrace_DoubleSection.ToYesNoString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_OSL))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000159, mConnection.URBrace_OSL.ToYesNoString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_LSOG))
            {
                // LSOG keeps the order set here, after OSL and before Invert. The other three
                // brace folders use the same order.
                Reporter.Value(AISCStrings.LABEL_SCR_0000015A, mConnection.URBrace_LSOG.ToYesNoString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_Invert))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000015B, mConnection.URBrace_Invert.ToYesNoString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_Length))
            {
                // The brace length goes through ToUnitSystem and ToSmartString and is the last
                // entry in the section subfolder.
                Reporter.Value(AISCStrings.LABEL_SCR_0000015D, mConnection.URBrace_Length.ToUnitSystem().ToSmartString());
            }
            // Closing the section subfolder before the workpoints folder opens keeps the two as
            // siblings inside the brace folder. Moving this TitleEnd below the workpoint entries
            // would nest the workpoints inside the section subfolder.
            Reporter.TitleEnd();//AISCStrings.LABEL_SCR_00000096

            // The workpoint folder lists the workpoint coordinates and the gusset plate lengths
            // tied to this brace. All of them are quantities printed through the
            // convert-then-format path.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000018B);//Applied Workpoints Folder
            if (mConnection.IsActive((int)UIVisibility.URBrace_WP_x))
            {
                // WP_x and WP_y have separate labels and tests, with x first. Either coordinate
                // can be printed without the other.
                Reporter.Value(AISCStrings.LABEL_SCR_0000015E, mConnection.URBrace_WP_x.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_WP_y))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000015F, mConnection.URBrace_WP_y.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_GussetPlate_Le))
            {
                // Le, LeS and LeI each have their own label and visibility member. Any subset of
                // the three can be printed, always in this order.
                Reporter.Value(AISCStrings.LABEL_SCR_00000160, mConnection.URBrace_GussetPlate_Le.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_GussetPlate_LeS))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000028E, mConnection.URBrace_GussetPlate_LeS.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_GussetPlate_LeI))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000028F, mConnection.URBrace_GussetPlate_LeI.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_GussetPlate_HorLength))
            {
                // The horizontal gusset length label used here is also used for the joint-derived
                // horizontal length in the gusset folder.
                Reporter.Value(AISCStrings.LABEL_SCR_000001AB, mConnection.URBrace_GussetPlate_HorLength.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_GussetPlate_VerLength))
            {
                // The vertical length closes the workpoint list. Its label differs from the one
                // the gusset folder uses for the joint-derived vertical length.
                Reporter.Value(AISCStrings.LABEL_SCR_000001B8, mConnection.URBrace_GussetPlate_VerLength.ToUnitSystem().ToSmartString());
            }
            // The first closing ends the workpoints subfolder and the second ends the upper right
            // brace folder. The assessment folder stays open for the next brace.
            Reporter.TitleEnd();//AISCStrings.LABEL_SCR_0000018B
            Reporter.TitleEnd();//AISCStrings.LABEL_SCR_0000019F

            // Same layout as the upper right folder, but reading the ULBrace_ properties and
            // visibility members. The labels are shared, so in the output the two folders differ
            // only by their title and their values.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_000001A0);//Upper Left Brace Folder
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);//Section Misc. Folder
            // Each entry in this folder swaps only the prefix, from URBrace_ to ULBrace_, in both
            // the visibility member and the property. Mixing prefixes would print one brace's
            // value under the other brace's visibility rule.
            if (mConnection.IsActive((int)UIVisibility.ULBrace_Section))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000028, mConnection.ULBrace_Section);
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_Material))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.ULBrace_Material);
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_SlopeAngle))
            {
                // As for the upper right brace, the slope angle is formatted directly, with no
                // unit system conversion.
                Reporter.Value(AISCStrings.LABEL_SCR_00000156, mConnection.ULBrace_SlopeAngle.ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_Rotation))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000157, mConnection.ULBrace_Rotation.Description());
            }
            // The four upper left flags follow the same order and yes/no formatting as the upper
            // right ones.
            if (mConnection.IsActive((int)UIVisibility.ULBrace_DoubleSection))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000158, mConnection.ULBrace_DoubleSection.ToYesNoString());
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_OSL))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000159, mConnection.ULBrace_OSL.ToYesNoString());
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_LSOG))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000015A, mConnection.ULBrace_LSOG.ToYesNoString());
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_Invert))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000015B, mConnection.ULBrace_Invert.ToYesNoString());
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_Length))
            {
                // The brace length ends the upper left section subfolder, as in the other brace
                // folders.
                Reporter.Value(AISCStrings.LABEL_SCR_0000015D, mConnection.ULBrace_Length.ToUnitSystem().ToSmartString());
            }
            // The section subfolder closes before the workpoints folder opens, which keeps the two
            // as siblings inside the upper left brace folder.
            Reporter.TitleEnd();//AISCStrings.LABEL_SCR_00000096

            // The upper left workpoint folder has the same seven possible entries as the upper
            // right one, in the same order.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000018B);//Applied Workpoints Folder
            if (mConnection.IsActive((int)UIVisibility.ULBrace_WP_x))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000015E, mConnection.ULBrace_WP_x.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_WP_y))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000015F, mConnection.ULBrace_WP_y.ToUnitSystem().ToSmartString());
            }
            // The upper left gusset plate Le values follow the same three-way split as for the
            // upper right brace, each gated separately.
            if (mConnection.IsActive((int)UIVisibility.ULBrace_GussetPlate_Le))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000160, mConnection.ULBrace_GussetPlate_Le.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_GussetPlate_LeS))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000028E, mConnection.ULBrace_GussetPlate_LeS.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_GussetPlate_LeI))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000028F, mConnection.ULBrace_GussetPlate_LeI.ToUnitSystem().ToSmartString());
            }
            // The horizontal and vertical gusset lengths finish the list, just as in the other
            // brace workpoint folders.
            if (mConnection.IsActive((int)UIVisibility.ULBrace_GussetPlate_HorLength))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000001AB, mConnection.ULBrace_GussetPlate_HorLength.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_GussetPlate_VerLength))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000001B8, mConnection.ULBrace_GussetPlate_VerLength.ToUnitSystem().ToSmartString());
            }
            // These closings end the upper left workpoints and then the upper left brace folder.
            Reporter.TitleEnd();//AISCStrings.LABEL_SCR_0000018B
            Reporter.TitleEnd();//AISCStrings.LABEL_SCR_000001A0

            // The lower left brace folder, with the same structure and labels, reading the
            // LLBrace_ properties. It comes before the lower right folder here, which is the
            // reverse of the upper pair's right-then-left order.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_000001A1);//Lower Left Brace Folder
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);//Section Misc. Folder
            // The LLBrace_ visibility members gate each lower left entry independently of the
            // upper braces' members.
            if (mConnection.IsActive((int)UIVisibility.LLBrace_Section))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000028, mConnection.LLBrace_Section);
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_Material))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.LLBrace_Material);
            }
            // The lower left slope angle again skips ToUnitSystem and goes straight to
            // ToSmartString.
            if (mConnection.IsActive((int)UIVisibility.LLBrace_SlopeAngle))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000156, mConnection.LLBrace_SlopeAngle.ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_Rotation))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000157, mConnection.LLBrace_Rotation.Description());
            }
            // The yes/no flags for this brace appear in the same DoubleSection, OSL, LSOG, Invert
            // order.
            if (mConnection.IsActive((int)UIVisibility.LLBrace_DoubleSection))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000158, mConnection.LLBrace_DoubleSection.ToYesNoString());
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_OSL))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000159, mConnection.LLBrace_OSL.ToYesNoString());
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_LSOG))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000015A, mConnection.LLBrace_LSOG.ToYesNoString());
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_Invert))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000015B, mConnection.LLBrace_Invert.ToYesNoString());
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_Length))
            {
                // Length is the last entry before the lower left section subfolder closes.
                Reporter.Value(AISCStrings.LABEL_SCR_0000015D, mConnection.LLBrace_Length.ToUnitSystem().ToSmartString());
            }
            // As in the other brace folders, this closing must come before the workpoints folder
            // opens.
            Reporter.TitleEnd();//AISCStrings.LABEL_SCR_00000096

            // The lower left workpoint coordinates and gusset lengths, all converted and formatted
            // as lengths.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000018B);//Applied Workpoints Folder
            if (mConnection.IsActive((int)UIVisibility.LLBrace_WP_x))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000015E, mConnection.LLBrace_WP_x.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_WP_y))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000015F, mConnection.LLBrace_WP_y.ToUnitSystem().ToSmartString());
            }
            // The Le, LeS and LeI entries for the lower left gusset plate, each behind its own
            // test.
            if (mConnection.IsActive((int)UIVisibility.LLBrace_GussetPlate_Le))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000160, mConnection.LLBrace_GussetPlate_Le.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_GussetPlate_LeS))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000028E, mConnection.LLBrace_GussetPlate_LeS.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_GussetPlate_LeI))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000028F, mConnection.LLBrace_GussetPlate_LeI.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_GussetPlate_HorLength))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000001AB, mConnection.LLBrace_GussetPlate_HorLength.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_GussetPlate_VerLength))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000001B8, mConnection.LLBrace_GussetPlate_VerLength.ToUnitSystem().ToSmartString());
            }
            // These two closings end the lower left workpoints and the lower left brace folder.
            Reporter.TitleEnd();//AISCStrings.LABEL_SCR_0000018B
            Reporter.TitleEnd();//AISCStrings.LABEL_SCR_000001A1

            // The last brace folder under the assessment folder, for the LRBrace_ properties, with
            // the same layout as the three before it.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_000001A2);//Lower Right Brace Folder
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);//Section Misc. Folder
            // Lower right entries are gated by LRBrace_ members. The lower gusset plate thickness
            // and material, further down, also read LRBrace_ properties.
            if (mConnection.IsActive((int)UIVisibility.LRBrace_Section))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000028, mConnection.LRBrace_Section);
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_Material))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.LRBrace_Material);
            }
            // The slope angle is printed with ToSmartString only, like in the other brace folders.
            if (mConnection.IsActive((int)UIVisibility.LRBrace_SlopeAngle))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000156, mConnection.LRBrace_SlopeAngle.ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_Rotation))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000157, mConnection.LRBrace_Rotation.Description());
            }
            // The lower right double section, OSL, LSOG and invert flags, each written as yes/no
            // text.
            if (mConnection.IsActive((int)UIVisibility.LRBrace_DoubleSection))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000158, mConnection.LRBrace_DoubleSection.ToYesNoString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_OSL))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000159, mConnection.LRBrace_OSL.ToYesNoString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_LSOG))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000015A, mConnection.LRBrace_LSOG.ToYesNoString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_Invert))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000015B, mConnection.LRBrace_Invert.ToYesNoString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_Length))
            {
                // The lower right brace length closes its section subfolder.
                Reporter.Value(AISCStrings.LABEL_SCR_0000015D, mConnection.LRBrace_Length.ToUnitSystem().ToSmartString());
            }
            // This closes the lower right section subfolder so that the workpoints folder opens as
            // its sibling.
            Reporter.TitleEnd();//AISCStrings.LABEL_SCR_00000096

            // The final Applied Workpoints folder, after which the assessment folder is closed.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000018B);//Applied Workpoints Folder
            if (mConnection.IsActive((int)UIVisibility.LRBrace_WP_x))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000015E, mConnection.LRBrace_WP_x.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_WP_y))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000015F, mConnection.LRBrace_WP_y.ToUnitSystem().ToSmartString());
            }
            // The lower right gusset plate Le values, split three ways as for the other braces.
            if (mConnection.IsActive((int)UIVisibility.LRBrace_GussetPlate_Le))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000160, mConnection.LRBrace_GussetPlate_Le.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_GussetPlate_LeS))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000028E, mConnection.LRBrace_GussetPlate_LeS.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_GussetPlate_LeI))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000028F, mConnection.LRBrace_GussetPlate_LeI.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_GussetPlate_HorLength))
            {
                // The lower right horizontal and vertical gusset lengths end the workpoint list.
                Reporter.Value(AISCStrings.LABEL_SCR_000001AB, mConnection.LRBrace_GussetPlate_HorLength.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_GussetPlate_VerLength))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000001B8, mConnection.LRBrace_GussetPlate_VerLength.ToUnitSystem().ToSmartString());
            }
            // These closings end the lower right workpoints and the lower right brace folder.
            Reporter.TitleEnd();//AISCStrings.LABEL_SCR_0000018B
            Reporter.TitleEnd();//AISCStrings.LABEL_SCR_000001A2
            // This closes the assessment folder opened before the availability entries. The
            // reporter is back at the top level for the gusset folder.
            Reporter.TitleEnd();//AISCStrings.LABEL_SCR_00000065

            // The gusset folder holds everything written from here to the end of Run: an upper
            // gusset part, second upper right and upper left brace folders, a lower gusset part,
            // and second lower left and lower right brace folders.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000024D);//Gusset Folder
            // The upper gusset title uses the same label as the upper braces flag in the
            // availability folder. It stays open through the beam connection, plate, clip angle
            // and welded folders, and closes after the Welded to Beam folder.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_000001B3);
            // This Section Misc. subfolder holds the upper gusset plate's thickness and material
            // from the connection, and its vertical and horizontal lengths from the joint.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);//Section Misc. Folder
            // The upper gusset plate thickness and material are read from the URBrace_GussetPlate
            // properties and gated by their matching visibility members.
            if (mConnection.IsActive((int)UIVisibility.URBrace_GussetPlate_t))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000163, mConnection.URBrace_GussetPlate_t.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_GussetPlate_Material))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.URBrace_GussetPlate_Material);
            }

            // The two lengths below come from the joint rather than the connection. They are gated
            // by the connection's _Visible methods instead of IsActive, and mJoint is only read
            // when one of these tests passes.
            if (mConnection.UpperLeftBraceGussetPlateVerLength_Visible())
            {
                // FromSample combines the joint's value with a length sample parsed from the
                // persistence string "0 in". The resulting quantity then takes the same
                // ToUnitSystem and ToSmartString steps as the connection's own lengths.
                Reporter.Value(AISCStrings.LABEL_SCR_0000024E, Quantity.FromSample(mJoint.UpperLeftBraceGussetPlateVerLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
            }

            if (mConnection.UpperLeftBraceGussetPlateHorLength_Visible())
            {
                // The horizontal length uses the same wrapping with the "0 in" sample, under the
                // label the brace workpoint folders use for their horizontal gusset lengths.
                Reporter.Value(AISCStrings.LABEL_SCR_000001AB, Quantity.FromSample(mJoint.UpperLeftBraceGussetPlateHorLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
            }

            // Closing this subfolder returns to the upper gusset title, which stays open for the
            // beam connection folders.
            Reporter.TitleEnd();//AISCStrings.LABEL_SCR_00000096

            // This folder holds the upper connection's clip type and the gusset plate's sB value.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_000001B9);//Beam Connection Misc. Folder
            if (mConnection.IsActive((int)UIVisibility.URBeamCnx_ClipType))
            {
                // The clip type is a choice value written through Description().
                Reporter.Value(AISCStrings.LABEL_SCR_000001AC, mConnection.URBeamCnx_ClipType.Description());
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_GussetPlate_sB))
            {
                // sB is a quantity converted and formatted like the other lengths.
                Reporter.Value(AISCStrings.LABEL_SCR_000001AD, mConnection.URBrace_GussetPlate_sB.ToUnitSystem().ToSmartString());
            }
            // The upper beam connection folders follow as siblings under the upper gusset title:
            // connector plate, double web plate, clip angles, Welded To and Welded to Beam.
            Reporter.TitleEnd();//AISCStrings.LABEL_SCR_000001B9
            // The connector beam plate folder starts with a description string taken from the
            // joint. After it come the connection's plate thickness, material, bolt entries, edge
            // distances, a, weld and eccentricity.
            Reporter.TitleBegin(AISCStrings.LABEL_JOA_0000000C);//Upper Connector Beam Plate
            // The description's visibility comes from a connection method rather than IsActive,
            // and its text comes from mJoint unchanged.
            if (mConnection.UpperConnectorBeamPlateDescription_Visible())
            {
                // The description is passed through as given, with no formatting call.
                Reporter.Value(AISCStrings.LABEL_SCR_00000002, mJoint.UpperConnectorBeamPlateDescription);
            }
            // The plate thickness uses SP_tp and shares its label with the splice plate
            // thicknesses written later.
            if (mConnection.IsActive((int)UIVisibility.URBeamCnx_SP_tp))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000007B, mConnection.URBeamCnx_SP_tp.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBeamCnx_SP_Material))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.URBeamCnx_SP_Material);
            }
            if (mConnection.IsActive((int)UIVisibility.URBeamCnx_SP_BP_bolts_bolt))
            {
                // The bolt value is passed as is, like section and material. Its hole type and
                // slot entries follow as separate Description() texts.
                Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.URBeamCnx_SP_BP_bolts_bolt);
            }
            if (mConnection.IsActive((int)UIVisibility.URBeamCnx_SP_BP_bolts_bolt_HT))
            {
                // HT is a choice value and is written through Description().
                Reporter.Value(AISCStrings.LABEL_SCR_0000016D, mConnection.URBeamCnx_SP_BP_bolts_bolt_HT.Description());
            }
            if (mConnection.IsActive((int)UIVisibility.URBeamCnx_SP_BP_bolts_bolt_VertSlot))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000016E, mConnection.URBeamCnx_SP_BP_bolts_bolt_VertSlot.Description());
            }
            if (mConnection.IsActive((int)UIVisibility.URBeamCnx_SP_BP_bolts_nrow))
            {
                // Row and column counts use plain ToString, so they print as bare numbers with no
                // unit step.
                Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.URBeamCnx_SP_BP_bolts_nrow.ToString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBeamCnx_SP_BP_bolts_ncol))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000080, mConnection.URBeamCnx_SP_BP_bolts_ncol.ToString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBeamCnx_SP_BP_bolts_spaH))
            {
                // spaH is printed before spaV, and each uses its own label.
                Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.URBeamCnx_SP_BP_bolts_spaH.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBeamCnx_SP_BP_bolts_spaV))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.URBeamCnx_SP_BP_bolts_spaV.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBeamCnx_SP_BP_Lev))
            {
                // Lev is printed before Leh in this plate folder. The output follows exactly the
                // order written here.
                Reporter.Value(AISCStrings.LABEL_SCR_000000D9, mConnection.URBeamCnx_SP_BP_Lev.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBeamCnx_SP_BP_Leh))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000DA, mConnection.URBeamCnx_SP_BP_Leh.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBeamCnx_SP_a))
            {
                // The value named a is printed as a converted length under its own label.
                Reporter.Value(AISCStrings.LABEL_SCR_0000017C, mConnection.URBeamCnx_SP_a.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBeamCnx_SP_SP_welds_Weld))
            {
                // The weld is passed through unchanged. Its D value, on the next entry, uses
                // ToString rather than the ToUnitSystem step the lengths get.
                Reporter.Value(AISCStrings.LABEL_SCR_0000008D, mConnection.URBeamCnx_SP_SP_welds_Weld);
            }
            if (mConnection.IsActive((int)UIVisibility.URBeamCnx_SP_SP_welds_Weld_D))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000172, mConnection.URBeamCnx_SP_SP_welds_Weld_D.ToString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBeamCnx_SP_Eccentricity))
            {
                // Eccentricity closes the connector plate list and shares its label with the clip
                // angle, claw and splice eccentricities.
                Reporter.Value(AISCStrings.LABEL_SCR_00000177, mConnection.URBeamCnx_SP_Eccentricity.ToUnitSystem().ToSmartString());
            }
            // This closes the connector plate folder before the double web plate folder opens as
            // its sibling.
            Reporter.TitleEnd();//AISCStrings.LABEL_JOA_0000000C
            // The double web plate folder only ever holds a weld and its D value. Its D entry uses
            // a different label from the one the plate folder uses.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000190);//Double Web Plate
            if (mConnection.IsActive((int)UIVisibility.URBeamCnx_DW_BP_welds_Weld))
            {
                // The weld is passed as is, under the same label as the connector plate's weld.
                Reporter.Value(AISCStrings.LABEL_SCR_0000008D, mConnection.URBeamCnx_DW_BP_welds_Weld);
            }
            if (mConnection.IsActive((int)UIVisibility.URBeamCnx_DW_BP_welds_Weld_D))
            {
                // The D value is written with ToString.
                Reporter.Value(AISCStrings.LABEL_SCR_000000C8, mConnection.URBeamCnx_DW_BP_welds_Weld_D.ToString());
            }
            // The double web folder closes here, whether or not either entry was written.
            Reporter.TitleEnd();//AISCStrings.LABEL_SCR_00000190
            // The clip angles folder lists the angle, material, long side flag and eccentricity
            // from the connection, then an angle length taken from the joint.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000191);//Clip Angles
            if (mConnection.IsActive((int)UIVisibility.URBeamCnx_CA_Angle))
            {
                // The angle is passed through as is. It shares its label with the claw angle
                // entries in the brace folders.
                Reporter.Value(AISCStrings.LABEL_SCR_000000EA, mConnection.URBeamCnx_CA_Angle);
            }
            if (mConnection.IsActive((int)UIVisibility.URBeamCnx_CA_Material))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.URBeamCnx_CA_Material);
            }
            if (mConnection.IsActive((int)UIVisibility.URBeamCnx_CA_LongSideOnSupport))
            {
                // The long side flag is a boolean and prints as yes/no text.
                Reporter.Value(AISCStrings.LABEL_SCR_000001AE, mConnection.URBeamCnx_CA_LongSideOnSupport.ToYesNoString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBeamCnx_CA_Eccentricity))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000177, mConnection.URBeamCnx_CA_Eccentricity.ToUnitSystem().ToSmartString());
            }
            // This test is a connection _Visible method, so it is independent of the CA_ IsActive
            // tests above.
            if (mConnection.UpperConnectorBeamAngleLength_Visible())
            {
                // Like the gusset lengths, this angle length comes from the joint and is wrapped
                // with the "0 in" sample before conversion and formatting.
                Reporter.Value(AISCStrings.LABEL_SCR_000000EC, Quantity.FromSample(mJoint.UpperConnectorBeamAngleLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
            }
            // Closing the clip angles folder lets the Welded To folder open as its sibling under
            // the upper gusset title.
            Reporter.TitleEnd();//AISCStrings.LABEL_SCR_00000191
            // This folder covers the WeldedToSupport choice and the CA_SP properties: bolts, gage,
            // spacing, edge distances, a joint-derived edge distance and the weld.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000098);//Welded To
            if (mConnection.IsActive((int)UIVisibility.URBeamCnx_CA_WeldedToSupport))
            {
                // The welded-to choice is written through Description() under its own label.
                Reporter.Value(AISCStrings.LABEL_SCR_000001A9, mConnection.URBeamCnx_CA_WeldedToSupport.Description());
            }
            if (mConnection.IsActive((int)UIVisibility.URBeamCnx_CA_SP_bolts_bolt))
            {
                // Bolt, hole type and slot entries follow the same pattern as in the connector
                // plate folder, each behind its own CA_SP test.
                Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.URBeamCnx_CA_SP_bolts_bolt);
            }
            if (mConnection.IsActive((int)UIVisibility.URBeamCnx_CA_SP_bolts_bolt_HT))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000016D, mConnection.URBeamCnx_CA_SP_bolts_bolt_HT.Description());
            }
            if (mConnection.IsActive((int)UIVisibility.URBeamCnx_CA_SP_bolts_bolt_VertSlot))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000016E, mConnection.URBeamCnx_CA_SP_bolts_bolt_VertSlot.Description());
            }
            if (mConnection.IsActive((int)UIVisibility.URBeamCnx_CA_Gage))
            {
                // The gage comes after the bolt entries and before the row and column counts.
                Reporter.Value(AISCStrings.LABEL_SCR_00000181, mConnection.URBeamCnx_CA_Gage.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBeamCnx_CA_SP_bolts_nrow))
            {
                // The CA_SP row and column counts print as bare numbers through ToString.
                Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.URBeamCnx_CA_SP_bolts_nrow.ToString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBeamCnx_CA_SP_bolts_ncol))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000080, mConnection.URBeamCnx_CA_SP_bolts_ncol.ToString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBeamCnx_CA_SP_bolts_spaH))
            {
                // spaH and spaV again use the shared spacing labels.
                Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.URBeamCnx_CA_SP_bolts_spaH.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBeamCnx_CA_SP_bolts_spaV))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.URBeamCnx_CA_SP_bolts_spaV.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBeamCnx_CA_SP_Leh))
            {
                // In this folder Leh is printed before Lev.
                Reporter.Value(AISCStrings.LABEL_SCR_000000DA, mConnection.URBeamCnx_CA_SP_Leh.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBeamCnx_CA_SP_Lev))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000D9, mConnection.URBeamCnx_CA_SP_Lev.ToUnitSystem().ToSmartString());
            }

            // This joint-derived edge distance sits between the connection's edge distances and
            // the welds.
            if (mConnection.UpperConnectorBeamClipAnglesSupportLeH_Visible())
            {
                // The joint value is read only when the connection's visibility method passes, and
                // it is converted in the same way as the other joint-derived lengths.
                Reporter.Value(AISCStrings.LABEL_SCR_00000182, Quantity.FromSample(mJoint.UpperConnectorBeamClipAnglesSupportLeH, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)UIVisibility.URBeamCnx_CA_SP_welds_Weld))
            {
                // The support weld has its own label, different from the connector plate weld
                // label.
                Reporter.Value(AISCStrings.LABEL_SCR_000001AA, mConnection.URBeamCnx_CA_SP_welds_Weld);
            }
            if (mConnection.IsActive((int)UIVisibility.URBeamCnx_CA_SP_welds_Weld_D))
            {
                // The weld's D value is written with ToString, under the same label the plate weld
                // uses.
                Reporter.Value(AISCStrings.LABEL_SCR_00000172, mConnection.URBeamCnx_CA_SP_welds_Weld_D.ToString());
            }
            // This closes the Welded To folder. The Welded to Beam folder follows as its sibling.
            Reporter.TitleEnd();//AISCStrings.LABEL_SCR_00000098
            // This folder repeats the Welded To layout for the WeldedToBeam choice and the CA_BP
            // properties, and ends with the CA_SP_L length.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000192);//Welded to Beam
            if (mConnection.IsActive((int)UIVisibility.URBeamCnx_CA_WeldedToBeam))
            {
                // The welded-to-beam choice uses its own label and Description() text.
                Reporter.Value(AISCStrings.LABEL_SCR_00000184, mConnection.URBeamCnx_CA_WeldedToBeam.Description());
            }
            if (mConnection.IsActive((int)UIVisibility.URBeamCnx_CA_BP_bolts_bolt))
            {
                // The CA_BP bolt, hole type and slot entries are gated independently of their
                // CA_SP counterparts.
                Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.URBeamCnx_CA_BP_bolts_bolt);
            }
            if (mConnection.IsActive((int)UIVisibility.URBeamCnx_CA_BP_bolts_bolt_HT))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000016D, mConnection.URBeamCnx_CA_BP_bolts_bolt_HT.Description());
            }
            if (mConnection.IsActive((int)UIVisibility.URBeamCnx_CA_BP_bolts_bolt_VertSlot))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000016E, mConnection.URBeamCnx_CA_BP_bolts_bolt_VertSlot.Description());
            }
            if (mConnection.IsActive((int)UIVisibility.URBeamCnx_CA_BP_bolts_nrow))
            {
                // Rows and columns print through ToString, rows first.
                Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.URBeamCnx_CA_BP_bolts_nrow.ToString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBeamCnx_CA_BP_bolts_ncol))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000080, mConnection.URBeamCnx_CA_BP_bolts_ncol.ToString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBeamCnx_CA_BP_bolts_spaH))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.URBeamCnx_CA_BP_bolts_spaH.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBeamCnx_CA_BP_bolts_spaV))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.URBeamCnx_CA_BP_bolts_spaV.ToUnitSystem().ToSmartString());
            }
            // Leh comes before Lev, as in the Welded To folder.
            if (mConnection.IsActive((int)UIVisibility.URBeamCnx_CA_BP_Leh))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000DA, mConnection.URBeamCnx_CA_BP_Leh.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBeamCnx_CA_BP_Lev))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000D9, mConnection.URBeamCnx_CA_BP_Lev.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBeamCnx_CA_BP_welds_Weld))
            {
                // The beam-side weld has its own label.
                Reporter.Value(AISCStrings.LABEL_SCR_00000185, mConnection.URBeamCnx_CA_BP_welds_Weld);
            }
            if (mConnection.IsActive((int)UIVisibility.URBeamCnx_CA_BP_welds_Weld_D))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000172, mConnection.URBeamCnx_CA_BP_welds_Weld_D.ToString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBeamCnx_CA_SP_L))
            {
                // The CA_SP_L length is the last entry in the folder and uses its own label.
                Reporter.Value(AISCStrings.LABEL_SCR_00000186, mConnection.URBeamCnx_CA_SP_L.ToUnitSystem().ToSmartString());
            }
            // These closings end the Welded to Beam folder and then the upper gusset title. The
            // gusset folder itself stays open for the brace detail folders.
            Reporter.TitleEnd();//AISCStrings.LABEL_SCR_00000192
            Reporter.TitleEnd();//AISCStrings.LABEL_SCR_000001B3

            // The upper right brace title opens a second time, now under the gusset folder. This
            // time it holds the brace's reinforcement and end connection details rather than its
            // section and workpoints.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000019F);//Upper Right Brace Folder
            // This Section Misc. subfolder only ever holds the reinforcement area flag.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);//Section Misc. Folder
            // The flag is gated separately from the reinforcing plate sizes, so the plate entries
            // can appear whether or not the flag does.
            if (mConnection.IsActive((int)UIVisibility.URBrace_WithReinforcementArea))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000166, mConnection.URBrace_WithReinforcementArea.ToYesNoString());
            }
            Reporter.TitleEnd();//AISCStrings.LABEL_SCR_00000096
            // The reinforcing plate folder holds thickness, height and length as converted
            // lengths, then the weld and its D value.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000018C);//Reinforcing Plate
            if (mConnection.IsActive((int)UIVisibility.URBrace_ReinforcementThickness))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000167, mConnection.URBrace_ReinforcementThickness.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_ReinforcementHeight))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000168, mConnection.URBrace_ReinforcementHeight.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_ReinforcementLength))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000169, mConnection.URBrace_ReinforcementLength.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_ReinforcementWeld))
            {
                // The reinforcement weld is passed as is. Its label is shared with the tie rod and
                // end welds further down.
                Reporter.Value(AISCStrings.LABEL_SCR_00000153, mConnection.URBrace_ReinforcementWeld);
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_ReinforcementWeldD))
            {
                // The reinforcement weld's D value uses ToString, under its own label.
                Reporter.Value(AISCStrings.LABEL_SCR_00000154, mConnection.URBrace_ReinforcementWeldD.ToString());
            }
            Reporter.TitleEnd();//AISCStrings.LABEL_SCR_0000018C
            // The Brace Misc. folder collects the brace's end connection inputs: connector type,
            // setbacks, bolts, tie rod plate, toe and heel welds, end tee, end plate and cover
            // plates. Each has its own visibility test, so which subset appears depends on what
            // the connection marks active.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_000001B0);//Brace Misc. Folder
            if (mConnection.IsActive((int)UIVisibility.URBrace_ConnectorType))
            {
                // The connector type is a choice value written through Description().
                Reporter.Value(AISCStrings.LABEL_SER_00000005, mConnection.URBrace_ConnectorType.Description());
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_s))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000016A, mConnection.URBrace_s.ToUnitSystem().ToSmartString());
            }
            // The directly bolted end plate setback is a quantity with its own label, printed
            // right after s.
            if (mConnection.IsActive((int)UIVisibility.URBraceDirectlyBoltedEndPlateBraceSetback))
            {
                Reporter.Value(AISCStrings.LABEL_SER_0000002E, mConnection.URBraceDirectlyBoltedEndPlateBraceSetback.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_WithAngles))
            {
                // WithAngles and WithPlates are booleans written as yes/no text.
                Reporter.Value(AISCStrings.LABEL_SCR_0000016B, mConnection.URBrace_WithAngles.ToYesNoString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_WithPlates))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000016C, mConnection.URBrace_WithPlates.ToYesNoString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_DC_Welded))
            {
                // DC_Welded is a choice value, so its Description() text is written.
                Reporter.Value(AISCStrings.LABEL_SCR_00000030, mConnection.URBrace_DC_Welded.Description());
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_DC_Bolts_bolt))
            {
                // The brace-side bolt is passed as is, followed by its hole type and slot
                // Description() texts.
                Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.URBrace_DC_Bolts_bolt);
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_DC_Bolts_bolt_HT))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000016D, mConnection.URBrace_DC_Bolts_bolt_HT.Description());
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_DC_Bolts_bolt_VertSlot))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000016E, mConnection.URBrace_DC_Bolts_bolt_VertSlot.Description());
            }
            // The gusset-side hole type and slot entries use their own URGusset_ properties and
            // visibility members, separate from the brace-side entries just above.
            if (mConnection.IsActive((int)UIVisibility.URGusset_DC_Bolts_bolt_HT))
            {
                Reporter.Value(AISCStrings.LABEL_MAR_0000003C, mConnection.URGusset_DC_Bolts_bolt_HT.Description());
            }
            if (mConnection.IsActive((int)UIVisibility.URGusset_DC_Bolts_bolt_VertSlot))
            {
                Reporter.Value(AISCStrings.LABEL_MAR_0000003D, mConnection.URGusset_DC_Bolts_bolt_VertSlot.Description());
            }
            // Columns are printed before rows in this folder, each with plain ToString.
            if (mConnection.IsActive((int)UIVisibility.URBrace_DC_Bolts_ncol))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000080, mConnection.URBrace_DC_Bolts_ncol.ToString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_DC_Bolts_nrow))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.URBrace_DC_Bolts_nrow.ToString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_DC_Bolts_spaH))
            {
                // The brace-side bolt spacings and edge distances are converted and formatted as
                // lengths.
                Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.URBrace_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_DC_Bolts_spaV))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.URBrace_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_DC_Leh))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000DA, mConnection.URBrace_DC_Leh.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_DC_Lev))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000D9, mConnection.URBrace_DC_Lev.ToUnitSystem().ToSmartString());
            }
            // The tie rod entries form one group: plate material and thickness, setback, weld, its
            // D value, weld length and clearance.
            if (mConnection.IsActive((int)UIVisibility.URBrace_DC_TieRod_PlateMaterial))
            {
                // The tie rod plate material is passed through unchanged, under its own label.
                Reporter.Value(AISCStrings.LABEL_SCR_000000A6, mConnection.URBrace_DC_TieRod_PlateMaterial);
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_DC_TieRod_PlateThickness))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000037, mConnection.URBrace_DC_TieRod_PlateThickness.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_DC_TieRod_Setback))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000001, mConnection.URBrace_DC_TieRod_Setback.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_DC_TieRod_Weld))
            {
                // The tie rod weld shares its label with the reinforcement and end welds.
                Reporter.Value(AISCStrings.LABEL_SCR_00000153, mConnection.URBrace_DC_TieRod_Weld);
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_DC_TieRod_WeldD))
            {
                // The tie rod weld's D value uses ToString under its own label.
                Reporter.Value(AISCStrings.LABEL_SER_00000030, mConnection.URBrace_DC_TieRod_WeldD.ToString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_DC_TieRod_WeldLength))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000031, mConnection.URBrace_DC_TieRod_WeldLength.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_DC_TieRod_WeldClearance))
            {
                // This clearance label is shared with the end plate brace weld clearance further
                // down.
                Reporter.Value(AISCStrings.LABEL_SER_00000032, mConnection.URBrace_DC_TieRod_WeldClearance.ToUnitSystem().ToSmartString());
            }
            // Toe and heel lengths are converted lengths, each with its own label.
            if (mConnection.IsActive((int)UIVisibility.URBrace_DC_Toe_L))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000016F, mConnection.URBrace_DC_Toe_L.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_DC_Heel_L))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000170, mConnection.URBrace_DC_Heel_L.ToUnitSystem().ToSmartString());
            }
            // The DC weld has its own label, followed by its D value through ToString.
            if (mConnection.IsActive((int)UIVisibility.URBrace_DC_Weld))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000171, mConnection.URBrace_DC_Weld);
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_DC_Weld_D))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000172, mConnection.URBrace_DC_Weld_D.ToString());
            }
            // DC_s is a converted length with its own label, separate from the brace's s above.
            if (mConnection.IsActive((int)UIVisibility.URBrace_DC_s))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000173, mConnection.URBrace_DC_s.ToUnitSystem().ToSmartString());
            }
            // The end connection type and end tee connector type are choice values written through
            // Description().
            if (mConnection.IsActive((int)UIVisibility.URBrace_DC_EndConnectionType))
            {
                Reporter.Value(AISCStrings.LABEL_JOA_0000001E, mConnection.URBrace_DC_EndConnectionType.Description());
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_DC_EndTeeConnectorType))
            {
                Reporter.Value(AISCStrings.LABEL_JOA_0000001F, mConnection.URBrace_DC_EndTeeConnectorType.Description());
            }
            // The end tee material and section are passed through unchanged, using the shared
            // material and section labels.
            if (mConnection.IsActive((int)UIVisibility.URBrace_DC_EndTeeConnectorMaterial))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.URBrace_DC_EndTeeConnectorMaterial);
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_DC_EndTeeSection))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000028, mConnection.URBrace_DC_EndTeeSection);
            }
            // The end tee plate thickness and the end plate thickness share one label, so in the
            // output they are told apart only by their position.
            if (mConnection.IsActive((int)UIVisibility.URBrace_DC_EndTeePlateThickness))
            {
                Reporter.Value(AISCStrings.LABEL_JOA_00000020, mConnection.URBrace_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_DC_EndFlangePlateThickness))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000034, mConnection.URBrace_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString());
            }
            // The flattened end clearance has no DC_ in its name but sits in the same folder and
            // uses the same convert-then-format path.
            if (mConnection.IsActive((int)UIVisibility.URBrace_FlattenedEndClearance))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000033, mConnection.URBrace_FlattenedEndClearance.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_DC_EndPlateMaterial))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.URBrace_DC_EndPlateMaterial);
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_DC_EndPlateThickness))
            {
                Reporter.Value(AISCStrings.LABEL_JOA_00000020, mConnection.URBrace_DC_EndPlateThickness.ToUnitSystem().ToSmartString());
            }
            // The cover plate material uses its own label, not the shared material label.
            if (mConnection.IsActive((int)UIVisibility.URBrace_DC_CoverPlatesMaterial))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000035, mConnection.URBrace_DC_CoverPlatesMaterial);
            }
            // The splice gap and thickness of the cover plates are converted lengths.
            if (mConnection.IsActive((int)UIVisibility.URBrace_DC_CoverPlatesSpliceGap))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000036, mConnection.URBrace_DC_CoverPlatesSpliceGap.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_DC_CoverPlatesThickness))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000037, mConnection.URBrace_DC_CoverPlatesThickness.ToUnitSystem().ToSmartString());
            }
            // The end weld, its D value and the weld type follow. The type is a choice value
            // written through Description().
            if (mConnection.IsActive((int)UIVisibility.URBrace_DC_EndWeld))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000153, mConnection.URBrace_DC_EndWeld);
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_DC_EndWeld_D))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000172, mConnection.URBrace_DC_EndWeld_D.ToString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_DC_EndWeldType))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000039, mConnection.URBrace_DC_EndWeldType.Description());
            }
            // The end tee stem-to-flange weld D value is written with ToString.
            if (mConnection.IsActive((int)UIVisibility.URBrace_DC_EndTeeStemFlangeWeldD))
            {
                Reporter.Value(AISCStrings.LABEL_SER_0000003A, mConnection.URBrace_DC_EndTeeStemFlangeWeldD.ToString());
            }
            // This clearance reuses the tie rod weld clearance label.
            if (mConnection.IsActive((int)UIVisibility.URBrace_DC_EndPlateBraceWeldClearance))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000032, mConnection.URBrace_DC_EndPlateBraceWeldClearance.ToUnitSystem().ToSmartString());
            }
            // The slotted weld length is the last entry in the Brace Misc. folder.
            if (mConnection.IsActive((int)UIVisibility.URBraceDirectlyBoltedEndPlateSlottedWeldLength))
            {
                Reporter.Value(AISCStrings.LABEL_JOA_00000021, mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength.ToUnitSystem().ToSmartString());
            }
            // This closes the Brace Misc. folder so that the claw angle folder opens as its
            // sibling.
            Reporter.TitleEnd();//AISCStrings.LABEL_SCR_000001B0
            // The claw angle folder lists the angle, material, LSOGus flag, bolt entries, rows,
            // gage, spacing, edge distances and eccentricity.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000018D);//Claw Angle
            if (mConnection.IsActive((int)UIVisibility.URBrace_Claw_Angle))
            {
                // The claw angle is passed through unchanged, under the same label as the clip
                // angles.
                Reporter.Value(AISCStrings.LABEL_SCR_000000EA, mConnection.URBrace_Claw_Angle);
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_Claw_Material))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.URBrace_Claw_Material);
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_Claw_LSOGus))
            {
                // LSOGus is a boolean written as yes/no text under its own label.
                Reporter.Value(AISCStrings.LABEL_SCR_00000174, mConnection.URBrace_Claw_LSOGus.ToYesNoString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_Claw_Bolts_bolt))
            {
                // The claw bolt is followed by its hole type, row count, gage and vertical
                // spacing. There is no claw column count or horizontal spacing entry.
                Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.URBrace_Claw_Bolts_bolt);
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_Claw_Bolts_bolt_HT))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000016D, mConnection.URBrace_Claw_Bolts_bolt_HT.Description());
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_Claw_Bolts_nrow))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.URBrace_Claw_Bolts_nrow.ToString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_Claw_Gage))
            {
                // The claw gage has its own label, distinct from the clip angle gage.
                Reporter.Value(AISCStrings.LABEL_SCR_00000175, mConnection.URBrace_Claw_Gage.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_Claw_Bolts_spaV))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.URBrace_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_Claw_Bolts_bolt_VertSlot))
            {
                // The claw slot entry comes after the spacing in this folder.
                Reporter.Value(AISCStrings.LABEL_SCR_0000016E, mConnection.URBrace_Claw_Bolts_bolt_VertSlot.Description());
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_Claw_Leh))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000DA, mConnection.URBrace_Claw_Leh.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_Claw_Lev))
            {
                // The claw Lev uses its own label rather than the shared edge distance label,
                // while Leh uses the shared one.
                Reporter.Value(AISCStrings.LABEL_SCR_00000176, mConnection.URBrace_Claw_Lev.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_Claw_Ecc))
            {
                // The claw eccentricity closes the folder and uses the shared eccentricity label.
                Reporter.Value(AISCStrings.LABEL_SCR_00000177, mConnection.URBrace_Claw_Ecc.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();//AISCStrings.LABEL_SCR_0000018D
            // The splice plates folder starts with a joint description, followed by the splice
            // material, bolts, counts, spacings, edge distances, thickness, slot, double flag and
            // eccentricity.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000018E);//Splice Plates

            // The description is gated by a connection _Visible method and read from mJoint only
            // when that test passes.
            if (mConnection.UpperRightBraceSplicePlatesDescription_Visible())
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000002, mJoint.UpperRightBraceSplicePlatesDescription);
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_Splice_Material))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.URBrace_Splice_Material);
            }
            // The splice bolt is passed as is and its hole type through Description().
            if (mConnection.IsActive((int)UIVisibility.URBrace_Splice_Bolts_bolt))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.URBrace_Splice_Bolts_bolt);
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_Splice_Bolts_bolt_HT))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000016D, mConnection.URBrace_Splice_Bolts_bolt_HT.Description());
            }
            // The splice column and row counts use their own labels, unlike the shared count
            // labels in the other folders.
            if (mConnection.IsActive((int)UIVisibility.URBrace_Splice_Bolts_ncol))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000178, mConnection.URBrace_Splice_Bolts_ncol.ToString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_Splice_Bolts_nrow))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000179, mConnection.URBrace_Splice_Bolts_nrow.ToString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_Splice_Bolts_spaH))
            {
                // Splice spacings and edge distances are converted lengths, using the shared
                // labels.
                Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.URBrace_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_Splice_Bolts_spaV))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.URBrace_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_Splice_Leh))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000DA, mConnection.URBrace_Splice_Leh.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_Splice_Lev))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000D9, mConnection.URBrace_Splice_Lev.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_Splice_t))
            {
                // The splice thickness shares its label with the connector plate thickness.
                Reporter.Value(AISCStrings.LABEL_SCR_0000007B, mConnection.URBrace_Splice_t.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_Splice_Bolts_bolt_VertSlot))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000016E, mConnection.URBrace_Splice_Bolts_bolt_VertSlot.Description());
            }
            // The double splice flag is a boolean written as yes/no text.
            if (mConnection.IsActive((int)UIVisibility.URBrace_Splice_Double))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000CF, mConnection.URBrace_Splice_Double.ToYesNoString());
            }
            if (mConnection.IsActive((int)UIVisibility.URBrace_Splice_Ecc))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000177, mConnection.URBrace_Splice_Ecc.ToUnitSystem().ToSmartString());
            }
            // These closings end the splice plates folder and the second upper right brace folder.
            // The gusset folder stays open.
            Reporter.TitleEnd();//AISCStrings.LABEL_SCR_0000018E
            Reporter.TitleEnd();//AISCStrings.LABEL_SCR_0000019F

            // The upper left brace title also opens a second time under the gusset folder. It
            // carries the same reinforcement, Brace Misc., claw and splice layout as the upper
            // right one, reading ULBrace_ and ULGusset_ properties.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_000001A0);//Upper Left Brace Folder
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);//Section Misc. Folder
            // Only the reinforcement area flag goes into this Section Misc. subfolder.
            if (mConnection.IsActive((int)UIVisibility.ULBrace_WithReinforcementArea))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000166, mConnection.ULBrace_WithReinforcementArea.ToYesNoString());
            }
            Reporter.TitleEnd();//AISCStrings.LABEL_SCR_00000096
            // The upper left reinforcing plate sizes, weld and D value, each gated separately.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000018C);//Reinforcing Plate
            if (mConnection.IsActive((int)UIVisibility.ULBrace_ReinforcementThickness))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000167, mConnection.ULBrace_ReinforcementThickness.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_ReinforcementHeight))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000168, mConnection.ULBrace_ReinforcementHeight.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_ReinforcementLength))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000169, mConnection.ULBrace_ReinforcementLength.ToUnitSystem().ToSmartString());
            }
            // The reinforcement weld is passed as is, with its D value following through ToString.
            if (mConnection.IsActive((int)UIVisibility.ULBrace_ReinforcementWeld))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000153, mConnection.ULBrace_ReinforcementWeld);
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_ReinforcementWeldD))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000154, mConnection.ULBrace_ReinforcementWeldD.ToString());
            }
            Reporter.TitleEnd();//AISCStrings.LABEL_SCR_0000018C
            // The upper left Brace Misc. folder, with the same entries and order as the upper
            // right one.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_000001B0);//Brace Misc. Folder
            if (mConnection.IsActive((int)UIVisibility.ULBrace_ConnectorType))
            {
                // The connector type's Description() text is written first, then s and the
                // directly bolted setback.
                Reporter.Value(AISCStrings.LABEL_SER_00000005, mConnection.ULBrace_ConnectorType.Description());
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_s))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000016A, mConnection.ULBrace_s.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.ULBraceDirectlyBoltedEndPlateBraceSetback))
            {
                Reporter.Value(AISCStrings.LABEL_SER_0000002E, mConnection.ULBraceDirectlyBoltedEndPlateBraceSetback.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_WithAngles))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000016B, mConnection.ULBrace_WithAngles.ToYesNoString());
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_WithPlates))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000016C, mConnection.ULBrace_WithPlates.ToYesNoString());
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_DC_Welded))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000030, mConnection.ULBrace_DC_Welded.Description());
            }
            // The brace-side bolt entries are followed by the gusset-side hole type and slot
            // entries from ULGusset_.
            if (mConnection.IsActive((int)UIVisibility.ULBrace_DC_Bolts_bolt))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.ULBrace_DC_Bolts_bolt);
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_DC_Bolts_bolt_HT))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000016D, mConnection.ULBrace_DC_Bolts_bolt_HT.Description());
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_DC_Bolts_bolt_VertSlot))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000016E, mConnection.ULBrace_DC_Bolts_bolt_VertSlot.Description());
            }
            // The gusset-side entries here have their own visibility members, so they can show
            // without the brace-side ones.
            if (mConnection.IsActive((int)UIVisibility.ULGusset_DC_Bolts_bolt_HT))
            {
                Reporter.Value(AISCStrings.LABEL_MAR_0000003C, mConnection.ULGusset_DC_Bolts_bolt_HT.Description());
            }
            if (mConnection.IsActive((int)UIVisibility.ULGusset_DC_Bolts_bolt_VertSlot))
            {
                Reporter.Value(AISCStrings.LABEL_MAR_0000003D, mConnection.ULGusset_DC_Bolts_bolt_VertSlot.Description());
            }
            // Columns, then rows, then the spacings and edge distances.
            if (mConnection.IsActive((int)UIVisibility.ULBrace_DC_Bolts_ncol))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000080, mConnection.ULBrace_DC_Bolts_ncol.ToString());
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_DC_Bolts_nrow))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.ULBrace_DC_Bolts_nrow.ToString());
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_DC_Bolts_spaH))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.ULBrace_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_DC_Bolts_spaV))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.ULBrace_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_DC_Leh))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000DA, mConnection.ULBrace_DC_Leh.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_DC_Lev))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000D9, mConnection.ULBrace_DC_Lev.ToUnitSystem().ToSmartString());
            }
            // The upper left tie rod group: plate material, thickness, setback, weld, D, length
            // and clearance.
            if (mConnection.IsActive((int)UIVisibility.ULBrace_DC_TieRod_PlateMaterial))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000A6, mConnection.ULBrace_DC_TieRod_PlateMaterial);
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_DC_TieRod_PlateThickness))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000037, mConnection.ULBrace_DC_TieRod_PlateThickness.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_DC_TieRod_Setback))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000001, mConnection.ULBrace_DC_TieRod_Setback.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_DC_TieRod_Weld))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000153, mConnection.ULBrace_DC_TieRod_Weld);
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_DC_TieRod_WeldD))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000030, mConnection.ULBrace_DC_TieRod_WeldD.ToString());
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_DC_TieRod_WeldLength))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000031, mConnection.ULBrace_DC_TieRod_WeldLength.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_DC_TieRod_WeldClearance))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000032, mConnection.ULBrace_DC_TieRod_WeldClearance.ToUnitSystem().ToSmartString());
            }
            // Toe and heel lengths, then the DC weld and its D value.
            if (mConnection.IsActive((int)UIVisibility.ULBrace_DC_Toe_L))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000016F, mConnection.ULBrace_DC_Toe_L.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_DC_Heel_L))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000170, mConnection.ULBrace_DC_Heel_L.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_DC_Weld))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000171, mConnection.ULBrace_DC_Weld);
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_DC_Weld_D))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000172, mConnection.ULBrace_DC_Weld_D.ToString());
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_DC_s))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000173, mConnection.ULBrace_DC_s.ToUnitSystem().ToSmartString());
            }
            // The end connection type and the end tee entries follow in the same order as for the
            // upper right brace.
            if (mConnection.IsActive((int)UIVisibility.ULBrace_DC_EndConnectionType))
            {
                Reporter.Value(AISCStrings.LABEL_JOA_0000001E, mConnection.ULBrace_DC_EndConnectionType.Description());
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_DC_EndTeeConnectorType))
            {
                Reporter.Value(AISCStrings.LABEL_JOA_0000001F, mConnection.ULBrace_DC_EndTeeConnectorType.Description());
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_DC_EndTeeConnectorMaterial))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.ULBrace_DC_EndTeeConnectorMaterial);
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_DC_EndTeeSection))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000028, mConnection.ULBrace_DC_EndTeeSection);
            }
            // The end tee plate thickness and the end plate thickness again share one label.
            if (mConnection.IsActive((int)UIVisibility.ULBrace_DC_EndTeePlateThickness))
            {
                Reporter.Value(AISCStrings.LABEL_JOA_00000020, mConnection.ULBrace_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_DC_EndFlangePlateThickness))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000034, mConnection.ULBrace_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_FlattenedEndClearance))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000033, mConnection.ULBrace_FlattenedEndClearance.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_DC_EndPlateMaterial))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.ULBrace_DC_EndPlateMaterial);
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_DC_EndPlateThickness))
            {
                Reporter.Value(AISCStrings.LABEL_JOA_00000020, mConnection.ULBrace_DC_EndPlateThickness.ToUnitSystem().ToSmartString());
            }
            // Cover plate material, splice gap and thickness, then the end weld group.
            if (mConnection.IsActive((int)UIVisibility.ULBrace_DC_CoverPlatesMaterial))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000035, mConnection.ULBrace_DC_CoverPlatesMaterial);
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_DC_CoverPlatesSpliceGap))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000036, mConnection.ULBrace_DC_CoverPlatesSpliceGap.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_DC_CoverPlatesThickness))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000037, mConnection.ULBrace_DC_CoverPlatesThickness.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_DC_EndWeld))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000153, mConnection.ULBrace_DC_EndWeld);
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_DC_EndWeld_D))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000172, mConnection.ULBrace_DC_EndWeld_D.ToString());
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_DC_EndWeldType))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000039, mConnection.ULBrace_DC_EndWeldType.Description());
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_DC_EndTeeStemFlangeWeldD))
            {
                Reporter.Value(AISCStrings.LABEL_SER_0000003A, mConnection.ULBrace_DC_EndTeeStemFlangeWeldD.ToString());
            }
            // The end plate brace weld clearance shares its label with the tie rod weld clearance.
            if (mConnection.IsActive((int)UIVisibility.ULBrace_DC_EndPlateBraceWeldClearance))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000032, mConnection.ULBrace_DC_EndPlateBraceWeldClearance.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.ULBraceDirectlyBoltedEndPlateSlottedWeldLength))
            {
                Reporter.Value(AISCStrings.LABEL_JOA_00000021, mConnection.ULBraceDirectlyBoltedEndPlateSlottedWeldLength.ToUnitSystem().ToSmartString());
            }
            // This closes the upper left Brace Misc. folder.
            Reporter.TitleEnd();//AISCStrings.LABEL_SCR_000001B0
            // The upper left claw angle folder, with bolt, hole type, row count, gage, spacing and
            // slot in the same order as the upper right claw.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000018D);//Claw Angle
            if (mConnection.IsActive((int)UIVisibility.ULBrace_Claw_Angle))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000EA, mConnection.ULBrace_Claw_Angle);
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_Claw_Material))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.ULBrace_Claw_Material);
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_Claw_LSOGus))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000174, mConnection.ULBrace_Claw_LSOGus.ToYesNoString());
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_Claw_Bolts_bolt))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.ULBrace_Claw_Bolts_bolt);
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_Claw_Bolts_bolt_HT))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000016D, mConnection.ULBrace_Claw_Bolts_bolt_HT.Description());
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_Claw_Bolts_nrow))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.ULBrace_Claw_Bolts_nrow.ToString());
            }
            // The claw gage uses the claw-specific label.
            if (mConnection.IsActive((int)UIVisibility.ULBrace_Claw_Gage))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000175, mConnection.ULBrace_Claw_Gage.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_Claw_Bolts_spaV))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.ULBrace_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_Claw_Bolts_bolt_VertSlot))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000016E, mConnection.ULBrace_Claw_Bolts_bolt_VertSlot.Description());
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_Claw_Leh))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000DA, mConnection.ULBrace_Claw_Leh.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_Claw_Lev))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000176, mConnection.ULBrace_Claw_Lev.ToUnitSystem().ToSmartString());
            }
            // The claw eccentricity closes the upper left claw folder.
            if (mConnection.IsActive((int)UIVisibility.ULBrace_Claw_Ecc))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000177, mConnection.ULBrace_Claw_Ecc.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();//AISCStrings.LABEL_SCR_0000018D
            // The upper left splice plates folder starts with its own joint description.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000018E);//Splice Plates

            // The joint's upper left splice description is read only when this connection test
            // passes.
            if (mConnection.UpperLeftBraceSplicePlatesDescription_Visible())
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000002, mJoint.UpperLeftBraceSplicePlatesDescription);
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_Splice_Material))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.ULBrace_Splice_Material);
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_Splice_Bolts_bolt))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.ULBrace_Splice_Bolts_bolt);
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_Splice_Bolts_bolt_HT))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000016D, mConnection.ULBrace_Splice_Bolts_bolt_HT.Description());
            }
            // The splice counts use the splice-specific labels, columns first.
            if (mConnection.IsActive((int)UIVisibility.ULBrace_Splice_Bolts_ncol))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000178, mConnection.ULBrace_Splice_Bolts_ncol.ToString());
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_Splice_Bolts_nrow))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000179, mConnection.ULBrace_Splice_Bolts_nrow.ToString());
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_Splice_Bolts_spaH))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.ULBrace_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_Splice_Bolts_spaV))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.ULBrace_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_Splice_Leh))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000DA, mConnection.ULBrace_Splice_Leh.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_Splice_Lev))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000D9, mConnection.ULBrace_Splice_Lev.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_Splice_t))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000007B, mConnection.ULBrace_Splice_t.ToUnitSystem().ToSmartString());
            }
            // In the upper left splice folder the slot entry follows the thickness, as it does for
            // the upper right brace.
            if (mConnection.IsActive((int)UIVisibility.ULBrace_Splice_Bolts_bolt_VertSlot))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000016E, mConnection.ULBrace_Splice_Bolts_bolt_VertSlot.Description());
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_Splice_Double))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000CF, mConnection.ULBrace_Splice_Double.ToYesNoString());
            }
            if (mConnection.IsActive((int)UIVisibility.ULBrace_Splice_Ecc))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000177, mConnection.ULBrace_Splice_Ecc.ToUnitSystem().ToSmartString());
            }
            // These closings end the upper left splice folder and the second upper left brace
            // folder.
            Reporter.TitleEnd();//AISCStrings.LABEL_SCR_0000018E
            Reporter.TitleEnd();//AISCStrings.LABEL_SCR_000001A0

            // The lower gusset title uses the same label as the lower braces flag in the
            // availability folder. It mirrors the upper gusset part, reading LRBrace_ and
            // LRBeamCnx_ properties and the joint's lower values, and stays open until after the
            // lower Welded to Beam folder.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_000001B4);
            // This Section Misc. subfolder holds the lower gusset plate's thickness and material
            // from the connection, and its lengths from the joint.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);//Section Misc. Folder
            // The lower gusset plate thickness and material read LRBrace_GussetPlate properties.
            if (mConnection.IsActive((int)UIVisibility.LRBrace_GussetPlate_t))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000163, mConnection.LRBrace_GussetPlate_t.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_GussetPlate_Material))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.LRBrace_GussetPlate_Material);
            }

            // The lower gusset lengths come from mJoint's LowerLeft properties and are gated by
            // connection _Visible methods, as the upper lengths are.
            if (mConnection.LowerLeftBraceGussetPlateVerLength_Visible())
            {
                // As with the upper lengths, the joint value is wrapped with the "0 in" sample
                // before conversion and formatting.
                Reporter.Value(AISCStrings.LABEL_SCR_0000024E, Quantity.FromSample(mJoint.LowerLeftBraceGussetPlateVerLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
            }

            if (mConnection.LowerLeftBraceGussetPlateHorLength_Visible())
            {
                // The horizontal lower length uses the same wrapping and label as its upper
                // counterpart.
                Reporter.Value(AISCStrings.LABEL_SCR_000001AB, Quantity.FromSample(mJoint.LowerLeftBraceGussetPlateHorLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
            }

            // Closing this subfolder returns to the lower gusset title for the beam connection
            // folders.
            Reporter.TitleEnd();//AISCStrings.LABEL_SCR_00000096

            // The lower beam connection folder, with the LRBeamCnx_ clip type and the lower gusset
            // plate's sB value. Its title label differs from the upper one.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_000001BA);//Beam Connection Misc. Folder
            if (mConnection.IsActive((int)UIVisibility.LRBeamCnx_ClipType))
            {
                // The lower clip type is written through Description().
                Reporter.Value(AISCStrings.LABEL_SCR_000001AC, mConnection.LRBeamCnx_ClipType.Description());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_GussetPlate_sB))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000001AD, mConnection.LRBrace_GussetPlate_sB.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();//AISCStrings.LABEL_SCR_000001BA
            // The lower connector beam plate folder reuses the upper one's heading. Its contents
            // read the LRBeamCnx_SP_ properties and the joint's lower description.
            Reporter.TitleBegin(AISCStrings.LABEL_JOA_0000000C);
            if (mConnection.LowerConnectorBeamPlateDescription_Visible())
            {
                // The lower plate description comes from mJoint unchanged and is read only when
                // the connection allows it.
                Reporter.Value(AISCStrings.LABEL_SCR_00000002, mJoint.LowerConnectorBeamPlateDescription);
            }
            if (mConnection.IsActive((int)UIVisibility.LRBeamCnx_SP_tp))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000007B, mConnection.LRBeamCnx_SP_tp.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBeamCnx_SP_Material))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.LRBeamCnx_SP_Material);
            }
            if (mConnection.IsActive((int)UIVisibility.LRBeamCnx_SP_BP_bolts_bolt))
            {
                // The lower plate bolt entries follow the same order as the upper plate: bolt,
                // hole type, slot, rows, columns, spacings.
                Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.LRBeamCnx_SP_BP_bolts_bolt);
            }
            if (mConnection.IsActive((int)UIVisibility.LRBeamCnx_SP_BP_bolts_bolt_HT))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000016D, mConnection.LRBeamCnx_SP_BP_bolts_bolt_HT.Description());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBeamCnx_SP_BP_bolts_bolt_VertSlot))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000016E, mConnection.LRBeamCnx_SP_BP_bolts_bolt_VertSlot.Description());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBeamCnx_SP_BP_bolts_nrow))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.LRBeamCnx_SP_BP_bolts_nrow.ToString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBeamCnx_SP_BP_bolts_ncol))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000080, mConnection.LRBeamCnx_SP_BP_bolts_ncol.ToString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBeamCnx_SP_BP_bolts_spaH))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.LRBeamCnx_SP_BP_bolts_spaH.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBeamCnx_SP_BP_bolts_spaV))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.LRBeamCnx_SP_BP_bolts_spaV.ToUnitSystem().ToSmartString());
            }
            // Lev before Leh, then a, the weld, its D value and the eccentricity, as in the upper
            // plate folder.
            if (mConnection.IsActive((int)UIVisibility.LRBeamCnx_SP_BP_Lev))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000D9, mConnection.LRBeamCnx_SP_BP_Lev.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBeamCnx_SP_BP_Leh))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000DA, mConnection.LRBeamCnx_SP_BP_Leh.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBeamCnx_SP_a))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000017C, mConnection.LRBeamCnx_SP_a.ToUnitSystem().ToSmartString());
            }
            // The lower plate weld is passed as is; its D value uses ToString.
            if (mConnection.IsActive((int)UIVisibility.LRBeamCnx_SP_SP_welds_Weld))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000008D, mConnection.LRBeamCnx_SP_SP_welds_Weld);
            }
            if (mConnection.IsActive((int)UIVisibility.LRBeamCnx_SP_SP_welds_Weld_D))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000172, mConnection.LRBeamCnx_SP_SP_welds_Weld_D.ToString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBeamCnx_SP_Eccentricity))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000177, mConnection.LRBeamCnx_SP_Eccentricity.ToUnitSystem().ToSmartString());
            }
            // This closes the lower connector plate folder before the lower double web plate
            // folder.
            Reporter.TitleEnd();//AISCStrings.LABEL_JOA_0000000C
            // The lower double web plate folder holds only the weld and its D value.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000190);//Double Web Plate
            if (mConnection.IsActive((int)UIVisibility.LRBeamCnx_DW_BP_welds_Weld))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000008D, mConnection.LRBeamCnx_DW_BP_welds_Weld);
            }
            if (mConnection.IsActive((int)UIVisibility.LRBeamCnx_DW_BP_welds_Weld_D))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000C8, mConnection.LRBeamCnx_DW_BP_welds_Weld_D.ToString());
            }
            Reporter.TitleEnd();//AISCStrings.LABEL_SCR_00000190
            // The lower clip angles folder, ending with a length taken from the joint.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000191);//Clip Angles
            if (mConnection.IsActive((int)UIVisibility.LRBeamCnx_CA_Angle))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000EA, mConnection.LRBeamCnx_CA_Angle);
            }
            if (mConnection.IsActive((int)UIVisibility.LRBeamCnx_CA_Material))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.LRBeamCnx_CA_Material);
            }
            // The lower long side flag prints as yes/no text.
            if (mConnection.IsActive((int)UIVisibility.LRBeamCnx_CA_LongSideOnSupport))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000001AE, mConnection.LRBeamCnx_CA_LongSideOnSupport.ToYesNoString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBeamCnx_CA_Eccentricity))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000177, mConnection.LRBeamCnx_CA_Eccentricity.ToUnitSystem().ToSmartString());
            }
            // This connection _Visible method gates the joint's lower angle length.
            if (mConnection.LowerConnectorBeamAngleLength_Visible())
            {
                // The lower angle length is wrapped with the "0 in" sample like the other
                // joint-derived lengths.
                Reporter.Value(AISCStrings.LABEL_SCR_000000EC, Quantity.FromSample(mJoint.LowerConnectorBeamAngleLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();//AISCStrings.LABEL_SCR_00000191
            // The lower Welded To folder, with the same entries and order as the upper one.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000098);//Welded To
            if (mConnection.IsActive((int)UIVisibility.LRBeamCnx_CA_WeldedToSupport))
            {
                // The lower welded-to-support choice is written through Description().
                Reporter.Value(AISCStrings.LABEL_SCR_000001A9, mConnection.LRBeamCnx_CA_WeldedToSupport.Description());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBeamCnx_CA_SP_bolts_bolt))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.LRBeamCnx_CA_SP_bolts_bolt);
            }
            if (mConnection.IsActive((int)UIVisibility.LRBeamCnx_CA_SP_bolts_bolt_HT))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000016D, mConnection.LRBeamCnx_CA_SP_bolts_bolt_HT.Description());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBeamCnx_CA_SP_bolts_bolt_VertSlot))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000016E, mConnection.LRBeamCnx_CA_SP_bolts_bolt_VertSlot.Description());
            }
            // The lower gage comes after the bolt hole and slot entries.
            if (mConnection.IsActive((int)UIVisibility.LRBeamCnx_CA_Gage))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000181, mConnection.LRBeamCnx_CA_Gage.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBeamCnx_CA_SP_bolts_nrow))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.LRBeamCnx_CA_SP_bolts_nrow.ToString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBeamCnx_CA_SP_bolts_ncol))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000080, mConnection.LRBeamCnx_CA_SP_bolts_ncol.ToString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBeamCnx_CA_SP_bolts_spaH))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.LRBeamCnx_CA_SP_bolts_spaH.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBeamCnx_CA_SP_bolts_spaV))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.LRBeamCnx_CA_SP_bolts_spaV.ToUnitSystem().ToSmartString());
            }
            // Leh and then Lev, followed by the joint-derived edge distance.
            if (mConnection.IsActive((int)UIVisibility.LRBeamCnx_CA_SP_Leh))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000DA, mConnection.LRBeamCnx_CA_SP_Leh.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBeamCnx_CA_SP_Lev))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000D9, mConnection.LRBeamCnx_CA_SP_Lev.ToUnitSystem().ToSmartString());
            }

            // The joint's lower clip angle edge distance is read only when this connection test
            // passes, in the same position as the upper one.
            if (mConnection.LowerConnectorBeamClipAnglesSupportLeH_Visible())
            {
                // The joint value is wrapped with the "0 in" sample before conversion and
                // formatting.
                Reporter.Value(AISCStrings.LABEL_SCR_00000182, Quantity.FromSample(mJoint.LowerConnectorBeamClipAnglesSupportLeH, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
            }

            // The lower support weld and its D value close the Welded To list.
            if (mConnection.IsActive((int)UIVisibility.LRBeamCnx_CA_SP_welds_Weld))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000001AA, mConnection.LRBeamCnx_CA_SP_welds_Weld);
            }
            if (mConnection.IsActive((int)UIVisibility.LRBeamCnx_CA_SP_welds_Weld_D))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000172, mConnection.LRBeamCnx_CA_SP_welds_Weld_D.ToString());
            }
            Reporter.TitleEnd();//AISCStrings.LABEL_SCR_00000098
            // The lower Welded to Beam folder repeats the upper layout with LRBeamCnx_CA_BP
            // properties, ending with CA_SP_L.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000192);//Welded to Beam
            if (mConnection.IsActive((int)UIVisibility.LRBeamCnx_CA_WeldedToBeam))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000184, mConnection.LRBeamCnx_CA_WeldedToBeam.Description());
            }
            // Lower beam-side bolt entries, each behind its own LRBeamCnx_CA_BP test.
            if (mConnection.IsActive((int)UIVisibility.LRBeamCnx_CA_BP_bolts_bolt))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.LRBeamCnx_CA_BP_bolts_bolt);
            }
            if (mConnection.IsActive((int)UIVisibility.LRBeamCnx_CA_BP_bolts_bolt_HT))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000016D, mConnection.LRBeamCnx_CA_BP_bolts_bolt_HT.Description());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBeamCnx_CA_BP_bolts_bolt_VertSlot))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000016E, mConnection.LRBeamCnx_CA_BP_bolts_bolt_VertSlot.Description());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBeamCnx_CA_BP_bolts_nrow))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.LRBeamCnx_CA_BP_bolts_nrow.ToString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBeamCnx_CA_BP_bolts_ncol))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000080, mConnection.LRBeamCnx_CA_BP_bolts_ncol.ToString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBeamCnx_CA_BP_bolts_spaH))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.LRBeamCnx_CA_BP_bolts_spaH.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBeamCnx_CA_BP_bolts_spaV))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.LRBeamCnx_CA_BP_bolts_spaV.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBeamCnx_CA_BP_Leh))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000DA, mConnection.LRBeamCnx_CA_BP_Leh.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBeamCnx_CA_BP_Lev))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000D9, mConnection.LRBeamCnx_CA_BP_Lev.ToUnitSystem().ToSmartString());
            }
            // The lower beam-side weld and its D value follow the edge distances.
            if (mConnection.IsActive((int)UIVisibility.LRBeamCnx_CA_BP_welds_Weld))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000185, mConnection.LRBeamCnx_CA_BP_welds_Weld);
            }
            if (mConnection.IsActive((int)UIVisibility.LRBeamCnx_CA_BP_welds_Weld_D))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000172, mConnection.LRBeamCnx_CA_BP_welds_Weld_D.ToString());
            }
            // The lower CA_SP_L length is the last entry of the lower gusset part.
            if (mConnection.IsActive((int)UIVisibility.LRBeamCnx_CA_SP_L))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000186, mConnection.LRBeamCnx_CA_SP_L.ToUnitSystem().ToSmartString());
            }
            // These closings end the lower Welded to Beam folder and the lower gusset title. The
            // gusset folder stays open.
            Reporter.TitleEnd();//AISCStrings.LABEL_SCR_00000192
            Reporter.TitleEnd();//AISCStrings.LABEL_SCR_000001B4

            // The lower left brace title opens a second time under the gusset folder, with the
            // reinforcement, Brace Misc., claw and splice layout.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_000001A1);//Lower Left Brace Folder
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);//Section Misc. Folder
            // Only the lower left reinforcement area flag goes into this subfolder.
            if (mConnection.IsActive((int)UIVisibility.LLBrace_WithReinforcementArea))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000166, mConnection.LLBrace_WithReinforcementArea.ToYesNoString());
            }
            Reporter.TitleEnd();//AISCStrings.LABEL_SCR_00000096
            // The lower left reinforcing plate thickness, height, length, weld and D value.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000018C);//Reinforcing Plate
            if (mConnection.IsActive((int)UIVisibility.LLBrace_ReinforcementThickness))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000167, mConnection.LLBrace_ReinforcementThickness.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_ReinforcementHeight))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000168, mConnection.LLBrace_ReinforcementHeight.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_ReinforcementLength))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000169, mConnection.LLBrace_ReinforcementLength.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_ReinforcementWeld))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000153, mConnection.LLBrace_ReinforcementWeld);
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_ReinforcementWeldD))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000154, mConnection.LLBrace_ReinforcementWeldD.ToString());
            }
            Reporter.TitleEnd();//AISCStrings.LABEL_SCR_0000018C
            // The lower left Brace Misc. folder, reading LLBrace_ and LLGusset_ properties in the
            // same order as the upper folders.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_000001B0);//Brace Misc. Folder
            if (mConnection.IsActive((int)UIVisibility.LLBrace_ConnectorType))
            {
                // The connector type is written through Description(), followed by s and the
                // directly bolted setback.
                Reporter.Value(AISCStrings.LABEL_SER_00000005, mConnection.LLBrace_ConnectorType.Description());
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_s))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000016A, mConnection.LLBrace_s.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LLBraceDirectlyBoltedEndPlateBraceSetback))
            {
                Reporter.Value(AISCStrings.LABEL_SER_0000002E, mConnection.LLBraceDirectlyBoltedEndPlateBraceSetback.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_WithAngles))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000016B, mConnection.LLBrace_WithAngles.ToYesNoString());
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_WithPlates))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000016C, mConnection.LLBrace_WithPlates.ToYesNoString());
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_DC_Welded))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000030, mConnection.LLBrace_DC_Welded.Description());
            }
            // Brace-side bolt, hole type and slot, then the LLGusset_ hole type and slot.
            if (mConnection.IsActive((int)UIVisibility.LLBrace_DC_Bolts_bolt))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.LLBrace_DC_Bolts_bolt);
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_DC_Bolts_bolt_HT))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000016D, mConnection.LLBrace_DC_Bolts_bolt_HT.Description());
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_DC_Bolts_bolt_VertSlot))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000016E, mConnection.LLBrace_DC_Bolts_bolt_VertSlot.Description());
            }
            if (mConnection.IsActive((int)UIVisibility.LLGusset_DC_Bolts_bolt_HT))
            {
                Reporter.Value(AISCStrings.LABEL_MAR_0000003C, mConnection.LLGusset_DC_Bolts_bolt_HT.Description());
            }
            if (mConnection.IsActive((int)UIVisibility.LLGusset_DC_Bolts_bolt_VertSlot))
            {
                Reporter.Value(AISCStrings.LABEL_MAR_0000003D, mConnection.LLGusset_DC_Bolts_bolt_VertSlot.Description());
            }
            // Columns before rows, then spacings and edge distances.
            if (mConnection.IsActive((int)UIVisibility.LLBrace_DC_Bolts_ncol))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000080, mConnection.LLBrace_DC_Bolts_ncol.ToString());
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_DC_Bolts_nrow))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.LLBrace_DC_Bolts_nrow.ToString());
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_DC_Bolts_spaH))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.LLBrace_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_DC_Bolts_spaV))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.LLBrace_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_DC_Leh))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000DA, mConnection.LLBrace_DC_Leh.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_DC_Lev))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000D9, mConnection.LLBrace_DC_Lev.ToUnitSystem().ToSmartString());
            }
            // The lower left tie rod group, in the same order as for the upper braces.
            if (mConnection.IsActive((int)UIVisibility.LLBrace_DC_TieRod_PlateMaterial))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000A6, mConnection.LLBrace_DC_TieRod_PlateMaterial);
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_DC_TieRod_PlateThickness))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000037, mConnection.LLBrace_DC_TieRod_PlateThickness.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_DC_TieRod_Setback))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000001, mConnection.LLBrace_DC_TieRod_Setback.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_DC_TieRod_Weld))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000153, mConnection.LLBrace_DC_TieRod_Weld);
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_DC_TieRod_WeldD))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000030, mConnection.LLBrace_DC_TieRod_WeldD.ToString());
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_DC_TieRod_WeldLength))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000031, mConnection.LLBrace_DC_TieRod_WeldLength.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_DC_TieRod_WeldClearance))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000032, mConnection.LLBrace_DC_TieRod_WeldClearance.ToUnitSystem().ToSmartString());
            }
            // Toe and heel lengths, then the DC weld, its D value and DC_s.
            if (mConnection.IsActive((int)UIVisibility.LLBrace_DC_Toe_L))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000016F, mConnection.LLBrace_DC_Toe_L.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_DC_Heel_L))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000170, mConnection.LLBrace_DC_Heel_L.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_DC_Weld))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000171, mConnection.LLBrace_DC_Weld);
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_DC_Weld_D))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000172, mConnection.LLBrace_DC_Weld_D.ToString());
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_DC_s))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000173, mConnection.LLBrace_DC_s.ToUnitSystem().ToSmartString());
            }
            // The end connection and end tee entries for the lower left brace.
            if (mConnection.IsActive((int)UIVisibility.LLBrace_DC_EndConnectionType))
            {
                Reporter.Value(AISCStrings.LABEL_JOA_0000001E, mConnection.LLBrace_DC_EndConnectionType.Description());
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_DC_EndTeeConnectorType))
            {
                Reporter.Value(AISCStrings.LABEL_JOA_0000001F, mConnection.LLBrace_DC_EndTeeConnectorType.Description());
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_DC_EndTeeConnectorMaterial))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.LLBrace_DC_EndTeeConnectorMaterial);
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_DC_EndTeeSection))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000028, mConnection.LLBrace_DC_EndTeeSection);
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_DC_EndTeePlateThickness))
            {
                Reporter.Value(AISCStrings.LABEL_JOA_00000020, mConnection.LLBrace_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_DC_EndFlangePlateThickness))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000034, mConnection.LLBrace_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_FlattenedEndClearance))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000033, mConnection.LLBrace_FlattenedEndClearance.ToUnitSystem().ToSmartString());
            }
            // End plate material and thickness, then the cover plate entries.
            if (mConnection.IsActive((int)UIVisibility.LLBrace_DC_EndPlateMaterial))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.LLBrace_DC_EndPlateMaterial);
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_DC_EndPlateThickness))
            {
                Reporter.Value(AISCStrings.LABEL_JOA_00000020, mConnection.LLBrace_DC_EndPlateThickness.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_DC_CoverPlatesMaterial))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000035, mConnection.LLBrace_DC_CoverPlatesMaterial);
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_DC_CoverPlatesSpliceGap))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000036, mConnection.LLBrace_DC_CoverPlatesSpliceGap.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_DC_CoverPlatesThickness))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000037, mConnection.LLBrace_DC_CoverPlatesThickness.ToUnitSystem().ToSmartString());
            }
            // The end weld, its D value and type, then the stem-to-flange D value and the
            // clearance.
            if (mConnection.IsActive((int)UIVisibility.LLBrace_DC_EndWeld))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000153, mConnection.LLBrace_DC_EndWeld);
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_DC_EndWeld_D))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000172, mConnection.LLBrace_DC_EndWeld_D.ToString());
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_DC_EndWeldType))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000039, mConnection.LLBrace_DC_EndWeldType.Description());
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_DC_EndTeeStemFlangeWeldD))
            {
                Reporter.Value(AISCStrings.LABEL_SER_0000003A, mConnection.LLBrace_DC_EndTeeStemFlangeWeldD.ToString());
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_DC_EndPlateBraceWeldClearance))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000032, mConnection.LLBrace_DC_EndPlateBraceWeldClearance.ToUnitSystem().ToSmartString());
            }
            // The slotted weld length closes the lower left Brace Misc. folder.
            if (mConnection.IsActive((int)UIVisibility.LLBraceDirectlyBoltedEndPlateSlottedWeldLength))
            {
                Reporter.Value(AISCStrings.LABEL_JOA_00000021, mConnection.LLBraceDirectlyBoltedEndPlateSlottedWeldLength.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();//AISCStrings.LABEL_SCR_000001B0
            // The lower left claw angle folder: angle, material and flag, then the bolt-related
            // entries, edge distances and eccentricity, in the order written below.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000018D);//Claw Angle
            if (mConnection.IsActive((int)UIVisibility.LLBrace_Claw_Angle))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000EA, mConnection.LLBrace_Claw_Angle);
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_Claw_Material))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.LLBrace_Claw_Material);
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_Claw_LSOGus))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000174, mConnection.LLBrace_Claw_LSOGus.ToYesNoString());
            }
            // Each claw entry has its own LLBrace_Claw_ test, so any subset can appear in the
            // order written here.
            if (mConnection.IsActive((int)UIVisibility.LLBrace_Claw_Bolts_nrow))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.LLBrace_Claw_Bolts_nrow.ToString());
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_Claw_Gage))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000175, mConnection.LLBrace_Claw_Gage.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_Claw_Bolts_spaV))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.LLBrace_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_Claw_Bolts_bolt))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.LLBrace_Claw_Bolts_bolt);
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_Claw_Bolts_bolt_HT))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000016D, mConnection.LLBrace_Claw_Bolts_bolt_HT.Description());
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_Claw_Bolts_bolt_VertSlot))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000016E, mConnection.LLBrace_Claw_Bolts_bolt_VertSlot.Description());
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_Claw_Leh))
            {
                // The claw Leh uses the shared label and Lev the claw-specific one.
                Reporter.Value(AISCStrings.LABEL_SCR_000000DA, mConnection.LLBrace_Claw_Leh.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_Claw_Lev))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000176, mConnection.LLBrace_Claw_Lev.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_Claw_Ecc))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000177, mConnection.LLBrace_Claw_Ecc.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();//AISCStrings.LABEL_SCR_0000018D
            // The lower left splice plates folder, opening with the joint's lower left
            // description.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000018E);//Splice Plates
            // mJoint is read here only when the connection's lower left splice description test
            // passes.
            if (mConnection.LowerLeftBraceSplicePlatesDescription_Visible())
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000002, mJoint.LowerLeftBraceSplicePlatesDescription);
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_Splice_Material))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.LLBrace_Splice_Material);
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_Splice_Bolts_bolt))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.LLBrace_Splice_Bolts_bolt);
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_Splice_Bolts_bolt_HT))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000016D, mConnection.LLBrace_Splice_Bolts_bolt_HT.Description());
            }
            // Each splice entry is gated by its own LLBrace_Splice_ member, and the output order
            // is the order written here.
            if (mConnection.IsActive((int)UIVisibility.LLBrace_Splice_Bolts_bolt_VertSlot))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000016E, mConnection.LLBrace_Splice_Bolts_bolt_VertSlot.Description());
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_Splice_Bolts_ncol))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000178, mConnection.LLBrace_Splice_Bolts_ncol.ToString());
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_Splice_Bolts_nrow))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000179, mConnection.LLBrace_Splice_Bolts_nrow.ToString());
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_Splice_Bolts_spaH))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.LLBrace_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_Splice_Bolts_spaV))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.LLBrace_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_Splice_Leh))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000DA, mConnection.LLBrace_Splice_Leh.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_Splice_Lev))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000D9, mConnection.LLBrace_Splice_Lev.ToUnitSystem().ToSmartString());
            }
            // The splice thickness, double flag and eccentricity close the lower left splice
            // folder.
            if (mConnection.IsActive((int)UIVisibility.LLBrace_Splice_t))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000007B, mConnection.LLBrace_Splice_t.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_Splice_Double))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000CF, mConnection.LLBrace_Splice_Double.ToYesNoString());
            }
            if (mConnection.IsActive((int)UIVisibility.LLBrace_Splice_Ecc))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000177, mConnection.LLBrace_Splice_Ecc.ToUnitSystem().ToSmartString());
            }
            // These closings end the lower left splice folder and the second lower left brace
            // folder.
            Reporter.TitleEnd();//AISCStrings.LABEL_SCR_0000018E
            Reporter.TitleEnd();//AISCStrings.LABEL_SCR_000001A1

            // The last brace folder under the gusset folder, for the lower right brace's
            // reinforcement and end connection details.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_000001A2);//Lower Right Brace Folder
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);//Section Misc. Folder
            // Only the lower right reinforcement area flag goes into this subfolder.
            if (mConnection.IsActive((int)UIVisibility.LRBrace_WithReinforcementArea))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000166, mConnection.LRBrace_WithReinforcementArea.ToYesNoString());
            }
            Reporter.TitleEnd();//AISCStrings.LABEL_SCR_00000096
            // The lower right reinforcing plate sizes, weld and D value.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000018C);//Reinforcing Plate
            if (mConnection.IsActive((int)UIVisibility.LRBrace_ReinforcementThickness))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000167, mConnection.LRBrace_ReinforcementThickness.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_ReinforcementHeight))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000168, mConnection.LRBrace_ReinforcementHeight.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_ReinforcementLength))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000169, mConnection.LRBrace_ReinforcementLength.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_ReinforcementWeld))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000153, mConnection.LRBrace_ReinforcementWeld);
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_ReinforcementWeldD))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000154, mConnection.LRBrace_ReinforcementWeldD.ToString());
            }
            Reporter.TitleEnd();//AISCStrings.LABEL_SCR_0000018C
            // The lower right Brace Misc. folder, reading LRBrace_ and LRGusset_ properties.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_000001B0);//Brace Misc. Folder
            if (mConnection.IsActive((int)UIVisibility.LRBrace_ConnectorType))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000005, mConnection.LRBrace_ConnectorType.Description());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_s))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000016A, mConnection.LRBrace_s.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBraceDirectlyBoltedEndPlateBraceSetback))
            {
                Reporter.Value(AISCStrings.LABEL_SER_0000002E, mConnection.LRBraceDirectlyBoltedEndPlateBraceSetback.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_WithAngles))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000016B, mConnection.LRBrace_WithAngles.ToYesNoString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_WithPlates))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000016C, mConnection.LRBrace_WithPlates.ToYesNoString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_DC_Welded))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000030, mConnection.LRBrace_DC_Welded.Description());
            }
            // Brace-side bolt entries, then the LRGusset_ hole type and slot entries.
            if (mConnection.IsActive((int)UIVisibility.LRBrace_DC_Bolts_bolt))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.LRBrace_DC_Bolts_bolt);
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_DC_Bolts_bolt_HT))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000016D, mConnection.LRBrace_DC_Bolts_bolt_HT.Description());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_DC_Bolts_bolt_VertSlot))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000016E, mConnection.LRBrace_DC_Bolts_bolt_VertSlot.Description());
            }
            if (mConnection.IsActive((int)UIVisibility.LRGusset_DC_Bolts_bolt_HT))
            {
                Reporter.Value(AISCStrings.LABEL_MAR_0000003C, mConnection.LRGusset_DC_Bolts_bolt_HT.Description());
            }
            if (mConnection.IsActive((int)UIVisibility.LRGusset_DC_Bolts_bolt_VertSlot))
            {
                Reporter.Value(AISCStrings.LABEL_MAR_0000003D, mConnection.LRGusset_DC_Bolts_bolt_VertSlot.Description());
            }
            // Columns, then rows, spacings and edge distances.
            if (mConnection.IsActive((int)UIVisibility.LRBrace_DC_Bolts_ncol))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000080, mConnection.LRBrace_DC_Bolts_ncol.ToString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_DC_Bolts_nrow))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.LRBrace_DC_Bolts_nrow.ToString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_DC_Bolts_spaH))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.LRBrace_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_DC_Bolts_spaV))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.LRBrace_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_DC_Leh))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000DA, mConnection.LRBrace_DC_Leh.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_DC_Lev))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000D9, mConnection.LRBrace_DC_Lev.ToUnitSystem().ToSmartString());
            }
            // The lower right tie rod group.
            if (mConnection.IsActive((int)UIVisibility.LRBrace_DC_TieRod_PlateMaterial))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000A6, mConnection.LRBrace_DC_TieRod_PlateMaterial);
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_DC_TieRod_PlateThickness))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000037, mConnection.LRBrace_DC_TieRod_PlateThickness.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_DC_TieRod_Setback))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000001, mConnection.LRBrace_DC_TieRod_Setback.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_DC_TieRod_Weld))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000153, mConnection.LRBrace_DC_TieRod_Weld);
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_DC_TieRod_WeldD))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000030, mConnection.LRBrace_DC_TieRod_WeldD.ToString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_DC_TieRod_WeldLength))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000031, mConnection.LRBrace_DC_TieRod_WeldLength.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_DC_TieRod_WeldClearance))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000032, mConnection.LRBrace_DC_TieRod_WeldClearance.ToUnitSystem().ToSmartString());
            }
            // Toe and heel lengths, the DC weld, its D value and DC_s.
            if (mConnection.IsActive((int)UIVisibility.LRBrace_DC_Toe_L))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000016F, mConnection.LRBrace_DC_Toe_L.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_DC_Heel_L))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000170, mConnection.LRBrace_DC_Heel_L.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_DC_Weld))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000171, mConnection.LRBrace_DC_Weld);
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_DC_Weld_D))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000172, mConnection.LRBrace_DC_Weld_D.ToString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_DC_s))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000173, mConnection.LRBrace_DC_s.ToUnitSystem().ToSmartString());
            }
            // The end connection type and the end tee entries.
            if (mConnection.IsActive((int)UIVisibility.LRBrace_DC_EndConnectionType))
            {
                Reporter.Value(AISCStrings.LABEL_JOA_0000001E, mConnection.LRBrace_DC_EndConnectionType.Description());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_DC_EndTeeConnectorType))
            {
                Reporter.Value(AISCStrings.LABEL_JOA_0000001F, mConnection.LRBrace_DC_EndTeeConnectorType.Description());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_DC_EndTeeConnectorMaterial))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.LRBrace_DC_EndTeeConnectorMaterial);
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_DC_EndTeeSection))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000028, mConnection.LRBrace_DC_EndTeeSection);
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_DC_EndTeePlateThickness))
            {
                Reporter.Value(AISCStrings.LABEL_JOA_00000020, mConnection.LRBrace_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_DC_EndFlangePlateThickness))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000034, mConnection.LRBrace_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_FlattenedEndClearance))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000033, mConnection.LRBrace_FlattenedEndClearance.ToUnitSystem().ToSmartString());
            }
            // End plate and cover plate entries, then the end weld group.
            if (mConnection.IsActive((int)UIVisibility.LRBrace_DC_EndPlateMaterial))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.LRBrace_DC_EndPlateMaterial);
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_DC_EndPlateThickness))
            {
                Reporter.Value(AISCStrings.LABEL_JOA_00000020, mConnection.LRBrace_DC_EndPlateThickness.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_DC_CoverPlatesMaterial))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000035, mConnection.LRBrace_DC_CoverPlatesMaterial);
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_DC_CoverPlatesSpliceGap))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000036, mConnection.LRBrace_DC_CoverPlatesSpliceGap.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_DC_CoverPlatesThickness))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000037, mConnection.LRBrace_DC_CoverPlatesThickness.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_DC_EndWeld))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000153, mConnection.LRBrace_DC_EndWeld);
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_DC_EndWeld_D))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000172, mConnection.LRBrace_DC_EndWeld_D.ToString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_DC_EndWeldType))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000039, mConnection.LRBrace_DC_EndWeldType.Description());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_DC_EndTeeStemFlangeWeldD))
            {
                Reporter.Value(AISCStrings.LABEL_SER_0000003A, mConnection.LRBrace_DC_EndTeeStemFlangeWeldD.ToString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_DC_EndPlateBraceWeldClearance))
            {
                Reporter.Value(AISCStrings.LABEL_SER_00000032, mConnection.LRBrace_DC_EndPlateBraceWeldClearance.ToUnitSystem().ToSmartString());
            }
            // The slotted weld length ends the lower right Brace Misc. folder.
            if (mConnection.IsActive((int)UIVisibility.LRBraceDirectlyBoltedEndPlateSlottedWeldLength))
            {
                Reporter.Value(AISCStrings.LABEL_JOA_00000021, mConnection.LRBraceDirectlyBoltedEndPlateSlottedWeldLength.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();//AISCStrings.LABEL_SCR_000001B0
            // The lower right claw angle folder, in the same order as the upper claw folders.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000018D);//Claw Angle
            if (mConnection.IsActive((int)UIVisibility.LRBrace_Claw_Angle))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000EA, mConnection.LRBrace_Claw_Angle);
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_Claw_Material))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.LRBrace_Claw_Material);
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_Claw_LSOGus))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000174, mConnection.LRBrace_Claw_LSOGus.ToYesNoString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_Claw_Bolts_bolt))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.LRBrace_Claw_Bolts_bolt);
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_Claw_Bolts_bolt_HT))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000016D, mConnection.LRBrace_Claw_Bolts_bolt_HT.Description());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_Claw_Bolts_bolt_VertSlot))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000016E, mConnection.LRBrace_Claw_Bolts_bolt_VertSlot.Description());
            }
            // The lower right claw row count, gage and spacing follow the bolt hole and slot
            // entries.
            if (mConnection.IsActive((int)UIVisibility.LRBrace_Claw_Bolts_nrow))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.LRBrace_Claw_Bolts_nrow.ToString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_Claw_Gage))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000175, mConnection.LRBrace_Claw_Gage.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_Claw_Bolts_spaV))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.LRBrace_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_Claw_Leh))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000DA, mConnection.LRBrace_Claw_Leh.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_Claw_Lev))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000176, mConnection.LRBrace_Claw_Lev.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_Claw_Ecc))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000177, mConnection.LRBrace_Claw_Ecc.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();//AISCStrings.LABEL_SCR_0000018D
            // The lower right splice plates folder, opening with the joint's lower right
            // description.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000018E);//Splice Plates
            // The joint's lower right splice description is read only when this connection test
            // passes.
            if (mConnection.LowerRightBraceSplicePlatesDescription_Visible())
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000002, mJoint.LowerRightBraceSplicePlatesDescription);
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_Splice_Material))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.LRBrace_Splice_Material);
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_Splice_Bolts_bolt))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.LRBrace_Splice_Bolts_bolt);
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_Splice_Bolts_bolt_HT))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000016D, mConnection.LRBrace_Splice_Bolts_bolt_HT.Description());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_Splice_Bolts_bolt_VertSlot))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000016E, mConnection.LRBrace_Splice_Bolts_bolt_VertSlot.Description());
            }
            // Splice counts use the splice-specific labels, columns first.
            if (mConnection.IsActive((int)UIVisibility.LRBrace_Splice_Bolts_ncol))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000178, mConnection.LRBrace_Splice_Bolts_ncol.ToString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_Splice_Bolts_nrow))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000179, mConnection.LRBrace_Splice_Bolts_nrow.ToString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_Splice_Bolts_spaH))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.LRBrace_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_Splice_Bolts_spaV))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.LRBrace_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_Splice_Leh))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000DA, mConnection.LRBrace_Splice_Leh.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_Splice_Lev))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000D9, mConnection.LRBrace_Splice_Lev.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_Splice_t))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000007B, mConnection.LRBrace_Splice_t.ToUnitSystem().ToSmartString());
            }
            // The double flag and eccentricity close the lower right splice list.
            if (mConnection.IsActive((int)UIVisibility.LRBrace_Splice_Double))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000CF, mConnection.LRBrace_Splice_Double.ToYesNoString());
            }
            if (mConnection.IsActive((int)UIVisibility.LRBrace_Splice_Ecc))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000177, mConnection.LRBrace_Splice_Ecc.ToUnitSystem().ToSmartString());
            }
            // These closings end the lower right splice folder and the second lower right brace
            // folder.
            Reporter.TitleEnd();//AISCStrings.LABEL_SCR_0000018E
            Reporter.TitleEnd();//AISCStrings.LABEL_SCR_000001A2
            // The last closing ends the gusset folder. At that point every title opened in Run has
            // been closed and the reporter is back at the top level.
            Reporter.TitleEnd();//AISCStrings.LABEL_SCR_0000024D
        }

        /// <summary>
        /// Set only in the constructor and never reassigned. Run reads every visibility test and
        /// nearly every value through this reference.
        /// </summary>
        readonly GPlateCVR mConnection;
        /// <summary>
        /// Also set only in the constructor. It is read only for gusset plate lengths, connector
        /// angle lengths, clip angle edge distances and plate and splice descriptions, each behind
        /// a connection _Visible test.
        /// </summary>
        readonly ChevronGussetJointDXF mJoint;

    }//class GPlateCVR_Report
}
