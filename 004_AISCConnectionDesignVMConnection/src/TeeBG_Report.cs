/*
 * Writes a fixed, nested report for a tee connection between a beam or girder and its support. It
 * does this by pushing titled sections, diagrams and label/value rows into a reporter callback.
 * The constructor stores the connection and the joint. The connection supplies almost every value
 * and visibility check, and the joint supplies only the tee length and the support-side bolt
 * column count. Run then walks them in a fixed order, writing each diagram or row only when its
 * guard returns true, so the output shows only what the current configuration enables. Every
 * TitleBegin is matched by a TitleEnd, so the reporter ends at the depth it started at.
 */
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;

namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// One instance is tied to the connection and joint given at construction, and Run can be
    /// called with any reporter.
    /// </summary>
    public class TeeBG_Report : IConnectionDataReport
    {
        /// <summary>
        /// Source of the diagram checks, the IsActive guards and almost all reported input values.
        /// </summary>
        private readonly TeeBG mConnection;
		/// <summary>
		/// Read only for the tee length and the support bolt column count, which come from the
		/// joint rather than the connection.
		/// </summary>
		private readonly StandardTeeJoint mJoint;
        /// <summary>
        /// Stores both references without checks; a null argument is not caught here and only fails
        /// when Run first dereferences it.
        /// </summary>
        public TeeBG_Report(TeeBG Connection, StandardTeeJoint Joint)
        {
            mConnection = Connection;
			mJoint = Joint;
        }

        /// <summary>
        /// Builds three top-level groups in sequence: the report heading with diagrams and empty
        /// design headings, the input values for the beam and support, and the T-stub details. The
        /// nesting depth returns to zero after each group, so TitleEnd calls must stay paired with
        /// their TitleBegin calls when rows are added or moved.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000064); //Report
            // An untitled level sits between the report heading and its subsections, giving them
            // one more level of nesting.
            Reporter.TitleBegin("");
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000066); //Connection details
            // The four diagram checks are independent, so any combination of them, including none,
            // can appear; the empty first argument leaves each bitmap without a caption.
            if (mConnection.CnxTeeSupportBolt_Visible())
            {
                Reporter.Bitmap("", @"CnxTeeSupportBolt.bmp");
            }
            if (mConnection.CnxTeeSupportWeld_Visible())
            {
                Reporter.Bitmap("", @"CnxTeeSupportWeld.bmp");
            }
            if (mConnection.CnxTeeGirderB_Visible())
            {
                Reporter.Bitmap("", @"CnxTeeGirderB.bmp");
            }
            if (mConnection.CnxTeeGirderW_Visible())
            {
                Reporter.Bitmap("", @"CnxTeeGirderW.bmp");
            }
            
            // Closes the connection details section; the next three sections are opened and closed
            // immediately, so they appear as headings with no rows.
            Reporter.TitleEnd();
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000005C); //Design
            Reporter.TitleEnd();
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000005D); //Design Summary
            Reporter.TitleEnd();
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000095); //Connection geometry
            Reporter.TitleEnd();
            // These two closes end the untitled level and the report heading, returning to the
            // outermost depth before Input Values starts.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000065); //Input Values
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000003); //Beam/Girder
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096); //Configuration
            // IsActive indices rise in the order the rows are printed, from 9 here to 54 at the
            // end of the support bolts; rows and indices are paired one to one, so moving a row
            // means moving its guard with it.
            if (mConnection.IsActive(9))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000006D, mConnection.BeamSection); //Section
            }
            if (mConnection.IsActive(10))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000006E, mConnection.BeamPlateMaterial); //Fabrication
            }
            if (mConnection.IsActive(11))
            {
                // The angle is formatted with ToSmartString directly, without the ToUnitSystem
                // conversion applied to the length values.
                Reporter.Value(AISCStrings.LABEL_SCR_000000E8, mConnection.SlopeAngle.ToSmartString()); //Slope angle
            }
            if (mConnection.IsActive(12))
            {
                // Length values are passed through ToUnitSystem before ToSmartString, so the text
                // is in the unit system that call selects rather than the units the value is held
                // in.
                Reporter.Value(AISCStrings.LABEL_SCR_00000070, mConnection.ConnEccHrz.ToUnitSystem().ToSmartString()); //Setback
            }
            if (mConnection.IsActive(13))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000071, mConnection.Setback.ToUnitSystem().ToSmartString()); //Setback1
            }
            if (mConnection.IsActive(14))
            {
                // Choice-type inputs are turned into display text through
                // LanguageReport.Description instead of being printed directly.
                Reporter.Value(AISCStrings.LABEL_SCR_000000A1, LanguageReport.Description(mConnection.centered)); //centered
            }
            if (mConnection.IsActive(15))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000A2, mConnection.DistTopGirder.ToUnitSystem().ToSmartString()); //Setback from
            }
            if (mConnection.IsActive(16))
            {
                Reporter.Value(AISCStrings.LABEL_SER_0000002D, LanguageReport.Description(mConnection.Rotation)); //Rotate
            }

            Reporter.TitleEnd();

            // Cope diagrams are chosen by three independent checks, so more than one can be shown
            // ahead of the cope dimensions.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000097); //Coped beam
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
                Reporter.Value(AISCStrings.LABEL_SCR_00000072, mConnection.Dc1.ToUnitSystem().ToSmartString()); //D1
            }
            if (mConnection.IsActive(18))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000073, mConnection.Ct.ToUnitSystem().ToSmartString()); //M
            }
            if (mConnection.IsActive(19))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000074, mConnection.Dc2.ToUnitSystem().ToSmartString()); //D2
            }
            if (mConnection.IsActive(20))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000075, mConnection.Cb.ToUnitSystem().ToSmartString()); //N
            }
            Reporter.TitleEnd();
            
            // Closes Beam/Girder, so Supporting beam/column below becomes its sibling under Input
            // Values.
            Reporter.TitleEnd();
            
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_000000A3); //Supporting beam/column
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096); //Configuration
            if (mConnection.IsActive(21))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000076, mConnection.SupportSection); //Section
            }
            if (mConnection.IsActive(22))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000077, mConnection.SupportPlateMaterial); //Fabrication
            }

            Reporter.TitleEnd();
            Reporter.TitleEnd();
            
            // Ends Input Values; the T-stub group then starts again at the outermost depth, like
            // the Report group.
            Reporter.TitleEnd();
            
            Reporter.TitleBegin(AISCStrings.LABEL_JOA_00000010); //T-stub
            Reporter.TitleBegin("");
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000066); //Connection details
            if (mConnection.IsActive(23))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000B4, mConnection.Tee); //Tee
            }
            if (mConnection.IsActive(24))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.CTeeMaterial); //Material
            }
            if (mConnection.IsActive(25))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000B6, mConnection.Length.ToUnitSystem().ToSmartString()); //Length
            }
            // The joint's TeeLength is passed to Quantity.FromSample with a sample parsed from "0
            // in", so it can be converted and formatted like the connection's lengths. This check
            // is separate from IsActive(25), so both rows with the Length label can be printed
            // together.
            if (mConnection.TeeLength_Visible())
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000B6, Quantity.FromSample(mJoint.TeeLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString()); //Length
            }
            
            Reporter.TitleEnd();

            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000098); //Arrangement of bolts
            if (mConnection.IsActive(26))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000022F, LanguageReport.Description(mConnection.PosC)); //Position of connecting Tee relative to top edge
            }
            if (mConnection.IsActive(27))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000007E, mConnection.DistTopEdge.ToUnitSystem().ToSmartString()); //Distance to top edge of Tee
            }
            if (mConnection.IsActive(28))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000030, LanguageReport.Description(mConnection.BeamPlateBoltsBolted)); //Bolted
            }
            if (mConnection.IsActive(29))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.BeamPlateBoltsBolt); //Bolt
            }
            if (mConnection.IsActive(30))
            {
                // Bolt counts are printed with plain ToString, with no unit conversion.
                Reporter.Value(AISCStrings.LABEL_SCR_00000080, mConnection.BeamPlateBoltsNcol.ToString()); //Ncol
            }
            if (mConnection.IsActive(31))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.BeamPlateBoltsNrow.ToString()); //Nrow
            }
            if (mConnection.IsActive(32))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.BeamPlateBoltsSpaH.ToUnitSystem().ToSmartString()); //Spah
            }
            if (mConnection.IsActive(33))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.BeamPlateBoltsSpaV.ToUnitSystem().ToSmartString()); //Spav
            }
            if (mConnection.IsActive(34))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000084, mConnection.BeamSidePlateLev.ToUnitSystem().ToSmartString()); //Lev
            }
            if (mConnection.IsActive(35))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000085, mConnection.BeamSidePlateLeh.ToUnitSystem().ToSmartString()); //Le
            }
            if (mConnection.IsActive(36))
            {
                // Two hole-type and vertical-slot pairs are reported here, one for the beam plate
                // bolts and one for the beam side plate, under different labels.
                Reporter.Value(AISCStrings.LABEL_SCR_00000088, LanguageReport.Description(mConnection.BeamPlateBoltsBoltHT)); //Bolt holes type
            }
            if (mConnection.IsActive(37))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000089, LanguageReport.Description(mConnection.BeamPlateBoltsBoltVertSlot)); //Vertical slotting
            }
            if (mConnection.IsActive(38))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000230, LanguageReport.Description(mConnection.BeamSidePlateBoltHT)); //Bolt holes type
            }
            if (mConnection.IsActive(39))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000231, LanguageReport.Description(mConnection.BeamSidePlateBoltVertSlot)); //Vertical slotting
            }
            
            if (mConnection.IsActive(40))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000008D, mConnection.BeamPlateWeldsWeld); //Weld
            }
            if (mConnection.IsActive(41))
            {
                // Weld size is printed with plain ToString rather than through the unit system,
                // unlike the length rows.
                Reporter.Value(AISCStrings.LABEL_SCR_0000008E, mConnection.BeamPlateWeldsWeldD.ToString()); //Weld_d
            }
            if (mConnection.IsActive(42))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000F6, LanguageReport.Description(mConnection.BeamPlateWeldsArrangef)); //f
            }
            
            Reporter.TitleEnd();

            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000099); //Supporting beam/column
            if (mConnection.IsActive(43))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000030, LanguageReport.Description(mConnection.SupportPlateBoltsBolted)); //Bolted
            }
            if (mConnection.IsActive(44))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.SupportPlateBoltsBolt); //Bolt
            }
            // The support column count comes from the joint and has no IsActive index, which is
            // why the indices run straight from 44 to 45 around it.
            if (mConnection.TeeSupportNcol_Visible())
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000080, mJoint.TeeSupportNcol.ToString()); //Ncol
            }
            if (mConnection.IsActive(45))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.SupportPlateBoltsNrow.ToString()); //Nrow
            }
         
            if (mConnection.IsActive(46))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.SupportPlateBoltsSpaV.ToUnitSystem().ToSmartString()); //Spav
            }
            if (mConnection.IsActive(47))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000084, mConnection.SupSidePlateLev.ToUnitSystem().ToSmartString()); //Lev
            }
            if (mConnection.IsActive(48))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000085, mConnection.SupSidePlateLeh.ToUnitSystem().ToSmartString()); //Le
            }
            if (mConnection.IsActive(49))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000091, LanguageReport.Description(mConnection.SupportPlateBoltsBoltHT)); //Bolt holes type
            }
            if (mConnection.IsActive(50))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000092, LanguageReport.Description(mConnection.SupportPlateBoltsBoltVertSlot)); //Vertical slotting
            }
            if (mConnection.IsActive(51))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000230, LanguageReport.Description(mConnection.SupSidePlateBoltHT)); //Bolt holes type
            }
            if (mConnection.IsActive(52))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000231, LanguageReport.Description(mConnection.SupSidePlateBoltVertSlot)); //Vertical slotting
            }
            if (mConnection.IsActive(53))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000093, mConnection.SupportPlateWeldsWeld); //Weld
            }
            if (mConnection.IsActive(54))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000094, mConnection.SupportPlateWeldsWeldD.ToString()); //Weld_d
            }
           
            Reporter.TitleEnd();
            
            // The last two closes end the untitled level and the T-stub heading, leaving the
            // reporter at the depth Run started with.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
