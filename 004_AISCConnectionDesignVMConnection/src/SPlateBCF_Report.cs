/*
 * Writes a single-plate connection report into an IDataReporterCallback as nested sections, each
 * opened by TitleBegin and closed by a matching TitleEnd. Run first writes an inputs part with
 * images, beam data and support data, then a joint assessment part. Most of these rows come from
 * the SPlateBCF connection, and a few from the SinglePlateJoint. A row or image is emitted only
 * when the connection reports it active through IsActive with a fixed index, or visible through a
 * matching *_Visible method. Lengths are converted with ToUnitSystem before being formatted by
 * ToSmartString.
 */
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;
using Bentley.Structural.Units;


namespace AISCConnectionDesignVM.Connections
{
    public class SPlateBCF_Report : IConnectionDataReport
    {
        /// <summary>
        /// Set once in the constructor and read by Run; Run dereferences both without a null check,
        /// so both must be non-null when it is called.
        /// </summary>
        private readonly SPlateBCF mConnection;
        private readonly SinglePlateJoint mJoint;

        public SPlateBCF_Report(SPlateBCF Connection, SinglePlateJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Call order matters: every TitleBegin below is closed by exactly one TitleEnd, and three
        /// are open at most points, so adding a section needs its own matching TitleEnd or every
        /// later heading nests one level too deep.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000064);
			Reporter.TitleBegin(""); // Inputs


			// The three image checks are independent ifs rather than else-if, so if more than one
			// visibility method returns true, more than one image is written under this heading.
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000066);
            // ShearTabSnipImage
            if (mConnection.CnxSinglePlateColFlange_Visible())
            {
                // The first argument is an empty caption; the second names the bitmap file to
                // embed.
                Reporter.Bitmap("", @"CnxSinglePlateColFlange.bmp");
            }
            if (mConnection.CnxSinglePlateColFlangeHSSRect_Visible())
            {
                Reporter.Bitmap("", @"CnxSinglePlateColFlangeHSSRect.bmp");
            }
            if (mConnection.CnxSinglePlateColFlangeHSSCirc_Visible())
            {
                Reporter.Bitmap("", @"CnxSinglePlateColFlangeHSSCirc.bmp");
            }

			Reporter.TitleEnd();

