/*
 * Writes a bolted web cover plate connection's input data to a report, as nested titled sections
 * on an IDataReporterCallback. The constructor stores the connection and its joint, and Run reads
 * both to fill the report. Run opens and closes titles in matching TitleBegin/TitleEnd pairs,
 * giving three top-level sections: general data, members, and plate with its bolts. Nearly every
 * value is emitted only when the connection's IsActive returns true for that input's
 * eWebCoverPlateBS index, so inactive inputs leave no line. The joint's description and plate
 * length are emitted without that check.
 */
namespace ISConnectionDesignVM.Connections
{
    using ConnectionDesignFramework.Joint;
    using ConnectionDesignFramework.Reports;
    using Bentley.Structural.Units;
    using General.Core;
    using ISConnectionDesign.Connections;
    using ISConnectionDesign.LanguageStrings;

    /// <summary>
    /// The web cover plate BS DataReport
    /// </summary>
    public class WebCoverPlateBS_Report : IConnectionDataReport
    {
        /// <summary>
        /// Source of every reported input value and of the IsActive checks that decide which values
        /// appear.
        /// </summary>
        private readonly WebCoverPlateBS mConnection;
        /// <summary>
        /// Used only for the plate description and longitudinal dimension in the plate section.
        /// </summary>
        private readonly BSShearPlateJoint mJoint;

        /// <summary>
        /// Constructor
        /// </summary>
        public WebCoverPlateBS_Report(WebCoverPlateBS Connection, BSShearPlateJoint Joint)
        {
            // The references are stored without null checks, so a null argument only fails once
            // Run dereferences it.
            this.mConnection = Connection;
            this.mJoint = Joint;
        }

        /// <summary>
        /// Report interface called here
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // First top-level section. An untitled level sits between it and its titled
            // subsections, and the plate section later uses the same shape.
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000006B);
            Reporter.TitleBegin(string.Empty);

            Reporter.TitleBegin(ISStrings.LABEL_SER_0000006D);
            // The bitmap is referred to by file name only, with an empty caption.
            Reporter.Bitmap(string.Empty, "ISWebCoverPlateBoltedBS.bmp");
            Reporter.TitleEnd();

