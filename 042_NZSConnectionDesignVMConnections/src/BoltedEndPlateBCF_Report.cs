/*
 * Writes a read-only summary of a bolted end-plate connection to a caller-supplied
 * IDataReporterCallback. Input values come from a BoltedEndPlateBCF, and a few derived sizes and
 * description texts come from a BoltedEndPlateJoint. The constructor only stores both objects; all
 * the work happens in Run, which walks a fixed sequence of sections (sketches, connection type,
 * loading, member selection, design parameters, stiffeners) and builds a nested outline by pairing
 * TitleBegin with TitleEnd. Inside each title a row is written only when the connection reports
 * that parameter active through IsActive, or when a matching _Visible method returns true. Each
 * value becomes text before it is handed over: choices through LanguageReport.Description, flags
 * through ToYesNoString, quantities through ToUnitSystem and ToSmartString, and counts through
 * ToString. Nothing is computed or changed here, so the report reflects whatever state both
 * objects hold when Run is called.
 */
using System;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Joint;
using General.Core;
using Bentley.Structural.Units;
using NZSConnectionDesign.LanguageStrings;
using NZSConnectionDesign.Connections;

namespace NZSConnectionDesignVM.Connections
{
    /// <summary>
    /// This class generates a report for the Bolted EndPlate Connection report; calculations are already completed in the model
    /// </summary>
    public class BoltedEndPlateBCF_Report : IConnectionDataReport
    {
        /// <summary>
        /// Source of every input parameter, of its active state, and of the _Visible checks that
        /// decide which sketches and joint-derived rows are written; Run reads it on almost every
        /// row.
        /// </summary>
        private readonly BoltedEndPlateBCF mConnection;
        /// <summary>
        /// Source of values the connection does not supply: plate width and length, stiffener
        /// lengths and widths as plain numbers, and the stiffener description texts. Run reads it
        /// without a null check, and the plate width and length rows read it unconditionally.
        /// </summary>
        private readonly BoltedEndPlateJoint mJoint;
        /// <summary>
        /// Only stores the two references, with no validation or computation, so the report shows
        /// the state the objects are in when Run is later called. Neither argument is checked for
        /// null here.
        /// </summary>
        public BoltedEndPlateBCF_Report(BoltedEndPlateBCF Connection, BoltedEndPlateJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }


        /// <summary>
        /// This is the main entry point for the ConnectionReport.
        /// Here we generate the the entire report by making calls on the IDataReporter destination object.
        /// The inputted object 'Reporter' is provided by the caller wanting a report.
        /// </summary>
        /// <param name="Reporter">The inputted object Reporter is provided by the caller wanting a report.</param>
        public void Run(IDataReporterCallback Reporter)
        {
            
            // The title opened here encloses the sketch group and both connection-type groups, and
            // is closed by the second of the two TitleEnd calls that end the connection-type
            // region. Every TitleBegin in Run has a matching TitleEnd; adding or removing one
            // moves every later group to a different nesting level.
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_0000003F);
            #region Sketches Section
            // Opens a level whose title argument is empty. The sketch group and both
            // connection-type groups sit under it, and it stays open until the first of the two
            // closing calls after the connection-type rows.
            Reporter.TitleBegin("");
                Reporter.TitleBegin(NZSStrings.LABEL_CAR_0000003B);
                // Each sketch check below stands alone with no else, so the report may show none,
                // one or several of these bitmaps, in the order the checks appear. The first
                // Bitmap argument is empty and the second is the bitmap file name.
                if (mConnection.NZSBEPWithoutExternalBolts_Visible())
                {
                    Reporter.Bitmap("", "NZSBEPWithoutExternalBolts.bmp");
                }
                
                if (mConnection.NZSBEPWith2ExternalBolts_Visible())
                {
                    Reporter.Bitmap("", "NZSBEPWith2ExternalBolts.bmp");
                }
            
                if (mConnection.NZSBEPWithoutInternalBolts_Visible())
                {
                    Reporter.Bitmap("", "NZSBEPWithoutInternalBolts.bmp");
                }

                // The method name has an underscore where the file name has a hyphen, so renaming
                // either one does not carry over to the other.
                if (mConnection.NZSBEPWith0_6InternalBolts_Visible())
                {
                    Reporter.Bitmap("", "NZSBEPWith0-6InternalBolts.bmp");
                }

                if (mConnection.NZSBEPHaunched_Visible())
                {
                    Reporter.Bitmap("", "NZSBEPHaunched.bmp");
                }
            

                // The five checks from here repeat the first five, with a 4Col suffix on both the
                // method name and the file name.
                if (mConnection.NZSBEPWithoutExternalBolts4Col_Visible())
                {
                    Reporter.Bitmap("", "NZSBEPWithoutExternalBolts4Col.bmp");
                }

                if (mConnection.NZSBEPWith2ExternalBolts4Col_Visible())
                {
                    Reporter.Bitmap("", "NZSBEPWith2ExternalBolts4Col.bmp");
                }

