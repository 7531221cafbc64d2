/*
 * Writes one base-plate connection's data into a nested report through an IDataReporterCallback,
 * as an ordered series of titles, images, labelled values and one table. Run builds three
 * top-level sections in a fixed order. The first holds image files picked by the connection's
 * visibility predicates. The second and third list values. Nearly every value row is written only
 * when the connection's IsActive returns true for that row's integer, but three rows read from the
 * joint are always written. The class keeps no state besides the two references passed to its
 * constructor, and every TitleBegin has a matching TitleEnd, so the nesting closes fully by the
 * end of Run.
 */
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using AISCConnectionDesign.LanguageStrings;
using static AISCConnectionDesign.LanguageStrings.AISCStrings;
using static AISCConnectionDesign.LanguageStrings.LanguageReport;
using static ConnectionDesignFramework.Reports.BooleanExtension;
using static General.Core.DoubleExtension;
using static General.Core.QuantityExtensions;
using AISCConnectionDesign.Connections;

namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// Implements IConnectionDataReport by walking a BasePlate and its BasePlateJoint and passing
    /// titles, bitmaps, values and a data table to the reporter in the order of the calls below.
    /// </summary>
    public class BasePlate_Report : IConnectionDataReport
    {
        /// <summary>
        /// Supplies the shape predicates, the IsActive gates and almost every value written; it is
        /// read-only, so each Run reports the connection given at construction.
        /// </summary>
        private readonly BasePlate mConnection;
        /// <summary>
        /// Read only for the three ungated rows: the total anchor length and the two anchor stress
        /// values.
        /// </summary>
        private readonly BasePlateJoint mJoint;

        /// <summary>
        /// Stores both references as given, without checks; Run dereferences the connection for
        /// every row and the joint unconditionally, so both must be non-null before Run is called.
        /// </summary>
        public BasePlate_Report(BasePlate Connection, BasePlateJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Emits the whole report in one pass. TitleBegin and TitleEnd nest like brackets, so
        /// moving or removing one shifts every later row to a different depth or section. Each
        /// top-level section opens three levels (title, untitled level, subtitle) and closes them
        /// at its end.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {                  
            Reporter.TitleBegin(LABEL_SCR_00000064);
            // An empty-string title adds a nesting level with no heading text; the same pattern is
            // repeated in the other two sections and each needs its own TitleEnd.
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(LABEL_SCR_00000066);
            // Each predicate is tested on its own with no else, so this code emits one bitmap for
            // every predicate that returns true, which may be none or several. The images are
            // named by literal file strings, so renaming an image file means changing the matching
            // string here.
            if (mConnection.BasePlateShapeIWithoutStiffener_Visible())
            {
                Reporter.Bitmap(string.Empty, "BasePlateShapeIWithoutStiffener.bmp");
            }
            if (mConnection.BasePlateShapeIWithPlateStiffener_Visible())
            {
                Reporter.Bitmap(string.Empty, "BasePlateShapeIWithPlateStiffener.bmp");
            }
            if (mConnection.BasePlateShapeIWithChannelStiffener_Visible())
            {
                Reporter.Bitmap(string.Empty, "BasePlateShapeIWithChannelStiffener.bmp");
            }
            if (mConnection.BasePlateShapeHSSRectWithoutStiffener_Visible())
            {
                Reporter.Bitmap(string.Empty, "BasePlateShapeHSSRectWithoutStiffener.bmp");
            }
            if (mConnection.BasePlateShapeHSSRectWithPlateStiffener_Visible())
            {
                Reporter.Bitmap(string.Empty, "BasePlateShapeHSSRectWithPlateStiffener.bmp");
            }
            if (mConnection.BasePlateShapeHSSRectWithChannelStiffener_Visible())
            {
                Reporter.Bitmap(string.Empty, "BasePlateShapeHSSRectWithChannelStiffener.bmp");
            }
            if (mConnection.BasePlateShapeHSSCirc_Visible())
            {
                Reporter.Bitmap(string.Empty, "BasePlateShapeHSSCirc.bmp");
            }
            if (mConnection.BasePlateShapeBuiltUpI_Visible())
            {
                Reporter.Bitmap(string.Empty, "BasePlateShapeBuiltUpI.bmp");
            }
            if (mConnection.BasePlateCircShapeWithWideFlangeColumn_Visible())
            {
                Reporter.Bitmap(string.Empty, "BasePlateCircShapeWithWideFlangeColumn.bmp");
            }
            if (mConnection.BasePlateCircShapeWithHSSCircColumn_Visible())
            {
                Reporter.Bitmap(string.Empty, "BasePlateCircShapeWithHSSCircColumn.bmp");
            }
            if (mConnection.BasePlateCircShapeWithOpening_Visible())
            {
                Reporter.Bitmap(string.Empty, "BasePlateCircShapeWithOpening.bmp");
            }
            if (mConnection.BasePlateShapeCAISC_Visible())
            {
                Reporter.Bitmap(string.Empty, "BasePlateShapeCAISC.bmp");
            }
            // Closes the bitmap subtitle. The next three subtitles are opened and closed straight
            // away, so they appear as headings with no rows beneath them.
            Reporter.TitleEnd();
            Reporter.TitleBegin(LABEL_SCR_0000005C);
            Reporter.TitleEnd();
            Reporter.TitleBegin(LABEL_SCR_0000005D);
            Reporter.TitleEnd();
            Reporter.TitleBegin(LABEL_SCR_0000005E);
            Reporter.TitleEnd();
            // These two calls close the untitled level and the first section title, bringing the
            // depth back to where Run started before the second section opens.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // The second section has the same three-level shape as the first; its rows are the
            // column inputs.
            Reporter.TitleBegin(LABEL_SCR_00000065);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(LABEL_SCR_00000005);
            // Every gated row follows one pattern: IsActive is called with a fixed integer and the
            // row is written only on true, so an inactive input leaves no line at all rather than
            // an empty value. The integers run consecutively from 26 to 100 in the order the rows
            // are written, and the ungated rows take no number, so inserting a gated row means
            // choosing its integer with care.
            if (mConnection.IsActive(26))
            {
                // Enum inputs go through LanguageReport.Description to get display text, while
                // section and material names are passed as they are.
                Reporter.Value(LABEL_SCR_00000027, LanguageReport.Description(mConnection.ColumnType));
            }
            if (mConnection.IsActive(27))
            {
                Reporter.Value(LABEL_SCR_00000028, mConnection.ColumnSection);
            }
            if (mConnection.IsActive(28))
            {
                Reporter.Value(LABEL_SCR_00000029, mConnection.ColumnTaperedSection);
            }
            if (mConnection.IsActive(29))
            {
                // Each dimension is converted by ToUnitSystem and then formatted by ToSmartString;
                // the same two-step chain is used for every length, offset and thickness below.
                Reporter.Value(LABEL_SCR_0000002A, mConnection.ColumnInitialDepth.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(30))
            {
                Reporter.Value(LABEL_SCR_0000002B, mConnection.ColumnFinalDepth.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(31))
            {
                Reporter.Value(LABEL_SCR_0000002C, mConnection.ColumnLength.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(32))
            {
                Reporter.Value(LABEL_SCR_0000002D, mConnection.ColumnMaterial);
            }
            if (mConnection.IsActive(33))
            {
                Reporter.Value(LABEL_SCR_0000002E, mConnection.ColumnLongitudinalOffset.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(34))
            {
                Reporter.Value(LABEL_SCR_0000002F, mConnection.ColumnTransversalOffset.ToUnitSystem().ToSmartString());
            }
            // These three calls close the column subtitle, the untitled level and the second
            // section title together.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // The third section uses the same title constant as the first section's bitmap
            // subtitle. Under its untitled level it holds five subsections, each a
            // TitleBegin/TitleEnd pair at the same depth.
            Reporter.TitleBegin(LABEL_SCR_00000066);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(LABEL_JOA_00000001);
            if (mConnection.IsActive(35))
            {
                Reporter.Value(LABEL_CAR_00000011, LanguageReport.Description(mConnection.BasePlateShape));
            }
            if (mConnection.IsActive(36))
            {
                Reporter.Value(LABEL_SCR_00000030, LanguageReport.Description(mConnection.BasePlateConnectionType));
            }
            if (mConnection.IsActive(37))
            {
                Reporter.Value(LABEL_SCR_00000031, mConnection.StiffenerChannelSection);
            }
            if (mConnection.IsActive(38))
            {
                // Boolean inputs are written with ToYesNoString, whereas counts and weld sizes use
                // plain ToString and get no unit conversion.
                Reporter.Value(LABEL_CAR_00000013, mConnection.IncludeOpening.ToYesNoString());
            }
            if (mConnection.IsActive(39))
            {
                Reporter.Value(LABEL_SCR_00000032, LanguageReport.Description(mConnection.BasePlateLocation));
            }
            if (mConnection.IsActive(40))
            {
                Reporter.Value(LABEL_SCR_00000033, mConnection.BasePlateLongitudinalOffset.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(41))
            {
                Reporter.Value(LABEL_SCR_00000034, mConnection.BasePlateTransversalOffset.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(42))
            {
                Reporter.Value(LABEL_SCR_00000289, mConnection.BasePlateLongitudinalDim.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(43))
            {
                Reporter.Value(LABEL_SCR_0000028A, mConnection.BasePlateTransversalDim.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(44))
            {
                Reporter.Value(LABEL_SCR_00000037, mConnection.BasePlateThickness.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(45))
            {
                // The same label constant is used for the column, plate, support and anchor
                // materials, and another is shared by the plate, lug and support thicknesses. Only
                // the enclosing subtitle tells these rows apart, so they must stay inside their
                // own subsections.
                Reporter.Value(LABEL_SCR_0000002D, mConnection.BasePlateMaterial);
            }
            if (mConnection.IsActive(46))
            {
                Reporter.Value(LABEL_SCR_00000038, mConnection.BasePlateWeld);
            }
            if (mConnection.IsActive(47))
            {
                Reporter.Value(LABEL_SCR_00000262, mConnection.ConsiderExternalFlangeFaceWeldOnly.ToYesNoString());
            }
            if (mConnection.IsActive(48))
            {
                // BasePlateWeldD is formatted with plain ToString, with no ToUnitSystem or
                // ToSmartString step; ShearLugWeldD in the next subsection is handled the same
                // way.
                Reporter.Value(LABEL_SCR_0000028B, mConnection.BasePlateWeldD.ToString());
            }
            if (mConnection.IsActive(49))
            {
                Reporter.Value(LABEL_SCR_0000003A, mConnection.OverrideConcreteAreaPlateAreaRatio.ToYesNoString());
            }
            if (mConnection.IsActive(50))
            {
                // The area ratio goes to ToSmartString without ToUnitSystem, as does the friction
                // value in the shear-lug subsection, so neither is converted between unit systems.
                Reporter.Value(LABEL_SCR_0000003B, mConnection.ConcreteAreaPlateAreaRatio.ToSmartString());
            }
            if (mConnection.IsActive(51))
            {
                Reporter.Value(LABEL_SCR_0000003C, mConnection.ConsiderShearLug.ToYesNoString());
            }
            // Closes the plate subsection; the shear-lug, support, anchor and reinforcement
            // subsections then open and close at this same depth.
            Reporter.TitleEnd();
            Reporter.TitleBegin(LABEL_SCR_00000061);
            if (mConnection.IsActive(52))
            {
                Reporter.Value(LABEL_SCR_0000003D, LanguageReport.Description(mConnection.ShearLugOrientation));
            }
            if (mConnection.IsActive(53))
            {
                Reporter.Value(LABEL_SCR_0000003E, mConnection.ConsiderShearLugWidthAsBasePlate.ToYesNoString());
            }
            if (mConnection.IsActive(54))
            {
                Reporter.Value(LABEL_SCR_0000003F, mConnection.ShearLugWidth.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(55))
            {
                Reporter.Value(LABEL_SCR_00000040, mConnection.ShearLugDepth.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(56))
            {
                Reporter.Value(LABEL_SCR_00000037, mConnection.ShearLugThickness.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(57))
            {
                Reporter.Value(LABEL_SCR_00000041, LanguageReport.Description(mConnection.ShearLugWeldType));
            }
            if (mConnection.IsActive(58))
            {
                Reporter.Value(LABEL_SCR_00000042, mConnection.ShearLugWeld);
            }
            if (mConnection.IsActive(59))
            {
                Reporter.Value(LABEL_SCR_00000043, mConnection.ShearLugWeldD.ToString());
            }
            if (mConnection.IsActive(60))
            {
                Reporter.Value(LABEL_SCR_00000044, mConnection.AnchorsLugConsiderFriction.ToYesNoString());
            }
            if (mConnection.IsActive(61))
            {
                Reporter.Value(LABEL_SCR_00000045, mConnection.AnchorsLugFrictionValue.ToSmartString());
            }
            Reporter.TitleEnd();
            // The support subsection mixes a yes/no toggle, pedestal and support dimensions,
            // material, and grout settings; each row is gated separately, so any subset can
            // appear.
            Reporter.TitleBegin(LABEL_SCR_00000062);
            if (mConnection.IsActive(62))
            {
                Reporter.Value(LABEL_SCR_00000046, mConnection.SupportWithPedestal.ToYesNoString());
            }
            if (mConnection.IsActive(63))
            {
                Reporter.Value(LABEL_SCR_00000047, mConnection.SupportPedestalLongitudinalDim.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(64))
            {
                Reporter.Value(LABEL_SCR_00000048, mConnection.SupportPedestalTransversalDim.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(65))
            {
                Reporter.Value(LABEL_SCR_00000035, mConnection.SupportLongitudinalDim.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(66))
            {
                Reporter.Value(LABEL_SCR_00000036, mConnection.SupportTransversalDim.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(67))
            {
                Reporter.Value(LABEL_SCR_00000037, mConnection.SupportThickness.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(68))
            {
                Reporter.Value(LABEL_SCR_0000002D, mConnection.SupportMaterial);
            }
            if (mConnection.IsActive(69))
            {
                Reporter.Value(LABEL_SCR_00000049, mConnection.SupportConsiderGrout.ToYesNoString());
            }
            if (mConnection.IsActive(70))
            {
                Reporter.Value(LABEL_SCR_0000004A, mConnection.SupportGroutThickness.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();
            // The anchor subsection is the only place in Run where gated and ungated rows are
            // mixed, and it also holds the only table.
            Reporter.TitleBegin(LABEL_SCR_00000063);
            if (mConnection.IsActive(71))
            {
                Reporter.Value(LABEL_SCR_0000004B, LanguageReport.Description(mConnection.AnchorGeometry));
            }
            if (mConnection.IsActive(72))
            {
                // The anchor coordinates are the only tabular output; DataTable receives the
                // collection as the connection holds it, with no formatting here.
                Reporter.DataTable(LABEL_SCR_0000004C, mConnection.AnchorCoordinates);
            }
            if (mConnection.IsActive(73))
            {
                Reporter.Value(LABEL_SCR_0000004D, mConnection.AnchorsNrRows.ToString());
            }
            if (mConnection.IsActive(74))
            {
                Reporter.Value(LABEL_SCR_0000004E, mConnection.AnchorsNrPerRow.ToString());
            }
            if (mConnection.IsActive(75))
            {
                Reporter.Value(LABEL_CAR_00000012, mConnection.AnchorsCircularNr.ToString());
            }
            if (mConnection.IsActive(76))
            {
                Reporter.Value(LABEL_SCR_0000004F, mConnection.AnchorsLeV.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(77))
            {
                Reporter.Value(LABEL_SCR_00000050, mConnection.AnchorsLeH.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(78))
            {
                Reporter.Value(LABEL_SCR_00000051, mConnection.AnchorsSpa.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(79))
            {
                Reporter.Value(LABEL_SCR_00000052, LanguageReport.Description(mConnection.AnchorType));
            }
            if (mConnection.IsActive(80))
            {
                Reporter.Value(LABEL_SCR_00000053, LanguageReport.Description(mConnection.AnchorHeadType));
            }
            if (mConnection.IsActive(81))
            {
                Reporter.Value(LABEL_SCR_00000054, mConnection.AnchorLockNutProvided.ToYesNoString());
            }
            if (mConnection.IsActive(82))
            {
                // This row's label is the same constant used as the title of this anchor
                // subsection.
                Reporter.Value(LABEL_SCR_00000063, mConnection.Anchor);
            }
            if (mConnection.IsActive(83))
            {
                Reporter.Value(LABEL_SCR_00000056, mConnection.AnchorsLength.ToUnitSystem().ToSmartString());
            }
            // Unlike the rows around it, this row has no IsActive gate and reads from the joint.
            // FromSample receives the joint's value and a zero quantity parsed from the
            // persistence string "0 in", which names inches, and the result then goes through the
            // usual ToUnitSystem and ToSmartString chain.
            Reporter.Value(LABEL_SCR_00000067, Bentley.Structural.Units.Quantity.FromSample(mJoint.AnchorsTotalLength, Bentley.Structural.Units.Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(84))
            {
                Reporter.Value(LABEL_SCR_0000002D, mConnection.AnchorMaterial);
            }
            // The two anchor stress rows follow the same ungated pattern, with the sample parsed
            // from "0 kp in-2". They are written even when the anchor material row above them is
            // inactive.
            Reporter.Value(LABEL_SCR_00000068, Bentley.Structural.Units.Quantity.FromSample(mJoint.AnchorFy, Bentley.Structural.Units.Quantity.ParsePersistenceString("0 kp in-2")).ToUnitSystem().ToSmartString());
            Reporter.Value(LABEL_SCR_00000069, Bentley.Structural.Units.Quantity.FromSample(mJoint.AnchorFu, Bentley.Structural.Units.Quantity.ParsePersistenceString("0 kp in-2")).ToUnitSystem().ToSmartString());
            // The gated rows resume here with concrete, brittleness, welding, friction and seismic
            // options, all formatted by the same yes/no or enum-description rules as earlier rows.
            if (mConnection.IsActive(85))
            {
                Reporter.Value(LABEL_SCR_00000057, mConnection.CrackedConcrete.ToYesNoString());
            }
            if (mConnection.IsActive(86))
            {
                Reporter.Value(LABEL_SCR_00000058, mConnection.AnchorBrittleSteel.ToYesNoString());
            }
            if (mConnection.IsActive(87))
            {
                Reporter.Value(LABEL_SCR_00000059, mConnection.AnchorsWelded.ToYesNoString());
            }
            if (mConnection.IsActive(88))
            {
                Reporter.Value(LABEL_JOA_00000036, mConnection.AnchorContributionToFriction.ToYesNoString());
            }
            if (mConnection.IsActive(89))
            {
                Reporter.Value(LABEL_SCR_0000025C, LanguageReport.Description(mConnection.AnchorTensionSeismicRequirements));
            }
            if (mConnection.IsActive(90))
            {
                Reporter.Value(LABEL_SCR_0000025D, LanguageReport.Description(mConnection.AnchorShearSeismicRequirements));
            }
            Reporter.TitleEnd();
            // The reinforcement subsection splits tension and shear data into parallel groups of
            // rows, each row gated on its own.
            Reporter.TitleBegin(LABEL_SCR_0000025A);
            if (mConnection.IsActive(91))
            {
                Reporter.Value(LABEL_SCR_00000261, LanguageReport.Description(mConnection.AnchorReinforcementType));
            }
            if (mConnection.IsActive(92))
            {
                Reporter.Value(LABEL_SCR_00000256, mConnection.AnchorTensionReinforcement.ToYesNoString());
            }
            if (mConnection.IsActive(93))
            {
                Reporter.Value(LABEL_SCR_00000257, LanguageReport.Description(mConnection.AnchorTensionReinforcementDiameter));
            }
            if (mConnection.IsActive(94))
            {
                // Reinforcement grade goes through the unit chain like a dimension, bar diameters
                // are enum descriptions, and bar counts use ToString.
                Reporter.Value(LABEL_SCR_0000025E, mConnection.AnchorTensionReinforcementGrade.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(95))
            {
                Reporter.Value(LABEL_SCR_00000271, mConnection.AnchorTensionReinforcementBarsNumber.ToString());
            }
            if (mConnection.IsActive(96))
            {
                Reporter.Value(LABEL_SCR_00000258, mConnection.AnchorShearReinforcement.ToYesNoString());
            }
            if (mConnection.IsActive(97))
            {
                Reporter.Value(LABEL_SCR_00000259, LanguageReport.Description(mConnection.AnchorShearReinforcementDiameter));
            }
            if (mConnection.IsActive(98))
            {
                Reporter.Value(LABEL_SCR_0000025F, mConnection.AnchorShearReinforcementGrade.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(99))
            {
                // Shear bar counts are written as two rows, one for the major axis and one for the
                // minor axis, each with its own gate.
                Reporter.Value(LABEL_SCR_00000273, mConnection.AnchorShearReinforcementBarsNumberMajorAxis.ToString());
            }
            if (mConnection.IsActive(100))
            {
                Reporter.Value(LABEL_SCR_00000274, mConnection.AnchorShearReinforcementBarsNumberMinorAxis.ToString());
            }
            // Closes the reinforcement subsection; the two calls after it close the untitled level
            // and the third section title, leaving the reporter at the depth it had before Run.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }      
    }
}
