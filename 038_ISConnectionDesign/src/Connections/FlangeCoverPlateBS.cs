/*
 * Holds the user-editable inputs of a beam splice whose flanges are joined by cover plates, and
 * moves them between the editor, storage, the design joint and the structural model. The class
 * works on numbered variable IDs: VariableName labels them, IsActive decides which apply to the
 * current choices, HasError checks them, and EqualData, AcquireData and ObtainEditionVariableData
 * all gate their work through IsActive. AssingData pushes the inputs into a FlangePlateBSJoint and
 * DesignParametersIS, and AcquireData reads a joint back. Save and Load persist every property
 * under its own name. Any new property has to be added to the defaults, CopyDataTo, EqualData,
 * Save, Load and the two joint transfer methods together, or it will be lost or ignored on one of
 * those paths.
 */
using System;
using System.Collections.Generic;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Database;
using DEF = Bentley.Structural.Units.Quantity;
using ISConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using SteelConnectionElements;
using DRP = General.DataRepository;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Model;
using General.Core;

namespace ISConnectionDesign.Connections
{
    /// <summary>
    /// Beam splice joined by flange cover plates. ID 1 is the load table, 2-9 the design parameters
    /// and 10-40 the geometry, as the input report reads them.
    /// </summary>
    [Connection("Bentley.IS.FlangeCoverPlateBS", "FCP", "FlangeCoverPlateIS.html", "{D3665C2A-3AD0-4E12-972D-C5CD217FE321}")]
    [ISConnection("Moment", "BeamSplice", "Flange-plated")]
    [Model(typeof(IModelJointBeamSplice), typeof(IModelJointDesignSupportBeamIS))]
    [Design(typeof(FlangePlateBSJoint), typeof(DesignParametersIS))]
    public class FlangeCoverPlateBS : SteelConnection, IFlangeCoverPlateBS
    {
        /// <summary>
        /// Catalogue of sections, materials, bolts and welds, looked up by name when defaults are
        /// set, inputs are checked and the joint is filled.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// The framework creates the connection with its identity and the catalogue that every
        /// later name lookup in this class goes through.
        /// </summary>
        public FlangeCoverPlateBS(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            // The field must be set before the defaults run, because AssignDefaultVariablesValue
            // reads the catalogue's default section, steel, bolt and weld through it.
            mDatabase = Database;
            AssignDefaultVariablesValue();
            Loads = new LoadsM3M2Ax("Loads");
        }

        private int FlangePlateNumberColumns(string beamSection)
        {
            Section beamSectionData = mDatabase.Sections[beamSection];

            if (beamSectionData.Shape == SectionShapes.BuiltupI) return 2;
            if (beamSectionData.Shape == SectionShapes.I) return 1;
            // Any other shape throws. AssingData calls this unguarded, so a splice holding a non-I
            // section cannot be sent to the joint.
            throw new ArgumentException();
        }

        /// <summary>
        /// Makes the horizontal bolt spacing (ID 26) apply to exactly the shape that
        /// FlangePlateNumberColumns gives two columns, the built-up I.
        /// </summary>
        private bool IsValidSectionForColumnNumber(string beamSection)
        {
            Section beamSectionData = mDatabase.Sections[beamSection];

            return beamSectionData.Shape == SectionShapes.BuiltupI;
        }

        /// <summary>
        /// Only the load table lives outside the plain properties, so it gets its own copy step
        /// after the property-by-property copy.
        /// </summary>
        private void CopySpreadsheetsTo(IFlangeCoverPlateBS Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Sets every input to its starting value, whether or not it is active under the default
        /// choices. That way a later switch, for example from bolted to welded, reveals values that
        /// already pass HasError.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // Base defaults come first so that the values below override anything the base sets.
            base.ResetToDefaults();

            ShearPlanePassesThroughBoltThreads = true;
            BoltsBearingStrengthReductionForNonStandardHoles = false;
            ShearedEdges = true;
            IsCorrosionExposed = false;
            ConsiderSlipResistanceAtBeam = false;
            SlipLimitState = SlipResistanceLimitState.Ultimate;
            FrictionCoefficient = 0.48;
            BeamFlangesCarryWholeMoment = false;

            // The beam and both plate materials start from the catalogue's defaults. Quantities
            // are parsed from persistence strings with explicit units.
            Section = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            Setback = Quantity.ParsePersistenceString("10 mm");
            BeamFlangePosition = BuiltUpIFlangePosition.Centered;
            Rotation = SectionRotationAngle.Angle_0;

            // A single plate is the default, which keeps the ID 15 rule satisfied whichever
            // connection type is chosen later.
            HasDoublePlate = false;

            TopFPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            TopFPlateL = Quantity.ParsePersistenceString("225 mm");
            TopFPlateB = Quantity.ParsePersistenceString("115 mm");
            TopFPlateTp = Quantity.ParsePersistenceString("10 mm");

            BottomFPlateL = Quantity.ParsePersistenceString("225 mm");
            BottomFPlateB = Quantity.ParsePersistenceString("115 mm");
            BottomFPlateTp = Quantity.ParsePersistenceString("10 mm");

            // The default is bolted, so the welded-only IDs 17, 18, 20, 21 and 40 start inactive,
            // and the bolt layout (4 rows at 75 mm, 60 mm edge distances) is what the user first
            // sees.
            FPlatedBeamPlateBoltsBolted = ConnectionTypes.Bolted;
            FPlatedBeamPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            FPlatedBeamPlateBoltsNrow = 4;
            FPlatedBeamPlateBoltsSpah = Quantity.ParsePersistenceString("75 mm");
            FPlatedBeamPlateBoltsSpav = Quantity.ParsePersistenceString("75 mm");
            FPlatedTopFPlateLev = Quantity.ParsePersistenceString("60 mm");
            FPlatedTopFPlateLeh = Quantity.ParsePersistenceString("60 mm");
            FPlatedTopef = Quantity.ParsePersistenceString("75 mm");
            FPlatedBottomFPlateLev = Quantity.ParsePersistenceString("60 mm");
            FPlatedBottomFPlateLeh = Quantity.ParsePersistenceString("60 mm");
            FPlatedBotef = Quantity.ParsePersistenceString("75 mm");

            // Standard holes mean the slot direction IDs 35, 37 and 39 start inactive, because
            // IsActive shows them only for slotted hole types.
            FPBeamPlateBoltsBoltHT = HoleTypes.Standard;
            FPBeamPlateBoltsBoltVertSlot = SlotDirection.Vertical;
            TopFPlateBoltsBoltHT = HoleTypes.Standard;
            TopFPlateBoltsBoltVertSlot = SlotDirection.Vertical;
            BottomFPlateBoltsBoltHT = HoleTypes.Standard;
            BottomFPlateBoltsBoltVertSlot = SlotDirection.Vertical;

            // The weld name is set even though welds are inactive while bolted, so switching to
            // welded passes the ID 40 checks at once.
            PlateWeldsWeld = mDatabase.Welds.Default.Name;
        }

