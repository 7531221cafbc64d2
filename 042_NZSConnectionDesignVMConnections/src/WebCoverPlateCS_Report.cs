/*
 * Builds the input summary for one WebCoverPlateCS connection through an IDataReporterCallback, in
 * the same shape as the WebCoverPlateBS report. Run writes an outer title, then an empty group
 * holding a second caption that is closed at once. It then writes one row per active variable ID
 * from 1 to 42 and ends with a final TitleEnd. Captions are property identifiers from nameof, and
 * values are formatted by kind: ToYesNoString for flags, ToUnitSystem then ToSmartString for
 * values like Setback, and plain ToString or the raw value otherwise.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;
using NZSConnectionDesign.Connections;
using NZSConnectionDesign.LanguageStrings;

namespace NZSConnectionDesignVM.Connections
{
    /// <summary>
    /// Writes the input summary of the WebCoverPlateCS connection, as the part's other reports do: the
    /// sketches, then each input the connection reports as active, under the caption its own
    /// VariableName gives it, in the order of its variable IDs.
    /// </summary>
    public class WebCoverPlateCS_Report : IConnectionDataReport
    {
        /// <summary>
        /// Run reads this for every IsActive check and every value at call time, so the report
        /// always reflects the connection's current state.
        /// </summary>
        private readonly WebCoverPlateCS mConnection;
        private readonly CSShearPlateJoint mJoint;

        /// <summary>
        /// Stores both arguments with no null check; a null Connection fails at the first IsActive
        /// call in Run.
        /// </summary>
        public WebCoverPlateCS_Report(WebCoverPlateCS Connection, CSShearPlateJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Three TitleBegin calls are balanced by three TitleEnd calls. The last TitleEnd is the
        /// only one after the rows, so all rows fall inside the first title.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_0000003F);
            Reporter.TitleBegin(string.Empty);
            // No sketch is written under this caption before it and the empty group are closed.
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_0000003B);
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // IDs run from 1 to 42 without gaps, so row order follows the IDs and inactive IDs
            // leave no row. For example, with IDs 5 and 12 active, the rows are Setback then
            // LPlateTp.
            if (mConnection.IsActive(1))
                Reporter.Value(nameof(WebCoverPlateCS.EdgeType), mConnection.EdgeType.ToString());
            if (mConnection.IsActive(2))
                Reporter.Value(nameof(WebCoverPlateCS.ThreadsIncludedInShearPlane), mConnection.ThreadsIncludedInShearPlane.ToYesNoString());
            if (mConnection.IsActive(3))
                Reporter.Value(nameof(WebCoverPlateCS.ConsiderSlipResistanceAtBeam), mConnection.ConsiderSlipResistanceAtBeam.ToYesNoString());
            if (mConnection.IsActive(4))
                Reporter.Value(nameof(WebCoverPlateCS.FrictionCoefficient), mConnection.FrictionCoefficient.ToSmartString());
            if (mConnection.IsActive(5))
                Reporter.Value(nameof(WebCoverPlateCS.Setback), mConnection.Setback.ToUnitSystem().ToSmartString());
            // Section and material values are passed directly, with no formatting call.
            if (mConnection.IsActive(6))
                Reporter.Value(nameof(WebCoverPlateCS.TopColumnSection), mConnection.TopColumnSection);
            if (mConnection.IsActive(7))
                Reporter.Value(nameof(WebCoverPlateCS.TopColumnPlateMaterial), mConnection.TopColumnPlateMaterial);
            if (mConnection.IsActive(8))
                Reporter.Value(nameof(WebCoverPlateCS.TopColumnFlangePosition), mConnection.TopColumnFlangePosition.ToString());
            if (mConnection.IsActive(9))
                Reporter.Value(nameof(WebCoverPlateCS.BotColumnSection), mConnection.BotColumnSection);
            if (mConnection.IsActive(10))
                Reporter.Value(nameof(WebCoverPlateCS.BotColumnPlateMaterial), mConnection.BotColumnPlateMaterial);
            if (mConnection.IsActive(11))
                Reporter.Value(nameof(WebCoverPlateCS.BottomColumnFlangePosition), mConnection.BottomColumnFlangePosition.ToString());
            // Unlike in WebCoverPlateBS, the plate thickness property here is L-prefixed, and
            // nameof prints its caption as LPlateTp.
            if (mConnection.IsActive(12))
                Reporter.Value(nameof(WebCoverPlateCS.LPlateTp), mConnection.LPlateTp.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(13))
                Reporter.Value(nameof(WebCoverPlateCS.LPlateMaterial), mConnection.LPlateMaterial);
            if (mConnection.IsActive(14))
                Reporter.Value(nameof(WebCoverPlateCS.SymmetricalConnection), mConnection.SymmetricalConnection.ToYesNoString());
            if (mConnection.IsActive(15))
                Reporter.Value(nameof(WebCoverPlateCS.PlateNp), mConnection.PlateNp.ToYesNoString());
            // IDs 16 to 27 hold the L-prefixed bolt and plate inputs, and IDs 28 to 39 repeat them
            // in the same order with R-prefixed properties.
            if (mConnection.IsActive(16))
                Reporter.Value(nameof(WebCoverPlateCS.LMemberPlateBoltsBolt), mConnection.LMemberPlateBoltsBolt);
            if (mConnection.IsActive(17))
                Reporter.Value(nameof(WebCoverPlateCS.LMemberPlateBoltsNcol), mConnection.LMemberPlateBoltsNcol.ToString());
            if (mConnection.IsActive(18))
                Reporter.Value(nameof(WebCoverPlateCS.LMemberPlateBoltsNrow), mConnection.LMemberPlateBoltsNrow.ToString());
            if (mConnection.IsActive(19))
                Reporter.Value(nameof(WebCoverPlateCS.LMemberPlateBoltsSpaH), mConnection.LMemberPlateBoltsSpaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(20))
                Reporter.Value(nameof(WebCoverPlateCS.LMemberPlateBoltsSpaV), mConnection.LMemberPlateBoltsSpaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(21))
                Reporter.Value(nameof(WebCoverPlateCS.LPlateLev), mConnection.LPlateLev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(22))
                Reporter.Value(nameof(WebCoverPlateCS.LPlateLeh), mConnection.LPlateLeh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(23))
                Reporter.Value(nameof(WebCoverPlateCS.efL), mConnection.efL.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(24))
                Reporter.Value(nameof(WebCoverPlateCS.LPlateBoltsBoltHT), mConnection.LPlateBoltsBoltHT.ToString());
            if (mConnection.IsActive(25))
                Reporter.Value(nameof(WebCoverPlateCS.LPlateBoltsBoltVertSlot), mConnection.LPlateBoltsBoltVertSlot.ToString());
            // This caption prints as LmemberPlateBoltsBoltHT with a lower-case m, distinct from
            // LPlateBoltsBoltHT two rows up; renaming either property changes its printed caption.
            if (mConnection.IsActive(26))
                Reporter.Value(nameof(WebCoverPlateCS.LmemberPlateBoltsBoltHT), mConnection.LmemberPlateBoltsBoltHT.ToString());
            if (mConnection.IsActive(27))
                Reporter.Value(nameof(WebCoverPlateCS.LmemberPlateBoltsBoltVertSlot), mConnection.LmemberPlateBoltsBoltVertSlot.ToString());
            if (mConnection.IsActive(28))
                Reporter.Value(nameof(WebCoverPlateCS.RMemberPlateBoltsBolt), mConnection.RMemberPlateBoltsBolt);
            if (mConnection.IsActive(29))
                Reporter.Value(nameof(WebCoverPlateCS.RMemberPlateBoltsNcol), mConnection.RMemberPlateBoltsNcol.ToString());
            if (mConnection.IsActive(30))
                Reporter.Value(nameof(WebCoverPlateCS.RMemberPlateBoltsNrow), mConnection.RMemberPlateBoltsNrow.ToString());
            if (mConnection.IsActive(31))
                Reporter.Value(nameof(WebCoverPlateCS.RMemberPlateBoltsSpaH), mConnection.RMemberPlateBoltsSpaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(32))
                Reporter.Value(nameof(WebCoverPlateCS.RMemberPlateBoltsSpaV), mConnection.RMemberPlateBoltsSpaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(33))
                Reporter.Value(nameof(WebCoverPlateCS.RPlateLev), mConnection.RPlateLev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(34))
                Reporter.Value(nameof(WebCoverPlateCS.RPlateLeh), mConnection.RPlateLeh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(35))
                Reporter.Value(nameof(WebCoverPlateCS.efR), mConnection.efR.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(36))
                Reporter.Value(nameof(WebCoverPlateCS.RPlateBoltsBoltHT), mConnection.RPlateBoltsBoltHT.ToString());
            if (mConnection.IsActive(37))
                Reporter.Value(nameof(WebCoverPlateCS.RPlateBoltsBoltVertSlot), mConnection.RPlateBoltsBoltVertSlot.ToString());
            if (mConnection.IsActive(38))
                Reporter.Value(nameof(WebCoverPlateCS.RmemberPlateBoltsBoltHT), mConnection.RmemberPlateBoltsBoltHT.ToString());
            if (mConnection.IsActive(39))
                Reporter.Value(nameof(WebCoverPlateCS.RmemberPlateBoltsBoltVertSlot), mConnection.RmemberPlateBoltsBoltVertSlot.ToString());
            // IDs 40 to 42 end the list with connection-wide flags and the plate type.
            if (mConnection.IsActive(40))
                Reporter.Value(nameof(WebCoverPlateCS.IsCorrosionExposed), mConnection.IsCorrosionExposed.ToYesNoString());
            if (mConnection.IsActive(41))
                Reporter.Value(nameof(WebCoverPlateCS.MomentConnectionExist), mConnection.MomentConnectionExist.ToYesNoString());
            if (mConnection.IsActive(42))
                Reporter.Value(nameof(WebCoverPlateCS.PlateType), mConnection.PlateType.ToString());
            // Closes the outer title opened first; new rows must go above this line to stay inside
            // it.
            Reporter.TitleEnd();
        }
    }
}
