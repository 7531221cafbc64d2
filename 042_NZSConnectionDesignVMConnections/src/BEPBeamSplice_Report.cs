/*
 * Writes a report for a bolted end-plate beam splice by walking the connection's inputs and the
 * joint's plate size through an IDataReporterCallback. The constructor stores both objects, and
 * Run emits three top-level groups, each built from nested TitleBegin/TitleEnd pairs. Bitmaps are
 * chosen by the connection's visibility checks, and each input row is printed only when IsActive
 * reports its integer index active. Enums go through LanguageReport.Description, booleans become
 * yes/no strings, and unit quantities are converted to the unit system before ToSmartString. The
 * joint's plate width and length are the only rows printed without an IsActive check.
 */
using ConnectionDesignFramework.Reports;
using General.Core;
using NZSConnectionDesign.LanguageStrings;

namespace NZSConnectionDesignVM.Connections
{
    /// <summary>
    /// Data report for BEPBeamSplice
    /// </summary>
    public class BEPBeamSplice_Report : IConnectionDataReport
    {
        /// <summary>
        /// Supplies every input value plus the visibility and IsActive checks that decide which
        /// rows appear. It is set once in the constructor and only read afterwards.
        /// </summary>
        private readonly NZSConnectionDesign.Connections.BEPBeamSplice mConnection;

        /// <summary>
        /// Read only for PlateWidth and PlateLength, which are raw doubles rather than unit
        /// quantities and are wrapped before formatting.
        /// </summary>
        private readonly ConnectionDesignFramework.Joint.BEPlateBeamSpliceJoint mJoint;

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="Connection">The connection that will be printed to the report</param>
        /// <param name="Joint">The joint that will be printed to the report</param>
        public BEPBeamSplice_Report(NZSConnectionDesign.Connections.BEPBeamSplice Connection, ConnectionDesignFramework.Joint.BEPlateBeamSpliceJoint Joint)
        {
            // Neither argument is checked here, so a null only shows up when Run dereferences it.
            this.mConnection = Connection;
            this.mJoint = Joint;
        }

