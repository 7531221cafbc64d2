/*
 * Writes the inputs and results of a single plate beam-to-column connection to a report callback
 * as a tree of titled sections. Run walks three top-level sections in a fixed order: a picture
 * section with the connection sketches, a members section split into beam and support, and a joint
 * section with plate, bolt and weld data. Input values come from the SPlateBCW connection and are
 * written only when IsActive marks their parameter as active. Computed dimensions and weld sizes
 * come from the SinglePlateJoint. The braces only group lines visually, so the order of TitleBegin
 * and TitleEnd calls alone sets the nesting.
 */
namespace AISCConnectionDesignVM.Connections
{
    using Bentley.Structural.Units;

    using AISCConnectionDesign.Connections;
    using AISCConnectionDesign.LanguageStrings;

    using ConnectionDesignFramework.Framework;
    using ConnectionDesignFramework.Joint;
    using ConnectionDesignFramework.Reports;
    using General.Core;

    /// <summary>
    /// Report of a single plate beam to column connection.
    /// </summary>
    public class SPlateBCW_Report : IConnectionDataReport
    {
        /// <summary>
        /// the connection
        /// </summary>
        private readonly SPlateBCW mConnection;
        /// <summary>
        /// the joint
        /// </summary>
        private readonly SinglePlateJoint mJoint;

        /// <summary>
        /// Initializes a new instance of the <see cref="SPlateBCW_Report"/> class.
        /// </summary>
        /// <param name="Connection">The connection.</param>
        /// <param name="Joint">The joint.</param>
        public SPlateBCW_Report(SPlateBCW Connection, SinglePlateJoint Joint)
        {
            // Both references are stored without checks. A null connection fails only partway
            // through Run, after the first headings have already been sent, and a null joint fails
            // later still.
            this.mConnection = Connection;
            this.mJoint = Joint;
        }