			// These three headings are opened and closed straight away, so the reporter receives
			// each heading with no rows beneath it.
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000005C);
			Reporter.TitleEnd();

			Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000005D);
			Reporter.TitleEnd();

			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000095);
			Reporter.TitleEnd();

			// These two TitleEnd calls close the empty-titled section opened after the first
			// heading, and then that first heading itself, before the next top-level part begins.
			Reporter.TitleEnd();
			Reporter.TitleEnd();

			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000065);
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000003);

			// Beam Data
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);

            // The indices passed to IsActive run upward by one, from 9 here to 43 in the joint
            // section, and each index gates exactly one row. A row whose index is inactive is left
            // out entirely rather than written as blank.
            if (mConnection.IsActive(9))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000006D, mConnection.BeamSection);
            }

            if (mConnection.IsActive(10))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000006E, mConnection.BeamPlateMaterial);
            }

            if (mConnection.IsActive(11))
            {
                // Length values go through ToUnitSystem first, so they appear in the active
                // display units. The angles below are formatted with ToSmartString alone.
                Reporter.Value(AISCStrings.LABEL_SCR_00000071, mConnection.Setback.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(12))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000006F, mConnection.SkewAngle.ToSmartString());
            }

            if (mConnection.IsActive(13))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000E8, mConnection.SlopeAngle.ToSmartString());
            }

            if (mConnection.IsActive(14))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000070, mConnection.ConnEcc.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(15))
            {
                // Enum-like settings are shown through LanguageReport.Description instead of their
                // raw value.
                Reporter.Value(AISCStrings.LABEL_SCR_0000029E, LanguageReport.Description(mConnection.BeamFlangePosition));
            }

            if (mConnection.IsActive(16))
            {
                Reporter.Value(AISCStrings.LABEL_SER_0000002D, LanguageReport.Description(mConnection.Rotation));
            }

			Reporter.TitleEnd();

			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000097);

            // As with the plate images, each cope image is checked on its own, so several can
            // appear together.
            if (mConnection.CnxCopedSup_Visible())
            {
                Reporter.Bitmap("", @"CnxCopedSup.bmp");
            }

            if (mConnection.CnxCopedInf_Visible())
            {
                Reporter.Bitmap("", @"CnxCopedInf.bmp");
            }

            if (mConnection.CnxCopedSupInf_Visible())
            {
                Reporter.Bitmap("", @"CnxCopedSupInf.bmp");
            }

            if (mConnection.IsActive(17))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000072, mConnection.Dc1.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(18))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000073, mConnection.Ct.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(19))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000074, mConnection.Dc2.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(20))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000075, mConnection.Cb.ToUnitSystem().ToSmartString());
            }

			Reporter.TitleEnd();
			// This second TitleEnd closes the beam-side heading opened right after the inputs
			// title.
			Reporter.TitleEnd();

			// Support Data
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000005);
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);

            if (mConnection.IsActive(21))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000076, mConnection.SupportSection);
            }

            if (mConnection.IsActive(22))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000077, mConnection.SupportPlateMaterial);
            }

            if (mConnection.IsActive(23))
            {
                // The column-end flag is shown as a yes/no string through ToYesNoString.
                Reporter.Value(AISCStrings.LABEL_SCR_000000E9, mConnection.ColumnEnd.ToYesNoString());
            }

            if (mConnection.IsActive(24))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000029F, LanguageReport.Description(mConnection.SupportFlangePosition));
            }

			Reporter.TitleEnd();

			Reporter.TitleEnd();

			// This closes the section opened just before the beam data, and ends the inputs part.
			Reporter.TitleEnd(); // Inputs

			// Joint Assesment

			Reporter.TitleBegin(AISCStrings.LABEL_JOA_0000000C);
			Reporter.TitleBegin("");

			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000066);

			Reporter.Value(AISCStrings.LABEL_SCR_00000028, mJoint.Description);
			// PlateWidth from the joint is wrapped into a Quantity by FromSample, using a
			// zero-inch quantity parsed from a persistence string as the sample. It is then
			// converted to the display units like the other lengths.
			Reporter.Value(AISCStrings.LABEL_SCR_00000298,(Quantity.FromSample(mJoint.PlateWidth,Quantity.ParsePersistenceString("0 in"))).ToUnitSystem().ToSmartString());
			// SinglePlateLength is formatted in the same way as the plate width above.
			Reporter.Value(AISCStrings.LABEL_SCR_00000299, (Quantity.FromSample(mJoint.SinglePlateLength, Quantity.ParsePersistenceString("0 in"))).ToUnitSystem().ToSmartString());

            if (mConnection.IsActive(25))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000007B, mConnection.plateTp.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(26))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.PlateMaterial);
            }

            if (mConnection.IsActive(27))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000007D, LanguageReport.Description(mConnection.PosC));
            }

            if (mConnection.IsActive(28))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000007E, mConnection.DistTopPlateEdge.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(29))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.Bolt);
            }

            if (mConnection.IsActive(30))
            {
                // Counts are integers and are written with plain ToString, without unit
                // conversion.
                Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.Nrow.ToString());
            }

            // This row and the next use the same label. One value comes from the joint and the
            // other from the connection, under separate conditions, so if both conditions hold,
            // the label appears twice with the two values.
            if (mConnection.SinglePlateNcol_Visible())
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000021F, mJoint.SinglePlateNcol.ToString());
            }
            if (mConnection.IsActive(31))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000021F, mConnection.Ncol.ToString());
            }

            if (mConnection.IsActive(32))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.SpaH.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(33))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.SpaV.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(34))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000084, mConnection.Lev.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(35))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000085, mConnection.Leh.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(36))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000017C, mConnection.A.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(37))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000220, mConnection.DistXCgP.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(38))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000008A, LanguageReport.Description(mConnection.PlateBoltsHT));
            }

            if (mConnection.IsActive(39))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000D1, LanguageReport.Description(mConnection.PlateBoltsVertSlot));
            }

            if (mConnection.IsActive(40))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000088, LanguageReport.Description(mConnection.BeamPlateBoltsHT));
            }

            if (mConnection.IsActive(41))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000089, LanguageReport.Description(mConnection.BeamPlateBoltsVertSlot));
            }

            if (mConnection.IsActive(42))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000093, mConnection.Weld);
            }

            if (mConnection.IsActive(43))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000109, mConnection.WeldD.ToString());
            }

            // The weld rows from here on read their values from the joint rather than the
            // connection. Each is gated by its own visibility method on the connection.
            if (mConnection.WoAWS_Visible())
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000125, mJoint.WoAWS.ToString());
            }

            if (mConnection.WaAWS_Visible())
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000126, mJoint.WaAWS.ToString());
            }

            if (mConnection.WoAISC_Visible())
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000127, mJoint.WoAISC.ToString());
            }

            if (mConnection.WaAISC_Visible())
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000128, mJoint.WaAISC.ToString());
            }

            if (mConnection.Wa_Visible())
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000129, mJoint.Wa.ToString());
            }

            // This row shares its label with the Wa row above. If both visibility methods return
            // true, both rows are written under that label.
            if (mConnection.MaxWoWa_Visible())
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000129, mJoint.MaxWoWa.ToString());
            }

			// The three closing calls end the plate heading, the empty-titled section and the
			// joint assessment part, which leaves no section open when Run returns.
			Reporter.TitleEnd();

			Reporter.TitleEnd();

			Reporter.TitleEnd(); // Joint Assesment

		}
    }
}
