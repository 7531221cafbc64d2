/*
 * Builds the base plate input report by writing straight to an IDataReporterCallback. Run opens
 * three title levels and draws whichever shape sketches the connection marks visible. It closes
 * the sketch level, then writes one row for each input ID from 2 to 86 that mConnection.IsActive
 * accepts, and finally closes the two outer levels. Each value is formatted by kind: ToYesNoString
 * for flags, LanguageReport.Description for choices, ToUnitSystem then ToSmartString for
 * quantities, and the raw string or ToString for everything else. The only state is the two
 * references handed to the constructor.
 */
using ASConnectionDesign.Connections;
using ASConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;

namespace ASConnectionDesignVM.Connections
{
    /// <summary>
    /// Writes the input summary of the base plate connection, as the part's other reports do: the
    /// sketch, then each input the connection reports as active, under the caption its own
    /// VariableName gives it, in the order of its variable IDs.
    /// </summary>
    public class BasePlate_Report : IConnectionDataReport
    {
        /// <summary>
        /// Source of every value, visibility test and IsActive check that Run reads.
        /// </summary>
        private readonly BasePlate mConnection;
        private readonly BasePlateJoint mJoint;

        /// <summary>
        /// Only stores the two arguments; nothing is read from them until Run is called.
        /// </summary>
        public BasePlate_Report(BasePlate Connection, BasePlateJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Title depth through the method: 29 opens level 1, 30 level 2 and 31 level 3, and 40
        /// drops back to 2. Every input row therefore sits two levels deep, and the two closes at
        /// the end return to 0. A TitleBegin added without its TitleEnd would leave whatever is
        /// written after Run nested inside this report.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // Outermost captioned level; it is the last one closed, by the second of the two final
            // TitleEnd calls.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000058);
            // Untitled level between the caption and the sketch. It stays open for all input rows
            // and is closed by the first of the two final TitleEnd calls.
            Reporter.TitleBegin(string.Empty);
            // Sketch level: it holds only the bitmaps below and is closed as soon as they are
            // written.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000054);
            // The shape tests are separate ifs, not an else-if chain, so zero, one or several
            // sketches can be written. If none is visible, the sketch level is still opened and
            // closed with nothing in it. Each bitmap has an empty caption and is named by a
            // literal file name.
            if (mConnection.ASBasePlateShapeIWithoutStiffener_Visible())
                Reporter.Bitmap(string.Empty, "ASBasePlateShapeIWithoutStiffener.bmp");
            if (mConnection.ASBasePlateShapeHSSRectWithoutStiffener_Visible())
                Reporter.Bitmap(string.Empty, "ASBasePlateShapeHSSRectWithoutStiffener.bmp");
            if (mConnection.ASBasePlateShapeHSSCirc_Visible())
                Reporter.Bitmap(string.Empty, "ASBasePlateShapeHSSCirc.bmp");
            // File names are plain string literals, so renaming a bitmap resource means editing
            // the matching name here; nothing in this method checks that the file exists.
            if (mConnection.ASNZSBasePlateShapeC_Visible())
                Reporter.Bitmap(string.Empty, "ASNZSBasePlateShapeC.bmp");
            // Closes only the sketch level opened at 31; every input row that follows is written
            // at the level opened at 30.
            Reporter.TitleEnd();

            // The design settings (inputs 2 on).
            if (mConnection.IsActive(2))
                Reporter.Value(ASStrings.LABEL_SER_00000064, LanguageReport.Description(mConnection.BasePlateDesignAxis));
            // PressureDistribution is written with ToString and not through
            // LanguageReport.Description like the other choice rows, so its text is whatever that
            // type's ToString yields.
            if (mConnection.IsActive(3))
                Reporter.Value(ASStrings.LABEL_SER_00000065, mConnection.PressureDistribution.ToString());
            // Flags use ToYesNoString. An active flag that is false still prints a row, while an
            // inactive one (IsActive(4) false) prints no row at all.
            if (mConnection.IsActive(4))
                Reporter.Value(ASStrings.LABEL_SER_00000066, mConnection.ConsiderStrainCompatibility.ToYesNoString());
            if (mConnection.IsActive(5))
                Reporter.Value(ASStrings.LABEL_SER_00000067, mConnection.IsFixed.ToYesNoString());
            if (mConnection.IsActive(6))
                Reporter.Value(ASStrings.LABEL_SER_00000069, mConnection.FrictionAtBasePlateAndConcrete.ToYesNoString());
            if (mConnection.IsActive(7))
                Reporter.Value(ASStrings.LABEL_SER_00000022, LanguageReport.Description(mConnection.WeldCategory));
            if (mConnection.IsActive(8))
                Reporter.Value(ASStrings.LABEL_SER_0000006A, mConnection.OptimizePlateThickness.ToYesNoString());
            // Quantities are converted with ToUnitSystem before ToSmartString, so the text follows
            // the current unit system rather than the unit the value was stored in.
            if (mConnection.IsActive(9))
                Reporter.Value(ASStrings.LABEL_SER_0000006B, mConnection.OptimizationPlateMaxThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(10))
                Reporter.Value(ASStrings.LABEL_SER_0000006C, mConnection.OptimizationPlateMinThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(11))
                Reporter.Value(ASStrings.LABEL_SER_0000006D, mConnection.OptimizationPlateThicknessStep.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(12))
                Reporter.Value(ASStrings.LABEL_SER_0000006E, mConnection.OptimizeLongDim.ToYesNoString());
            if (mConnection.IsActive(13))
                Reporter.Value(ASStrings.LABEL_SER_0000006F, mConnection.OptimizationPlateMaxLongDim.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(14))
                Reporter.Value(ASStrings.LABEL_SER_00000070, mConnection.OptimizationPlateMinLongDim.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(15))
                Reporter.Value(ASStrings.LABEL_SER_00000071, mConnection.OptimizeTransvDim.ToYesNoString());
            // This row and the next reuse the captions of IDs 13 and 14 (LABEL_SER_0000006F and
            // 00000070). The longitudinal and transversal max/min pairs therefore print identical
            // captions and are told apart only by their position after the flags at 12 and 15.
            if (mConnection.IsActive(16))
                Reporter.Value(ASStrings.LABEL_SER_0000006F, mConnection.OptimizationPlateMaxTransvDim.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(17))
                Reporter.Value(ASStrings.LABEL_SER_00000070, mConnection.OptimizationPlateMinTransvDim.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(18))
                Reporter.Value(ASStrings.LABEL_SER_00000072, mConnection.OptimizationPlateDimStep.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(19))
                Reporter.Value(ASStrings.LABEL_SER_00000073, mConnection.OptimizeAnchorsDiameter.ToYesNoString());
            if (mConnection.IsActive(20))
                Reporter.Value(ASStrings.LABEL_SER_00000074, mConnection.OptimizationMinAnchorEffectiveLength.ToUnitSystem().ToSmartString());
            // ConserveDuringOptimization is written with plain ToString, not as yes/no or a
            // LanguageReport description. It ends the run of design-setting IDs 2 to 21.
            if (mConnection.IsActive(21))
                Reporter.Value(ASStrings.LABEL_SER_00000075, mConnection.ConserveDuringOptimization.ToString());

            // The column (inputs 22 on).
            if (mConnection.IsActive(22))
                Reporter.Value(ASStrings.LABEL_SER_00000076, mConnection.ColumnSection);
            // LABEL_SER_00000033 captions the column material here and again the base plate (34),
            // shear lug (42), support (60) and anchor (75) materials. The source comments mark
            // these groups, but no title is opened for them, so in the report the five rows are
            // distinguished only by their neighbours.
            if (mConnection.IsActive(23))
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.ColumnMaterial);
            if (mConnection.IsActive(24))
                Reporter.Value(ASStrings.LABEL_SER_00000077, mConnection.ColumnLongitudinalOffset.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(25))
                Reporter.Value(ASStrings.LABEL_SER_00000078, mConnection.ColumnTransversalOffset.ToUnitSystem().ToSmartString());