        /// <summary>
        /// Runs the specified reporter.
        /// </summary>
        /// <param name="Reporter">The reporter.</param>
        public void Run(IDataReporterCallback Reporter)
        {
            // This heading and the untitled one below stay open across the whole picture group.
            // The two TitleEnd calls after the group close them in reverse order.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000064);
            Reporter.TitleBegin(string.Empty);
            {
                // Each sketch is added only when its own visibility check on the connection is
                // true. The checks are independent, so zero, one or several bitmaps may appear,
                // and the heading is left empty when none is visible.
                Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000066);
                {
                    if (mConnection.CnxSinglePlateColWeb_Visible())
                        Reporter.Bitmap(string.Empty, "CnxSinglePlateColWeb.bmp");
                    if (mConnection.CnxSinglePlateColFlangeHSSRect_Visible())
                        Reporter.Bitmap(string.Empty, "CnxSinglePlateColFlangeHSSRect.bmp");
                    if (mConnection.CnxSinglePlateColFlangeHSSCirc_Visible())
                        Reporter.Bitmap(string.Empty, "CnxSinglePlateColFlangeHSSCirc.bmp");
                    if (mConnection.cnxExtendedSinglePlateColWeb_Visible())
                        Reporter.Bitmap(string.Empty, "cnxExtendedSinglePlateColWeb.bmp");
                }
                Reporter.TitleEnd();

                // These three headings are opened and closed at once, so they appear with no
                // entries beneath them. Dropping one TitleEnd here would nest everything after it
                // one level deeper.
                Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000005C);
                Reporter.TitleEnd();

                Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000005D);
                Reporter.TitleEnd();

                Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000095);
                Reporter.TitleEnd();

                // Closes the untitled group, and the next call closes the first top-level heading,
                // so the reporter is back at the top level before the members section.
                Reporter.TitleEnd();
            }
            Reporter.TitleEnd();

            // The members heading stays open across both the beam and support subsections. It is
            // closed by the second of the two TitleEnd calls after the support block.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000065);
            {
                Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000003);
                Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);
                {
                    // Each entry is written only when IsActive, indexed by the enum member cast to
                    // int, says the parameter applies, so inactive parameters are left out rather
                    // than shown blank. Lengths are converted to the current unit system before
                    // ToSmartString, booleans use ToYesNoString, enums use Description, and
                    // section and material values are passed as they are.
                    if (mConnection.IsActive((int)SPlateBCW.EInputParam.BeamSection))
                        Reporter.Value(AISCStrings.LABEL_SCR_0000006D, mConnection.BeamSection);
                    if (mConnection.IsActive((int)SPlateBCW.EInputParam.BeamPlateMaterial))
                        Reporter.Value(AISCStrings.LABEL_SCR_0000006E, mConnection.BeamPlateMaterial);
                    if (mConnection.IsActive((int)SPlateBCW.EInputParam.Setback))
                        Reporter.Value(AISCStrings.LABEL_SCR_00000071, mConnection.Setback.ToUnitSystem().ToSmartString());
                    if (mConnection.IsActive((int)SPlateBCW.EInputParam.IsBeamEndInsideSupport))
                        Reporter.Value(AISCStrings.LABEL_SCR_00000223, mConnection.IsBeamEndInsideSupport.ToYesNoString());
                    // The two angles use ToSmartString directly, without the ToUnitSystem step
                    // that the lengths get.
                    if (mConnection.IsActive((int)SPlateBCW.EInputParam.SkewAngle))
                        Reporter.Value(AISCStrings.LABEL_SCR_0000006F, mConnection.SkewAngle.ToSmartString());
                    if (mConnection.IsActive((int)SPlateBCW.EInputParam.SlopeAngle))
                        Reporter.Value(AISCStrings.LABEL_SCR_000000E8, mConnection.SlopeAngle.ToSmartString());
                    if (mConnection.IsActive((int)SPlateBCW.EInputParam.ConnEcc))
                        Reporter.Value(AISCStrings.LABEL_SCR_00000070, mConnection.ConnEcc.ToUnitSystem().ToSmartString());
                    // This shares its label with the support flange position, so only the
                    // enclosing beam or support heading tells the two apart.
                    if (mConnection.IsActive((int)SPlateBCW.EInputParam.BeamFlangePosition))
                        Reporter.Value(AISCStrings.LABEL_SCR_0000029E, mConnection.BeamFlangePosition.Description());
                    if (mConnection.IsActive((int)SPlateBCW.EInputParam.Rotation))
                        Reporter.Value(AISCStrings.LABEL_SER_0000002D, mConnection.Rotation.Description());
                    if (mConnection.IsActive((int)SPlateBCW.EInputParam.BeamBraced))
                        Reporter.Value(AISCStrings.LABEL_JOA_00000035, mConnection.BeamBraced.ToYesNoString());
                }
                Reporter.TitleEnd();

                Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000097);
                {
                    // Coping sketches use independent visibility checks, and each cope dimension
                    // is gated on its own parameter. A sketch can therefore appear without
                    // dimensions, or dimensions without a sketch.
                    if (mConnection.CnxCopedSup_Visible())
                        Reporter.Bitmap(string.Empty, "CnxCopedSup.bmp");
                    if (mConnection.CnxCopedInf_Visible())
                        Reporter.Bitmap(string.Empty, "CnxCopedInf.bmp");
                    if (mConnection.CnxCopedSupInf_Visible())
                        Reporter.Bitmap(string.Empty, "CnxCopedSupInf.bmp");
                    if (mConnection.IsActive((int)SPlateBCW.EInputParam.Dc1))
                        Reporter.Value(AISCStrings.LABEL_SCR_00000072, mConnection.Dc1.ToUnitSystem().ToSmartString());
                    if (mConnection.IsActive((int)SPlateBCW.EInputParam.Ct))
                        Reporter.Value(AISCStrings.LABEL_SCR_00000073, mConnection.Ct.ToUnitSystem().ToSmartString());
                    if (mConnection.IsActive((int)SPlateBCW.EInputParam.Dc2))
                        Reporter.Value(AISCStrings.LABEL_SCR_00000074, mConnection.Dc2.ToUnitSystem().ToSmartString());
                    if (mConnection.IsActive((int)SPlateBCW.EInputParam.Cb))
                        Reporter.Value(AISCStrings.LABEL_SCR_00000075, mConnection.Cb.ToUnitSystem().ToSmartString());
                }
                Reporter.TitleEnd();
            }
            Reporter.TitleEnd();

            // Opens at the same level as the beam heading, under the still-open members heading,
            // and reuses the same general-data sub-heading label.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000005);
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);
            {
                if (mConnection.IsActive((int)SPlateBCW.EInputParam.SupportSection))
                    Reporter.Value(AISCStrings.LABEL_SCR_00000076, mConnection.SupportSection);
                if (mConnection.IsActive((int)SPlateBCW.EInputParam.SupportPlateMaterial))
                    Reporter.Value(AISCStrings.LABEL_SCR_00000077, mConnection.SupportPlateMaterial);
                if (mConnection.IsActive((int)SPlateBCW.EInputParam.ColumnEnd))
                    Reporter.Value(AISCStrings.LABEL_SCR_000000E9, mConnection.ColumnEnd.ToYesNoString());
                if (mConnection.IsActive((int)SPlateBCW.EInputParam.SupportFlangePosition))
                    Reporter.Value(AISCStrings.LABEL_SCR_0000029E, mConnection.SupportFlangePosition.Description());
            }
            Reporter.TitleEnd();

            // Closes the support heading first, then the members heading.
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            // Repeats the shape of the first section: an untitled group, then the same heading
            // label as the picture heading, here filled with joint data.
            Reporter.TitleBegin(AISCStrings.LABEL_JOA_0000000C);
            {
                Reporter.TitleBegin(string.Empty);
                Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000066);
                {
                    // These three joint entries have no IsActive or visibility check, so they are
                    // written whenever Run reaches them.
                    Reporter.Value(AISCStrings.LABEL_SCR_00000028, mJoint.Description);
                    // The raw joint width is passed to Quantity.FromSample together with a sample
                    // quantity parsed from "0 in". The result then gets the same ToUnitSystem and
                    // ToSmartString formatting as the connection's length inputs.
                    Reporter.Value(AISCStrings.LABEL_SCR_00000298, Quantity.FromSample(mJoint.PlateWidth, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
                    Reporter.Value(AISCStrings.LABEL_SCR_00000299, Quantity.FromSample(mJoint.SinglePlateLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
                    if (mConnection.IsActive((int)SPlateBCW.EInputParam.SinglePlateType))
                        Reporter.Value(AISCStrings.LABEL_SCR_00000224, mConnection.SinglePlateType.Description());
                    if (mConnection.IsActive((int)SPlateBCW.EInputParam.plateTp))
                        Reporter.Value(AISCStrings.LABEL_SCR_0000007B, mConnection.plateTp.ToUnitSystem().ToSmartString());
                    if (mConnection.IsActive((int)SPlateBCW.EInputParam.PlateMaterial))
                        Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.PlateMaterial);
                    if (mConnection.IsActive((int)SPlateBCW.EInputParam.PosC))
                        Reporter.Value(AISCStrings.LABEL_SCR_0000007D, mConnection.PosC.Description());
                    if (mConnection.IsActive((int)SPlateBCW.EInputParam.DistTopPlateEdge))
                        Reporter.Value(AISCStrings.LABEL_SCR_0000007E, mConnection.DistTopPlateEdge.ToUnitSystem().ToSmartString());
                    if (mConnection.IsActive((int)SPlateBCW.EInputParam.Bolt))
                        Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.Bolt);
                    if (mConnection.IsActive((int)SPlateBCW.EInputParam.Nrow))
                        Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.Nrow.ToString());
                    // Two sources share this label. The joint's column count is shown when
                    // SinglePlateNcol_Visible is true, and the connection's Ncol input is shown
                    // when that parameter is active. If both hold, two rows with the same label
                    // are written.
                    if (mConnection.SinglePlateNcol_Visible())
                        Reporter.Value(AISCStrings.LABEL_SCR_0000021F, mJoint.SinglePlateNcol.ToString());
                    if (mConnection.IsActive((int)SPlateBCW.EInputParam.Ncol))
                        Reporter.Value(AISCStrings.LABEL_SCR_0000021F, mConnection.Ncol.ToString());
                    if (mConnection.IsActive((int)SPlateBCW.EInputParam.SpaH))
                        Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.SpaH.ToUnitSystem().ToSmartString());
                    if (mConnection.IsActive((int)SPlateBCW.EInputParam.SpaV))
                        Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.SpaV.ToUnitSystem().ToSmartString());
                    if (mConnection.IsActive((int)SPlateBCW.EInputParam.Lev))
                        Reporter.Value(AISCStrings.LABEL_SCR_00000084, mConnection.Lev.ToUnitSystem().ToSmartString());
                    if (mConnection.IsActive((int)SPlateBCW.EInputParam.Leh))
                        Reporter.Value(AISCStrings.LABEL_SCR_00000085, mConnection.Leh.ToUnitSystem().ToSmartString());
                    if (mConnection.IsActive((int)SPlateBCW.EInputParam.A))
                        Reporter.Value(AISCStrings.LABEL_SCR_0000017C, mConnection.A.ToUnitSystem().ToSmartString());
                    if (mConnection.IsActive((int)SPlateBCW.EInputParam.DistXCgP))
                        Reporter.Value(AISCStrings.LABEL_SCR_00000220, mConnection.DistXCgP.ToUnitSystem().ToSmartString());
                    // Hole type and vertical slot settings are written separately for the plate
                    // bolts and for the beam plate bolts, each as the Description of its value.
                    if (mConnection.IsActive((int)SPlateBCW.EInputParam.PlateBoltsHT))
                        Reporter.Value(AISCStrings.LABEL_SCR_0000008A, mConnection.PlateBoltsHT.Description());
                    if (mConnection.IsActive((int)SPlateBCW.EInputParam.PlateBoltsVertSlot))
                        Reporter.Value(AISCStrings.LABEL_SCR_000000D1, mConnection.PlateBoltsVertSlot.Description());
                    if (mConnection.IsActive((int)SPlateBCW.EInputParam.BeamPlateBoltsHT))
                        Reporter.Value(AISCStrings.LABEL_SCR_00000088, mConnection.BeamPlateBoltsHT.Description());
                    if (mConnection.IsActive((int)SPlateBCW.EInputParam.BeamPlateBoltsVertSlot))
                        Reporter.Value(AISCStrings.LABEL_SCR_00000089, mConnection.BeamPlateBoltsVertSlot.Description());
                    if (mConnection.IsActive((int)SPlateBCW.EInputParam.Weld))
                        Reporter.Value(AISCStrings.LABEL_SCR_00000093, mConnection.Weld);
                    // WeldD is written with ToString, with no unit conversion.
                    if (mConnection.IsActive((int)SPlateBCW.EInputParam.WeldD))
                        Reporter.Value(AISCStrings.LABEL_SCR_00000109, mConnection.WeldD.ToString());
                    // These weld sizes are read from the joint but filtered by visibility checks
                    // on the connection. Wa and MaxWoWa share one label, so which of their checks
                    // pass decides what appears under it.
                    if (mConnection.WoAWS_Visible())
                        Reporter.Value(AISCStrings.LABEL_SCR_00000125, mJoint.WoAWS.ToString());
                    if (mConnection.WaAWS_Visible())
                        Reporter.Value(AISCStrings.LABEL_SCR_00000126, mJoint.WaAWS.ToString());
                    if (mConnection.WoAISC_Visible())
                        Reporter.Value(AISCStrings.LABEL_SCR_00000127, mJoint.WoAISC.ToString());
                    if (mConnection.WaAISC_Visible())
                        Reporter.Value(AISCStrings.LABEL_SCR_00000128, mJoint.WaAISC.ToString());
                    if (mConnection.Wa_Visible())
                        Reporter.Value(AISCStrings.LABEL_SCR_00000129, mJoint.Wa.ToString());
                    if (mConnection.MaxWoWa_Visible())
                        Reporter.Value(AISCStrings.LABEL_SCR_00000129, mJoint.MaxWoWa.ToString());
                }
                // Closes the joint heading, then the untitled group, then the joint section, in
                // reverse order of opening.
                Reporter.TitleEnd();

                Reporter.TitleEnd();
            }
            Reporter.TitleEnd();
        }
    }
}