                if (mConnection.NZSBEPWithoutInternalBolts4Col_Visible())
                {
                    Reporter.Bitmap("", "NZSBEPWithoutInternalBolts4Col.bmp");
                }

                if (mConnection.NZSBEPWith0_6InternalBolts4Col_Visible())
                {
                    Reporter.Bitmap("", "NZSBEPWith0-6InternalBolts4Col.bmp");
                }

                if (mConnection.NZSBEPHaunched4Col_Visible())
                {
                    Reporter.Bitmap("", "NZSBEPHaunched4Col.bmp");
                }
            // Closes only the sketch title; the level opened just before it stays open for the
            // connection-type groups that follow.
            Reporter.TitleEnd();
            #endregion

            #region Connection Type Parameters Section
            // Opened and closed with nothing in between, so this title is written as a heading
            // with no value rows.
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_00000034);
            Reporter.TitleEnd();

            Reporter.TitleBegin(NZSStrings.LABEL_CAR_00000035);
            // Each row in Run that is gated by IsActive has this shape. The enum member is cast to
            // int because IsActive takes an integer index, and the value is read and formatted
            // only inside the if, so an inactive parameter leaves no row at all.
            if (mConnection.IsActive((int)eConnectionInputParameterIndex.EdgeType))
            {
                    // Choice-type inputs go through LanguageReport.Description, so the row shows
                    // display text rather than the raw value.
                    Reporter.Value(NZSStrings.LABEL_CAR_00000002, LanguageReport.Description(mConnection.EdgeType));
            }
            if (mConnection.IsActive((int)eConnectionInputParameterIndex.IsCorrosionExposed))
            {
                    // Boolean inputs go through ToYesNoString, so the row reads as a yes or no
                    // answer.
                    Reporter.Value(NZSStrings.LABEL_CAR_00000003, mConnection.IsCorrosionExposed.ToYesNoString());
            }
            if (mConnection.IsActive((int)eConnectionInputParameterIndex.WeldCategory))
            {
                    Reporter.Value(NZSStrings.LABEL_CAR_00000007, LanguageReport.Description(mConnection.WeldCategory));
            }
            if (mConnection.IsActive((int)eConnectionInputParameterIndex.CategoryOfMembers))
            {
                    Reporter.Value(NZSStrings.LABEL_CAR_000000CD, LanguageReport.Description(mConnection.CategoryOfMembers));
            }
            // The gate checks the TotalLoadOnBeam index, but the text written comes from
            // CalculatedTotalLoadOnBeam. Whether the row appears follows the input parameter,
            // while its value follows the calculated property.
            if (mConnection.IsActive((int)eConnectionInputParameterIndex.TotalLoadOnBeam))
            {
                    Reporter.Value(NZSStrings.LABEL_CAR_000000CE, mConnection.CalculatedTotalLoadOnBeam.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();

            // These two calls close the empty-titled level and then the title opened at the start
            // of Run, returning to the top level before the loading section begins.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            #endregion

            #region Loading Conditions Section
            // The loading title stays open after the loading rows. The member selection, left
            // connection and support groups below all open inside it, and it is closed only by the
            // TitleEnd after the support group.
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_00000040);

            // This empty-titled level holds only the loading group and is closed straight after
            // it.
            Reporter.TitleBegin("");

            Reporter.TitleBegin(NZSStrings.LABEL_CAR_000000C4);
            // Only the opposite-connection and centred-beam flags are written here, and each has
            // its own index, so either can appear without the other.
            if (mConnection.IsActive((int)eConnectionInputParameterIndex.HasOppositeConnection))
            {
                    Reporter.Value(NZSStrings.LABEL_CAR_00000045, mConnection.HasOppositeConnection.ToYesNoString());
            }
            if (mConnection.IsActive((int)eConnectionInputParameterIndex.CenteredBeamMembers))
            {
                    Reporter.Value(NZSStrings.LABEL_CAR_000000CF, mConnection.CenteredBeamMembers.ToYesNoString());
            }

            Reporter.TitleEnd();

            // Closes the empty-titled level, not the loading title above it.
            Reporter.TitleEnd();

            #endregion

            #region Member Slection Section
            // The member selection title holds the right-member and right-haunch groups and is
            // closed straight after the haunch group. The left connection and support groups that
            // follow are therefore its siblings under the loading title, not its children.
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_00000041);

