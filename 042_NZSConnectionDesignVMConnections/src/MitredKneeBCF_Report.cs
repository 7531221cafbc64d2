/*
 * Writes a design report for a mitred knee connection into an IDataReporterCallback. Input values
 * come from a MitredKneeBCF and the end-plate width and length come from a MitredKneeJoint. The
 * constructor stores both objects, and Run walks through them once. It opens nested titled
 * sections with TitleBegin, emits bitmaps and label/value rows, and closes each section with
 * TitleEnd. Nearly every row is gated by mConnection.IsActive with an integer key, so the report
 * lists only the inputs the connection reports as active.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;
using NZSConnectionDesign.Connections;
using System;
using LanguageStrings = NZSConnectionDesign.LanguageStrings;

namespace NZSConnectionDesignVM.Connections
{
    /// <summary>
    /// This is the logic for the Report. 
    /// Report input data and the bitmap names need to be declared. 
    /// </summary>
    public class MitredKneeBCF_Report : IConnectionDataReport
    {
        /// <summary>
        /// Source of the bitmap visibility checks and of every gated row; set once in the
        /// constructor and only read afterwards by Run.
        /// </summary>
        readonly MitredKneeBCF mConnection;
        /// <summary>
        /// Read only for the end-plate width and length rows, which Run takes from the joint rather
        /// than from the connection.
        /// </summary>
        readonly MitredKneeJoint mJoint;

        /// <summary>
        /// Stores both references as given, with no null checks, so a null argument only surfaces
        /// when Run dereferences it.
        /// </summary>
        public MitredKneeBCF_Report(MitredKneeBCF Connection, MitredKneeJoint Joint)
        {
            this.mConnection = Connection;
            this.mJoint = Joint;
        }

        /// <summary>
        /// Emits three top-level sections in order and opens and closes every title inside this
        /// call, so the reporter's nesting depth is back where it started when Run returns. Each
        /// edit must keep TitleBegin and TitleEnd paired, or later groups will nest under the wrong
        /// heading.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // First top-level section; it stays open until the third of the three consecutive
            // TitleEnd calls below. It holds an untitled level, which contains the picture group
            // and the two groups after it.
            Reporter.TitleBegin(LanguageStrings.NZSStrings.LABEL_CAR_0000003F);
            Reporter.TitleBegin(String.Empty); //image
            Reporter.TitleBegin(LanguageStrings.NZSStrings.LABEL_CAR_0000003B);
            // The visibility checks are separate ifs rather than an else chain, so zero, one or
            // several pictures can appear, depending on what each method returns.
            if (mConnection.NZSBEPWithoutExternalBolts_Visible())
                Reporter.Bitmap(String.Empty, "NZSBEPWithoutExternalBolts.bmp");

            if (mConnection.NZSBEPWith2ExternalBolts_Visible())
                Reporter.Bitmap(String.Empty, "NZSBEPWith2ExternalBolts.bmp");

            if (mConnection.NZSBEPWithoutInternalBolts_Visible())
                Reporter.Bitmap(String.Empty, "NZSBEPWithoutInternalBolts.bmp");

            if (mConnection.NZSBEPWith0_6InternalBolts_Visible())
                Reporter.Bitmap(String.Empty, "NZSBEPWith0-6InternalBolts.bmp");

            if (mConnection.NZSBEPHaunched_Visible())
                Reporter.Bitmap(String.Empty, "NZSBEPHaunched.bmp");
            // Closes only the picture group; the untitled level and the first section are still
            // open.
            Reporter.TitleEnd();

            // Opened and closed with nothing in between, so this heading appears with no rows
            // under it.
            Reporter.TitleBegin(LanguageStrings.NZSStrings.LABEL_CAR_00000034);
            Reporter.TitleEnd();
            Reporter.TitleBegin(LanguageStrings.NZSStrings.LABEL_CAR_00000035);
            // IsActive takes an integer key that the connection maps to one of its inputs, and the
            // row is printed only when that key is active. Keys rise with row order but skip 4 and
            // 6 here. Enum inputs pass through LanguageReport.Description to get display text, and
            // booleans pass through ToYesNoString.
            if (mConnection.IsActive(2))
                Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_00000002, LanguageStrings.LanguageReport.Description(mConnection.EdgeType));
            if (mConnection.IsActive(3))
                Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_00000003, mConnection.IsCorrosionExposed.ToYesNoString());
            if (mConnection.IsActive(5))
                Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_00000007, LanguageStrings.LanguageReport.Description(mConnection.WeldCategory));
            if (mConnection.IsActive(7))
                Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_000000CD, LanguageStrings.LanguageReport.Description(mConnection.CategoryOfMembers));

            // Three closes in a row: first the general data group, then the untitled level, then
            // the first top-level section.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Second top-level section, holding a beam subsection (with its haunch group) followed
            // by a column subsection.
            Reporter.TitleBegin(LanguageStrings.NZSStrings.LABEL_CAR_00000040);
            Reporter.TitleBegin(LanguageStrings.NZSStrings.LABEL_CAR_00000041);
            Reporter.TitleBegin(LanguageStrings.NZSStrings.LABEL_CAR_00000037);
            if (mConnection.IsActive(8))
                Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_000000A1, LanguageStrings.LanguageReport.Description(mConnection.BeamType));
            if (mConnection.IsActive(9))
                Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_0000005F, mConnection.BeamSection);
            if (mConnection.IsActive(10))
                Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_0000001A, mConnection.BeamMaterial);
            // Length quantities go through ToUnitSystem before ToSmartString, so they are
            // converted to the active unit system and then formatted. The column rows further down
            // reuse the same depth labels.
            if (mConnection.IsActive(11))
                Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_00000132, mConnection.BeamInitialDepth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(12))
                Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_00000133, mConnection.BeamFinalDepth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(13))
                Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_000000A4, mConnection.BeamLength.ToUnitSystem().ToSmartString());
            // Unlike the length rows, the slope angle skips ToUnitSystem and is formatted directly
            // with DataType.Angle.
            if (mConnection.IsActive(14))
                Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_0000000D, mConnection.BeamSlopeAngle.ToSmartString(DataType.Angle));
            if (mConnection.IsActive(15))
                Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_00000010, LanguageStrings.LanguageReport.Description(mConnection.BeamFlangePosition));
            Reporter.TitleEnd();
            Reporter.TitleBegin(LanguageStrings.NZSStrings.LABEL_CAR_000000C5);
            // Uses the same label as the beam section row; only the enclosing haunch heading tells
            // the two apart in the output.
            if (mConnection.IsActive(16))
                Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_0000005F, mConnection.HaunchSection);
            if (mConnection.IsActive(17))
                Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_000000A2, mConnection.HaunchInitialDepth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(18))
                Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_000000A3, mConnection.HaunchFinalDepth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(19))
                Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_000000A4, mConnection.HaunchLength.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();
            // Closes the beam subsection but leaves the second top-level section open for the
            // column subsection.
            Reporter.TitleEnd();
            Reporter.TitleBegin(LanguageStrings.NZSStrings.LABEL_CAR_00000042);
            // Reuses the group heading from the beam side, so both subsections have the same inner
            // layout.
            Reporter.TitleBegin(LanguageStrings.NZSStrings.LABEL_CAR_00000037);
            if (mConnection.IsActive(20))
                Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_000000A1, LanguageStrings.LanguageReport.Description(mConnection.ColumnType));
            if (mConnection.IsActive(21))
                Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_0000005F, mConnection.ColumnSection);
            if (mConnection.IsActive(22))
                Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_0000001A, mConnection.ColumnMaterial);
            if (mConnection.IsActive(23))
                Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_00000132, mConnection.ColumnInitialDepth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(24))
                Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_00000133, mConnection.ColumnFinalDepth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(25))
                Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_000000A4, mConnection.ColumnLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(26))
                Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_00000018, LanguageStrings.LanguageReport.Description(mConnection.ColumnFlangePosition));
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Closes, in order, the column group, the column subsection and the second top-level
            // section.
            Reporter.TitleEnd();
            // Third top-level section. Like the first, it has an untitled middle level, and every
            // group below sits under it until the final two closes.
            Reporter.TitleBegin(LanguageStrings.NZSStrings.LABEL_CAR_000000C9);
            Reporter.TitleBegin(String.Empty);
            Reporter.TitleBegin(LanguageStrings.NZSStrings.LABEL_CAR_0000003B);
            if (mConnection.IsActive(27))
                Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_00000021, mConnection.Bolt);
            // Counts are plain integers formatted with ToString, so they carry no unit text.
            if (mConnection.IsActive(28))
                Reporter.Value(LanguageStrings.NZSStrings.LABEL_MAR_00000033, mConnection.BoltColumns.ToString());
            if (mConnection.IsActive(29))
                Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_000000A5, mConnection.IncludeStitchBolts.ToYesNoString());
            if (mConnection.IsActive(30))
                Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_000000A6, mConnection.EndPlateMaterial);
            if (mConnection.IsActive(31))
                Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_000000A7, LanguageStrings.LanguageReport.Description(mConnection.PlateComponentType));
            // These two rows have no IsActive gate and always appear. Quantity.FromSample turns
            // each raw joint value into a Quantity, using a sample parsed from "0 mm". After that,
            // the value takes the same unit conversion and formatting as the other lengths.
            Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_000000CA, Quantity.FromSample(mJoint.EndPlateWidth, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_000000CB, Quantity.FromSample(mJoint.EndPlateLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(32))
                Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_000000A8, mConnection.EndPlateThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(33))
                Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_000000A9, mConnection.EndPlateLeV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(34))
                Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_000000AA, mConnection.EndPlateLeH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(35))
                Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_000000AB, mConnection.EndPlateSpaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(36))
                Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_000000AC, LanguageStrings.LanguageReport.Description(mConnection.EndPlateHoleType));
            if (mConnection.IsActive(37))
                Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_000000AD, LanguageStrings.LanguageReport.Description(mConnection.EndPlateVertSlot));
            Reporter.TitleEnd();
            // The flange weld and web weld groups use identical labels for type, weld and size;
            // only the group heading separates them.
            Reporter.TitleBegin(LanguageStrings.NZSStrings.LABEL_CAR_00000134);
            if (mConnection.IsActive(38))
                Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_00000075, LanguageStrings.LanguageReport.Description(mConnection.FlangeWeldType));
            if (mConnection.IsActive(39))
                Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_00000076, mConnection.FlangeWeld);
            if (mConnection.IsActive(40))
                Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_00000077, mConnection.FlangeWeldSize.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();
            // Same three rows as the flange weld group, read from the web weld properties with
            // keys 41 to 43.
            Reporter.TitleBegin(LanguageStrings.NZSStrings.LABEL_CAR_00000135);
            if (mConnection.IsActive(41))
                Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_00000075, LanguageStrings.LanguageReport.Description(mConnection.WebWeldType));
            if (mConnection.IsActive(42))
                Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_00000076, mConnection.WebWeld);
            if (mConnection.IsActive(43))
                Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_00000077, mConnection.WebWeldSize.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();
            // The top and bottom bolt groups share labels and row order. The top group reads keys
            // 44 to 48 and the bottom group reads keys 49 to 53, pairing outer and inner counts
            // with their flange distances and vertical spacing.
            Reporter.TitleBegin(LanguageStrings.NZSStrings.LABEL_CAR_000000C6);
            if (mConnection.IsActive(44))
                Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_000000AE, mConnection.OuterTopBoltsNro.ToString());
            if (mConnection.IsActive(45))
                Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_000000D4, mConnection.OuterTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(46))
                Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_000000B0, mConnection.InnerTopBoltsNro.ToString());
            if (mConnection.IsActive(47))
                Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_000000D5, mConnection.InnerTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(48))
                Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_000000D6, mConnection.InnerTopBoltSpaV.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();
            // Mirror of the top bolt group, reading the Bottom properties in the same sequence.
            Reporter.TitleBegin(LanguageStrings.NZSStrings.LABEL_CAR_000000C7);
            if (mConnection.IsActive(49))
                Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_000000AE, mConnection.OuterBottomBoltsNro.ToString());
            if (mConnection.IsActive(50))
                Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_000000D4, mConnection.OuterBottomBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(51))
                Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_000000B0, mConnection.InnerBottomBoltsNro.ToString());
            if (mConnection.IsActive(52))
                Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_000000D5, mConnection.InnerBottomBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(53))
                Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_000000D6, mConnection.InnerBottomBoltSpaV.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();
            // Column-side hole type and vertical slot, both shown as enum descriptions.
            Reporter.TitleBegin(LanguageStrings.NZSStrings.LABEL_CAR_0000003D);
            if (mConnection.IsActive(54))
                Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_00000030, LanguageStrings.LanguageReport.Description(mConnection.ColumnHoleType));
            if (mConnection.IsActive(55))
                Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_00000031, LanguageStrings.LanguageReport.Description(mConnection.ColumnBoltsVertSlot));
            Reporter.TitleEnd();
            // Each stiffener row is gated by its own key, not by HasBeamStiffeners, so thickness
            // or weld rows appear whenever their keys are active, whatever the yes/no row shows.
            Reporter.TitleBegin(LanguageStrings.NZSStrings.LABEL_CAR_00000136);
            if (mConnection.IsActive(56))
                Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_000000BE, mConnection.HasBeamStiffeners.ToYesNoString());
            if (mConnection.IsActive(57))
                Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_000000BF, mConnection.ThicknessOfStiffener.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(58))
                Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_000000C0, LanguageStrings.LanguageReport.Description(mConnection.StiffenerWeldType));
            if (mConnection.IsActive(59))
                Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_000000C1, mConnection.StiffenerWeld);
            if (mConnection.IsActive(60))
                Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_000000C2, mConnection.StiffenerWeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(61))
                Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_000000C3, mConnection.BeamStiffenerMaterial);
            if (mConnection.IsActive(62))
                Reporter.Value(LanguageStrings.NZSStrings.LABEL_CAR_000000A7, LanguageStrings.LanguageReport.Description(mConnection.BeamStiffenerPlateType));
            Reporter.TitleEnd();
            // Closes the untitled level of the third section; the TitleEnd after it closes the
            // section itself and ends the report.
            Reporter.TitleEnd();

            Reporter.TitleEnd();
        }
    }
}
