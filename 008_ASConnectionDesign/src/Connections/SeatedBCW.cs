/*
 * Stores and manages the inputs for a seated beam-to-column-web shear connection: a seat angle or
 * seat tee under the beam, plus a top angle, each leg bolted or welded. Every input is a
 * descriptor property with an integer ID shared by the switch-based methods: VariableName labels
 * it, HasError validates it, IsActive says whether it applies, and EqualData and AcquireData act
 * only on active IDs. Values arrive from defaults, Load, CopyDataTo or AssignModelData. AssingData
 * pushes them into a FlangeAnglesJoint, resolving names through the shared database, and
 * AcquireData reads them back. The database must be stored before defaults run, because the
 * defaults read its names.
 */
using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using DxfDrawing;
using General.Core;
using General.DataRepository;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using SectionShapes = ConnectionDesignFramework.Database.SectionShapes;
using ASConnectionDesign.LanguageStrings;
using System.Linq;


namespace ASConnectionDesign.Connections
{
    [Connection("Bentley.AS.SeatedBCW", "SC", "ASUnstiffenedSeatedBCW.html", "{43ED8A70-028D-4399-A5CB-AF9A31C18446}")]
    [ASConnection("Shear", "BeamToColumnWeb", "Seated"), Model(typeof(IModelJointBeamColumnWeb), typeof(IModelJointDesignSupportBeamAS))]
    [Design(typeof(FlangeAnglesJoint), typeof(DesignParametersAS))]

    public class SeatedBCW : SteelConnection, ISeatedBCW
    {
        #region Attributes

        /// <summary>
        /// Connection database shared by defaults, validation and data exchange. Default names come
        /// from it, HasError looks every name up in it, and AssingData turns each stored name into
        /// a database object through its indexers.
        /// </summary>
        readonly IConnectionDatabase mDatabase;

        #endregion

        #region Data Storage

        #region Input
        /// <summary>
        /// Load table for the connection. It has a private setter and is created once in the
        /// constructor. The defaults routine never touches it, so a reset leaves the loads as they
        /// are. It is copied, saved and loaded separately from the other inputs, and EqualData does
        /// not compare it.
        /// </summary>
        [Descriptor]
        public LoadsV2OpV2 Loads { get; private set; }
        /// <summary>
        /// ID 2. AssingData writes it both to the design parameters, when present, and to the
        /// joint's HasOppositeBeam. AssignModelData overwrites it from the model joint's
        /// HasOppositeConnection.
        /// </summary>
        [Descriptor]
        public bool OppositeConnection { get; set; }
        [Descriptor]
        public ElementEdgeType EdgeType { get; set; }
        [Descriptor]
        public bool IsCorrosionExposed { get; set; }
        [Descriptor]
        public bool ThreadsIncludedInShearPlane { get; set; }
        [Descriptor]
        public WeldingCategory WeldCategory { get; set; }
        [Descriptor]
        public string BeamSection { get; set; }
        [Descriptor]
        public string BeamMaterial { get; set; }
        [Descriptor]
        public Quantity HorizontalEccentricity { get; set; }
        /// <summary>
        /// ID 10. HasError requires a value of zero or more. The default is 10 mm, and
        /// AssignModelData replaces it with the beam's setback when the model supplies a beam.
        /// </summary>
        [Descriptor]
        public Quantity Setback { get; set; }
        /// <summary>
        /// ID 11. IsActive always returns false for it, so EqualData and AcquireData skip it. It is
        /// still copied, saved, loaded and sent to the joint.
        /// </summary>
        [Descriptor]
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        [Descriptor]
        public string SupportSection { get; set; }
        [Descriptor]
        public string SupportMaterial { get; set; }
        [Descriptor]
        public BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        /// <summary>
        /// ID 15. It is active only for an I-shaped support, and AssignModelData fills it from the
        /// model column's IsTop flag.
        /// </summary>
        [Descriptor]
        public bool ColumnEnd { get; set; }
        /// <summary>
        /// ID 16. It selects between seat angle and seat tee and drives the activity of IDs 17 to
        /// 44 in IsActive. Changing it switches whole groups of inputs on or off.
        /// </summary>
        [Descriptor]
        public SeatConnectorType ConnectorType { get; set; }
        [Descriptor]
        public string SeatAngleSection { get; set; }
        [Descriptor]
        public string SeatAngleMaterial { get; set; }
        [Descriptor]
        public bool AngleShortSideOnBeam { get; set; }
        /// <summary>
        /// ID 20. It applies only when the seat angle is welded to the support, and HasError
        /// requires it to be strictly positive.
        /// </summary>
        [Descriptor]
        public Quantity AngleLengthWhenWelded { get; set; }
        [Descriptor]
        public bool HasAngleStiffener { get; set; }
        [Descriptor]
        public Quantity StiffenerThickness { get; set; }
        [Descriptor]
        public string SeatStiffenerMaterial { get; set; }
        [Descriptor]
        public string SeatStiffenerWeldToPlate { get; set; }
        [Descriptor]
        public Quantity SeatStiffenerWeldSize { get; set; }
        [Descriptor]
        public Quantity TeeSeatPlateWidth { get; set; }
        [Descriptor]
        public Quantity TeeSeatPlateLength { get; set; }
        [Descriptor]
        public Quantity TeeSeatPlateThickness { get; set; }
        [Descriptor]
        public Quantity TeePlateVerticalDepth { get; set; }
        [Descriptor]
        public Quantity TeePlateVerticalThickness { get; set; }
        /// <summary>
        /// ID 31. Together with ConnectorType it decides whether the bolt group inputs (IDs 32 to
        /// 42) or the weld inputs (43 and 44) are active for the seat.
        /// </summary>
        [Descriptor]
        public ConnectionTypes SupportConnectionType { get; set; }
        [Descriptor]
        public string SupportBolts { get; set; }
        /// <summary>
        /// ID 33. HasError rejects zero or negative counts, and the vertical bolt spacing (ID 36)
        /// becomes active only when this is greater than 1.
        /// </summary>
        [Descriptor]
        public int SupportBoltsNrow { get; set; }
        /// <summary>
        /// ID 34. IsActive always returns false for it and HasError has no case for it, yet it is
        /// copied, saved, loaded and passed to the joint like the other inputs.
        /// </summary>
        [Descriptor]
        public int SupportBoltsNcol { get; set; }
        [Descriptor]
        public Quantity SupportBoltsSpaH { get; set; }
        [Descriptor]
        public Quantity SupportBoltsSpaV { get; set; }
        [Descriptor]
        public Quantity AngleSupportBoltsLeH { get; set; }
        [Descriptor]
        public Quantity AngleSupportBoltsLeV { get; set; }
        [Descriptor]
        public HoleTypes AngleSupportBoltsHoleType { get; set; }
        [Descriptor]
        public SlotDirection AngleSupportBoltsVertSlot { get; set; }
        [Descriptor]
        public HoleTypes SupportBoltsHoleType { get; set; }
        [Descriptor]
        public SlotDirection SupportBoltsVertSlot { get; set; }
        [Descriptor]
        public string SupportWeld { get; set; }
        [Descriptor]
        public Quantity SupportWeldSize { get; set; }
        [Descriptor]
        public string BeamBolts { get; set; }
        [Descriptor]
        public Quantity BeamBoltsSpaH { get; set; }
        [Descriptor]
        public AngleLocation TopAngleLocation { get; set; }
        [Descriptor]
        public string TopAngleSection { get; set; }
        [Descriptor]
        public string TopAngleMaterial { get; set; }
        [Descriptor]
        public Quantity TopAngleLengthWhenWelded { get; set; }
        [Descriptor]
        public bool TopAngleShortSideOnBeam { get; set; }
        [Descriptor]
        public ConnectionTypes TopAngleBeamConnectionType { get; set; }
        [Descriptor]
        public string TopAngleBeamBolts { get; set; }
        /// <summary>
        /// ID 54. HasError requires at least 2 columns. The row count for this bolt group is not an
        /// input; AssingData fixes it at 1.
        /// </summary>
        [Descriptor]
        public int TopAngleBeamBoltsNcol { get; set; }
        [Descriptor]
        public Quantity TopAngleBeamBoltsSpaH { get; set; }
        [Descriptor]
        public Quantity TopAngleBeamBoltsLeH { get; set; }
        [Descriptor]
        public Quantity TopAngleBeamBoltsLeV { get; set; }
        [Descriptor]
        public string TopAngleBeamWeld { get; set; }
        [Descriptor]
        public Quantity TopAngleBeamWeldSize { get; set; }
        [Descriptor]
        public ConnectionTypes TopAngleSupportConnectionType { get; set; }
        [Descriptor]
        public string TopAngleSupportBolts { get; set; }
        /// <summary>
        /// ID 62. This has the same rule as the beam-side top angle bolts: fewer than 2 columns
        /// gives error code 18, and the joint's row count is fixed at 1.
        /// </summary>
        [Descriptor]
        public int TopAngleSupportBoltsNcol { get; set; }
        [Descriptor]
        public Quantity TopAngleSupportBoltsSpaH { get; set; }
        [Descriptor]
        public Quantity TopAngleSupportBoltsLeH { get; set; }
        [Descriptor]
        public Quantity TopAngleSupportBoltsLeV { get; set; }
        [Descriptor]
        public string TopAngleSupportWeld { get; set; }
        [Descriptor]
        public Quantity TopAngleSupportWeldSize { get; set; }

        #endregion

        #endregion

        #region Constructor


