/*
 * Writes a nested report of a flexible end plate connection's inputs by driving an
 * IDataReporterCallback through paired TitleBegin/TitleEnd calls with Value and Bitmap entries
 * between them. The constructor stores a connection and a joint, and Run reads from both. Most
 * entries are written only when IsActive passes for that field's ordinal or when a *_Visible
 * method on the connection returns true. Length-like quantities go through
 * QuantityExtensions.ToUnitSystem and then ToSmartString before they are written.
 */
using JalsaLia.Connections;
using JalsaLia.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Reports;
using General.Core;

namespace JalsaLiaVM.Connections
{
    public class FlexibleEndPlateBG_Report : IConnectionDataReport
    {
        /// <summary>
        /// Source of nearly every reported input, along with the IsActive and *_Visible checks that
        /// decide which entries appear.
        /// </summary>
        readonly FlexibleEndPlateBG mConnection;

        /// <summary>
        /// Supplies the values read from the joint rather than the connection: the description, the
        /// end plate length and width, and the support column count.
        /// </summary>
        readonly ConnectionDesignFramework.Joint.EndPlateJoint mJoint;

        /// <summary>
        /// Both references are stored without a null check, and Run dereferences both, so a null
        /// argument only fails once Run is called.
        /// </summary>
        public FlexibleEndPlateBG_Report(FlexibleEndPlateBG Connection, ConnectionDesignFramework.Joint.EndPlateJoint Joint) : base()
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Each TitleBegin opens one nesting level and each TitleEnd closes the innermost one. The
        /// three top-level sections each return to depth zero, so moving or removing one call
        /// shifts every later entry under the wrong heading.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(BSStrings.LABEL_SCR_0000004B);
            // A title with an empty string still opens a level, so the heading after it sits one
            // level deeper.
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000042);
            Reporter.Bitmap(string.Empty, "CnxFlexibleEndPlate.bmp");
            Reporter.TitleEnd();
            // These three titles have nothing between their Begin and End, so they come out as
            // headings with no entries.
            Reporter.TitleBegin(BSStrings.LABEL_SCR_0000003C);
            Reporter.TitleEnd();
            Reporter.TitleBegin(BSStrings.LABEL_SCR_0000003D);
            Reporter.TitleEnd();
            Reporter.TitleBegin(BSStrings.LABEL_SCR_0000003E);
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleBegin(BSStrings.LABEL_SCR_0000004C);
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000002);
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000072);
            // If IsActive fails, the entry is left out entirely rather than written blank, and the
            // same gating pattern repeats down the method.
            if (mConnection.IsActive(mConnection.Ordinal_BeamSection)) Reporter.Value(BSStrings.LABEL_SCR_00000011, mConnection.BeamSection);
            if (mConnection.IsActive(mConnection.Ordinal_BeamPlateMaterial)) Reporter.Value(BSStrings.LABEL_SCR_00000012, mConnection.BeamPlateMaterial);
            // The skew angle uses ToSmartString with a default DataType and skips ToUnitSystem,
            // unlike the length entries around it.
            if (mConnection.IsActive(mConnection.Ordinal_SkewAngle)) Reporter.Value(BSStrings.LABEL_SCR_00000056, mConnection.SkewAngle.ToSmartString(default(DataType)));
            if (mConnection.IsActive(mConnection.Ordinal_ConnEccHrz)) Reporter.Value(BSStrings.LABEL_SCR_00000112, QuantityExtensions.ToUnitSystem(mConnection.ConnEccHrz).ToSmartString());
            if (mConnection.IsActive(mConnection.Ordinal_MemberLength1)) Reporter.Value(BSStrings.LABEL_SCR_00000055, QuantityExtensions.ToUnitSystem(mConnection.MemberLength1).ToSmartString());
            // Option-like values are turned into text with LanguageReport.Description. This one
            // reads the member `centered`, while its gate uses Ordinal_Centered.
            if (mConnection.IsActive(mConnection.Ordinal_Centered)) Reporter.Value(BSStrings.LABEL_SCR_0000007A, LanguageReport.Description(mConnection.centered));
            if (mConnection.IsActive(mConnection.Ordinal_DistTopGirder)) Reporter.Value(BSStrings.LABEL_SCR_0000007B, QuantityExtensions.ToUnitSystem(mConnection.DistTopGirder).ToSmartString());
            Reporter.TitleEnd();
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000073);
            // Each notch image has its own visibility check, so none, one or several of them can
            // appear depending on what those methods return.
            if (mConnection.CnxSingleNotchedSup_Visible()) Reporter.Bitmap(string.Empty, "CnxSingleNotchedSup.bmp");
            if (mConnection.CnxSingleNotchedInf_Visible()) Reporter.Bitmap(string.Empty, "CnxSingleNotchedInf.bmp");
            if (mConnection.CnxDoubleNotched_Visible()) Reporter.Bitmap(string.Empty, "CnxDoubleNotched.bmp");
            if (mConnection.IsActive(mConnection.Ordinal_Dc1)) Reporter.Value(BSStrings.LABEL_SCR_00000059, QuantityExtensions.ToUnitSystem(mConnection.Dc1).ToSmartString());
            if (mConnection.IsActive(mConnection.Ordinal_Ct)) Reporter.Value(BSStrings.LABEL_SCR_0000005A, QuantityExtensions.ToUnitSystem(mConnection.Ct).ToSmartString());
            if (mConnection.IsActive(mConnection.Ordinal_Dc2)) Reporter.Value(BSStrings.LABEL_SCR_0000005B, QuantityExtensions.ToUnitSystem(mConnection.Dc2).ToSmartString());
            if (mConnection.IsActive(mConnection.Ordinal_Cb)) Reporter.Value(BSStrings.LABEL_SCR_0000005C, QuantityExtensions.ToUnitSystem(mConnection.Cb).ToSmartString());
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleBegin(BSStrings.LABEL_SCR_0000007C);
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000072);
            if (mConnection.IsActive(mConnection.Ordinal_SupportSection)) Reporter.Value(BSStrings.LABEL_SCR_0000005D, mConnection.SupportSection);
            if (mConnection.IsActive(mConnection.Ordinal_SupportPlateMaterial)) Reporter.Value(BSStrings.LABEL_SCR_0000005E, mConnection.SupportPlateMaterial);
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleBegin(BSStrings.LABEL_JOA_00000009);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000042);
            // The joint description is written without any gate, so it appears in every report.
            Reporter.Value(BSStrings.LABEL_SCR_00000014, mJoint.Description);
            // The joint's plate length is wrapped with Quantity.FromSample using a sample parsed
            // from the persistence string "0 mm", then converted like the other lengths. It is
            // gated by EndPlateLength_Visible rather than IsActive.
            if (mConnection.EndPlateLength_Visible()) Reporter.Value(BSStrings.LABEL_SCR_000000F1, QuantityExtensions.ToUnitSystem(Quantity.FromSample(mJoint.EndPlateLength, Quantity.ParsePersistenceString("0 mm"))).ToSmartString());
            // The plate width follows the same FromSample path as the length and has its own
            // visibility check.
            if (mConnection.EndPlateWidth_Visible()) Reporter.Value(BSStrings.LABEL_SCR_000000E6, QuantityExtensions.ToUnitSystem(Quantity.FromSample(mJoint.EndPlateWidth, Quantity.ParsePersistenceString("0 mm"))).ToSmartString());
            if (mConnection.IsActive(mConnection.Ordinal_tp)) Reporter.Value(BSStrings.LABEL_SCR_00000019, QuantityExtensions.ToUnitSystem(mConnection.tp).ToSmartString());
            if (mConnection.IsActive(mConnection.Ordinal_EndPlateMaterial)) Reporter.Value(BSStrings.LABEL_SCR_00000062, mConnection.EndPlateMaterial);
            Reporter.TitleEnd();
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000043);
            if (mConnection.IsActive(mConnection.Ordinal_PosC)) Reporter.Value(BSStrings.LABEL_SCR_000000AF, LanguageReport.Description(mConnection.PosC));
            if (mConnection.IsActive(mConnection.Ordinal_DistTopEdge)) Reporter.Value(BSStrings.LABEL_SCR_00000064, QuantityExtensions.ToUnitSystem(mConnection.DistTopEdge).ToSmartString());
            if (mConnection.IsActive(mConnection.Ordinal_EndPlateWeldsWeld)) Reporter.Value(BSStrings.LABEL_SCR_000000CD, mConnection.EndPlateWeldsWeld);
            if (mConnection.IsActive(mConnection.Ordinal_EndPlateWeldsWeldSize)) Reporter.Value(BSStrings.LABEL_SCR_000000EF, QuantityExtensions.ToUnitSystem(mConnection.EndPlateWeldsWeldSize).ToSmartString());
            Reporter.TitleEnd();
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000044);
            if (mConnection.IsActive(mConnection.Ordinal_Bolt)) Reporter.Value(BSStrings.LABEL_JOA_00000001, mConnection.Bolt);
            // The column count comes from the joint and is always written, while the row count
            // below comes from the connection and is gated. Both are written with a plain ToString
            // and no unit conversion.
            Reporter.Value(BSStrings.LABEL_SCR_00000066, mJoint.EndPlateSupportNcol.ToString());
            if (mConnection.IsActive(mConnection.Ordinal_Nrow)) Reporter.Value(BSStrings.LABEL_SCR_00000067, mConnection.Nrow.ToString());
            if (mConnection.IsActive(mConnection.Ordinal_SpaH)) Reporter.Value(BSStrings.LABEL_SCR_00000068, QuantityExtensions.ToUnitSystem(mConnection.SpaH).ToSmartString());
            if (mConnection.IsActive(mConnection.Ordinal_SpaV)) Reporter.Value(BSStrings.LABEL_SCR_00000069, QuantityExtensions.ToUnitSystem(mConnection.SpaV).ToSmartString());
            if (mConnection.IsActive(mConnection.Ordinal_Lev)) Reporter.Value(BSStrings.LABEL_SCR_0000006A, QuantityExtensions.ToUnitSystem(mConnection.Lev).ToSmartString());
            if (mConnection.IsActive(mConnection.Ordinal_Leh)) Reporter.Value(BSStrings.LABEL_SCR_0000006B, QuantityExtensions.ToUnitSystem(mConnection.Leh).ToSmartString());
            // The hole-type and vertical-slot options for the support plate and the end plate each
            // have their own gate, so any combination of these four entries may appear.
            if (mConnection.IsActive(mConnection.Ordinal_SupportPlateBoltHT)) Reporter.Value(BSStrings.LABEL_SCR_00000070, LanguageReport.Description(mConnection.SupportPlateBoltHT));
            if (mConnection.IsActive(mConnection.Ordinal_SupportPlateBoltVertSlot)) Reporter.Value(BSStrings.LABEL_SCR_00000071, LanguageReport.Description(mConnection.SupportPlateBoltVertSlot));
            if (mConnection.IsActive(mConnection.Ordinal_EndPlateBoltHT)) Reporter.Value(BSStrings.LABEL_SCR_0000002A, LanguageReport.Description(mConnection.EndPlateBoltHT));
            if (mConnection.IsActive(mConnection.Ordinal_EndPlateBoltVertSlot)) Reporter.Value(BSStrings.LABEL_SCR_0000002B, LanguageReport.Description(mConnection.EndPlateBoltVertSlot));
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // This closes the outermost level of the third section and brings the nesting back to
            // zero. The first two sections also end at zero, at their three closing calls.
            Reporter.TitleEnd();
        }
    }
}
