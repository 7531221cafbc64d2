/*
 * Defines a single-plate shear connection between a beam and a column flange as a set of user
 * inputs: sections, materials, angles, cope sizes, plate, bolt grid and weld. Each input is
 * addressed by a 1-based variable ID. VariableName, HasError, IsActive, EqualData and AcquireData
 * all switch on that same numbering, so an ID must mean the same property in each of them. Inputs
 * go out to a SinglePlateJoint and design parameters through AssingData, come back from a solved
 * joint through AcquireData, are filled from a model joint by AssignModelData, and are stored by
 * Save and Load under keys equal to the property names. Catalogue choices are kept as names and
 * resolved through mDatabase, which the constructor sets before any default is assigned.
 */
namespace ISConnectionDesign.Connections
{
    using ConnectionDesignFramework.Database;
    using ConnectionDesignFramework.Framework;
    using ConnectionDesignFramework.Joint;
    using ConnectionDesignFramework.Model;
    using ConnectionDesignFramework.Registry;
    using General.Core;
    using General.DataRepository;
    using Bentley.Structural.Units;
    using MathExtensions;
    using SteelConnectionElements;
    using SteelFrameConnectionElements;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// The Model attribute names IModelJointBeamColumnFlange, and the Design attribute names
    /// SinglePlateJoint and DesignParametersIS. AssignModelData, CanAssignModelJoint and AssingData
    /// cast their object arguments to these same types without checking, so a change on one side
    /// must be made on the other.
    /// </summary>
    [Connection("Bentley.IS.WebSidePlateBCF", "WSP", "ISWebSidePlateBCF.html", "{A57E3A66-C667-40B0-95CC-783EF13C309B}")]
    [ISConnection("Shear", "BeamToColumnFlange", "Single plate")]
    [Model(typeof(IModelJointBeamColumnFlange), typeof(IModelJointDesignSupportBeamIS))]
    [Design(typeof(SinglePlateJoint), typeof(DesignParametersIS))]
    public class WebSidePlateBCF : SteelConnection, IWebSidePlateBCF
    {
        #region Fields 

        /// <summary>
        /// Is declared as a IConnectionDatabasewhich improves efficiency when not needing all current catalogue (i.e. rolled sections database).
        /// If any catalogue from database is to be added to the connection, must change to public Database database, and update the constructor.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;


        #endregion

        #region private methods 

        /// <summary>
        /// Copies all spreadsheets to target.
        /// </summary>
        /// <param name="Target">The target connection.</param>
        private void CopySpreadsheetsTo(IWebSidePlateBCF Target)
        {
            // Only the Loads spreadsheet is copied here. The target's Loads must already exist,
            // and a WebSidePlateBCF target gets one from its constructor.
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Assings the default variables.
        /// Variables which default values is a value of the connection's catalogue, must be manual assigned
        /// by using the database (i.e. Bolt = database.Bolts.Default.Name;)
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // This calls the base version explicitly. This class overrides ResetToDefaults to call
            // this method, so a virtual call here would recurse without end. The base defaults run
            // first, and the assignments below then win for any property that both set.
            base.ResetToDefaults();

            // These boolean flags go only to the design parameters in AssingData. They never reach
            // the joint and are not read back in AcquireData.
            ShearPlanePassesThroughBoltThreads = true;
            BoltsBearingStrengthReductionForNonStandardHoles = false;
            ShearedEdges = true;
            IsCorrosionExposed = false;
            ConsiderSlipResistanceAtBeam = false;
            // The slip limit state and the friction coefficient become editable only when
            // ConsiderSlipResistanceAtBeam is true (IDs 7 and 8 in IsActive). With the false
            // default just above, they are stored and passed on but stay hidden.
            SlipLimitState = SlipResistanceLimitState.Ultimate;
            FrictionCoefficient = 0.48;
            // The catalogue-based defaults read mDatabase. That is why the constructor assigns
            // that field before calling this method; with a null database these lines would throw.
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // Length-type defaults are parsed from persistence strings into Quantity values.
            // SkewAngle and slopeAngle below stay plain doubles.
            MemberLength1 = Quantity.ParsePersistenceString("5 mt");
            // Zero angles pass the range checks for IDs 12 and 13. They also pass the
            // angle-versus-shape rule in HasError case 9, because a magnitude below 1 is accepted
            // for any beam shape.
            SkewAngle = 0;
            slopeAngle = 0;
            ConnEcc = Quantity.ParsePersistenceString("0 mm");
            Setback = Quantity.ParsePersistenceString("10 mm");
            BeamFlangePosition = BuiltUpIFlangePosition.FirstPosition;
            Rotation = SectionRotationAngle.Normal;
            // With all four cope values at zero, ENSingleNotchedSup_Visible,
            // ENSingleNotchedInf_Visible and ENDoubleNotched_Visible all return false. The
            // HasError checks for IDs 18 to 21 accept zero.
            dc1 = Quantity.ParsePersistenceString("0 mm");
            ct = Quantity.ParsePersistenceString("0 mm");
            dc2 = Quantity.ParsePersistenceString("0 mm");
            cb = Quantity.ParsePersistenceString("0 mm");
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            ColumnEnd = false;
            SupportFlangePosition = BuiltUpIFlangePosition.FirstPosition;
            plateTp = Quantity.ParsePersistenceString("10 mm");
            PlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // CenterLocated keeps DistTopPlateEdge (ID 29) inactive, because IsActive enables it
            // only for TopLocated. Its 50 mm default is still stored, checked by HasError and sent
            // to the joint.
            PosC = ConnectionPosition.CenterLocated;
            DistTopPlateEdge = Quantity.ParsePersistenceString("50 mm");
            Bolt = mDatabase.Bolts.Default.Name;
            // Two rows is the smallest count HasError accepts, since Nrow must exceed 1. One
            // column leaves SpaH (ID 34) inactive, because IsActive needs Ncol above 1; SpaH still
            // keeps a positive default so its check passes.
            Nrow = 2;
            Ncol = 1;
            SpaV = Quantity.ParsePersistenceString("70 mm");
            SpaH = Quantity.ParsePersistenceString("60 mm");
            Lev = Quantity.ParsePersistenceString("40 mm");
            Leh = Quantity.ParsePersistenceString("50 mm");
            A = Quantity.ParsePersistenceString("50 mm");
            // Standard holes keep the slot-direction inputs (IDs 39 and 41) inactive. They open
            // only when the matching hole type is Slotted or Oversize.
            PlateBoltsHT = HoleTypes.Standard;
            PlateBoltsVertSlot = SlotDirection.Vertical;
            BeamPlateBoltsHT = HoleTypes.Standard;
            BeamPlateBoltsVertSlot = SlotDirection.Vertical;
            Weld = mDatabase.Welds.Default.Name;
            WeldSize = Quantity.ParsePersistenceString("8 mm");
        }

        #endregion

        #region overrides 

        /// <summary>
        /// Returns the number of connection's variables.
        /// </summary>
        protected override int GetDataCount()
        {
            // This is the top of the 1-based ID range used by every ID switch in this class.
            // Adding a variable means raising this number and adding matching cases to
            // VariableName, HasError, IsActive, EqualData and AcquireData, plus
            // ObtainEditionVariableData if the input is editable there.
            return 44;
        }