        /// <summary>
        /// Copies only the load table, as the last step of CopyDataTo. Loads is not part of the
        /// property-by-property copy.
        /// </summary>
        void CopySpreadsheetsTo(ISeatedBCW Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Restores every descriptor input to its default and relies on mDatabase being set, since
        /// names for sections, materials, bolts and welds come from the database defaults. It is
        /// called from the constructor and from ResetToDefaults.
        /// </summary>
        void AssignDefaultVariablesValue()
        {
            // Calls the base reset directly, not the override. This is needed because
            // ResetToDefaults calls back into this method, and calling the virtual version would
            // recurse without end.
            base.ResetToDefaults();
            OppositeConnection = false;
            EdgeType = ElementEdgeType.Sheared;
            IsCorrosionExposed = false;
            ThreadsIncludedInShearPlane = true;
            WeldCategory = WeldingCategory.SP;
            // Default names are taken from the database, so they always resolve and HasError
            // reports no missing-entry codes for a fresh connection.
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamMaterial = mDatabase.Materials.DefaultSteel.Name;
            // Lengths are parsed from text that carries its own unit; the defaults mix inches and
            // millimetres, such as 0 in here and 4 in for the top angle length.
            HorizontalEccentricity = Quantity.ParsePersistenceString("0 in");
            Setback = Quantity.ParsePersistenceString("10 mm");
            BeamFlangePosition = BuiltUpIFlangePosition.TopFlange;
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportMaterial = mDatabase.Materials.DefaultSteel.Name;
            SupportFlangePosition = BuiltUpIFlangePosition.TopFlange;
            ColumnEnd = false;
            // With the seat angle chosen and welded to the support (217), the tee inputs (26 to
            // 30) and the seat bolt inputs (32 to 42) start inactive.
            ConnectorType = SeatConnectorType.SeatingAngle;
            SeatAngleSection = mDatabase.Sections.DefaultL.Name;
            SeatAngleMaterial = mDatabase.Materials.DefaultSteel.Name;
            AngleShortSideOnBeam = true;
            AngleLengthWhenWelded = Quantity.ParsePersistenceString("80 mm");
            HasAngleStiffener = false;
            StiffenerThickness = Quantity.ParsePersistenceString("10 mm");
            SeatStiffenerMaterial = mDatabase.Materials.DefaultSteel.Name;
            SeatStiffenerWeldToPlate = mDatabase.Welds.Default.Name;
            SeatStiffenerWeldSize = Quantity.ParsePersistenceString("8 mm");
            TeeSeatPlateWidth = Quantity.ParsePersistenceString("150 mm");
            TeeSeatPlateLength = Quantity.ParsePersistenceString("180 mm");
            TeeSeatPlateThickness = Quantity.ParsePersistenceString("12 mm");
            TeePlateVerticalDepth = Quantity.ParsePersistenceString("100 mm");
            TeePlateVerticalThickness = Quantity.ParsePersistenceString("12 mm");
            SupportConnectionType = ConnectionTypes.Welded;
            SupportBolts = mDatabase.Bolts.Default.Name;
            // With one row, IsActive keeps the vertical bolt spacing (ID 36) inactive until the
            // row count is raised above 1.
            SupportBoltsNrow = 1;
            SupportBoltsNcol = 2;
            SupportBoltsSpaH = Quantity.ParsePersistenceString("70 mm");
            SupportBoltsSpaV = Quantity.ParsePersistenceString("60 mm");
            AngleSupportBoltsLeH = Quantity.ParsePersistenceString("50 mm");
            AngleSupportBoltsLeV = Quantity.ParsePersistenceString("50 mm");
            AngleSupportBoltsHoleType = HoleTypes.Standard;
            AngleSupportBoltsVertSlot = SlotDirection.Vertical;
            SupportBoltsHoleType = HoleTypes.Standard;
            SupportBoltsVertSlot = SlotDirection.Vertical;
            SupportWeld = mDatabase.Welds.Default.Name;
            SupportWeldSize = Quantity.ParsePersistenceString("8 mm");
            BeamBolts = mDatabase.Bolts.Default.Name;
            BeamBoltsSpaH = Quantity.ParsePersistenceString("70 mm");
            TopAngleLocation = AngleLocation.Top;
            TopAngleSection = mDatabase.Sections.DefaultL.Name;
            TopAngleMaterial = mDatabase.Materials.DefaultSteel.Name;
            TopAngleLengthWhenWelded = Quantity.ParsePersistenceString("4 in");
            TopAngleShortSideOnBeam = true;
            // The top angle starts bolted to the beam and welded to the support (246), so IDs 53
            // to 57 and 66 and 67 are the active top angle inputs by default.
            TopAngleBeamConnectionType = ConnectionTypes.Bolted;
            TopAngleBeamBolts = mDatabase.Bolts.Default.Name;
            TopAngleBeamBoltsNcol = 2;
            TopAngleBeamBoltsSpaH = Quantity.ParsePersistenceString("70 mm");
            TopAngleBeamBoltsLeH = Quantity.ParsePersistenceString("50 mm");
            TopAngleBeamBoltsLeV = Quantity.ParsePersistenceString("50 mm");
            TopAngleBeamWeld = mDatabase.Welds.Default.Name;
            TopAngleBeamWeldSize = Quantity.ParsePersistenceString("8 mm");
            TopAngleSupportConnectionType = ConnectionTypes.Welded;
            TopAngleSupportBolts = mDatabase.Bolts.Default.Name;
            TopAngleSupportBoltsNcol = 2;
            TopAngleSupportBoltsSpaH = Quantity.ParsePersistenceString("70 mm");
            TopAngleSupportBoltsLeH = Quantity.ParsePersistenceString("50 mm");
            TopAngleSupportBoltsLeV = Quantity.ParsePersistenceString("50 mm");
            TopAngleSupportWeld = mDatabase.Welds.Default.Name;
            TopAngleSupportWeldSize = Quantity.ParsePersistenceString("8 mm");
        }

        /// <summary>
        /// Builds a connection with its defaults. The order is required: the database reference has
        /// to be stored before AssignDefaultVariablesValue reads default names from it.
        /// </summary>
        public SeatedBCW(Guid ID, IConnectionDatabase Database)
            : base(ID, Database)
        {
            // Stored before the defaults run; AssignDefaultVariablesValue dereferences mDatabase
            // on its first name lookup.
            mDatabase = Database;

            AssignDefaultVariablesValue();

            // Loads is created after the defaults, so the defaults routine does not depend on it
            // and a later reset does not replace it.
            Loads = new LoadsV2OpV2("Loads");
        }

        #endregion

        #region Inherited Properties

        /// <summary>
        /// Tells the framework how many variable slots exist. The switches in this class use IDs 1
        /// to 67, and this count has to be kept in step with them when inputs are added.
        /// </summary>
        protected override int GetDataCount()
        {
            return 68;
        }

        /// <summary>
        /// Maps an ID to its localized label. Several IDs share one label: 7, 12 and 17 return the
        /// same string, as do 8, 13 and 18. The label alone does not tell which member a field
        /// belongs to.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1:
                    return ASStrings.LABEL_SER_0000001E;
                case 2:
                    return ASStrings.LABEL_SER_0000005C;
                case 3:
                    return ASStrings.LABEL_SER_0000001F;
                case 4:
                    return ASStrings.LABEL_SER_00000020;
                case 5:
                    return ASStrings.LABEL_SER_00000021;
                case 6:
                    return ASStrings.LABEL_SER_00000022;
                case 7:
                    return ASStrings.LABEL_SER_00000076;
                case 8:
                    return ASStrings.LABEL_SER_00000033;
                case 9:
                    return ASStrings.LABEL_SER_00000027;
                case 10:
                    return ASStrings.LABEL_SER_00000028;
                case 11:
                    return ASStrings.LABEL_SER_00000029;
                case 12:
                    return ASStrings.LABEL_SER_00000076;
                case 13:
                    return ASStrings.LABEL_SER_00000033;
                case 14:
                    return ASStrings.LABEL_SER_00000031;
                case 15:
                    return ASStrings.LABEL_SER_00000030;
                case 16:
                    return ASStrings.LABEL_SER_000001AF;
                case 17:
                    return ASStrings.LABEL_SER_00000076;
                case 18:
                    return ASStrings.LABEL_SER_00000033;
                case 19:
                    return ASStrings.LABEL_SER_00000034;
                case 20:
                    return ASStrings.LABEL_SER_000001B0;
                case 21:
                    return ASStrings.LABEL_SER_000001B1;
                case 22:
                    return ASStrings.LABEL_SER_000001B2;
                case 23:
                    return ASStrings.LABEL_SER_000001B3;
                case 24:
                    return ASStrings.LABEL_SER_000001B4;
                case 25:
                    return ASStrings.LABEL_SER_000001B5;
                case 26:
                    return ASStrings.LABEL_MAR_00000007;
                case 27:
                    return ASStrings.LABEL_MAR_00000008;
                case 28:
                    return ASStrings.LABEL_MAR_00000009;
                case 29:
                    return ASStrings.LABEL_MAR_0000000A;
                case 30:
                    return ASStrings.LABEL_MAR_0000000B;
                case 31:
                    return ASStrings.LABEL_SER_00000039;
                case 32:
                    return ASStrings.LABEL_SER_0000003A;
                case 33:
                    return ASStrings.LABEL_SER_000001BB;
                case 34:
                    return ASStrings.LABEL_SER_000001BC;
                case 35:
                    return ASStrings.LABEL_SER_000001BD;
                case 36:
                    return ASStrings.LABEL_SER_000001BE;
                case 37:
                    return ASStrings.LABEL_SER_00000040;
                case 38:
                    return ASStrings.LABEL_SER_0000003F;
                case 39:
                    return ASStrings.LABEL_SER_00000043;
                case 40:
                    return ASStrings.LABEL_SER_00000044;
                case 41:
                    return ASStrings.LABEL_SER_00000049;
                case 42:
                    return ASStrings.LABEL_SER_0000004A;
                case 43:
                    return ASStrings.LABEL_SER_0000004B;
                case 44:
                    return ASStrings.LABEL_SER_000001BF;
                case 45:
                    return ASStrings.LABEL_SER_0000003A;
                case 46:
                    return ASStrings.LABEL_SER_000001BD;
                case 47:
                    return ASStrings.LABEL_SER_000001C0;
                case 48:
                    return ASStrings.LABEL_SER_000001C1;
                case 49:
                    return ASStrings.LABEL_SER_000001C2;
                case 50:
                    return ASStrings.LABEL_SER_000001C3;
                case 51:
                    return ASStrings.LABEL_SER_00000034;
                case 52:
                    return ASStrings.LABEL_SER_000001C4;
                case 53:
                    return ASStrings.LABEL_SER_0000003A;
                case 54:
                    return ASStrings.LABEL_SER_000001BC;
                case 55:
                    return ASStrings.LABEL_SER_000001C5;
                case 56:
                    return ASStrings.LABEL_SER_000001C6;
                case 57:
                    return ASStrings.LABEL_SER_000001C7;
                case 58:
                    return ASStrings.LABEL_SER_00000045;
                case 59:
                    return ASStrings.LABEL_SER_000001C8;
                case 60:
                    return ASStrings.LABEL_SER_000001C4;
                case 61:
                    return ASStrings.LABEL_SER_0000003A;
                case 62:
                    return ASStrings.LABEL_SER_000001C9;
                case 63:
                    return ASStrings.LABEL_SER_000001C5;
                case 64:
                    return ASStrings.LABEL_SER_000001C6;
                case 65:
                    return ASStrings.LABEL_SER_000001C7;
                case 66:
                    return ASStrings.LABEL_SER_0000004B;
                case 67:
                    return ASStrings.LABEL_SER_000001CA;
                // Any ID without a case, including 0 and those above 67, gets an empty label and
                // no exception.
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Returns an error code for one input, or null when it passes or has no check. For name
        /// inputs the checks run in a fixed order: a blank name gives 0, a name the database cannot
        /// find gives 1, and a found entry of the wrong kind gives a code specific to the field.
        /// Numeric inputs are checked against a lower bound, usually giving 5.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                // For example, an empty BeamSection stops at code 0, and a name missing from the
                // database stops at 1 before the I-shape test, so MatchesShape only sees names
                // that exist.
                case 7:
                    {
                        if (string.IsNullOrWhiteSpace(BeamSection))
                            return 0;
                        if (mDatabase.Sections[BeamSection] == null)
                            return 1;
                        if (!MatchesShape(BeamSection, SectionShapes.I))
                            return 12;
                        break;
                    }
                case 8:
                    {
                        if (string.IsNullOrWhiteSpace(BeamMaterial))
                            return 0;
                        if (mDatabase.Materials[BeamMaterial] == null)
                            return 1;
                        if (!ValidMaterial(BeamMaterial))
                            return 4;
                        break;
                    }
                case 10:
                    {
                        // Written as a negated comparison so that a NaN length also fails: NaN >=
                        // 0 is false, so the negation reports code 7. Zero is allowed here, unlike
                        // the strictly positive checks that follow.
                        if (!(Setback.ToDouble() >= 0.0))
                            return 7;
                        break;
                    }
                case 11:
                    {
                        // Checks the beam shape again under the flange-position ID. IsActive
                        // reports ID 11 as never active, so callers that filter by activity may
                        // never ask for it.
                        if (!MatchesShape(BeamSection, SectionShapes.I))
                            return 2;
                        break;
                    }
                case 12:
                    {
                        if (string.IsNullOrWhiteSpace(SupportSection))
                            return 0;
                        if (mDatabase.Sections[SupportSection] == null)
                            return 1;
                        if (!MatchesShape(SupportSection, SectionShapes.I, SectionShapes.BuiltupI))
                            return 30;
                        break;
                    }
                case 13:
                    {
                        if (string.IsNullOrWhiteSpace(SupportMaterial))
                            return 0;
                        if (mDatabase.Materials[SupportMaterial] == null)
                            return 1;
                        if (!ValidMaterial(SupportMaterial))
                            return 4;
                        break;
                    }
                case 17:
                    {
                        if (string.IsNullOrWhiteSpace(SeatAngleSection))
                            return 0;
                        if (mDatabase.Sections[SeatAngleSection] == null)
                            return 1;
                        if (!ValidSection(SeatAngleSection))
                            return 3;
                        break;
                    }
                case 18:
                    {
                        if (string.IsNullOrWhiteSpace(SeatAngleMaterial))
                            return 0;
                        if (mDatabase.Materials[SeatAngleMaterial] == null)
                            return 1;
                        if (!ValidMaterial(SeatAngleMaterial))
                            return 4;
                        break;
                    }
                case 20:
                    {
                        if (!(AngleLengthWhenWelded.ToDouble() > 0.0))
                            return 5;
                        break;
                    }
                case 23:
                    {
                        if (string.IsNullOrWhiteSpace(SeatStiffenerMaterial))
                            return 0;
                        if (mDatabase.Materials[SeatStiffenerMaterial] == null)
                            return 1;
                        if (!ValidMaterial(SeatStiffenerMaterial))
                            return 2;
                        break;
                    }
                case 24:
                    {
                        if (string.IsNullOrWhiteSpace(SeatStiffenerWeldToPlate))
                            return 0;
                        if (mDatabase.Welds[SeatStiffenerWeldToPlate] == null)
                            return 1;
                        if (!ValidWelds(SeatStiffenerWeldToPlate))
                            return 2;
                        break;
                    }
                case 25:
                    {
                        if (!(SeatStiffenerWeldSize.ToDouble() > 0.0))
                            return 2;
                        break;
                    }
                case 31:
                    {
                        if (!MatchesShape(SupportSection, SectionShapes.BuiltupI) || ConnectorType != SeatConnectorType.SeatingTee)
                        {
                            if (!MatchesShape(SupportSection, SectionShapes.BuiltupI) || ConnectorType != SeatConnectorType.SeatingAngle || SupportConnectionType != ConnectionTypes.Welded)
                            {
                                if (!MatchesShape(SupportSection, SectionShapes.I))
                                    return 33;
                            }
                        }
                        break;
                    }
                case 32:
                    {
                        if (string.IsNullOrWhiteSpace(SupportBolts))
                            return 0;
                        if (mDatabase.Bolts[SupportBolts] == null)
                            return 1;
                        if (!ValidBolt(SupportBolts))
                            return 10;
                        break;
                    }
                case 33:
                    {
                        // A row count of 0 or less gives code 5. The column count has no matching
                        // check.
                        if (SupportBoltsNrow <= 0)
                            return 5;
                        break;
                    }
                case 35:
                    {
                        if (!(SupportBoltsSpaH.ToDouble() > 0.0))
                            return 5;
                        break;
                    }
                case 36:
                    {
                        if (!(SupportBoltsSpaV.ToDouble() > 0.0))
                            return 5;
                        break;
                    }
                case 37:
                    {
                        if (!(AngleSupportBoltsLeH.ToDouble() > 0.0))
                            return 5;
                        break;
                    }
                case 38:
                    {
                        if (!(AngleSupportBoltsLeV.ToDouble() > 0.0))
                            return 5;
                        break;
                    }
                case 43:
                    {
                        if (string.IsNullOrWhiteSpace(SupportWeld))
                            return 0;
                        if (mDatabase.Welds[SupportWeld] == null)
                            return 1;
                        if (!ValidWelds(SupportWeld))
                            return 9;
                        break;
                    }
                case 44:
                    {
                        if (!(SupportWeldSize.ToDouble() > 0.0))
                            return 5;
                        break;
                    }
                case 45:
                    {
                        if (string.IsNullOrWhiteSpace(BeamBolts))
                            return 0;
                        if (mDatabase.Bolts[BeamBolts] == null)
                            return 1;
                        if (!ValidBolt(BeamBolts))
                            return 10;
                        break;
                    }
                case 46:
                    {
                        if (!(BeamBoltsSpaH.ToDouble() > 0.0))
                            return 5;
                        break;
                    }
                case 48:
                    {
                        if (string.IsNullOrWhiteSpace(TopAngleSection))
                            return 0;
                        if (mDatabase.Sections[TopAngleSection] == null)
                            return 1;
                        if (!ValidSection(TopAngleSection))
                            return 3;
                        break;
                    }
                case 49:
                    {
                        if (string.IsNullOrWhiteSpace(TopAngleMaterial))
                            return 0;
                        if (mDatabase.Materials[TopAngleMaterial] == null)
                            return 1;
                        if (!ValidMaterial(TopAngleMaterial))
                            return 4;
                        break;
                    }
                case 50:
                    {
                        if (!(TopAngleLengthWhenWelded.ToDouble() > 0.0))
                            return 5;
                        break;
                    }
                case 53:
                    {
                        if (string.IsNullOrWhiteSpace(TopAngleBeamBolts))
                            return 0;
                        if (mDatabase.Bolts[TopAngleBeamBolts] == null)
                            return 1;
                        if (!ValidBolt(TopAngleBeamBolts))
                            return 10;
                        break;
                    }
                case 54:
                    {
                        // Top-angle bolt groups need at least two columns; a count of 0 or 1 gives
                        // code 18.
                        if (TopAngleBeamBoltsNcol < 2)
                            return 18;
                        break;
                    }
                case 55:
                    {
                        if (!(TopAngleBeamBoltsSpaH.ToDouble() > 0.0))
                            return 5;
                        break;
                    }
                case 56:
                    {
                        if (!(TopAngleBeamBoltsLeH.ToDouble() > 0.0))
                            return 5;
                        break;
                    }
                case 57:
                    {
                        if (!(TopAngleBeamBoltsLeV.ToDouble() > 0.0))
                            return 5;
                        break;
                    }
                case 58:
                    {
                        if (string.IsNullOrWhiteSpace(TopAngleBeamWeld))
                            return 0;
                        if (mDatabase.Welds[TopAngleBeamWeld] == null)
                            return 1;
                        if (!ValidWelds(TopAngleBeamWeld))
                            return 9;
                        break;
                    }
                case 59:
                    {
                        if (!(TopAngleBeamWeldSize.ToDouble() > 0.0))
                            return 5;
                        break;
                    }
                case 60:
                    {
                        if (!MatchesShape(SupportSection, SectionShapes.BuiltupI) || TopAngleSupportConnectionType != ConnectionTypes.Welded)
                        {
                            if (!MatchesShape(SupportSection, SectionShapes.I))
                                return 33;
                        }
                        break;
                    }
                case 61:
                    {
                        if (string.IsNullOrWhiteSpace(TopAngleSupportBolts))
                            return 0;
                        if (mDatabase.Bolts[TopAngleSupportBolts] == null)
                            return 1;
                        if (!ValidBolt(TopAngleSupportBolts))
                            return 10;
                        break;
                    }
                case 62:
                    {
                        if (TopAngleSupportBoltsNcol < 2)
                            return 18;
                        break;
                    }
                case 63:
                    {
                        if (!(TopAngleSupportBoltsSpaH.ToDouble() > 0.0))
                            return 5;
                        break;
                    }
                case 64:
                    {
                        if (!(TopAngleSupportBoltsLeH.ToDouble() > 0.0))
                            return 5;
                        break;
                    }
                case 65:
                    {
                        if (!(TopAngleSupportBoltsLeV.ToDouble() > 0.0))
                            return 5;
                        break;
                    }
                case 66:
                    {
                        if (string.IsNullOrWhiteSpace(TopAngleSupportWeld))
                            return 0;
                        if (mDatabase.Welds[TopAngleSupportWeld] == null)
                            return 1;
                        if (!ValidWelds(TopAngleSupportWeld))
                            return 9;
                        break;
                    }
                case 67:
                    {
                        if (!(TopAngleSupportWeldSize.ToDouble() > 0.0))
                            return 5;
                        break;
                    }
                default:
                    break;
            }
            // No case matched or every check passed, so null means no error. IDs with no case at
            // all, such as the tee plate sizes, always land here.
            return null;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Copies every input to another connection of the same interface. It runs the base copy
        /// first, then each descriptor property, then the load table.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);

