/*
 * Writes a nested report of a biaxial base plate connection's inputs through an
 * IDataReporterCallback. Run emits three top-level sections in a fixed order: shape pictures,
 * advanced options with column data, and a base plate section split into plate, shear lug, stub
 * lug, support, anchor bolt and concrete reinforcement groups. Nearly every value is written only
 * when the connection reports the matching ActiveObjects entry as active, and each is formatted by
 * kind: quantities through the unit system, enumerations by description, flags as yes/no, counts
 * as plain integers. Three anchor values come from the joint instead of the connection and are
 * written unconditionally. Every TitleBegin is paired with a TitleEnd, so the reporter's nesting
 * depth is back where it started when Run returns.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Reports;
using General.Core;
using ISConnectionDesign.Connections;
using ISConnectionDesign.LanguageStrings;

namespace ISConnectionDesignVM.Connections
{
    /// <summary>
    /// Read-only view over one connection and its joint. It holds no state beyond the two
    /// references, so Run can be called repeatedly and produces the same output as long as the
    /// connection and joint are unchanged.
    /// </summary>
    public class BasePlateBiaxial_Report : IConnectionDataReport
    {
        /// <summary>
        /// Supplies almost all reported values and the active flags that decide which of them
        /// appear.
        /// </summary>
        private readonly BasePlateBiaxial mConnection;
        /// <summary>
        /// Supplies only the derived anchor figures (total length, Fy, Fu) as raw numbers. Those
        /// are turned into quantities in Run before they are printed.
        /// </summary>
        private readonly ConnectionDesignFramework.Joint.BasePlateJoint mJoint;

        /// <summary>
        /// Both references are stored without checks. A null here surfaces only later, as a
        /// NullReferenceException on the first member access in Run.
        /// </summary>
        public BasePlateBiaxial_Report(BasePlateBiaxial Connection, ConnectionDesignFramework.Joint.BasePlateJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Output order is the order of the calls below, and the reporter builds its tree from the
        /// TitleBegin/TitleEnd pairs. Adding a section means adding both calls at the same depth,
        /// or every heading after it moves one level.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // Depth 1. It is closed at the end of the pictures and curve headings, before Advanced
            // Options opens as its sibling.
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000006B); //Connection Iteration

            #region FORM

            // A heading with an empty title is used as a grouping level. The same empty-title
            // level appears under each of the three top-level sections, keeping their layouts
            // parallel.
            Reporter.TitleBegin("");//Join
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000006D);//BasePlate

            #region images 

            // Each shape test is independent, not an else-if chain. If more than one visibility
            // check is true, every matching bitmap is emitted in this order; if none is true, the
            // BasePlate heading is written with no picture.
            if (mConnection.ISBasePlateShapeIWithoutStiffener_Visible())
            {
                Reporter.Bitmap("", "ISBasePlateShapeIWithoutStiffener.bmp");
            }
            if (mConnection.ISBasePlateShapeHSSRectWithoutStiffener_Visible())
            {
                Reporter.Bitmap("", "ISBasePlateShapeHSSRectWithoutStiffener.bmp");
            }
            if (mConnection.ISBasePlateShapeHSSCirc_Visible())
            {
                Reporter.Bitmap("", "ISBasePlateShapeHSSCirc.bmp");
            }
            if (mConnection.ISBasePlateShapeIWithPlateStiffener_Visible())
            {
                Reporter.Bitmap("", "ISBasePlateShapeIWithPlateStiffener.bmp");
            }
            if (mConnection.ISBasePlateShapeIWithChannelStiffener_Visible())
            {
                Reporter.Bitmap("", "ISBasePlateShapeIWithChannelStiffener.bmp");
            }
            if (mConnection.ISBasePlateShapeHSSRectWithPlateStiffener_Visible())
            {
                Reporter.Bitmap("", "ISBasePlateShapeHSSRectWithPlateStiffener.bmp");
            }
            if (mConnection.ISBasePlateShapeHSSRectWithChannelStiffener_Visible())
            {
                Reporter.Bitmap("", "ISBasePlateShapeHSSRectWithChannelStiffener.bmp");
            }
            if (mConnection.ISBasePlateShapeC_Visible())
            {
                Reporter.Bitmap("", "ISBasePlateShapeC.bmp");
            }

            #endregion

            // Closes only the picture heading. The curve headings that follow are siblings of it
            // inside the empty-title level.
            Reporter.TitleEnd(); //BasePlate

            #region Curve details

            // These three headings are opened and closed at once with nothing inside, so they
            // appear in the report as empty titled sections.
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000005D);
            Reporter.TitleEnd(); //Curve details
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000005E);
            Reporter.TitleEnd(); //Conic Details
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000005F);
            Reporter.TitleEnd(); //Curved Coordinate

            #endregion

            // Two closes unwind the empty-title level and the top section opened at the start of
            // Run, returning to depth 0.
            Reporter.TitleEnd(); //Join
            Reporter.TitleEnd(); //Connection Iteration

            #endregion

            // Second top-level section. Despite its title, it carries only the column placement
            // data under the Required heading.
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000006C);//AdvancedOptions

            #region Required

            // Same empty-title grouping level as in the first section, so Required sits at depth 3
            // like BasePlate did.
            Reporter.TitleBegin("");//Join
            Reporter.TitleBegin(ISStrings.LABEL_SER_00000005);//Required

            #region Column

            // Section and material are passed to Value as they are. Quantity-valued members
            // further down are first converted to the current unit system and then formatted,
            // which is the pattern to copy for any new length.
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.ColumnSection)) Reporter.Value(ISStrings.LABEL_SER_00000021, mConnection.ColumnSection);

            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.ColumnMaterial)) Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.ColumnMaterial);

            // An inactive flag skips the line entirely; no placeholder or blank row is written.
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.ColumnLongitudinalOffset))
                Reporter.Value(ISStrings.LABEL_SER_00000023,
                    mConnection.ColumnLongitudinalOffset.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.ColumnTransversalOffset))
                Reporter.Value(ISStrings.LABEL_SER_00000024,
                    mConnection.ColumnTransversalOffset.ToUnitSystem().ToSmartString());

            #endregion
            // Column inputs end here. The two closes after it must stay, otherwise the BasePlate
            // section below would nest inside Advanced Options.
            Reporter.TitleEnd();//Required

            #endregion

            Reporter.TitleEnd();//Join
            Reporter.TitleEnd();//AdvancedOptions
            // Third top-level section. Its title label is the same one used for the picture
            // heading in the first section, and it stays open until the last line of Run.
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000006D);//BasePlate

            #region BasePlate

            // Opens the empty-title level that every group below (plate, shear lug, stub lug,
            // support, anchors, reinforcement) shares.
            Reporter.TitleBegin("");//Join
            Reporter.TitleBegin(ISStrings.LABEL_SER_00000063);//BasePlate

            // Enumeration values are shown through their Description text, not their member names.
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.BasePlateConnectionType))
                Reporter.Value(ISStrings.LABEL_SER_00000025,
                    mConnection.BasePlateConnectionType.Description());
            // The channel section is reported inside the plate group, next to the connection type,
            // and is passed to Value as it is.
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.StiffenerChannelSection))
                Reporter.Value(ISStrings.LABEL_SER_00000026, mConnection.StiffenerChannelSection);

            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.BasePlateLocation))
                Reporter.Value(ISStrings.LABEL_SER_00000027, mConnection.BasePlateLocation.Description());

            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.BasePlateLongitudinalOffset))
                Reporter.Value(ISStrings.LABEL_SER_00000028, (mConnection.BasePlateLongitudinalOffset.ToUnitSystem().ToSmartString()));
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.BasePlateTransversalOffset))
                Reporter.Value(ISStrings.LABEL_SER_00000029, (mConnection.BasePlateTransversalOffset.ToUnitSystem()).ToSmartString());

            // Both plan dimensions follow the same convert-then-format path as the offsets above,
            // so all lengths come out in one unit system.
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.BasePlateLongitudinalDimension))
                Reporter.Value(ISStrings.LABEL_SER_0000002A, mConnection.BasePlateLongitudinalDim.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.BasePlateTransversalDimension))
                Reporter.Value(ISStrings.LABEL_SER_0000002B,
                    mConnection.BasePlateTransversalDim.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.BasePlateThickness))
                Reporter.Value(ISStrings.LABEL_SER_0000002C,
                    mConnection.BasePlateThickness.ToUnitSystem().ToSmartString());
            // The same material label serves column, base plate, shear lug, stub, support and
            // anchor entries; the enclosing heading is what tells them apart.
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.BasePlateMaterial))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.BasePlateMaterial);
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.BasePlateWeld))
                Reporter.Value(ISStrings.LABEL_SER_0000002D, mConnection.BasePlateWeld);
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.BasePlateWeldsize))
                Reporter.Value(ISStrings.LABEL_SER_0000002E, mConnection.BasePlateWeldSize.ToUnitSystem().ToSmartString());

            // Booleans are rendered as yes/no text. The override flag and the ratio are gated by
            // separate flags, so either can appear without the other.
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.OverrideConcreteAreaPlateAreaRatio))
                Reporter.Value(ISStrings.LABEL_SER_0000002F, mConnection.OverrideConcreteAreaPlateAreaRatio.ToYesNoString());
            // The ratio is a plain number and is formatted directly, without a unit system
            // conversion.
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.ConcreteAreaPlateAreaRatio))
                Reporter.Value(ISStrings.LABEL_SER_00000030, mConnection.ConcreteAreaPlateAreaRatio.ToSmartString());
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.ShearKeyType))
                Reporter.Value(ISStrings.LABEL_SER_00000031, mConnection.ShearKeyType.Description());

            #endregion
            // Closes the plate group only. The shear lug, stub lug, support, anchor and
            // reinforcement groups that follow are its siblings under the same empty-title level.
            Reporter.TitleEnd();//BasePlate

            #region ShearLugDetailing

            // This heading is written even when every value in it is inactive, leaving an empty
            // section. The same holds for every group below.
            Reporter.TitleBegin(ISStrings.LABEL_SER_00000064);//ShearLug
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.ShearLugMaterial))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.ShearLugMaterial);
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.ShearLugOrientation))
                Reporter.Value(ISStrings.LABEL_SER_00000032, mConnection.ShearLugOrientation.Description());
            // The active flag and the reported member have different names; the flag decides
            // whether the line appears, and the member supplies the yes/no value.
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.ConsiderShearLugAsBasePlate))
                Reporter.Value(ISStrings.LABEL_SER_00000033, mConnection.ConsiderShearLugWidthAsBasePlate.ToYesNoString());
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.ShearLugWidth))
                Reporter.Value(ISStrings.LABEL_SER_00000034, mConnection.ShearLugWidth.ToUnitSystem().ToSmartString());
            // The length label is filled from ShearLugDepth. The same label is reused for the stub
            // length further down, which is also filled from a depth member.
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.ShearLugLength))
                Reporter.Value(ISStrings.LABEL_SER_00000035, mConnection.ShearLugDepth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.ShearLugThickness))
                Reporter.Value(ISStrings.LABEL_SER_00000036, mConnection.ShearLugThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.ShearLugWeldType))
                Reporter.Value(ISStrings.LABEL_SER_00000037, mConnection.ShearLugWeldType.Description());
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.ShearLugWeld))
                Reporter.Value(ISStrings.LABEL_SER_00000038, mConnection.ShearLugWeld);
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.ShearLugWeldSize))
                Reporter.Value(ISStrings.LABEL_SER_00000039, mConnection.ShearLugWeldSize.ToUnitSystem().ToSmartString());
            // Closes the shear lug group. The stub lug group opens next at the same depth.
            Reporter.TitleEnd();//ShearLug

            #endregion

            #region ShearStubLugDetailing

            // Section, material and length labels are shared with the column and shear lug groups,
            // so the enclosing heading is what tells the entries apart.
            Reporter.TitleBegin(ISStrings.LABEL_SER_00000065);//ShearStubLug
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.StubSection))
                Reporter.Value(ISStrings.LABEL_SER_00000021, mConnection.StubSection);
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.StubMaterial))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.StubMaterial);
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.StubLength))
                Reporter.Value(ISStrings.LABEL_SER_00000035, mConnection.StubDepth.ToUnitSystem().ToSmartString());
            // The gate uses the weld-type flag, while the value printed is the weld itself under
            // the same weld label the shear lug group uses.
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.ShearStubLugWeldType))
                Reporter.Value(ISStrings.LABEL_SER_00000038, mConnection.ShearStubWeld);
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.ShearStubLugWeldSize))
                Reporter.Value(ISStrings.LABEL_SER_00000039,
                    mConnection.ShearStubWeldSize.ToUnitSystem().ToSmartString());
            // Closes the stub lug group before the support group opens as its sibling.
            Reporter.TitleEnd();//ShearStubLug

            #endregion

            #region Supports

            Reporter.TitleBegin(ISStrings.LABEL_SER_00000066);//Support
            // Pedestal presence and the pedestal dimensions are separate flags, so the report
            // prints whichever combination the connection marks active.
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.SupportWithPedestal))
                Reporter.Value(ISStrings.LABEL_SER_0000003A, mConnection.SupportWithPedestal.ToYesNoString());
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.SupportPedestalLongitudinalDim))
                Reporter.Value(ISStrings.LABEL_SER_0000003B, mConnection.SupportPedestalLongitudinalDim.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.SupportPedestalTransversalDim))
                Reporter.Value(ISStrings.LABEL_SER_0000003C, mConnection.SupportPedestalTransversalDim.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.SupportLongitudinalDimension))
                Reporter.Value(ISStrings.LABEL_SER_0000003D,
                    mConnection.SupportLongitudinalDim.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.SupportTransversalDimension))
                Reporter.Value(ISStrings.LABEL_SER_0000003E,
                    mConnection.SupportTransversalDim.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.SupportThickness))
                Reporter.Value(ISStrings.LABEL_SER_00000036,
                    mConnection.SupportThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.SupportMaterial))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.SupportMaterial);
            // The grout flag and the grout thickness are gated independently of each other.
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.SupportConsiderGrout))
                Reporter.Value(ISStrings.LABEL_SER_0000003F, mConnection.SupportConsiderGrout.ToYesNoString());
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.SupportGroutThickness))
                Reporter.Value(ISStrings.LABEL_SER_00000040, mConnection.SupportGroutThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.SupportCover))
                Reporter.Value(ISStrings.LABEL_SER_00000041, mConnection.SupportCover.ToUnitSystem().ToSmartString());
            // Closes the support group before the anchor bolt group opens as its sibling.
            Reporter.TitleEnd();//Support

            #endregion

            #region Anchor Bost Options

            // This heading label is also used for the single Anchor value inside the group.
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000004C); //Anchor Bolt Options
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.AnchorGeometry))
                Reporter.Value(ISStrings.LABEL_SER_00000042, mConnection.AnchorGeometry.Description());

            // The coordinates are written as a table through DataTable rather than as a single
            // value.
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.AnchorCoordinates))
                Reporter.DataTable(ISStrings.LABEL_SER_00000043, mConnection.AnchorCoordinates);

            // Counts are written with plain ToString, so they carry no unit and no unit system
            // conversion.
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.AnchorsRows))
                Reporter.Value(ISStrings.LABEL_SER_00000044, mConnection.AnchorsNrRows.ToString());
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.AnchorsPerRow))
                Reporter.Value(ISStrings.LABEL_SER_00000045, mConnection.AnchorsNrPerRow.ToString());
            // The transversal spacing comes from AnchorsLeV and the longitudinal one from
            // AnchorsLeH, in that order.
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.AnchorsTransversalSpacing))
                Reporter.Value(ISStrings.LABEL_SER_00000046, mConnection.AnchorsLeV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.AnchorsLongitudinalSpacing))
                Reporter.Value(ISStrings.LABEL_SER_00000047, mConnection.AnchorsLeH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.AnchorsShearSpacing))
                Reporter.Value(ISStrings.LABEL_SER_00000048, mConnection.AnchorsSpa.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.AnchorType))
                Reporter.Value(ISStrings.LABEL_SER_00000049, mConnection.AnchorType.Description());
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.AnchorHeadType))
                Reporter.Value(ISStrings.LABEL_SER_0000004A, mConnection.AnchorHeadType.Description());
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.ProvideLockNut))
                Reporter.Value(ISStrings.LABEL_SER_0000004B, mConnection.AnchorLockNutProvided.ToYesNoString());
            // The anchor itself is passed to Value as it is.
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.Anchor))
                Reporter.Value(ISStrings.LABEL_SER_0000004C, mConnection.Anchor);
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.AnchorShank))
                Reporter.Value(ISStrings.LABEL_SER_0000004D, mConnection.AnchorsLength.ToUnitSystem().ToSmartString());
            // Always written, with no active check. The joint gives a raw number, and FromSample
            // pairs it with a quantity parsed from a persistence string, so it can go through the
            // same unit-system formatting as the connection's lengths.
            Reporter.Value(ISStrings.LABEL_SER_0000006E, Quantity.FromSample(mJoint.AnchorsTotalLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());

            // Material is gated, but the two strength lines right after it are not, so they appear
            // even when the material line is hidden.
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.AnchorMaterial))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.AnchorMaterial);
            // Same pattern as the total length, using a sample parsed from a different persistence
            // string so that the raw joint number is read as a quantity of that kind before
            // conversion.
            Reporter.Value(ISStrings.LABEL_SER_0000006F,
                    Quantity.FromSample(mJoint.AnchorFy, Quantity.ParsePersistenceString("0 nw mm-2")).ToUnitSystem().ToSmartString());
            Reporter.Value(ISStrings.LABEL_SER_00000070,
                    Quantity.FromSample(mJoint.AnchorFu, Quantity.ParsePersistenceString("0 nw mm-2")).ToUnitSystem().ToSmartString());

            // The failure-mode and option switches below are all booleans printed as yes/no text,
            // each behind its own flag.
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.ConsiderSplittingFailure))
                Reporter.Value(ISStrings.LABEL_SER_0000004E, mConnection.SplittingFailure.ToYesNoString());
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.ConsiderCrackedConcrete))
                Reporter.Value(ISStrings.LABEL_SER_0000004F, mConnection.CrackedConcrete.ToYesNoString());
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.BrittleSteelFailure))
                Reporter.Value(ISStrings.LABEL_SER_00000050, mConnection.AnchorBrittleSteel.ToYesNoString());
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.Weld))
                Reporter.Value(ISStrings.LABEL_SER_00000051, mConnection.AnchorsWelded.ToYesNoString());
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.LeverArm))
                Reporter.Value(ISStrings.LABEL_SER_00000052, mConnection.LeverArm.ToYesNoString());    

            // Closes the anchor bolt group before the reinforcement group opens as its sibling.
            Reporter.TitleEnd();//Anchor Bolt Options

            #endregion

            #region Concrete Reinforcement

            // Tension and shear reinforcement each have an on/off flag followed by diameter, grade
            // and bar counts. Every line is gated separately, so details can show even when the
            // matching flag line is hidden.
            Reporter.TitleBegin(ISStrings.LABEL_SER_00000067);//Concrete Reinforcement

            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.TensionReinforcement))
                Reporter.Value(ISStrings.LABEL_SER_00000053, mConnection.AnchorTensionReinforcement.ToYesNoString());
            // Bar diameter is an enumeration shown through its description, while the grade on the
            // next line is a quantity converted to the unit system.
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.TensionReinforcementBarDiameter))
                Reporter.Value(ISStrings.LABEL_SER_00000054, mConnection.AnchorTensionReinforcementDiameter.Description());
            // The grade is converted to the current unit system before formatting, like the
            // lengths above.
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.TensionReinforcementBarGrade))
                Reporter.Value(ISStrings.LABEL_SER_00000055,
                    mConnection.AnchorTensionReinforcementGrade.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.TensionBarsNumber))
                Reporter.Value(ISStrings.LABEL_SER_00000056, mConnection.AnchorTensionReinforcementBarsNumber.ToString());

            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.ShearReinforcement))
                Reporter.Value(ISStrings.LABEL_SER_00000057, mConnection.AnchorShearReinforcement.ToYesNoString());
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.ShearReinforcementSurface))
                Reporter.Value(ISStrings.LABEL_SER_00000058,
                    mConnection.AnchorShearReinforcementSurface.ToYesNoString());
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.ShearReinforcementBarDiameter))
                Reporter.Value(ISStrings.LABEL_SER_00000059,
                    mConnection.AnchorShearReinforcementDiameter.Description());
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.ShearReinforcementBarGrade))
                Reporter.Value(ISStrings.LABEL_SER_0000005A,
                    mConnection.AnchorShearReinforcementGrade.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.ShearBarsNumberMajorAxis))
                Reporter.Value(ISStrings.LABEL_SER_0000005B,
                    mConnection.AnchorShearReinforcementBarsNumberMajorAxis.ToString());
            if (mConnection.IsActive((int)BasePlateBiaxial.ActiveObjects.ShearBarsNumberMinorAxis))
                Reporter.Value(ISStrings.LABEL_SER_0000005C,
                    mConnection.AnchorShearReinforcementBarsNumberMinorAxis.ToString());

            // Closes the concrete reinforcement group.
            Reporter.TitleEnd();

            #endregion

            // These two closes unwind the empty-title level and the BasePlate section opened
            // before the plate group, leaving the reporter at the depth it had when Run began.
            Reporter.TitleEnd();//Join
            Reporter.TitleEnd();//BasePlate
        }
    }
}
