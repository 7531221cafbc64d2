/*
 * Builds the input summary for the BasePlate connection by making a fixed sequence of calls on an
 * IDataReporterCallback. The constructor only stores the connection and the joint, and Run reads
 * every value from the stored connection while it runs. Run opens an outer title and nests an
 * untitled level and a sketch title around whichever of four shape bitmaps pass their visibility
 * checks. It then closes those two levels and writes inputs 2 to 88 in groups, each only when the
 * connection reports it active. Every input goes through Value except the anchor coordinates,
 * which go through DataTable, and a final TitleEnd closes the outer title around them all.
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
    /// Writes the input summary of the base plate connection, as the part's other reports do: the
    /// sketch, then each input the connection reports as active, under the caption its own
    /// VariableName gives it, in the order of its variable IDs. Options print by their enum names, as
    /// the part's first reports print them (LanguageReport describes other members of these enums).
    /// </summary>
    public class BasePlate_Report : IConnectionDataReport
    {
        /// <summary>
        /// Source of every visibility check, active flag and value that Run writes; being readonly,
        /// it stays fixed for the life of the report.
        /// </summary>
        private readonly BasePlate mConnection;
        private readonly BasePlateJoint mJoint;

        /// <summary>
        /// Keeps both references as given and checks neither for null; Run calls into the
        /// connection from its first visibility check, so it needs a non-null one.
        /// </summary>
        public BasePlate_Report(BasePlate Connection, BasePlateJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Writes the whole summary in one pass; the output exists only as the calls made on
        /// Reporter, and their order is the order of the report.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // The outer title opened here stays open over the sketches and all the input groups;
            // only the last TitleEnd of Run closes it.
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_0000003F);
            // The untitled level between the outer and sketch titles is closed by the second
            // TitleEnd after the bitmaps.
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_0000003B);
            // Each shape sketch is tested on its own, so none, one or several may be sent; if none
            // passes, the sketch title is still opened and closed with nothing in it.
            if (mConnection.NZSBasePlateShapeIWithoutStiffener_Visible())
                Reporter.Bitmap(string.Empty, "NZSBasePlateShapeIWithoutStiffener.bmp");
            if (mConnection.NZSBasePlateShapeHSSRectWithoutStiffener_Visible())
                Reporter.Bitmap(string.Empty, "NZSBasePlateShapeHSSRectWithoutStiffener.bmp");
            if (mConnection.NZSBasePlateShapeHSSCirc_Visible())
                Reporter.Bitmap(string.Empty, "NZSBasePlateShapeHSSCirc.bmp");
            if (mConnection.ASNZSBasePlateShapeC_Visible())
                Reporter.Bitmap(string.Empty, "ASNZSBasePlateShapeC.bmp");
            // These two calls close the sketch title and the untitled level; of the three levels
            // opened, one remains, and the inputs below are written inside it.
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            // The design settings (inputs 2 on).
            if (mConnection.IsActive(2))
                Reporter.Value(NZSStrings.LABEL_CAR_0000004D, mConnection.BasePlateDesignAxis.ToString());
            // Inputs are written only when IsActive returns true for their number, with no
            // placeholder for a skipped one: if input 3 is inactive, input 2 is followed directly
            // by input 4. Options such as this one print with ToString, and flags go through
            // ToYesNoString.
            if (mConnection.IsActive(3))
                Reporter.Value(NZSStrings.LABEL_CAR_0000004E, mConnection.PressureDistribution.ToString());
            if (mConnection.IsActive(4))
                Reporter.Value(NZSStrings.LABEL_CAR_0000004F, mConnection.ConsiderStrainCompatibility.ToYesNoString());
            if (mConnection.IsActive(5))
                Reporter.Value(NZSStrings.LABEL_CAR_00000050, mConnection.IsFixed.ToYesNoString());
            if (mConnection.IsActive(6))
                Reporter.Value(NZSStrings.LABEL_CAR_00000008, mConnection.SeismicProvisions.ToYesNoString());
            if (mConnection.IsActive(7))
                Reporter.Value(NZSStrings.LABEL_CAR_00000051, mConnection.AnchorRequirementsForEarthquakeEffects.ToString());
            // Input 8 shares its caption with the MinimumDesignActions input of the AngleCleatBG
            // report.
            if (mConnection.IsActive(8))
                Reporter.Value(NZSStrings.LABEL_CAR_00000190, mConnection.MinimumDesignActions.ToYesNoString());
            if (mConnection.IsActive(9))
                Reporter.Value(NZSStrings.LABEL_CAR_00000052, mConnection.FrictionAtBasePlateAndConcrete.ToYesNoString());
            if (mConnection.IsActive(10))
                Reporter.Value(NZSStrings.LABEL_CAR_00000007, mConnection.WeldCategory.ToString());
            // Each optimize switch, at 11, 15, 18 and 22, is followed by its bounds, but the
            // bounds are gated only by their own numbers; whether a bound shows depends on
            // IsActive alone, not on the switch's value.
            if (mConnection.IsActive(11))
                Reporter.Value(NZSStrings.LABEL_CAR_00000053, mConnection.OptimizePlateThickness.ToYesNoString());
            // Thicknesses, dimensions and lengths in this group pass through ToUnitSystem before
            // ToSmartString.
            if (mConnection.IsActive(12))
                Reporter.Value(NZSStrings.LABEL_CAR_00000054, mConnection.OptimizationPlateMaxThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(13))
                Reporter.Value(NZSStrings.LABEL_CAR_00000055, mConnection.OptimizationPlateMinThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(14))
                Reporter.Value(NZSStrings.LABEL_CAR_00000056, mConnection.OptimizationPlateThicknessStep.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(15))
                Reporter.Value(NZSStrings.LABEL_CAR_00000057, mConnection.OptimizeLongDim.ToYesNoString());
            if (mConnection.IsActive(16))
                Reporter.Value(NZSStrings.LABEL_CAR_00000058, mConnection.OptimizationPlateMaxLongDim.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(17))
                Reporter.Value(NZSStrings.LABEL_CAR_00000059, mConnection.OptimizationPlateMinLongDim.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(18))
                Reporter.Value(NZSStrings.LABEL_CAR_0000005A, mConnection.OptimizeTransvDim.ToYesNoString());
            // Inputs 19 and 20 reuse the captions of 16 and 17, so the transverse maximum and
            // minimum print under the same labels as the longitudinal ones and are placed after
            // the transverse switch at 18.
            if (mConnection.IsActive(19))
                Reporter.Value(NZSStrings.LABEL_CAR_00000058, mConnection.OptimizationPlateMaxTransvDim.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(20))
                Reporter.Value(NZSStrings.LABEL_CAR_00000059, mConnection.OptimizationPlateMinTransvDim.ToUnitSystem().ToSmartString());
            // A single step value at 21 follows both dimension ranges, while the thickness range
            // has its own step at 14.
            if (mConnection.IsActive(21))
                Reporter.Value(NZSStrings.LABEL_CAR_0000005B, mConnection.OptimizationPlateDimStep.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(22))
                Reporter.Value(NZSStrings.LABEL_CAR_0000005C, mConnection.OptimizeAnchorsDiameter.ToYesNoString());
            if (mConnection.IsActive(23))
                Reporter.Value(NZSStrings.LABEL_CAR_0000005D, mConnection.OptimizationMinAnchorEffectiveLength.ToUnitSystem().ToSmartString());
            // ConserveDuringOptimization prints with ToString and closes the design settings group
            // at input 24.
            if (mConnection.IsActive(24))
                Reporter.Value(NZSStrings.LABEL_CAR_0000005E, mConnection.ConserveDuringOptimization.ToString());

            // The column (inputs 25 on).
            if (mConnection.IsActive(25))
                Reporter.Value(NZSStrings.LABEL_CAR_0000005F, mConnection.ColumnSection);
            // Every material input, here and at 37, 44, 62 and 77, uses the same caption, so only
            // the group a line falls in tells which part it belongs to.
            if (mConnection.IsActive(26))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.ColumnMaterial);
            // The column offsets pass through ToUnitSystem and ToSmartString like the other
            // lengths.
            if (mConnection.IsActive(27))
                Reporter.Value(NZSStrings.LABEL_CAR_00000060, mConnection.ColumnLongitudinalOffset.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(28))
                Reporter.Value(NZSStrings.LABEL_CAR_00000061, mConnection.ColumnTransversalOffset.ToUnitSystem().ToSmartString());

            // The base plate (inputs 29 on).
            if (mConnection.IsActive(29))
                Reporter.Value(NZSStrings.LABEL_CAR_00000020, mConnection.BasePlateConnectionType.ToString());
            // The stiffener channel section is handed to Value as it is, with no formatting call,
            // as are the weld and anchor values at 39, 54 and 75.
            if (mConnection.IsActive(30))
                Reporter.Value(NZSStrings.LABEL_CAR_00000062, mConnection.StiffenerChannelSection);
            if (mConnection.IsActive(31))
                Reporter.Value(NZSStrings.LABEL_CAR_00000063, mConnection.BasePlateLocation.ToString());
            if (mConnection.IsActive(32))
                Reporter.Value(NZSStrings.LABEL_CAR_00000064, mConnection.BasePlateLongitudinalOffset.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(33))
                Reporter.Value(NZSStrings.LABEL_CAR_00000065, mConnection.BasePlateTransversalOffset.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(34))
                Reporter.Value(NZSStrings.LABEL_CAR_00000066, mConnection.BasePlateLongitudinalDim.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(35))
                Reporter.Value(NZSStrings.LABEL_CAR_00000067, mConnection.BasePlateTransversalDim.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(36))
                Reporter.Value(NZSStrings.LABEL_CAR_00000068, mConnection.BasePlateThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(37))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.BasePlateMaterial);
            if (mConnection.IsActive(38))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.BasePlateComponentType.ToString());
            // Inputs 38 and 45 share one caption for the component types of the base plate and the
            // shear lug.
            if (mConnection.IsActive(39))
                Reporter.Value(NZSStrings.LABEL_CAR_00000069, mConnection.BasePlateWeld);
            if (mConnection.IsActive(40))
                Reporter.Value(NZSStrings.LABEL_CAR_0000006A, mConnection.BasePlateWeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(41))
                Reporter.Value(NZSStrings.LABEL_CAR_0000006B, mConnection.OverrideConcreteAreaPlateAreaRatio.ToYesNoString());
            // The ratio prints with ToString and skips ToUnitSystem; it is gated by its own
            // number, not by the override flag at 41, so the two appear together only when
            // IsActive is true for both.
            if (mConnection.IsActive(42))
                Reporter.Value(NZSStrings.LABEL_CAR_0000006C, mConnection.ConcreteAreaPlateAreaRatio.ToString());

            // The shear key (inputs 43 on).
            if (mConnection.IsActive(43))
                Reporter.Value(NZSStrings.LABEL_CAR_0000006D, mConnection.ShearKeyType.ToString());
            if (mConnection.IsActive(44))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.ShearLugMaterial);
            if (mConnection.IsActive(45))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.ShearLugComponentType.ToString());
            // The shear lug orientation at 46 and the weld type at 53 print with ToString, while
            // the lug dimensions from 48 to 52 and the weld size at 55 pass through ToUnitSystem
            // first.
            if (mConnection.IsActive(46))
                Reporter.Value(NZSStrings.LABEL_CAR_0000006E, mConnection.ShearLugOrientation.ToString());
            if (mConnection.IsActive(47))
                Reporter.Value(NZSStrings.LABEL_CAR_0000006F, mConnection.ConsiderShearLugWidthAsBasePlate.ToYesNoString());
            if (mConnection.IsActive(48))
                Reporter.Value(NZSStrings.LABEL_CAR_00000070, mConnection.ShearLugDepth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(49))
                Reporter.Value(NZSStrings.LABEL_CAR_00000071, mConnection.ShearLugWidth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(50))
                Reporter.Value(NZSStrings.LABEL_CAR_00000072, mConnection.ShearLugThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(51))
                Reporter.Value(NZSStrings.LABEL_CAR_00000073, mConnection.ShearLugLongitudinalWidth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(52))
                Reporter.Value(NZSStrings.LABEL_CAR_00000074, mConnection.ShearLugLongitudinalThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(53))
                Reporter.Value(NZSStrings.LABEL_CAR_00000075, mConnection.ShearLugWeldType.ToString());
            if (mConnection.IsActive(54))
                Reporter.Value(NZSStrings.LABEL_CAR_00000076, mConnection.ShearLugWeld);
            if (mConnection.IsActive(55))
                Reporter.Value(NZSStrings.LABEL_CAR_00000077, mConnection.ShearLugWeldSize.ToUnitSystem().ToSmartString());

            // The support (inputs 56 on).
            if (mConnection.IsActive(56))
                Reporter.Value(NZSStrings.LABEL_CAR_00000078, mConnection.SupportWithPedestal.ToYesNoString());
            // The pedestal dimensions at 57 and 58 are separate inputs from the flag at 56 and
            // show only through their own IsActive checks.
            if (mConnection.IsActive(57))
                Reporter.Value(NZSStrings.LABEL_CAR_00000079, mConnection.SupportPedestalLongitudinalDim.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(58))
                Reporter.Value(NZSStrings.LABEL_CAR_0000007A, mConnection.SupportPedestalTransversalDim.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(59))
                Reporter.Value(NZSStrings.LABEL_CAR_0000007B, mConnection.SupportLongitudinalDim.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(60))
                Reporter.Value(NZSStrings.LABEL_CAR_0000007C, mConnection.SupportTransversalDim.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(61))
                Reporter.Value(NZSStrings.LABEL_CAR_0000007D, mConnection.SupportThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(62))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.SupportMaterial);
            if (mConnection.IsActive(63))
                Reporter.Value(NZSStrings.LABEL_CAR_0000007E, mConnection.SupportConsiderGrout.ToYesNoString());
            // The grout thickness at 64 is likewise gated by its own number rather than by the
            // grout flag at 63.
            if (mConnection.IsActive(64))
                Reporter.Value(NZSStrings.LABEL_CAR_0000007F, mConnection.SupportGroutThickness.ToUnitSystem().ToSmartString());

            // The anchors (inputs 65 on).
            if (mConnection.IsActive(65))
                Reporter.Value(NZSStrings.LABEL_CAR_00000080, mConnection.AnchorGeometry.ToString());
            // The anchor coordinates are the only input sent through DataTable instead of Value,
            // with no formatting call; the row and per-row counts that follow are separate inputs
            // printed with ToString.
            if (mConnection.IsActive(66))
                Reporter.DataTable(NZSStrings.LABEL_CAR_00000081, mConnection.AnchorCoordinates);
            if (mConnection.IsActive(67))
                Reporter.Value(NZSStrings.LABEL_CAR_00000082, mConnection.AnchorsNrRows.ToString());
            if (mConnection.IsActive(68))
                Reporter.Value(NZSStrings.LABEL_CAR_00000083, mConnection.AnchorsNrPerRow.ToString());
            // The anchor edge distances and spacing are lengths and go through ToUnitSystem before
            // ToSmartString.
            if (mConnection.IsActive(69))
                Reporter.Value(NZSStrings.LABEL_CAR_00000084, mConnection.AnchorsLeV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(70))
                Reporter.Value(NZSStrings.LABEL_CAR_00000085, mConnection.AnchorsLeH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(71))
                Reporter.Value(NZSStrings.LABEL_CAR_00000086, mConnection.AnchorsSpa.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(72))
                Reporter.Value(NZSStrings.LABEL_CAR_00000087, mConnection.AnchorType.ToString());
            if (mConnection.IsActive(73))
                Reporter.Value(NZSStrings.LABEL_CAR_00000088, mConnection.AnchorHeadType.ToString());
            if (mConnection.IsActive(74))
                Reporter.Value(NZSStrings.LABEL_CAR_00000089, mConnection.AnchorLockNutProvided.ToYesNoString());
            // The anchor itself is passed as it is, and its length at 76 follows as a converted
            // length.
            if (mConnection.IsActive(75))
                Reporter.Value(NZSStrings.LABEL_CAR_0000008A, mConnection.Anchor);
            if (mConnection.IsActive(76))
                Reporter.Value(NZSStrings.LABEL_CAR_0000008B, mConnection.AnchorsLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(77))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.AnchorMaterial);
            if (mConnection.IsActive(78))
                Reporter.Value(NZSStrings.LABEL_CAR_0000008C, mConnection.CrackedConcrete.ToYesNoString());
            if (mConnection.IsActive(79))
                Reporter.Value(NZSStrings.LABEL_CAR_0000008D, mConnection.AnchorsWelded.ToYesNoString());
            if (mConnection.IsActive(80))
                Reporter.Value(NZSStrings.LABEL_CAR_0000008E, mConnection.AnchorTensionReinforcement.ToYesNoString());
            if (mConnection.IsActive(81))
                Reporter.Value(NZSStrings.LABEL_CAR_0000008F, mConnection.AnchorTensionReinforcementDiameter.ToString());
            // The tension reinforcement grade passes through ToUnitSystem and ToSmartString, as
            // the shear one at 86 does, while the diameters at 81 and 85 and the bar counts at 83,
            // 87 and 88 use plain ToString.
            if (mConnection.IsActive(82))
                Reporter.Value(NZSStrings.LABEL_CAR_00000090, mConnection.AnchorTensionReinforcementGrade.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(83))
                Reporter.Value(NZSStrings.LABEL_CAR_00000091, mConnection.AnchorTensionReinforcementBarsNumber.ToString());
            if (mConnection.IsActive(84))
                Reporter.Value(NZSStrings.LABEL_CAR_00000092, mConnection.AnchorShearReinforcement.ToYesNoString());
            if (mConnection.IsActive(85))
                Reporter.Value(NZSStrings.LABEL_CAR_00000093, mConnection.AnchorShearReinforcementDiameter.ToString());
            if (mConnection.IsActive(86))
                Reporter.Value(NZSStrings.LABEL_CAR_00000094, mConnection.AnchorShearReinforcementGrade.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(87))
                Reporter.Value(NZSStrings.LABEL_CAR_00000095, mConnection.AnchorShearReinforcementBarsNumberMajorAxis.ToString());
            // The minor-axis bar count at 88 is the last input; nothing is written for any higher
            // number.
            if (mConnection.IsActive(88))
                Reporter.Value(NZSStrings.LABEL_CAR_00000096, mConnection.AnchorShearReinforcementBarsNumberMinorAxis.ToString());
            // Closes the outer title opened first in Run; it must remain after the last input so
            // that everything written above lies inside that title.
            Reporter.TitleEnd();
        }
    }
}