            // The target must implement ISeatedBCW. Otherwise the cast yields null and the first
            // assignment below throws a NullReferenceException after the base copy has already
            // run.
            ISeatedBCW tTarget = Target as ISeatedBCW;

            // All properties are copied regardless of IsActive, so inactive values carry over too;
            // only EqualData and AcquireData filter by activity.
            tTarget.OppositeConnection = OppositeConnection;
            tTarget.EdgeType = EdgeType;
            tTarget.IsCorrosionExposed = IsCorrosionExposed;
            tTarget.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
            tTarget.WeldCategory = WeldCategory;
            tTarget.BeamSection = BeamSection;
            tTarget.BeamMaterial = BeamMaterial;
            tTarget.HorizontalEccentricity = HorizontalEccentricity;
            tTarget.Setback = Setback;
            tTarget.BeamFlangePosition = BeamFlangePosition;
            tTarget.SupportSection = SupportSection;
            tTarget.SupportMaterial = SupportMaterial;
            tTarget.SupportFlangePosition = SupportFlangePosition;
            tTarget.ColumnEnd = ColumnEnd;
            tTarget.ConnectorType = ConnectorType;
            tTarget.SeatAngleSection = SeatAngleSection;
            tTarget.SeatAngleMaterial = SeatAngleMaterial;
            tTarget.AngleShortSideOnBeam = AngleShortSideOnBeam;
            tTarget.AngleLengthWhenWelded = AngleLengthWhenWelded;
            tTarget.HasAngleStiffener = HasAngleStiffener;
            tTarget.StiffenerThickness = StiffenerThickness;
            tTarget.SeatStiffenerMaterial = SeatStiffenerMaterial;
            tTarget.SeatStiffenerWeldToPlate = SeatStiffenerWeldToPlate;
            tTarget.SeatStiffenerWeldSize = SeatStiffenerWeldSize;
            tTarget.TeeSeatPlateWidth = TeeSeatPlateWidth;
            tTarget.TeeSeatPlateLength = TeeSeatPlateLength;
            tTarget.TeeSeatPlateThickness = TeeSeatPlateThickness;
            tTarget.TeePlateVerticalDepth = TeePlateVerticalDepth;
            tTarget.TeePlateVerticalThickness = TeePlateVerticalThickness;
            tTarget.SupportConnectionType = SupportConnectionType;
            tTarget.SupportBolts = SupportBolts;
            tTarget.SupportBoltsNrow = SupportBoltsNrow;
            tTarget.SupportBoltsNcol = SupportBoltsNcol;
            tTarget.SupportBoltsSpaH = SupportBoltsSpaH;
            tTarget.SupportBoltsSpaV = SupportBoltsSpaV;
            tTarget.AngleSupportBoltsLeH = AngleSupportBoltsLeH;
            tTarget.AngleSupportBoltsLeV = AngleSupportBoltsLeV;
            tTarget.AngleSupportBoltsHoleType = AngleSupportBoltsHoleType;
            tTarget.AngleSupportBoltsVertSlot = AngleSupportBoltsVertSlot;
            tTarget.SupportBoltsHoleType = SupportBoltsHoleType;
            tTarget.SupportBoltsVertSlot = SupportBoltsVertSlot;
            tTarget.SupportWeld = SupportWeld;
            tTarget.SupportWeldSize = SupportWeldSize;
            tTarget.BeamBolts = BeamBolts;
            tTarget.BeamBoltsSpaH = BeamBoltsSpaH;
            tTarget.TopAngleLocation = TopAngleLocation;
            tTarget.TopAngleSection = TopAngleSection;
            tTarget.TopAngleMaterial = TopAngleMaterial;
            tTarget.TopAngleLengthWhenWelded = TopAngleLengthWhenWelded;
            tTarget.TopAngleShortSideOnBeam = TopAngleShortSideOnBeam;
            tTarget.TopAngleBeamConnectionType = TopAngleBeamConnectionType;
            tTarget.TopAngleBeamBolts = TopAngleBeamBolts;
            tTarget.TopAngleBeamBoltsNcol = TopAngleBeamBoltsNcol;
            tTarget.TopAngleBeamBoltsSpaH = TopAngleBeamBoltsSpaH;
            tTarget.TopAngleBeamBoltsLeH = TopAngleBeamBoltsLeH;
            tTarget.TopAngleBeamBoltsLeV = TopAngleBeamBoltsLeV;
            tTarget.TopAngleBeamWeld = TopAngleBeamWeld;
            tTarget.TopAngleBeamWeldSize = TopAngleBeamWeldSize;
            tTarget.TopAngleSupportConnectionType = TopAngleSupportConnectionType;
            tTarget.TopAngleSupportBolts = TopAngleSupportBolts;
            tTarget.TopAngleSupportBoltsNcol = TopAngleSupportBoltsNcol;
            tTarget.TopAngleSupportBoltsSpaH = TopAngleSupportBoltsSpaH;
            tTarget.TopAngleSupportBoltsLeH = TopAngleSupportBoltsLeH;
            tTarget.TopAngleSupportBoltsLeV = TopAngleSupportBoltsLeV;
            tTarget.TopAngleSupportWeld = TopAngleSupportWeld;
            tTarget.TopAngleSupportWeldSize = TopAngleSupportWeldSize;

