/*
 * Writes a nested, titled report for a single-plate beam-to-girder connection through an
 * IDataReporterCallback. The constructor stores the connection's inputs and the computed joint,
 * and Run writes three top-level groups in order: a picture header, the beam and support inputs,
 * then the plate, bolt and weld details. Each TitleBegin opens a section that a later TitleEnd
 * closes, so the calls must stay balanced as a tree. Most values are written only when the
 * connection reports the matching input as active; bitmaps and some joint results depend on the
 * connection's visibility checks instead.
 */
using ConnectionDesignFramework.Reports;
using AISCConnectionDesign.LanguageStrings;
using General.Core;
using AISCConnectionDesign.Connections;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using Bentley.Structural.Units;

namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// Report adapter that reads from one connection and one joint and pushes labelled values,
    /// bitmaps and section titles to a reporter callback.
    /// </summary>
    public class SPlateBG_Report : IConnectionDataReport
    {
        /// <summary>
        /// Source of the user inputs and the IsActive and visibility checks that decide which lines
        /// appear.
        /// </summary>
        readonly SPlateBG mConnection;
        /// <summary>
        /// Source of computed results such as plate size, column count and weld sizes, which the
        /// connection does not hold.
        /// </summary>
        readonly SinglePlateJoint mJoint;
        /// <summary>
        /// Stores both references for a later Run call; Run reads members from both, so each is
        /// expected to be set.
        /// </summary>
        public SPlateBG_Report(SPlateBG Connection, SinglePlateJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Builds the report in one pass, opening and closing nested titles in a fixed order.
        /// Adding a TitleBegin without its matching TitleEnd would nest every later section one
        /// level too deep.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        { 
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000064);
            // An untitled level sits between the outer title and the picture section; it is closed
            // at the second TitleEnd after the three empty headings below.
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000066);
            // The two picture checks are independent, so the header can show one bitmap, both, or
            // none.
            if(mConnection.CnxSinglePlateGirder_Visible())
            {
                Reporter.Bitmap(string.Empty, "CnxSinglePlateGirder.bmp");
            }
            if (mConnection.cnxExtendedSinglePlateGirder_Visible())
            {
                Reporter.Bitmap(string.Empty, "cnxExtendedSinglePlateGirder.bmp");
            }
            Reporter.TitleEnd();
            // These three headings are opened and closed at once, so they appear with no values
            // beneath them.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000005C);
            Reporter.TitleEnd();
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000005D);
            Reporter.TitleEnd();
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000095);
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Second group: the beam subsection (inputs, then cope pictures and sizes) followed by
            // the support subsection.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000065);
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000003);
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);
            // Each input's enum member is cast to int for IsActive; a value is written only when
            // that input is active, so inactive inputs leave no line at all.
            if (mConnection.IsActive((int)SPlateBG.Inputs.sectionB))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006D, mConnection.BeamSection);
            if (mConnection.IsActive((int)SPlateBG.Inputs.plateBG_B))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006E, mConnection.BeamPlateMaterial);
            if (mConnection.IsActive((int)SPlateBG.Inputs.setback))
                Reporter.Value(AISCStrings.LABEL_SCR_00000071, mConnection.Setback.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)SPlateBG.Inputs.typeEnd))
                Reporter.Value(AISCStrings.LABEL_SCR_00000223, mConnection.IsBeamEndInsideSupport.ToYesNoString());
            if (mConnection.IsActive((int)SPlateBG.Inputs.location))
                Reporter.Value(AISCStrings.LABEL_SCR_000000A1, LanguageReport.Description(mConnection.centered));
            if (mConnection.IsActive((int)SPlateBG.Inputs.dist_topGderToplate))
                Reporter.Value(AISCStrings.LABEL_SCR_000000A2, mConnection.DistTopGirder.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)SPlateBG.Inputs.skewAngle))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006F, mConnection.SkewAngle.ToSmartString(DataType.Angle_Degrees));
            if (mConnection.IsActive((int)SPlateBG.Inputs.slopeAngle))
                Reporter.Value(AISCStrings.LABEL_SCR_000000E8, mConnection.SlopeAngle.ToSmartString(DataType.Angle_Degrees));
            if (mConnection.IsActive((int)SPlateBG.Inputs.flangePosition))
                Reporter.Value(AISCStrings.LABEL_SCR_0000029E, LanguageReport.Description(mConnection.BeamFlangePosition));
            if (mConnection.IsActive((int)SPlateBG.Inputs.rotationB))
                Reporter.Value(AISCStrings.LABEL_SER_0000002D, LanguageReport.Description(mConnection.Rotation));
            if (mConnection.IsActive((int)SPlateBG.Inputs.sectionBraced))
                Reporter.Value(AISCStrings.LABEL_JOA_00000035, mConnection.BeamBraced.ToYesNoString());
            Reporter.TitleEnd();
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000097);
            // The three cope pictures each have their own visibility check and are not mutually
            // exclusive in this code.
            if (mConnection.CnxCopedSup_Visible())
            {
                Reporter.Bitmap(string.Empty, "CnxCopedSup.bmp");
            }
            if (mConnection.CnxCopedInf_Visible())
            {
                Reporter.Bitmap(string.Empty, "CnxCopedInf.bmp");
            }
            if (mConnection.CnxCopedSupInf_Visible())
            {
                Reporter.Bitmap(string.Empty, "CnxCopedSupInf.bmp");
            }
            if (mConnection.IsActive((int)SPlateBG.Inputs.copeTopFlange))
                Reporter.Value(AISCStrings.LABEL_SCR_00000072, mConnection.Dc1.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)SPlateBG.Inputs.copeTopDepth))
                Reporter.Value(AISCStrings.LABEL_SCR_00000073, mConnection.Ct.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)SPlateBG.Inputs.copeBottomFlange))
                Reporter.Value(AISCStrings.LABEL_SCR_00000074, mConnection.Dc2.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)SPlateBG.Inputs.copeBottomDepth))
                Reporter.Value(AISCStrings.LABEL_SCR_00000075, mConnection.Cb.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();
            // Closes the beam subsection opened at the start of this group; the support subsection
            // follows at the same level.
            Reporter.TitleEnd();
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_000000A3);
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);
            if (mConnection.IsActive((int)SPlateBG.Inputs.sectionS))
                Reporter.Value(AISCStrings.LABEL_SCR_00000225, mConnection.SupportSection);
            if (mConnection.IsActive((int)SPlateBG.Inputs.plateBG_S))
                Reporter.Value(AISCStrings.LABEL_SCR_00000226, mConnection.SupportPlateMaterial);
            // Uses the same label as the beam flange position, so the two are told apart only by
            // the section they appear in.
            if (mConnection.IsActive((int)SPlateBG.Inputs.flangeSupport))
                Reporter.Value(AISCStrings.LABEL_SCR_0000029E, LanguageReport.Description(mConnection.SupportFlangePosition));
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Closes the second top-level group.
            Reporter.TitleEnd();
            // Third group: joint description and plate size, then plate, bolt and weld details,
            // all under one untitled level and one titled level.
            Reporter.TitleBegin(AISCStrings.LABEL_JOA_0000000C);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000066);
            // Description, plate width and plate length come from the joint and are always
            // written, with no IsActive check.
            Reporter.Value(AISCStrings.LABEL_SCR_00000028, mJoint.Description);
            // The raw joint value is made into a Quantity using a zero-inch sample, so it is taken
            // in that sample's length unit before conversion and formatting.
            Reporter.Value(AISCStrings.LABEL_SCR_00000298, Quantity.FromSample(mJoint.PlateWidth, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
            Reporter.Value(AISCStrings.LABEL_SCR_00000299, Quantity.FromSample(mJoint.SinglePlateLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)SPlateBG.Inputs.plateType))
                Reporter.Value(AISCStrings.LABEL_SCR_00000224, LanguageReport.Description(mConnection.SinglePlateType));
            if (mConnection.IsActive((int)SPlateBG.Inputs.plateTk))
                Reporter.Value(AISCStrings.LABEL_SCR_0000007B, mConnection.plateTp.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)SPlateBG.Inputs.plate_A))
                Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.PlateMaterial);
            if (mConnection.IsActive((int)SPlateBG.Inputs.linePosition))
                Reporter.Value(AISCStrings.LABEL_SCR_0000007D, LanguageReport.Description(mConnection.PosC));
            if (mConnection.IsActive((int)SPlateBG.Inputs.dist_topGderToPlateTk))
                Reporter.Value(AISCStrings.LABEL_SCR_0000007E, mConnection.DistTopPlateEdge.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)SPlateBG.Inputs.bolts))
                Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.Bolt);
            if (mConnection.IsActive((int)SPlateBG.Inputs.numberRows))
                Reporter.Value(AISCStrings.LABEL_SCR_00000250, mConnection.Nrow.ToString());
            // Column count can appear twice under the same label: once from the joint when its
            // visibility check passes and once from the connection's own input when active.
            if (mConnection.SinglePlateNcol_Visible())
                Reporter.Value(AISCStrings.LABEL_SCR_0000021F, mJoint.SinglePlateNcol.ToString());
            if (mConnection.IsActive((int)SPlateBG.Inputs.numberCols))
                Reporter.Value(AISCStrings.LABEL_SCR_0000021F, mConnection.Ncol.ToString());
            if (mConnection.IsActive((int)SPlateBG.Inputs.horizontalSpace))
                Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.SpaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)SPlateBG.Inputs.verticalSpace))
                Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.SpaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)SPlateBG.Inputs.initialVerticalSpace))
                Reporter.Value(AISCStrings.LABEL_SCR_00000084, mConnection.Lev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)SPlateBG.Inputs.initialHorizontalSpace))
                Reporter.Value(AISCStrings.LABEL_SCR_00000085, mConnection.Leh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)SPlateBG.Inputs.weakAxisMoment))
                Reporter.Value(AISCStrings.LABEL_SCR_0000017C, mConnection.A.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)SPlateBG.Inputs.gravityDirecction))
                Reporter.Value(AISCStrings.LABEL_SCR_00000220, mConnection.DistXCgP.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)SPlateBG.Inputs.plateBoltsKind))
                Reporter.Value(AISCStrings.LABEL_SCR_0000008A, LanguageReport.Description(mConnection.PlateBoltsHT));
            if (mConnection.IsActive((int)SPlateBG.Inputs.plateVertSlotHoleLength))
                Reporter.Value(AISCStrings.LABEL_SCR_000000D1, LanguageReport.Description(mConnection.PlateBoltsVertSlot));
            if (mConnection.IsActive((int)SPlateBG.Inputs.beamPlateBoltsKind))
                Reporter.Value(AISCStrings.LABEL_SCR_00000088, LanguageReport.Description(mConnection.BeamPlateBoltsHT));
            if (mConnection.IsActive((int)SPlateBG.Inputs.beamPlateVertSlotHoleLength))
                Reporter.Value(AISCStrings.LABEL_SCR_00000089, LanguageReport.Description(mConnection.BeamPlateBoltsVertSlot));
            if (mConnection.IsActive((int)SPlateBG.Inputs.weld))
                Reporter.Value(AISCStrings.LABEL_SCR_00000153, mConnection.Weld);
            // Weld size is printed with plain ToString, so unlike the lengths above it gets no
            // unit conversion.
            if (mConnection.IsActive((int)SPlateBG.Inputs.weldThk))
                Reporter.Value(AISCStrings.LABEL_SCR_00000172, mConnection.WeldD.ToString());
            // The weld results that follow come from the joint, and each is gated by its own
            // visibility check on the connection rather than by IsActive.
            if (mConnection.WoAWS_Visible())
                Reporter.Value(AISCStrings.LABEL_SCR_00000125, mJoint.WoAWS.ToString());
            if (mConnection.WaAWS_Visible())
                Reporter.Value(AISCStrings.LABEL_SCR_00000126, mJoint.WaAWS.ToString());
            if (mConnection.WoAISC_Visible())
                Reporter.Value(AISCStrings.LABEL_SCR_00000127, mJoint.WoAISC.ToString());
            if (mConnection.WaAISC_Visible())
                Reporter.Value(AISCStrings.LABEL_SCR_00000128, mJoint.WaAISC.ToString());
            // Wa and MaxWoWa share a label; if both checks pass, two lines with the same label are
            // written.
            if (mConnection.Wa_Visible())
                Reporter.Value(AISCStrings.LABEL_SCR_00000129, mJoint.Wa.ToString());
            if (mConnection.MaxWoWa_Visible())
                Reporter.Value(AISCStrings.LABEL_SCR_00000129, mJoint.MaxWoWa.ToString());
            // Closes the three levels opened at the start of the third group, leaving every
            // TitleBegin in Run matched.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
