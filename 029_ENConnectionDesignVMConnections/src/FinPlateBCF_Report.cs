/*
 * Writes the report for a fin plate connection between a beam and a supporting member by driving
 * an IDataReporterCallback through a fixed, nested sequence of TitleBegin and TitleEnd calls. Each
 * image or value comes from the FinPlateBCF connection and is shown only when its _Visible check
 * or its IsActive test on an eENBCFInfo id passes. The SinglePlateJoint supplies the description,
 * plate width and plate length, which are always written. Run keeps no state and changes nothing,
 * so it can be called again to produce the report from the current values.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using ENConnectionDesign;
using ENConnectionDesign.Connections;
using ENConnectionDesign.LanguageStrings;
using General.Core;

namespace ENConnectionDesignVM.Connections
{
    /// <summary>
    /// The class only reads the connection and joint it was given. Its one piece of work is Run,
    /// and the order of calls in Run is the order of the report.
    /// </summary>
    public class FinPlateBCF_Report : IConnectionDataReport
    {
        /// <summary>
        /// Supplies the images, the IsActive tests and nearly all values. It is assigned only in
        /// the constructor.
        /// </summary>
        readonly FinPlateBCF mConnection;
        /// <summary>
        /// Supplies the description and the raw plate width and length.
        /// </summary>
        readonly SinglePlateJoint mJoint;

        /// <summary>
        /// Stores both references without checking them; nothing is read from them until Run.
        /// </summary>
        public FinPlateBCF_Report(FinPlateBCF Connection, SinglePlateJoint Joint) 
        {
            this.mConnection = Connection;
            this.mJoint = Joint;
        }

        //------------------------------------------------------------------------------
        // Run
        //------------------------------------------------------------------------------
        public void Run(IDataReporterCallback Reporter)
        {
            {
                // Opens a titled heading, an untitled level and a titled group, bringing the depth
                // from 0 to 3 before the images.
                Reporter.TitleBegin(ENStrings.LABEL_SCR_00000094);
                Reporter.TitleBegin(string.Empty);
                Reporter.TitleBegin(ENStrings.LABEL_SCR_00000097);

                // The three image checks are independent, so any combination of the three bitmaps
                // can appear, each with an empty string as the first argument.
                if (mConnection.ENFinPlateBCF_Visible())
                    Reporter.Bitmap(string.Empty, "ENFinPlateBCF.bmp");

                if (mConnection.ENFinPlateRHS_Visible())
                    Reporter.Bitmap(string.Empty, "ENFinPlateRHS.bmp");

                if (mConnection.ENFinPlateCHS_Visible())
                    Reporter.Bitmap(string.Empty, "ENFinPlateCHS.bmp");

                // Closes only the image group (depth 3 to 2), so the next two titled entries
                // become its siblings.
                Reporter.TitleEnd();

                Reporter.TitleBegin(ENStrings.LABEL_SCR_00000083);
                Reporter.TitleEnd();

                Reporter.TitleBegin(ENStrings.LABEL_SCR_00000084);
                Reporter.TitleEnd();

                // These two ends close the untitled level and the heading, bringing the depth back
                // to 0.
                Reporter.TitleEnd();
                Reporter.TitleEnd();

                Reporter.TitleBegin(ENStrings.LABEL_SCR_00000095);
                Reporter.TitleBegin(string.Empty);

                Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);
                Reporter.TitleEnd();

                Reporter.TitleBegin(ENStrings.LABEL_SCR_00000088);
                Reporter.TitleEnd();

                Reporter.TitleBegin(ENStrings.LABEL_SCR_00000089);
                Reporter.TitleEnd();

                Reporter.TitleEnd();
                Reporter.TitleEnd();

                // This heading holds two sibling levels, beam first and support second. After
                // these three begins the depth is 3.
                Reporter.TitleBegin(ENStrings.LABEL_SCR_00000096);
                Reporter.TitleBegin(ENStrings.LABEL_SCR_00000015);
                Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);

                // Each beam value below is guarded by its own id, cast to int for IsActive. A
                // value whose id is inactive is skipped, and the ones after it still print.
                if (mConnection.IsActive((int)SteelEN1993Ids.eENBCFInfo.BeamSection))
                    Reporter.Value(ENStrings.LABEL_SCR_00000048, mConnection.BeamSection);

                if (mConnection.IsActive((int)SteelEN1993Ids.eENBCFInfo.BeamMat))
                    Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.BeamPlateMaterial);

                if (mConnection.IsActive((int)SteelEN1993Ids.eENBCFInfo.L1))
                    Reporter.Value(ENStrings.LABEL_SCR_000000A7, mConnection.MemberLength1.ToUnitSystem().ToSmartString());

                // Both angles are formatted with ToSmartString(DataType.SteelProperties) and no
                // ToUnitSystem step, unlike the lengths around them.
                if (mConnection.IsActive((int)SteelEN1993Ids.eENBCFInfo.SkewAngle))
                    Reporter.Value(ENStrings.LABEL_SCR_000000DD, mConnection.SkewAngle.ToSmartString(DataType.SteelProperties));

                if (mConnection.IsActive((int)SteelEN1993Ids.eENBCFInfo.Slope))
                    Reporter.Value(ENStrings.LABEL_SCR_000000A1, mConnection.slopeAngle.ToSmartString(DataType.SteelProperties));

                if (mConnection.IsActive((int)SteelEN1993Ids.eENBCFInfo.ConnEcc))
                    Reporter.Value(ENStrings.LABEL_SCR_00000109, mConnection.ConnEcc.ToUnitSystem().ToSmartString());

                if (mConnection.IsActive((int)SteelEN1993Ids.eENBCFInfo.Setback))
                    Reporter.Value(ENStrings.LABEL_SCR_0000010A, mConnection.Setback.ToUnitSystem().ToSmartString());

                if (mConnection.IsActive((int)SteelEN1993Ids.eENBCFInfo.BeamFlangePosition))
                    Reporter.Value(ENStrings.LABEL_SCR_000001EA, mConnection.BeamFlangePosition.Description());

                if (mConnection.IsActive((int)SteelEN1993Ids.eENBCFInfo.Rotation))
                    Reporter.Value(ENStrings.LABEL_SER_00000005, mConnection.Rotation.Description());

                // Closes only the first beam group (3 to 2), so the notch group opened next sits
                // beside it inside the beam level.
                Reporter.TitleEnd();

                Reporter.TitleBegin(ENStrings.LABEL_SCR_0000011D);

                // The three notch images are checked independently of each other and of the notch
                // dimensions that follow. The values dc1, ct, dc2 and cb each depend only on their
                // own id.
                if (mConnection.ENSingleNotchedSup_Visible())
                    Reporter.Bitmap(string.Empty, "ENSingleNotchedSup.bmp");

                if (mConnection.ENSingleNotchedInf_Visible())
                    Reporter.Bitmap(string.Empty, "ENSingleNotchedInf.bmp");

                if (mConnection.ENDoubleNotched_Visible())
                    Reporter.Bitmap(string.Empty, "ENDoubleNotched.bmp");

                if (mConnection.IsActive((int)SteelEN1993Ids.eENBCFInfo.DC1))
                    Reporter.Value(ENStrings.LABEL_SCR_0000010B, mConnection.dc1.ToUnitSystem().ToSmartString());

                if (mConnection.IsActive((int)SteelEN1993Ids.eENBCFInfo.CT))
                    Reporter.Value(ENStrings.LABEL_SCR_0000010C, mConnection.ct.ToUnitSystem().ToSmartString());

                if (mConnection.IsActive((int)SteelEN1993Ids.eENBCFInfo.DC2))
                    Reporter.Value(ENStrings.LABEL_SCR_0000010D, mConnection.dc2.ToUnitSystem().ToSmartString());

                if (mConnection.IsActive((int)SteelEN1993Ids.eENBCFInfo.CB))
                    Reporter.Value(ENStrings.LABEL_SCR_0000010E, mConnection.cb.ToUnitSystem().ToSmartString());

                // Two ends here close the notch group and the beam level, dropping the depth from
                // 3 to 1 so that the support level opens under the same heading.
                Reporter.TitleEnd();
                Reporter.TitleEnd();

                // The support level and its group bring the depth back to 3. The same label
                // constants as in the beam group are reused for section and material.
                Reporter.TitleBegin(ENStrings.LABEL_SCR_00000006);
                Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);

                if (mConnection.IsActive((int)SteelEN1993Ids.eENBCFInfo.SupportSection))
                    Reporter.Value(ENStrings.LABEL_SCR_00000048, mConnection.SupportSection);

                if (mConnection.IsActive((int)SteelEN1993Ids.eENBCFInfo.SupportMat))
                    Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.SupportPlateMaterial);

                // ColumnEnd is printed through ToYesNoString rather than Description().
                if (mConnection.IsActive((int)SteelEN1993Ids.eENBCFInfo.ColumnEnd))
                    Reporter.Value(ENStrings.LABEL_SCR_0000010F, mConnection.ColumnEnd.ToYesNoString());

                if (mConnection.IsActive((int)SteelEN1993Ids.eENBCFInfo.SupportFlangePostion))
                    Reporter.Value(ENStrings.LABEL_SCR_000001EE, mConnection.SupportFlangePosition.Description());

                // Three ends close the support group, the support level and the heading, so the
                // depth returns to 0.
                Reporter.TitleEnd();
                Reporter.TitleEnd();
                Reporter.TitleEnd();


                // The plate heading opens its own three levels, and the three ends at the bottom
                // of Run close them.
                Reporter.TitleBegin(ENStrings.LABEL_SCR_00000160);
                Reporter.TitleBegin(string.Empty);
                Reporter.TitleBegin(ENStrings.LABEL_SCR_00000097);

                // The description, width and length are written unconditionally. Width and length
                // come from the joint and are wrapped by Quantity.FromSample with a parsed "0 mm"
                // sample before the usual ToUnitSystem and ToSmartString chain.
                Reporter.Value(ENStrings.LABEL_SCR_00000048, mJoint.Description);
                Reporter.Value(ENStrings.LABEL_SCR_00000161, Bentley.Structural.Units.Quantity.FromSample(mJoint.PlateWidth, Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
                Reporter.Value(ENStrings.LABEL_SCR_0000011F, Bentley.Structural.Units.Quantity.FromSample(mJoint.SinglePlateLength, Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());

                // From here on every value is gated by IsActive on its eENBCFInfo id, and the
                // plate thickness is read from the connection, not the joint.
                if (mConnection.IsActive((int)SteelEN1993Ids.eENBCFInfo.PlateTp))
                    Reporter.Value(ENStrings.LABEL_SCR_00000154, (mConnection.plateTp).ToUnitSystem().ToSmartString());

                if (mConnection.IsActive((int)SteelEN1993Ids.eENBCFInfo.PlateMat))
                    Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.PlateMaterial);

                if (mConnection.IsActive((int)SteelEN1993Ids.eENBCFInfo.PosC))
                    Reporter.Value(ENStrings.LABEL_SCR_00000111, mConnection.PosC.Description());

                // The D1 id prints DistTopPlateEdge, and the DToBeam id further down prints A. The
                // IDs and the members have different names.
                if (mConnection.IsActive((int)SteelEN1993Ids.eENBCFInfo.D1))
                    Reporter.Value(ENStrings.LABEL_SCR_00000112, mConnection.DistTopPlateEdge.ToUnitSystem().ToSmartString());

                if (mConnection.IsActive((int)SteelEN1993Ids.eENBCFInfo.BoltsBolt))
                    Reporter.Value(ENStrings.LABEL_SCR_000000BA, mConnection.Bolt);

                // Row and column counts go through ToString, so they print as plain numbers with
                // no unit conversion.
                if (mConnection.IsActive((int)SteelEN1993Ids.eENBCFInfo.NRow))
                    Reporter.Value(ENStrings.LABEL_SCR_0000015C, mConnection.Nrow.ToString());

                if (mConnection.IsActive((int)SteelEN1993Ids.eENBCFInfo.NCol))
                    Reporter.Value(ENStrings.LABEL_SCR_0000015D, mConnection.Ncol.ToString());

                // SpaH, SpaV, Lev and Leh are printed under their ids of matching names and
                // converted to the display unit system before formatting.
                if (mConnection.IsActive((int)SteelEN1993Ids.eENBCFInfo.SpaH))
                    Reporter.Value(ENStrings.LABEL_SCR_00000115, mConnection.SpaH.ToUnitSystem().ToSmartString());

                if (mConnection.IsActive((int)SteelEN1993Ids.eENBCFInfo.SpaV))
                    Reporter.Value(ENStrings.LABEL_SCR_00000116, mConnection.SpaV.ToUnitSystem().ToSmartString());

                if (mConnection.IsActive((int)SteelEN1993Ids.eENBCFInfo.Lev))
                    Reporter.Value(ENStrings.LABEL_SCR_00000117, mConnection.Lev.ToUnitSystem().ToSmartString());

                if (mConnection.IsActive((int)SteelEN1993Ids.eENBCFInfo.Leh))
                    Reporter.Value(ENStrings.LABEL_SCR_00000118, mConnection.Leh.ToUnitSystem().ToSmartString());

                if (mConnection.IsActive((int)SteelEN1993Ids.eENBCFInfo.DToBeam))
                    Reporter.Value(ENStrings.LABEL_SCR_0000015E, mConnection.A.ToUnitSystem().ToSmartString());

                // Two pairs of hole options follow, all printed with Description(). The ENBolts
                // ids print PlateBoltsHT and PlateBoltsVertSlot, and the BeamBolts ids print
                // BeamPlateBoltsHT and BeamPlateBoltsVertSlot.
                if (mConnection.IsActive((int)SteelEN1993Ids.eENBCFInfo.ENBoltsHT))
                    Reporter.Value(ENStrings.LABEL_SCR_000000BB, mConnection.PlateBoltsHT.Description());

                if (mConnection.IsActive((int)SteelEN1993Ids.eENBCFInfo.ENBoltsVertSlot))
                    Reporter.Value(ENStrings.LABEL_SCR_000000BC, mConnection.PlateBoltsVertSlot.Description());

                if (mConnection.IsActive((int)SteelEN1993Ids.eENBCFInfo.BeamBoltsHT))
                    Reporter.Value(ENStrings.LABEL_SCR_00000119, mConnection.BeamPlateBoltsHT.Description());

                if (mConnection.IsActive((int)SteelEN1993Ids.eENBCFInfo.BeamBoltsVertSlot))
                    Reporter.Value(ENStrings.LABEL_SCR_0000011A, mConnection.BeamPlateBoltsVertSlot.Description());

                // The weld is passed as is, while its size is converted and formatted like the
                // other lengths.
                if (mConnection.IsActive((int)SteelEN1993Ids.eENBCFInfo.Weld))
                    Reporter.Value(ENStrings.LABEL_SCR_000000EC, mConnection.Weld);

                if (mConnection.IsActive((int)SteelEN1993Ids.eENBCFInfo.WeldSize))
                    Reporter.Value(ENStrings.LABEL_SCR_0000015F, mConnection.WeldSize.ToUnitSystem().ToSmartString());

                // These three ends bring the depth back to 0. Adding a value or group inside this
                // heading needs its own balanced begin and end, or every later level is reported
                // at the wrong depth.
                Reporter.TitleEnd();
                Reporter.TitleEnd();
                Reporter.TitleEnd();
            }
        }

    }
}
