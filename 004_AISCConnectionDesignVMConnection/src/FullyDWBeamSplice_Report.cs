/*
 * Builds a nested report for a fully welded beam splice by walking a fixed outline of headings and
 * writing labelled values through the reporter callback. Each TitleBegin opens a heading that a
 * later TitleEnd closes, so the nesting depends only on how these calls pair up. Most values are
 * written only when the connection says the input at a given index is active. Three weld sizes can
 * also come from the joint object, gated by the connection's own visibility checks. Depths,
 * lengths and plate thickness pass through ToUnitSystem before formatting.
 */
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Reports;
using System;
using ConnectionDesignFramework.Joint;
using General.Core;

namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// Holds no report state of its own beyond the two references, so Run can be called more than
    /// once and produces output from whatever the connection and joint hold at that moment.
    /// </summary>
    public class FullyDWBeamSplice_Report : IConnectionDataReport
    {
    
        /// <summary>
        /// Supplies every input value, the IsActive flags and the visibility checks that decide
        /// what Run writes.
        /// </summary>
        private readonly FullyDWBeamSplice mConnection;
        /// <summary>
        /// Read only for the three computed weld sizes written in the weld group.
        /// </summary>
        private readonly FullyWeldedBeamSpliceJoint mJoint;

        /// <summary>
        /// Stores both references as given; Run reads members of each, so both must be non-null by
        /// the time Run is called.
        /// </summary>
        public FullyDWBeamSplice_Report(FullyDWBeamSplice Connection, FullyWeldedBeamSpliceJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Emits the picture group, the design and beam groups, then the weld and plate group.
        /// Swapping or dropping a TitleBegin or TitleEnd shifts every later heading to a different
        /// nesting level.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
    
            // Closed by the second TitleEnd after the picture group, together with the untitled
            // heading opened just after it.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000064);

            //----- Bitmaps:
            Reporter.TitleBegin(String.Empty);
                // Each of the three visibility checks is made on its own, so the group can hold
                // none, one or more pictures.
                Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000066);
                    if(mConnection.cnxFullyWeldedPrismaticBeamSplice_Visible())
                        Reporter.Bitmap(String.Empty, "cnxFullyWeldedPrismaticBeamSplice.bmp");
                    if(mConnection.cnxFullyWeldedTaperedBeamSplice_Visible())
                        Reporter.Bitmap(String.Empty, "cnxFullyWeldedTaperedBeamSplice.bmp");
                    if(mConnection.cnxFullyWeldedHaunchedBeamSplice_Visible())
                        Reporter.Bitmap(String.Empty, "cnxFullyWeldedHaunchedBeamSplice.bmp");
                Reporter.TitleEnd();

                // Opened and closed with no values written between them, so only the heading
                // itself is passed to the reporter.
                Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000005C);
                Reporter.TitleEnd();

                // Like the heading above, this one carries no values.
                Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000005D);
                Reporter.TitleEnd();

            Reporter.TitleEnd();
            Reporter.TitleEnd();

            //----- Design:
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000065);

                // This untitled heading and the one titled below are closed by the two TitleEnd
                // calls after the slope angle. The outer Design heading stays open through both
                // beam groups and is closed only by the third TitleEnd after the left-side haunch
                // group, so those groups nest beneath it.
                Reporter.TitleBegin(String.Empty);
            
			        Reporter.TitleBegin(AISCStrings.LABEL_SCR_000000C9);
            
                // The IsActive indices run from 3 to 43 in the order the values are written; the
                // trailing comment on each check names the property it guards.
                if (mConnection.IsActive(3))//IsApex
			        Reporter.Value(AISCStrings.LABEL_SCR_000001BF, mConnection.IsApex.ToYesNoString());

                // The slope is formatted with DataType.Angle and is not passed through
                // ToUnitSystem like the lengths are.
                if (mConnection.IsActive(4))//SlopeAngle
			        Reporter.Value(AISCStrings.LABEL_SCR_000000E8, mConnection.SlopeAngle.ToSmartString(DataType.Angle));

            Reporter.TitleEnd();
            Reporter.TitleEnd();

            //----- Beam:
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000000D);
                // Enumerated choices such as beam type and flange position go through
                // LanguageReport.Description before they are written, while sections and materials
                // are passed to Value directly.
                Reporter.TitleBegin(AISCStrings.LABEL_SCR_000001DD);
                    if (mConnection.IsActive(5))//BeamType**************************
				        Reporter.Value(AISCStrings.LABEL_SCR_000001C2, LanguageReport.Description(mConnection.BeamType));

                // The tapered section (index 6) and the plain section (index 7) share one label,
                // so the reader sees a single section line whichever of the two is active.
                if (mConnection.IsActive(6))//BeamSectionTapered******************
				        Reporter.Value(AISCStrings.LABEL_SCR_0000006D, mConnection.BeamSectionTapered);

                    if (mConnection.IsActive(7))//BeamSection********************
				        Reporter.Value(AISCStrings.LABEL_SCR_0000006D, mConnection.BeamSection);

                if (mConnection.IsActive(8))//BeamInitialDepth*************************
				        Reporter.Value(AISCStrings.LABEL_SCR_000001C3, mConnection.BeamInitialDepth.ToUnitSystem().ToSmartString());
                    
                if (mConnection.IsActive(9))//BeamFinalDepth************************
				        Reporter.Value(AISCStrings.LABEL_SCR_000001C4, mConnection.BeamFinalDepth.ToUnitSystem().ToSmartString());

                if (mConnection.IsActive(10))//BeamLength*****************************
				        Reporter.Value(AISCStrings.LABEL_SCR_000001C5, mConnection.BeamLength.ToUnitSystem().ToSmartString());

                if (mConnection.IsActive(11))//BeamPlateMaterial*********************
				        Reporter.Value(AISCStrings.LABEL_SCR_0000006E, mConnection.BeamPlateMaterial);

                if (mConnection.IsActive(12))//RightBeamFlangePosition*************
				        Reporter.Value(AISCStrings.LABEL_SCR_0000029E, LanguageReport.Description(mConnection.RightBeamFlangePosition));
                Reporter.TitleEnd();

                // Groups the haunch values for the first beam. Indices 13 to 16 gate them the same
                // way as the beam values above.
                Reporter.TitleBegin(AISCStrings.LABEL_SCR_000001DE);
                    if (mConnection.IsActive(13))//HaunchSection*******************
				        Reporter.Value(AISCStrings.LABEL_SCR_00000028, mConnection.HaunchSection);

                    if (mConnection.IsActive(14))//HaunchInitialDepth*******************
				        Reporter.Value(AISCStrings.LABEL_SCR_00000279, mConnection.HaunchInitialDepth.ToUnitSystem().ToSmartString());

                    if (mConnection.IsActive(15))//HaunchFinalDepth********************
				        Reporter.Value(AISCStrings.LABEL_SCR_000001C7, mConnection.HaunchFinalDepth.ToUnitSystem().ToSmartString());

                    if (mConnection.IsActive(16))//HaunchLength************************
				        Reporter.Value(AISCStrings.LABEL_SCR_0000027A, mConnection.HaunchLength.ToUnitSystem().ToSmartString());
                Reporter.TitleEnd();
            Reporter.TitleEnd();

            // Mirrors the first beam's layout for the left-side beam, using indices 17 to 28 and
            // the same labels.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000000E);
                Reporter.TitleBegin(AISCStrings.LABEL_SCR_000001DD);
                    if (mConnection.IsActive(17))//LeftBeamType***************
				        Reporter.Value(AISCStrings.LABEL_SCR_000001C2, LanguageReport.Description(mConnection.LeftBeamType));

                    if (mConnection.IsActive(18))//LeftBeamSectionTapered******************
				        Reporter.Value(AISCStrings.LABEL_SCR_0000006D, mConnection.LeftBeamSectionTapered);

                    if (mConnection.IsActive(19))//LeftBeamSection********************
				        Reporter.Value(AISCStrings.LABEL_SCR_0000006D, mConnection.LeftBeamSection);

                    if (mConnection.IsActive(20))//LeftBeamInitialDepth*************************
				        Reporter.Value(AISCStrings.LABEL_SCR_000001C3, mConnection.LeftBeamInitialDepth.ToUnitSystem().ToSmartString());
                        
                    if (mConnection.IsActive(21))//LeftBeamFinalDepth*************************
				        Reporter.Value(AISCStrings.LABEL_SCR_000001C4, mConnection.LeftBeamFinalDepth.ToUnitSystem().ToSmartString());

                    if (mConnection.IsActive(22))//LeftBeamLength*****************************
				        Reporter.Value(AISCStrings.LABEL_SCR_000001C5, mConnection.LeftBeamLength.ToUnitSystem().ToSmartString());

                    if (mConnection.IsActive(23))//LeftBeamMaterial*********************
				        Reporter.Value(AISCStrings.LABEL_SCR_0000006E, mConnection.LeftBeamMaterial);

                    if (mConnection.IsActive(24))//LeftBeamFlangePosition*************
				        Reporter.Value(AISCStrings.LABEL_SCR_0000029E, LanguageReport.Description(mConnection.LeftBeamFlangePosition));
                Reporter.TitleEnd();

                // Left-side haunch values, indices 25 to 28. This heading is closed by the first
                // TitleEnd below. The second closes the left-beam heading, and the third closes
                // the Design heading.
                Reporter.TitleBegin(AISCStrings.LABEL_SCR_000001DE);
                    if (mConnection.IsActive(25))//LeftHaunchSection*******************
				        Reporter.Value(AISCStrings.LABEL_SCR_00000028, mConnection.LeftHaunchSection);

                    if (mConnection.IsActive(26))//LeftHaunchInitialDepth*******************
				        Reporter.Value(AISCStrings.LABEL_SCR_00000279, mConnection.LeftHaunchInitialDepth.ToUnitSystem().ToSmartString());

                    if (mConnection.IsActive(27))//LeftHaunchFinalDepth*******************
				        Reporter.Value(AISCStrings.LABEL_SCR_000001C7, mConnection.LeftHaunchFinalDepth.ToUnitSystem().ToSmartString());

                    if (mConnection.IsActive(28))//LeftHaunchLength*******************
				        Reporter.Value(AISCStrings.LABEL_SCR_0000027A, mConnection.LeftHaunchLength.ToUnitSystem().ToSmartString());
                Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            // The weld and plate section. Its two headings are closed by the two final TitleEnd
            // calls of Run.
            Reporter.TitleBegin(AISCStrings.LABEL_MAR_00000040);
                Reporter.TitleBegin(String.Empty);

                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000098);
                        if (mConnection.IsActive(29))//BeamTopFlangeWeldType*************************
				            Reporter.Value(AISCStrings.LABEL_SCR_000001CA, LanguageReport.Description(mConnection.BeamTopFlangeWeldType));

                        if (mConnection.IsActive(30))//BeamTopFlangeWeld***************************
				            Reporter.Value(AISCStrings.LABEL_SCR_000001CB, mConnection.BeamTopFlangeWeld);

                        // Weld sizes are written with plain ToString and are not converted through
                        // ToUnitSystem.
                        if (mConnection.IsActive(31))//BeamTopFlangeWeldD***************************
				            Reporter.Value(AISCStrings.LABEL_SCR_000001CC, mConnection.BeamTopFlangeWeldD.ToString());

                        // Writes the joint's size under the same label as the input above.
                        // IsActive(31) and BeamTopFlangeWeldD_Visible are checked independently
                        // here, so either line, both or neither may appear.
                        if (mConnection.BeamTopFlangeWeldD_Visible())
                            Reporter.Value(AISCStrings.LABEL_SCR_000001CC, mJoint.BeamTopFlangeWeldD.ToString());

                        if (mConnection.IsActive(32))//BeamBottomFlangeWeldType*************************
				            Reporter.Value(AISCStrings.LABEL_SCR_000001CD, LanguageReport.Description(mConnection.BeamBottomFlangeWeldType));

                        if (mConnection.IsActive(33))//BeamBottomFlangeWeld***************************
				            Reporter.Value(AISCStrings.LABEL_SCR_000001CE, mConnection.BeamBottomFlangeWeld);

                        if (mConnection.IsActive(34))//BeamBottomFlangeWeldD***************************
				            Reporter.Value(AISCStrings.LABEL_SCR_000001CF, mConnection.BeamBottomFlangeWeldD.ToString());

                        // Same pairing as the top flange. The connection's visibility check
                        // decides whether the joint's bottom flange size is shown under the
                        // input's label.
                        if (mConnection.BeamBottomFlangeWeldD_Visible())
                            Reporter.Value(AISCStrings.LABEL_SCR_000001CF, mJoint.BeamBottomFlangeWeldD.ToString());

                        if (mConnection.IsActive(35))//WebShearWeld******************************
				            Reporter.Value(AISCStrings.LABEL_SCR_000001D0, mConnection.WebShearWeld);

                        if (mConnection.IsActive(36))//WebShearWeldD******************************
				            Reporter.Value(AISCStrings.LABEL_SCR_000001D1, mConnection.WebShearWeldD.ToString());

                        if (mConnection.IsActive(37))//HaunchFlangeWeldType*************************
				            Reporter.Value(AISCStrings.LABEL_SCR_000001D2, LanguageReport.Description(mConnection.HaunchFlangeWeldType));

                        if (mConnection.IsActive(38))//HaunchFlangeWeld***************************
				            Reporter.Value(AISCStrings.LABEL_SCR_000001D3, mConnection.HaunchFlangeWeld);

                        if (mConnection.IsActive(39))//HaunchFlangeWeldD***************************
				            Reporter.Value(AISCStrings.LABEL_SCR_000001D4, mConnection.HaunchFlangeWeldD.ToString());

                        // Same pairing for the haunch flange: the joint's size, under the label
                        // used by index 39.
                        if (mConnection.HaunchFlangeWeldD_Visible())
                            Reporter.Value(AISCStrings.LABEL_SCR_000001D4, mJoint.HaunchFlangeWeldD.ToString());

                        if (mConnection.IsActive(40))//HaunchToBeamWeld******************************
				            Reporter.Value(AISCStrings.LABEL_SCR_000001D5, mConnection.HaunchToBeamWeld);

                        if (mConnection.IsActive(41))//HaunchToBeamWeldD******************************
				            Reporter.Value(AISCStrings.LABEL_SCR_000001D6, mConnection.HaunchToBeamWeldD.ToString());
                    Reporter.TitleEnd();

                // Plate data, indices 42 and 43. Thickness goes through ToUnitSystem like the
                // other lengths, and material is passed as it stands.
                Reporter.TitleBegin(AISCStrings.LABEL_MAR_00000042);
                    if (mConnection.IsActive(42))//PlateThickness************************
				        Reporter.Value(AISCStrings.LABEL_MAR_00000041, mConnection.PlateThickness.ToUnitSystem().ToSmartString());

                    if (mConnection.IsActive(43))//PlateMaterial*************************
				        Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.PlateMaterial);
                Reporter.TitleEnd();

            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
