/*
 * Writes the data report for an end-plate column splice into an IDataReporterCallback as three
 * top-level sections, each nested three titles deep: a picture section, a column section and an
 * end-plate section. Picture choice and row inclusion depend on the EndPlateCS connection's
 * visibility methods and IsActive flags, while the joint supplies the description and the raw
 * plate length and width. Run makes every call on the reporter in order, and the TitleBegin and
 * TitleEnd calls must stay balanced so each section closes before the next opens.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using GBConnectionDesign.Connections;
using GBConnectionDesign.LanguageStrings;
using General.Core;

namespace GBConnectionDesignVM.Connections
{
    /// <summary>
    /// Report for one connection and joint pair; it holds no state beyond the two references and
    /// can be run more than once.
    /// </summary>
    public class EndPlateCS_Report : IConnectionDataReport
    {
        /// <summary>
        /// Source of the picture visibility flags, the IsActive row flags and most reported values.
        /// </summary>
        private readonly EndPlateCS mConnection;

        /// <summary>
        /// Source of the description text and of the end-plate length and width, which are read as
        /// raw values and turned into quantities in Run.
        /// </summary>
        private readonly EndPlateCSJoint mJoint;
        /// <summary>
        /// Stores both references unchecked; a null connection throws when Run first calls its
        /// picture visibility method.
        /// </summary>
        public EndPlateCS_Report(EndPlateCS Connection, EndPlateCSJoint Joint)
        {
            this.mConnection = Connection;
            this.mJoint = Joint;
        }
        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000047);
            Reporter.TitleBegin("");
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000049);
            // The two picture checks are independent, so both pictures, one, or neither can
            // appear.
            if (this.mConnection.GBEndPlateColumnSplice_Visible())
            {
                Reporter.Bitmap("", "GBEndPlateColumnSplice.bmp");
            }
            if (this.mConnection.GBEndPlateColumnSpliceCirc_Visible())
            {
                Reporter.Bitmap("", "GBEndPlateColumnSpliceCirc.bmp");
            }
            Reporter.TitleEnd();
            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000003D);
            Reporter.TitleEnd();
            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000003E);
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000048);
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000001);
            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006C);
            // Each IsActive index gates exactly one row; when it returns false the row is left out
            // entirely rather than written empty.
            if (this.mConnection.IsActive(3))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000001A, this.mConnection.ColumnSection);
            }
            if (this.mConnection.IsActive(4))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000001F, this.mConnection.ColumnMaterial);
            }
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000017C);
            Reporter.TitleBegin("");
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000049);
            // Always written, even when no other row in this section is active.
            Reporter.Value(GBStrings.LABEL_RCL_0000001A, this.mJoint.Description);
            if (this.mConnection.EndPlateLength_Visible())
            {
                // The joint length is paired with a quantity parsed from "0 mm" as its sample
                // before conversion to the display unit system.
                Reporter.Value(GBStrings.LABEL_RCL_0000017D, Quantity.FromSample(this.mJoint.EndPlateLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            }
            if (this.mConnection.EndPlateWidth_Visible())
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000017E, Quantity.FromSample(this.mJoint.EndPlateWidth, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            }
            if (this.mConnection.IsActive(5))
            {
                Reporter.Value(GBStrings.LABEL_RCL_000000BF, this.mConnection.tp.ToUnitSystem().ToSmartString());
            }
            if (this.mConnection.IsActive(6))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000001F, this.mConnection.EndPlateMaterial);
            }
            if (this.mConnection.IsActive(7))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000175, this.mConnection.EndPlateWeldsWeld);
            }
            if (this.mConnection.IsActive(8))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000176, this.mConnection.EndPlateWeldsWeldSize.ToUnitSystem().ToSmartString());
            }
            if (this.mConnection.IsActive(9))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000005D, this.mConnection.Bolt);
            }
            if (this.mConnection.IsActive(10))
            {
                // Column and bolt counts are written with plain ToString, not unit formatting.
                Reporter.Value(GBStrings.LABEL_RCL_000000BD, this.mConnection.Ncol.ToString());
            }
            if (this.mConnection.IsActive(11))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000177, this.mConnection.Nbolts.ToString());
            }
            if (this.mConnection.IsActive(12))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000178, this.mConnection.SpaH.ToUnitSystem().ToSmartString());
            }
            if (this.mConnection.IsActive(13))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000179, this.mConnection.Lev.ToUnitSystem().ToSmartString());
            }
            if (this.mConnection.IsActive(14))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000017A, this.mConnection.Leh.ToUnitSystem().ToSmartString());
            }
            if (this.mConnection.IsActive(15))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000017B, this.mConnection.DistanceToColumn.ToUnitSystem().ToSmartString());
            }
            if (this.mConnection.IsActive(16))
            {
                Reporter.Value(GBStrings.LABEL_RCL_000000CB, this.mConnection.EndPlateBoltHT.Description());
            }
            if (this.mConnection.IsActive(17))
            {
                Reporter.Value(GBStrings.LABEL_RCL_000000CC, this.mConnection.EndPlateBoltVertSlot.Description());
            }
            // These three calls close the three titles opened for the end-plate section.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
