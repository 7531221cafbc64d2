/*
 * Turns a BasePlate connection's inputs into calls on an IDataReporterCallback. Run opens an outer
 * title and writes a nested sketch section whose bitmaps are chosen by the connection's visibility
 * checks. It then writes one caption and value row for each input whose variable ID the connection
 * reports as active. Every value is read from the connection when Run is called, so each run
 * reflects the inputs at that moment. Run makes three TitleBegin and three TitleEnd calls; two
 * ends close right after the sketches, so the first title stays open around every value row and is
 * closed last.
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
    /// Writes the input summary of the BasePlate connection, as the part's other reports do: the
    /// sketches, then each input the connection reports as active, under the caption its own
    /// VariableName gives it, in the order of its variable IDs.
    /// </summary>
    public class BasePlate_Report : IConnectionDataReport
    {
        /// <summary>
        /// Connection whose visibility checks, IsActive results and input values Run reads; it is
        /// readonly, so it is fixed once the constructor has run.
        /// </summary>
        private readonly BasePlate mConnection;
        private readonly BasePlateJoint mJoint;

        /// <summary>
        /// Stores both arguments as given, with no checks; a null Connection only fails later, when
        /// Run first calls into it.
        /// </summary>
        public BasePlate_Report(BasePlate Connection, BasePlateJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Writes the whole report in one pass on the given Reporter. Calling it twice on the same
        /// Reporter writes the section twice.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // Outer title; it stays open until the last TitleEnd after the final anchor row, so
            // every value row sits under it.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_00000052);
            // Untitled level between the outer title and the sketch title; the second TitleEnd
            // after the bitmaps closes it.
            Reporter.TitleBegin(string.Empty);
            // Sketch title; the bitmaps written below go inside it.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000004E);
            // Each visibility check is tested on its own, so anywhere from none to all nine
            // sketches may be written, always in this fixed order. If none is visible, the sketch
            // title is still opened and closed with nothing in it. Every bitmap has an empty
            // caption and is named only by its file.
            if (mConnection.BasePlateShapeIWithoutStiffener_Visible())
                Reporter.Bitmap(string.Empty, "BasePlateShapeIWithoutStiffener.bmp");
            if (mConnection.BasePlateShapeIWithPlateStiffener_Visible())
                Reporter.Bitmap(string.Empty, "BasePlateShapeIWithPlateStiffener.bmp");
            if (mConnection.BasePlateShapeIWithChannelStiffener_Visible())
                Reporter.Bitmap(string.Empty, "BasePlateShapeIWithChannelStiffener.bmp");
            if (mConnection.BasePlateShapeHSSRectWithoutStiffener_Visible())
                Reporter.Bitmap(string.Empty, "BasePlateShapeHSSRectWithoutStiffener.bmp");
            if (mConnection.BasePlateShapeHSSRectWithPlateStiffener_Visible())
                Reporter.Bitmap(string.Empty, "BasePlateShapeHSSRectWithPlateStiffener.bmp");
            if (mConnection.BasePlateShapeHSSRectWithChannelStiffener_Visible())
                Reporter.Bitmap(string.Empty, "BasePlateShapeHSSRectWithChannelStiffener.bmp");
            if (mConnection.BasePlateShapeHSSCirc_Visible())
                Reporter.Bitmap(string.Empty, "BasePlateShapeHSSCirc.bmp");
            if (mConnection.BasePlateShapeBuiltUpI_Visible())
                Reporter.Bitmap(string.Empty, "BasePlateShapeBuiltUpI.bmp");
            if (mConnection.BasePlateShapeCCSA_Visible())
                Reporter.Bitmap(string.Empty, "BasePlateShapeCCSA.bmp");
            // Closes the sketch title and then the untitled level, leaving the outer title from
            // the first TitleBegin open for the rows.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // From here on, a row is written only when IsActive returns true for its ID. IDs run
            // from 2 to 94, one per row, rising in the order the rows are written, so a new input
            // needs both its ID and its place in this sequence. Enum inputs such as this one go
            // through LanguageReport.Description to get their report text.
            if (mConnection.IsActive(2))
                Reporter.Value(CSAStrings.LABEL_DEP_0000005B, LanguageReport.Description(mConnection.BasePlateDesignAxis));
            // PressureDistribution is written with plain ToString rather than
            // LanguageReport.Description, so the row shows whatever that type's ToString returns.
            // BearingStressCalculationMethod (ID 6) and ConserveDuringOptimization (ID 21) are
            // written the same way.
            if (mConnection.IsActive(3))
                Reporter.Value(CSAStrings.LABEL_DEP_0000005C, mConnection.PressureDistribution.ToString());
            // Boolean options are turned into text through ToYesNoString.
            if (mConnection.IsActive(4))
                Reporter.Value(CSAStrings.LABEL_DEP_0000005D, mConnection.ConsiderStrainCompatibility.ToYesNoString());
            if (mConnection.IsActive(5))
                Reporter.Value(CSAStrings.LABEL_DEP_0000005E, mConnection.SeismicProvisions.ToYesNoString());
            if (mConnection.IsActive(6))
                Reporter.Value(CSAStrings.LABEL_DEP_0000005F, mConnection.BearingStressCalculationMethod.ToString());
            if (mConnection.IsActive(7))
                Reporter.Value(CSAStrings.LABEL_DEP_00000060, mConnection.IncludeFrictionBetweenBasePlateAndConcrete.ToYesNoString());
            if (mConnection.IsActive(8))
                Reporter.Value(CSAStrings.LABEL_DEP_00000061, mConnection.OptimizePlateThickness.ToYesNoString());
            // Length inputs pass through ToUnitSystem before ToSmartString, so the row shows the
            // value in the unit system in effect rather than in the stored unit.
            if (mConnection.IsActive(9))
                Reporter.Value(CSAStrings.LABEL_DEP_00000062, mConnection.OptimizationPlateMaxThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(10))
                Reporter.Value(CSAStrings.LABEL_DEP_00000063, mConnection.OptimizationPlateMinThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(11))
                Reporter.Value(CSAStrings.LABEL_DEP_00000064, mConnection.OptimizationPlateThicknessStep.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(12))
                Reporter.Value(CSAStrings.LABEL_DEP_00000065, mConnection.OptimizeLongDim.ToYesNoString());
            if (mConnection.IsActive(13))
                Reporter.Value(CSAStrings.LABEL_DEP_00000066, mConnection.OptimizationPlateMaxLongDim.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(14))
                Reporter.Value(CSAStrings.LABEL_DEP_00000067, mConnection.OptimizationPlateMinLongDim.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(15))
                Reporter.Value(CSAStrings.LABEL_DEP_00000068, mConnection.OptimizeTransvDim.ToYesNoString());
            // The maximum and minimum transversal dimension rows reuse the captions of the
            // longitudinal pair (IDs 13 and 14). The two pairs can be told apart only by their
            // position after OptimizeTransvDim or OptimizeLongDim.
            if (mConnection.IsActive(16))
                Reporter.Value(CSAStrings.LABEL_DEP_00000066, mConnection.OptimizationPlateMaxTransvDim.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(17))
                Reporter.Value(CSAStrings.LABEL_DEP_00000067, mConnection.OptimizationPlateMinTransvDim.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(18))
                Reporter.Value(CSAStrings.LABEL_DEP_00000069, mConnection.OptimizationPlateDimStep.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(19))
                Reporter.Value(CSAStrings.LABEL_DEP_0000006A, mConnection.OptimizeAnchorsDiameter.ToYesNoString());
            if (mConnection.IsActive(20))
                Reporter.Value(CSAStrings.LABEL_DEP_0000006B, mConnection.OptimizationMinAnchorEffectiveLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(21))
                Reporter.Value(CSAStrings.LABEL_DEP_0000006C, mConnection.ConserveDuringOptimization.ToString());
            if (mConnection.IsActive(22))
                Reporter.Value(CSAStrings.LABEL_DEP_0000006D, LanguageReport.Description(mConnection.ColumnType));
            // The section names are passed straight to Value, so their text comes unchanged from
            // the connection.
            if (mConnection.IsActive(23))
                Reporter.Value(CSAStrings.LABEL_DEP_0000006E, mConnection.ColumnSection);
            if (mConnection.IsActive(24))
                Reporter.Value(CSAStrings.LABEL_DEP_0000006F, mConnection.ColumnTaperedSection);
            if (mConnection.IsActive(25))
                Reporter.Value(CSAStrings.LABEL_DEP_00000070, mConnection.ColumnInitialDepth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(26))
                Reporter.Value(CSAStrings.LABEL_DEP_00000071, mConnection.ColumnFinalDepth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(27))
                Reporter.Value(CSAStrings.LABEL_DEP_00000072, mConnection.ColumnLength.ToUnitSystem().ToSmartString());
            // LABEL_DEP_00000029 captions every material row: column, base plate, shear lug,
            // support and anchor. Each one is identified only by the rows around it.
            if (mConnection.IsActive(28))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.ColumnMaterial);
            if (mConnection.IsActive(29))
                Reporter.Value(CSAStrings.LABEL_DEP_00000073, mConnection.ColumnLongitudinalOffset.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(30))
                Reporter.Value(CSAStrings.LABEL_DEP_00000074, mConnection.ColumnTransversalOffset.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(31))
                Reporter.Value(CSAStrings.LABEL_DEP_0000002F, LanguageReport.Description(mConnection.BasePlateConnectionType));
            if (mConnection.IsActive(32))
                Reporter.Value(CSAStrings.LABEL_DEP_00000075, mConnection.StiffenerChannelSection);
            if (mConnection.IsActive(33))
                Reporter.Value(CSAStrings.LABEL_DEP_00000076, LanguageReport.Description(mConnection.BasePlateLocation));
            if (mConnection.IsActive(34))
                Reporter.Value(CSAStrings.LABEL_DEP_00000077, mConnection.BasePlateLongitudinalOffset.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(35))
                Reporter.Value(CSAStrings.LABEL_DEP_00000078, mConnection.BasePlateTransversalOffset.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(36))
                Reporter.Value(CSAStrings.LABEL_DEP_00000079, mConnection.BasePlateLongitudinalDim.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(37))
                Reporter.Value(CSAStrings.LABEL_DEP_0000007A, mConnection.BasePlateTransversalDim.ToUnitSystem().ToSmartString());
            // LABEL_DEP_0000007B also captions the shear lug thickness (ID 51) and the support
            // thickness (ID 62).
            if (mConnection.IsActive(38))
                Reporter.Value(CSAStrings.LABEL_DEP_0000007B, mConnection.BasePlateThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(39))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.BasePlateMaterial);
            if (mConnection.IsActive(40))
                Reporter.Value(CSAStrings.LABEL_DEP_0000007C, mConnection.ConsiderExternalFlangeFaceWeldOnly.ToYesNoString());
            if (mConnection.IsActive(41))
                Reporter.Value(CSAStrings.LABEL_DEP_0000007D, mConnection.BasePlateWeld);
            if (mConnection.IsActive(42))
                Reporter.Value(CSAStrings.LABEL_DEP_0000007E, mConnection.BasePlateWeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(43))
                Reporter.Value(CSAStrings.LABEL_DEP_0000007F, mConnection.OverrideConcreteAreaPlateAreaRatio.ToYesNoString());
            // This ratio is written with ToSmartString alone, with no ToUnitSystem conversion.
            // ConcreteDensityFactor (ID 64) is handled the same way.
            if (mConnection.IsActive(44))
                Reporter.Value(CSAStrings.LABEL_DEP_00000080, mConnection.ConcreteAreaPlateAreaRatio.ToSmartString());
            if (mConnection.IsActive(45))
                Reporter.Value(CSAStrings.LABEL_DEP_00000081, LanguageReport.Description(mConnection.ShearKeyType));
            if (mConnection.IsActive(46))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.ShearLugMaterial);
            if (mConnection.IsActive(47))
                Reporter.Value(CSAStrings.LABEL_DEP_00000082, LanguageReport.Description(mConnection.ShearLugOrientation));
            if (mConnection.IsActive(48))
                Reporter.Value(CSAStrings.LABEL_DEP_00000083, mConnection.ConsiderShearLugWidthAsBasePlate.ToYesNoString());
            if (mConnection.IsActive(49))
                Reporter.Value(CSAStrings.LABEL_DEP_00000084, mConnection.ShearLugDepth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(50))
                Reporter.Value(CSAStrings.LABEL_DEP_00000085, mConnection.ShearLugWidth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(51))
                Reporter.Value(CSAStrings.LABEL_DEP_0000007B, mConnection.ShearLugThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(52))
                Reporter.Value(CSAStrings.LABEL_DEP_00000086, mConnection.ShearLugLongitudinalWidth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(53))
                Reporter.Value(CSAStrings.LABEL_DEP_00000087, mConnection.ShearLugLongitudinalThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(54))
                Reporter.Value(CSAStrings.LABEL_DEP_00000088, LanguageReport.Description(mConnection.ShearLugWeldType));
            if (mConnection.IsActive(55))
                Reporter.Value(CSAStrings.LABEL_DEP_00000089, mConnection.ShearLugWeld);
            if (mConnection.IsActive(56))
                Reporter.Value(CSAStrings.LABEL_DEP_0000008A, mConnection.ShearLugWeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(57))
                Reporter.Value(CSAStrings.LABEL_DEP_0000008B, mConnection.SupportWithPedestal.ToYesNoString());
            if (mConnection.IsActive(58))
                Reporter.Value(CSAStrings.LABEL_DEP_0000008C, mConnection.SupportPedestalLongitudinalDim.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(59))
                Reporter.Value(CSAStrings.LABEL_DEP_0000008D, mConnection.SupportPedestalTransversalDim.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(60))
                Reporter.Value(CSAStrings.LABEL_DEP_0000008E, mConnection.SupportLongitudinalDim.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(61))
                Reporter.Value(CSAStrings.LABEL_DEP_0000008F, mConnection.SupportTransversalDim.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(62))
                Reporter.Value(CSAStrings.LABEL_DEP_0000007B, mConnection.SupportThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(63))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.SupportMaterial);
            if (mConnection.IsActive(64))
                Reporter.Value(CSAStrings.LABEL_DEP_00000090, mConnection.ConcreteDensityFactor.ToSmartString());
            if (mConnection.IsActive(65))
                Reporter.Value(CSAStrings.LABEL_DEP_00000091, mConnection.SupportConsiderGrout.ToYesNoString());
            if (mConnection.IsActive(66))
                Reporter.Value(CSAStrings.LABEL_DEP_00000092, mConnection.SupportGroutThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(67))
                Reporter.Value(CSAStrings.LABEL_DEP_00000093, LanguageReport.Description(mConnection.AnchorGeometry));
            // Anchor coordinates are the only input written as a table, through DataTable instead
            // of Value.
            if (mConnection.IsActive(68))
                Reporter.DataTable(CSAStrings.LABEL_DEP_00000094, mConnection.AnchorCoordinates);
            // Anchor row and per-row counts use plain ToString, with no unit conversion or smart
            // formatting.
            if (mConnection.IsActive(69))
                Reporter.Value(CSAStrings.LABEL_DEP_00000095, mConnection.AnchorsNrRows.ToString());
            if (mConnection.IsActive(70))
                Reporter.Value(CSAStrings.LABEL_DEP_00000096, mConnection.AnchorsNrPerRow.ToString());
            if (mConnection.IsActive(71))
                Reporter.Value(CSAStrings.LABEL_DEP_00000097, mConnection.AnchorsLeV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(72))
                Reporter.Value(CSAStrings.LABEL_DEP_00000098, mConnection.AnchorsLeH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(73))
                Reporter.Value(CSAStrings.LABEL_DEP_00000099, mConnection.AnchorsSpa.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(74))
                Reporter.Value(CSAStrings.LABEL_DEP_0000009A, LanguageReport.Description(mConnection.AnchorType));
            if (mConnection.IsActive(75))
                Reporter.Value(CSAStrings.LABEL_DEP_0000009B, LanguageReport.Description(mConnection.AnchorHeadType));
            if (mConnection.IsActive(76))
                Reporter.Value(CSAStrings.LABEL_DEP_0000009C, mConnection.AnchorLockNutProvided.ToYesNoString());
            if (mConnection.IsActive(77))
                Reporter.Value(CSAStrings.LABEL_DEP_0000009D, mConnection.Anchor);
            if (mConnection.IsActive(78))
                Reporter.Value(CSAStrings.LABEL_DEP_0000009E, mConnection.AnchorsLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(79))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.AnchorMaterial);
            if (mConnection.IsActive(80))
                Reporter.Value(CSAStrings.LABEL_DEP_0000009F, mConnection.CrackedConcrete.ToYesNoString());
            if (mConnection.IsActive(81))
                Reporter.Value(CSAStrings.LABEL_DEP_000000A0, mConnection.AnchorBrittleSteel.ToYesNoString());
            if (mConnection.IsActive(82))
                Reporter.Value(CSAStrings.LABEL_DEP_000000A1, mConnection.AnchorsWelded.ToYesNoString());
            if (mConnection.IsActive(83))
                Reporter.Value(CSAStrings.LABEL_DEP_000000A2, LanguageReport.Description(mConnection.AnchorTensionSeismicRequirementsOption));
            if (mConnection.IsActive(84))
                Reporter.Value(CSAStrings.LABEL_DEP_000000A3, LanguageReport.Description(mConnection.AnchorShearSeismicRequirementsOption));
            if (mConnection.IsActive(85))
                Reporter.Value(CSAStrings.LABEL_DEP_000000A4, LanguageReport.Description(mConnection.AnchorReinforcementType));
            if (mConnection.IsActive(86))
                Reporter.Value(CSAStrings.LABEL_DEP_000000A5, mConnection.AnchorTensionReinforcement.ToYesNoString());
            if (mConnection.IsActive(87))
                Reporter.Value(CSAStrings.LABEL_DEP_000000A6, LanguageReport.Description(mConnection.AnchorTensionReinforcementDiameter));
            // The reinforcement grade goes through ToUnitSystem like the lengths, so it is shown
            // in the current unit system. The shear reinforcement grade (ID 92) is treated the
            // same way.
            if (mConnection.IsActive(88))
                Reporter.Value(CSAStrings.LABEL_DEP_000000A7, mConnection.AnchorTensionReinforcementGrade.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(89))
                Reporter.Value(CSAStrings.LABEL_DEP_000000A8, mConnection.AnchorTensionReinforcementBarsNumber.ToString());
            if (mConnection.IsActive(90))
                Reporter.Value(CSAStrings.LABEL_DEP_000000A9, mConnection.AnchorShearReinforcement.ToYesNoString());
            if (mConnection.IsActive(91))
                Reporter.Value(CSAStrings.LABEL_DEP_000000AA, LanguageReport.Description(mConnection.AnchorShearReinforcementDiameter));
            if (mConnection.IsActive(92))
                Reporter.Value(CSAStrings.LABEL_DEP_000000AB, mConnection.AnchorShearReinforcementGrade.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(93))
                Reporter.Value(CSAStrings.LABEL_DEP_000000AC, mConnection.AnchorShearReinforcementBarsNumberMajorAxis.ToString());
            if (mConnection.IsActive(94))
                Reporter.Value(CSAStrings.LABEL_DEP_000000AD, mConnection.AnchorShearReinforcementBarsNumberMinorAxis.ToString());
            // Closes the outer title, balancing the three TitleBegin calls. Rows added to this
            // report must come before this call to stay inside that title.
            Reporter.TitleEnd();
        }
    }
}