                #region  Right Member Selection Section
                Reporter.TitleBegin(NZSStrings.LABEL_CAR_00000037);
                // These are the right-side beam rows. The left-side block later writes the same
                // label constants from the Left-prefixed parameters, so only the enclosing title
                // tells the two apart in the output.
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.BeamType))
                {
                    Reporter.Value(NZSStrings.LABEL_CAR_000000D0, LanguageReport.Description(mConnection.BeamType));
                }
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.BeamSection))
                {
                    // Section and material values are passed as they are, with no formatting call,
                    // unlike the choices and quantities around them.
                    Reporter.Value(NZSStrings.LABEL_CAR_0000000A, mConnection.BeamSection);
                }
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.BeamPlateMaterial))
                {
                    Reporter.Value(NZSStrings.LABEL_CAR_0000000B, mConnection.BeamPlateMaterial);
                }
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.SkewAngle))
                {
                    // Angles go straight to ToSmartString, without the ToUnitSystem step used for
                    // lengths and depths.
                    Reporter.Value(NZSStrings.LABEL_CAR_0000000C, mConnection.SkewAngle.ToSmartString());
                }
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.SlopeAngle))
                {
                    Reporter.Value(NZSStrings.LABEL_CAR_0000000D, mConnection.SlopeAngle.ToSmartString());
                }
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.BeamFlangePosition))
                {
                    Reporter.Value(NZSStrings.LABEL_CAR_00000010, LanguageReport.Description(mConnection.BeamFlangePosition));
                }
                Reporter.TitleEnd();

                // Each haunch row is gated separately, so a partly active haunch shows only its
                // active rows. The same title and label constants are reused for the left haunch
                // group.
                Reporter.TitleBegin(NZSStrings.LABEL_CAR_000000C5);
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.HaunchSection))
                {
                    Reporter.Value(NZSStrings.LABEL_CAR_0000005F, mConnection.HaunchSection);
                }
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.HaunchInitialDepth))
                {
                    // Depths and lengths are passed through ToUnitSystem and then ToSmartString,
                    // the chain used for every length-type quantity in Run.
                    Reporter.Value(NZSStrings.LABEL_CAR_000000A2, mConnection.HaunchInitialDepth.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.HaunchFinalDepth))
                {
                    Reporter.Value(NZSStrings.LABEL_CAR_000000A3, mConnection.HaunchFinalDepth.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.HaunchLength))
                {
                    Reporter.Value(NZSStrings.LABEL_CAR_000000A4, mConnection.HaunchLength.ToUnitSystem().ToSmartString());
                }
                Reporter.TitleEnd();
                Reporter.TitleEnd();
                #endregion

                #region Left Connection Selection Section
                // The left connection title holds a member group and a haunch group built like the
                // right-side ones. It reads the Left-prefixed parameters and also writes a
                // connector-type row that the right side does not have.
                Reporter.TitleBegin(NZSStrings.LABEL_CAR_000000EF);

                // The member sub-title reuses the constant used for the right-side member group.
                Reporter.TitleBegin(NZSStrings.LABEL_CAR_00000037);

                if (mConnection.IsActive((int)eConnectionInputParameterIndex.LeftBeamType))
                {
                    Reporter.Value(NZSStrings.LABEL_CAR_000000D0, LanguageReport.Description(mConnection.LeftBeamType));
                }
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.LeftBeamSection))
                {
                    Reporter.Value(NZSStrings.LABEL_CAR_0000000A, mConnection.LeftBeamSection);
                }
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.LeftBeamMaterial))
                {
                    Reporter.Value(NZSStrings.LABEL_CAR_0000000B, mConnection.LeftBeamMaterial);
                }
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.LeftBeamSkewAngle))
                {
                    Reporter.Value(NZSStrings.LABEL_CAR_0000000C, mConnection.LeftBeamSkewAngle.ToSmartString());
                }
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.LeftBeamSlopeAngle))
                {
                    Reporter.Value(NZSStrings.LABEL_CAR_0000000D, mConnection.LeftBeamSlopeAngle.ToSmartString());
                }
                // The connector type is a choice, so it goes through Description like the beam
                // type above it.
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.LeftBeamConnectorType))
                {
                    Reporter.Value(NZSStrings.LABEL_CAR_000000D1, LanguageReport.Description(mConnection.LeftBeamConnectorType));
                }
                Reporter.TitleEnd();

                Reporter.TitleBegin(NZSStrings.LABEL_CAR_000000C5);
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.LeftHaunchSection))
                {
                    Reporter.Value(NZSStrings.LABEL_CAR_0000005F, mConnection.LeftHaunchSection);
                }
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.LeftHaunchInitialDepth))
                {
                    Reporter.Value(NZSStrings.LABEL_CAR_000000A2, mConnection.LeftHaunchInitialDepth.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.LeftHaunchFinalDepth))
                {
                    Reporter.Value(NZSStrings.LABEL_CAR_000000A3, mConnection.LeftHaunchFinalDepth.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.LeftHaunchLength))
                {
                    Reporter.Value(NZSStrings.LABEL_CAR_000000A4, mConnection.LeftHaunchLength.ToUnitSystem().ToSmartString());
                }
                Reporter.TitleEnd();

                Reporter.TitleEnd();
                #endregion   

                #region Support Beam Selection Section
                // The support group closes its own member sub-title and then itself, leaving the
                // loading title as the only open level.
                Reporter.TitleBegin(NZSStrings.LABEL_CAR_00000042);

                Reporter.TitleBegin(NZSStrings.LABEL_CAR_00000037);
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.SupportSection))
                {
                    Reporter.Value(NZSStrings.LABEL_CAR_00000015, mConnection.SupportSection);
                }
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.SupportMaterial))
                {
                    Reporter.Value(NZSStrings.LABEL_CAR_00000016, mConnection.SupportMaterial);
                }
                // The column-end flag and the column-end distance have separate indexes, so the
                // distance row depends on its own index and not on the value of the flag written
                // before it.
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.ColumnEnd))
                {
                    Reporter.Value(NZSStrings.LABEL_CAR_000000D2, mConnection.ColumnEnd.ToYesNoString());
                }
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.ColumnEndDistance))
                {
                    Reporter.Value(NZSStrings.LABEL_CAR_000000D3, mConnection.ColumnEndDistance.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.SupportFlangePosition))
                {
                    Reporter.Value(NZSStrings.LABEL_CAR_00000018, LanguageReport.Description(mConnection.SupportFlangePosition));
                }
                Reporter.TitleEnd();
                Reporter.TitleEnd();

                #endregion
            
            // Closes the loading title opened at the start of the loading region, returning to the
            // top level.
            Reporter.TitleEnd();
            #endregion

            #region Design Parameters Section
            // The design parameters title and the empty-titled level below it stay open across the
            // end-plate, bolt group, web, column flange and beam stiffener groups. Both are closed
            // by the last two TitleEnd calls of the region.
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_000000C9);

            #region Endplate
            Reporter.TitleBegin("");
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_0000003B);
            if (mConnection.IsActive((int)eConnectionInputParameterIndex.EndplateMaterial))
            {
                    Reporter.Value(NZSStrings.LABEL_CAR_000000A6, mConnection.EndplateMaterial);
            }
            if (mConnection.IsActive((int)eConnectionInputParameterIndex.PlateComponentType))
            {
                    Reporter.Value(NZSStrings.LABEL_CAR_000000A7, LanguageReport.Description(mConnection.PlateComponentType));
            }
            
                // Plate width and length are written with no IsActive or _Visible gate, so they
                // appear in every report. The joint holds them as plain numbers, and FromSample is
                // given each one together with a quantity parsed from a zero-millimetre
                // persistence string as the sample. The resulting Quantity then goes through the
                // same ToUnitSystem and ToSmartString chain as the input lengths.
                Reporter.Value(NZSStrings.LABEL_CAR_000000CA, Quantity.FromSample(mJoint.PlateWidth, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
                Reporter.Value(NZSStrings.LABEL_CAR_000000CB, Quantity.FromSample( mJoint.PlateLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            // Plate thickness comes from the connection, not the joint, so unlike width and length
            // it is gated by its index.
            if (mConnection.IsActive((int)eConnectionInputParameterIndex.Tp))
            {
                    Reporter.Value(NZSStrings.LABEL_CAR_000000A8, mConnection.Tp.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)eConnectionInputParameterIndex.Bolt))
            {
                    Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.Bolt);
            }
            if (mConnection.IsActive((int)eConnectionInputParameterIndex.IncludeStitchBolts))
            {
                    Reporter.Value(NZSStrings.LABEL_CAR_000000A5, mConnection.IncludeStitchBolts.ToYesNoString());
            }

            // The bolt column count is an integer written with plain ToString. Its label, like the
            // SpaH2 label below, is a LABEL_MAR constant rather than a LABEL_CAR one.
            if (mConnection.IsActive((int)eConnectionInputParameterIndex.BoltColumns))
            {
                    Reporter.Value(NZSStrings.LABEL_MAR_00000033, mConnection.BoltColumns.ToString());
            }
            if (mConnection.IsActive((int)eConnectionInputParameterIndex.SpaH2))
            {
                    Reporter.Value(NZSStrings.LABEL_MAR_0000003E, mConnection.SpaH2.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)eConnectionInputParameterIndex.SpaH))
            {
                    Reporter.Value(NZSStrings.LABEL_CAR_000000AB, mConnection.SpaH.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)eConnectionInputParameterIndex.LeV))
            {
                    Reporter.Value(NZSStrings.LABEL_CAR_000000A9, mConnection.LeV.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)eConnectionInputParameterIndex.LeH))
            {
                    Reporter.Value(NZSStrings.LABEL_CAR_000000AA, mConnection.LeH.ToUnitSystem().ToSmartString());
            }

            // These are the end-plate bolt hole and slot choices. The column-side equivalents are
            // written later under the column flange title with different labels.
            if (mConnection.IsActive((int)eConnectionInputParameterIndex.EndPlateBoltsBoltHT))
            {
                    Reporter.Value(NZSStrings.LABEL_CAR_000000AC, LanguageReport.Description(mConnection.EndPlateBoltsBoltHT));
            }
            if (mConnection.IsActive((int)eConnectionInputParameterIndex.EndPlateBoltsBoltVertSlot))
            {
                    Reporter.Value(NZSStrings.LABEL_CAR_000000AD, LanguageReport.Description(mConnection.EndPlateBoltsBoltVertSlot));
            }
            Reporter.TitleEnd();
            #endregion  

            #region Top Bolt Group
            // The top bolt group writes outer bolt rows, then inner bolt rows, then top flange
            // weld rows. The bottom group writes the same label constants in the same order from
            // the Bottom parameters.
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_000000C6);
            if (mConnection.IsActive((int)eConnectionInputParameterIndex.OuterTopBoltsNro))
            {
                    // Bolt counts are written with plain ToString, not the quantity chain.
                    Reporter.Value(NZSStrings.LABEL_CAR_000000AE, mConnection.OuterTopBoltsNro.ToString());
            }
            if (mConnection.IsActive((int)eConnectionInputParameterIndex.OuterTopBoltBeamFlangeDistance))
            {
                    Reporter.Value(NZSStrings.LABEL_CAR_000000D4, mConnection.OuterTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            }

                if (mConnection.IsActive((int)eConnectionInputParameterIndex.InnerTopBoltsNro))
                {
                        Reporter.Value(NZSStrings.LABEL_CAR_000000B0, mConnection.InnerTopBoltsNro.ToString());
                }
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.InnerTopBoltBeamFlangeDistance))
                {
                        Reporter.Value(NZSStrings.LABEL_CAR_000000D5, mConnection.InnerTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.InnerTopBoltSpaV))
                {
                    Reporter.Value(NZSStrings.LABEL_CAR_000000D6, mConnection.InnerTopBoltSpaV.ToUnitSystem().ToSmartString());
                }


                // Weld type is a choice passed through Description, the weld value is passed as it
                // is, and the weld size is a quantity; this trio repeats for every weld in Run.
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.BeamTopFlangeWeldType))
                {
                        Reporter.Value(NZSStrings.LABEL_CAR_000000B3, LanguageReport.Description(mConnection.BeamTopFlangeWeldType));
                }
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.BeamTopFlangeWeld))
                {
                        Reporter.Value(NZSStrings.LABEL_CAR_000000B4, mConnection.BeamTopFlangeWeld);
                }
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.BeamTopFlangeWeldSize))
                {
                        Reporter.Value(NZSStrings.LABEL_CAR_000000B5, mConnection.BeamTopFlangeWeldSize.ToUnitSystem().ToSmartString());
                }
                Reporter.TitleEnd();
                #endregion 

            #region Bottom Bolt Group
            // The bottom bolt title is not closed after its own rows. The haunch flange weld rows
            // that follow are written inside it, and its TitleEnd comes after them.
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_000000C7);
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.OuterBottomBoltsNro))
                {
                    Reporter.Value(NZSStrings.LABEL_CAR_000000AE, mConnection.OuterBottomBoltsNro.ToString());
                }
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.OuterBottomBoltBeamFlangeDistance))
                {
                        Reporter.Value(NZSStrings.LABEL_CAR_000000D4, mConnection.OuterBottomBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
                }

                if (mConnection.IsActive((int)eConnectionInputParameterIndex.InnerBottomBoltsNro))
                {
                        Reporter.Value(NZSStrings.LABEL_CAR_000000B0, mConnection.InnerBottomBoltsNro.ToString());
                }
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.InnerBottomBoltBeamFlangeDistance))
                {
                        Reporter.Value(NZSStrings.LABEL_CAR_000000D5, mConnection.InnerBottomBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.InnerBottomBoltSpaV))
                {
                    Reporter.Value(NZSStrings.LABEL_CAR_000000D6, mConnection.InnerBottomBoltSpaV.ToUnitSystem().ToSmartString());
                }

                if (mConnection.IsActive((int)eConnectionInputParameterIndex.BeamBottomFlangeWeldType))
                {
                        Reporter.Value(NZSStrings.LABEL_CAR_000000B3, LanguageReport.Description(mConnection.BeamBottomFlangeWeldType));
                }
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.BeamBottomFlangeWeld))
                {
                        Reporter.Value(NZSStrings.LABEL_CAR_000000B4, mConnection.BeamBottomFlangeWeld);
                }
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.BeamBottomFlangeWeldSize))
                {
                        Reporter.Value(NZSStrings.LABEL_CAR_000000B5, mConnection.BeamBottomFlangeWeldSize.ToUnitSystem().ToSmartString());
                }
            #endregion 

            #region Haunch
                // The haunch flange weld rows have no title of their own and are gated only by
                // their own indexes, so in the output they appear within the bottom bolt group.
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.HaunchFlangeWeldType))
                {
                        Reporter.Value(NZSStrings.LABEL_CAR_000000B7, LanguageReport.Description(mConnection.HaunchFlangeWeldType));
                }
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.HaunchFlangeWeld))
                {
                        Reporter.Value(NZSStrings.LABEL_CAR_000000B8, mConnection.HaunchFlangeWeld);
                }
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.HaunchFlangeWeldSize))
                {
                        Reporter.Value(NZSStrings.LABEL_CAR_000000B9, mConnection.HaunchFlangeWeldSize.ToUnitSystem().ToSmartString());
                }
            Reporter.TitleEnd();
            #endregion

            #region Web
            // The web group writes only the shear weld and its size, each behind its own index.
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_0000003C);
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.WebShearWeld))
                {
                        Reporter.Value(NZSStrings.LABEL_CAR_000000BA, mConnection.WebShearWeld);
                }
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.WebShearWeldSize))
                {
                        Reporter.Value(NZSStrings.LABEL_CAR_000000BB, mConnection.WebShearWeldSize.ToUnitSystem().ToSmartString());
                }
            Reporter.TitleEnd();

            #endregion

            #region HSS Column Flange
            // The column plate bolt hole and slot choices use labels that differ from those of the
            // matching end-plate rows.
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_0000003D);

                if (mConnection.IsActive((int)eConnectionInputParameterIndex.ColumnPlateBoltsBoltHT))
                {
                        Reporter.Value(NZSStrings.LABEL_CAR_00000030, LanguageReport.Description(mConnection.ColumnPlateBoltsBoltHT));
                }
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.ColumnPlateBoltsBoltVertSlot))
                {
                        Reporter.Value(NZSStrings.LABEL_CAR_00000031, LanguageReport.Description(mConnection.ColumnPlateBoltsBoltVertSlot));
                }
            Reporter.TitleEnd();


            #endregion

            #region Beam Stiffeners

            Reporter.TitleBegin(NZSStrings.LABEL_CAR_000000C8);
                // The yes/no stiffener flag and the detail rows below it have separate indexes.
                // The detail rows depend only on their own indexes, not on the flag's value.
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.HasBeamStiffeners))
                {
                        Reporter.Value(NZSStrings.LABEL_CAR_000000BE, mConnection.HasBeamStiffeners.ToYesNoString());
                }
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.ThicknessOfStiffener))
                {
                        Reporter.Value(NZSStrings.LABEL_CAR_000000BF, mConnection.ThicknessOfStiffener.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.BeamStiffenerWeldType))
                {
                        Reporter.Value(NZSStrings.LABEL_CAR_000000C0, LanguageReport.Description(mConnection.BeamStiffenerWeldType));
                }
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.BeamStiffenerWeld))
                {
                        Reporter.Value(NZSStrings.LABEL_CAR_000000C1, mConnection.BeamStiffenerWeld);
                }
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.BeamStiffenerWeldSize))
                {
                        Reporter.Value(NZSStrings.LABEL_CAR_000000C2, mConnection.BeamStiffenerWeldSize.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.BeamStiffenerMaterial))
                {
                        // Stiffener material is passed as it is, and the plate type row after it
                        // reuses the end plate's plate-type label.
                        Reporter.Value(NZSStrings.LABEL_CAR_000000C3, mConnection.BeamStiffenerMaterial);
                }
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.BeamStiffenerPlateType))
                {
                        Reporter.Value(NZSStrings.LABEL_CAR_000000A7, LanguageReport.Description(mConnection.BeamStiffenerPlateType));
                }
            Reporter.TitleEnd();
            #endregion
            
            // Closes the empty-titled level and then the design parameters title, returning to the
            // top level.
            Reporter.TitleEnd();
            Reporter.TitleEnd();// Design Parameters Section

            #endregion
 
            #region Stiffeners Section
            // The stiffeners title holds two empty-titled levels: one for the column flange
            // doubler, and one shared by the transverse and web stiffener groups.
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_000000F0);

                #region HSS Column Flange Doubler
                // This level wraps only the doubler group and is closed together with it before
                // the next level opens.
                Reporter.TitleBegin("");
                Reporter.TitleBegin(NZSStrings.LABEL_CAR_000000EC);

                if (mConnection.IsActive((int)eConnectionInputParameterIndex.ColumnFlangeDoublerLocation))
                {
                    Reporter.Value(NZSStrings.LABEL_CAR_000000D7, LanguageReport.Description(mConnection.ColumnFlangeDoublerLocation));
                }
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.ColumnFlangeDoublerThickness))
                {
                        Reporter.Value(NZSStrings.LABEL_CAR_0000007D, mConnection.ColumnFlangeDoublerThickness.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.ColumnFlangeDoublerMaterial))
                {
                        Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.ColumnFlangeDoublerMaterial);
                }
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.ColumnFlangeDoublerPlateType))
                {
                        Reporter.Value(NZSStrings.LABEL_CAR_000000A7, LanguageReport.Description(mConnection.ColumnFlangeDoublerPlateType));
                }
                Reporter.TitleEnd();
                Reporter.TitleEnd();
                #endregion

                #region Beam Transverse Stiffener
                // Unlike the doubler level, this one stays open across both the transverse
                // stiffener group and the web stiffener group, and it is closed only after the
                // latter.
                Reporter.TitleBegin("");

                Reporter.TitleBegin(NZSStrings.LABEL_CAR_000000ED);

                // The transverse stiffener sketch and description are gated by _Visible methods
                // rather than IsActive. The description text comes from the joint and is written
                // under the same label constant as the haunch section rows.
                if (mConnection.ASTransverseStiffeners_Visible())
                {
                    Reporter.Bitmap("", "ASTransverseStiffeners.bmp");
                }
                if (mConnection.TransStiffenerDescription_Visible())
                {
                    Reporter.Value(NZSStrings.LABEL_CAR_0000005F, mJoint.TransStiffenerDescription);
                }

                if (mConnection.IsActive((int)eConnectionInputParameterIndex.TransverseStiffenersLocation))
                {
                    Reporter.Value(NZSStrings.LABEL_CAR_000000D8, LanguageReport.Description(mConnection.TransverseStiffenersLocation));
                }
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.IsFullDepth))
                {
                    Reporter.Value(NZSStrings.LABEL_CAR_000000D9, mConnection.IsFullDepth.ToYesNoString());
                }
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.IsSloped))
                {
                    Reporter.Value(NZSStrings.LABEL_CAR_000000DA, mConnection.IsSloped.ToYesNoString());
                }
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.IsCapPlate))
                {
                    Reporter.Value(NZSStrings.LABEL_CAR_000000DB, mConnection.IsCapPlate.ToYesNoString());
                }
                // The length comes from the joint as a plain number and goes through the same
                // FromSample wrapping as the plate width. Its gate is a _Visible method, not an
                // index.
                if (mConnection.TransStiffenerLength_Visible())
                {
                        Reporter.Value(NZSStrings.LABEL_CAR_000000A4, Quantity.FromSample( mJoint.TransStiffenerLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
                }
                // Ls, Bs, CcLength, CcWidth and Ts each depend only on their own index, and all go
                // through the length formatting chain.
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.Ls))
                {
                        Reporter.Value(NZSStrings.LABEL_CAR_000000DC, mConnection.Ls.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.Bs))
                {
                        Reporter.Value(NZSStrings.LABEL_CAR_000000DD, mConnection.Bs.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.CcLength))
                {
                        Reporter.Value(NZSStrings.LABEL_CAR_000000DE, mConnection.CcLength.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.CcWidth))
                {
                        Reporter.Value(NZSStrings.LABEL_CAR_000000DF, mConnection.CcWidth.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.Ts))
                {
                        Reporter.Value(NZSStrings.LABEL_CAR_000000E0, mConnection.Ts.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.StiffenersMaterial))
                {
                        Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.StiffenersMaterial);
                }
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.StiffenersPlateType))
                {
                        Reporter.Value(NZSStrings.LABEL_CAR_000000A7, LanguageReport.Description(mConnection.StiffenersPlateType));
                }
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.StiffenerWeldType))
                {
                        Reporter.Value(NZSStrings.LABEL_CAR_00000075, LanguageReport.Description(mConnection.StiffenerWeldType));
                }
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.StiffenersWeld))
                {
                        Reporter.Value(NZSStrings.LABEL_CAR_00000032, mConnection.StiffenersWeld);
                }
                if (mConnection.IsActive((int)eConnectionInputParameterIndex.StiffenersWeldSize))
                {
                        Reporter.Value(NZSStrings.LABEL_CAR_000000E1, mConnection.StiffenersWeldSize.ToUnitSystem().ToSmartString());
                }
                Reporter.TitleEnd();
                #endregion
            
                #region Beam Web Stiffeners and Doubler Plates
                // This group opens while the level shared with the transverse stiffener group is
                // still open, so the two groups are siblings under it.
                Reporter.TitleBegin(NZSStrings.LABEL_CAR_000000EE);
                    if (mConnection.ASDiagonalStiffener_Visible())
                    {
                        Reporter.Bitmap("", "ASDiagonalStiffener.bmp");
                    }
                    if (mConnection.ASDoubler_Visible())
                    {
                        Reporter.Bitmap("", "ASDoubler.bmp");
                    }
                    // Two description rows can be written under the same label. Each has its own
                    // _Visible gate, so either, both or neither may appear.
                    if (mConnection.PanelZoneStiffenerDescription_Visible())
                    {
                        Reporter.Value(NZSStrings.LABEL_CAR_0000005F, mJoint.PanelZoneStiffenerDescription);
                    }
                    if (mConnection.PanelZoneBSDiagonalStiffenerDescription_Visible())
                    {
                        Reporter.Value(NZSStrings.LABEL_CAR_0000005F, mJoint.PanelZoneBSDiagonalStiffenerDescription);
                    }
                    if (mConnection.IsActive((int)eConnectionInputParameterIndex.WebPanelZoneStiffenersType))
                    {
                        Reporter.Value(NZSStrings.LABEL_CAR_000000E2, LanguageReport.Description(mConnection.WebPanelZoneStiffenersType));
                    }
                    if (mConnection.IsActive((int)eConnectionInputParameterIndex.DoublerLocation))
                    {
                        Reporter.Value(NZSStrings.LABEL_CAR_000000D8, LanguageReport.Description(mConnection.DoublerLocation));
                    }
                    if (mConnection.IsActive((int)eConnectionInputParameterIndex.WebStiffenerWidth))
	                {
                            Reporter.Value(NZSStrings.LABEL_CAR_000000E3, mConnection.WebStiffenerWidth.ToUnitSystem().ToSmartString());
	                }
                    // Width and length from the joint are gated by _Visible methods and wrapped
                    // with FromSample, while the rows next to them come from the connection and
                    // are gated by IsActive.
                    if (mConnection.PanelZoneStiffenerWidth_Visible())
                    {
                        Reporter.Value(NZSStrings.LABEL_CAR_000000F1, Quantity.FromSample(mJoint.PanelZoneStiffenerWidth, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
                    }
                    if (mConnection.PanelZoneStiffenerLength_Visible())
                    {
                        Reporter.Value(NZSStrings.LABEL_CAR_000000A4, Quantity.FromSample(mJoint.PanelZoneStiffenerLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
                    }
                    if (mConnection.IsActive((int)eConnectionInputParameterIndex.WebStiffenerTp))
                    {
                            Reporter.Value(NZSStrings.LABEL_CAR_000000E4, mConnection.WebStiffenerTp.ToUnitSystem().ToSmartString());
                    }
                    if (mConnection.IsActive((int)eConnectionInputParameterIndex.WebStiffenerCcLength))
                    {
                            Reporter.Value(NZSStrings.LABEL_CAR_000000DE, mConnection.WebStiffenerCcLength.ToUnitSystem().ToSmartString());
                    }
                    if (mConnection.IsActive((int)eConnectionInputParameterIndex.WebStiffenerCcWidth))
                    {
                            Reporter.Value(NZSStrings.LABEL_CAR_000000DF, mConnection.WebStiffenerCcWidth.ToUnitSystem().ToSmartString());
                    }
                    // The flush flag and the extension length have separate indexes, so the
                    // extension row depends on its own index, not on the flag's value.
                    if (mConnection.IsActive((int)eConnectionInputParameterIndex.DoublersFlush))
                    {
                            Reporter.Value(NZSStrings.LABEL_CAR_000000E5, mConnection.DoublersFlush.ToYesNoString());
                    }
                    if (mConnection.IsActive((int)eConnectionInputParameterIndex.DoublersExtensionLength))
                    {
                            Reporter.Value(NZSStrings.LABEL_CAR_000000E6, mConnection.DoublersExtensionLength.ToUnitSystem().ToSmartString());
                    }
                    if (mConnection.IsActive((int)eConnectionInputParameterIndex.WebStiffenerMaterial))
                    {
                            Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.WebStiffenerMaterial);
                    }
                    if (mConnection.IsActive((int)eConnectionInputParameterIndex.WebStiffenerPlateType))
                    {
                            Reporter.Value(NZSStrings.LABEL_CAR_000000A7, LanguageReport.Description(mConnection.WebStiffenerPlateType));
                    }
                    if (mConnection.IsActive((int)eConnectionInputParameterIndex.WebStiffenerWeldType))
                    {
                            Reporter.Value(NZSStrings.LABEL_CAR_000000E7, LanguageReport.Description(mConnection.WebStiffenerWeldType));
                    }
                    if (mConnection.IsActive((int)eConnectionInputParameterIndex.WebStiffenerWeld))
                    {
                            Reporter.Value(NZSStrings.LABEL_CAR_00000032, mConnection.WebStiffenerWeld);
                    }
                    if (mConnection.IsActive((int)eConnectionInputParameterIndex.WebStiffenerWeldSize))
                    {
                            Reporter.Value(NZSStrings.LABEL_CAR_000000E1, mConnection.WebStiffenerWeldSize.ToUnitSystem().ToSmartString());
                    }
                    if (mConnection.IsActive((int)eConnectionInputParameterIndex.WebStiffenerWebWeldType))
                    {
                            Reporter.Value(NZSStrings.LABEL_CAR_00000110, LanguageReport.Description(mConnection.WebStiffenerWebWeldType));
                    }
                    if (mConnection.IsActive((int)eConnectionInputParameterIndex.WebStiffenerWebWeld))
                    {
                            Reporter.Value(NZSStrings.LABEL_CAR_000000E8, mConnection.WebStiffenerWebWeld);
                    }
                    if (mConnection.IsActive((int)eConnectionInputParameterIndex.WebStiffenerWebWeldSize))
                    {
                            Reporter.Value(NZSStrings.LABEL_CAR_000000E9, mConnection.WebStiffenerWebWeldSize.ToUnitSystem().ToSmartString());
                    }
                    // The full-length flag and the weld length are gated independently, so a weld
                    // length row can be written whatever yes/no value the flag shows.
                    if (mConnection.IsActive((int)eConnectionInputParameterIndex.WebShearStiffenerWeldedFullLength))
                    {
                            Reporter.Value(NZSStrings.LABEL_CAR_000000EA, mConnection.WebShearStiffenerWeldedFullLength.ToYesNoString());
                    }
                    if (mConnection.IsActive((int)eConnectionInputParameterIndex.WebStiffenerWeldLength))
                    {
                            Reporter.Value(NZSStrings.LABEL_CAR_000000EB, mConnection.WebStiffenerWeldLength.ToUnitSystem().ToSmartString());
                    }

                Reporter.TitleEnd();
                #endregion
            
            // Closes the shared level and then the stiffeners title, so the nesting is back at the
            // top level when Run returns.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            #endregion

        }
    }
}