        /// <summary>
        /// Returns null when the value is strictly positive and otherwise the "greater than zero"
        /// error code. For example, 10 gives null, while 0, -5 and NaN all give the error, because
        /// the comparison fails for each.
        /// </summary>
        private static int? PositiveOrError(double value)
        {
            return value > 0d ? null : ConnectionErrors.MustBeGreaterThanZero;
        }

        /// <summary>
        /// Treats two doubles as different only when they are further apart than the MathEx.ZERO
        /// tolerance, so rounding noise from unit conversion does not mark a friction coefficient
        /// as changed.
        /// </summary>
        private static bool DiffersFrom(double first, double second)
        {
            return Math.Abs(first - second) > MathExtensions.MathEx.ZERO;
        }

        /// <summary>
        /// Catalogue names compare ordinally and ignoring case, so "abc" and "ABC" count as the
        /// same. The first argument must be non-null because Equals is called on it, and a null
        /// second argument compares as different.
        /// </summary>
        private static bool DiffersFrom(string first, string second)
        {
            return !first.Equals(second, StringComparison.OrdinalIgnoreCase);
        }

        private static EditionVariableData Edition(int id, string value)
        {
            return new EditionVariableData(id, value);
        }

        /// <summary>
        /// Converts a quantity to the active unit system and then to its display text for the
        /// edition table.
        /// </summary>
        private static string FormatQuantity(DEF value)
        {
            return value.ToUnitSystem().ToSmartString();
        }

        /// <summary>
        /// Only the two non-standard slot hole types count as slotted. They decide whether the slot
        /// direction inputs apply.
        /// </summary>
        private static bool IsSlottedHole(HoleTypes holeType)
        {
            return holeType == HoleTypes.NonStandardHoleParallelSlot || holeType == HoleTypes.NonStandardHoleOrthogoslot;
        }

        protected override int GetDataCount()
        {
            return 41;
        }

