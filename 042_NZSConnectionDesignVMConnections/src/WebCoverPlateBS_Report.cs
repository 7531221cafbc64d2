/*
 * Builds the input summary for one WebCoverPlateBS connection by calling an IDataReporterCallback
 * in a fixed order. The constructor only stores the connection and the joint. Run opens an outer
 * title, then opens and at once closes an empty group holding a second caption. It then writes one
 * caption and value row for each variable ID from 1 to 59 that the connection reports as active.
 * Captions come from nameof, so each is the property's own identifier, and values are formatted by
 * kind before they reach the reporter; the outer title closes last, so every row sits inside it.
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
    /// Writes the input summary of the WebCoverPlateBS connection, as the part's other reports do: the
    /// sketches, then each input the connection reports as active, under the caption its own
    /// VariableName gives it, in the order of its variable IDs.
    /// </summary>
    public class WebCoverPlateBS_Report : IConnectionDataReport
    {
        /// <summary>
        /// Run reads every IsActive check and every value from this instance when it is called, and
        /// caches nothing, so the output reflects the connection's state at that moment.
        /// </summary>
        private readonly WebCoverPlateBS mConnection;
        private readonly BSShearPlateJoint mJoint;

        /// <summary>
        /// Keeps both arguments as given, with no null check. A null Connection throws a
        /// NullReferenceException at the first IsActive call in Run, after the title calls have
        /// already reached the reporter.
        /// </summary>
        public WebCoverPlateBS_Report(WebCoverPlateBS Connection, BSShearPlateJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// The calls must stay balanced. Three TitleBegin calls are matched by three TitleEnd
        /// calls, two straight after the caption group and one at the very end, so the reporter
        /// gets properly nested titles whatever subset of inputs is active.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_0000003F);
            // Opens a group with an empty name that nests the next caption; the second of the two
            // TitleEnd calls below closes it.
            Reporter.TitleBegin(string.Empty);
            // Nothing is written under this caption before it closes, unlike the side-plate
            // reports, which place bitmaps here, so this report gives the caption with no sketch
            // beneath it.
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_0000003B);
            Reporter.TitleEnd();
            // Closes the empty group. Removing either TitleEnd here would push all the rows below
            // into that group and leave the final TitleEnd closing the wrong title.
            Reporter.TitleEnd();
            // Each row is gated by its variable ID, checked from 1 to 59 with no gaps, so row
            // order follows the IDs and an inactive ID writes nothing, not a blank row. For
            // example, with only IDs 1 and 6 active, two rows appear: EdgeType, then Setback.
            // Because the caption is nameof of the property, renaming a property changes the
            // printed caption.
            if (mConnection.IsActive(1))
                Reporter.Value(nameof(WebCoverPlateBS.EdgeType), mConnection.EdgeType.ToString());
            // Flags go through ToYesNoString, so these rows show that helper's yes/no text rather
            // than True or False.
            if (mConnection.IsActive(2))
                Reporter.Value(nameof(WebCoverPlateBS.ThreadsIncludedInShearPlane), mConnection.ThreadsIncludedInShearPlane.ToYesNoString());
            if (mConnection.IsActive(3))
                Reporter.Value(nameof(WebCoverPlateBS.ConsiderSlipResistanceAtBeam), mConnection.ConsiderSlipResistanceAtBeam.ToYesNoString());
            // The friction coefficient goes straight to ToSmartString, without the ToUnitSystem
            // step used for Setback and similar values below.
            if (mConnection.IsActive(4))
                Reporter.Value(nameof(WebCoverPlateBS.FrictionCoefficient), mConnection.FrictionCoefficient.ToSmartString());
            if (mConnection.IsActive(5))
                Reporter.Value(nameof(WebCoverPlateBS.CenteredMembers), mConnection.CenteredMembers.ToYesNoString());
            // Setback and its kind take two steps, ToUnitSystem then ToSmartString; a new input of
            // that kind should use the same chain so it is formatted like its neighbours.
            if (mConnection.IsActive(6))
                Reporter.Value(nameof(WebCoverPlateBS.Setback), mConnection.Setback.ToUnitSystem().ToSmartString());
            // Section and material values are passed directly, with no formatting call.
            if (mConnection.IsActive(7))
                Reporter.Value(nameof(WebCoverPlateBS.LMemberSection), mConnection.LMemberSection);
            if (mConnection.IsActive(8))
                Reporter.Value(nameof(WebCoverPlateBS.LMemberPlateMaterial), mConnection.LMemberPlateMaterial);
            // Flange positions and rotations use plain ToString, so each row shows whatever that
            // type's ToString returns.
            if (mConnection.IsActive(9))
                Reporter.Value(nameof(WebCoverPlateBS.LeftBeamFlangePosition), mConnection.LeftBeamFlangePosition.ToString());
            if (mConnection.IsActive(10))
                Reporter.Value(nameof(WebCoverPlateBS.LeftBeamRotation), mConnection.LeftBeamRotation.ToString());
            if (mConnection.IsActive(11))
                Reporter.Value(nameof(WebCoverPlateBS.RMemberSection), mConnection.RMemberSection);
            if (mConnection.IsActive(12))
                Reporter.Value(nameof(WebCoverPlateBS.RMemberPlateMaterial), mConnection.RMemberPlateMaterial);
            if (mConnection.IsActive(13))
                Reporter.Value(nameof(WebCoverPlateBS.RightBeamFlangePosition), mConnection.RightBeamFlangePosition.ToString());
            if (mConnection.IsActive(14))
                Reporter.Value(nameof(WebCoverPlateBS.RightBeamRotation), mConnection.RightBeamRotation.ToString());
            if (mConnection.IsActive(15))
                Reporter.Value(nameof(WebCoverPlateBS.PlateTp), mConnection.PlateTp.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(16))
                Reporter.Value(nameof(WebCoverPlateBS.LPlateMaterial), mConnection.LPlateMaterial);
            if (mConnection.IsActive(17))
                Reporter.Value(nameof(WebCoverPlateBS.SymmetricalConnection), mConnection.SymmetricalConnection.ToYesNoString());
            if (mConnection.IsActive(18))
                Reporter.Value(nameof(WebCoverPlateBS.PlateNp), mConnection.PlateNp.ToYesNoString());
            if (mConnection.IsActive(19))
                Reporter.Value(nameof(WebCoverPlateBS.PosC), mConnection.PosC.ToString());
            if (mConnection.IsActive(20))
                Reporter.Value(nameof(WebCoverPlateBS.WeldSetBack), mConnection.WeldSetBack.ToUnitSystem().ToSmartString());
            // IDs 21 to 38 hold the L-prefixed bolt, plate and weld inputs. IDs 39 to 55 repeat
            // them in the same order with R-prefixed properties, ending at RPlateB. Keeping both
            // blocks in step makes the two sides read alike in the report.
            if (mConnection.IsActive(21))
                Reporter.Value(nameof(WebCoverPlateBS.LMemberPlateBoltsBolted), mConnection.LMemberPlateBoltsBolted.ToString());
            if (mConnection.IsActive(22))
                Reporter.Value(nameof(WebCoverPlateBS.LMemberPlateBoltsBolt), mConnection.LMemberPlateBoltsBolt);
            if (mConnection.IsActive(23))
                Reporter.Value(nameof(WebCoverPlateBS.LeftBoltDistanceToTopBeamFlange), mConnection.LeftBoltDistanceToTopBeamFlange.ToUnitSystem().ToSmartString());
            // Ncol and Nrow use plain ToString, with no unit step.
            if (mConnection.IsActive(24))
                Reporter.Value(nameof(WebCoverPlateBS.LMemberPlateBoltsNcol), mConnection.LMemberPlateBoltsNcol.ToString());
            if (mConnection.IsActive(25))
                Reporter.Value(nameof(WebCoverPlateBS.LMemberPlateBoltsNrow), mConnection.LMemberPlateBoltsNrow.ToString());
            if (mConnection.IsActive(26))
                Reporter.Value(nameof(WebCoverPlateBS.LMemberPlateBoltsSpaH), mConnection.LMemberPlateBoltsSpaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(27))
                Reporter.Value(nameof(WebCoverPlateBS.LMemberPlateBoltsSpaV), mConnection.LMemberPlateBoltsSpaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(28))
                Reporter.Value(nameof(WebCoverPlateBS.LPlateLev), mConnection.LPlateLev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(29))
                Reporter.Value(nameof(WebCoverPlateBS.LPlateLeh), mConnection.LPlateLeh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(30))
                Reporter.Value(nameof(WebCoverPlateBS.LMemberPlateBoltsBoltHT), mConnection.LMemberPlateBoltsBoltHT.ToString());
            if (mConnection.IsActive(31))
                Reporter.Value(nameof(WebCoverPlateBS.LMemberPlateBoltsBoltVertSlot), mConnection.LMemberPlateBoltsBoltVertSlot.ToString());
            if (mConnection.IsActive(32))
                Reporter.Value(nameof(WebCoverPlateBS.LPlateBoltsBoltHT), mConnection.LPlateBoltsBoltHT.ToString());
            if (mConnection.IsActive(33))
                Reporter.Value(nameof(WebCoverPlateBS.LPlateBoltsBoltVertSlot), mConnection.LPlateBoltsBoltVertSlot.ToString());
            // efL takes the same two-step formatting as Setback.
            if (mConnection.IsActive(34))
                Reporter.Value(nameof(WebCoverPlateBS.efL), mConnection.efL.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(35))
                Reporter.Value(nameof(WebCoverPlateBS.LMemberPlateWeldsWeld), mConnection.LMemberPlateWeldsWeld);
            if (mConnection.IsActive(36))
                Reporter.Value(nameof(WebCoverPlateBS.LMemberPlateWeldsWeldSize), mConnection.LMemberPlateWeldsWeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(37))
                Reporter.Value(nameof(WebCoverPlateBS.LPlateB), mConnection.LPlateB.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(38))
                Reporter.Value(nameof(WebCoverPlateBS.LPlateL), mConnection.LPlateL.ToUnitSystem().ToSmartString());
            // Start of the R-prefixed block, mirroring ID 21.
            if (mConnection.IsActive(39))
                Reporter.Value(nameof(WebCoverPlateBS.RMemberPlateBoltsBolted), mConnection.RMemberPlateBoltsBolted.ToString());
            if (mConnection.IsActive(40))
                Reporter.Value(nameof(WebCoverPlateBS.RMemberPlateBoltsBolt), mConnection.RMemberPlateBoltsBolt);
            if (mConnection.IsActive(41))
                Reporter.Value(nameof(WebCoverPlateBS.RightBoltDistanceToTopBeamFlange), mConnection.RightBoltDistanceToTopBeamFlange.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(42))
                Reporter.Value(nameof(WebCoverPlateBS.RMemberPlateBoltsNcol), mConnection.RMemberPlateBoltsNcol.ToString());
            if (mConnection.IsActive(43))
                Reporter.Value(nameof(WebCoverPlateBS.RMemberPlateBoltsNrow), mConnection.RMemberPlateBoltsNrow.ToString());
            if (mConnection.IsActive(44))
                Reporter.Value(nameof(WebCoverPlateBS.RMemberPlateBoltsSpaH), mConnection.RMemberPlateBoltsSpaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(45))
                Reporter.Value(nameof(WebCoverPlateBS.RMemberPlateBoltsSpaV), mConnection.RMemberPlateBoltsSpaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(46))
                Reporter.Value(nameof(WebCoverPlateBS.RPlateLev), mConnection.RPlateLev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(47))
                Reporter.Value(nameof(WebCoverPlateBS.RPlateLeh), mConnection.RPlateLeh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(48))
                Reporter.Value(nameof(WebCoverPlateBS.RMemberPlateBoltsBoltHT), mConnection.RMemberPlateBoltsBoltHT.ToString());
            if (mConnection.IsActive(49))
                Reporter.Value(nameof(WebCoverPlateBS.RMemberPlateBoltsBoltVertSlot), mConnection.RMemberPlateBoltsBoltVertSlot.ToString());
            if (mConnection.IsActive(50))
                Reporter.Value(nameof(WebCoverPlateBS.RPlateBoltsBoltHT), mConnection.RPlateBoltsBoltHT.ToString());
            if (mConnection.IsActive(51))
                Reporter.Value(nameof(WebCoverPlateBS.RPlateBoltsBoltVertSlot), mConnection.RPlateBoltsBoltVertSlot.ToString());
            if (mConnection.IsActive(52))
                Reporter.Value(nameof(WebCoverPlateBS.efR), mConnection.efR.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(53))
                Reporter.Value(nameof(WebCoverPlateBS.RMemberPlateWeldsWeld), mConnection.RMemberPlateWeldsWeld);
            if (mConnection.IsActive(54))
                Reporter.Value(nameof(WebCoverPlateBS.RMemberPlateWeldsWeldSize), mConnection.RMemberPlateWeldsWeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(55))
                Reporter.Value(nameof(WebCoverPlateBS.RPlateB), mConnection.RPlateB.ToUnitSystem().ToSmartString());
            // IDs 56 to 59 follow both side blocks and cover flags and types that apply to the
            // whole connection.
            if (mConnection.IsActive(56))
                Reporter.Value(nameof(WebCoverPlateBS.IsCorrosionExposed), mConnection.IsCorrosionExposed.ToYesNoString());
            if (mConnection.IsActive(57))
                Reporter.Value(nameof(WebCoverPlateBS.MomentConnectionExist), mConnection.MomentConnectionExist.ToYesNoString());
            if (mConnection.IsActive(58))
                Reporter.Value(nameof(WebCoverPlateBS.PlateType), mConnection.PlateType.ToString());
            if (mConnection.IsActive(59))
                Reporter.Value(nameof(WebCoverPlateBS.WeldCategory), mConnection.WeldCategory.ToString());
            // This third TitleEnd closes the outer title opened at the start. It must stay after
            // the last row so that any row added later still lands inside that title.
            Reporter.TitleEnd();
        }
    }
}
