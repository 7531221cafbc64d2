/*
 * Writes the input data of a biaxial base plate connection into a report by driving a reporter
 * callback through a fixed series of nested headings, values, images and one table. The
 * constructor stores the connection and its joint, and Run walks both in a single pass. Each of
 * the four top-level groups opens a heading, then an untitled column heading, then named
 * subsections. Most entries are written only when the connection reports their result identifier
 * as active, but three anchor values read from the joint are written every time. Every TitleBegin
 * is matched by a TitleEnd, so the reporter's nesting ends where it began.
 */
using System;

using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Framework;
using ENConnectionDesign.Connections;
using ENConnectionDesign.LanguageStrings;
using General.Core;

namespace ENConnectionDesignVM.Connections
{
    /// <summary>
    /// The only state is the two references captured at construction. Run can therefore be called
    /// more than once on one instance, and each call reads the connection's and joint's values at
    /// the moment it runs.
    /// </summary>
    public class BasePlateBiaxial_Report : IConnectionDataReport
    {
        /// <summary>
        /// Supplies almost every reported value and the IsActive filter that decides which entries
        /// appear; Run only reads from it and never assigns to it.
        /// </summary>
        private readonly ENConnectionDesign.Connections.BasePlateBiaxial mConnection;
        /// <summary>
        /// Read only for three anchor figures (total length, fya and fua), which Run writes without
        /// any IsActive check; nothing else in the report touches it.
        /// </summary>
        private readonly BasePlateJoint mJoint;

        /// <summary>
        /// Both arguments are stored as given, with no null check. A null connection shows up only
        /// when Run first dereferences it, in the elevation image checks. A null joint shows up
        /// only when the anchor subsection is reached, by which point earlier headings and values
        /// have already been sent to the reporter.
        /// </summary>
        public BasePlateBiaxial_Report(ENConnectionDesign.Connections.BasePlateBiaxial Connection, BasePlateJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Reporter calls are positional: each TitleBegin opens a level that the next unmatched
        /// TitleEnd closes. Adding or removing a heading therefore means adding or removing its
        /// partner in the matching place; otherwise every later section nests under the wrong
        /// parent. Entries appear in the report in the order the calls are made here.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // First top-level group. Its heading is followed by an untitled column heading, the
            // same two-level shape used by all four groups. Both levels are closed together after
            // the Object subsection.
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000094); // Section
            // The empty title adds a nesting level without visible text, and the column's
            // subsections hang under it.
            Reporter.TitleBegin(String.Empty); // First column
            string tTitle = ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000097;
            // tTitle carries the same label that the fourth top-level group uses later, so the
            // same text heads both the image subsection here and that group.
            Reporter.TitleBegin(tTitle); // Geometry
            {
                // Elevation view
                if (mConnection.BasePlateShapeIWithoutStiffener_Visible())
                    Reporter.Bitmap(String.Empty, "BasePlateShapeIWithoutStiffener.bmp");
                // This check and its neighbours are separate ifs rather than an else-if chain. The
                // number of elevation images written equals the number of shape predicates that
                // return true, and if none does, the Geometry heading closes with nothing under
                // it. Each Bitmap call passes an empty caption, so an image is identified only by
                // its file name.
                if (mConnection.BasePlateShapeHSSRectWithoutStiffener_Visible())
                    Reporter.Bitmap(String.Empty, "BasePlateShapeHSSRectWithoutStiffener.bmp");
                if (mConnection.BasePlateShapeHSSCirc_Visible())
                    Reporter.Bitmap(String.Empty, "BasePlateShapeHSSCirc.bmp");
                if (mConnection.BasePlateShapeCEN_Visible())
                    Reporter.Bitmap(String.Empty, "BasePlateShapeCEN.bmp");
            }
            // Closes the image subsection, which holds nothing but the elevation bitmaps chosen
            // above.
            Reporter.TitleEnd(); // !Geometry

