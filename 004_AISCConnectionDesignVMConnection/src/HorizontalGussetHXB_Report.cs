/*
 * Writes a connection's input parameters into a report by walking a fixed outline of nested titled
 * sections on an IDataReporterCallback. The class is built with a HorizontalGussetHXB and an
 * HXBJoint. Run then reads properties from the connection and pushes them to the reporter as
 * label/value pairs. Every value is guarded by an IsActive check on the connection's EPN parameter
 * index, so only parameters the connection reports as active appear. The output has three
 * top-level sections: a picture block, brace data for four braces plus shared brace options, and
 * plate and bolt data for the same four braces.
 */
using General.Core;

using AISCConnectionDesign.LanguageStrings;
using AISCConnectionDesign.Connections;

using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;

namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// Implements IConnectionDataReport. Its only state is the two readonly references given to the
    /// constructor, and all the work happens in Run. Run reads the connection's properties at the
    /// moment it is called, so a second call reflects whatever values the connection holds then.
    /// </summary>
    public class HorizontalGussetHXB_Report : IConnectionDataReport
    {
        #region Fields

        /// <summary>
        /// The connection whose properties and IsActive flags supply every value written by Run;
        /// being readonly, it cannot be reassigned after construction.
        /// </summary>
        private readonly HorizontalGussetHXB mConnection;
        /// <summary>
        /// The joint passed in alongside the connection, kept as a readonly reference for the life
        /// of the report object.
        /// </summary>
        private readonly HXBJoint mJoint;

        #endregion

        #region Constructor

        /// <summary>
        /// Stores both arguments as given, with no null check, so a null Connection only surfaces
        /// as a NullReferenceException when Run first calls IsActive on it.
        /// </summary>
        public HorizontalGussetHXB_Report(HorizontalGussetHXB Connection, HXBJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Writes the whole report in one pass, in the order the calls appear, because the reporter
        /// receives a stream of open, value and close calls rather than a tree. The three top-level
        /// sections and all their titles are written unconditionally; only individual values are
        /// filtered by IsActive. A group whose parameters are all inactive therefore still appears
        /// with its headings but no values. Reporter must not be null, since the first statement
        /// calls it.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // First top-level section; its only content is one inner group holding the picture and
            // three more titled entries.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000064);
            {
                // Group opened with an empty title string; its contents are the picture group and
                // the three headings that follow, all closed by the TitleEnd after them.
                Reporter.TitleBegin("");
                {
                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000066);
                    {
                        // Emits one bitmap, referenced only by the file name string, with an empty
                        // label argument.
                        Reporter.Bitmap("", "CnxHXB.bmp");
                    }
                    Reporter.TitleEnd();

                    // These three titles are opened and closed with nothing between them, so each
                    // contributes only a heading; any value meant to sit under one of them has to
                    // be placed between its TitleBegin and TitleEnd.
                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000005C);
                    Reporter.TitleEnd();
                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000005D);
                    Reporter.TitleEnd();
                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000095);
                    Reporter.TitleEnd();
                }
                Reporter.TitleEnd();
            }
            Reporter.TitleEnd();

            // Second top-level section. It holds four per-brace groups in the order front right,
            // rear right, rear left, front left, then one group for options not tied to a single
            // brace. The bolt section further down reuses this order and the same outer labels, so
            // a change here should be mirrored there to keep both sections aligned.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000065);
            {
                // Each brace group wraps an inner group titled LABEL_SCR_00000096. The inner
                // group, not the outer one, holds the values, and each of the two needs its own
                // TitleEnd.
                Reporter.TitleBegin(AISCStrings.LABEL_SER_00000028);
                {
                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);
                    {
                        // IsActive takes an int, so each EPN member is cast; an inactive parameter
                        // produces no line at all. Section and material are passed straight to
                        // Value with no formatting call, unlike the numeric and boolean values
                        // below.
                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.FrontRightBrace_brace_section))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000028, mConnection.FrontRightBraceSection);

                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.FrontRightBrace_brace_material))
                            Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.FrontRightBraceMaterial);

                        // Skew angle goes through ToSmartString only, whereas lengths such as the
                        // setback are first passed through ToUnitSystem before formatting.
                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.FrontRightBrace_skewAngle))
                            Reporter.Value(AISCStrings.LABEL_MAR_00000002, mConnection.FrontRightBraceSkewAngle.ToSmartString());

                        // Setback is the one length in this group, so it is the only value here
                        // converted with ToUnitSystem before ToSmartString.
                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.FrontRightBrace_brace_setback))
                            Reporter.Value(AISCStrings.LABEL_SER_00000001, mConnection.FrontRightBraceSetback.ToUnitSystem().ToSmartString());

                        // Flags like this one are turned into text with ToYesNoString, the same
                        // conversion used for every boolean in this method.
                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.FrontRightBrace_LongLegOnGusset))
                            Reporter.Value(AISCStrings.LABEL_SER_00000003, mConnection.FrontRightBraceLongLegOnGusset.ToYesNoString());

                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.FrontRightBrace_TopConnected))
                            Reporter.Value(AISCStrings.LABEL_MAR_0000002F, mConnection.FrontRightBraceTopConnected.ToYesNoString());

                        // Last of the seven per-brace values. The same seven EPN checks, in this
                        // order and with the same labels, repeat for the other three braces, with
                        // only the brace prefix changing.
                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.FrontRightBrace_BraceInvert))
                            Reporter.Value(AISCStrings.LABEL_SCR_0000015B, mConnection.FrontRightBraceBraceInvert.ToYesNoString());
                    }
                    Reporter.TitleEnd();
                }
                Reporter.TitleEnd();
                // Rear right brace: same seven parameters, labels and formatting as the front
                // right group, read from the RearRight* properties and gated by the
                // RearRightBrace_* EPN members.
                Reporter.TitleBegin(AISCStrings.LABEL_SER_00000029);
                {
                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);
                    {
                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.RearRightBrace_brace_section))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000028, mConnection.RearRightBraceSection);

                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.RearRightBrace_brace_material))
                            Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.RearRightBraceMaterial);

                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.RearRightBrace_skewAngle))
                            Reporter.Value(AISCStrings.LABEL_MAR_00000002, mConnection.RearRightBraceSkewAngle.ToSmartString());

                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.RearRightBrace_brace_setback))
                            Reporter.Value(AISCStrings.LABEL_SER_00000001, mConnection.RearRightBraceSetback.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.RearRightBrace_LongLegOnGusset))
                            Reporter.Value(AISCStrings.LABEL_SER_00000003, mConnection.RearRightBraceLongLegOnGusset.ToYesNoString());

                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.RearRightBrace_TopConnected))
                            Reporter.Value(AISCStrings.LABEL_MAR_0000002F, mConnection.RearRightBraceTopConnected.ToYesNoString());

                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.RearRightBrace_BraceInvert))
                            Reporter.Value(AISCStrings.LABEL_SCR_0000015B, mConnection.RearRightBraceBraceInvert.ToYesNoString());
                    }
                    Reporter.TitleEnd();
                }
                Reporter.TitleEnd();

                // Rear left brace, built the same way. Its outer label, LABEL_SER_0000002A, is the
                // same one the bolt section uses for its rear left group.
                Reporter.TitleBegin(AISCStrings.LABEL_SER_0000002A);
                {
                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);
                    {
                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.RearLeftBrace_brace_section))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000028, mConnection.RearLeftBraceSection);

                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.RearLeftBrace_brace_material))
                            Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.RearLeftBraceMaterial);

                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.RearLeftBrace_skewAngle))
                            Reporter.Value(AISCStrings.LABEL_MAR_00000002, mConnection.RearLeftBraceSkewAngle.ToSmartString());

                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.RearLeftBrace_brace_setback))
                            Reporter.Value(AISCStrings.LABEL_SER_00000001, mConnection.RearLeftBraceSetback.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.RearLeftBrace_LongLegOnGusset))
                            Reporter.Value(AISCStrings.LABEL_SER_00000003, mConnection.RearLeftBraceLongLegOnGusset.ToYesNoString());

                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.RearLeftBrace_TopConnected))
                            Reporter.Value(AISCStrings.LABEL_MAR_0000002F, mConnection.RearLeftBraceTopConnected.ToYesNoString());

                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.RearLeftBrace_BraceInvert))
                            Reporter.Value(AISCStrings.LABEL_SCR_0000015B, mConnection.RearLeftBraceBraceInvert.ToYesNoString());
                    }
                    Reporter.TitleEnd();
                }
                Reporter.TitleEnd();

                // Front left brace, the last of the four; it reuses the LABEL_SER_0000002B outer
                // label that appears again for the front left bolts.
                Reporter.TitleBegin(AISCStrings.LABEL_SER_0000002B);
                {
                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);
                    {
                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.FrontLeftBrace_brace_section))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000028, mConnection.FrontLeftBraceSection);

                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.FrontLeftBrace_brace_material))
                            Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.FrontLeftBraceMaterial);

                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.FrontLeftBrace_skewAngle))
                            Reporter.Value(AISCStrings.LABEL_MAR_00000002, mConnection.FrontLeftBraceSkewAngle.ToSmartString());

                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.FrontLeftBrace_brace_setback))
                            Reporter.Value(AISCStrings.LABEL_SER_00000001, mConnection.FrontLeftBraceSetback.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.FrontLeftBrace_LongLegOnGusset))
                            Reporter.Value(AISCStrings.LABEL_SER_00000003, mConnection.FrontLeftBraceLongLegOnGusset.ToYesNoString());

                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.FrontLeftBrace_TopConnected))
                            Reporter.Value(AISCStrings.LABEL_MAR_0000002F, mConnection.FrontLeftBraceTopConnected.ToYesNoString());

                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.FrontLeftBrace_BraceInvert))
                            Reporter.Value(AISCStrings.LABEL_SCR_0000015B, mConnection.FrontLeftBraceBraceInvert.ToYesNoString());
                    }
                    Reporter.TitleEnd();
                }
                Reporter.TitleEnd();

                // Closing group of the brace section, opened with an empty title string. It
                // carries options that are read from connection-wide properties rather than
                // per-brace ones.
                Reporter.TitleBegin("");
                {
                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000018B);
                    {
                        // The two continuous-brace flags have separate EPN members, so either can
                        // appear in the report without the other.
                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.Brace_ContinuousBrace1_3))
                            Reporter.Value(AISCStrings.LABEL_SER_00000026, mConnection.OneContinuousBrace1_3.ToYesNoString());

                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.Brace_ContinuousBrace2_4))
                            Reporter.Value(AISCStrings.LABEL_SER_00000027, mConnection.OneContinuousBrace2_4.ToYesNoString());

                        // L1 and L2 are lengths, so, like the setbacks, they pass through
                        // ToUnitSystem before ToSmartString.
                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.Brace_L1))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000161, mConnection.BraceGussetPlateL1.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.Brace_L2))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000162, mConnection.BraceGussetPlateL2.ToUnitSystem().ToSmartString());
                    }
                    Reporter.TitleEnd();
                }
                Reporter.TitleEnd();
            }
            Reporter.TitleEnd();

            // Third top-level section: plate data first, then bolt data for the four braces, in
            // the same order and under the same outer labels as the brace section above.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000024D);
            {
                // The plate group opens LABEL_JOA_0000000D twice, giving an outer and an inner
                // group with the same title. Each of the two TitleBegin calls is matched by one of
                // the two TitleEnd calls after the material value.
                Reporter.TitleBegin(AISCStrings.LABEL_JOA_0000000D);
                {
                    Reporter.TitleBegin(AISCStrings.LABEL_JOA_0000000D);
                    {
                        // Thickness is a length and goes through ToUnitSystem. Material is passed
                        // directly, under the same label LABEL_SCR_0000002D used for each brace
                        // material.
                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.Plates_Thickness))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000037, mConnection.Thickness.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.Plates_Material))
                            Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.Material);
                    }
                    Reporter.TitleEnd();
                }
                Reporter.TitleEnd();

                // Front right bolts: up to eleven values. They cover the bolt grade, the Gusset*
                // and plain hole-type and slot-direction properties, column and row counts,
                // spacings and edge distances.
                Reporter.TitleBegin(AISCStrings.LABEL_SER_00000028);
                {
                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);
                    {
                        // The bolt object is passed to Value as is, with no string conversion, in
                        // the same way as sections and materials.
                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.FrontRightBraceBolts_boltGrade))
                            Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.FrontRightBraceBolts);

                        // Hole types and slot directions are written through Description(). The
                        // Gusset* pair is gated by the PlateHoleType and PlateSlotDirection EPN
                        // members.
                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.FrontRightBraceBolts_PlateHoleType))
                            Reporter.Value(AISCStrings.LABEL_SER_0000000A, mConnection.FrontRightBraceGussetHoleType.Description());

                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.FrontRightBraceBolts_PlateSlotDirection))
                            Reporter.Value(AISCStrings.LABEL_SER_0000000B, mConnection.FrontRightBraceGussetSlotDirection.Description());

                        // The second hole type and slot direction follow the gusset ones and use
                        // their own labels, SER_00000014 and SER_00000015, so both pairs can
                        // appear side by side.
                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.FrontRightBraceBolts_HoleType))
                            Reporter.Value(AISCStrings.LABEL_SER_00000014, mConnection.FrontRightBraceHoleType.Description());

                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.FrontRightBraceBolts_SlotDirection))
                            Reporter.Value(AISCStrings.LABEL_SER_00000015, mConnection.FrontRightBraceSlotDirection.Description());

                        // Column and row counts use plain ToString with no unit conversion. The
                        // EPN members read GageAlongTopNcols and GageAcrossTopNrows, while the
                        // properties written are Ncols and Nrows.
                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.FrontRightBraceBolts_GageAlongTopNcols))
                            Reporter.Value(AISCStrings.LABEL_JOA_00000029, mConnection.FrontRightBraceNcols.ToString());

                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.FrontRightBraceBolts_GageAcrossTopNrows))
                        Reporter.Value(AISCStrings.LABEL_JOA_0000002B, mConnection.FrontRightBraceNrows.ToString());

                        // Spacings and edge distances are lengths, and each goes through
                        // ToUnitSystem then ToSmartString. Vertical spacing is written before
                        // horizontal, under labels SCR_00000083 then SCR_00000082.
                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.FrontRightBraceBolts_DistVertSpacingSpa_V))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.FrontRightBraceSpaV.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.FrontRightBraceBolts_DistHorzSpacingSpa_H))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.FrontRightBraceSpaH.ToUnitSystem().ToSmartString());

                        // The vertical edge distance LeV is written before the horizontal LeH,
                        // each gated by the EPN member named in its own IsActive call.
                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.FrontRightBraceBolts_EdgeVertDistanceLevH))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000183, mConnection.FrontRightBraceLeV.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.FrontRightBraceBolts_EdgeHorzDistanceLevH))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000182, mConnection.FrontRightBraceLeH.ToUnitSystem().ToSmartString());
                    }
                    Reporter.TitleEnd();
                }
                Reporter.TitleEnd();

                // Rear right bolts, with the same eleven checks in the same order, reading the
                // RearRightBrace* bolt properties.
                Reporter.TitleBegin(AISCStrings.LABEL_SER_00000029);
                {
                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);
                    {
                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.RearRightBraceBolts_boltGrade))
                            Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.RearRightBraceBolts);

                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.RearRightBraceBolts_PlateHoleType))
                            Reporter.Value(AISCStrings.LABEL_SER_0000000A, mConnection.RearRightBraceGussetHoleType.Description());

                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.RearRightBraceBolts_PlateSlotDirection))
                            Reporter.Value(AISCStrings.LABEL_SER_0000000B, mConnection.RearRightBraceGussetSlotDirection.Description());

                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.RearRightBraceBolts_HoleType))
                            Reporter.Value(AISCStrings.LABEL_SER_00000014, mConnection.RearRightBraceHoleType.Description());

                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.RearRightBraceBolts_SlotDirection))
                            Reporter.Value(AISCStrings.LABEL_SER_00000015, mConnection.RearRightBraceSlotDirection.Description());

                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.RearRightBraceBolts_GageAlongTopNcols))
                            Reporter.Value(AISCStrings.LABEL_JOA_00000029, mConnection.RearRightBraceNcols.ToString());

                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.RearRightBraceBolts_GageAcrossTopNrows))
                            Reporter.Value(AISCStrings.LABEL_JOA_0000002B, mConnection.RearRightBraceNrows.ToString());

                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.RearRightBraceBolts_DistVertSpacingSpa_V))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.RearRightBraceSpaV.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.RearRightBraceBolts_DistHorzSpacingSpa_H))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.RearRightBraceSpaH.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.RearRightBraceBolts_EdgeVertDistanceLevV))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000183, mConnection.RearRightBraceLeV.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.RearRightBraceBolts_EdgeHorzDistanceLevH))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000182, mConnection.RearRightBraceLeH.ToUnitSystem().ToSmartString());
                    }
                    Reporter.TitleEnd();
                }
                Reporter.TitleEnd();

                // Rear left bolts, identical in structure to the groups above and read from the
                // RearLeftBrace* properties.
                Reporter.TitleBegin(AISCStrings.LABEL_SER_0000002A);
                {
                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);
                    {
                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.RearLeftBraceBolts_boltGrade))
                            Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.RearLeftBraceBolts);

                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.RearLeftBraceBolts_PlateHoleType))
                            Reporter.Value(AISCStrings.LABEL_SER_0000000A, mConnection.RearLeftBraceGussetHoleType.Description());

                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.RearLeftBraceBolts_PlateSlotDirection))
                            Reporter.Value(AISCStrings.LABEL_SER_0000000B, mConnection.RearLeftBraceGussetSlotDirection.Description());

                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.RearLeftBraceBolts_HoleType))
                            Reporter.Value(AISCStrings.LABEL_SER_00000014, mConnection.RearLeftBraceHoleType.Description());

                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.RearLeftBraceBolts_SlotDirection))
                            Reporter.Value(AISCStrings.LABEL_SER_00000015, mConnection.RearLeftBraceSlotDirection.Description());

                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.RearLeftBraceBolts_GageAlongTopNcols))
                            Reporter.Value(AISCStrings.LABEL_JOA_00000029, mConnection.RearLeftBraceNcols.ToString());

                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.RearLeftBraceBolts_GageAcrossTopNrows))
                            Reporter.Value(AISCStrings.LABEL_JOA_0000002B, mConnection.RearLeftBraceNrows.ToString());

                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.RearLeftBraceBolts_DistVertSpacingSpa_V))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.RearLeftBraceSpaV.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.RearLeftBraceBolts_DistHorzSpacingSpa_H))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.RearLeftBraceSpaH.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.RearLeftBraceBolts_EdgeVertDistanceLevV))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000183, mConnection.RearLeftBraceLeV.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.RearLeftBraceBolts_EdgeHorzDistanceLevH))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000182, mConnection.RearLeftBraceLeH.ToUnitSystem().ToSmartString());
                    }
                    Reporter.TitleEnd();
                }
                Reporter.TitleEnd();

                // Front left bolts, the last group; its values come from the FrontLeftBrace*
                // properties.
                Reporter.TitleBegin(AISCStrings.LABEL_SER_0000002B);
                {
                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);
                    {
                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.FrontLeftBraceBolts_boltGrade))
                            Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.FrontLeftBraceBolts);

                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.FrontLeftBraceBolts_PlateHoleType))
                            Reporter.Value(AISCStrings.LABEL_SER_0000000A, mConnection.FrontLeftBraceGussetHoleType.Description());

                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.FrontLeftBraceBolts_PlateSlotDirection))
                            Reporter.Value(AISCStrings.LABEL_SER_0000000B, mConnection.FrontLeftBraceGussetSlotDirection.Description());

                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.FrontLeftBraceBolts_HoleType))
                            Reporter.Value(AISCStrings.LABEL_SER_00000014, mConnection.FrontLeftBraceHoleType.Description());

                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.FrontLeftBraceBolts_SlotDirection))
                            Reporter.Value(AISCStrings.LABEL_SER_00000015, mConnection.FrontLeftBraceSlotDirection.Description());

                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.FrontLeftBraceBolts_GageAlongTopNcols))
                            Reporter.Value(AISCStrings.LABEL_JOA_00000029, mConnection.FrontLeftBraceNcols.ToString());

                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.FrontLeftBraceBolts_GageAcrossTopNrows))
                            Reporter.Value(AISCStrings.LABEL_JOA_0000002B, mConnection.FrontLeftBraceNrows.ToString());

                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.FrontLeftBraceBolts_DistVertSpacingSpa_V))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.FrontLeftBraceSpaV.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.FrontLeftBraceBolts_DistHorzSpacingSpa_H))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.FrontLeftBraceSpaH.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.FrontLeftBraceBolts_EdgeVertDistanceLevV))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000183, mConnection.FrontLeftBraceLeV.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)HorizontalGussetHXB.EPN.FrontLeftBraceBolts_EdgeHorzDistanceLevH))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000182, mConnection.FrontLeftBraceLeH.ToUnitSystem().ToSmartString());
                    }
                    Reporter.TitleEnd();
                }
                Reporter.TitleEnd();
            }
            // Closes the third top-level section. By this point every TitleBegin issued in Run has
            // had its matching TitleEnd.
            Reporter.TitleEnd();
        }

        #endregion
    }
}