        /// <summary>
        /// Run Method, prints the report through the reporter
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // Each group nests three levels: a titled group, an untitled level, then titled
            // subsections. Begin and end calls must stay balanced, or later sections would render
            // inside earlier ones.
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_0000003F);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_0000003B);
            // These checks are independent ifs, not an else chain, so zero, one or several bitmaps
            // may be printed, all with an empty label.
            if (this.mConnection.NZSBEPBSWithoutExternalBolts_Visible()) Reporter.Bitmap(string.Empty, "NZSBEPBSWithoutExternalBolts.bmp");
            if (this.mConnection.NZSBEPBSWith2ExternalBolts_Visible()) Reporter.Bitmap(string.Empty, "NZSBEPBSWith2ExternalBolts.bmp");
            if (this.mConnection.NZSBEPBSWithoutInternalBolts_Visible()) Reporter.Bitmap(string.Empty, "NZSBEPBSWithoutInternalBolts.bmp");
            if (this.mConnection.NZSBEPBSWith0_6InternalBolts_Visible()) Reporter.Bitmap(string.Empty, "NZSBEPBSWith0-6InternalBolts.bmp");
            if (this.mConnection.NZSBEPHaunched_Visible()) Reporter.Bitmap(string.Empty, "NZSBEPHaunched.bmp");
            // The five 4Col checks repeat the five checks above, with a 4Col variant of each
            // bitmap name.
            if (this.mConnection.NZSBEPBSWithoutExternalBolts4Col_Visible()) Reporter.Bitmap(string.Empty, "NZSBEPBSWithoutExternalBolts4Col.bmp");
            if (this.mConnection.NZSBEPBSWith2ExternalBolts4Col_Visible()) Reporter.Bitmap(string.Empty, "NZSBEPBSWith2ExternalBolts4Col.bmp");
            if (this.mConnection.NZSBEPBSWithoutInternalBolts4Col_Visible()) Reporter.Bitmap(string.Empty, "NZSBEPBSWithoutInternalBolts4Col.bmp");
            if (this.mConnection.NZSBEPBSWith0_6InternalBolts4Col_Visible()) Reporter.Bitmap(string.Empty, "NZSBEPBSWith0-6InternalBolts4Col.bmp");
            if (this.mConnection.NZSBEPHaunched4Col_Visible()) Reporter.Bitmap(string.Empty, "NZSBEPHaunched4Col.bmp");
            Reporter.TitleEnd();
            // This subsection is opened and closed at once, so it prints a heading with no rows
            // under it.
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_00000034);
            Reporter.TitleEnd();
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_00000035);
            // IsActive takes an input index. Indexes 2, 3 and 5 are used here, then 7 through 56
            // in order, while 4 and 6 are not queried. Label codes do not follow the indexes
            // (index 5 pairs with LABEL_CAR_00000007), so match rows by both values when editing.
            if (this.mConnection.IsActive(2)) Reporter.Value(NZSStrings.LABEL_CAR_00000002, LanguageReport.Description(this.mConnection.EdgeType));
            if (this.mConnection.IsActive(3)) Reporter.Value(NZSStrings.LABEL_CAR_00000003, BooleanExtension.ToYesNoString(this.mConnection.IsCorrosionExposed));
            if (this.mConnection.IsActive(5)) Reporter.Value(NZSStrings.LABEL_CAR_00000007, LanguageReport.Description(this.mConnection.WeldCategory));
            Reporter.TitleEnd();
            // These two ends close the untitled level and the first top-level group, leaving
            // nothing open before the next group.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // The second group covers slope, beam and haunch geometry.
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_00000040);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_000000C4);
            // SlopeAngle is a plain double, so DataType.Angle tells ToSmartString how to format it
            // instead of a unit conversion.
            if (this.mConnection.IsActive(7)) Reporter.Value(NZSStrings.LABEL_CAR_0000000D, DoubleExtension.ToSmartString(this.mConnection.SlopeAngle, DataType.Angle));
            Reporter.TitleEnd();
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_00000041);
            if (this.mConnection.IsActive(8)) Reporter.Value(NZSStrings.LABEL_CAR_000000A1, LanguageReport.Description(this.mConnection.BeamType));
            // Section and material are passed to the reporter as they are, with no formatting.
            if (this.mConnection.IsActive(9)) Reporter.Value(NZSStrings.LABEL_CAR_0000005F, this.mConnection.BeamSection);
            if (this.mConnection.IsActive(10)) Reporter.Value(NZSStrings.LABEL_CAR_0000001A, this.mConnection.BeamMaterial);
            Reporter.TitleEnd();
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_000000C5);
            if (this.mConnection.IsActive(11)) Reporter.Value(NZSStrings.LABEL_CAR_0000005F, this.mConnection.HaunchSection);
            // Haunch depths and length are unit quantities, converted to the current unit system
            // and then formatted.
            if (this.mConnection.IsActive(12)) Reporter.Value(NZSStrings.LABEL_CAR_000000A2, this.mConnection.HaunchInitialDepth.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(13)) Reporter.Value(NZSStrings.LABEL_CAR_000000A3, this.mConnection.HaunchFinalDepth.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(14)) Reporter.Value(NZSStrings.LABEL_CAR_000000A4, this.mConnection.HaunchLength.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // The third group covers bolts, end plate, flange bolts and welds, web welds and
            // stiffeners, in that order.
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_000000C9);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_0000003B);
            if (this.mConnection.IsActive(15)) Reporter.Value(NZSStrings.LABEL_CAR_00000021, this.mConnection.Bolt);
            // BoltColumns is written with plain ToString, so no unit or smart formatting applies.
            if (this.mConnection.IsActive(16)) Reporter.Value(NZSStrings.LABEL_MAR_00000033, this.mConnection.BoltColumns.ToString());
            if (this.mConnection.IsActive(17)) Reporter.Value(NZSStrings.LABEL_MAR_0000003D, this.mConnection.SpaH2.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(18)) Reporter.Value(NZSStrings.LABEL_CAR_000000A5, BooleanExtension.ToYesNoString(this.mConnection.IncludeStitchBolts));
            if (this.mConnection.IsActive(19)) Reporter.Value(NZSStrings.LABEL_CAR_000000A6, this.mConnection.EndPlateMaterial);
            if (this.mConnection.IsActive(20)) Reporter.Value(NZSStrings.LABEL_CAR_000000A7, LanguageReport.Description(this.mConnection.PlateComponentType));
            // The raw joint double is combined with a sample quantity parsed from "0 mm" to build
            // a length quantity, which is then converted and formatted like the other lengths.
            // This row and the next always appear, whatever IsActive returns.
            Reporter.Value(NZSStrings.LABEL_CAR_000000CA, Bentley.Structural.Units.Quantity.FromSample(this.mJoint.PlateWidth, Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            Reporter.Value(NZSStrings.LABEL_CAR_000000CB, Bentley.Structural.Units.Quantity.FromSample(this.mJoint.PlateLength, Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(21)) Reporter.Value(NZSStrings.LABEL_CAR_000000A8, this.mConnection.EndPlateThickness.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(22)) Reporter.Value(NZSStrings.LABEL_CAR_000000A9, this.mConnection.EndPlateLeV.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(23)) Reporter.Value(NZSStrings.LABEL_CAR_000000AA, this.mConnection.EndPlateLeH.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(24)) Reporter.Value(NZSStrings.LABEL_CAR_000000AB, this.mConnection.EndPlateSpaH.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(25)) Reporter.Value(NZSStrings.LABEL_CAR_000000AC, LanguageReport.Description(this.mConnection.EndPlateHoleType));
            if (this.mConnection.IsActive(26)) Reporter.Value(NZSStrings.LABEL_CAR_000000AD, LanguageReport.Description(this.mConnection.EndPlateVertSlot));
            Reporter.TitleEnd();
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_000000C6);
            // The top and bottom bolt sections reuse the same labels for outer and inner bolt
            // count, flange distance and weld rows. The two sections differ only in their titles,
            // plus B2 against B6 for inner vertical spacing.
            if (this.mConnection.IsActive(27)) Reporter.Value(NZSStrings.LABEL_CAR_000000AE, this.mConnection.OuterTopBoltsNro.ToString());
            if (this.mConnection.IsActive(28)) Reporter.Value(NZSStrings.LABEL_CAR_000000AF, this.mConnection.OuterTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(29)) Reporter.Value(NZSStrings.LABEL_CAR_000000B0, this.mConnection.InnerTopBoltsNro.ToString());
            if (this.mConnection.IsActive(30)) Reporter.Value(NZSStrings.LABEL_CAR_000000B1, this.mConnection.InnerTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(31)) Reporter.Value(NZSStrings.LABEL_CAR_000000B2, this.mConnection.InnerTopBoltSpaV.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(32)) Reporter.Value(NZSStrings.LABEL_CAR_000000B3, LanguageReport.Description(this.mConnection.BeamTopFlangeWeldType));
            if (this.mConnection.IsActive(33)) Reporter.Value(NZSStrings.LABEL_CAR_000000B4, this.mConnection.BeamTopFlangeWeld);
            if (this.mConnection.IsActive(34)) Reporter.Value(NZSStrings.LABEL_CAR_000000B5, this.mConnection.BeamTopFlangeWeldSize.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_000000C7);
            // These rows mirror the top-flange rows, with indexes 35 to 42 matching 27 to 34 one
            // for one.
            if (this.mConnection.IsActive(35)) Reporter.Value(NZSStrings.LABEL_CAR_000000AE, this.mConnection.OuterBottomBoltsNro.ToString());
            if (this.mConnection.IsActive(36)) Reporter.Value(NZSStrings.LABEL_CAR_000000AF, this.mConnection.OuterBottomBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(37)) Reporter.Value(NZSStrings.LABEL_CAR_000000B0, this.mConnection.InnerBottomBoltsNro.ToString());
            if (this.mConnection.IsActive(38)) Reporter.Value(NZSStrings.LABEL_CAR_000000B1, this.mConnection.InnerBottomBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(39)) Reporter.Value(NZSStrings.LABEL_CAR_000000B6, this.mConnection.InnerBottomBoltSpaV.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(40)) Reporter.Value(NZSStrings.LABEL_CAR_000000B3, LanguageReport.Description(this.mConnection.BeamBottomFlangeWeldType));
            if (this.mConnection.IsActive(41)) Reporter.Value(NZSStrings.LABEL_CAR_000000B4, this.mConnection.BeamBottomFlangeWeld);
            if (this.mConnection.IsActive(42)) Reporter.Value(NZSStrings.LABEL_CAR_000000B5, this.mConnection.BeamBottomFlangeWeldSize.ToUnitSystem().ToSmartString());
            // Haunch flange weld rows, indexes 43 to 45, are printed inside the bottom-flange
            // section rather than in a section of their own.
            if (this.mConnection.IsActive(43)) Reporter.Value(NZSStrings.LABEL_CAR_000000B7, LanguageReport.Description(this.mConnection.HaunchFlangeWeldType));
            if (this.mConnection.IsActive(44)) Reporter.Value(NZSStrings.LABEL_CAR_000000B8, this.mConnection.HaunchFlangeWeld);
            if (this.mConnection.IsActive(45)) Reporter.Value(NZSStrings.LABEL_CAR_000000B9, this.mConnection.HaunchFlangeWeldSize.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_0000003C);
            // Web shear and haunch-to-beam welds share one subsection. Each pairs a weld string
            // with a size quantity.
            if (this.mConnection.IsActive(46)) Reporter.Value(NZSStrings.LABEL_CAR_000000BA, this.mConnection.WebShearWeld);
            if (this.mConnection.IsActive(47)) Reporter.Value(NZSStrings.LABEL_CAR_000000BB, this.mConnection.WebShearWeldSize.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(48)) Reporter.Value(NZSStrings.LABEL_CAR_000000BC, this.mConnection.HaunchToBeamWeld);
            if (this.mConnection.IsActive(49)) Reporter.Value(NZSStrings.LABEL_CAR_000000BD, this.mConnection.HaunchToBeamWeldSize.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();
            // The stiffener rows reuse label A7 from the plate component type row in the end-plate
            // section, so both plate types print under the same caption.
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_000000C8);
            // HasBeamStiffeners is printed as yes/no, but the rows after it are still gated only
            // by their own IsActive indexes, not by this value.
            if (this.mConnection.IsActive(50)) Reporter.Value(NZSStrings.LABEL_CAR_000000BE, BooleanExtension.ToYesNoString(this.mConnection.HasBeamStiffeners));
            if (this.mConnection.IsActive(51)) Reporter.Value(NZSStrings.LABEL_CAR_000000BF, this.mConnection.ThicknessOfStiffener.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(52)) Reporter.Value(NZSStrings.LABEL_CAR_000000C0, LanguageReport.Description(this.mConnection.StiffenerWeldType));
            if (this.mConnection.IsActive(53)) Reporter.Value(NZSStrings.LABEL_CAR_000000C1, this.mConnection.StiffenerWeld);
            if (this.mConnection.IsActive(54)) Reporter.Value(NZSStrings.LABEL_CAR_000000C2, this.mConnection.StiffenerWeldSize.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(55)) Reporter.Value(NZSStrings.LABEL_CAR_000000C3, this.mConnection.BeamStiffenerMaterial);
            if (this.mConnection.IsActive(56)) Reporter.Value(NZSStrings.LABEL_CAR_000000A7, LanguageReport.Description(this.mConnection.BeamStiffenerPlateType));
            Reporter.TitleEnd();
            // The last two ends close the untitled level and the third group, so every title
            // opened in Run is closed when it returns.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
