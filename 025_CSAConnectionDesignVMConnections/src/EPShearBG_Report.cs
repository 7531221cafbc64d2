/*
 * Builds the EPShearBG input summary by sending titles, sketches and labelled rows to an
 * IDataReporterCallback in a fixed order. The sketches are nested in their own titles, which are
 * closed before the value rows start. The rows that follow are each gated by IsActive on the
 * connection's input ID, from 2 to 37. Compared with EPShearBCW, this connection reports no slope
 * angle, and it has the centered choice and the DistTopGirder length at IDs 11 and 12.
 */
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;

namespace CSAConnectionDesignVM.Connections
{
    /// <summary>
    /// Writes the input summary of the EPShearBG connection, as the part's other reports do: the
    /// sketches, then each input the connection reports as active, under the caption its own
    /// VariableName gives it, in the order of its variable IDs.
    /// </summary>
    public class EPShearBG_Report : IConnectionDataReport
    {
        /// <summary>
        /// Holds the connection that Run queries for every flag and value. It is stored without a
        /// null check, so a null connection fails at Run's first call on it.
        /// </summary>
        private readonly EPShearBG mConnection;
        private readonly SimpleEndPlateJoint mJoint;

        /// <summary>
        /// Keeps the arguments; all reading happens later, in Run.
        /// </summary>
        public EPShearBG_Report(EPShearBG Connection, SimpleEndPlateJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Writes the whole summary in one pass. The three opened titles are closed two after the
        /// sketches and one at the end, so the reporter's nesting is unchanged afterward.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // The outer title remains open through every value row and is closed only by the final
            // TitleEnd.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_00000052);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000004E);
            // The flags are tested one at a time, so zero to three bitmaps can appear, in the
            // order CnxCopedSup, CnxCopedInf, CnxCopedSupInf. If none is visible, the sketch title
            // is still written with nothing under it.
            if (mConnection.CnxCopedSup_Visible())
                Reporter.Bitmap(string.Empty, "CnxCopedSup.bmp");
            if (mConnection.CnxCopedInf_Visible())
                Reporter.Bitmap(string.Empty, "CnxCopedInf.bmp");
            if (mConnection.CnxCopedSupInf_Visible())
                Reporter.Bitmap(string.Empty, "CnxCopedSupInf.bmp");
            // These two closes end the sketch title and its untitled wrapper, returning to the
            // outer title before any value row.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // An input whose ID is not active produces no row at all. For example, if IsActive(2)
            // is false, the first row written is the ShearedEdges row for ID 3.
            if (mConnection.IsActive(2))
                Reporter.Value(CSAStrings.LABEL_DEP_00000055, mConnection.OppositeConnection.ToYesNoString());
            if (mConnection.IsActive(3))
                Reporter.Value(CSAStrings.LABEL_DEP_00000015, mConnection.ShearedEdges.ToYesNoString());
            if (mConnection.IsActive(4))
                Reporter.Value(CSAStrings.LABEL_DEP_00000016, mConnection.ThreadsIncludedInShearPlane.ToYesNoString());
            if (mConnection.IsActive(5))
                Reporter.Value(CSAStrings.LABEL_JOA_00000002, mConnection.ConsiderSlipResistanceAtBeam.ToYesNoString());
            if (mConnection.IsActive(6))
                Reporter.Value(CSAStrings.LABEL_DEP_00000018, LanguageReport.Description(mConnection.ContactSurfaceClass));
            if (mConnection.IsActive(7))
                Reporter.Value(CSAStrings.LABEL_DEP_00000019, mConnection.BeamSection);
            if (mConnection.IsActive(8))
                Reporter.Value(CSAStrings.LABEL_DEP_0000001A, mConnection.BeamPlateMaterial);
            // The skew angle is formatted directly with ToSmartString; unlike the lengths below,
            // it has no ToUnitSystem step.
            if (mConnection.IsActive(9))
                Reporter.Value(CSAStrings.LABEL_DEP_0000001B, mConnection.SkewAngle.ToSmartString());
            if (mConnection.IsActive(10))
                Reporter.Value(CSAStrings.LABEL_DEP_0000001D, mConnection.ConnEccHrz.ToUnitSystem().ToSmartString());
            // centered is an enumerated choice turned into text by LanguageReport.Description, the
            // same route as the other enumerations in this report.
            if (mConnection.IsActive(11))
                Reporter.Value(CSAStrings.LABEL_DEP_00000056, LanguageReport.Description(mConnection.centered));
            // DistTopGirder is a length, so it is converted by ToUnitSystem before formatting,
            // like Dc1, Ct, Dc2 and Cb under IDs 15 to 18.
            if (mConnection.IsActive(12))
                Reporter.Value(CSAStrings.LABEL_DEP_00000057, mConnection.DistTopGirder.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(13))
                Reporter.Value(CSAStrings.LABEL_DEP_0000001F, LanguageReport.Description(mConnection.BeamFlangePosition));
            if (mConnection.IsActive(14))
                Reporter.Value(CSAStrings.LABEL_SER_00000078, LanguageReport.Description(mConnection.Rotation));
            if (mConnection.IsActive(15))
                Reporter.Value(CSAStrings.LABEL_DEP_00000020, mConnection.Dc1.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(16))
                Reporter.Value(CSAStrings.LABEL_DEP_00000021, mConnection.Ct.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(17))
                Reporter.Value(CSAStrings.LABEL_DEP_00000022, mConnection.Dc2.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(18))
                Reporter.Value(CSAStrings.LABEL_DEP_00000023, mConnection.Cb.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(19))
                Reporter.Value(CSAStrings.LABEL_DEP_00000024, mConnection.SupportSection);
            if (mConnection.IsActive(20))
                Reporter.Value(CSAStrings.LABEL_DEP_00000025, mConnection.SupportPlateMaterial);
            if (mConnection.IsActive(21))
                Reporter.Value(CSAStrings.LABEL_DEP_0000001F, LanguageReport.Description(mConnection.SupportFlangePosition));
            if (mConnection.IsActive(22))
                Reporter.Value(CSAStrings.LABEL_DEP_00000105, mConnection.tp.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(23))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.EndPlateMaterial);
            if (mConnection.IsActive(24))
                Reporter.Value(CSAStrings.LABEL_DEP_00000106, LanguageReport.Description(mConnection.PosC));
            if (mConnection.IsActive(25))
                Reporter.Value(CSAStrings.LABEL_DEP_00000107, mConnection.BoltDistanceToTopBeamFlange.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(26))
                Reporter.Value(CSAStrings.LABEL_DEP_0000003B, mConnection.EndPlateWeldsWeld);
            if (mConnection.IsActive(27))
                Reporter.Value(CSAStrings.LABEL_DEP_00000108, mConnection.EndPlateWeldsWeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(28))
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.Bolt);
            // Nrow is written with ToString as a bare count, without unit conversion or
            // ToSmartString.
            if (mConnection.IsActive(29))
                Reporter.Value(CSAStrings.LABEL_DEP_00000109, mConnection.Nrow.ToString());
            if (mConnection.IsActive(30))
                Reporter.Value(CSAStrings.LABEL_DEP_0000010A, mConnection.SpaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(31))
                Reporter.Value(CSAStrings.LABEL_DEP_0000010B, mConnection.SpaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(32))
                Reporter.Value(CSAStrings.LABEL_DEP_0000010C, mConnection.Lev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(33))
                Reporter.Value(CSAStrings.LABEL_DEP_0000010D, mConnection.Leh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(34))
                Reporter.Value(CSAStrings.LABEL_DEP_00000043, LanguageReport.Description(mConnection.SupportPlateBoltHT));
            if (mConnection.IsActive(35))
                Reporter.Value(CSAStrings.LABEL_DEP_00000044, LanguageReport.Description(mConnection.SupportPlateBoltVertSlot));
            if (mConnection.IsActive(36))
                Reporter.Value(CSAStrings.LABEL_DEP_0000010E, LanguageReport.Description(mConnection.EndPlateBoltHT));
            if (mConnection.IsActive(37))
                Reporter.Value(CSAStrings.LABEL_DEP_0000010F, LanguageReport.Description(mConnection.EndPlateBoltVertSlot));
            // Ends the outer title from the start of Run; it must stay paired with that first
            // TitleBegin.
            Reporter.TitleEnd();
        }
    }
}