        /// <summary>
        /// Returns the output string which identifies the variable.
        /// </summary>
        /// <param name="ID">Identifier of variable (1 to DataCount).</param>
        /// <returns>Output string which identifies the variable.</returns>
        protected override string VariableName(int ID)
        {
            // Each ID returns a localized label constant. IDs 9 and 22 return the same constant,
            // and so do IDs 10, 23 and 27. A label alone therefore does not tell those inputs
            // apart; the ID does.
            switch (ID)
            {
                case 1:
                    return ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_00000010;

                case 2:
                    return ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_00000071;

                case 3:
                    return ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_00000072;

                case 4:
                    return ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_000000D5;

                case 5:
                    return ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_00000073;

                case 6:
                    return ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_000000D6;

                case 7:
                    return ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_00000077;

                case 8:
                    return ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_00000078;

                case 9:
                    return ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_00000021;

                case 10:
                    return ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_00000022;

                case 11:
                    return ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_0000007F;

                case 12:
                    return ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_000000B7;

                case 13:
                    return ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_00000079;

                case 14:
                    return ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_000000D8;

                case 15:
                    return ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_000000D9;

                case 16:
                    return ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_000000DA;

                case 17:
                    return ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_00000176;

                case 18:
                    return ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_000000DB;

                case 19:
                    return ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_000000DC;

                case 20:
                    return ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_000000DD;

                case 21:
                    return ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_000000DE;

                case 22:
                    return ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_00000021;

                case 23:
                    return ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_00000022;

                case 24:
                    return ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_000000DF;

                case 25:
                    return ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_000000BA;

                case 26:
                    return ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_00000168;

                case 27:
                    return ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_00000022;

                case 28:
                    return ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_000000E1;

                case 29:
                    return ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_000000E2;

                case 30:
                    return ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_00000093;

                case 31:
                    return ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_00000169;

                case 32:
                    return ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_0000016A;

                case 33:
                    return ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_00000136;

                case 34:
                    return ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_00000135;

                case 35:
                    return ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_000000E7;

                case 36:
                    return ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_00000137;

                case 37:
                    return ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_0000016B;

                case 38:
                    return ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_00000094;

                case 39:
                    return ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_00000095;

                case 40:
                    return ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_000000E9;

                case 41:
                    return ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_000000EA;

                case 42:
                    return ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_000000C7;

                case 43:
                    return ISConnectionDesign.LanguageStrings.ISStrings.LABEL_SER_0000016C;

                default:
                    // IDs outside 1 to 43 fall through here and get an empty string rather than an
                    // exception.
                    return string.Empty;
            }
        }

        /// <summary>
        /// Returns if variable has error. Returns null for no error, or the error code.
        /// </summary>
        /// <param name="ID">Identifier of variable (1 to DataCount).</param>
        /// <returns>Integer, or null if no error.</returns>
        protected override int? HasError(int ID)
        {
            // Within a case the tests run top to bottom, and the first failing test returns its
            // code. A blank name yields 0 before the database is queried, and a name missing from
            // the database yields 1 before any shape or validity test sees it. IDs with no case
            // here always report no error.
            switch (ID)
            {
                case 9:
                    if (string.IsNullOrWhiteSpace(BeamSection)) return 0;
                    if (mDatabase.Sections[BeamSection] == null) return 1;
                    if (!MatchesShape(BeamSection, SectionShapes.I, SectionShapes.BCS)) return 41;
                    if (!(((Math.Abs(SkewAngle) > MathEx.ZERO && MatchesShape(BeamSection, SectionShapes.I)) || Math.Abs(SkewAngle) < 1) && ((Math.Abs(slopeAngle) > MathEx.ZERO && MatchesShape(BeamSection, SectionShapes.I)) || Math.Abs(slopeAngle) < 1))) return 42;
                    break;

                case 10:
                    if (string.IsNullOrWhiteSpace(BeamPlateMaterial)) return 0;
                    if (mDatabase.Materials[BeamPlateMaterial] == null) return 1;
                    // ValidMaterial is the last of three tests, so it only sees names that exist
                    // in the database.
                    if (!ValidMaterial(BeamPlateMaterial)) return 14;
                    break;

                case 11:
                    if (!(MemberLength1.ToDouble() > 0)) return 6;
                    break;

                case 12:
                    // The skew magnitude is tested, so -59 and 59 both pass. The bound is widened
                    // by MathEx.ZERO, so exactly 60 passes when that tolerance is positive. A
                    // value past the bound returns 4.
                    if (!(Math.Abs(SkewAngle) < 60 + MathEx.ZERO)) return 4;
                    break;

                case 13:
                    // The same pattern applies to slopeAngle with a limit of 45 on its magnitude,
                    // also returning 4.
                    if (!(Math.Abs(slopeAngle) < (45 + MathEx.ZERO))) return 4;
                    break;

                case 15:
                    // Setback uses >=, so zero is allowed, unlike the strictly positive inputs
                    // that return 6. A negative setback returns 5.
                    if (!(Setback.ToDouble() >= 0)) return 5;
                    break;

                case 16:
                    if (!MatchesShape(BeamSection,SectionShapes.I)) return 2;
                    break;
               
                case 18:
                    // The four cope inputs accept zero, which the notch visibility methods treat
                    // as no cope. Only negative values return 5.
                    if (!(dc1.ToDouble() >= 0)) return 5;
                    break;

                case 19:
                    if (!(ct.ToDouble() >= 0)) return 5;
                    break;

                case 20:
                    if (!(dc2.ToDouble() >= 0)) return 5;
                    break;

                case 21:
                    if (!(cb.ToDouble() >= 0)) return 5;
                    break;
                
                case 22:
                    if (string.IsNullOrWhiteSpace(SupportSection)) return 0;
                    if (mDatabase.Sections[SupportSection] == null) return 1;
                    // Supports may be I, rectangular HSS or circular HSS. The three support
                    // *_Visible methods near the end test these same shapes.
                    if (!MatchesShape(SupportSection, SectionShapes.I, SectionShapes.HSS_RECT, SectionShapes.HSS_CIRC)) return 9;
                    break;
                
                case 23:
                    if (string.IsNullOrWhiteSpace(SupportPlateMaterial)) return 0;
                    if (mDatabase.Materials[SupportPlateMaterial] == null) return 1;
                    if (!ValidMaterial(SupportPlateMaterial)) return 14;
                    break;

                case 26:
                    // Plate thickness must be strictly positive; zero returns 6 like the other
                    // size inputs.
                    if (!(plateTp.ToDouble() > 0)) return 6;
                    break;

                case 27:
                    if (string.IsNullOrWhiteSpace(PlateMaterial)) return 0;
                    if (mDatabase.Materials[PlateMaterial] == null) return 1;
                    if (!ValidMaterial(PlateMaterial)) return 14;
                    break;

                case 29:
                    // This check runs whether or not PosC makes the input active. The 50 mm
                    // default keeps it passing while the plate is centre located.
                    if (!(DistTopPlateEdge.ToDouble() > 0)) return 6;
                    break;

                case 30:
                    if (string.IsNullOrWhiteSpace(Bolt)) return 0;
                    if (mDatabase.Bolts[Bolt] == null) return 1;
                    // After the blank and lookup tests, ValidBolt decides; a rejected bolt returns
                    // 16.
                    if (!ValidBolt(Bolt)) return 16;
                    break;

                case 31:
                    // At least two bolt rows are required, so an Nrow of 1 returns 10. Ncol only
                    // needs to be at least 1.
                    if (!(Nrow > 1)) return 10;
                    break;

                case 32:
                    if (!(Ncol > 0)) return 10;
                    break;

                case 33:
                    // Bolt spacings, edge distances and A must all be strictly positive. SpaH is
                    // checked even when Ncol is 1 and the input is inactive.
                    if (!(SpaV.ToDouble() > 0)) return 6;
                    break;

                case 34:
                    if (!(SpaH.ToDouble() > 0)) return 6;
                    break;

                case 35:
                    if (!(Lev.ToDouble() > 0)) return 6;
                    break;

                case 36:
                    if (!(Leh.ToDouble() > 0)) return 6;
                    break;

                case 37:
                    if (!(A.ToDouble() > 0)) return 6;
                    break;
                
                case 42:
                    if (string.IsNullOrWhiteSpace(Weld)) return 0;
                    if (mDatabase.Welds[Weld] == null) return 1;
                    // A weld that exists in the database but fails ValidWelds returns 15.
                    if (!ValidWelds(Weld)) return 15;
                    break;

                case 43:
                    // The weld size must be strictly positive; zero returns 6.
                    if (!(WeldSize.ToDouble() > 0)) return 6;
                    break;
            }


            // This is reached when every test in the matched case passed, or when the ID has no
            // case, such as the boolean flags at IDs 2 to 8.
            return null;
        }