            // The base plate (inputs 26 on).
            if (mConnection.IsActive(26))
                Reporter.Value(ASStrings.LABEL_SER_00000039, LanguageReport.Description(mConnection.BasePlateConnectionType));
            // Section and material rows pass the connection's string through unchanged, with no
            // unit conversion or description lookup.
            if (mConnection.IsActive(27))
                Reporter.Value(ASStrings.LABEL_SER_00000079, mConnection.StiffenerChannelSection);
            if (mConnection.IsActive(28))
                Reporter.Value(ASStrings.LABEL_SER_0000007A, LanguageReport.Description(mConnection.BasePlateLocation));
            if (mConnection.IsActive(29))
                Reporter.Value(ASStrings.LABEL_SER_0000007B, mConnection.BasePlateLongitudinalOffset.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(30))
                Reporter.Value(ASStrings.LABEL_SER_0000007C, mConnection.BasePlateTransversalOffset.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(31))
                Reporter.Value(ASStrings.LABEL_CAR_00000001, mConnection.BasePlateLongitudinalDim.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(32))
                Reporter.Value(ASStrings.LABEL_CAR_00000002, mConnection.BasePlateTransversalDim.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(33))
                Reporter.Value(ASStrings.LABEL_SER_00000135, mConnection.BasePlateThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(34))
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.BasePlateMaterial);
            // LABEL_SER_000000C1 is shared with the shear lug component type row at 43.
            if (mConnection.IsActive(35))
                Reporter.Value(ASStrings.LABEL_SER_000000C1, LanguageReport.Description(mConnection.BasePlateComponentType));
            if (mConnection.IsActive(36))
                Reporter.Value(ASStrings.LABEL_SER_00000080, mConnection.BasePlateWeld);
            if (mConnection.IsActive(37))
                Reporter.Value(ASStrings.LABEL_CAR_00000003, mConnection.BasePlateWeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(38))
                Reporter.Value(ASStrings.LABEL_CAR_00000004, mConnection.OverrideConcreteAreaPlateAreaRatio.ToYesNoString());
            // The area ratio uses plain ToString, with no unit conversion and no ToSmartString
            // formatting, unlike the lengths around it.
            if (mConnection.IsActive(39))
                Reporter.Value(ASStrings.LABEL_CAR_00000005, mConnection.ConcreteAreaPlateAreaRatio.ToString());
            if (mConnection.IsActive(40))
                Reporter.Value(ASStrings.LABEL_SER_00000084, mConnection.BasePlateFullContact.ToYesNoString());