        /// <summary>
        /// Maps each data ID to its display label. IDs 11 and 16 share one label string, and any ID
        /// outside 1 to 40 gives an empty string.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1: return ISStrings.LABEL_SER_00000010;
                case 2: return ISStrings.LABEL_SER_00000071;
                case 3: return ISStrings.LABEL_SER_00000072;
                case 4: return ISStrings.LABEL_SER_000000D5;
                case 5: return ISStrings.LABEL_SER_00000073;
                case 6: return ISStrings.LABEL_SER_00000076;
                case 7: return ISStrings.LABEL_SER_00000077;
                case 8: return ISStrings.LABEL_SER_00000078;
                case 9: return ISStrings.LABEL_SER_000000FF;
                case 10: return ISStrings.LABEL_SER_00000021;
                case 11: return ISStrings.LABEL_SER_00000022;
                case 12: return ISStrings.LABEL_SER_00000100;
                case 13: return ISStrings.LABEL_SER_000000DA;
                case 14: return ISStrings.LABEL_SER_00000176;
                case 15: return ISStrings.LABEL_SER_00000101;
                case 16: return ISStrings.LABEL_SER_00000022;
                case 17: return ISStrings.LABEL_SER_00000114;
                case 18: return ISStrings.LABEL_SER_00000115;
                case 19: return ISStrings.LABEL_SER_00000104;
                case 20: return ISStrings.LABEL_SER_00000116;
                case 21: return ISStrings.LABEL_SER_00000117;
                case 22: return ISStrings.LABEL_SER_00000107;
                case 23: return ISStrings.LABEL_SER_00000025;
                case 24: return ISStrings.LABEL_SER_00000093;
                case 25: return ISStrings.LABEL_SER_000000E4;
                case 26: return ISStrings.LABEL_SER_000000E5;
                case 27: return ISStrings.LABEL_SER_000000E6;
                case 28: return ISStrings.LABEL_SER_00000108;
                case 29: return ISStrings.LABEL_SER_00000109;
                case 30: return ISStrings.LABEL_SER_0000010A;
                case 31: return ISStrings.LABEL_SER_0000010B;
                case 32: return ISStrings.LABEL_SER_0000010C;
                case 33: return ISStrings.LABEL_SER_0000010D;
                case 34: return ISStrings.LABEL_SER_000000E9;
                case 35: return ISStrings.LABEL_SER_000000EA;
                case 36: return ISStrings.LABEL_SER_0000010E;
                case 37: return ISStrings.LABEL_SER_0000010F;
                case 38: return ISStrings.LABEL_SER_00000110;
                case 39: return ISStrings.LABEL_SER_00000111;
                case 40: return ISStrings.LABEL_SER_000000F9;
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Returns an error code for an invalid input ID, or null when the ID is valid or has no
        /// rule here. Catalogue names are checked in a fixed order: first blank, then missing from
        /// the catalogue, then not valid for this use, so the first failure decides the code.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 10:
                    if (string.IsNullOrWhiteSpace(Section)) return ConnectionErrors.ObjectMustBeAssigned;
                    if (mDatabase.Sections[Section] == null) return ConnectionErrors.ObjectDoesNotExist;
                    if (!MatchesShape(Section, SectionShapes.BuiltupI, SectionShapes.I)) return ConnectionErrors.MustBeISection;
                    break;
                case 11:
                    if (string.IsNullOrWhiteSpace(BeamPlateMaterial)) return ConnectionErrors.ObjectMustBeAssigned;
                    if (mDatabase.Materials[BeamPlateMaterial] == null) return ConnectionErrors.ObjectDoesNotExist;
                    if (!ValidMaterial(BeamPlateMaterial)) return ConnectionErrors.MustBeValidMaterial;
                    break;
                case 12:
                    // The negated form also rejects NaN, since NaN >= 0 is false. A setback of 0
                    // mm is allowed, while -1 mm gives the error.
                    if (!(Setback.ToDouble() >= 0d)) return ConnectionErrors.MustBeGreaterThanOrEqualToZero;
                    break;
                case 13:
                    if (!MatchesShape(Section, SectionShapes.BuiltupI)) return ConnectionErrors.InvidValue;
                    break;
                case 15:
                    // A double plate is only allowed for bolted plates. With HasDoublePlate true
                    // and a welded connection, the error is raised here rather than in IsActive.
                    if (HasDoublePlate && FPlatedBeamPlateBoltsBolted != ConnectionTypes.Bolted) return ConnectionErrors.DoublePlateOnlyForBoltedPlates;
                    break;
                case 16:
                    if (string.IsNullOrWhiteSpace(TopFPlateMaterial)) return ConnectionErrors.ObjectMustBeAssigned;
                    if (mDatabase.Materials[TopFPlateMaterial] == null) return ConnectionErrors.ObjectDoesNotExist;
                    if (!ValidMaterial(TopFPlateMaterial)) return ConnectionErrors.MustBeValidMaterial;
                    break;
                // Plate length, width and thickness, bolt spacings and edge distances must all be
                // strictly positive. A 0 mm plate width returns the error.
                case 17: return PositiveOrError(TopFPlateL.ToDouble());
                case 18: return PositiveOrError(TopFPlateB.ToDouble());
                case 19: return PositiveOrError(TopFPlateTp.ToDouble());
                case 20: return PositiveOrError(BottomFPlateL.ToDouble());
                case 21: return PositiveOrError(BottomFPlateB.ToDouble());
                case 22: return PositiveOrError(BottomFPlateTp.ToDouble());
                case 24:
                    if (string.IsNullOrWhiteSpace(FPlatedBeamPlateBoltsBolt)) return ConnectionErrors.ObjectMustBeAssigned;
                    if (mDatabase.Bolts[FPlatedBeamPlateBoltsBolt] == null) return ConnectionErrors.ObjectDoesNotExist;
                    if (!ValidBolt(FPlatedBeamPlateBoltsBolt)) return ConnectionErrors.MustBeValidBolt;
                    break;
                case 25:
                    // The row count must be at least 1. It also controls IsActive for the vertical
                    // spacing (ID 27).
                    if (FPlatedBeamPlateBoltsNrow <= 0) return ConnectionErrors.MustBeGreaterThanZero;
                    break;
                case 26: return PositiveOrError(FPlatedBeamPlateBoltsSpah.ToDouble());
                case 27: return PositiveOrError(FPlatedBeamPlateBoltsSpav.ToDouble());
                case 28: return PositiveOrError(FPlatedTopFPlateLev.ToDouble());
                case 29: return PositiveOrError(FPlatedTopFPlateLeh.ToDouble());
                case 30: return PositiveOrError(FPlatedTopef.ToDouble());
                case 31: return PositiveOrError(FPlatedBottomFPlateLev.ToDouble());
                case 32: return PositiveOrError(FPlatedBottomFPlateLeh.ToDouble());
                case 33: return PositiveOrError(FPlatedBotef.ToDouble());
                case 40:
                    if (string.IsNullOrWhiteSpace(PlateWeldsWeld)) return ConnectionErrors.ObjectMustBeAssigned;
                    if (mDatabase.Welds[PlateWeldsWeld] == null) return ConnectionErrors.ObjectDoesNotExist;
                    if (!ValidWelds(PlateWeldsWeld)) return ConnectionErrors.MustBeValidWeld;
                    break;
            }
            // IDs not listed above, or that passed their checks, have no error.
            return null;
        }

        /// <summary>
        /// Decides which inputs apply to the current state, and so which are shown, compared, read
        /// back and offered for editing. The result changes as soon as a property it reads changes,
        /// which matters in AcquireData.
        /// </summary>
        public override bool IsActive(int ID)
        {
            // If the connection type is neither Bolted nor Welded, both flags are false and every
            // ID gated on them is inactive.
            bool bolted = FPlatedBeamPlateBoltsBolted == ConnectionTypes.Bolted;
            bool welded = FPlatedBeamPlateBoltsBolted == ConnectionTypes.Welded;

            switch (ID)
            {
                // Slip limit state and friction coefficient matter only when slip resistance at
                // the beam is considered.
                case 7:
                case 8:
                    return ConsiderSlipResistanceAtBeam;
                // Flange position (13) and connection type (23) are always reported inactive, so
                // EqualData, AcquireData and the edition table never touch them.
                case 13:
                case 23:
                    return false;
                case 14:
                    return MatchesShape(Section, SectionShapes.I);
                case 17:
                case 18:
                case 20:
                case 21:
                // Plate length and width for both flanges, and the weld, are welded-only inputs.
                case 40:
                    return welded;
                // Bolt choice, rows, edge distances and hole types exist only for the bolted
                // connection.
                case 24:
                case 25:
                case 28:
                case 29:
                case 30:
                case 31:
                case 32:
                case 33:
                case 34:
                case 36:
                case 38:
                    return bolted;
                case 26:
                    return bolted && IsValidSectionForColumnNumber(Section);
                // Vertical spacing needs at least two rows. For example, Nrow = 1 makes ID 27
                // inactive, and Nrow = 2 makes it active.
                case 27:
                    return bolted && FPlatedBeamPlateBoltsNrow > 1;
                // Each slot direction applies only when its own hole type is slotted, so the beam,
                // top plate and bottom plate are handled separately.
                case 35:
                    return bolted && IsSlottedHole(FPBeamPlateBoltsBoltHT);
                case 37:
                    return bolted && IsSlottedHole(TopFPlateBoltsBoltHT);
                case 39:
                    return bolted && IsSlottedHole(BottomFPlateBoltsBoltHT);
                // Every other ID, including plate thicknesses 19 and 22 and the design flags 2 to
                // 6 and 9, falls back to the base rule.
                default:
                    return base.IsActive(ID);
            }
        }

        /// <summary>
        /// Copies every input regardless of whether it is active, so the target keeps the hidden
        /// values as well. Base data is copied first, and the load table last.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);

            // The target is assumed to implement IFlangeCoverPlateBS. The following assignments
            // use it directly.
            var target = Target as IFlangeCoverPlateBS;

            target.ShearPlanePassesThroughBoltThreads = ShearPlanePassesThroughBoltThreads;
            target.BoltsBearingStrengthReductionForNonStandardHoles = BoltsBearingStrengthReductionForNonStandardHoles;
            target.ShearedEdges = ShearedEdges;
            target.IsCorrosionExposed = IsCorrosionExposed;
            target.ConsiderSlipResistanceAtBeam = ConsiderSlipResistanceAtBeam;
            target.SlipLimitState = SlipLimitState;
            target.FrictionCoefficient = FrictionCoefficient;
            target.BeamFlangesCarryWholeMoment = BeamFlangesCarryWholeMoment;
            target.Section = Section;
            target.BeamPlateMaterial = BeamPlateMaterial;
            target.Setback = Setback;
            target.BeamFlangePosition = BeamFlangePosition;
            target.Rotation = Rotation;
            target.HasDoublePlate = HasDoublePlate;
            target.TopFPlateMaterial = TopFPlateMaterial;
            target.TopFPlateL = TopFPlateL;
            target.TopFPlateB = TopFPlateB;
            target.TopFPlateTp = TopFPlateTp;
            target.BottomFPlateL = BottomFPlateL;
            target.BottomFPlateB = BottomFPlateB;
            target.BottomFPlateTp = BottomFPlateTp;
            target.FPlatedBeamPlateBoltsBolted = FPlatedBeamPlateBoltsBolted;
            target.FPlatedBeamPlateBoltsBolt = FPlatedBeamPlateBoltsBolt;
            target.FPlatedBeamPlateBoltsNrow = FPlatedBeamPlateBoltsNrow;
            target.FPlatedBeamPlateBoltsSpah = FPlatedBeamPlateBoltsSpah;
            target.FPlatedBeamPlateBoltsSpav = FPlatedBeamPlateBoltsSpav;
            target.FPlatedTopFPlateLev = FPlatedTopFPlateLev;
            target.FPlatedTopFPlateLeh = FPlatedTopFPlateLeh;
            target.FPlatedTopef = FPlatedTopef;
            target.FPlatedBottomFPlateLev = FPlatedBottomFPlateLev;
            target.FPlatedBottomFPlateLeh = FPlatedBottomFPlateLeh;
            target.FPlatedBotef = FPlatedBotef;
            target.FPBeamPlateBoltsBoltHT = FPBeamPlateBoltsBoltHT;
            target.FPBeamPlateBoltsBoltVertSlot = FPBeamPlateBoltsBoltVertSlot;
            target.TopFPlateBoltsBoltHT = TopFPlateBoltsBoltHT;
            target.TopFPlateBoltsBoltVertSlot = TopFPlateBoltsBoltVertSlot;
            target.BottomFPlateBoltsBoltHT = BottomFPlateBoltsBoltHT;
            target.BottomFPlateBoltsBoltVertSlot = BottomFPlateBoltsBoltVertSlot;
            target.PlateWeldsWeld = PlateWeldsWeld;

            // The load table is copied through its own CopyDataTo rather than by assigning the
            // reference.
            CopySpreadsheetsTo(target);
        }

        /// <summary>
        /// Returns true when every input that is active on this instance matches the other.
        /// Activity is judged on this instance only, so inputs hidden here are ignored even if they
        /// differ. For example, two welded splices with different bolt names compare equal, because
        /// ID 24 is inactive.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // A connection of any other type is never equal.
            var other = Other as FlangeCoverPlateBS;
            if (other == null) return false;

            // Checks run in ID order and return false on the first mismatch.
            if (IsActive(2) && other.ShearPlanePassesThroughBoltThreads != ShearPlanePassesThroughBoltThreads) return false;
            if (IsActive(3) && other.BoltsBearingStrengthReductionForNonStandardHoles != BoltsBearingStrengthReductionForNonStandardHoles) return false;
            if (IsActive(4) && other.ShearedEdges != ShearedEdges) return false;
            if (IsActive(5) && other.IsCorrosionExposed != IsCorrosionExposed) return false;
            if (IsActive(6) && other.ConsiderSlipResistanceAtBeam != ConsiderSlipResistanceAtBeam) return false;
            if (IsActive(7) && other.SlipLimitState != SlipLimitState) return false;
            // The friction coefficient uses the tolerance compare, and catalogue names (sections,
            // materials, bolts, welds) use the case-insensitive compare.
            if (IsActive(8) && DiffersFrom(other.FrictionCoefficient, FrictionCoefficient)) return false;
            if (IsActive(9) && other.BeamFlangesCarryWholeMoment != BeamFlangesCarryWholeMoment) return false;
            if (IsActive(10) && DiffersFrom(other.Section, Section)) return false;
            if (IsActive(11) && DiffersFrom(other.BeamPlateMaterial, BeamPlateMaterial)) return false;
            if (IsActive(12) && other.Setback != Setback) return false;
            if (IsActive(13) && other.BeamFlangePosition != BeamFlangePosition) return false;
            if (IsActive(14) && other.Rotation != Rotation) return false;
            if (IsActive(15) && other.HasDoublePlate != HasDoublePlate) return false;
            if (IsActive(16) && DiffersFrom(other.TopFPlateMaterial, TopFPlateMaterial)) return false;
            if (IsActive(17) && other.TopFPlateL != TopFPlateL) return false;
            if (IsActive(18) && other.TopFPlateB != TopFPlateB) return false;
            if (IsActive(19) && other.TopFPlateTp != TopFPlateTp) return false;
            if (IsActive(20) && other.BottomFPlateL != BottomFPlateL) return false;
            if (IsActive(21) && other.BottomFPlateB != BottomFPlateB) return false;
            if (IsActive(22) && other.BottomFPlateTp != BottomFPlateTp) return false;
            if (IsActive(23) && other.FPlatedBeamPlateBoltsBolted != FPlatedBeamPlateBoltsBolted) return false;
            if (IsActive(24) && DiffersFrom(other.FPlatedBeamPlateBoltsBolt, FPlatedBeamPlateBoltsBolt)) return false;
            if (IsActive(25) && other.FPlatedBeamPlateBoltsNrow != FPlatedBeamPlateBoltsNrow) return false;
            if (IsActive(26) && other.FPlatedBeamPlateBoltsSpah != FPlatedBeamPlateBoltsSpah) return false;
            if (IsActive(27) && other.FPlatedBeamPlateBoltsSpav != FPlatedBeamPlateBoltsSpav) return false;
            if (IsActive(28) && other.FPlatedTopFPlateLev != FPlatedTopFPlateLev) return false;
            if (IsActive(29) && other.FPlatedTopFPlateLeh != FPlatedTopFPlateLeh) return false;
            if (IsActive(30) && other.FPlatedTopef != FPlatedTopef) return false;
            if (IsActive(31) && other.FPlatedBottomFPlateLev != FPlatedBottomFPlateLev) return false;
            if (IsActive(32) && other.FPlatedBottomFPlateLeh != FPlatedBottomFPlateLeh) return false;
            if (IsActive(33) && other.FPlatedBotef != FPlatedBotef) return false;
            if (IsActive(34) && other.FPBeamPlateBoltsBoltHT != FPBeamPlateBoltsBoltHT) return false;
            if (IsActive(35) && other.FPBeamPlateBoltsBoltVertSlot != FPBeamPlateBoltsBoltVertSlot) return false;
            if (IsActive(36) && other.TopFPlateBoltsBoltHT != TopFPlateBoltsBoltHT) return false;
            if (IsActive(37) && other.TopFPlateBoltsBoltVertSlot != TopFPlateBoltsBoltVertSlot) return false;
            if (IsActive(38) && other.BottomFPlateBoltsBoltHT != BottomFPlateBoltsBoltHT) return false;
            if (IsActive(39) && other.BottomFPlateBoltsBoltVertSlot != BottomFPlateBoltsBoltVertSlot) return false;
            if (IsActive(40) && DiffersFrom(other.PlateWeldsWeld, PlateWeldsWeld)) return false;

            return true;
        }

        public override void AssingData(Joint Joint, object DesignParameters)
        {
            var joint = Joint as FlangePlateBSJoint;
            var designParameters = DesignParameters as DesignParametersIS;

            joint.BeamConnectionType = FPlatedBeamPlateBoltsBolted;
            joint.BeamSection = mDatabase.Sections[Section];
            // The column count comes from the section shape: 2 for built-up I, 1 for rolled I. Any
            // other shape throws here.
            joint.BeamPlateNCol = FlangePlateNumberColumns(Section);
            joint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            joint.Setback = Setback.ToDouble();

            joint.HasDoublePlate = HasDoublePlate;
            joint.BeamPlateNrow = FPlatedBeamPlateBoltsNrow;
            joint.BeamPlateSpaH = FPlatedBeamPlateBoltsSpah.ToDouble();
            joint.BeamPlateSpaV = FPlatedBeamPlateBoltsSpav.ToDouble();
            joint.TopPlateLeV = FPlatedTopFPlateLev.ToDouble();
            joint.TopPlateLeH = FPlatedTopFPlateLeh.ToDouble();
            joint.TopLongDistToEdge = FPlatedTopef.ToDouble();
            joint.BottomPlateLeV = FPlatedBottomFPlateLev.ToDouble();
            joint.BottomPlateLeH = FPlatedBottomFPlateLeh.ToDouble();
            joint.BottomLongDistToEdge = FPlatedBotef.ToDouble();
            joint.BoltsBeam = mDatabase.Bolts[FPlatedBeamPlateBoltsBolt];
            joint.BeamHoleType = FPBeamPlateBoltsBoltHT;
            joint.BeamVertSlot = FPBeamPlateBoltsBoltVertSlot;
            joint.TopPlateHoleType = TopFPlateBoltsBoltHT;
            joint.TopPlateVertSlot = TopFPlateBoltsBoltVertSlot;
            joint.BottomPlateHoleType = BottomFPlateBoltsBoltHT;
            joint.BottomPlateVertSlot = BottomFPlateBoltsBoltVertSlot;
            joint.WeldsBeam = mDatabase.Welds[PlateWeldsWeld];
            joint.TopPlateLength = TopFPlateL.ToDouble();
            joint.TopPlateWidth = TopFPlateB.ToDouble();
            joint.TopPlateThickness = TopFPlateTp.ToDouble();
            joint.BottomPlateLength = BottomFPlateL.ToDouble();
            joint.BottomPlateWidth = BottomFPlateB.ToDouble();
            joint.BottomPlateThickness = BottomFPlateTp.ToDouble();
            // One material, the top plate's, is given to the joint for its plates.
            joint.PlateMaterial = mDatabase.Materials[TopFPlateMaterial];

            // Design parameters are optional. When they are null, only the joint is filled.
            if (designParameters != null)
            {
                designParameters.ShearPlanePassesThroughBoltThreads = ShearPlanePassesThroughBoltThreads;
                designParameters.BoltsBearingStrengthReductionForNonStandardHoles = BoltsBearingStrengthReductionForNonStandardHoles;
                designParameters.ShearedEdges = ShearedEdges;
                designParameters.IsCorrosionExposed = IsCorrosionExposed;
                designParameters.ConsiderSlipResistanceAtBeam = ConsiderSlipResistanceAtBeam;
                designParameters.SlipLimitState = SlipLimitState;
                designParameters.FrictionCoefficient = FrictionCoefficient;
                designParameters.BeamFlangesCarryWholeMoment = BeamFlangesCarryWholeMoment;
            }

            // UpdateData runs only after every input, including flange position and rotation, has
            // been assigned, so it works from the complete set.
            joint.BeamFlangePosition = BeamFlangePosition;
            joint.Rotation = Rotation;

            joint.UpdateData();
        }

        /// <summary>
        /// Reads a designed joint back into the inputs, but only for IDs active at the moment each
        /// line runs. Catalogue names are replaced only when the joint holds an object, so a null
        /// bolt, weld, section or material leaves the current name in place. The DesignParameters
        /// argument is not read here.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            var joint = Joint as FlangePlateBSJoint;

            // The section is read first, so the later IsActive calls for IDs 14 and 26 already see
            // the new section's shape.
            if (IsActive(10) && joint.BeamSection != null) Section = joint.BeamSection.Name;
            if (IsActive(11) && joint.BeamMaterial != null) BeamPlateMaterial = joint.BeamMaterial.Name;
            // Each quantity is rebuilt from the joint's double by Quantity.FromSample, with the
            // current quantity passed as the sample.
            if (IsActive(12)) Setback = Quantity.FromSample(joint.Setback, Setback);
            if (IsActive(13)) BeamFlangePosition = joint.BeamFlangePosition;
            if (IsActive(14)) Rotation = joint.Rotation;
            if (IsActive(15)) HasDoublePlate = joint.HasDoublePlate;
            if (IsActive(16) && joint.PlateMaterial != null) TopFPlateMaterial = joint.PlateMaterial.Name;
            if (IsActive(17)) TopFPlateL = Quantity.FromSample(joint.TopPlateLength, TopFPlateL);
            if (IsActive(18)) TopFPlateB = Quantity.FromSample(joint.TopPlateWidth, TopFPlateB);
            if (IsActive(19)) TopFPlateTp = Quantity.FromSample(joint.TopPlateThickness, TopFPlateTp);
            if (IsActive(20)) BottomFPlateL = Quantity.FromSample(joint.BottomPlateLength, BottomFPlateL);
            if (IsActive(21)) BottomFPlateB = Quantity.FromSample(joint.BottomPlateWidth, BottomFPlateB);
            if (IsActive(22)) BottomFPlateTp = Quantity.FromSample(joint.BottomPlateThickness, BottomFPlateTp);
            // ID 23 is always inactive, so the connection type is never taken from the joint, and
            // the bolted or welded gating stays fixed for the whole method.
            if (IsActive(23)) FPlatedBeamPlateBoltsBolted = joint.BeamConnectionType;
            if (IsActive(24) && joint.BoltsBeam != null) FPlatedBeamPlateBoltsBolt = joint.BoltsBeam.Name;
            // The row count is updated before ID 27 is tested. For example, with 1 row here and 3
            // in the joint, the rows become 3, ID 27 turns active, and the vertical spacing is
            // read as well.
            if (IsActive(25)) FPlatedBeamPlateBoltsNrow = joint.BeamPlateNrow;
            if (IsActive(26)) FPlatedBeamPlateBoltsSpah = Quantity.FromSample(joint.BeamPlateSpaH, FPlatedBeamPlateBoltsSpah);
            if (IsActive(27)) FPlatedBeamPlateBoltsSpav = Quantity.FromSample(joint.BeamPlateSpaV, FPlatedBeamPlateBoltsSpav);
            if (IsActive(28)) FPlatedTopFPlateLev = Quantity.FromSample(joint.TopPlateLeV, FPlatedTopFPlateLev);
            if (IsActive(29)) FPlatedTopFPlateLeh = Quantity.FromSample(joint.TopPlateLeH, FPlatedTopFPlateLeh);
            if (IsActive(30)) FPlatedTopef = Quantity.FromSample(joint.TopLongDistToEdge, FPlatedTopef);
            if (IsActive(31)) FPlatedBottomFPlateLev = Quantity.FromSample(joint.BottomPlateLeV, FPlatedBottomFPlateLev);
            if (IsActive(32)) FPlatedBottomFPlateLeh = Quantity.FromSample(joint.BottomPlateLeH, FPlatedBottomFPlateLeh);
            if (IsActive(33)) FPlatedBotef = Quantity.FromSample(joint.BottomLongDistToEdge, FPlatedBotef);
            // The hole types are read before their slot directions, so a hole type that changes to
            // slotted makes the matching direction (35, 37, 39) read back in the same pass.
            if (IsActive(34)) FPBeamPlateBoltsBoltHT = joint.BeamHoleType;
            if (IsActive(35)) FPBeamPlateBoltsBoltVertSlot = joint.BeamVertSlot;
            if (IsActive(36)) TopFPlateBoltsBoltHT = joint.TopPlateHoleType;
            if (IsActive(37)) TopFPlateBoltsBoltVertSlot = joint.TopPlateVertSlot;
            if (IsActive(38)) BottomFPlateBoltsBoltHT = joint.BottomPlateHoleType;
            if (IsActive(39)) BottomFPlateBoltsBoltVertSlot = joint.BottomPlateVertSlot;
            if (IsActive(40) && joint.WeldsBeam != null) PlateWeldsWeld = joint.WeldsBeam.Name;
        }

        /// <summary>
        /// Writes the base data, then the load table, then every input under a key equal to its
        /// property name. The keys must stay identical to those in Load.
        /// </summary>
        public override void Save(DRP.IData Data)
        {
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);

            Data.Write("ShearPlanePassesThroughBoltThreads", ShearPlanePassesThroughBoltThreads);
            Data.Write("BoltsBearingStrengthReductionForNonStandardHoles", BoltsBearingStrengthReductionForNonStandardHoles);
            Data.Write("ShearedEdges", ShearedEdges);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);
            // Enums are stored as their integer values, so reordering or renumbering these enum
            // members would change the meaning of saved data.
            Data.Write("SlipLimitState", (int)SlipLimitState);
            Data.Write("FrictionCoefficient", FrictionCoefficient);
            Data.Write("BeamFlangesCarryWholeMoment", BeamFlangesCarryWholeMoment);
            Data.Write("Section", Section);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            QuantityRepositoryTools.Write(Data, "Setback", Setback);
            Data.Write("BeamFlangePosition", (int)BeamFlangePosition);
            Data.Write("Rotation", (int)Rotation);
            Data.Write("HasDoublePlate", HasDoublePlate);
            Data.Write("TopFPlateMaterial", TopFPlateMaterial);
            QuantityRepositoryTools.Write(Data, "TopFPlateL", TopFPlateL);
            QuantityRepositoryTools.Write(Data, "TopFPlateB", TopFPlateB);
            QuantityRepositoryTools.Write(Data, "TopFPlateTp", TopFPlateTp);
            QuantityRepositoryTools.Write(Data, "BottomFPlateL", BottomFPlateL);
            QuantityRepositoryTools.Write(Data, "BottomFPlateB", BottomFPlateB);
            QuantityRepositoryTools.Write(Data, "BottomFPlateTp", BottomFPlateTp);
            Data.Write("FPlatedBeamPlateBoltsBolted", (int)FPlatedBeamPlateBoltsBolted);
            Data.Write("FPlatedBeamPlateBoltsBolt", FPlatedBeamPlateBoltsBolt);
            Data.Write("FPlatedBeamPlateBoltsNrow", FPlatedBeamPlateBoltsNrow);
            QuantityRepositoryTools.Write(Data, "FPlatedBeamPlateBoltsSpah", FPlatedBeamPlateBoltsSpah);
            QuantityRepositoryTools.Write(Data, "FPlatedBeamPlateBoltsSpav", FPlatedBeamPlateBoltsSpav);
            QuantityRepositoryTools.Write(Data, "FPlatedTopFPlateLev", FPlatedTopFPlateLev);
            QuantityRepositoryTools.Write(Data, "FPlatedTopFPlateLeh", FPlatedTopFPlateLeh);
            QuantityRepositoryTools.Write(Data, "FPlatedTopef", FPlatedTopef);
            QuantityRepositoryTools.Write(Data, "FPlatedBottomFPlateLev", FPlatedBottomFPlateLev);
            QuantityRepositoryTools.Write(Data, "FPlatedBottomFPlateLeh", FPlatedBottomFPlateLeh);
            QuantityRepositoryTools.Write(Data, "FPlatedBotef", FPlatedBotef);
            Data.Write("FPBeamPlateBoltsBoltHT", (int)FPBeamPlateBoltsBoltHT);
            Data.Write("FPBeamPlateBoltsBoltVertSlot", (int)FPBeamPlateBoltsBoltVertSlot);
            Data.Write("TopFPlateBoltsBoltHT", (int)TopFPlateBoltsBoltHT);
            Data.Write("TopFPlateBoltsBoltVertSlot", (int)TopFPlateBoltsBoltVertSlot);
            Data.Write("BottomFPlateBoltsBoltHT", (int)BottomFPlateBoltsBoltHT);
            Data.Write("BottomFPlateBoltsBoltVertSlot", (int)BottomFPlateBoltsBoltVertSlot);
            Data.Write("PlateWeldsWeld", PlateWeldsWeld);
        }

        /// <summary>
        /// Reads everything back in the same order and under the same keys as Save. Each Read is
        /// given the current value as its default, so a key missing from older data keeps the value
        /// set by the constructor.
        /// </summary>
        public override void Load(DRP.IData Data)
        {
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");

            ShearPlanePassesThroughBoltThreads = Data.Read("ShearPlanePassesThroughBoltThreads", ShearPlanePassesThroughBoltThreads);
            BoltsBearingStrengthReductionForNonStandardHoles = Data.Read("BoltsBearingStrengthReductionForNonStandardHoles", BoltsBearingStrengthReductionForNonStandardHoles);
            ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            ConsiderSlipResistanceAtBeam = Data.Read("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);
            // Stored integers are cast back to their enums. The cast accepts any integer,
            // including ones with no matching member.
            SlipLimitState = (SlipResistanceLimitState)Data.Read("SlipLimitState", (int)SlipLimitState);
            FrictionCoefficient = Data.Read("FrictionCoefficient", FrictionCoefficient);
            BeamFlangesCarryWholeMoment = Data.Read("BeamFlangesCarryWholeMoment", BeamFlangesCarryWholeMoment);
            Section = Data.Read("Section", Section);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            Setback = QuantityRepositoryTools.Read(Data, "Setback", Setback);
            BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
            Rotation = (SectionRotationAngle)Data.Read("Rotation", (int)Rotation);
            HasDoublePlate = Data.Read("HasDoublePlate", HasDoublePlate);
            TopFPlateMaterial = Data.Read("TopFPlateMaterial", TopFPlateMaterial);
            TopFPlateL = QuantityRepositoryTools.Read(Data, "TopFPlateL", TopFPlateL);
            TopFPlateB = QuantityRepositoryTools.Read(Data, "TopFPlateB", TopFPlateB);
            TopFPlateTp = QuantityRepositoryTools.Read(Data, "TopFPlateTp", TopFPlateTp);
            BottomFPlateL = QuantityRepositoryTools.Read(Data, "BottomFPlateL", BottomFPlateL);
            BottomFPlateB = QuantityRepositoryTools.Read(Data, "BottomFPlateB", BottomFPlateB);
            BottomFPlateTp = QuantityRepositoryTools.Read(Data, "BottomFPlateTp", BottomFPlateTp);
            FPlatedBeamPlateBoltsBolted = (ConnectionTypes)Data.Read("FPlatedBeamPlateBoltsBolted", (int)FPlatedBeamPlateBoltsBolted);
            FPlatedBeamPlateBoltsBolt = Data.Read("FPlatedBeamPlateBoltsBolt", FPlatedBeamPlateBoltsBolt);
            FPlatedBeamPlateBoltsNrow = Data.Read("FPlatedBeamPlateBoltsNrow", FPlatedBeamPlateBoltsNrow);
            FPlatedBeamPlateBoltsSpah = QuantityRepositoryTools.Read(Data, "FPlatedBeamPlateBoltsSpah", FPlatedBeamPlateBoltsSpah);
            FPlatedBeamPlateBoltsSpav = QuantityRepositoryTools.Read(Data, "FPlatedBeamPlateBoltsSpav", FPlatedBeamPlateBoltsSpav);
            FPlatedTopFPlateLev = QuantityRepositoryTools.Read(Data, "FPlatedTopFPlateLev", FPlatedTopFPlateLev);
            FPlatedTopFPlateLeh = QuantityRepositoryTools.Read(Data, "FPlatedTopFPlateLeh", FPlatedTopFPlateLeh);
            FPlatedTopef = QuantityRepositoryTools.Read(Data, "FPlatedTopef", FPlatedTopef);
            FPlatedBottomFPlateLev = QuantityRepositoryTools.Read(Data, "FPlatedBottomFPlateLev", FPlatedBottomFPlateLev);
            FPlatedBottomFPlateLeh = QuantityRepositoryTools.Read(Data, "FPlatedBottomFPlateLeh", FPlatedBottomFPlateLeh);
            FPlatedBotef = QuantityRepositoryTools.Read(Data, "FPlatedBotef", FPlatedBotef);
            FPBeamPlateBoltsBoltHT = (HoleTypes)Data.Read("FPBeamPlateBoltsBoltHT", (int)FPBeamPlateBoltsBoltHT);
            FPBeamPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("FPBeamPlateBoltsBoltVertSlot", (int)FPBeamPlateBoltsBoltVertSlot);
            TopFPlateBoltsBoltHT = (HoleTypes)Data.Read("TopFPlateBoltsBoltHT", (int)TopFPlateBoltsBoltHT);
            TopFPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("TopFPlateBoltsBoltVertSlot", (int)TopFPlateBoltsBoltVertSlot);
            BottomFPlateBoltsBoltHT = (HoleTypes)Data.Read("BottomFPlateBoltsBoltHT", (int)BottomFPlateBoltsBoltHT);
            BottomFPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("BottomFPlateBoltsBoltVertSlot", (int)BottomFPlateBoltsBoltVertSlot);
            PlateWeldsWeld = Data.Read("PlateWeldsWeld", PlateWeldsWeld);
        }


        /// <summary>
        /// Maps a location and a variable code from the edition table to a data ID and its current
        /// value as text. An unknown location or code throws ArgumentException. A known code whose
        /// ID is inactive breaks out of the switches and returns an invalid entry.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            // For example, with a welded splice, Location 0 and code 508 map to ID 24.
            // IsActive(24) is false, so the result is the invalid entry rather than the bolt name.
            switch (Location)
            {
                // Locations 1 and 2 carry only the beam section (ID 10) and beam material (ID 11),
                // under codes 15 and 16.
                case 1:
                case 2:
                    switch (VariableName)
                    {
                        case 15:
                            if (IsActive(10)) return Edition(10, Section);
                            break;
                        case 16:
                            if (IsActive(11)) return Edition(11, BeamPlateMaterial);
                            break;
                        default:
                            throw new ArgumentException();
                    }
                    break;
                // Location 0 carries the setback, plate and bolt geometry, and hole settings.
                // Quantities are formatted in the current unit system, and hole types and slot
                // directions are given as their report descriptions.
                case 0:
                    switch (VariableName)
                    {
                        case 14:
                            if (IsActive(12)) return Edition(12, FormatQuantity(Setback));
                            break;
                        case 501:
                            if (IsActive(16)) return Edition(16, TopFPlateMaterial);
                            break;
                        case 515:
                            if (IsActive(17)) return Edition(17, FormatQuantity(TopFPlateL));
                            break;
                        case 516:
                            if (IsActive(18)) return Edition(18, FormatQuantity(TopFPlateB));
                            break;
                        case 517:
                            if (IsActive(19)) return Edition(19, FormatQuantity(TopFPlateTp));
                            break;
                        case 544:
                            if (IsActive(20)) return Edition(20, FormatQuantity(BottomFPlateL));
                            break;
                        case 545:
                            if (IsActive(21)) return Edition(21, FormatQuantity(BottomFPlateB));
                            break;
                        case 546:
                            if (IsActive(22)) return Edition(22, FormatQuantity(BottomFPlateTp));
                            break;
                        case 508:
                            if (IsActive(24)) return Edition(24, FPlatedBeamPlateBoltsBolt);
                            break;
                        case 503:
                            if (IsActive(26)) return Edition(26, FormatQuantity(FPlatedBeamPlateBoltsSpah));
                            break;
                        case 502:
                            if (IsActive(27)) return Edition(27, FormatQuantity(FPlatedBeamPlateBoltsSpav));
                            break;
                        case 506:
                            if (IsActive(28)) return Edition(28, FormatQuantity(FPlatedTopFPlateLev));
                            break;
                        case 507:
                            if (IsActive(29)) return Edition(29, FormatQuantity(FPlatedTopFPlateLeh));
                            break;
                        case 518:
                            if (IsActive(30)) return Edition(30, FormatQuantity(FPlatedTopef));
                            break;
                        case 535:
                            if (IsActive(31)) return Edition(31, FormatQuantity(FPlatedBottomFPlateLev));
                            break;
                        case 536:
                            if (IsActive(32)) return Edition(32, FormatQuantity(FPlatedBottomFPlateLeh));
                            break;
                        case 547:
                            if (IsActive(33)) return Edition(33, FormatQuantity(FPlatedBotef));
                            break;
                        case 509:
                            if (IsActive(34)) return Edition(34, LanguageReport.Description(FPBeamPlateBoltsBoltHT));
                            break;
                        case 510:
                            if (IsActive(35)) return Edition(35, LanguageReport.Description(FPBeamPlateBoltsBoltVertSlot));
                            break;
                        case 511:
                            if (IsActive(36)) return Edition(36, LanguageReport.Description(TopFPlateBoltsBoltHT));
                            break;
                        case 512:
                            if (IsActive(37)) return Edition(37, LanguageReport.Description(TopFPlateBoltsBoltVertSlot));
                            break;
                        case 540:
                            if (IsActive(38)) return Edition(38, LanguageReport.Description(BottomFPlateBoltsBoltHT));
                            break;
                        case 541:
                            if (IsActive(39)) return Edition(39, LanguageReport.Description(BottomFPlateBoltsBoltVertSlot));
                            break;
                        default:
                            throw new ArgumentException();
                    }
                    break;
                default:
                    throw new ArgumentException();
            }            return EditionVariableData.CreateAsInvalid();
        }

        /// <summary>
        /// Takes the beam section, material, setback, flange position and rotation from the model's
        /// right beam. When there is no right beam, nothing changes, and the left beam is not
        /// consulted. The joint cast is not checked, so the caller must pass a beam-splice model
        /// joint.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            var modelJointFCPlate = ModelJoint as IModelJointBeamSplice;

            if (modelJointFCPlate.RightBeam != null)
                Section = modelJointFCPlate.RightBeam.Section;
            if (modelJointFCPlate.RightBeam != null)
                BeamPlateMaterial = modelJointFCPlate.RightBeam.Material;
            if (modelJointFCPlate.RightBeam != null)
                Setback = Quantity.FromSample(modelJointFCPlate.RightBeam.SetBack, Setback);
            if (modelJointFCPlate.RightBeam != null)
                BeamFlangePosition = modelJointFCPlate.RightBeam.FlangePosition;
            if (modelJointFCPlate.RightBeam != null)
                Rotation = Func_SectionRotationAngle(modelJointFCPlate.RightBeam.RotationAngle);
        }

        /// <summary>
        /// The double-plate and single-plate bolted views are mutually exclusive: exactly one of
        /// this method and the next returns true for any HasDoublePlate value.
        /// </summary>
        public bool ISFlangeCoverPlateBSBoltedDoublePlate_Visible()
        {
            return HasDoublePlate;
        }

        public bool ISFlangeCoverPlateBSBolted_Visible()
        {
            return !HasDoublePlate;
        }

        /// <summary>
        /// The bolt-column display applies only to a bolted connection, which matches the bolted
        /// gating in IsActive.
        /// </summary>
        public bool BeamPlateNCol_Visible()
        {
            return FPlatedBeamPlateBoltsBolted == ConnectionTypes.Bolted;
        }

        /// <summary>
        /// Reports whether a model joint can take this connection, collecting every failed
        /// condition rather than stopping at the first. For example, a hinged joint with
        /// non-prismatic members returns false with both error codes.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            IModelJointBeamSplice Joint = ModelJoint as IModelJointBeamSplice;
            List<int> errors = new List<int>();

            if (!Joint.AreMembersPrismatic) errors.Add(ConnectionErrors.ConnectionSupportsOnlyPrismaticMembers);
            if (!Joint.IsFixed) errors.Add(ConnectionErrors.JointMustNotBeHinged);

            // Errors is always set, and is empty when the joint is accepted.
            Errors = errors.ToArray();
            return errors.Count == 0;
        }

        /// <summary>
        /// Created in the constructor and never replaced. Copies and loads write into this
        /// instance.
        /// </summary>
        [Descriptor] public LoadsM3M2Ax Loads { get; private set; }

        /// <summary>
        /// Design flags 2 to 9. They go to DesignParametersIS in AssingData but are not read back
        /// in AcquireData.
        /// </summary>
        [Descriptor] public bool ShearPlanePassesThroughBoltThreads { get; set; }
        [Descriptor] public bool BoltsBearingStrengthReductionForNonStandardHoles { get; set; }
        [Descriptor] public bool ShearedEdges { get; set; }
        [Descriptor] public bool IsCorrosionExposed { get; set; }
        [Descriptor] public bool ConsiderSlipResistanceAtBeam { get; set; }
        [Descriptor] public SlipResistanceLimitState SlipLimitState { get; set; }
        [Descriptor] public double FrictionCoefficient { get; set; }
        [Descriptor] public bool BeamFlangesCarryWholeMoment { get; set; }

        /// <summary>
        /// Section and material names are keys into the connection database, and are resolved to
        /// objects only when checked or sent to the joint.
        /// </summary>
        [Descriptor] public string Section { get; set; }
        [Descriptor] public string BeamPlateMaterial { get; set; }
        [Descriptor] public DEF Setback { get; set; }
        [Descriptor] public BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        [Descriptor] public SectionRotationAngle Rotation { get; set; }
        [Descriptor] public bool HasDoublePlate { get; set; }
        [Descriptor] public string TopFPlateMaterial { get; set; }
        [Descriptor] public DEF TopFPlateL { get; set; }
        [Descriptor] public DEF TopFPlateB { get; set; }
        [Descriptor] public DEF TopFPlateTp { get; set; }
        [Descriptor] public DEF BottomFPlateL { get; set; }
        [Descriptor] public DEF BottomFPlateB { get; set; }
        [Descriptor] public DEF BottomFPlateTp { get; set; }
        /// <summary>
        /// Bolted or Welded. This switches which geometry and bolt or weld inputs IsActive treats
        /// as live.
        /// </summary>
        [Descriptor] public ConnectionTypes FPlatedBeamPlateBoltsBolted { get; set; }
        [Descriptor] public string FPlatedBeamPlateBoltsBolt { get; set; }
        /// <summary>
        /// Number of bolt rows. It must be at least 1 (HasError 25), and more than 1 is needed
        /// before vertical spacing applies.
        /// </summary>
        [Descriptor] public int FPlatedBeamPlateBoltsNrow { get; set; }
        [Descriptor] public DEF FPlatedBeamPlateBoltsSpah { get; set; }
        [Descriptor] public DEF FPlatedBeamPlateBoltsSpav { get; set; }
        [Descriptor] public DEF FPlatedTopFPlateLev { get; set; }
        [Descriptor] public DEF FPlatedTopFPlateLeh { get; set; }
        [Descriptor] public DEF FPlatedTopef { get; set; }
        [Descriptor] public DEF FPlatedBottomFPlateLev { get; set; }
        [Descriptor] public DEF FPlatedBottomFPlateLeh { get; set; }
        [Descriptor] public DEF FPlatedBotef { get; set; }
        /// <summary>
        /// Hole types and slot directions for the beam, top plate and bottom plate. Each slot
        /// direction is live only when its own hole type is slotted.
        /// </summary>
        [Descriptor] public HoleTypes FPBeamPlateBoltsBoltHT { get; set; }
        [Descriptor] public SlotDirection FPBeamPlateBoltsBoltVertSlot { get; set; }
        [Descriptor] public HoleTypes TopFPlateBoltsBoltHT { get; set; }
        [Descriptor] public SlotDirection TopFPlateBoltsBoltVertSlot { get; set; }
        [Descriptor] public HoleTypes BottomFPlateBoltsBoltHT { get; set; }
        [Descriptor] public SlotDirection BottomFPlateBoltsBoltVertSlot { get; set; }
        /// <summary>
        /// Weld name from the catalogue. It is used only for a welded connection.
        /// </summary>
        [Descriptor] public string PlateWeldsWeld { get; set; }
    }
}