        #endregion

        #region constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="WebSidePlateBCF"/> class.
        /// </summary>
        /// <param name="ID">The identifier of the connection.</param>
        /// <param name="Database">The connection's database.</param>
        public WebSidePlateBCF(Guid ID, IConnectionDatabase Database)
            : base(ID, Database)
        {

            //IConnectionDatabase is a filtered database (improves efficiency), but do not contain all tables from main database. Must change the declared type to ConnectionDatabase instead.
            mDatabase = Database;

            // Defaults are assigned after mDatabase is set, because several of them read catalogue
            // defaults from it.
            AssignDefaultVariablesValue();

            // Loads is created after the defaults. ResetToDefaults never recreates it, so a reset
            // keeps the current loads.
            Loads = new LoadsV2Ax("Loads");
        }

        #endregion

        #region methods 

        /// <summary>
        /// Copies the connection's data to target connection.
        /// </summary>
        /// <param name="Target">The target connection.</param>
        public override void CopyDataTo(IConnection Target)
        {
            // The base data is copied first, then this class's inputs, then the loads.
            base.CopyDataTo(Target);

            // The target must implement IWebSidePlateBCF, because the result of this as-cast is
            // used without a null check.
            IWebSidePlateBCF connection = Target as IWebSidePlateBCF;
            // Every input is copied whether or not it is active, unlike EqualData, which skips
            // inactive ones.
            connection.ShearPlanePassesThroughBoltThreads = ShearPlanePassesThroughBoltThreads;
            connection.BoltsBearingStrengthReductionForNonStandardHoles = BoltsBearingStrengthReductionForNonStandardHoles;
            connection.ShearedEdges = ShearedEdges;
            connection.IsCorrosionExposed = IsCorrosionExposed;
            connection.ConsiderSlipResistanceAtBeam = ConsiderSlipResistanceAtBeam;
            connection.SlipLimitState = SlipLimitState;
            connection.FrictionCoefficient = FrictionCoefficient;
            connection.BeamSection = BeamSection;
            connection.BeamPlateMaterial = BeamPlateMaterial;
            connection.MemberLength1 = MemberLength1;
            connection.SkewAngle = SkewAngle;
            connection.slopeAngle = slopeAngle;
            connection.ConnEcc = ConnEcc;
            connection.Setback = Setback;
            connection.BeamFlangePosition = BeamFlangePosition;
            connection.Rotation = Rotation;
            connection.dc1 = dc1;
            connection.ct = ct;
            connection.dc2 = dc2;
            connection.cb = cb;
            connection.SupportSection = SupportSection;
            connection.SupportPlateMaterial = SupportPlateMaterial;
            connection.ColumnEnd = ColumnEnd;
            connection.SupportFlangePosition = SupportFlangePosition;
            connection.plateTp = plateTp;
            connection.PlateMaterial = PlateMaterial;
            connection.PosC = PosC;
            connection.DistTopPlateEdge = DistTopPlateEdge;
            connection.Bolt = Bolt;
            connection.Nrow = Nrow;
            connection.Ncol = Ncol;
            connection.SpaV = SpaV;
            connection.SpaH = SpaH;
            connection.Lev = Lev;
            connection.Leh = Leh;
            connection.A = A;
            connection.PlateBoltsHT = PlateBoltsHT;
            connection.PlateBoltsVertSlot = PlateBoltsVertSlot;
            connection.BeamPlateBoltsHT = BeamPlateBoltsHT;
            connection.BeamPlateBoltsVertSlot = BeamPlateBoltsVertSlot;
            connection.Weld = Weld;
            connection.WeldSize = WeldSize;

            // Loads are copied last, through the target's existing Loads object.
            CopySpreadsheetsTo(connection);
        }

        /// <summary>
        /// Returns if a variable is active (i.e. its input can be edited).
        /// </summary>
        /// <param name="ID">The identifier of the variable (1 to DataCount)</param>
        /// <returns>True if active.</returns>
        public override bool IsActive(int ID)
        {
            // Only IDs whose editability depends on other inputs are listed here; every other ID
            // defers to the base class.
            switch (ID)
            {
                case 7:
                    // The slip limit state (ID 7) and the friction coefficient (ID 8) are editable
                    // only while ConsiderSlipResistanceAtBeam is true.
                    return ConsiderSlipResistanceAtBeam;

                case 8:
                    return ConsiderSlipResistanceAtBeam;

                case 12:
                    return MatchesShape(BeamSection,SectionShapes.I);

                case 13:
                    return MatchesShape(BeamSection,SectionShapes.I);

                case 16:
                    // BeamFlangePosition is never editable here, so EqualData never compares it
                    // and AcquireData never reads it.
                    return false;

                case 17:
                    // Rotation is editable only for BCS beams, the other beam shape HasError
                    // accepts.
                    return MatchesShape(BeamSection,SectionShapes.BCS);

                case 24:
                    return MatchesShape(SupportSection,SectionShapes.I);

                case 25:
                    return MatchesShape(SupportSection,SectionShapes.I) && !(IsBuiltUpSectionSymmetric(SupportSection));
                
                case 29:
                    // The distance to the top plate edge matters only when the connection is top
                    // located.
                    return PosC == ConnectionPosition.TopLocated;

                case 34:
                    // Horizontal bolt spacing matters only with more than one bolt column, so Ncol
                    // 1 hides it.
                    return Ncol > 1;

                case 39:
                    // The slot direction for plate holes is editable only for slotted or oversize
                    // holes. The beam-hole case below follows the same rule with BeamPlateBoltsHT.
                    return PlateBoltsHT == HoleTypes.Slotted || PlateBoltsHT == HoleTypes.Oversize;

                case 41:
                    return BeamPlateBoltsHT == HoleTypes.Slotted || BeamPlateBoltsHT == HoleTypes.Oversize;

                default:
                    return base.IsActive(ID);
            }
        }