            {
                string tTextWithSubscript = ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000083;
                // Opened and closed immediately, so the reporter receives a titled heading with no
                // values beneath it. Its place between Geometry and Section A-A fixes where that
                // heading appears in the column.
                Reporter.TitleBegin(tTextWithSubscript); // Top View
                Reporter.TitleEnd(); // !Top View
            }

            {
                string tTextWithSubscript = ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000084;
                // Like Top View, this heading is emitted with no contents between its begin and
                // end.
                Reporter.TitleBegin(tTextWithSubscript); // Section A-A
                Reporter.TitleEnd(); // !Section A-A
            }

            // The Object heading is also empty. It is the last subsection before the column and
            // the group close.
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000085); // Object
            Reporter.TitleEnd(); // !Object
            // These two closes must come before the next group opens; otherwise the Reference
            // group would nest inside this one instead of standing at top level.
            Reporter.TitleEnd(); // !First column
            Reporter.TitleEnd(); // !Section
            // Second top-level group, with the same column shape. Its three reference headings are
            // each opened and closed with nothing inside, so only their titles appear.
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000095);
            Reporter.TitleBegin(String.Empty); // First column
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000087); // EN 1993-1-8
            Reporter.TitleEnd(); // !EN 1993-1-8
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000088); // EN 1992-4:2018
            Reporter.TitleEnd(); // !EN 1992-4:2018
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000089); // SteelConnections-Guide
            Reporter.TitleEnd(); // !SteelConnections-Guide
            Reporter.TitleEnd(); // !First column
            Reporter.TitleEnd(); // !Reference
            // Third top-level group, holding only the column section data.
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000096);
            Reporter.TitleBegin(String.Empty); // First column
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000006); // Column section
            {
                // The pattern used for every guarded entry: the enum member is cast to int because
                // IsActive takes an integer identifier. An inactive entry is skipped completely,
                // with no empty row or placeholder left in the report.
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.ColumnSection))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000048, mConnection.ColumnSection); // Section
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.ColumnMaterial))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000049, mConnection.ColumnMaterial); // Material
                // Offsets are quantities, converted with ToUnitSystem to the current unit system
                // before ToSmartString formats them. Section and material names are passed to
                // Value as they are, with no conversion.
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.ColumnLongitudinalOffset))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000004A, (mConnection.ColumnLongitudinalOffset.ToUnitSystem()).ToSmartString()); // Longitudinal offset
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.ColumnTransversalOffset))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000004B, (mConnection.ColumnTransversalOffset.ToUnitSystem()).ToSmartString()); // Transversal offset
            }
            Reporter.TitleEnd(); // !Column section
            Reporter.TitleEnd(); // !First column
            // Closes the column data group, leaving the reporter at top level for the last group.
            Reporter.TitleEnd();
            // Fourth top-level group. It reuses the label of the first group's image subsection
            // and holds every remaining input subsection as a sibling under one column.
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000097);
            Reporter.TitleBegin(String.Empty); // First column
            // Base plate subsection. Enum settings are shown through Description, lengths through
            // unit conversion and formatting, and names as they are.
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000008C); // Base plate
            {
                // User Input
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.BasePlateConnectionType))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000009B, mConnection.BasePlateConnectionType.Description()); // Connection type
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.StiffenerChannelSection))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000009C, mConnection.StiffenerChannelSection); // Stiffner channel
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.BasePlateLocation))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000004C, mConnection.BasePlateLocation.Description()); // Location
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.BasePlateLongitudinalOffset))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000004D, (mConnection.BasePlateLongitudinalOffset.ToUnitSystem()).ToSmartString()); // Longitudinal offset
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.BasePlateTransversalOffset))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000004E, (mConnection.BasePlateTransversalOffset.ToUnitSystem()).ToSmartString()); // Transversal offset
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.BasePlateLongitudinalDim))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000004F, (mConnection.BasePlateLongitudinalDim.ToUnitSystem()).ToSmartString()); // Longitudinal dimension
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.BasePlateTransversalDim))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000050, (mConnection.BasePlateTransversalDim.ToUnitSystem()).ToSmartString()); // Transversal dimension
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.BasePlateThickness))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000051, (mConnection.BasePlateThickness.ToUnitSystem()).ToSmartString()); // Thickness
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.BasePlateMaterial))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000049, mConnection.BasePlateMaterial); // Material
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.BasePlateWeld))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000052, mConnection.BasePlateWeld); // Weld
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.BasePlateWeldSize))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000053, (mConnection.BasePlateWeldSize.ToUnitSystem()).ToSmartString()); // Weld size
                // The override flag is shown as yes or no. It and the ratio below each have their
                // own IsActive check, so the report does not link whether one appears to whether
                // the other does.
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.OverrideConcreteAreaPlateAreaRatio))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000054, mConnection.OverrideConcreteAreaPlateAreaRatio.ToYesNoString()); // Override concrete area base plate area ratio
                // The ratio is formatted with ToSmartString but skips ToUnitSystem, unlike the
                // lengths around it, so it is written as a plain number with no unit conversion.
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.ConcreteAreaPlateAreaRatio))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000055, mConnection.ConcreteAreaPlateAreaRatio.ToSmartString()); // Concrete area base plate area ratio
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.ShearKeyType))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000056, mConnection.ShearKeyType.Description()); // Shear key
            }
            Reporter.TitleEnd(); // !Base plate
            // Shear lug subsection, opened right after the base plate closes so both sit at the
            // same level under the column heading.
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000008D); // Shear lug
            {
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.ShearLugMaterial))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000049, mConnection.ShearLugMaterial); // Material
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.ShearLugOrientation))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000057, mConnection.ShearLugOrientation.Description()); // Orientation
                // A boolean choice, so it is shown through ToYesNoString like the other flags in
                // this report.
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.ConsiderShearLugWidthAsBasePlate))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000058, mConnection.ConsiderShearLugWidthAsBasePlate.ToYesNoString()); // Use shear lug width as base plate longitudinal dimension
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.ShearLugWidth))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000059, (mConnection.ShearLugWidth.ToUnitSystem()).ToSmartString()); // Width
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.ShearLugDepth))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000005A, (mConnection.ShearLugDepth.ToUnitSystem()).ToSmartString()); // Depth
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.ShearLugThickness))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000005B, (mConnection.ShearLugThickness.ToUnitSystem()).ToSmartString()); // Thickness
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.ShearLugWeldType))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000005C, mConnection.ShearLugWeldType.Description()); // Weld type
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.ShearLugWeld))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000005D, mConnection.ShearLugWeld); // Weld
                // Same conversion chain as the other lengths, written without the extra
                // parentheses; the result is identical.
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.ShearLugWeldSize))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000005E, mConnection.ShearLugWeldSize.ToUnitSystem().ToSmartString()); // Weld size
            }
            Reporter.TitleEnd(); // !Shear lug
            // Stub subsection, a sibling of the shear lug with its own section, material, depth
            // and weld entries.
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000008E); // Stub
            {
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.StubSection))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000048, mConnection.StubSection); // Section
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.StubMaterial))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000049, mConnection.StubMaterial); // Material
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.StubEffectiveDepth))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000005F, (mConnection.StubEffectiveDepth.ToUnitSystem()).ToSmartString()); // Distance between stub and base plate
                // Uses the same weld label as the shear lug weld entry, so in the report the two
                // are told apart only by their enclosing subsection heading.
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.ShearStubWeld))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000005D, mConnection.ShearStubWeld); // Weld
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.ShearStubWeldSize))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000005E, mConnection.ShearStubWeldSize.ToUnitSystem().ToSmartString()); // Weld size
            }
            Reporter.TitleEnd(); // !Stub
            // Support subsection. The pedestal flag and the pedestal dimensions are gated
            // separately, so which of them appear depends only on IsActive.
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000008F); // Support
            {
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.SupportWithPedestal))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000060, mConnection.SupportWithPedestal.ToYesNoString()); // With pedestal
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.SupportPedestalLongitudinalDim))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000061, (mConnection.SupportPedestalLongitudinalDim.ToUnitSystem()).ToSmartString()); // Longitudinal dimension pedestal
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.SupportPedestalTransversalDim))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000062, (mConnection.SupportPedestalTransversalDim.ToUnitSystem()).ToSmartString()); // Transversal dimension pedestal
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.SupportLongitudinalDim))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000063, (mConnection.SupportLongitudinalDim.ToUnitSystem()).ToSmartString()); // Longitudinal dimension
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.SupportTransversalDim))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000064, (mConnection.SupportTransversalDim.ToUnitSystem()).ToSmartString()); // Transversal dimension
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.SupportThickness))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000005B, (mConnection.SupportThickness.ToUnitSystem()).ToSmartString()); // Thickness
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.SupportMaterial))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000049, mConnection.SupportMaterial); // Material
                // The grout flag is yes or no. The grout thickness that follows has its own
                // IsActive gate and is converted as a length.
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.SupportConsiderGrout))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000065, mConnection.SupportConsiderGrout.ToYesNoString()); // Grout
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.SupportGroutThickness))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000066, (mConnection.SupportGroutThickness.ToUnitSystem()).ToSmartString()); // Grout Thickness
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.SupportCover))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000067, (mConnection.SupportCover.ToUnitSystem()).ToSmartString()); // Cover            
            }
            Reporter.TitleEnd(); // !Support
            // The Concrete anchor heading uses the same label as the Anchor entry inside it, so
            // that text appears both as a heading and as a value label.
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000072); // Concrete anchor
            {
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.AnchorGeometry))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000068, mConnection.AnchorGeometry.Description()); // Anchor geometry
                // Anchor coordinates go through DataTable rather than Value, so the whole
                // coordinate object is handed to the reporter to lay out as a table.
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.AnchorCoordinates))
                    Reporter.DataTable(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000069, mConnection.AnchorCoordinates); // Anchor coordinates
                // Row and per-row counts are plain integers formatted with ToString, with no unit
                // conversion, and the same holds for the reinforcement bar counts further down.
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.AnchorsNrRows))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000006A, (mConnection.AnchorsNrRows).ToString()); // Number of anchor rows
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.AnchorsNrPerRow))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000006B, (mConnection.AnchorsNrPerRow).ToString()); // Number of anchors per row
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.AnchorsLeV))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000006C, (mConnection.AnchorsLeV.ToUnitSystem()).ToSmartString()); // Edge distance parallel to column web
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.AnchorsLeH))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000006D, (mConnection.AnchorsLeH.ToUnitSystem()).ToSmartString()); // Edge distance perpendicular to column web
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.AnchorsSpa))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000006E, (mConnection.AnchorsSpa.ToUnitSystem()).ToSmartString()); // Cantilever anchor spacing
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.AnchorType))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000006F, mConnection.AnchorType.Description()); // Anchor type
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.AnchorHeadType))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000070, mConnection.AnchorHeadType.Description()); // Anchor head type
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.AnchorLockNutProvided))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000071, mConnection.AnchorLockNutProvided.ToYesNoString()); // Hard nut
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.Anchor))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000072, mConnection.Anchor); // Anchor
                // The anchor length from the connection is gated like the other entries. The total
                // anchor length written right after it is not gated: it comes from the joint as a
                // raw number, paired through FromSample with a sample quantity parsed from an inch
                // persistence string so that it carries a unit before ToUnitSystem and
                // ToSmartString display it.
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.AnchorsLength))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000073, (mConnection.AnchorsLength.ToUnitSystem()).ToSmartString()); // Length
                // Intern
                Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000098, (Bentley.Structural.Units.Quantity.FromSample(mJoint.AnchorsTotalLength, Bentley.Structural.Units.Quantity.ParsePersistenceString("0 in")).ToUnitSystem()).ToSmartString()); // Total Anchor Length
                // The anchor material is gated, while the two strength values after it are not and
                // are always written.
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.AnchorMaterial))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000049, mConnection.AnchorMaterial); // Material
                // fya is built the same way as the total length, from the raw joint value and a
                // sample parsed from a force-per-square-millimetre persistence string, then
                // converted and formatted. Because it has no IsActive check, it is written even
                // when other anchor entries are hidden.
                Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000099, (Bentley.Structural.Units.Quantity.FromSample(mJoint.AnchorFy, Bentley.Structural.Units.Quantity.ParsePersistenceString("0 nw mm-2")).ToUnitSystem()).ToSmartString()); // fya
                // fua follows the same path as fya, using the same stress sample and the same
                // unconditional write.
                Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000009A, (Bentley.Structural.Units.Quantity.FromSample(mJoint.AnchorFu, Bentley.Structural.Units.Quantity.ParsePersistenceString("0 nw mm-2")).ToUnitSystem()).ToSmartString()); // fua
                // The remaining anchor options are all booleans shown through ToYesNoString, each
                // under its own IsActive check.
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.SplittingFailure))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000074, mConnection.SplittingFailure.ToYesNoString()); // Potential for splitting failure
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.CrackedConcrete))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000075, mConnection.CrackedConcrete.ToYesNoString()); // Cracked concrete
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.AnchorBrittleSteel))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000076, mConnection.AnchorBrittleSteel.ToYesNoString()); // Brittle anchors
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.AnchorsWelded))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000077, mConnection.AnchorsWelded.ToYesNoString()); // Welded anchors
                // LeverArm is shown through ToYesNoString, so here it is a yes or no setting
                // rather than a length.
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.LeverArm))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000078, mConnection.LeverArm.ToYesNoString()); // Lever arm
            }
            Reporter.TitleEnd(); // !Concrete anchor
            // Reinforcement subsection, the last one in the column. It covers tension and shear
            // reinforcement, each with its own flag and details.
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000090); // Reinforcement
            {
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.AnchorTensionReinforcement))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000079, mConnection.AnchorTensionReinforcement.ToYesNoString()); // Anchor tension reinforcement
                // The diameter is an enum shown through Description, not a quantity, so no unit
                // conversion is applied. The grade below, by contrast, goes through ToUnitSystem.
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.AnchorTensionReinforcementDiameter))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000007A, mConnection.AnchorTensionReinforcementDiameter.Description()); // Diameter
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.AnchorTensionReinforcementGrade))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000007B, (mConnection.AnchorTensionReinforcementGrade.ToUnitSystem()).ToSmartString()); // Grade
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.AnchorTensionReinforcementBarsNumber))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000007C, (mConnection.AnchorTensionReinforcementBarsNumber).ToString()); // Number of bars
                // The shear reinforcement flag and the surface reinforcement flag are each gated
                // separately from the tension reinforcement entries above.
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.AnchorShearReinforcement))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000007D, mConnection.AnchorShearReinforcement.ToYesNoString()); // Anchor shear reinforcement
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.AnchorShearReinforcementSurface))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000007E, mConnection.AnchorShearReinforcementSurface.ToYesNoString()); // Concrete surface reinforcement
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.AnchorShearReinforcementDiameter))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000007F, mConnection.AnchorShearReinforcementDiameter.Description()); // Diameter
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.AnchorShearReinforcementGrade))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000080, (mConnection.AnchorShearReinforcementGrade.ToUnitSystem()).ToSmartString()); // Grade
                // The two bar counts cover the directions parallel and perpendicular to the column
                // web, matching the two edge distances reported in the anchor subsection.
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.AnchorShearReinforcementBarsNumberMajorAxis))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000081, (mConnection.AnchorShearReinforcementBarsNumberMajorAxis).ToString()); // Number of bars possible parallel to column web
                if (mConnection.IsActive((int)BasePlateBiaxial.EResultID.AnchorShearReinforcementBarsNumberMinorAxis))
                    Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000082, (mConnection.AnchorShearReinforcementBarsNumberMinorAxis).ToString()); // Number of bars possible perpendicular to column web
            }
            // Closes Reinforcement, then the column, then the fourth group. After the last call
            // the reporter's nesting is back at the level it was on entering Run.
            Reporter.TitleEnd(); // !Reinforcement
            Reporter.TitleEnd(); // !First column
            Reporter.TitleEnd(); // !Geometry
        }
    }
}
