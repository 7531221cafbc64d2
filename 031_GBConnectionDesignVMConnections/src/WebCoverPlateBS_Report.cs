/*
 * Writes a bolted web cover plate connection's input data to a report through an
 * IDataReporterCallback, as nested titled sections: a title block with a diagram, the
 * configuration, the left and right member properties, and the plate with its left and right bolt
 * groups. The constructor only stores the connection and the joint, and Run reads them without
 * changing them. Most values come from the connection and are written only when its IsActive check
 * passes for that value's index. The plate description and length come from the joint and are
 * always written. Every TitleBegin is matched by a TitleEnd, so the order of calls alone fixes the
 * nesting.
 */
using ConnectionDesignFramework.Reports;
using GBConnectionDesign.Connections;
using GBConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Joint;
using static GBConnectionDesign.LanguageStrings.LanguageReport;
using General.Core;
using Bentley.Structural.Units;

namespace GBConnectionDesignVM.Connections
{
    public class WebCoverPlateBS_Report : IConnectionDataReport
    {
        /// <summary>
        /// Source of every gated value: configuration, member, plate and bolt data.
        /// </summary>
        readonly WebCoverPlateBS mConnection;
        /// <summary>
        /// Source of the plate description and longitudinal dimension, which are reported whatever
        /// IsActive returns.
        /// </summary>
        readonly BSShearPlateJoint mJoint;

        /// <summary>
        /// Stores both references without checks, so a null argument only shows up when Run
        /// dereferences it.
        /// </summary>
        public WebCoverPlateBS_Report(WebCoverPlateBS Connection, BSShearPlateJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }
        /// <summary>
        /// Emits the whole report in one pass, and the order of calls is the order of the report.
        /// Each TitleBegin opens a level that the next unmatched TitleEnd closes.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            //Title
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000047);