            // This title is closed straight away, so it appears as a heading with no values under
            // it.
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000005D);
            Reporter.TitleEnd();

            Reporter.TitleBegin(ISStrings.LABEL_SER_0000005E);
            // The friction coefficient is formatted directly, with no ToUnitSystem step, unlike
            // the length values below.
            if (this.mConnection.IsActive((int)eWebCoverPlateBS.cFrictionCoefficient)) Reporter.Value(ISStrings.LABEL_SER_00000078, (this.mConnection.FrictionCoefficient).ToSmartString());
            Reporter.TitleEnd();

            // Two closes are needed here: one for the untitled level opened under the first
            // section and one for that section itself.
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            // Second top-level section. Its untitled level holds only the general subsection and
            // is closed before the two member blocks, which sit directly under this section.
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000006C);
            Reporter.TitleBegin(string.Empty);

            Reporter.TitleBegin(ISStrings.LABEL_SER_000000A5);
            if (this.mConnection.IsActive((int)eWebCoverPlateBS.cCenteredMembers)) Reporter.Value(ISStrings.LABEL_SER_000000B4, this.mConnection.CenteredMembers.ToYesNoString());
            // Lengths go through ToUnitSystem before ToSmartString, so they print in the active
            // unit system rather than in their stored unit.
            if (this.mConnection.IsActive((int)eWebCoverPlateBS.cSetback)) Reporter.Value(ISStrings.LABEL_SER_000000D9, this.mConnection.Setback.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();

            Reporter.TitleEnd();

            Reporter.TitleBegin(ISStrings.LABEL_SER_0000000E);

            Reporter.TitleBegin(ISStrings.LABEL_SER_000000CC);
            // Section and material values are passed to the reporter as they are, with no
            // formatting call.
            if (this.mConnection.IsActive((int)eWebCoverPlateBS.cLMemberSection)) Reporter.Value(ISStrings.LABEL_SER_00000021, this.mConnection.LMemberSection);
            if (this.mConnection.IsActive((int)eWebCoverPlateBS.cLMemberPlateMaterial)) Reporter.Value(ISStrings.LABEL_SER_00000022, this.mConnection.LMemberPlateMaterial);
            // Enum-like values are shown through Description() rather than their raw names.
            if (this.mConnection.IsActive((int)eWebCoverPlateBS.cLeftBeamFlangePosition)) Reporter.Value(ISStrings.LABEL_SER_000000DA, this.mConnection.LeftBeamFlangePosition.Description());
            if (this.mConnection.IsActive((int)eWebCoverPlateBS.cLeftBeamRotation)) Reporter.Value(ISStrings.LABEL_SER_00000176, this.mConnection.LeftBeamRotation.Description());
            Reporter.TitleEnd();

            Reporter.TitleEnd();

            Reporter.TitleBegin(ISStrings.LABEL_SER_0000000D);

            // Both member blocks reuse the same subsection title and value labels, so the only
            // difference between them is the enclosing title.
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000CC);
            if (this.mConnection.IsActive((int)eWebCoverPlateBS.cRMemberSection)) Reporter.Value(ISStrings.LABEL_SER_00000021, this.mConnection.RMemberSection);
            if (this.mConnection.IsActive((int)eWebCoverPlateBS.cRMemberPlateMaterial)) Reporter.Value(ISStrings.LABEL_SER_00000022, this.mConnection.RMemberPlateMaterial);
            if (this.mConnection.IsActive((int)eWebCoverPlateBS.cRightBeamFlangePosition)) Reporter.Value(ISStrings.LABEL_SER_000000DA, this.mConnection.RightBeamFlangePosition.Description());
            if (this.mConnection.IsActive((int)eWebCoverPlateBS.cRightBeamRotation)) Reporter.Value(ISStrings.LABEL_SER_00000176, this.mConnection.RightBeamRotation.Description());
            Reporter.TitleEnd();

            Reporter.TitleEnd();
            // This close ends the second top-level section, after the second member block has been
            // closed.
            Reporter.TitleEnd();

            // Third top-level section. Its untitled level holds three sibling subsections: plate
            // data, then the bolts of each side.
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000015D);
            Reporter.TitleBegin(string.Empty);

            Reporter.TitleBegin(ISStrings.LABEL_SER_0000006D);
            // Unlike the other values, the joint description and plate length are always emitted,
            // with no IsActive check.
            Reporter.Value(ISStrings.LABEL_SER_00000021, this.mJoint.Description);
            // The joint's raw longitudinal dimension is turned into a quantity with a parsed "0
            // mm" quantity as the sample. The result can then be converted to the display unit
            // system like the other lengths.
            Reporter.Value(ISStrings.LABEL_SER_000000D3, Quantity.FromSample(this.mJoint.PlateLongitudinalDimension, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive((int)eWebCoverPlateBS.cPlateTp)) Reporter.Value(ISStrings.LABEL_SER_00000118, this.mConnection.PlateTp.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive((int)eWebCoverPlateBS.cLPlateMaterial)) Reporter.Value(ISStrings.LABEL_SER_00000022, this.mConnection.LPlateMaterial);
            if (this.mConnection.IsActive((int)eWebCoverPlateBS.cSymmetricalConnection)) Reporter.Value(ISStrings.LABEL_SER_0000014B, this.mConnection.SymmetricalConnection.ToYesNoString());
            // PlateNp is shown as yes/no, so it is reported as a flag rather than as a count.
            if (this.mConnection.IsActive((int)eWebCoverPlateBS.cPlateNp)) Reporter.Value(ISStrings.LABEL_SER_0000014C, this.mConnection.PlateNp.ToYesNoString());
            if (this.mConnection.IsActive((int)eWebCoverPlateBS.cPosC)) Reporter.Value(ISStrings.LABEL_SER_000000E1, this.mConnection.PosC.Description());
            if (this.mConnection.IsActive((int)eWebCoverPlateBS.cDistTopEdge)) Reporter.Value(ISStrings.LABEL_SER_000000E2, this.mConnection.DistTopEdge.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();

            Reporter.TitleBegin(ISStrings.LABEL_SER_0000015B);
            // The bolt value is passed through unformatted, while the heavy-thread and slot
            // options below go through Description().
            if (this.mConnection.IsActive((int)eWebCoverPlateBS.cLMemberPlateBoltsBolt)) Reporter.Value(ISStrings.LABEL_SER_00000093, this.mConnection.LMemberPlateBoltsBolt);
            // Column and row counts use plain ToString, so they print as bare integers with no
            // unit handling.
            if (this.mConnection.IsActive((int)eWebCoverPlateBS.cLMemberPlateBoltsNcol)) Reporter.Value(ISStrings.LABEL_SER_0000014D, this.mConnection.LMemberPlateBoltsNcol.ToString());
            if (this.mConnection.IsActive((int)eWebCoverPlateBS.cLMemberPlateBoltsNrow)) Reporter.Value(ISStrings.LABEL_SER_0000014E, this.mConnection.LMemberPlateBoltsNrow.ToString());
            if (this.mConnection.IsActive((int)eWebCoverPlateBS.cLMemberPlateBoltsSpaH)) Reporter.Value(ISStrings.LABEL_SER_0000014F, this.mConnection.LMemberPlateBoltsSpaH.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive((int)eWebCoverPlateBS.cLMemberPlateBoltsSpaV)) Reporter.Value(ISStrings.LABEL_SER_00000150, this.mConnection.LMemberPlateBoltsSpaV.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive((int)eWebCoverPlateBS.cLPlateLev)) Reporter.Value(ISStrings.LABEL_SER_00000151, this.mConnection.LPlateLev.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive((int)eWebCoverPlateBS.cLPlateLeh)) Reporter.Value(ISStrings.LABEL_SER_00000152, this.mConnection.LPlateLeh.ToUnitSystem().ToSmartString());
            // The member-side and plate-side bolt options use separate labels (E9/EA versus 94/95)
            // so both pairs can be listed in the same subsection.
            if (this.mConnection.IsActive((int)eWebCoverPlateBS.cLMemberPlateBoltsBoltHT)) Reporter.Value(ISStrings.LABEL_SER_000000E9, this.mConnection.LMemberPlateBoltsBoltHT.Description());
            if (this.mConnection.IsActive((int)eWebCoverPlateBS.cLMemberPlateBoltsBoltVertSlot)) Reporter.Value(ISStrings.LABEL_SER_000000EA, this.mConnection.LMemberPlateBoltsBoltVertSlot.Description());
            if (this.mConnection.IsActive((int)eWebCoverPlateBS.cLPlateBoltsBoltHT)) Reporter.Value(ISStrings.LABEL_SER_00000094, this.mConnection.LPlateBoltsBoltHT.Description());
            if (this.mConnection.IsActive((int)eWebCoverPlateBS.cLPlateBoltsBoltVertSlot)) Reporter.Value(ISStrings.LABEL_SER_00000095, this.mConnection.LPlateBoltsBoltVertSlot.Description());
            if (this.mConnection.IsActive((int)eWebCoverPlateBS.cefL)) Reporter.Value(ISStrings.LABEL_SER_00000153, this.mConnection.efL.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();

            // Right-side bolts repeat the left-side pattern item by item. The bolt and option
            // labels are shared, but the counts, spacings, edge distances and efR use their own
            // right-side labels.
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000015C);
            if (this.mConnection.IsActive((int)eWebCoverPlateBS.cRMemberPlateBoltsBolt)) Reporter.Value(ISStrings.LABEL_SER_00000093, this.mConnection.RMemberPlateBoltsBolt);
            if (this.mConnection.IsActive((int)eWebCoverPlateBS.cRMemberPlateBoltsNcol)) Reporter.Value(ISStrings.LABEL_SER_00000154, this.mConnection.RMemberPlateBoltsNcol.ToString());
            if (this.mConnection.IsActive((int)eWebCoverPlateBS.cRMemberPlateBoltsNrow)) Reporter.Value(ISStrings.LABEL_SER_00000155, this.mConnection.RMemberPlateBoltsNrow.ToString());
            if (this.mConnection.IsActive((int)eWebCoverPlateBS.cRMemberPlateBoltsSpaH)) Reporter.Value(ISStrings.LABEL_SER_00000156, this.mConnection.RMemberPlateBoltsSpaH.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive((int)eWebCoverPlateBS.cRMemberPlateBoltsSpaV)) Reporter.Value(ISStrings.LABEL_SER_00000157, this.mConnection.RMemberPlateBoltsSpaV.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive((int)eWebCoverPlateBS.cRPlateLev)) Reporter.Value(ISStrings.LABEL_SER_00000158, this.mConnection.RPlateLev.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive((int)eWebCoverPlateBS.cRPlateLeh)) Reporter.Value(ISStrings.LABEL_SER_00000159, this.mConnection.RPlateLeh.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive((int)eWebCoverPlateBS.cRMemberPlateBoltsBoltHT)) Reporter.Value(ISStrings.LABEL_SER_000000E9, this.mConnection.RMemberPlateBoltsBoltHT.Description());
            if (this.mConnection.IsActive((int)eWebCoverPlateBS.cRMemberPlateBoltsBoltVertSlot)) Reporter.Value(ISStrings.LABEL_SER_000000EA, this.mConnection.RMemberPlateBoltsBoltVertSlot.Description());
            if (this.mConnection.IsActive((int)eWebCoverPlateBS.cRPlateBoltsBoltHT)) Reporter.Value(ISStrings.LABEL_SER_00000094, this.mConnection.RPlateBoltsBoltHT.Description());
            if (this.mConnection.IsActive((int)eWebCoverPlateBS.cRPlateBoltsBoltVertSlot)) Reporter.Value(ISStrings.LABEL_SER_00000095, this.mConnection.RPlateBoltsBoltVertSlot.Description());
            if (this.mConnection.IsActive((int)eWebCoverPlateBS.cefR)) Reporter.Value(ISStrings.LABEL_SER_0000015A, this.mConnection.efR.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();
            // Closes the untitled level of the plate section. The next close ends the section,
            // leaving every TitleBegin matched.
            Reporter.TitleEnd();

            Reporter.TitleEnd();
        }
    }
}
