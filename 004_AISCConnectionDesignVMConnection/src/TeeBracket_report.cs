/*
 * Writes a fixed, nested report for a tee bracket attached to a column by pushing sections,
 * diagrams and guarded label/value rows into a reporter callback. The connection supplies the
 * diagram checks, the IsActive guards and most values. The joint supplies only the bracket bolt
 * column count and the horizontal edge distance. Run emits three top-level groups, the report
 * heading, the support inputs and the bracket details, closing each back to the outermost depth
 * before the next begins.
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
    public class TeeBracket_Report : IConnectionDataReport
    {
        private readonly TeeBracket mConnection;
        /// <summary>
        /// Read only for the bracket bolt column count and the horizontal edge distance.
        /// </summary>
        private readonly BracketJoint mJoint;
        /// <summary>
        /// Stores both references unchecked; a null argument only fails when Run first uses it.
        /// </summary>
        public TeeBracket_Report(TeeBracket Connection, BracketJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Indices checked by IsActive run from 6 to 25 in print order; the two joint-backed rows
        /// use their own visibility checks and take no index. Each TitleBegin has a matching
        /// TitleEnd, so rows added to a section must go before its close.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000064); //Report
            Reporter.TitleBegin("");
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000066); //Connection details
            // The welded and bolted diagrams are checked separately, so either, both or neither
            // can be shown.
            if (mConnection.CnxBracketTee_welded_Visible())
            {
                Reporter.Bitmap("", @"CnxBracketTee-welded.bmp");
            }
            if (mConnection.CnxBracketTee_bolted_Visible())
            {
                Reporter.Bitmap("", @"CnxBracketTee-bolted.bmp");
            }
         
            Reporter.TitleEnd();
            // Design, Design Summary and Connection geometry are opened and closed at once, so
            // they appear only as empty headings.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000005C); //Design
            Reporter.TitleEnd();
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000005D); //Design Summary
            Reporter.TitleEnd();
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000095); //Connection geometry
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000065); //Input Values
            // An untitled level separates Input Values from the support section, matching the
            // layout of the bracket group below.
            Reporter.TitleBegin("");
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000005); //Support (column for tee brackets)
            if (mConnection.IsActive(6))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000A4, mConnection.section); //Section
            }
            if (mConnection.IsActive(7))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000A5, mConnection.PlateMaterial); //Plate material
            }

            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            
            Reporter.TitleBegin(AISCStrings.LABEL_JOA_00000004); //Bracket
            Reporter.TitleBegin("");
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000066); //Connection details
            if (mConnection.IsActive(8))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000B4, mConnection.Btee); //Tee
            }
            if (mConnection.IsActive(9))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000B5, mConnection.BplateMaterial); //Plate
            }
            if (mConnection.IsActive(10))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000B6, mConnection.Tl.ToUnitSystem().ToSmartString()); //L
            }
            if (mConnection.IsActive(11))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000AA, mConnection.ECL.ToUnitSystem().ToSmartString()); //ECL
            }
            if (mConnection.IsActive(12))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000030, LanguageReport.Description(mConnection.Bolted)); //Bolted
            }
            if (mConnection.IsActive(13))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.Bolt); //Bolt
            }
            
            // The bracket column count is read from the joint instead of the connection and
            // printed as a plain number.
            if (mConnection.BracketNcol_Visible())
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000080, mJoint.BracketNcol.ToString()); //Ncol
            }
            if (mConnection.IsActive(14))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.Nrow.ToString()); //Nrow
            }
            if (mConnection.IsActive(15))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.Spah.ToUnitSystem().ToSmartString()); //Spah
            }
            if (mConnection.IsActive(16))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.Spav.ToUnitSystem().ToSmartString()); //Spav
            }
          
            // The joint's LeH value is passed to Quantity.FromSample with a sample parsed from "0
            // in", so it can be converted and formatted like the connection's length inputs.
            if (mConnection.BracketLeH_Visible())
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000BA, Quantity.FromSample(mJoint.BracketLeH, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString()); //LeH
            }
            if (mConnection.IsActive(17))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_00000084, mConnection.Lev.ToUnitSystem().ToSmartString()); //Lev
            }
            if (mConnection.IsActive(18))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000AB, LanguageReport.Description(mConnection.BPlateBoltHT)); //PlateBolt hole type
            }
            if (mConnection.IsActive(19))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000AC, LanguageReport.Description(mConnection.BplateBoltVertSlot)); //PlateBolt vert. slot
            }
            if (mConnection.IsActive(20))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000AD, LanguageReport.Description(mConnection.SupportPlateBoltHT)); //SupportPlateBolt hole type
            }
            if (mConnection.IsActive(21))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000AE, LanguageReport.Description(mConnection.SupportPlateBoltVertSlot)); //SupportPlateBolt vert slot
            }
            if (mConnection.IsActive(22))
            {
                // This flag is formatted with ToYesNoString, while the other choice inputs go
                // through LanguageReport.Description.
                Reporter.Value(AISCStrings.LABEL_SCR_000000B7, mConnection.IsBoltGroupNAatCG.ToYesNoString()); //NA at CG
            }
            if (mConnection.IsActive(23))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000AF, mConnection.Weld); //Weld
            }
            if (mConnection.IsActive(24))
            {
                // Weld size is printed with plain ToString and no unit conversion.
                Reporter.Value(AISCStrings.LABEL_SCR_000000B0, mConnection.D.ToString()); //Weld_d
            }
            if (mConnection.IsActive(25))
            {
                Reporter.Value(AISCStrings.LABEL_SCR_000000B8, LanguageReport.Description(mConnection.TWarrange)); //TWarrange
            }
           
            // These closes end the bracket details, the untitled level and the Bracket heading in
            // that order, returning to the depth Run started with.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