            // Loads is copied last through its own CopyDataTo, since it is a table object and not
            // a plain value.
            CopySpreadsheetsTo(tTarget);
        }

        /// <summary>
        /// Decides whether an input applies under the current choices. The answers depend on the
        /// live values of ConnectorType, SupportConnectionType, HasAngleStiffener, hole types, bolt
        /// rows, the top angle connection types and the support shape. The same ID can flip as
        /// those change. IDs without a case, such as 2 to 8, 10, 12, 13 and 16, fall through to the
        /// base class.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                case 9: return MatchesShape(SupportSection, SectionShapes.I);
                // IDs 11, 14 and 34 are always inactive, so they are never compared in EqualData
                // or read back in AcquireData.
                case 11: return false;
                case 14: return false;
                case 15: return MatchesShape(SupportSection, SectionShapes.I);
                case 17: return ConnectorType == SeatConnectorType.SeatingAngle;
                case 19: return ConnectorType == SeatConnectorType.SeatingAngle;
                // The seat angle length only matters when the seat is an angle welded to the
                // support; a bolted angle or a tee turns it off.
                case 20: return SupportConnectionType == ConnectionTypes.Welded && ConnectorType == SeatConnectorType.SeatingAngle;
                case 21: return ConnectorType == SeatConnectorType.SeatingAngle;
                // Stiffener thickness needs both a seat angle and the stiffener flag, while its
                // material, weld and weld size (IDs 23 to 25) are also active for every seat tee.
                case 22: return ConnectorType == SeatConnectorType.SeatingAngle && HasAngleStiffener;
                case 23: return (ConnectorType == SeatConnectorType.SeatingAngle && HasAngleStiffener) || ConnectorType == SeatConnectorType.SeatingTee;
                case 24: return (ConnectorType == SeatConnectorType.SeatingAngle && HasAngleStiffener) || ConnectorType == SeatConnectorType.SeatingTee;
                case 25: return (ConnectorType == SeatConnectorType.SeatingAngle && HasAngleStiffener) || ConnectorType == SeatConnectorType.SeatingTee;
                case 26: return ConnectorType == SeatConnectorType.SeatingTee;
                case 27: return ConnectorType == SeatConnectorType.SeatingTee;
                case 28: return ConnectorType == SeatConnectorType.SeatingTee;
                case 29: return ConnectorType == SeatConnectorType.SeatingTee;
                case 30: return ConnectorType == SeatConnectorType.SeatingTee;
                case 31: return ConnectorType == SeatConnectorType.SeatingAngle;
                case 32: return ConnectorType == SeatConnectorType.SeatingAngle && SupportConnectionType == ConnectionTypes.Bolted;
                case 33: return ConnectorType == SeatConnectorType.SeatingAngle && SupportConnectionType == ConnectionTypes.Bolted;
                case 34: return false;
                case 35: return ConnectorType == SeatConnectorType.SeatingAngle && SupportConnectionType == ConnectionTypes.Bolted;
                // Vertical spacing only applies with more than one bolt row. With the default of
                // one row it stays inactive even when the seat is a bolted angle.
                case 36: return ConnectorType == SeatConnectorType.SeatingAngle && SupportConnectionType == ConnectionTypes.Bolted && SupportBoltsNrow > 1;
                case 37: return ConnectorType == SeatConnectorType.SeatingAngle && SupportConnectionType == ConnectionTypes.Bolted;
                case 38: return ConnectorType == SeatConnectorType.SeatingAngle && SupportConnectionType == ConnectionTypes.Bolted;
                case 39: return ConnectorType == SeatConnectorType.SeatingAngle && SupportConnectionType == ConnectionTypes.Bolted;
                // Slot direction is active only when the hole type is a short or long slot;
                // standard holes leave it off.
                case 40: return ConnectorType == SeatConnectorType.SeatingAngle && SupportConnectionType == ConnectionTypes.Bolted && (AngleSupportBoltsHoleType == HoleTypes.ShortSlot || AngleSupportBoltsHoleType == HoleTypes.LongSlot);
                case 41: return ConnectorType == SeatConnectorType.SeatingAngle && SupportConnectionType == ConnectionTypes.Bolted;
                case 42: return ConnectorType == SeatConnectorType.SeatingAngle && SupportConnectionType == ConnectionTypes.Bolted && (SupportBoltsHoleType == HoleTypes.ShortSlot || SupportBoltsHoleType == HoleTypes.LongSlot);
                // && binds tighter than ||, so this reads as (seat angle and welded) or seat tee.
                // A tee always uses the support weld, whatever SupportConnectionType holds.
                case 43: return ConnectorType == SeatConnectorType.SeatingAngle && SupportConnectionType == ConnectionTypes.Welded || ConnectorType == SeatConnectorType.SeatingTee;
                case 44: return ConnectorType == SeatConnectorType.SeatingAngle && SupportConnectionType == ConnectionTypes.Welded || ConnectorType == SeatConnectorType.SeatingTee;
                // The expression reduces to TopAngleBeamConnectionType == Welded, because the
                // second term alone covers the first. For example, beam welded and support bolted
                // is still active.
                case 50: return TopAngleBeamConnectionType == ConnectionTypes.Welded && TopAngleSupportConnectionType == ConnectionTypes.Welded || TopAngleBeamConnectionType == ConnectionTypes.Welded;
                case 53: return TopAngleBeamConnectionType == ConnectionTypes.Bolted;
                case 54: return TopAngleBeamConnectionType == ConnectionTypes.Bolted;
                case 55: return TopAngleBeamConnectionType == ConnectionTypes.Bolted;
                case 56: return TopAngleBeamConnectionType == ConnectionTypes.Bolted;
                case 57: return TopAngleBeamConnectionType == ConnectionTypes.Bolted;
                case 58: return TopAngleBeamConnectionType == ConnectionTypes.Welded;
                case 59: return TopAngleBeamConnectionType == ConnectionTypes.Welded;
                case 61: return TopAngleSupportConnectionType == ConnectionTypes.Bolted;
                case 62: return TopAngleSupportConnectionType == ConnectionTypes.Bolted;
                case 63: return TopAngleSupportConnectionType == ConnectionTypes.Bolted;
                case 64: return TopAngleSupportConnectionType == ConnectionTypes.Bolted;
                case 65: return TopAngleSupportConnectionType == ConnectionTypes.Bolted;
                case 66: return TopAngleSupportConnectionType == ConnectionTypes.Welded;
                case 67: return TopAngleSupportConnectionType == ConnectionTypes.Welded;
                // Inputs handled by the base class, including ID 1 and the general options 2 to 6,
                // are decided there.
                default: return base.IsActive(ID);
            }
        }

        /// <summary>
        /// Reports whether another connection has the same inputs, comparing only IDs that are
        /// active on this instance. Names are compared with OrdinalIgnoreCase, so case differences
        /// are ignored, and lengths use the Quantity inequality operator. For example, two seat tee
        /// connections that differ only in SupportBolts are equal, because ID 32 needs a seat
        /// angle. Loads is not compared.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // A null argument also fails this type test, so comparing with null returns false
            // without reaching the member reads.
            if (!(Other is SeatedBCW))
                return false;

            SeatedBCW tOther = Other as SeatedBCW;

            // Activity is taken from this instance, not from tOther, so the result can depend on
            // which side EqualData is called on when the two differ in connector or connection
            // type.
            if (IsActive(2) && tOther.OppositeConnection != OppositeConnection)
                return false;
            if (IsActive(3) && tOther.EdgeType != EdgeType)
                return false;
            if (IsActive(4) && tOther.IsCorrosionExposed != IsCorrosionExposed)
                return false;
            if (IsActive(5) && tOther.ThreadsIncludedInShearPlane != ThreadsIncludedInShearPlane)
                return false;
            if (IsActive(6) && tOther.WeldCategory != WeldCategory)
                return false;
            // The case-insensitive comparison means "W310" and "w310" count as the same section;
            // the database lookup must treat them alike for this to hold.
            if (IsActive(7) && !tOther.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(8) && !tOther.BeamMaterial.Equals(BeamMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(9) && tOther.HorizontalEccentricity != HorizontalEccentricity)
                return false;
            if (IsActive(10) && tOther.Setback != Setback)
                return false;
            if (IsActive(11) && tOther.BeamFlangePosition != BeamFlangePosition)
                return false;
            if (IsActive(12) && !tOther.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(13) && !tOther.SupportMaterial.Equals(SupportMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(14) && tOther.SupportFlangePosition != SupportFlangePosition)
                return false;
            if (IsActive(15) && tOther.ColumnEnd != ColumnEnd)
                return false;
            if (IsActive(16) && tOther.ConnectorType != ConnectorType)
                return false;
            if (IsActive(17) && !tOther.SeatAngleSection.Equals(SeatAngleSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(18) && !tOther.SeatAngleMaterial.Equals(SeatAngleMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(19) && tOther.AngleShortSideOnBeam != AngleShortSideOnBeam)
                return false;
            if (IsActive(20) && tOther.AngleLengthWhenWelded != AngleLengthWhenWelded)
                return false;
            if (IsActive(21) && tOther.HasAngleStiffener != HasAngleStiffener)
                return false;
            if (IsActive(22) && tOther.StiffenerThickness != StiffenerThickness)
                return false;
            if (IsActive(23) && !tOther.SeatStiffenerMaterial.Equals(SeatStiffenerMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(24) && !tOther.SeatStiffenerWeldToPlate.Equals(SeatStiffenerWeldToPlate, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(25) && tOther.SeatStiffenerWeldSize != SeatStiffenerWeldSize)
                return false;
            if (IsActive(26) && tOther.TeeSeatPlateWidth != TeeSeatPlateWidth)
                return false;
            if (IsActive(27) && tOther.TeeSeatPlateLength != TeeSeatPlateLength)
                return false;
            if (IsActive(28) && tOther.TeeSeatPlateThickness != TeeSeatPlateThickness)
                return false;
            if (IsActive(29) && tOther.TeePlateVerticalDepth != TeePlateVerticalDepth)
                return false;
            if (IsActive(30) && tOther.TeePlateVerticalThickness != TeePlateVerticalThickness)
                return false;
            if (IsActive(31) && tOther.SupportConnectionType != SupportConnectionType)
                return false;
            if (IsActive(32) && !tOther.SupportBolts.Equals(SupportBolts, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(33) && tOther.SupportBoltsNrow != SupportBoltsNrow)
                return false;
            if (IsActive(34) && tOther.SupportBoltsNcol != SupportBoltsNcol)
                return false;
            if (IsActive(35) && tOther.SupportBoltsSpaH != SupportBoltsSpaH)
                return false;
            if (IsActive(36) && tOther.SupportBoltsSpaV != SupportBoltsSpaV)
                return false;
            if (IsActive(37) && tOther.AngleSupportBoltsLeH != AngleSupportBoltsLeH)
                return false;
            if (IsActive(38) && tOther.AngleSupportBoltsLeV != AngleSupportBoltsLeV)
                return false;
            if (IsActive(39) && tOther.AngleSupportBoltsHoleType != AngleSupportBoltsHoleType)
                return false;
            if (IsActive(40) && tOther.AngleSupportBoltsVertSlot != AngleSupportBoltsVertSlot)
                return false;
            if (IsActive(41) && tOther.SupportBoltsHoleType != SupportBoltsHoleType)
                return false;
            if (IsActive(42) && tOther.SupportBoltsVertSlot != SupportBoltsVertSlot)
                return false;
            if (IsActive(43) && !tOther.SupportWeld.Equals(SupportWeld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(44) && tOther.SupportWeldSize != SupportWeldSize)
                return false;
            if (IsActive(45) && !tOther.BeamBolts.Equals(BeamBolts, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(46) && tOther.BeamBoltsSpaH != BeamBoltsSpaH)
                return false;
            if (IsActive(47) && tOther.TopAngleLocation != TopAngleLocation)
                return false;
            if (IsActive(48) && !tOther.TopAngleSection.Equals(TopAngleSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(49) && !tOther.TopAngleMaterial.Equals(TopAngleMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(50) && tOther.TopAngleLengthWhenWelded != TopAngleLengthWhenWelded)
                return false;
            if (IsActive(51) && tOther.TopAngleShortSideOnBeam != TopAngleShortSideOnBeam)
                return false;
            if (IsActive(52) && tOther.TopAngleBeamConnectionType != TopAngleBeamConnectionType)
                return false;
            if (IsActive(53) && !tOther.TopAngleBeamBolts.Equals(TopAngleBeamBolts, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(54) && tOther.TopAngleBeamBoltsNcol != TopAngleBeamBoltsNcol)
                return false;
            if (IsActive(55) && tOther.TopAngleBeamBoltsSpaH != TopAngleBeamBoltsSpaH)
                return false;
            if (IsActive(56) && tOther.TopAngleBeamBoltsLeH != TopAngleBeamBoltsLeH)
                return false;
            if (IsActive(57) && tOther.TopAngleBeamBoltsLeV != TopAngleBeamBoltsLeV)
                return false;
            if (IsActive(58) && !tOther.TopAngleBeamWeld.Equals(TopAngleBeamWeld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(59) && tOther.TopAngleBeamWeldSize != TopAngleBeamWeldSize)
                return false;
            if (IsActive(60) && tOther.TopAngleSupportConnectionType != TopAngleSupportConnectionType)
                return false;
            if (IsActive(61) && !tOther.TopAngleSupportBolts.Equals(TopAngleSupportBolts, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(62) && tOther.TopAngleSupportBoltsNcol != TopAngleSupportBoltsNcol)
                return false;
            if (IsActive(63) && tOther.TopAngleSupportBoltsSpaH != TopAngleSupportBoltsSpaH)
                return false;
            if (IsActive(64) && tOther.TopAngleSupportBoltsLeH != TopAngleSupportBoltsLeH)
                return false;
            if (IsActive(65) && tOther.TopAngleSupportBoltsLeV != TopAngleSupportBoltsLeV)
                return false;
            if (IsActive(66) && !tOther.TopAngleSupportWeld.Equals(TopAngleSupportWeld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(67) && tOther.TopAngleSupportWeldSize != TopAngleSupportWeldSize)
                return false;
            // Every active input matched, or was skipped as inactive.
            return true;
        }

        #endregion

        #region Data Exchange

        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // The joint must be a FlangeAnglesJoint. Any other type gives null here, and the first
            // joint assignment throws a NullReferenceException.
            FlangeAnglesJoint tJoint = Joint as FlangeAnglesJoint;

            DesignParametersAS tDesignParameters = DesignParameters as DesignParametersAS;

            // Design parameters are optional. Each write to them is guarded separately, so a null
            // or non-DesignParametersAS argument skips only these options and the joint is still
            // filled.
            if (tDesignParameters != null)
                tDesignParameters.HasOppositeConnectionOnWeb = OppositeConnection;

            tJoint.HasOppositeBeam = OppositeConnection;
            if (tDesignParameters != null)
                tDesignParameters.EdgeType = EdgeType;
            if (tDesignParameters != null)
                tDesignParameters.IsCorrosionExposed = IsCorrosionExposed;
            if (tDesignParameters != null)
                tDesignParameters.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
            if (tDesignParameters != null)
                tDesignParameters.WeldCategory = WeldCategory;
            // The indexer result is stored as is; a name HasError would flag with code 1 reaches
            // the joint as whatever the database returns for an unknown name.
            tJoint.BeamSection = mDatabase.Sections[BeamSection];
            tJoint.BeamMaterial = mDatabase.Materials[BeamMaterial];
            tJoint.HorizontalEccentricity = HorizontalEccentricity.ToDouble();
            tJoint.Setback = Setback.ToDouble();
            tJoint.BeamFlangePosition = BeamFlangePosition;
            tJoint.SupportSection = mDatabase.Sections[SupportSection];
            tJoint.SupportMaterial = mDatabase.Materials[SupportMaterial];
            tJoint.SupportFlangePosition = SupportFlangePosition;
            tJoint.ColumnEnd = ColumnEnd;
            tJoint.ConnectorType = ConnectorType;
            // Inactive inputs are sent too. For example, seat angle data still reaches the joint
            // when the connector is a tee, and it is left to the joint to ignore them.
            tJoint.SeatAngleSection = mDatabase.Sections[SeatAngleSection];
            tJoint.SeatAngleMaterial = mDatabase.Materials[SeatAngleMaterial];
            tJoint.AngleShortSideOnBeam = AngleShortSideOnBeam;
            tJoint.AngleLengthWhenWelded = AngleLengthWhenWelded.ToDouble();
            tJoint.HasAngleStiffener = HasAngleStiffener;
            tJoint.StiffenerThickness = StiffenerThickness.ToDouble();
            tJoint.SeatStiffenerMaterial = mDatabase.Materials[SeatStiffenerMaterial];
            tJoint.SeatStiffenerWeldToPlate = mDatabase.Welds[SeatStiffenerWeldToPlate];
            tJoint.SeatStiffenerWeldSize = SeatStiffenerWeldSize.ToDouble();
            tJoint.TeeSeatPlateWidth = TeeSeatPlateWidth.ToDouble();
            tJoint.TeeSeatPlateLength = TeeSeatPlateLength.ToDouble();
            tJoint.TeeSeatPlateThickness = TeeSeatPlateThickness.ToDouble();
            tJoint.TeePlateVerticalDepth = TeePlateVerticalDepth.ToDouble();
            tJoint.TeePlateVerticalThickness = TeePlateVerticalThickness.ToDouble();
            tJoint.SupportConnectionType = SupportConnectionType;
            tJoint.SupportBolts = mDatabase.Bolts[SupportBolts];
            tJoint.SupportBoltsNrow = SupportBoltsNrow;
            tJoint.SupportBoltsNcol = SupportBoltsNcol;
            tJoint.SupportBoltsSpaH = SupportBoltsSpaH.ToDouble();
            tJoint.SupportBoltsSpaV = SupportBoltsSpaV.ToDouble();
            tJoint.AngleSupportBoltsLeH = AngleSupportBoltsLeH.ToDouble();
            tJoint.AngleSupportBoltsLeV = AngleSupportBoltsLeV.ToDouble();
            tJoint.AngleSupportBoltsHoleType = AngleSupportBoltsHoleType;
            tJoint.AngleSupportBoltsVertSlot = AngleSupportBoltsVertSlot;
            tJoint.SupportBoltsHoleType = SupportBoltsHoleType;
            tJoint.SupportBoltsVertSlot = SupportBoltsVertSlot;
            tJoint.SupportWeld = mDatabase.Welds[SupportWeld];
            tJoint.SupportWeldSize = SupportWeldSize.ToDouble();
            tJoint.BeamBolts = mDatabase.Bolts[BeamBolts];
            tJoint.BeamBoltsSpaH = BeamBoltsSpaH.ToDouble();
            tJoint.TopAngleLocation = TopAngleLocation;
            tJoint.TopAngleSection = mDatabase.Sections[TopAngleSection];
            tJoint.TopAngleMaterial = mDatabase.Materials[TopAngleMaterial];
            tJoint.TopAngleLengthWhenWelded = TopAngleLengthWhenWelded.ToDouble();
            tJoint.TopAngleShortSideOnBeam = TopAngleShortSideOnBeam;
            tJoint.TopAngleBeamConnectionType = TopAngleBeamConnectionType;
            tJoint.TopAngleBeamBolts = mDatabase.Bolts[TopAngleBeamBolts];
            tJoint.TopAngleBeamBoltsNcol = TopAngleBeamBoltsNcol;
            tJoint.TopAngleBeamBoltsSpaH = TopAngleBeamBoltsSpaH.ToDouble();
            tJoint.TopAngleBeamBoltsLeH = TopAngleBeamBoltsLeH.ToDouble();
            tJoint.TopAngleBeamBoltsLeV = TopAngleBeamBoltsLeV.ToDouble();
            tJoint.TopAngleBeamWeld = mDatabase.Welds[TopAngleBeamWeld];
            tJoint.TopAngleBeamWeldSize = TopAngleBeamWeldSize.ToDouble();
            tJoint.TopAngleSupportConnectionType = TopAngleSupportConnectionType;
            tJoint.TopAngleSupportBolts = mDatabase.Bolts[TopAngleSupportBolts];
            tJoint.TopAngleSupportBoltsNcol = TopAngleSupportBoltsNcol;
            tJoint.TopAngleSupportBoltsSpaH = TopAngleSupportBoltsSpaH.ToDouble();
            tJoint.TopAngleSupportBoltsLeH = TopAngleSupportBoltsLeH.ToDouble();
            tJoint.TopAngleSupportBoltsLeV = TopAngleSupportBoltsLeV.ToDouble();
            tJoint.TopAngleSupportWeld = mDatabase.Welds[TopAngleSupportWeld];
            tJoint.TopAngleSupportWeldSize = TopAngleSupportWeldSize.ToDouble();
            // These values are not inputs of this class. The joint always gets web support
            // positioning, single-row bolt groups on the top angle legs and on the beam, a
            // non-symmetric angle setup, the simplified beam-side geometry and a bolted beam
            // connection.
            tJoint.SupportPositionType = JointType.BeamToColumnWeb;
            tJoint.TopAngleBeamBoltsNrow = 1;
            tJoint.TopAngleSupportBoltsNrow = 1;
            tJoint.BeamBoltsNrow = 1;
            tJoint.SymmetricAngleConfiguration = false;
            tJoint.UseSimplifiedBeamSideGeometry = true;
            tJoint.BeamConnectionType = ConnectionTypes.Bolted;
            // Runs last so whatever the joint derives uses every value set above. Moving an
            // assignment after this call would leave it out of that update.
            tJoint.UpdateData();
        }

        /// <summary>
        /// Copies values back from the design joint, only for inputs active at the moment each one
        /// is reached. Names are taken only when the joint holds an object, so a null keeps the
        /// current name. Because activity is re-evaluated as values change, the order matters: a
        /// controlling input acquired earlier affects which later inputs are read.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            FlangeAnglesJoint tJoint = Joint as FlangeAnglesJoint;
            if (IsActive(7) && tJoint.BeamSection != null)
                BeamSection = tJoint.BeamSection.Name;
            if (IsActive(8) && tJoint.BeamMaterial != null)
                BeamMaterial = tJoint.BeamMaterial.Name;
            // HorizontalEccentricity depends on SupportSection, which is only acquired at ID 12
            // below, so this check uses the support section held before the call.
            if (IsActive(9))
                HorizontalEccentricity = Quantity.FromSample(tJoint.HorizontalEccentricity, HorizontalEccentricity);
            if (IsActive(10))
                Setback = Quantity.FromSample(tJoint.Setback, Setback);
            if (IsActive(11))
                BeamFlangePosition = tJoint.BeamFlangePosition;
            if (IsActive(12) && tJoint.SupportSection != null)
                SupportSection = tJoint.SupportSection.Name;
            if (IsActive(13) && tJoint.SupportMaterial != null)
                SupportMaterial = tJoint.SupportMaterial.Name;
            if (IsActive(14))
                SupportFlangePosition = tJoint.SupportFlangePosition;
            if (IsActive(15))
                ColumnEnd = tJoint.ColumnEnd;
            // ConnectorType is acquired before IDs 17 to 44, so those activity checks already see
            // the joint's connector choice. For example, switching to a tee here makes the seat
            // angle section (17) be skipped.
            if (IsActive(16))
                ConnectorType = tJoint.ConnectorType;
            if (IsActive(17) && tJoint.SeatAngleSection != null)
                SeatAngleSection = tJoint.SeatAngleSection.Name;
            if (IsActive(18) && tJoint.SeatAngleMaterial != null)
                SeatAngleMaterial = tJoint.SeatAngleMaterial.Name;
            if (IsActive(19))
                AngleShortSideOnBeam = tJoint.AngleShortSideOnBeam;
            if (IsActive(20))
                AngleLengthWhenWelded = Quantity.FromSample(tJoint.AngleLengthWhenWelded, AngleLengthWhenWelded);
            // The stiffener flag comes in before IDs 22 to 25, whose activity depends on it.
            if (IsActive(21))
                HasAngleStiffener = tJoint.HasAngleStiffener;
            if (IsActive(22))
                StiffenerThickness = Quantity.FromSample(tJoint.StiffenerThickness, StiffenerThickness);
            if (IsActive(23) && tJoint.SeatStiffenerMaterial != null)
                SeatStiffenerMaterial = tJoint.SeatStiffenerMaterial.Name;
            if (IsActive(24) && tJoint.SeatStiffenerWeldToPlate != null)
                SeatStiffenerWeldToPlate = tJoint.SeatStiffenerWeldToPlate.Name;
            if (IsActive(25))
                SeatStiffenerWeldSize = Quantity.FromSample(tJoint.SeatStiffenerWeldSize, SeatStiffenerWeldSize);
            if (IsActive(26))
                TeeSeatPlateWidth = Quantity.FromSample(tJoint.TeeSeatPlateWidth, TeeSeatPlateWidth);
            if (IsActive(27))
                TeeSeatPlateLength = Quantity.FromSample(tJoint.TeeSeatPlateLength, TeeSeatPlateLength);
            if (IsActive(28))
                TeeSeatPlateThickness = Quantity.FromSample(tJoint.TeeSeatPlateThickness, TeeSeatPlateThickness);
            if (IsActive(29))
                TeePlateVerticalDepth = Quantity.FromSample(tJoint.TeePlateVerticalDepth, TeePlateVerticalDepth);
            if (IsActive(30))
                TeePlateVerticalThickness = Quantity.FromSample(tJoint.TeePlateVerticalThickness, TeePlateVerticalThickness);
            // SupportConnectionType comes before the bolt and weld inputs (32 to 44), and the row
            // count (33) comes before the vertical spacing (36), which needs more than one row.
            if (IsActive(31))
                SupportConnectionType = tJoint.SupportConnectionType;
            if (IsActive(32) && tJoint.SupportBolts != null)
                SupportBolts = tJoint.SupportBolts.Name;
            if (IsActive(33))
                SupportBoltsNrow = tJoint.SupportBoltsNrow;
            if (IsActive(34))
                SupportBoltsNcol = tJoint.SupportBoltsNcol;
            if (IsActive(35))
                SupportBoltsSpaH = Quantity.FromSample(tJoint.SupportBoltsSpaH, SupportBoltsSpaH);
            if (IsActive(36))
                SupportBoltsSpaV = Quantity.FromSample(tJoint.SupportBoltsSpaV, SupportBoltsSpaV);
            if (IsActive(37))
                AngleSupportBoltsLeH = Quantity.FromSample(tJoint.AngleSupportBoltsLeH, AngleSupportBoltsLeH);
            if (IsActive(38))
                AngleSupportBoltsLeV = Quantity.FromSample(tJoint.AngleSupportBoltsLeV, AngleSupportBoltsLeV);
            // Hole types are read before their slot directions (40 and 42), which are active only
            // for slotted holes.
            if (IsActive(39))
                AngleSupportBoltsHoleType = tJoint.AngleSupportBoltsHoleType;
            if (IsActive(40))
                AngleSupportBoltsVertSlot = tJoint.AngleSupportBoltsVertSlot;
            if (IsActive(41))
                SupportBoltsHoleType = tJoint.SupportBoltsHoleType;
            if (IsActive(42))
                SupportBoltsVertSlot = tJoint.SupportBoltsVertSlot;
            if (IsActive(43) && tJoint.SupportWeld != null)
                SupportWeld = tJoint.SupportWeld.Name;
            if (IsActive(44))
                SupportWeldSize = Quantity.FromSample(tJoint.SupportWeldSize, SupportWeldSize);
            if (IsActive(45) && tJoint.BeamBolts != null)
                BeamBolts = tJoint.BeamBolts.Name;
            if (IsActive(46))
                BeamBoltsSpaH = Quantity.FromSample(tJoint.BeamBoltsSpaH, BeamBoltsSpaH);
            if (IsActive(47))
                TopAngleLocation = tJoint.TopAngleLocation;
            if (IsActive(48) && tJoint.TopAngleSection != null)
                TopAngleSection = tJoint.TopAngleSection.Name;
            if (IsActive(49) && tJoint.TopAngleMaterial != null)
                TopAngleMaterial = tJoint.TopAngleMaterial.Name;
            if (IsActive(50))
                TopAngleLengthWhenWelded = Quantity.FromSample(tJoint.TopAngleLengthWhenWelded, TopAngleLengthWhenWelded);
            if (IsActive(51))
                TopAngleShortSideOnBeam = tJoint.TopAngleShortSideOnBeam;
            // The top angle beam-side type is read before IDs 53 to 59, and the support-side type
            // (60) before 61 to 67, so each leg's bolt or weld inputs follow the joint's own
            // choice.
            if (IsActive(52))
                TopAngleBeamConnectionType = tJoint.TopAngleBeamConnectionType;
            if (IsActive(53) && tJoint.TopAngleBeamBolts != null)
                TopAngleBeamBolts = tJoint.TopAngleBeamBolts.Name;
            if (IsActive(54))
                TopAngleBeamBoltsNcol = tJoint.TopAngleBeamBoltsNcol;
            if (IsActive(55))
                TopAngleBeamBoltsSpaH = Quantity.FromSample(tJoint.TopAngleBeamBoltsSpaH, TopAngleBeamBoltsSpaH);
            if (IsActive(56))
                TopAngleBeamBoltsLeH = Quantity.FromSample(tJoint.TopAngleBeamBoltsLeH, TopAngleBeamBoltsLeH);
            if (IsActive(57))
                TopAngleBeamBoltsLeV = Quantity.FromSample(tJoint.TopAngleBeamBoltsLeV, TopAngleBeamBoltsLeV);
            if (IsActive(58) && tJoint.TopAngleBeamWeld != null)
                TopAngleBeamWeld = tJoint.TopAngleBeamWeld.Name;
            if (IsActive(59))
                TopAngleBeamWeldSize = Quantity.FromSample(tJoint.TopAngleBeamWeldSize, TopAngleBeamWeldSize);
            if (IsActive(60))
                TopAngleSupportConnectionType = tJoint.TopAngleSupportConnectionType;
            if (IsActive(61) && tJoint.TopAngleSupportBolts != null)
                TopAngleSupportBolts = tJoint.TopAngleSupportBolts.Name;
            if (IsActive(62))
                TopAngleSupportBoltsNcol = tJoint.TopAngleSupportBoltsNcol;
            if (IsActive(63))
                TopAngleSupportBoltsSpaH = Quantity.FromSample(tJoint.TopAngleSupportBoltsSpaH, TopAngleSupportBoltsSpaH);
            if (IsActive(64))
                TopAngleSupportBoltsLeH = Quantity.FromSample(tJoint.TopAngleSupportBoltsLeH, TopAngleSupportBoltsLeH);
            if (IsActive(65))
                TopAngleSupportBoltsLeV = Quantity.FromSample(tJoint.TopAngleSupportBoltsLeV, TopAngleSupportBoltsLeV);
            if (IsActive(66) && tJoint.TopAngleSupportWeld != null)
                TopAngleSupportWeld = tJoint.TopAngleSupportWeld.Name;
            if (IsActive(67))
                TopAngleSupportWeldSize = Quantity.FromSample(tJoint.TopAngleSupportWeldSize, TopAngleSupportWeldSize);
        }

        #endregion

        #region Defaults

        /// <summary>
        /// Resets the base data and all descriptor inputs through the shared routine. Loads is left
        /// unchanged because that routine never touches it.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        #endregion

        #region Load/Save Data

        /// <summary>
        /// Writes the base data, the load table and every input under a key equal to its property
        /// name. Enums are stored as integers, and lengths are written through
        /// QuantityRepositoryTools, not as raw doubles. Every input is written, active or not.
        /// </summary>
        public override void Save(IData Data)
        {
            // Base data goes first; Load reads it back first in the same way.
            base.Save(Data);

            // The load table writes itself under "Loads"; Load reads it back with the same key.
            Loads.SaveToRepository("Loads", Data);
            Data.Write("OppositeConnection", OppositeConnection);
            // Enums are written as their integer value. Reordering or renumbering an enum changes
            // what stored files load back as.
            Data.Write("EdgeType", (int)EdgeType);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
            Data.Write("WeldCategory", (int)WeldCategory);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamMaterial", BeamMaterial);
            QuantityRepositoryTools.Write(Data, "HorizontalEccentricity", HorizontalEccentricity);
            QuantityRepositoryTools.Write(Data, "Setback", Setback);
            Data.Write("BeamFlangePosition", (int)BeamFlangePosition);
            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportMaterial", SupportMaterial);
            Data.Write("SupportFlangePosition", (int)SupportFlangePosition);
            Data.Write("ColumnEnd", ColumnEnd);
            Data.Write("ConnectorType", (int)ConnectorType);
            Data.Write("SeatAngleSection", SeatAngleSection);
            Data.Write("SeatAngleMaterial", SeatAngleMaterial);
            Data.Write("AngleShortSideOnBeam", AngleShortSideOnBeam);
            QuantityRepositoryTools.Write(Data, "AngleLengthWhenWelded", AngleLengthWhenWelded);
            Data.Write("HasAngleStiffener", HasAngleStiffener);
            QuantityRepositoryTools.Write(Data, "StiffenerThickness", StiffenerThickness);
            Data.Write("SeatStiffenerMaterial", SeatStiffenerMaterial);
            Data.Write("SeatStiffenerWeldToPlate", SeatStiffenerWeldToPlate);
            QuantityRepositoryTools.Write(Data, "SeatStiffenerWeldSize", SeatStiffenerWeldSize);
            QuantityRepositoryTools.Write(Data, "TeeSeatPlateWidth", TeeSeatPlateWidth);
            QuantityRepositoryTools.Write(Data, "TeeSeatPlateLength", TeeSeatPlateLength);
            QuantityRepositoryTools.Write(Data, "TeeSeatPlateThickness", TeeSeatPlateThickness);
            QuantityRepositoryTools.Write(Data, "TeePlateVerticalDepth", TeePlateVerticalDepth);
            QuantityRepositoryTools.Write(Data, "TeePlateVerticalThickness", TeePlateVerticalThickness);
            Data.Write("SupportConnectionType", (int)SupportConnectionType);
            Data.Write("SupportBolts", SupportBolts);
            Data.Write("SupportBoltsNrow", SupportBoltsNrow);
            Data.Write("SupportBoltsNcol", SupportBoltsNcol);
            QuantityRepositoryTools.Write(Data, "SupportBoltsSpaH", SupportBoltsSpaH);
            QuantityRepositoryTools.Write(Data, "SupportBoltsSpaV", SupportBoltsSpaV);
            QuantityRepositoryTools.Write(Data, "AngleSupportBoltsLeH", AngleSupportBoltsLeH);
            QuantityRepositoryTools.Write(Data, "AngleSupportBoltsLeV", AngleSupportBoltsLeV);
            Data.Write("AngleSupportBoltsHoleType", (int)AngleSupportBoltsHoleType);
            Data.Write("AngleSupportBoltsVertSlot", (int)AngleSupportBoltsVertSlot);
            Data.Write("SupportBoltsHoleType", (int)SupportBoltsHoleType);
            Data.Write("SupportBoltsVertSlot", (int)SupportBoltsVertSlot);
            Data.Write("SupportWeld", SupportWeld);
            QuantityRepositoryTools.Write(Data, "SupportWeldSize", SupportWeldSize);
            Data.Write("BeamBolts", BeamBolts);
            QuantityRepositoryTools.Write(Data, "BeamBoltsSpaH", BeamBoltsSpaH);
            Data.Write("TopAngleLocation", (int)TopAngleLocation);
            Data.Write("TopAngleSection", TopAngleSection);
            Data.Write("TopAngleMaterial", TopAngleMaterial);
            QuantityRepositoryTools.Write(Data, "TopAngleLengthWhenWelded", TopAngleLengthWhenWelded);
            Data.Write("TopAngleShortSideOnBeam", TopAngleShortSideOnBeam);
            Data.Write("TopAngleBeamConnectionType", (int)TopAngleBeamConnectionType);
            Data.Write("TopAngleBeamBolts", TopAngleBeamBolts);
            Data.Write("TopAngleBeamBoltsNcol", TopAngleBeamBoltsNcol);
            QuantityRepositoryTools.Write(Data, "TopAngleBeamBoltsSpaH", TopAngleBeamBoltsSpaH);
            QuantityRepositoryTools.Write(Data, "TopAngleBeamBoltsLeH", TopAngleBeamBoltsLeH);
            QuantityRepositoryTools.Write(Data, "TopAngleBeamBoltsLeV", TopAngleBeamBoltsLeV);
            Data.Write("TopAngleBeamWeld", TopAngleBeamWeld);
            QuantityRepositoryTools.Write(Data, "TopAngleBeamWeldSize", TopAngleBeamWeldSize);
            Data.Write("TopAngleSupportConnectionType", (int)TopAngleSupportConnectionType);
            Data.Write("TopAngleSupportBolts", TopAngleSupportBolts);
            Data.Write("TopAngleSupportBoltsNcol", TopAngleSupportBoltsNcol);
            QuantityRepositoryTools.Write(Data, "TopAngleSupportBoltsSpaH", TopAngleSupportBoltsSpaH);
            QuantityRepositoryTools.Write(Data, "TopAngleSupportBoltsLeH", TopAngleSupportBoltsLeH);
            QuantityRepositoryTools.Write(Data, "TopAngleSupportBoltsLeV", TopAngleSupportBoltsLeV);
            Data.Write("TopAngleSupportWeld", TopAngleSupportWeld);
            QuantityRepositoryTools.Write(Data, "TopAngleSupportWeldSize", TopAngleSupportWeldSize);
        }

        /// <summary>
        /// Reads back what Save wrote, key by key. Each read is given the property's current value
        /// as its second argument, so keys absent from the stored data leave the defaults in place.
        /// The key strings must stay identical in Save and Load, because Load finds each value by
        /// the key Save wrote.
        /// </summary>
        public override void Load(IData Data)
        {
            // Base data is read before this class's own values, mirroring Save.
            base.Load(Data);

            Loads.ReadFromRepository(Data, "Loads");
            OppositeConnection = Data.Read("OppositeConnection", OppositeConnection);
            // The stored integer is cast straight back to the enum, with the current value passed
            // as the integer fallback.
            EdgeType = (ElementEdgeType)Data.Read("EdgeType", (int)EdgeType);
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            ThreadsIncludedInShearPlane = Data.Read("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
            WeldCategory = (WeldingCategory)Data.Read("WeldCategory", (int)WeldCategory);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamMaterial = Data.Read("BeamMaterial", BeamMaterial);
            HorizontalEccentricity = QuantityRepositoryTools.Read(Data, "HorizontalEccentricity", HorizontalEccentricity);
            Setback = QuantityRepositoryTools.Read(Data, "Setback", Setback);
            BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportMaterial = Data.Read("SupportMaterial", SupportMaterial);
            SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);
            ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);
            ConnectorType = (SeatConnectorType)Data.Read("ConnectorType", (int)ConnectorType);
            SeatAngleSection = Data.Read("SeatAngleSection", SeatAngleSection);
            SeatAngleMaterial = Data.Read("SeatAngleMaterial", SeatAngleMaterial);
            AngleShortSideOnBeam = Data.Read("AngleShortSideOnBeam", AngleShortSideOnBeam);
            AngleLengthWhenWelded = QuantityRepositoryTools.Read(Data, "AngleLengthWhenWelded", AngleLengthWhenWelded);
            HasAngleStiffener = Data.Read("HasAngleStiffener", HasAngleStiffener);
            StiffenerThickness = QuantityRepositoryTools.Read(Data, "StiffenerThickness", StiffenerThickness);
            SeatStiffenerMaterial = Data.Read("SeatStiffenerMaterial", SeatStiffenerMaterial);
            SeatStiffenerWeldToPlate = Data.Read("SeatStiffenerWeldToPlate", SeatStiffenerWeldToPlate);
            SeatStiffenerWeldSize = QuantityRepositoryTools.Read(Data, "SeatStiffenerWeldSize", SeatStiffenerWeldSize);
            TeeSeatPlateWidth = QuantityRepositoryTools.Read(Data, "TeeSeatPlateWidth", TeeSeatPlateWidth);
            TeeSeatPlateLength = QuantityRepositoryTools.Read(Data, "TeeSeatPlateLength", TeeSeatPlateLength);
            TeeSeatPlateThickness = QuantityRepositoryTools.Read(Data, "TeeSeatPlateThickness", TeeSeatPlateThickness);
            TeePlateVerticalDepth = QuantityRepositoryTools.Read(Data, "TeePlateVerticalDepth", TeePlateVerticalDepth);
            TeePlateVerticalThickness = QuantityRepositoryTools.Read(Data, "TeePlateVerticalThickness", TeePlateVerticalThickness);
            SupportConnectionType = (ConnectionTypes)Data.Read("SupportConnectionType", (int)SupportConnectionType);
            SupportBolts = Data.Read("SupportBolts", SupportBolts);
            SupportBoltsNrow = Data.Read("SupportBoltsNrow", SupportBoltsNrow);
            SupportBoltsNcol = Data.Read("SupportBoltsNcol", SupportBoltsNcol);
            SupportBoltsSpaH = QuantityRepositoryTools.Read(Data, "SupportBoltsSpaH", SupportBoltsSpaH);
            SupportBoltsSpaV = QuantityRepositoryTools.Read(Data, "SupportBoltsSpaV", SupportBoltsSpaV);
            AngleSupportBoltsLeH = QuantityRepositoryTools.Read(Data, "AngleSupportBoltsLeH", AngleSupportBoltsLeH);
            AngleSupportBoltsLeV = QuantityRepositoryTools.Read(Data, "AngleSupportBoltsLeV", AngleSupportBoltsLeV);
            AngleSupportBoltsHoleType = (HoleTypes)Data.Read("AngleSupportBoltsHoleType", (int)AngleSupportBoltsHoleType);
            AngleSupportBoltsVertSlot = (SlotDirection)Data.Read("AngleSupportBoltsVertSlot", (int)AngleSupportBoltsVertSlot);
            SupportBoltsHoleType = (HoleTypes)Data.Read("SupportBoltsHoleType", (int)SupportBoltsHoleType);
            SupportBoltsVertSlot = (SlotDirection)Data.Read("SupportBoltsVertSlot", (int)SupportBoltsVertSlot);
            SupportWeld = Data.Read("SupportWeld", SupportWeld);
            SupportWeldSize = QuantityRepositoryTools.Read(Data, "SupportWeldSize", SupportWeldSize);
            BeamBolts = Data.Read("BeamBolts", BeamBolts);
            BeamBoltsSpaH = QuantityRepositoryTools.Read(Data, "BeamBoltsSpaH", BeamBoltsSpaH);
            TopAngleLocation = (AngleLocation)Data.Read("TopAngleLocation", (int)TopAngleLocation);
            TopAngleSection = Data.Read("TopAngleSection", TopAngleSection);
            TopAngleMaterial = Data.Read("TopAngleMaterial", TopAngleMaterial);
            TopAngleLengthWhenWelded = QuantityRepositoryTools.Read(Data, "TopAngleLengthWhenWelded", TopAngleLengthWhenWelded);
            TopAngleShortSideOnBeam = Data.Read("TopAngleShortSideOnBeam", TopAngleShortSideOnBeam);
            TopAngleBeamConnectionType = (ConnectionTypes)Data.Read("TopAngleBeamConnectionType", (int)TopAngleBeamConnectionType);
            TopAngleBeamBolts = Data.Read("TopAngleBeamBolts", TopAngleBeamBolts);
            TopAngleBeamBoltsNcol = Data.Read("TopAngleBeamBoltsNcol", TopAngleBeamBoltsNcol);
            TopAngleBeamBoltsSpaH = QuantityRepositoryTools.Read(Data, "TopAngleBeamBoltsSpaH", TopAngleBeamBoltsSpaH);
            TopAngleBeamBoltsLeH = QuantityRepositoryTools.Read(Data, "TopAngleBeamBoltsLeH", TopAngleBeamBoltsLeH);
            TopAngleBeamBoltsLeV = QuantityRepositoryTools.Read(Data, "TopAngleBeamBoltsLeV", TopAngleBeamBoltsLeV);
            TopAngleBeamWeld = Data.Read("TopAngleBeamWeld", TopAngleBeamWeld);
            TopAngleBeamWeldSize = QuantityRepositoryTools.Read(Data, "TopAngleBeamWeldSize", TopAngleBeamWeldSize);
            TopAngleSupportConnectionType = (ConnectionTypes)Data.Read("TopAngleSupportConnectionType", (int)TopAngleSupportConnectionType);
            TopAngleSupportBolts = Data.Read("TopAngleSupportBolts", TopAngleSupportBolts);
            TopAngleSupportBoltsNcol = Data.Read("TopAngleSupportBoltsNcol", TopAngleSupportBoltsNcol);
            TopAngleSupportBoltsSpaH = QuantityRepositoryTools.Read(Data, "TopAngleSupportBoltsSpaH", TopAngleSupportBoltsSpaH);
            TopAngleSupportBoltsLeH = QuantityRepositoryTools.Read(Data, "TopAngleSupportBoltsLeH", TopAngleSupportBoltsLeH);
            TopAngleSupportBoltsLeV = QuantityRepositoryTools.Read(Data, "TopAngleSupportBoltsLeV", TopAngleSupportBoltsLeV);
            TopAngleSupportWeld = Data.Read("TopAngleSupportWeld", TopAngleSupportWeld);
            TopAngleSupportWeldSize = QuantityRepositoryTools.Read(Data, "TopAngleSupportWeldSize", TopAngleSupportWeldSize);
        }

        #endregion

        #region Data Routines

        /// <summary>
        /// Returns the current text of one input for an editing location. Only locations 0 and 4
        /// are handled, and each maps its own VariableName codes to descriptor IDs. Lengths are
        /// formatted in the display unit system, and hole and slot enums through LanguageReport. An
        /// inactive input returns an invalid result, while an unknown location or code throws
        /// ArgumentException.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            switch (Location)
            {
                // Location 0 covers the beam and support sections and materials, the eccentricity
                // and setback, and the top angle inputs.
                case 0:
                    switch (VariableName)
                    {
                        // The code is the editing code and the ID is the descriptor ID. Here code
                        // 15 returns ID 7, the beam section.
                        case 15:
                            if (IsActive(7))
                                return new EditionVariableData(7, BeamSection);
                            break;
                        case 16:
                            if (IsActive(8))
                                return new EditionVariableData(8, BeamMaterial);
                            break;
                        case 86:
                            // Lengths are converted to the current unit system before formatting,
                            // so the text follows the user's units, not the unit stored in the
                            // Quantity.
                            if (IsActive(9))
                                return new EditionVariableData(9, HorizontalEccentricity.ToUnitSystem().ToSmartString());
                            break;
                        case 14:
                            if (IsActive(10))
                                return new EditionVariableData(10, Setback.ToUnitSystem().ToSmartString());
                            break;
                        case 35:
                            if (IsActive(12))
                                return new EditionVariableData(12, SupportSection);
                            break;
                        case 36:
                            if (IsActive(13))
                                return new EditionVariableData(13, SupportMaterial);
                            break;
                        case 57:
                            if (IsActive(48))
                                return new EditionVariableData(48, TopAngleSection);
                            break;
                        case 54:
                            if (IsActive(49))
                                return new EditionVariableData(49, TopAngleMaterial);
                            break;
                        case 58:
                            if (IsActive(50))
                                return new EditionVariableData(50, TopAngleLengthWhenWelded.ToUnitSystem().ToSmartString());
                            break;
                        case 6:
                            if (IsActive(53))
                                return new EditionVariableData(53, TopAngleBeamBolts);
                            break;
                        case 2:
                            if (IsActive(55))
                                return new EditionVariableData(55, TopAngleBeamBoltsSpaH.ToUnitSystem().ToSmartString());
                            break;
                        case 5:
                            if (IsActive(56))
                                return new EditionVariableData(56, TopAngleBeamBoltsLeH.ToUnitSystem().ToSmartString());
                            break;
                        case 4:
                            if (IsActive(57))
                                return new EditionVariableData(57, TopAngleBeamBoltsLeV.ToUnitSystem().ToSmartString());
                            break;
                        case 11:
                            if (IsActive(59))
                                return new EditionVariableData(59, TopAngleBeamWeldSize.ToUnitSystem().ToSmartString());
                            break;
                        case 30:
                            if (IsActive(61))
                                return new EditionVariableData(61, TopAngleSupportBolts);
                            break;
                        case 26:
                            if (IsActive(63))
                                return new EditionVariableData(63, TopAngleSupportBoltsSpaH.ToUnitSystem().ToSmartString());
                            break;
                        case 29:
                            if (IsActive(64))
                                return new EditionVariableData(64, TopAngleSupportBoltsLeH.ToUnitSystem().ToSmartString());
                            break;
                        case 28:
                            if (IsActive(65))
                                return new EditionVariableData(65, TopAngleSupportBoltsLeV.ToUnitSystem().ToSmartString());
                            break;
                        case 37:
                            if (IsActive(67))
                                return new EditionVariableData(67, TopAngleSupportWeldSize.ToUnitSystem().ToSmartString());
                            break;
                        default:
                            // Any code not listed for location 0 is a caller error; it throws and
                            // never returns an invalid result.
                            throw new ArgumentException();
                    }
                    break;
                // Location 4 covers the seat inputs. Some codes repeat with another meaning: 57
                // gives the top angle section at location 0 but the seat angle section here.
                case 4:
                    switch (VariableName)
                    {
                        case 57:
                            if (IsActive(17))
                                return new EditionVariableData(17, SeatAngleSection);
                            break;
                        case 54:
                            if (IsActive(18))
                                return new EditionVariableData(18, SeatAngleMaterial);
                            break;
                        case 58:
                            if (IsActive(20))
                                return new EditionVariableData(20, AngleLengthWhenWelded.ToUnitSystem().ToSmartString());
                            break;
                        // The seat stiffener weld size uses code 3000, outside the range of the
                        // other codes at this location.
                        case 3000:
                            if (IsActive(25))
                                return new EditionVariableData(25, SeatStiffenerWeldSize.ToUnitSystem().ToSmartString());
                            break;
                        case 30:
                            if (IsActive(32))
                                return new EditionVariableData(32, SupportBolts);
                            break;
                        case 26:
                            if (IsActive(35))
                                return new EditionVariableData(35, SupportBoltsSpaH.ToUnitSystem().ToSmartString());
                            break;
                        case 25:
                            if (IsActive(36))
                                return new EditionVariableData(36, SupportBoltsSpaV.ToUnitSystem().ToSmartString());
                            break;
                        case 29:
                            if (IsActive(37))
                                return new EditionVariableData(37, AngleSupportBoltsLeH.ToUnitSystem().ToSmartString());
                            break;
                        case 28:
                            if (IsActive(38))
                                return new EditionVariableData(38, AngleSupportBoltsLeV.ToUnitSystem().ToSmartString());
                            break;
                        case 33:
                            // Enum inputs are returned as their localized description text, not as
                            // the enum name or its integer value.
                            if (IsActive(39))
                                return new EditionVariableData(39, LanguageReport.Description(AngleSupportBoltsHoleType));
                            break;
                        case 34:
                            if (IsActive(40))
                                return new EditionVariableData(40, LanguageReport.Description(AngleSupportBoltsVertSlot));
                            break;
                        case 31:
                            if (IsActive(41))
                                return new EditionVariableData(41, LanguageReport.Description(SupportBoltsHoleType));
                            break;
                        case 32:
                            if (IsActive(42))
                                return new EditionVariableData(42, LanguageReport.Description(SupportBoltsVertSlot));
                            break;
                        case 37:
                            if (IsActive(44))
                                return new EditionVariableData(44, SupportWeldSize.ToUnitSystem().ToSmartString());
                            break;
                        case 6:
                            if (IsActive(45))
                                return new EditionVariableData(45, BeamBolts);
                            break;
                        case 2:
                            if (IsActive(46))
                                return new EditionVariableData(46, BeamBoltsSpaH.ToUnitSystem().ToSmartString());
                            break;
                        default:
                            throw new ArgumentException();
                    }
                    break;
                default:
                    // Only locations 0 and 4 are supported; any other location throws before the
                    // VariableName code is looked at.
                    throw new ArgumentException();
            }
            // Reached only when a known code maps to an input that is currently inactive; every
            // unknown code has already thrown.
            return EditionVariableData.CreateAsInvalid();
        }

        /// <summary>
        /// Fills the inputs that a model beam-to-column-web joint provides: the opposite-connection
        /// flag, the beam section, material, setback and flange position, and the column section,
        /// material, flange position and top-end flag. All seat and top angle inputs, as well as
        /// HorizontalEccentricity, keep their current values.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            // The model joint must implement IModelJointBeamColumnWeb; otherwise tJoint is null
            // and reading HasOppositeConnection throws.
            var tJoint = ModelJoint as IModelJointBeamColumnWeb;

            OppositeConnection = tJoint.HasOppositeConnection;
            // Beam and column data are each guarded, so a joint without a beam still updates the
            // column fields, and the reverse.
            if (tJoint.Beam != null)
                BeamSection = tJoint.Beam.Section;
            if (tJoint.Beam != null)
                BeamMaterial = tJoint.Beam.Material;
            // The model's setback is rebuilt as a Quantity using the current Setback as the
            // sample, the same way AcquireData rebuilds lengths.
            if (tJoint.Beam != null)
                Setback = Quantity.FromSample(tJoint.Beam.SetBack, Setback);
            if (tJoint.Beam != null)
                BeamFlangePosition = tJoint.Beam.FlangePosition;
            if (tJoint.Column != null)
                SupportSection = tJoint.Column.Section;
            if (tJoint.Column != null)
                SupportMaterial = tJoint.Column.Material;
            if (tJoint.Column != null)
                SupportFlangePosition = tJoint.Column.FlangePosition;
            // ColumnEnd is set from the column's IsTop flag, so only a joint at the top of the
            // column is treated as a column end.
            if (tJoint.Column != null)
                ColumnEnd = tJoint.Column.IsTop;
        }

        public bool ASSeatingAngleBolted_Visible() => MatchesShape(SupportSection, SectionShapes.I) && SupportConnectionType == ConnectionTypes.Bolted && ConnectorType == SeatConnectorType.SeatingAngle;

        public bool ASSeatingTee_Visible() => MatchesShape(SupportSection, SectionShapes.I) && ConnectorType == SeatConnectorType.SeatingTee;

        /// <summary>
        /// The test is "not bolted" and not "welded", so any support connection type other than
        /// Bolted counts as welded for visibility.
        /// </summary>
        public bool ASSeatingAngleWelded_Visible() => MatchesShape(SupportSection, SectionShapes.I) && SupportConnectionType != ConnectionTypes.Bolted && ConnectorType == SeatConnectorType.SeatingAngle;

        /// <summary>
        /// Depends only on the beam-side type of the top angle; the row count it refers to is fixed
        /// at 1 in AssingData.
        /// </summary>
        public bool TopAngleBeamBoltsNrow_Visible() => TopAngleBeamConnectionType == ConnectionTypes.Bolted;
        #endregion


        /// <summary>
        /// Checks whether a model joint can be taken over by this connection and reports the
        /// reasons when it cannot. Error 13 is added when the members are not prismatic, and 15
        /// when the beam already has angles. The method returns true only when no code was added.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            // The joint must implement IModelJointBeamColumnWeb, or the cast gives null and
            // reading AreMembersPrismatic throws.
            var tModelJoint = ModelJoint as IModelJointBeamColumnWeb;
            var tModelParameters = ModelJoint.DesignParameters as IModelJointDesignSupportBeamAS;

            System.Collections.Generic.List<int> tErrors = new List<int>();
            // The two checks are independent, so a joint can collect both 13 and 15 in one call.
            if (!tModelJoint.AreMembersPrismatic)
                tErrors.Add(13);
            // The angle check applies only when a beam is present; a joint with no beam is not
            // rejected by it.
            if (tModelJoint.Beam != null && tModelJoint.Beam.HasAngles)
                tErrors.Add(15);
            Errors = tErrors.ToArray();

            // Errors is always assigned, even when empty, so a true result comes with an empty
            // array and never with null.
            return tErrors.Count == 0;
        }
    }
}