        /// <summary>
        /// Compares the connection's data to another connection. Return true if identical, else false.
        /// </summary>
        /// <param name="Other">The other connection.</param>
        /// <returns>Boolean</returns>
        public override bool EqualData(CDFConnection Other)
        {
            // Instances of any other concrete type are never equal, even if they implement
            // IWebSidePlateBCF.
            if (!(Other is WebSidePlateBCF)) return false;
            WebSidePlateBCF connection = Other as WebSidePlateBCF;

            // Each field is compared only when this instance reports it as active, so inputs
            // hidden by this instance's own state are ignored. For example, with
            // ConsiderSlipResistanceAtBeam false on both, differing friction coefficients still
            // compare equal.
            if (IsActive(2) && (connection.ShearPlanePassesThroughBoltThreads != ShearPlanePassesThroughBoltThreads)) return false;
            if (IsActive(3) && (connection.BoltsBearingStrengthReductionForNonStandardHoles != BoltsBearingStrengthReductionForNonStandardHoles)) return false;
            if (IsActive(4) && (connection.ShearedEdges != ShearedEdges)) return false;
            if (IsActive(5) && (connection.IsCorrosionExposed != IsCorrosionExposed)) return false;
            if (IsActive(6) && (connection.ConsiderSlipResistanceAtBeam != ConsiderSlipResistanceAtBeam)) return false;
            if (IsActive(7) && (connection.SlipLimitState != SlipLimitState)) return false;
            // Doubles are compared within MathEx.ZERO rather than exactly, so tiny rounding
            // differences do not make two connections unequal.
            if (IsActive(8) && Math.Abs(connection.FrictionCoefficient - FrictionCoefficient) > MathEx.ZERO) return false;
            // Names that differ only in letter case count as equal. The other instance's name must
            // not be null, because Equals is called on it.
            if (IsActive(9) && (!connection.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase))) return false;
            if (IsActive(10) && (!connection.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase))) return false;
            // Quantity values use the Quantity type's own inequality operator.
            if (IsActive(11) && (connection.MemberLength1 != MemberLength1)) return false;
            if (IsActive(12) && Math.Abs(connection.SkewAngle - SkewAngle) > MathEx.ZERO) return false;
            if (IsActive(13) && Math.Abs(connection.slopeAngle - slopeAngle) > MathEx.ZERO) return false;
            if (IsActive(14) && (connection.ConnEcc != ConnEcc)) return false;
            if (IsActive(15) && (connection.Setback != Setback)) return false;
            if (IsActive(16) && (connection.BeamFlangePosition != BeamFlangePosition)) return false;
            if (IsActive(17) && (connection.Rotation != Rotation)) return false;
            if (IsActive(18) && (connection.dc1 != dc1)) return false;
            if (IsActive(19) && (connection.ct != ct)) return false;
            if (IsActive(20) && (connection.dc2 != dc2)) return false;
            if (IsActive(21) && (connection.cb != cb)) return false;
            if (IsActive(22) && (!connection.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase))) return false;
            if (IsActive(23) && (!connection.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase))) return false;
            if (IsActive(24) && connection.ColumnEnd != ColumnEnd) return false;
            if (IsActive(25) && (connection.SupportFlangePosition != SupportFlangePosition)) return false;
            if (IsActive(26) && (connection.plateTp != plateTp)) return false;
            if (IsActive(27) && (!connection.PlateMaterial.Equals(PlateMaterial, StringComparison.OrdinalIgnoreCase))) return false;
            if (IsActive(28) && (connection.PosC != PosC)) return false;
            if (IsActive(29) && (connection.DistTopPlateEdge != DistTopPlateEdge)) return false;
            if (IsActive(30) && (!connection.Bolt.Equals(Bolt, StringComparison.OrdinalIgnoreCase))) return false;
            if (IsActive(31) && connection.Nrow != Nrow) return false;
            if (IsActive(32) && connection.Ncol != Ncol) return false;
            if (IsActive(33) && (connection.SpaV != SpaV)) return false;
            if (IsActive(34) && (connection.SpaH != SpaH)) return false;
            if (IsActive(35) && (connection.Lev != Lev)) return false;
            if (IsActive(36) && (connection.Leh != Leh)) return false;
            if (IsActive(37) && (connection.A != A)) return false;
            if (IsActive(38) && (connection.PlateBoltsHT != PlateBoltsHT)) return false;
            if (IsActive(39) && (connection.PlateBoltsVertSlot != PlateBoltsVertSlot)) return false;
            if (IsActive(40) && (connection.BeamPlateBoltsHT != BeamPlateBoltsHT)) return false;
            if (IsActive(41) && (connection.BeamPlateBoltsVertSlot != BeamPlateBoltsVertSlot)) return false;
            if (IsActive(42) && (!connection.Weld.Equals(Weld, StringComparison.OrdinalIgnoreCase))) return false;
            if (IsActive(43) && (connection.WeldSize != WeldSize)) return false;

            // True means no active input differs. Loads are not compared here.
            return true;
        }

        /// <summary>
        /// Assing the connection's data to the relative joint.
        /// </summary>
        /// <param name="Joint">The related joint.</param>
        /// <param name="DesignParameters">The design parameterss.</param>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // The joint must be a SinglePlateJoint, since it is used without a null check.
            // DesignParameters may be null or another type, and each write to it is guarded.
            SinglePlateJoint joint = Joint as SinglePlateJoint;
            DesignParametersIS designParameters = DesignParameters as DesignParametersIS;

            // These four joint settings are fixed for this connection type and do not come from
            // any input.
            joint.SinglePlateType = SinglePlateTypes.Standard;
            joint.EccentrictyCalcMethod = SinglePlateEccentricityCalcMethod.MethodB;
            joint.IsBeamEndInsideSupport = true;
            joint.SupportPositionType = JointType.BeamToColumnFlange;

            // The code-check flags go only to the design parameters. When none are supplied, they
            // are not passed on anywhere.
            if (designParameters != null) designParameters.ShearPlanePassesThroughBoltThreads = ShearPlanePassesThroughBoltThreads;
            if (designParameters != null) designParameters.BoltsBearingStrengthReductionForNonStandardHoles = BoltsBearingStrengthReductionForNonStandardHoles;
            if (designParameters != null) designParameters.ShearedEdges = ShearedEdges;
            if (designParameters != null) designParameters.IsCorrosionExposed = IsCorrosionExposed;
            if (designParameters != null) designParameters.ConsiderSlipResistanceAtBeam = ConsiderSlipResistanceAtBeam;
            if (designParameters != null) designParameters.SlipLimitState = SlipLimitState;
            if (designParameters != null) designParameters.FrictionCoefficient = FrictionCoefficient;
            // Catalogue names are resolved through mDatabase. An unknown name gives the null that
            // HasError reports as code 1, and that null is handed to the joint as it is.
            joint.BeamSection = mDatabase.Sections[BeamSection];
            joint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            if (designParameters != null) designParameters.MemberLength1 = MemberLength1.ToDouble();
            joint.SkewAngle = SkewAngle;
            joint.SlopeAngle = slopeAngle;
            joint.HorizontalEccentricity = ConnEcc.ToDouble();
            joint.Setback = Setback.ToDouble();
            joint.BeamFlangePosition = BeamFlangePosition;
            joint.Rotation = Rotation;
            // dc1, ct, dc2 and cb become the joint's top cope depth, top cope length, bottom cope
            // depth and bottom cope length, in that order.
            joint.TopCopeDepth = dc1.ToDouble();
            joint.TopCopeLength = ct.ToDouble();
            joint.BottomCopeDepth = dc2.ToDouble();
            joint.BottomCopeLength = cb.ToDouble();
            joint.SupportSection = mDatabase.Sections[SupportSection];
            joint.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
            // ColumnEnd is written to both the design parameters and the joint.
            if (designParameters != null) designParameters.IsColumnEnd = ColumnEnd;
            joint.IsColumnEnd = ColumnEnd;
            joint.SupportFlangePosition = SupportFlangePosition;
            joint.SinglePlateTp = plateTp.ToDouble();
            joint.Material = mDatabase.Materials[PlateMaterial];
            joint.PosOfConnection = PosC;
            // DistTopEdge is sent even when PosC leaves that input inactive.
            joint.DistTopEdge = DistTopPlateEdge.ToDouble();
            joint.BoltsPlate = mDatabase.Bolts[Bolt];
            joint.SinglePlateNrow = Nrow;
            joint.SinglePlateNcol = Ncol;
            joint.SinglePlateSpaV = SpaV.ToDouble();
            joint.SinglePlateSpaH = SpaH.ToDouble();
            joint.SinglePlateLeV = Lev.ToDouble();
            joint.SinglePlateLeH = Leh.ToDouble();
            // A is sent as the joint's DistanceBoltLineWeldLine.
            joint.DistanceBoltLineWeldLine = A.ToDouble();
            joint.SinglePlateHoleType = PlateBoltsHT;
            joint.SinglePlateVertSlot = PlateBoltsVertSlot;
            joint.BeamHoleType = BeamPlateBoltsHT;
            joint.BeamVertSlot = BeamPlateBoltsVertSlot;
            joint.SinglePlateWeld = mDatabase.Welds[Weld];
            joint.SinglePlateWeldSize = WeldSize.ToDouble();

            // UpdateData runs after every assignment. Any new setting must be assigned above this
            // call for the joint to see it.
            joint.UpdateData();
        }

        /// <summary>
        /// Acquires the joint's data to the relative connection.
        /// </summary>
        /// <param name="Joint">The related joint.</param>
        /// <param name="DesignParameters">The design parameterss.</param>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            // This mirrors AssingData, but reads a value only when its ID is active. A solved
            // joint therefore cannot overwrite an input the user cannot edit, such as SpaH when
            // Ncol is 1.
            SinglePlateJoint joint = Joint as SinglePlateJoint;

            // Catalogue objects are read back by name, and only when the joint holds one. A null
            // leaves the current name in place.
            if (IsActive(9) && joint.BeamSection != null) BeamSection = joint.BeamSection.Name;
            if (IsActive(10) && joint.BeamMaterial != null) BeamPlateMaterial = joint.BeamMaterial.Name;
            if (IsActive(12)) SkewAngle = joint.SkewAngle;
            if (IsActive(13)) slopeAngle = joint.SlopeAngle;
            // The joint's double is turned back into a Quantity through FromSample, with the
            // current Quantity as the sample.
            if (IsActive(14)) ConnEcc = Quantity.FromSample(joint.HorizontalEccentricity, ConnEcc);
            if (IsActive(15)) Setback = Quantity.FromSample(joint.Setback, Setback);
            if (IsActive(16)) BeamFlangePosition = joint.BeamFlangePosition;
            if (IsActive(17)) Rotation = joint.Rotation;
            if (IsActive(18)) dc1 = Quantity.FromSample(joint.TopCopeDepth, dc1);
            if (IsActive(19)) ct = Quantity.FromSample(joint.TopCopeLength, ct);
            if (IsActive(20)) dc2 = Quantity.FromSample(joint.BottomCopeDepth, dc2);
            if (IsActive(21)) cb = Quantity.FromSample(joint.BottomCopeLength, cb);
            if (IsActive(22) && joint.SupportSection != null) SupportSection = joint.SupportSection.Name;
            if (IsActive(23) && joint.SupportMaterial != null) SupportPlateMaterial = joint.SupportMaterial.Name;
            if (IsActive(25)) SupportFlangePosition = joint.SupportFlangePosition;
            if (IsActive(26)) plateTp = Quantity.FromSample(joint.SinglePlateTp, plateTp);
            if (IsActive(27) && joint.Material != null) PlateMaterial = joint.Material.Name;
            if (IsActive(28)) PosC = joint.PosOfConnection;
            if (IsActive(29)) DistTopPlateEdge = Quantity.FromSample(joint.DistTopEdge, DistTopPlateEdge);
            if (IsActive(30) && joint.BoltsPlate != null) Bolt = joint.BoltsPlate.Name;
            // Bolt counts are copied as they come from the joint. HasError, not this method,
            // rejects an Nrow below 2 or an Ncol below 1.
            if (IsActive(31)) Nrow = joint.SinglePlateNrow;
            if (IsActive(32)) Ncol = joint.SinglePlateNcol;
            if (IsActive(33)) SpaV = Quantity.FromSample(joint.SinglePlateSpaV, SpaV);
            if (IsActive(34)) SpaH = Quantity.FromSample(joint.SinglePlateSpaH, SpaH);
            if (IsActive(35)) Lev = Quantity.FromSample(joint.SinglePlateLeV, Lev);
            if (IsActive(36)) Leh = Quantity.FromSample(joint.SinglePlateLeH, Leh);
            if (IsActive(37)) A = Quantity.FromSample(joint.DistanceBoltLineWeldLine, A);
            if (IsActive(38)) PlateBoltsHT = joint.SinglePlateHoleType;
            if (IsActive(39)) PlateBoltsVertSlot = joint.SinglePlateVertSlot;
            if (IsActive(40)) BeamPlateBoltsHT = joint.BeamHoleType;
            if (IsActive(41)) BeamPlateBoltsVertSlot = joint.BeamVertSlot;
            if (IsActive(42) && joint.SinglePlateWeld != null) Weld = joint.SinglePlateWeld.Name;
            // The code-check flags, MemberLength1 and ColumnEnd are not read back here.
            if (IsActive(43)) WeldSize = Quantity.FromSample(joint.SinglePlateWeldSize, WeldSize);

        }

        /// <summary>
        /// Resets all data to default.
        /// </summary>
        public override void ResetToDefaults()
        {
            // This reapplies every default, including the base defaults through
            // AssignDefaultVariablesValue. Loads is left unchanged.
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Saves to repository.
        /// </summary>
        /// <param name="Data">The repository data.</param>
        public override void Save(IData Data)
        {
            // The base state is written first; Load reads it back in the same order.
            base.Save(Data);

            // Loads are saved under the key "Loads", before the individual inputs.
            Loads.SaveToRepository("Loads", Data);
            // Each value is written under a key equal to its property name. Load reads the same
            // keys, so renaming a key here without renaming it there loses that value on reading.
            Data.Write("ShearPlanePassesThroughBoltThreads", ShearPlanePassesThroughBoltThreads);
            Data.Write("BoltsBearingStrengthReductionForNonStandardHoles", BoltsBearingStrengthReductionForNonStandardHoles);
            Data.Write("ShearedEdges", ShearedEdges);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);
            // Enums are stored as their underlying int values and cast back in Load. Changing
            // those values would change how saved data reads back.
            Data.Write("SlipLimitState", (int)SlipLimitState);
            Data.Write("FrictionCoefficient", FrictionCoefficient);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            // Quantities are written through QuantityRepositoryTools rather than Data.Write.
            QuantityRepositoryTools.Write(Data, "MemberLength1", MemberLength1);
            Data.Write("SkewAngle", SkewAngle);
            Data.Write("slopeAngle", slopeAngle);
            QuantityRepositoryTools.Write(Data, "ConnEcc", ConnEcc);
            QuantityRepositoryTools.Write(Data, "Setback", Setback);
            Data.Write("BeamFlangePosition", (int)BeamFlangePosition);
            Data.Write("Rotation", (int)Rotation);
            QuantityRepositoryTools.Write(Data, "dc1", dc1);
            QuantityRepositoryTools.Write(Data, "ct", ct);
            QuantityRepositoryTools.Write(Data, "dc2", dc2);
            QuantityRepositoryTools.Write(Data, "cb", cb);
            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportPlateMaterial", SupportPlateMaterial);
            Data.Write("ColumnEnd", ColumnEnd);
            Data.Write("SupportFlangePosition", (int)SupportFlangePosition);
            QuantityRepositoryTools.Write(Data, "plateTp", plateTp);
            Data.Write("PlateMaterial", PlateMaterial);
            Data.Write("PosC", (int)PosC);
            QuantityRepositoryTools.Write(Data, "DistTopPlateEdge", DistTopPlateEdge);
            Data.Write("Bolt", Bolt);
            Data.Write("Nrow", Nrow);
            Data.Write("Ncol", Ncol);
            QuantityRepositoryTools.Write(Data, "SpaV", SpaV);
            QuantityRepositoryTools.Write(Data, "SpaH", SpaH);
            QuantityRepositoryTools.Write(Data, "Lev", Lev);
            QuantityRepositoryTools.Write(Data, "Leh", Leh);
            QuantityRepositoryTools.Write(Data, "A", A);
            Data.Write("PlateBoltsHT", (int)PlateBoltsHT);
            Data.Write("PlateBoltsVertSlot", (int)PlateBoltsVertSlot);
            Data.Write("BeamPlateBoltsHT", (int)BeamPlateBoltsHT);
            Data.Write("BeamPlateBoltsVertSlot", (int)BeamPlateBoltsVertSlot);
            Data.Write("Weld", Weld);
            QuantityRepositoryTools.Write(Data, "WeldSize", WeldSize);
        }

        /// <summary>
        /// Loads from repository.
        /// </summary>
        /// <param name="Data">The repository data.</param>
        public override void Load(IData Data)
        {
            base.Load(Data);

            // Loads are read before the individual inputs, matching the order in Save.
            Loads.ReadFromRepository(Data, "Loads");
            // Each Read passes the current value as its default. A key absent from the data leaves
            // the value set by the constructor defaults or by earlier state.
            ShearPlanePassesThroughBoltThreads = Data.Read("ShearPlanePassesThroughBoltThreads", ShearPlanePassesThroughBoltThreads);
            BoltsBearingStrengthReductionForNonStandardHoles = Data.Read("BoltsBearingStrengthReductionForNonStandardHoles", BoltsBearingStrengthReductionForNonStandardHoles);
            ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            ConsiderSlipResistanceAtBeam = Data.Read("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);
            // The int-to-enum cast accepts any stored int, even one with no named member.
            SlipLimitState = (SlipResistanceLimitState)Data.Read("SlipLimitState", (int)SlipLimitState);
            // The default is cast to double so the double overload of Read is chosen, matching the
            // value Save wrote.
            FrictionCoefficient = Data.Read("FrictionCoefficient", (double)FrictionCoefficient);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            MemberLength1 = QuantityRepositoryTools.Read(Data, "MemberLength1", MemberLength1);
            SkewAngle = Data.Read("SkewAngle", (double)SkewAngle);
            slopeAngle = Data.Read("slopeAngle", (double)slopeAngle);
            ConnEcc = QuantityRepositoryTools.Read(Data, "ConnEcc", ConnEcc);
            Setback = QuantityRepositoryTools.Read(Data, "Setback", Setback);
            BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
            Rotation = (SectionRotationAngle)Data.Read("Rotation", (int)Rotation);
            dc1 = QuantityRepositoryTools.Read(Data, "dc1", dc1);
            ct = QuantityRepositoryTools.Read(Data, "ct", ct);
            dc2 = QuantityRepositoryTools.Read(Data, "dc2", dc2);
            cb = QuantityRepositoryTools.Read(Data, "cb", cb);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
            ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);
            SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);
            plateTp = QuantityRepositoryTools.Read(Data, "plateTp", plateTp);
            PlateMaterial = Data.Read("PlateMaterial", PlateMaterial);
            PosC = (ConnectionPosition)Data.Read("PosC", (int)PosC);
            DistTopPlateEdge = QuantityRepositoryTools.Read(Data, "DistTopPlateEdge", DistTopPlateEdge);
            Bolt = Data.Read("Bolt", Bolt);
            Nrow = Data.Read("Nrow", Nrow);
            Ncol = Data.Read("Ncol", Ncol);
            SpaV = QuantityRepositoryTools.Read(Data, "SpaV", SpaV);
            SpaH = QuantityRepositoryTools.Read(Data, "SpaH", SpaH);
            Lev = QuantityRepositoryTools.Read(Data, "Lev", Lev);
            Leh = QuantityRepositoryTools.Read(Data, "Leh", Leh);
            A = QuantityRepositoryTools.Read(Data, "A", A);
            PlateBoltsHT = (HoleTypes)Data.Read("PlateBoltsHT", (int)PlateBoltsHT);
            PlateBoltsVertSlot = (SlotDirection)Data.Read("PlateBoltsVertSlot", (int)PlateBoltsVertSlot);
            BeamPlateBoltsHT = (HoleTypes)Data.Read("BeamPlateBoltsHT", (int)BeamPlateBoltsHT);
            BeamPlateBoltsVertSlot = (SlotDirection)Data.Read("BeamPlateBoltsVertSlot", (int)BeamPlateBoltsVertSlot);
            Weld = Data.Read("Weld", Weld);
            WeldSize = QuantityRepositoryTools.Read(Data, "WeldSize", WeldSize);
        }

        /// <summary>
        /// Obtains the edition.
        /// </summary>
        /// <param name="Location">The location.</param>
        /// <param name="VariableName">The variable name.</param>
        /// <returns></returns>
        /// <exception cref="ArgumentException"></exception>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            // Only Location 0 is supported; any other location throws ArgumentException.
            if (Location == 0)
            {
                // VariableName here is a separate numbering from the 1-based IDs. For instance, 15
                // selects ID 9 (BeamSection) and 1 selects ID 33 (SpaV). Each case returns that ID
                // with its display text when the ID is active.
                switch (VariableName)
                {
                    case 15:
                        // Catalogue inputs are returned as the stored name, without a database
                        // lookup.
                        if (IsActive(9)) return new EditionVariableData(9, BeamSection);

                        break;
                    case 16:
                        if (IsActive(10)) return new EditionVariableData(10, BeamPlateMaterial);

                        break;
                    case 12:
                        // Angles are plain doubles, so they are formatted directly with no unit
                        // conversion.
                        if (IsActive(12)) return new EditionVariableData(12, SkewAngle.ToSmartString());

                        break;
                    case 13:
                        if (IsActive(13)) return new EditionVariableData(13, slopeAngle.ToSmartString());

                        break;
                    case 86:
                        // Quantities are converted to the current unit system before they are
                        // formatted.
                        if (IsActive(14)) return new EditionVariableData(14, ConnEcc.ToUnitSystem().ToSmartString());

                        break;
                    case 14:
                        if (IsActive(15)) return new EditionVariableData(15, Setback.ToUnitSystem().ToSmartString());

                        break;
                    case 18:
                        if (IsActive(18)) return new EditionVariableData(18, dc1.ToUnitSystem().ToSmartString());

                        break;
                    case 17:
                        if (IsActive(19)) return new EditionVariableData(19, ct.ToUnitSystem().ToSmartString());

                        break;
                    case 20:
                        if (IsActive(20)) return new EditionVariableData(20, dc2.ToUnitSystem().ToSmartString());

                        break;
                    case 19:
                        if (IsActive(21)) return new EditionVariableData(21, cb.ToUnitSystem().ToSmartString());

                        break;
                    case 35:
                        if (IsActive(22)) return new EditionVariableData(22, SupportSection);

                        break;
                    case 36:
                        if (IsActive(23)) return new EditionVariableData(23, SupportPlateMaterial);

                        break;
                    case 50:
                        if (IsActive(26)) return new EditionVariableData(26, plateTp.ToUnitSystem().ToSmartString());

                        break;
                    case 54:
                        if (IsActive(27)) return new EditionVariableData(27, PlateMaterial);

                        break;
                    case 6:
                        if (IsActive(30)) return new EditionVariableData(30, Bolt);

                        break;
                    case 1:
                        if (IsActive(33)) return new EditionVariableData(33, SpaV.ToUnitSystem().ToSmartString());

                        break;
                    case 2:
                        if (IsActive(34)) return new EditionVariableData(34, SpaH.ToUnitSystem().ToSmartString());

                        break;
                    case 4:
                        if (IsActive(35)) return new EditionVariableData(35, Lev.ToUnitSystem().ToSmartString());

                        break;
                    case 5:
                        if (IsActive(36)) return new EditionVariableData(36, Leh.ToUnitSystem().ToSmartString());

                        break;
                    case 84:
                        if (IsActive(37)) return new EditionVariableData(37, A.ToUnitSystem().ToSmartString());

                        break;
                    case 9:
                        // Enum inputs are shown as localized descriptions from LanguageReport.
                        if (IsActive(38)) return new EditionVariableData(38, ISConnectionDesign.LanguageStrings.LanguageReport.Description(PlateBoltsHT));

                        break;
                    case 10:
                        if (IsActive(39)) return new EditionVariableData(39, ISConnectionDesign.LanguageStrings.LanguageReport.Description(PlateBoltsVertSlot));

                        break;
                    case 7:
                        if (IsActive(40)) return new EditionVariableData(40, ISConnectionDesign.LanguageStrings.LanguageReport.Description(BeamPlateBoltsHT));

                        break;
                    case 8:
                        if (IsActive(41)) return new EditionVariableData(41, ISConnectionDesign.LanguageStrings.LanguageReport.Description(BeamPlateBoltsVertSlot));

                        break;
                    case 37:
                        // Weld size is the only entry that passes a third argument to
                        // EditionVariableData.
                        if (IsActive(43)) return new EditionVariableData(43, WeldSize.ToUnitSystem().ToSmartString(), "z");

                        break;
                   // An unknown VariableName throws. IDs with no entry here, such as Nrow, Ncol
                   // and Weld, cannot be served by this method.
                   default:
                        throw new ArgumentException();
                 }
            }
            else
                throw new ArgumentException();

            // This is reached only when a known variable's ID is inactive. The caller gets an
            // invalid marker instead of a value.
            return EditionVariableData.CreateAsInvalid();
        }

        /// <summary>
        /// Assigns the model data.
        /// </summary>
        /// <param name="ModelJoint">The model joint.</param>
        /// <param name="ModelDesignParameters">The model design parameters.</param>
        /// <param name="Conversors">The IModelTableConversors.</param>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            // The model joint must be an IModelJointBeamColumnFlange. Beam and column values are
            // copied only when that member exists; otherwise the current inputs stay. Copes,
            // plate, bolts and weld are never set from the model.
            IModelJointBeamColumnFlange joint = ModelJoint as IModelJointBeamColumnFlange;

            if (joint.Beam != null) BeamSection = joint.Beam.Section;
            if (joint.Beam != null) BeamPlateMaterial = joint.Beam.Material;
            // The beam length and setback become Quantities through FromSample, using the current
            // values as samples.
            if (joint.Beam != null) MemberLength1 = Quantity.FromSample(joint.Beam.Length , MemberLength1);
            if (joint.Beam != null) SkewAngle = joint.Beam.SkewAngle;
            if (joint.Beam != null) slopeAngle = joint.Beam.SlopeAngle;
            if (joint.Beam != null) Setback = Quantity.FromSample(joint.Beam.SetBack , Setback);
            if (joint.Beam != null) BeamFlangePosition = joint.Beam.FlangePosition;
            // The model's rotation angle is mapped to a SectionRotationAngle through
            // Func_SectionRotationAngle.
            if (joint.Beam != null) Rotation = Func_SectionRotationAngle(joint.Beam.RotationAngle);
            if (joint.Column != null) SupportSection = joint.Column.Section;
            if (joint.Column != null) SupportPlateMaterial = joint.Column.Material;
            // ColumnEnd takes the column's IsTop flag.
            if (joint.Column != null) ColumnEnd = joint.Column.IsTop;
            if (joint.Column != null) SupportFlangePosition = joint.Column.FlangePosition;
         }

        /// <summary>
        /// Returns if connection is available. i.e the variable "ISWebSidePlateBCF".
        /// </summary>
        /// <returns>Bolean.</returns>
        public bool ISWebSidePlateBCF_Visible()
        {
            // This and the next two methods test the support against the three shapes HasError
            // case 22 accepts.
            return MatchesShape(SupportSection,SectionShapes.I);
        }
        /// <summary>
        /// Returns if connection is available. i.e the variable "ISWebSidePlateRHS".
        /// </summary>
        /// <returns>Bolean.</returns>
        public bool ISWebSidePlateRHS_Visible()
        {
            return MatchesShape(SupportSection,SectionShapes.HSS_RECT);
        }
        /// <summary>
        /// Returns if connection is available. i.e the variable "ISWebSidePlateCHS".
        /// </summary>
        /// <returns>Bolean.</returns>
        public bool ISWebSidePlateCHS_Visible()
        {
            return MatchesShape(SupportSection,SectionShapes.HSS_CIRC);
        }
        /// <summary>
        /// Returns if connection is available. i.e the variable "ENSingleNotchedSup".
        /// </summary>
        /// <returns>Bolean.</returns>
        public bool ENSingleNotchedSup_Visible()
        {
            // A top single notch needs both dc1 and ct positive, and the bottom pair not both
            // positive. For example, dc1 30, ct 100, dc2 0 and cb 0 gives true here and false in
            // the other two. dc1 30 with ct 0 counts as no top cope.
            return (dc1.ToDouble() > 0) && (ct.ToDouble() > 0) && !((dc2.ToDouble() > 0) && (cb.ToDouble() > 0));
        }
        /// <summary>
        /// Returns if connection is available. i.e the variable "ENSingleNotchedInf".
        /// </summary>
        /// <returns>Bolean.</returns>
        public bool ENSingleNotchedInf_Visible()
        {
            // This is the mirror case: the bottom pair is both positive and the top pair is not
            // complete.
            return (dc2.ToDouble() > 0) && (cb.ToDouble() > 0) && !((dc1.ToDouble() > 0) && (ct.ToDouble() > 0));
        }
        /// <summary>
        /// Returns if connection is available. i.e the variable "ENDoubleNotched".
        /// </summary>
        /// <returns>Bolean.</returns>
        public bool ENDoubleNotched_Visible()
        {
            // Both pairs are positive. Together with the two methods above, at most one of the
            // three is true, and all are false when neither pair is complete.
            return (dc1.ToDouble() > 0) && (ct.ToDouble() > 0) && (dc2.ToDouble() > 0) && (cb.ToDouble() > 0);
        }

        /// <summary>
        /// Determines whether this instance [can assign model joint] the specified model joint.
        /// </summary>
        /// <param name="ModelJoint">The model joint.</param>
        /// <param name="Errors">The errors.</param>
        /// <returns>
        ///   <c>true</c> if this instance [can assign model joint] the specified model joint; otherwise, <c>false</c>.
        /// </returns>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            // The model joint must be an IModelJointBeamColumnFlange, since the cast result is
            // used without a null check.
            IModelJointBeamColumnFlange modelJoint = ModelJoint as IModelJointBeamColumnFlange;

            List<int> errors = new List<int>();

            // Non-prismatic members are the only condition tested; they add code 17.
            if (!modelJoint.AreMembersPrismatic) errors.Add(17);

            // Errors is always assigned, as an empty array on success. The method returns true
            // only when no code was added.
            Errors = errors.ToArray();
            return errors.Count == 0;
        }

        #endregion

        #region Properties 

        /// <summary>
        /// Gets the connection's spreadsheet loads.
        /// </summary>
        [Descriptor]
        public LoadsV2Ax Loads { get; private set; }

        /// <summary>
        /// Gets or sets the ShearPlanePassesThroughBoltThreads.
        /// </summary>
        [Descriptor]
        public bool ShearPlanePassesThroughBoltThreads { get; set; }

        /// <summary>
        /// Gets or sets the BoltsBearingStrengthReductionForNonStandardHoles.
        /// </summary>
        [Descriptor]
        public bool BoltsBearingStrengthReductionForNonStandardHoles { get; set; }

        /// <summary>
        /// Gets or sets the ShearedEdges.
        /// </summary>
        [Descriptor]
        public bool ShearedEdges { get; set; }

        /// <summary>
        /// Gets or sets the IsCorrosionExposed.
        /// </summary>
        [Descriptor]
        public bool IsCorrosionExposed { get; set; }

        /// <summary>
        /// Gets or sets the ConsiderSlipResistanceAtBeam.
        /// </summary>
        [Descriptor]
        public bool ConsiderSlipResistanceAtBeam { get; set; }

        /// <summary>
        /// Gets or sets the SlipLimitState.
        /// </summary>
        [Descriptor]
        public SlipResistanceLimitState SlipLimitState { get; set; }

        /// <summary>
        /// Gets or sets the FrictionCoefficient.
        /// </summary>
        [Descriptor]
        public double FrictionCoefficient { get; set; }

        /// <summary>
        /// Gets or sets the BeamSection.
        /// </summary>
        [Descriptor]
        public string BeamSection { get; set; }

        /// <summary>
        /// Gets or sets the BeamPlateMaterial.
        /// </summary>
        [Descriptor]
        public string BeamPlateMaterial { get; set; }

        /// <summary>
        /// Gets or sets the MemberLength1.
        /// </summary>
        [Descriptor]
        public Quantity MemberLength1 { get; set; }

        /// <summary>
        /// Gets or sets the SkewAngle.
        /// </summary>
        [Descriptor]
        public double SkewAngle { get; set; }

        /// <summary>
        /// Gets or sets the slopeAngle.
        /// </summary>
        [Descriptor]
        public double slopeAngle { get; set; }

        /// <summary>
        /// Gets or sets the ConnEcc.
        /// </summary>
        [Descriptor]
        public Quantity ConnEcc { get; set; }

        /// <summary>
        /// Gets or sets the Setback.
        /// </summary>
        [Descriptor]
        public Quantity Setback { get; set; }

        /// <summary>
        /// Gets or sets the BeamFlangePosition.
        /// </summary>
        [Descriptor]
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        /// <summary>
        /// Gets or sets the Rotation.
        /// </summary>
        [Descriptor]
        public SectionRotationAngle Rotation { get; set; }

        /// <summary>
        /// Gets or sets the dc1.
        /// </summary>
        [Descriptor]
        public Quantity dc1 { get; set; }

        /// <summary>
        /// Gets or sets the ct.
        /// </summary>
        [Descriptor]
        public Quantity ct { get; set; }

        /// <summary>
        /// Gets or sets the dc2.
        /// </summary>
        [Descriptor]
        public Quantity dc2 { get; set; }

        /// <summary>
        /// Gets or sets the cb.
        /// </summary>
        [Descriptor]
        public Quantity cb { get; set; }

        /// <summary>
        /// Gets or sets the SupportSection.
        /// </summary>
        [Descriptor]
        public string SupportSection { get; set; }

        /// <summary>
        /// Gets or sets the SupportPlateMaterial.
        /// </summary>
        [Descriptor]
        public string SupportPlateMaterial { get; set; }

        /// <summary>
        /// Gets or sets the ColumnEnd.
        /// </summary>
        [Descriptor]
        public bool ColumnEnd { get; set; }

        /// <summary>
        /// Gets or sets the SupportFlangePosition.
        /// </summary>
        [Descriptor]
        public BuiltUpIFlangePosition SupportFlangePosition { get; set; }

        /// <summary>
        /// Gets or sets the plateTp.
        /// </summary>
        [Descriptor]
        public Quantity plateTp { get; set; }

        /// <summary>
        /// Gets or sets the PlateMaterial.
        /// </summary>
        [Descriptor]
        public string PlateMaterial { get; set; }

        /// <summary>
        /// Gets or sets the PosC.
        /// </summary>
        [Descriptor]
        public ConnectionPosition PosC { get; set; }

        /// <summary>
        /// Gets or sets the DistTopPlateEdge.
        /// </summary>
        [Descriptor]
        public Quantity DistTopPlateEdge { get; set; }

        /// <summary>
        /// Gets or sets the Bolt.
        /// </summary>
        [Descriptor]
        public string Bolt { get; set; }

        /// <summary>
        /// Gets or sets the Nrow.
        /// </summary>
        [Descriptor]
        public int Nrow { get; set; }

        /// <summary>
        /// Gets or sets the Ncol.
        /// </summary>
        [Descriptor]
        public int Ncol { get; set; }

        /// <summary>
        /// Gets or sets the SpaV.
        /// </summary>
        [Descriptor]
        public Quantity SpaV { get; set; }

        /// <summary>
        /// Gets or sets the SpaH.
        /// </summary>
        [Descriptor]
        public Quantity SpaH { get; set; }

        /// <summary>
        /// Gets or sets the Lev.
        /// </summary>
        [Descriptor]
        public Quantity Lev { get; set; }

        /// <summary>
        /// Gets or sets the Leh.
        /// </summary>
        [Descriptor]
        public Quantity Leh { get; set; }

        /// <summary>
        /// Gets or sets the A.
        /// </summary>
        [Descriptor]
        public Quantity A { get; set; }

        /// <summary>
        /// Gets or sets the PlateBoltsHT.
        /// </summary>
        [Descriptor]
        public HoleTypes PlateBoltsHT { get; set; }

        /// <summary>
        /// Gets or sets the PlateBoltsVertSlot.
        /// </summary>
        [Descriptor]
        public SlotDirection PlateBoltsVertSlot { get; set; }

        /// <summary>
        /// Gets or sets the BeamPlateBoltsHT.
        /// </summary>
        [Descriptor]
        public HoleTypes BeamPlateBoltsHT { get; set; }

        /// <summary>
        /// Gets or sets the BeamPlateBoltsVertSlot.
        /// </summary>
        [Descriptor]
        public SlotDirection BeamPlateBoltsVertSlot { get; set; }

        /// <summary>
        /// Gets or sets the Weld.
        /// </summary>
        [Descriptor]
        public string Weld { get; set; }

        /// <summary>
        /// Gets or sets the WeldSize.
        /// </summary>
        [Descriptor]
        public Quantity WeldSize { get; set; }

        #endregion
    }
}