            // The shear key (inputs 41 on).
            if (mConnection.IsActive(41))
                Reporter.Value(ASStrings.LABEL_SER_00000085, LanguageReport.Description(mConnection.ShearKeyType));
            if (mConnection.IsActive(42))
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.ShearLugMaterial);
            if (mConnection.IsActive(43))
                Reporter.Value(ASStrings.LABEL_SER_000000C1, LanguageReport.Description(mConnection.ShearLugComponentType));
            if (mConnection.IsActive(44))
                Reporter.Value(ASStrings.LABEL_SER_00000086, LanguageReport.Description(mConnection.ShearLugOrientation));
            if (mConnection.IsActive(45))
                Reporter.Value(ASStrings.LABEL_SER_00000087, mConnection.ConsiderShearLugWidthAsBasePlate.ToYesNoString());
            if (mConnection.IsActive(46))
                Reporter.Value(ASStrings.LABEL_SER_00000088, mConnection.ShearLugDepth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(47))
                Reporter.Value(ASStrings.LABEL_SER_00000089, mConnection.ShearLugWidth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(48))
                Reporter.Value(ASStrings.LABEL_SER_0000008A, mConnection.ShearLugThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(49))
                Reporter.Value(ASStrings.LABEL_SER_0000008B, mConnection.ShearLugLongitudinalWidth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(50))
                Reporter.Value(ASStrings.LABEL_SER_0000008C, mConnection.ShearLugLongitudinalThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(51))
                Reporter.Value(ASStrings.LABEL_SER_0000008D, LanguageReport.Description(mConnection.ShearLugWeldType));
            if (mConnection.IsActive(52))
                Reporter.Value(ASStrings.LABEL_SER_0000008E, mConnection.ShearLugWeld);
            if (mConnection.IsActive(53))
                Reporter.Value(ASStrings.LABEL_SER_0000008F, mConnection.ShearLugWeldSize.ToUnitSystem().ToSmartString());

            // The support (inputs 54 on).
            if (mConnection.IsActive(54))
                Reporter.Value(ASStrings.LABEL_SER_00000090, mConnection.SupportWithPedestal.ToYesNoString());
            if (mConnection.IsActive(55))
                Reporter.Value(ASStrings.LABEL_SER_00000091, mConnection.SupportPedestalLongitudinalDim.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(56))
                Reporter.Value(ASStrings.LABEL_SER_00000092, mConnection.SupportPedestalTransversalDim.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(57))
                Reporter.Value(ASStrings.LABEL_SER_00000093, mConnection.SupportLongitudinalDim.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(58))
                Reporter.Value(ASStrings.LABEL_SER_00000094, mConnection.SupportTransversalDim.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(59))
                Reporter.Value(ASStrings.LABEL_SER_00000095, mConnection.SupportThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(60))
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.SupportMaterial);
            if (mConnection.IsActive(61))
                Reporter.Value(ASStrings.LABEL_SER_00000096, mConnection.SupportConsiderGrout.ToYesNoString());
            if (mConnection.IsActive(62))
                Reporter.Value(ASStrings.LABEL_SER_00000097, mConnection.SupportGroutThickness.ToUnitSystem().ToSmartString());

            // The anchors (inputs 63 on).
            if (mConnection.IsActive(63))
                Reporter.Value(ASStrings.LABEL_SER_00000098, LanguageReport.Description(mConnection.AnchorGeometry));
            // AnchorCoordinates is the only tabular input: DataTable writes the whole value as a
            // table under its caption instead of a single value cell.
            if (mConnection.IsActive(64))
                Reporter.DataTable(ASStrings.LABEL_SER_00000099, mConnection.AnchorCoordinates);
            // Counts of rows and anchors per row are written with ToString, so they carry no unit
            // and no smart formatting.
            if (mConnection.IsActive(65))
                Reporter.Value(ASStrings.LABEL_SER_0000009A, mConnection.AnchorsNrRows.ToString());
            if (mConnection.IsActive(66))
                Reporter.Value(ASStrings.LABEL_SER_0000009B, mConnection.AnchorsNrPerRow.ToString());
            if (mConnection.IsActive(67))
                Reporter.Value(ASStrings.LABEL_SER_0000009C, mConnection.AnchorsLeV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(68))
                Reporter.Value(ASStrings.LABEL_SER_0000009D, mConnection.AnchorsLeH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(69))
                Reporter.Value(ASStrings.LABEL_SER_0000009E, mConnection.AnchorsSpa.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(70))
                Reporter.Value(ASStrings.LABEL_SER_0000009F, LanguageReport.Description(mConnection.AnchorType));
            if (mConnection.IsActive(71))
                Reporter.Value(ASStrings.LABEL_SER_000000A0, LanguageReport.Description(mConnection.AnchorHeadType));
            if (mConnection.IsActive(72))
                Reporter.Value(ASStrings.LABEL_SER_000000A1, mConnection.AnchorLockNutProvided.ToYesNoString());
            if (mConnection.IsActive(73))
                Reporter.Value(ASStrings.LABEL_SER_000000A2, mConnection.Anchor);
            if (mConnection.IsActive(74))
                Reporter.Value(ASStrings.LABEL_SER_000000A3, mConnection.AnchorsLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(75))
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.AnchorMaterial);
            // The prying reduction factor is also plain ToString, with no unit conversion.
            if (mConnection.IsActive(76))
                Reporter.Value(ASStrings.LABEL_SER_000000A4, mConnection.BoltPryingReductionFactor.ToString());
            if (mConnection.IsActive(77))
                Reporter.Value(ASStrings.LABEL_SER_000000A5, mConnection.AllAnchorsEffectiveInShear.ToYesNoString());
            if (mConnection.IsActive(78))
                Reporter.Value(ASStrings.LABEL_SER_000000A8, mConnection.AnchorTensionReinforcement.ToYesNoString());
            // Reinforcement diameters go through LanguageReport.Description, so they print as a
            // described choice and not as a converted length.
            if (mConnection.IsActive(79))
                Reporter.Value(ASStrings.LABEL_SER_000000A9, LanguageReport.Description(mConnection.AnchorTensionReinforcementDiameter));
            // The reinforcement grade is passed through ToUnitSystem like the lengths, so its text
            // also follows the current unit system.
            if (mConnection.IsActive(80))
                Reporter.Value(ASStrings.LABEL_SER_000000AA, mConnection.AnchorTensionReinforcementGrade.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(81))
                Reporter.Value(ASStrings.LABEL_SER_000000AB, mConnection.AnchorTensionReinforcementBarsNumber.ToString());
            if (mConnection.IsActive(82))
                Reporter.Value(ASStrings.LABEL_SER_000000AC, mConnection.AnchorShearReinforcement.ToYesNoString());
            if (mConnection.IsActive(83))
                Reporter.Value(ASStrings.LABEL_SER_000000AD, LanguageReport.Description(mConnection.AnchorShearReinforcementDiameter));
            if (mConnection.IsActive(84))
                Reporter.Value(ASStrings.LABEL_SER_000000AE, mConnection.AnchorShearReinforcementGrade.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(85))
                Reporter.Value(ASStrings.LABEL_SER_000000AF, mConnection.AnchorShearReinforcementBarsNumberMajorAxis.ToString());
            if (mConnection.IsActive(86))
                Reporter.Value(ASStrings.LABEL_SER_000000B0, mConnection.AnchorShearReinforcementBarsNumberMinorAxis.ToString());

            // Closes the untitled level opened at 30. This close and the next match the two levels
            // still open after 40; dropping either would leave later report content nested under
            // this connection.
            Reporter.TitleEnd();
            // Closes the captioned level opened at 29, putting the reporter back at the depth it
            // had before Run.
            Reporter.TitleEnd();
        }
    }
}