            // Unnamed level wrapping the diagram and the two following sections; it is closed just
            // before the outer title.
            Reporter.TitleBegin(string.Empty);

            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000049);
            // The bitmap is named by file only and has an empty caption.
            Reporter.Bitmap(string.Empty, "ASWebCoverPlateBoltedBS.bmp");
            Reporter.TitleEnd();


            // This section and the next are opened and closed with nothing between them, so they
            // hold no values.
            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000003D);

            Reporter.TitleEnd();

            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000003E);

            Reporter.TitleEnd();


            Reporter.TitleEnd();

            Reporter.TitleEnd();

            //Configuration
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000048);

            // Unnamed level holding only the configuration subsection below.
            Reporter.TitleBegin(string.Empty);

            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000008D);
            // IsActive indices run from 4 here up to 41 at the end of the plate section, one per
            // value in report order. A value whose check fails is left out with no placeholder.
            if (mConnection.IsActive(4)) Reporter.Value(GBStrings.LABEL_RCL_00000073, mConnection.CenteredMembers.ToYesNoString());
            // Lengths are converted with ToUnitSystem before ToSmartString, so the printed unit
            // follows the unit system in use.
            if (mConnection.IsActive(5)) Reporter.Value(GBStrings.LABEL_RCL_000000BE, ((mConnection.Setback
               .ToUnitSystem())).ToSmartString());
            Reporter.TitleEnd();

            // This closes only the unnamed level. The configuration section stays open, so both
            // member sections that follow are nested inside it until the TitleEnd after the right
            // member.
            Reporter.TitleEnd();

            //Geometric Properties
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000137);


            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006C);
            // Section and material values are passed through as they are; only the flange position
            // is turned into text with Description.
            if (mConnection.IsActive(6)) Reporter.Value(GBStrings.LABEL_RCL_0000001A, mConnection.LMemberSection);
            if (mConnection.IsActive(7)) Reporter.Value(GBStrings.LABEL_RCL_0000001F, mConnection.LMemberPlateMaterial);
            if (mConnection.IsActive(8)) Reporter.Value(GBStrings.LABEL_RCL_00000159, mConnection.LeftBeamFlangePosition.Description());
            Reporter.TitleEnd();

            Reporter.TitleEnd();


            // The right member mirrors the left, with indices 9 to 11 and the same three labels.
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000138);

            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006C);
            if (mConnection.IsActive(9)) Reporter.Value(GBStrings.LABEL_RCL_0000001A, mConnection.RMemberSection);
            if (mConnection.IsActive(10)) Reporter.Value(GBStrings.LABEL_RCL_0000001F, mConnection.RMemberPlateMaterial);

            if (mConnection.IsActive(11)) Reporter.Value(GBStrings.LABEL_RCL_00000159, mConnection.RightBeamFlangePosition.Description());
            Reporter.TitleEnd();

            Reporter.TitleEnd();

            Reporter.TitleEnd();

            //Plate
            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000016B);

            Reporter.TitleBegin(string.Empty);

            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000049);

            Reporter.Value(GBStrings.LABEL_RCL_0000001A, mJoint.Description);
            // The joint dimension is paired with a sample quantity parsed from "0 mm" so it goes
            // through the same unit conversion and formatting as the connection's lengths.
            Reporter.Value(GBStrings.LABEL_RCL_0000016C, ((Quantity.FromSample(mJoint.PlateLongitudinalDimension, Quantity.ParsePersistenceString("0 mm")))
.ToUnitSystem()).ToSmartString());

            if (mConnection.IsActive(12)) Reporter.Value(GBStrings.LABEL_RCL_000000BF, ((mConnection.PlateTp
.ToUnitSystem())).ToSmartString());
            if (mConnection.IsActive(13)) Reporter.Value(GBStrings.LABEL_RCL_0000001F, mConnection.LPlateMaterial);
            // Yes/no flags are rendered with ToYesNoString.
            if (mConnection.IsActive(14)) Reporter.Value(GBStrings.LABEL_RCL_0000015A, mConnection.SymmetricalConnection.ToYesNoString());
            if (mConnection.IsActive(15)) Reporter.Value(GBStrings.LABEL_RCL_0000012F, mConnection.PlateNp.ToYesNoString());
            if (mConnection.IsActive(16)) Reporter.Value(GBStrings.LABEL_RCL_0000015B, mConnection.PosC.Description());
            if (mConnection.IsActive(17)) Reporter.Value(GBStrings.LABEL_RCL_0000015C, ((mConnection.DistTopEdge
.ToUnitSystem())).ToSmartString());
            Reporter.TitleEnd();

            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000135);
            // Left bolt group values are gated by indices 18 to 29. Counts are printed with plain
            // ToString and no unit conversion.
            if (mConnection.IsActive(18)) Reporter.Value(GBStrings.LABEL_RCL_0000005D, mConnection.LMemberPlateBoltsBolt);
            if (mConnection.IsActive(19)) Reporter.Value(GBStrings.LABEL_RCL_0000015D, mConnection.LMemberPlateBoltsNcol.ToString());
            if (mConnection.IsActive(20)) Reporter.Value(GBStrings.LABEL_RCL_0000015E, mConnection.LMemberPlateBoltsNrow.ToString());
            if (mConnection.IsActive(21)) Reporter.Value(GBStrings.LABEL_RCL_0000015F, ((mConnection.LMemberPlateBoltsSpaH
.ToUnitSystem())).ToSmartString());
            if (mConnection.IsActive(22)) Reporter.Value(GBStrings.LABEL_RCL_00000160, ((mConnection.LMemberPlateBoltsSpaV
.ToUnitSystem())).ToSmartString());
            if (mConnection.IsActive(23)) Reporter.Value(GBStrings.LABEL_RCL_00000161, ((mConnection.LPlateLev
.ToUnitSystem())).ToSmartString());
            if (mConnection.IsActive(24)) Reporter.Value(GBStrings.LABEL_RCL_00000162, ((mConnection.LPlateLeh
.ToUnitSystem())).ToSmartString());
            // Two pairs of Description values follow: one pair read from the LMemberPlateBolts
            // properties and one from the LPlateBolts properties, each pair under its own labels.
            if (mConnection.IsActive(25)) Reporter.Value(GBStrings.LABEL_RCL_00000065, mConnection.LMemberPlateBoltsBoltHT.Description());
            if (mConnection.IsActive(26)) Reporter.Value(GBStrings.LABEL_RCL_00000066, mConnection.LMemberPlateBoltsBoltVertSlot.Description());
            if (mConnection.IsActive(27)) Reporter.Value(GBStrings.LABEL_RCL_000000CB, mConnection.LPlateBoltsBoltHT.Description());
            if (mConnection.IsActive(28)) Reporter.Value(GBStrings.LABEL_RCL_000000CC, mConnection.LPlateBoltsBoltVertSlot.Description());
            if (mConnection.IsActive(29)) Reporter.Value(GBStrings.LABEL_RCL_00000163, ((mConnection.efL
.ToUnitSystem())).ToSmartString());
            Reporter.TitleEnd();

            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000136);
            // The right bolt group repeats the left group's order with indices 30 to 41. It reuses
            // the left group's labels for the bolt and the four Description values, while its
            // counts, spacings, edge distances and efR have labels of their own.
            if (mConnection.IsActive(30)) Reporter.Value(GBStrings.LABEL_RCL_0000005D, mConnection.RMemberPlateBoltsBolt);
            if (mConnection.IsActive(31)) Reporter.Value(GBStrings.LABEL_RCL_00000164, mConnection.RMemberPlateBoltsNcol.ToString());
            if (mConnection.IsActive(32)) Reporter.Value(GBStrings.LABEL_RCL_00000165, mConnection.RMemberPlateBoltsNrow.ToString());
            if (mConnection.IsActive(33)) Reporter.Value(GBStrings.LABEL_RCL_00000166, ((mConnection.RMemberPlateBoltsSpaH
.ToUnitSystem())).ToSmartString());
            if (mConnection.IsActive(34)) Reporter.Value(GBStrings.LABEL_RCL_00000167, ((mConnection.RMemberPlateBoltsSpaV
.ToUnitSystem())).ToSmartString());
            if (mConnection.IsActive(35)) Reporter.Value(GBStrings.LABEL_RCL_00000168, ((mConnection.RPlateLev
.ToUnitSystem())).ToSmartString());
            if (mConnection.IsActive(36)) Reporter.Value(GBStrings.LABEL_RCL_00000169, ((mConnection.RPlateLeh
.ToUnitSystem())).ToSmartString());
            if (mConnection.IsActive(37)) Reporter.Value(GBStrings.LABEL_RCL_00000065, mConnection.RMemberPlateBoltsBoltHT.Description());
            if (mConnection.IsActive(38)) Reporter.Value(GBStrings.LABEL_RCL_00000066, mConnection.RMemberPlateBoltsBoltVertSlot.Description());
            if (mConnection.IsActive(39)) Reporter.Value(GBStrings.LABEL_RCL_000000CB, mConnection.RPlateBoltsBoltHT.Description());
            if (mConnection.IsActive(40)) Reporter.Value(GBStrings.LABEL_RCL_000000CC, mConnection.RPlateBoltsBoltVertSlot.Description());
            if (mConnection.IsActive(41)) Reporter.Value(GBStrings.LABEL_RCL_0000016A, ((mConnection.efR
.ToUnitSystem())).ToSmartString());
            Reporter.TitleEnd();

            // Closes the unnamed level, then the plate section, which balances every TitleBegin in
            // Run.
            Reporter.TitleEnd();

            Reporter.TitleEnd();
        }
    }
}
