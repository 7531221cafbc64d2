/*
 * Models a shear end-plate connection that joins a beam to a supporting girder. It stores the
 * user's inputs, checks them, and moves them between the editor, the repository, an analysis model
 * joint and a SimpleEndPlateJoint used for design. Each input item is addressed by a number from 1
 * to 41, and the same numbers drive VariableName, HasError, IsActive, EqualData, AcquireData and
 * ObtainEditionVariableData, so renumbering an item means changing every one of these switches.
 * Sections, materials, welds and bolts are held as names and are only resolved to database objects
 * when AssingData fills the joint. The usual flow is that AssignModelData takes values from the
 * model, AssingData pushes everything into the joint, and AcquireData reads back only the items
 * that IsActive reports as active.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.LanguageStrings;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;

using General.Core;

using MathExtensions;

using NZSConnectionDesign.LanguageStrings;

using SteelFrameConnectionElements;

using System;
using System.Linq;

namespace NZSConnectionDesign.Connections
{
    /// <summary>
    /// The attributes tie the class to the registry. Model lists IModelJointGirderBeam, the type
    /// that AssignModelData and CanAssignModelJoint cast their argument to. Design lists
    /// SimpleEndPlateJoint and DesignParametersNZS, the types that AssingData and AcquireData cast
    /// to, so these attributes and those casts have to agree.
    /// </summary>
    [Connection("Bentley.NZS.EndPlateBG", "EP", "NZSEndPlateBG.html",
        "{C51F2CB3-01CF-403D-9300-DC8DFCD01096}")]
    [NZSConnection("Shear", "BeamToGirder", "End plate")]
    [Model(typeof(IModelJointGirderBeam), typeof(IModelJointDesignSupportBeamNZS))]
    [Design(typeof(SimpleEndPlateJoint), typeof(DesignParametersNZS))]
    public class EndPlateBG : SteelConnectionElements.SteelConnection, IEndPlateBG
    {
        /// <summary>
        /// Resolves stored section, material, weld and bolt names into objects and supplies default
        /// names. It is assigned in the constructor before the defaults are set, because
        /// AssignDefaultVariablesValue reads default names from it and would otherwise dereference
        /// null.
        /// </summary>
        private readonly IConnectionDatabase mDatabase = null;

        #region Common methods

        /// <summary>
        /// Copies the load table into the Loads object the target already owns, rather than handing
        /// over this instance's table.
        /// </summary>
        private void CopySpreadsheetsTo(IEndPlateBG Target)
        {
            // Target.Loads must already exist, which the constructor of an EndPlateBG target
            // guarantees.
            Loads.CopyDataTo(Target.Loads);
        }

        #endregion

        #region Business mothods

        /// <summary>
        /// Restores every input item to its default. Lengths are parsed from persistence strings
        /// that carry their unit. Database-backed items take the database's default section, steel,
        /// weld and bolt names. It is called both by the constructor and by ResetToDefaults.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // Calls the base reset explicitly, not this class's override of ResetToDefaults, so
            // the base state is reset without recursing back into this method.
            base.ResetToDefaults();
            MinimumDesignActions = false;
            ThreadsIncludedInShearPlane = true;
            EdgeType = ElementEdgeType.Sheared;
            IsCorrosionExposed = false;
            OppositeConnection = false;
            // This length only matters once OppositeConnection is true, because IsActive(7)
            // requires that flag.
            OppositeShearConnectionLength = Bentley.Structural.Units.Quantity.ParsePersistenceString("50 mm");
            WeldCategory = WeldingCategory.SP;
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            MemberLength1 = Bentley.Structural.Units.Quantity.ParsePersistenceString("5 mt");
            SkewAngle = 0;
            ConnEccHrz = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm");
            // With Top alignment, IsActive(15) is false, so the DistTopGirder default below is
            // ignored by EqualData and AcquireData until the alignment is switched to Custom.
            centered = GirderBeamAlignment.Top;
            DistTopGirder = Bentley.Structural.Units.Quantity.ParsePersistenceString("50 mm");
            BeamFlangePosition = BuiltUpIFlangePosition.Left;
            Rotation = 0;   // DegreeRotation0
            // All four cope dimensions default to zero, meaning an uncoped beam; with every value
            // at zero, all three coped-view visibility methods return false.
            Dc1 = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm");
            Ct = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm");
            Dc2 = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm");
            Cb = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm");
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SupportFlangePosition = BuiltUpIFlangePosition.Left;
            PlateType = PlateComponentType.Plate;
            tp = Bentley.Structural.Units.Quantity.ParsePersistenceString("6 mm");
            EndPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // With the centred position IsActive(29) is false, so BoltDistanceToTopBeamFlange is
            // neither compared nor read back from the joint until the position becomes TopLocated.
            PosC = ConnectionPosition.CenterLocated;
            BoltDistanceToTopBeamFlange = Bentley.Structural.Units.Quantity.ParsePersistenceString("80 mm");
            EndPlateWeldsWeld = mDatabase.Welds.Default.Name;
            EndPlateWeldsWeldSize = Bentley.Structural.Units.Quantity.ParsePersistenceString("6 mm");
            Bolt = mDatabase.Bolts.Default.Name;
            // Two rows is the smallest value HasError accepts for item 33.
            Nrow = 2;
            SpaH = Bentley.Structural.Units.Quantity.ParsePersistenceString("90 mm");
            SpaV = Bentley.Structural.Units.Quantity.ParsePersistenceString("70 mm");
            Lev = Bentley.Structural.Units.Quantity.ParsePersistenceString("40 mm");
            Leh = Bentley.Structural.Units.Quantity.ParsePersistenceString("40 mm");
            // Standard holes keep the slot direction items 39 and 41 inactive; those items only
            // become active for long or double slotted holes.
            SupportPlateBoltHT = HoleTypes.Standard;
            SupportPlateBoltVertSlot = SlotDirection.Horizontal;
            EndPlateBoltHT = HoleTypes.Standard;
            EndPlateBoltVertSlot = SlotDirection.Horizontal;
        }

        #endregion

        #region Connection information

        protected override int GetDataCount()
        {
            // Number of input items reported to the base class. The IDs handled in this class run
            // from 1 to 41, so adding an item means changing this count and extending every ID
            // switch below.
            return 42;
        }

        /// <summary>
        /// Maps an item ID to its label text; any ID without a case, such as 0, gives an empty
        /// string. Some items share a label: 9 and 22; 10, 23 and 27; and 16 and 24.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1: return NZSStrings.LABEL_CAR_00000001;
                case 2: return NZSStrings.LABEL_CAR_00000190;
                case 3: return NZSStrings.LABEL_CAR_00000004;
                case 4: return NZSStrings.LABEL_CAR_00000002;
                case 5: return NZSStrings.LABEL_CAR_00000003;
                case 6: return NZSStrings.LABEL_CAR_00000045;
                case 7: return NZSStrings.LABEL_CAR_00000100;
                case 8: return NZSStrings.LABEL_CAR_00000007;
                case 9: return NZSStrings.LABEL_CAR_0000005F;
                case 10: return NZSStrings.LABEL_CAR_0000001A;
                case 11: return NZSStrings.LABEL_CAR_000000A4;
                case 12: return NZSStrings.LABEL_CAR_0000000C;
                case 13: return NZSStrings.LABEL_CAR_0000000E;
                case 14: return NZSStrings.LABEL_CAR_00000046;
                case 15: return NZSStrings.LABEL_CAR_00000047;
                case 16: return NZSStrings.LABEL_CAR_00000010;
                case 17: return NZSStrings.LABEL_SER_0000007C;
                case 18: return NZSStrings.LABEL_CAR_00000011;
                case 19: return NZSStrings.LABEL_CAR_00000012;
                case 20: return NZSStrings.LABEL_CAR_00000013;
                case 21: return NZSStrings.LABEL_CAR_00000014;
                case 22: return NZSStrings.LABEL_CAR_0000005F;
                case 23: return NZSStrings.LABEL_CAR_0000001A;
                case 24: return NZSStrings.LABEL_CAR_00000010;
                case 25: return NZSStrings.LABEL_CAR_000000A7;
                case 26: return NZSStrings.LABEL_CAR_000000F2;
                case 27: return NZSStrings.LABEL_CAR_0000001A;
                case 28: return NZSStrings.LABEL_CAR_000000F3;
                case 29: return NZSStrings.LABEL_CAR_0000001F;
                case 30: return NZSStrings.LABEL_CAR_0000002C;
                case 31: return NZSStrings.LABEL_CAR_000000F4;
                case 32: return NZSStrings.LABEL_CAR_00000021;
                case 33: return NZSStrings.LABEL_CAR_000000F5;
                case 34: return NZSStrings.LABEL_CAR_000000F6;
                case 35: return NZSStrings.LABEL_CAR_000000F7;
                case 36: return NZSStrings.LABEL_CAR_000000F8;
                case 37: return NZSStrings.LABEL_CAR_000000F9;
                case 38: return NZSStrings.LABEL_CAR_00000030;
                case 39: return NZSStrings.LABEL_CAR_00000031;
                case 40: return NZSStrings.LABEL_CAR_000000FA;
                case 41: return NZSStrings.LABEL_CAR_000000FB;
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns an error code for one item, or null when the item has no check or passes it.
        /// Within a case the checks stop at the first failure and go from general to specific. A
        /// blank name returns 0 before any database lookup, and an unknown name returns 1 before
        /// any shape or grade test is run on it.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 9:  // BeamSection
                    if (string.IsNullOrWhiteSpace(BeamSection))
                        return 0; // IDS_CAR_UNDEFINED_VALUE
                    if (mDatabase.Sections[BeamSection] == null)
                        return 1; // IDS_CAR_VALUE_OUT_OF_INTERVAL
                    if (!MatchesShape(BeamSection,
                            SectionShapes.I,
                            SectionShapes.I))
                        return 46; //no es un perfil válido
                    // An I-shaped beam with a small non-zero skew is rejected with code 47. For
                    // example, a skew of 0.5 is above the MathEx.ZERO margin and below 1, so it
                    // fails; 0 and 5 both pass.
                    if (Math.Abs(SkewAngle) > MathEx.ZERO &&
                        MatchesShape(BeamSection, SectionShapes.I) &&
                        Math.Abs(SkewAngle) < 1)
                    {
                        return 47;
                    }
                    break;

                // Material names follow the same three steps as sections (blank, unknown, then
                // ValidMaterial), and a rejected grade returns 4; items 23 and 27 repeat this
                // pattern.
                case 10:  // BeamPlateMaterial
                    if (string.IsNullOrWhiteSpace(BeamPlateMaterial))
                        return 0; // IDS_CAR_UNDEFINED_VALUE
                    if (mDatabase.Materials[BeamPlateMaterial] == null)
                        return 1; // IDS_CAR_VALUE_OUT_OF_INTERVAL
                    if (!ValidMaterial(BeamPlateMaterial))
                        return 4; //IDS_CAR_NOT_VALID
                    break;

                // Member length must be strictly positive, so 0 returns 5. The distance and cope
                // items further down accept 0 and return 7 only for negative values.
                case 11:    // MemberLength1
                    if (MemberLength1.ToDouble() <= 0)
                        return 5; // IDS_CAR_NOT_POSITIVE
                    break;

                case 12:  // SkewAngle
                    // The skew limit applies to the absolute value and is exclusive with a small
                    // margin: 59.9 passes, while 60 and -60 both return 6.
                    if (Math.Abs(SkewAngle) >= (60 + MathEx.ZERO))
                        return 6; // IDS_CAR_INVALID_VALUE
                    break;

                // Zero is allowed here; only a negative distance is rejected.
                case 15:  // DistTopGirder
                    if (DistTopGirder.ToDouble() < 0)
                        return 7; // IDS_CAR_NOT_POSITIVE_NOR_ZERO
                    break;

                // Flange position requires an I-shaped beam and returns code 2 otherwise; item 24
                // applies the same test to the support.
                case 16:  // BeamFlangePosition
                    if (!MatchesShape(BeamSection, SectionShapes.I))
                        return 2;
                    break;

                // Cope depths and lengths (items 18 to 21) may be zero for an uncoped edge but not
                // negative.
                case 18:  // Dc1
                    if (Dc1.ToDouble() < 0)
                        return 7;   // IDS_CAR_NOT_POSITIVE_NOR_ZERO
                    break;

                case 19:    // Ct
                    if (Ct.ToDouble() < 0)
                        return 7;   // IDS_CAR_NOT_POSITIVE_NOR_ZERO
                    break;

                case 20:  // Dc2
                    if (Dc2.ToDouble() < 0)
                        return 7;   // IDS_CAR_NOT_POSITIVE_NOR_ZERO
                    break;

                case 21:    // Cb
                    if (Cb.ToDouble() < 0)
                        return 7;   // IDS_CAR_NOT_POSITIVE_NOR_ZERO
                    break;

                case 22:  // SupportSection
                    if (string.IsNullOrWhiteSpace(SupportSection))
                        return 0; // IDS_CAR_UNDEFINED_VALUE
                    if (mDatabase.Sections[SupportSection] == null)
                        return 1; // IDS_CAR_VALUE_OUT_OF_INTERVAL
                    if (!MatchesShape(SupportSection, SectionShapes.I))
                        return 12;
                    break;

                case 23:  // SupportPlateMaterial
                    if (string.IsNullOrWhiteSpace(SupportPlateMaterial))
                        return 0; // IDS_CAR_UNDEFINED_VALUE
                    if (mDatabase.Materials[SupportPlateMaterial] == null)
                        return 1; // IDS_CAR_VALUE_OUT_OF_INTERVAL
                    if (!ValidMaterial(SupportPlateMaterial))
                        return 4; // IDS_CAR_NOT_VALID.
                    break;

                case 24:  // SupportFlangePosition
                    if (!MatchesShape(SupportSection, SectionShapes.I))
                        return 2;
                    break;

                // End plate thickness must be strictly positive; the default of 6 mm passes.
                case 26:  // tp
                    if (tp.ToDouble() <= 0)
                        return 5;
                    break;

                case 27:  // EndPlateMaterial
                    if (string.IsNullOrWhiteSpace(EndPlateMaterial))
                        return 0; // IDS_CAR_UNDEFINED_VALUE
                    if (mDatabase.Materials[EndPlateMaterial] == null)
                        return 1; // IDS_CAR_VALUE_OUT_OF_INTERVAL
                    if (!ValidMaterial(EndPlateMaterial))
                        return 4; //IDS_CAR_NOT_VALID
                    break;

                case 29:  // Position of first row of bolts to beam top flange distance
                    // The top bolt row is checked against the beam geometry together with the top
                    // cope depth and the vertical edge distance. Changing Dc1 or Lev can therefore
                    // make this item fail even when BoltDistanceToTopBeamFlange is unchanged; a
                    // failure returns 37.
                    if (!TopRowDistanceValidForBeamGeometry(
                            BeamSection, Dc1.ToDouble(), Lev.ToDouble(),
                            BoltDistanceToTopBeamFlange.ToDouble()))
                        return 37;
                    break;

                // Weld name: blank returns 0, a name missing from the database returns 1, and a
                // weld that ValidWelds rejects returns 9.
                case 30:  // EndPlateWeldsWeld
                    if (string.IsNullOrWhiteSpace(EndPlateWeldsWeld))
                        return 0; // IDS_CAR_UNDEFINED_VALUE
                    if (mDatabase.Welds[EndPlateWeldsWeld] == null)
                        return 1; // IDS_CAR_VALUE_OUT_OF_INTERVAL
                    if (!ValidWelds(EndPlateWeldsWeld))
                        return 9; //IDS_CAR_NOT_VALID_IDENT
                    break;

                case 31:  // EndPlateWeldsWeldSize
                    if (EndPlateWeldsWeldSize.ToDouble() <= 0)
                        return 5;
                    break;

                // The bolt name uses the same sequence, returning 10 for a bolt that ValidBolt
                // rejects.
                case 32:  // Bolt
                    if (string.IsNullOrWhiteSpace(Bolt))
                        return 0;
                    if (mDatabase.Bolts[Bolt] == null)
                        return 1;
                    if (!ValidBolt(Bolt))
                        return 10;
                    break;

                case 33:  // Numero de filas
                    // Nrow of 1 or less returns 18; two or more rows pass.
                    if (Nrow < 2)
                        return 18;
                    break;

                // Bolt spacings and edge distances (items 34 to 37) must all be strictly positive,
                // returning 5 otherwise.
                case 34:  // Distance between bolts
                    if (SpaH.ToDouble() <= 0)
                        return 5;
                    break;

                case 35:  // Distance between bolts
                    if (SpaV.ToDouble() <= 0)
                        return 5;
                    break;

                case 36:
                    if (Lev.ToDouble() <= 0)
                        return 5;
                    break;

                case 37:
                    if (Leh.ToDouble() <= 0)
                        return 5;
                    break;
            }
            // Reached for items without a case and for items whose checks all pass.
            return null;
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Passes the ID and database to the base, stores the database before the defaults are set,
        /// and creates the load table last. AssignDefaultVariablesValue never touches Loads, so
        /// this class's reset code does not replace the table.
        /// </summary>
        public EndPlateBG(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            this.mDatabase = Database;
            AssignDefaultVariablesValue();

            // The table is named "Loads", the same key that Save and Load use for it in the
            // repository.
            Loads = new LoadsV2AxOpV2("Loads");
        }

        #endregion

        #region Contract operation

        /// <summary>
        /// Copies the base state and then every input item into Target, whether or not IsActive
        /// reports the item as active, and copies the load table last. Target has to implement
        /// IEndPlateBG for the property assignments to work.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);
            var t = Target as IEndPlateBG;

            t.MinimumDesignActions = MinimumDesignActions;
            t.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
            t.EdgeType = EdgeType;
            t.IsCorrosionExposed = IsCorrosionExposed;
            t.OppositeConnection = OppositeConnection;
            t.OppositeShearConnectionLength = OppositeShearConnectionLength;
            t.WeldCategory = WeldCategory;
            t.BeamSection = BeamSection;
            t.BeamPlateMaterial = BeamPlateMaterial;
            t.MemberLength1 = MemberLength1;
            t.SkewAngle = SkewAngle;
            t.ConnEccHrz = ConnEccHrz;
            t.centered = centered;
            t.DistTopGirder = DistTopGirder;
            t.BeamFlangePosition = BeamFlangePosition;
            t.Rotation = Rotation;
            t.Dc1 = Dc1;
            t.Ct = Ct;
            t.Dc2 = Dc2;
            t.Cb = Cb;
            t.SupportSection = SupportSection;
            t.SupportPlateMaterial = SupportPlateMaterial;
            t.SupportFlangePosition = SupportFlangePosition;
            t.PlateType = PlateType;
            t.tp = tp;
            t.EndPlateMaterial = EndPlateMaterial;
            t.PosC = PosC;
            t.BoltDistanceToTopBeamFlange = BoltDistanceToTopBeamFlange;
            t.EndPlateWeldsWeld = EndPlateWeldsWeld;
            t.EndPlateWeldsWeldSize = EndPlateWeldsWeldSize;
            t.Bolt = Bolt;
            t.Nrow = Nrow;
            t.SpaH = SpaH;
            t.SpaV = SpaV;
            t.Lev = Lev;
            t.Leh = Leh;
            t.SupportPlateBoltHT = SupportPlateBoltHT;
            t.SupportPlateBoltVertSlot = SupportPlateBoltVertSlot;
            t.EndPlateBoltHT = EndPlateBoltHT;
            t.EndPlateBoltVertSlot = EndPlateBoltVertSlot;
            CopySpreadsheetsTo(t);
        }

        /// <summary>
        /// Decides which items are in use. Inactive items are skipped by EqualData, AcquireData and
        /// ObtainEditionVariableData, but are still saved, copied and sent to the joint. IDs
        /// without a case here fall back to the base class.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                // Chequeo de carga axial múnimo
                case 6:
                    // Item 6 is the one EqualData pairs with OppositeConnection; it is switched
                    // off when the girder is a rectangular hollow section.
                    return !MatchesShape(SupportSection, SectionShapes.HSS_RECT);

                // Longitud de cortante para la conexión opuesta
                case 7:
                    // Item 7, the opposite shear length, needs both an opposite connection and a
                    // support that is not a rectangular hollow section; for example,
                    // OppositeConnection true with an I-shaped girder makes it active.
                    return OppositeConnection && !MatchesShape(SupportSection, SectionShapes.HSS_RECT);

                // PlateInclinationAngle
                case 12:
                    // Skew angle (item 12) and rotation (item 17) apply only to I-shaped beams.
                    return MatchesShape(BeamSection, SectionShapes.I);

                // DistTopGirder
                case 15:
                    // The distance to the top of the girder applies only to the Custom alignment.
                    return (centered == GirderBeamAlignment.Custom);

                // BeamFlanglePosition
                case 16:
                    // Both flange position items, 16 and 24, are always inactive here, so they are
                    // never compared, read back from the joint or offered for editing.
                    return false;

                // Rotation
                case 17:
                    return MatchesShape(BeamSection, SectionShapes.I);

                // SupportFlangePosition
                case 24:
                    return false;

                // BoltDistanceToTopBeamFlange
                case 29:
                    // The top-flange bolt distance is used only when the connection position is
                    // TopLocated.
                    return (PosC == ConnectionPosition.TopLocated);

                // HoleTypeSupport
                case 39:
                    // Slot direction follows the hole type. LongSlot or DoubleSlot on the support
                    // plate activates item 39, the same values on the end plate activate item 41,
                    // and Standard holes leave both inactive.
                    return SupportPlateBoltHT == HoleTypes.LongSlot ||
                        SupportPlateBoltHT == HoleTypes.DoubleSlot;

                // HoleTypeEndPlate
                case 41:
                    return EndPlateBoltHT == HoleTypes.LongSlot ||
                        EndPlateBoltHT == HoleTypes.DoubleSlot;
            }
            return base.IsActive(ID);
        }

        /// <summary>
        /// Two connections are equal when Other is also an EndPlateBG and every item that is active
        /// on this instance matches. Inactive items are skipped: with Top alignment, two
        /// connections that differ only in DistTopGirder still compare equal. Activity is judged on
        /// this instance only, never on Other.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            if (!(Other is EndPlateBG))
                return false;
            EndPlateBG t = Other as EndPlateBG;
            // Items 2 to 5 have no case in this class's IsActive, so the base class decides
            // whether they take part.
            if (IsActive(2) && t.MinimumDesignActions != MinimumDesignActions)
                return false;
            if (IsActive(3) && t.ThreadsIncludedInShearPlane != ThreadsIncludedInShearPlane)
                return false;
            if (IsActive(4) && t.EdgeType != EdgeType)
                return false;
            if (IsActive(5) && t.IsCorrosionExposed != IsCorrosionExposed)
                return false;
            if (IsActive(6) && t.OppositeConnection != OppositeConnection)
                return false;
            if (IsActive(7) && t.OppositeShearConnectionLength != OppositeShearConnectionLength)
                return false;
            if (IsActive(8) && t.WeldCategory != WeldCategory)
                return false;
            // Names are compared ordinally and ignoring case, so section names that differ only in
            // letter case count as the same.
            if (IsActive(9) && !(t.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase)))
                return false;
            if (IsActive(10) && !(t.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)))
                return false;
            if (IsActive(11) && t.MemberLength1 != MemberLength1)
                return false;
            // Skew angles count as equal within the MathEx.ZERO margin, while quantities use their
            // own inequality operator.
            if (IsActive(12) && Math.Abs(t.SkewAngle - SkewAngle) > MathEx.ZERO)
                return false;
            if (IsActive(13) && t.ConnEccHrz != ConnEccHrz)
                return false;
            if (IsActive(14) && t.centered != centered)
                return false;
            if (IsActive(15) && t.DistTopGirder != DistTopGirder)
                return false;
            if (IsActive(16) && t.BeamFlangePosition != BeamFlangePosition)
                return false;
            if (IsActive(17) && t.Rotation != Rotation)
                return false;
            if (IsActive(18) && t.Dc1 != Dc1)
                return false;
            if (IsActive(19) && t.Ct != Ct)
                return false;
            if (IsActive(20) && t.Dc2 != Dc2)
                return false;
            if (IsActive(21) && t.Cb != Cb)
                return false;
            if (IsActive(22) && !(t.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase)))
                return false;
            if (IsActive(23) && !(t.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase)))
                return false;
            if (IsActive(24) && t.SupportFlangePosition != SupportFlangePosition)
                return false;
            if (IsActive(25) && t.PlateType != PlateType)
                return false;
            if (IsActive(26) && t.tp != tp)
                return false;
            if (IsActive(27) && !(t.EndPlateMaterial.Equals(EndPlateMaterial, StringComparison.OrdinalIgnoreCase)))
                return false;
            if (IsActive(28) && t.PosC != PosC)
                return false;
            if (IsActive(29) && t.BoltDistanceToTopBeamFlange != BoltDistanceToTopBeamFlange)
                return false;
            if (IsActive(30) && !(t.EndPlateWeldsWeld.Equals(EndPlateWeldsWeld,StringComparison.OrdinalIgnoreCase)))
                return false;
            if (IsActive(31) && t.EndPlateWeldsWeldSize != EndPlateWeldsWeldSize)
                return false;
            if (IsActive(32) && !(t.Bolt.Equals(Bolt, StringComparison.OrdinalIgnoreCase)))
                return false;
            if (IsActive(33) && t.Nrow != Nrow)
                return false;
            if (IsActive(34) && t.SpaH != SpaH)
                return false;
            if (IsActive(35) && t.SpaV != SpaV)
                return false;
            if (IsActive(36) && t.Lev != Lev)
                return false;
            if (IsActive(37) && t.Leh != Leh)
                return false;
            // The hole types (38 and 40) also take their activity from the base class.
            if (IsActive(38) && t.SupportPlateBoltHT != SupportPlateBoltHT)
                return false;
            if (IsActive(39) && t.SupportPlateBoltVertSlot != SupportPlateBoltVertSlot)
                return false;
            if (IsActive(40) && t.EndPlateBoltHT != EndPlateBoltHT)
                return false;
            if (IsActive(41) && t.EndPlateBoltVertSlot != EndPlateBoltVertSlot)
                return false;

            return true;
        }

        public override void AssingData(Joint Joint, object DesignParameters)
        {
            SimpleEndPlateJoint _joint = Joint as SimpleEndPlateJoint;
            DesignParametersNZS _parameters = DesignParameters as DesignParametersNZS;

            // Chequeo de acciones mínimas en la junta
            if (_parameters != null)
                _parameters.MinimumDesignActions = MinimumDesignActions;

            // Threads in shear plane
            if (_parameters != null)
                _parameters.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;

            // EdgeType
            if (_parameters != null)
                _parameters.EdgeType = EdgeType;

            // Is Corrosion Exposed
            if (_parameters != null)
                _parameters.IsCorrosionExposed = IsCorrosionExposed;

            // OppositeConnection
            if (_parameters != null)
                _parameters.HasOppositeConnectionOnWeb = OppositeConnection;
            // The joint gets the opposite-beam flag directly, whether or not design parameters
            // were supplied.
            _joint.HasOppositeBeam = OppositeConnection;

            // OppositeShearConnectionLength
            if (_parameters != null)
                _parameters.OppositeShearConnectionLength = OppositeShearConnectionLength.ToDouble();

            // IDS_METAL_WELD_M_CATEGORY will not be searched in spreadsheet

            // WeldCategory
            if (_parameters != null)
                _parameters.WeldCategory = WeldCategory;


            // identbsup
            _joint.BeamSection = mDatabase.Sections[BeamSection];

            // identmatsup
            _joint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];

            // La longitud de miembro Lblmat2 se debe colocar en mm
            if (_parameters != null)
                _parameters.MemberLength1 = MemberLength1.ToDouble();

            // coefangsup
            _joint.SkewAngle = SkewAngle;

            // LongCopeC1					
            _joint.HorizontalEccentricity = ConnEccHrz.ToDouble();   // ConnEccHrz

            // Centrado?
            _joint.CenteredMembers = centered;

            // dsupvig
            _joint.DistTopGirder = DistTopGirder.ToDouble();

            // BeamFlangePosition
            _joint.BeamFlangePosition = BeamFlangePosition;

            // Rotation
            _joint.Rotation = Rotation;

            // dc1
            _joint.TopCopeDepth = Dc1.ToDouble();
            // LongCope1
            _joint.TopCopeLength = Ct.ToDouble();
            // dc2
            _joint.BottomCopeDepth = Dc2.ToDouble();
            // LongCope2
            _joint.BottomCopeLength = Cb.ToDouble();

            // identsup
            _joint.SupportSection = mDatabase.Sections[SupportSection];
            // identplsup
            _joint.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
            // ... is from column or from beam
            _joint.SupportFlangePosition = SupportFlangePosition;

            // TypePl
            _joint.PlateType = PlateType;

            // tp
            _joint.EndPlateThickness = tp.ToDouble();
            // Material
            _joint.Material = mDatabase.Materials[EndPlateMaterial];

            // PosConEx
            _joint.PosOfConnection = PosC;

            // Distance from top of beam to centroid of bolts at top flange
            _joint.BoltDistanceToTopBeamFlange = BoltDistanceToTopBeamFlange.ToDouble();

            // Weld
            _joint.WeldBeam = mDatabase.Welds[EndPlateWeldsWeld];
            // Weld size
            _joint.BeamWeldSize = EndPlateWeldsWeldSize.ToDouble();

            // tornillo
            _joint.BoltsSupport = mDatabase.Bolts[Bolt];
            // Nrow
            _joint.EndPlateSupportNrow = Nrow;
            // SpaH
            _joint.EndPlateSupportSpaH = SpaH.ToDouble();
            // SpaV
            _joint.EndPlateSupportSpaV = SpaV.ToDouble();
            // LevSup
            _joint.EndPlateSupportLeV = Lev.ToDouble();
            // LehSup
            _joint.EndPlateSupportLeH = Leh.ToDouble();

            // Hole types and slot directions are sent even when a slot direction item is inactive,
            // so the joint always holds some slot direction.
            _joint.SupportHoleType = SupportPlateBoltHT;
            _joint.SupportVertSlot = SupportPlateBoltVertSlot;
            _joint.EndPlateSupportHoleType = EndPlateBoltHT;
            _joint.EndPlateSupportVertSlot = EndPlateBoltVertSlot;


            // These joint settings are fixed for this connection and have no input item:
            // beam-to-girder position, two bolt columns, a weldable support connection,
            // UseBoltDistanceToLocateAngle set, and a plate that is not full depth.
            _joint.SupportPositionType = JointType.BeamToGirder;
            _joint.EndPlateSupportNcol = 2;
            _joint.SupportConnectionType = ConnectionTypes.Weldable;
            _joint.UseBoltDistanceToLocateAngle = true;
            _joint.FullDepthEndPlate = false;

            // Runs after every input above has been assigned to the joint.
            _joint.UpdateData();
        }

        /// <summary>
        /// Reads values back from the joint into the input items, but only for items that IsActive
        /// reports as active, so inactive items keep their current values. DesignParameters is not
        /// used, and PlateType is read back unconditionally. Quantities are rebuilt with
        /// Quantity.FromSample, using the current property as the sample.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            SimpleEndPlateJoint _joint = Joint as SimpleEndPlateJoint;

            // identbsup
            if (IsActive(9))  // BeamSection
            {
                // A null section on the joint leaves the stored name as it was rather than
                // clearing it; the material, weld and bolt reads below follow the same rule.
                if (_joint.BeamSection != null)
                    BeamSection = _joint.BeamSection.Name;
            }

            // identmatsup
            if (IsActive(10))  // BeamMaterial
            {
                if (_joint.BeamMaterial != null)
                    BeamPlateMaterial = _joint.BeamMaterial.Name;
            }

            // coefangsup
            if (IsActive(12))  // SkewAngle
                SkewAngle = _joint.SkewAngle;

            // LongCopeC1
            if (IsActive(13))   // HorizontalEccentricity
                ConnEccHrz = Bentley.Structural.Units.Quantity.FromSample(_joint.HorizontalEccentricity, ConnEccHrz);

            // centered
            if (IsActive(14))
                centered = _joint.CenteredMembers;

            // DistTopGirder
            if (IsActive(15))  // DistTopGirder
                DistTopGirder = Bentley.Structural.Units.Quantity.FromSample(_joint.DistTopGirder, DistTopGirder);

            // BeamFlangePosition
            if (IsActive(16))
                BeamFlangePosition = _joint.BeamFlangePosition;

            // Rotation
            if (IsActive(17))
                Rotation = _joint.Rotation;

            // dc1
            if (IsActive(18))  // TopCopeDepth
                Dc1 = Bentley.Structural.Units.Quantity.FromSample(_joint.TopCopeDepth, Dc1);

            // LongCope1
            if (IsActive(19))  // TopCopeLength
                Ct = Bentley.Structural.Units.Quantity.FromSample(_joint.TopCopeLength, Ct);

            // dc2
            if (IsActive(20))  // BottomCopeDepth
                Dc2 = Bentley.Structural.Units.Quantity.FromSample(_joint.BottomCopeDepth, Dc2);

            // LongCope2
            if (IsActive(21))  // BottomCopeLength
                Cb = Bentley.Structural.Units.Quantity.FromSample(_joint.BottomCopeLength, Cb);


            // identsup (Actual Support)
            if (IsActive(22))  // SupportSection
            {
                // The support section is only replaced when the joint holds a section object.
                if (_joint.SupportSection != null)
                    SupportSection = _joint.SupportSection.Name;
            }

            // identplsup
            if (IsActive(23))  // SupportMaterial
            {
                if (_joint.SupportMaterial != null)
                    SupportPlateMaterial = _joint.SupportMaterial.Name;
            }

            // SupportFlanglePosition
            if (IsActive(24))
                SupportFlangePosition = _joint.SupportFlangePosition;


            // TypePl
            PlateType = _joint.PlateType;

            // tp
            if (IsActive(26))  // EndPlateThickness
                tp = Bentley.Structural.Units.Quantity.FromSample(_joint.EndPlateThickness, tp);

            // Material
            if (IsActive(27))  // EndPlateMaterial
            {
                if (_joint.Material != null)
                    EndPlateMaterial = _joint.Material.Name;
            }

            // PosConEx
            if (IsActive(28))
                PosC = _joint.PosOfConnection;

            // BoltDistanceToTopBeamFlange
            if (IsActive(29))
                BoltDistanceToTopBeamFlange = Bentley.Structural.Units.Quantity.FromSample(_joint.BoltDistanceToTopBeamFlange, BoltDistanceToTopBeamFlange);

            // Weld
            if (IsActive(30))  // Weld
            {
                if (_joint.WeldBeam != null)
                    EndPlateWeldsWeld = _joint.WeldBeam.Name;
            }

            // LargAlma
            if (IsActive(31))  // BeamWeldSize
                EndPlateWeldsWeldSize = Bentley.Structural.Units.Quantity.FromSample(_joint.BeamWeldSize, EndPlateWeldsWeldSize);


            // tornillo
            if (IsActive(32))
            {
                // Bolt, row count, spacings and edge distances come back together, so a design
                // that changes the bolt layout updates all of them.
                if (_joint.BoltsSupport != null)
                    Bolt = _joint.BoltsSupport.Name;
            }
            // Nrow
            if (IsActive(33))
                Nrow = _joint.EndPlateSupportNrow;
            // SpaH
            if (IsActive(34))
                SpaH = Bentley.Structural.Units.Quantity.FromSample(_joint.EndPlateSupportSpaH, SpaH);
            // SpaV
            if (IsActive(35))
                SpaV = Bentley.Structural.Units.Quantity.FromSample(_joint.EndPlateSupportSpaV, SpaV);
            // LevSup
            if (IsActive(36))
                Lev = Bentley.Structural.Units.Quantity.FromSample(_joint.EndPlateSupportLeV, Lev);
            // LehSup
            if (IsActive(37))
                Leh = Bentley.Structural.Units.Quantity.FromSample(_joint.EndPlateSupportLeH, Leh);

            // Hole types depend on the base class's IsActive, while the slot directions below are
            // only read back for slotted holes.
            if (IsActive(38))  // SupportPlateBoltHT
                SupportPlateBoltHT = _joint.SupportHoleType;
            if (IsActive(39))  // SupportPlateBoltVertSlot
                SupportPlateBoltVertSlot = _joint.SupportVertSlot;
            if (IsActive(40))  // EndPlateBoltHT
                EndPlateBoltHT = _joint.EndPlateSupportHoleType;
            if (IsActive(41))  // EndPlateBoltVertSlot
                EndPlateBoltVertSlot = _joint.EndPlateSupportVertSlot;
        }

        /// <summary>
        /// Overrides the base reset with the full default set. AssignDefaultVariablesValue still
        /// calls base.ResetToDefaults itself, so the base state is reset too.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Writes the base state, then the load table under "Loads", then every input item under a
        /// key equal to its property name. Enums are written as ints, quantities through
        /// QuantityRepositoryTools, and strings, flags and numbers directly. Every key must match
        /// the one Load reads, or that value will not round-trip.
        /// </summary>
        public override void Save(General.DataRepository.IData Data)
        {
            base.Save(Data);

            Loads.SaveToRepository("Loads", Data);

            Data.Write("MinimumDesignActions", MinimumDesignActions);
            Data.Write("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
            Data.Write("EdgeType", (int)EdgeType);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("OppositeConnection", OppositeConnection);
            // Quantities are written through QuantityRepositoryTools rather than Data.Write, and
            // Load reads them back the same way.
            General.Core.QuantityRepositoryTools.Write(Data, "OppositeShearConnectionLength", OppositeShearConnectionLength);
            Data.Write("WeldCategory", (int)WeldCategory);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            General.Core.QuantityRepositoryTools.Write(Data, "MemberLength1", MemberLength1);
            Data.Write("SkewAngle", SkewAngle);
            General.Core.QuantityRepositoryTools.Write(Data, "ConnEccHrz", ConnEccHrz);
            Data.Write("centered", (int)centered);
            General.Core.QuantityRepositoryTools.Write(Data, "DistTopGirder", DistTopGirder);
            Data.Write("BeamFlangePosition", (int)BeamFlangePosition);
            Data.Write("Rotation", (int)Rotation);
            General.Core.QuantityRepositoryTools.Write(Data, "Dc1", Dc1);
            General.Core.QuantityRepositoryTools.Write(Data, "Ct", Ct);
            General.Core.QuantityRepositoryTools.Write(Data, "Dc2", Dc2);
            General.Core.QuantityRepositoryTools.Write(Data, "Cb", Cb);
            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportPlateMaterial", SupportPlateMaterial);
            Data.Write("SupportFlangePosition", (int)SupportFlangePosition);
            Data.Write("PlateType", (int)PlateType);
            General.Core.QuantityRepositoryTools.Write(Data, "tp", tp);
            Data.Write("EndPlateMaterial", EndPlateMaterial);
            Data.Write("PosC", (int)PosC);
            General.Core.QuantityRepositoryTools.Write(Data, "BoltDistanceToTopBeamFlange", BoltDistanceToTopBeamFlange);
            Data.Write("EndPlateWeldsWeld", EndPlateWeldsWeld);
            General.Core.QuantityRepositoryTools.Write(Data, "EndPlateWeldsWeldSize", EndPlateWeldsWeldSize);
            Data.Write("Bolt", Bolt);
            Data.Write("Nrow", Nrow);
            General.Core.QuantityRepositoryTools.Write(Data, "SpaH", SpaH);
            General.Core.QuantityRepositoryTools.Write(Data, "SpaV", SpaV);
            General.Core.QuantityRepositoryTools.Write(Data, "Lev", Lev);
            General.Core.QuantityRepositoryTools.Write(Data, "Leh", Leh);
            Data.Write("SupportPlateBoltHT", (int)SupportPlateBoltHT);
            Data.Write("SupportPlateBoltVertSlot", (int)SupportPlateBoltVertSlot);
            Data.Write("EndPlateBoltHT", (int)EndPlateBoltHT);
            Data.Write("EndPlateBoltVertSlot", (int)EndPlateBoltVertSlot);
        }

        /// <summary>
        /// Reads in the same order and with the same keys as Save. Each Read call receives the
        /// current value as its second argument, and enums are read as ints and cast back to their
        /// own types.
        /// </summary>
        public override void Load(General.DataRepository.IData Data)
        {
            base.Load(Data);

            // The table is read into the Loads object built by the constructor, so Load assumes a
            // constructed instance.
            Loads.ReadFromRepository(Data, "Loads");

            MinimumDesignActions = Data.Read("MinimumDesignActions", MinimumDesignActions);
            ThreadsIncludedInShearPlane = Data.Read("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
            EdgeType = (ElementEdgeType) Data.Read("EdgeType", (int)EdgeType);
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            OppositeConnection = Data.Read("OppositeConnection", OppositeConnection);
            OppositeShearConnectionLength = General.Core.QuantityRepositoryTools.Read(Data, "OppositeShearConnectionLength", OppositeShearConnectionLength);
            WeldCategory = (WeldingCategory)Data.Read("WeldCategory", (int)WeldCategory);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            MemberLength1 = General.Core.QuantityRepositoryTools.Read(Data, "MemberLength1", MemberLength1);
            SkewAngle = Data.Read("SkewAngle", (double)SkewAngle);
            ConnEccHrz = General.Core.QuantityRepositoryTools.Read(Data, "ConnEccHrz", ConnEccHrz);
            centered = (GirderBeamAlignment)Data.Read("centered", (int)centered);
            DistTopGirder = General.Core.QuantityRepositoryTools.Read(Data, "DistTopGirder", DistTopGirder);
            BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
            Rotation = (SectionRotationAngle)Data.Read("Rotation", (int)Rotation);
            Dc1 = General.Core.QuantityRepositoryTools.Read(Data, "Dc1", Dc1);
            Ct = General.Core.QuantityRepositoryTools.Read(Data, "Ct", Ct);
            Dc2 = General.Core.QuantityRepositoryTools.Read(Data, "Dc2", Dc2);
            Cb = General.Core.QuantityRepositoryTools.Read(Data, "Cb", Cb);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
            SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);
            PlateType = (PlateComponentType)Data.Read("PlateType", (int)PlateType);
            tp = General.Core.QuantityRepositoryTools.Read(Data, "tp", tp);
            EndPlateMaterial = Data.Read("EndPlateMaterial", EndPlateMaterial);
            PosC = (ConnectionPosition)Data.Read("PosC", (int)PosC);
            BoltDistanceToTopBeamFlange = General.Core.QuantityRepositoryTools.Read(Data, "BoltDistanceToTopBeamFlange", BoltDistanceToTopBeamFlange);
            EndPlateWeldsWeld = Data.Read("EndPlateWeldsWeld", EndPlateWeldsWeld);
            EndPlateWeldsWeldSize = General.Core.QuantityRepositoryTools.Read(Data, "EndPlateWeldsWeldSize", EndPlateWeldsWeldSize);
            Bolt = Data.Read("Bolt", Bolt);
            Nrow = Data.Read("Nrow", Nrow);
            SpaH = General.Core.QuantityRepositoryTools.Read(Data, "SpaH", SpaH);
            SpaV = General.Core.QuantityRepositoryTools.Read(Data, "SpaV", SpaV);
            Lev = General.Core.QuantityRepositoryTools.Read(Data, "Lev", Lev);
            Leh = General.Core.QuantityRepositoryTools.Read(Data, "Leh", Leh);
            SupportPlateBoltHT = (HoleTypes)Data.Read("SupportPlateBoltHT", (int)SupportPlateBoltHT);
            SupportPlateBoltVertSlot = (SlotDirection)Data.Read("SupportPlateBoltVertSlot", (int)SupportPlateBoltVertSlot);
            EndPlateBoltHT = (HoleTypes)Data.Read("EndPlateBoltHT", (int)EndPlateBoltHT);
            EndPlateBoltVertSlot = (SlotDirection)Data.Read("EndPlateBoltVertSlot", (int)EndPlateBoltVertSlot);
        }

        /// <summary>
        /// Supplies the display string for one editable variable at a location. Only location 0 is
        /// handled; any other location throws ArgumentException. The VariableName numbers are the
        /// caller's variable numbers, mapped here to item IDs: for example, variable 15 returns
        /// item 9, the beam section name, and variable 86 returns item 13. An inactive item gives
        /// an invalid marker, and a variable without a case throws.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            if (Location == 0)
            {
                switch (VariableName)
                {
                    case 15: //BeamSection
                        if (IsActive(9))
                            return new EditionVariableData(9, BeamSection);
                        else
                            break;

                    case 16: //BeamPlateMaterial
                        if (IsActive(10))
                            return new EditionVariableData(10, BeamPlateMaterial);
                        else
                            break;

                    case 12: //SkewAngle
                        if (IsActive(12))
                            return new EditionVariableData(12, SkewAngle.ToSmartString());
                        else
                            break;

                    case 86: //ConnEccHrz
                        // Quantities are converted with ToUnitSystem before ToSmartString, while
                        // the skew angle, a plain double, is formatted directly.
                        if (IsActive(13))
                            return new EditionVariableData(13, ConnEccHrz.ToUnitSystem().ToSmartString());
                        else
                            break;

                    case 18: //Dc1
                        if (IsActive(18))
                            return new EditionVariableData(18, Dc1.ToUnitSystem().ToSmartString());
                        else
                            break;

                    case 17: //Ct
                        if (IsActive(19))
                            return new EditionVariableData(19, Ct.ToUnitSystem().ToSmartString());
                        else
                            break;

                    case 20: //Dc2
                        if (IsActive(20))
                            return new EditionVariableData(20, Dc2.ToUnitSystem().ToSmartString());
                        else
                            break;

                    case 19: //Cb
                        if (IsActive(21))
                            return new EditionVariableData(21, Cb.ToUnitSystem().ToSmartString());
                        else
                            break;

                    case 35: //SupportSection
                        if (IsActive(22))
                            return new EditionVariableData(22, SupportSection);
                        else
                            break;

                    case 36: //SupportPlateMaterial
                        if (IsActive(23))
                            return new EditionVariableData(23, SupportPlateMaterial);
                        else
                            break;

                    case 50: //tp
                        if (IsActive(26))
                            return new EditionVariableData(26, tp.ToUnitSystem().ToSmartString());
                        else
                            break;

                    case 54: //EndPlateMaterial
                        if (IsActive(27))
                            return new EditionVariableData(27, EndPlateMaterial);
                        else
                            break;

                    case 11: //EndPlateWeldsWeldSize
                        if (IsActive(31))
                            return new EditionVariableData(31, EndPlateWeldsWeldSize.ToUnitSystem().ToSmartString());
                        else
                            break;

                    case 30: //Bolt
                        if (IsActive(32))
                            return new EditionVariableData(32, Bolt);
                        else
                            break;

                    case 26: //SpaH
                        if (IsActive(34))
                            return new EditionVariableData(34, SpaH.ToUnitSystem().ToSmartString());
                        else
                            break;

                    case 25: //SpaV
                        if (IsActive(35))
                            return new EditionVariableData(35, SpaV.ToUnitSystem().ToSmartString());
                        else
                            break;

                    case 28: //Lev
                        if (IsActive(36))
                            return new EditionVariableData(36, Lev.ToUnitSystem().ToSmartString());
                        else
                            break;

                    case 29: //Leh
                        if (IsActive(37))
                            return new EditionVariableData(37, Leh.ToUnitSystem().ToSmartString());
                        else
                            break;

                    // Enum items are shown through their Description text.
                    case 31: // SupportPlateBoltHT
                        if (IsActive(38))
                            return new EditionVariableData(38, SupportPlateBoltHT.Description());
                        else
                            break;

                    case 32: // SupportPlateBoltVertSlot
                        if (IsActive(39))
                            return new EditionVariableData(39, SupportPlateBoltVertSlot.Description());
                        else
                            break;

                    case 33: // EndPlateBoltHT
                        if (IsActive(40))
                            return new EditionVariableData(40, EndPlateBoltHT.Description());
                        else
                            break;

                    case 34: // EndPlateBoltVertSlot
                        if (IsActive(41))
                            return new EditionVariableData(41, EndPlateBoltVertSlot.Description());
                        else
                            break;

                    default:
                        throw new ArgumentException();
                }
                // Reached only through a break, which means the requested item is inactive.
                return EditionVariableData.CreateAsInvalid();
            }
            throw new ArgumentException();
        }

        #endregion

        #region  User implementation

        /// <summary>
        /// Fills inputs from the analysis model joint. The opposite-connection flag is always
        /// copied; beam properties are copied only when a beam is present, and girder properties
        /// only when a girder is present, so a missing member leaves its inputs unchanged. Member
        /// length is rebuilt with FromSample from the beam length, and rotation is converted
        /// through Func_SectionRotationAngle. ModelDesignParameters and Conversors are not read.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            IModelJointGirderBeam _modeljoint = ModelJoint as IModelJointGirderBeam;

            // Atributo de conexion opuesta
            OppositeConnection = _modeljoint.HasOppositeConnection;

            // identbsup

            if (_modeljoint.Beam != null)
                BeamSection = _modeljoint.Beam.Section;
            // identmatsup
            if (_modeljoint.Beam != null)
                BeamPlateMaterial = _modeljoint.Beam.Material;
            // Lbline2
            if (_modeljoint.Beam != null)
                MemberLength1 = Bentley.Structural.Units.Quantity.FromSample(_modeljoint.Beam.Length, MemberLength1);
            // PlateInclinationAngle
            if (_modeljoint.Beam != null)
                SkewAngle = _modeljoint.Beam.SkewAngle;
            // BeamFlangePosition
            if (_modeljoint.Beam != null)
                BeamFlangePosition = _modeljoint.Beam.FlangePosition;
            // Rotation
            if (_modeljoint.Beam != null)
                Rotation = Func_SectionRotationAngle(_modeljoint.Beam.RotationAngle);

            // identsup
            if (_modeljoint.Girder != null)
                SupportSection = _modeljoint.Girder.Section;
            // identplsup
            if (_modeljoint.Girder != null)
                SupportPlateMaterial = _modeljoint.Girder.Material;
            // ... is from column or from beam
            if (_modeljoint.Girder != null)
                SupportFlangePosition = _modeljoint.Girder.FlangePosition;
        }

        /// <summary>
        /// True for a beam coped at the top only: both top cope values are positive and the bottom
        /// pair is not. For example, Dc1=30, Ct=100, Dc2=0, Cb=0 gives true; adding Dc2=30 and
        /// Cb=100 makes this false and ASDoubleCoped_Visible true.
        /// </summary>
        public bool ASSingleCopedSup_Visible()
        {
            if (Dc1.ToDouble() > 0 && Ct.ToDouble() > 0 && !(Dc2.ToDouble() > 0 && Cb.ToDouble() > 0))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The mirror case for a bottom cope only. A cope counts only when both its depth and its
        /// length are positive, so Dc2=30 with Cb=0 is treated as no bottom cope.
        /// </summary>
        public bool ASSingleCopedInf_Visible()
        {
            if (Dc2.ToDouble() > 0 && Cb.ToDouble() > 0 && !(Dc1.ToDouble() > 0 && Ct.ToDouble() > 0))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// True only when both the top and bottom copes are complete; for any values, at most one
        /// of the three cope methods returns true.
        /// </summary>
        public bool ASDoubleCoped_Visible()
        {
            if (Dc1.ToDouble() > 0 && Ct.ToDouble() > 0 && Dc2.ToDouble() > 0 && Cb.ToDouble() > 0)
            {
                return true;
            }
            return false;
        }

        // EndPlateLength
        public bool EndPlateLength_Visible()
        {
            // Returns true whatever the inputs; EndPlateWidth_Visible below does the same.
            return true;
        }

        // EndPlateWidth
        public bool EndPlateWidth_Visible()
        {
            return true;
        }

        /// <summary>
        /// Reports whether a model joint can be used and returns the reasons in Errors. Code 13 is
        /// added when the members are not prismatic, and code 16 when the beam has a slope angle.
        /// With both conditions the result is false and Errors holds 13 then 16; with neither it is
        /// true and Errors is empty.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            var _modeljoint = ModelJoint as IModelJointGirderBeam;
            var _modelparameters = ModelJoint.DesignParameters;

            // The codes are collected rather than returned early, so the caller sees every problem
            // at once.
            System.Collections.Generic.List<int> _errors = new System.Collections.Generic.List<int>();
            
            // no pueden haber landmarks en la viga.                    
            if (!_modeljoint.AreMembersPrismatic)
                _errors.Add(13);

            // Si la viga tiene ínclinación, no se puede solicitar alineación sobre el alma
            if (_modeljoint.Beam != null && _modeljoint.Beam.HasSlopeAngle)
                _errors.Add(16);

            Errors = _errors.ToArray();
            return _errors.Count == 0;
        }

        #endregion

        #region Connection variables

        /// <summary>
        /// Only to verify that the array of loads have a representation in the repository
        /// </summary>
        [Descriptor]
        public LoadsV2AxOpV2 Loads { get; private set; }

        /// <summary>
        /// This flag and the next three go only to the design parameters in AssingData and are
        /// never read back by AcquireData.
        /// </summary>
        [Descriptor]
        public bool MinimumDesignActions { get; set; }

        [Descriptor]
        public bool ThreadsIncludedInShearPlane { get; set; }

        [Descriptor]
        public ElementEdgeType EdgeType { get; set; }

        [Descriptor]
        public bool IsCorrosionExposed { get; set; }

        /// <summary>
        /// Corresponde a la propiedad HasOppositeBeam in SimpleJointEndPlate
        /// </summary>
        [Descriptor]
        public bool OppositeConnection { get; set; }

        /// <summary>
        /// Description of shear connection on web element
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity OppositeShearConnectionLength { get; set; }

        /// <summary>
        /// Weld category as defined in NZS 3404.2
        /// </summary>
        [Descriptor]
        public WeldingCategory WeldCategory { get; set; }

        /// <summary>
        /// Description of beam section as defined in the companion spreadsheet
        /// </summary>
        [Descriptor]
        public string BeamSection { get; set; }

        /// <summary>
        /// Description of beam plate material as defined in the companion spreadsheet
        /// </summary>
        [Descriptor]
        public string BeamPlateMaterial { get; set; }

        /// <summary>
        /// The length of beam member for which the connection is designed
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity MemberLength1 { get; set; }

        /// <summary>
        /// Beam skew angle with respect to the support.
        /// </summary>
        [Descriptor]
        public double SkewAngle { get; set; }

        /// <summary>
        /// Horizontal eccentricity from the girder center of gravity to the connection
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity ConnEccHrz { get; set; }

        /// <summary>
        /// Alignment element of the beam with respect to the support element
        /// </summary>
        [Descriptor]
        public GirderBeamAlignment centered { get; set; }

        /// <summary>
        /// Distance between the beam token and the top of girder element
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity DistTopGirder { get; set; }

        /// <summary>
        /// Position of the beam flange (only applicable for built-up I shapes)
        /// </summary>
        [Descriptor]
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        /// <summary>
        /// Rotation angle of the beam, counter clock-wise
        /// </summary>
        [Descriptor]
        public SectionRotationAngle Rotation { get; set; }

        /// <summary>
        /// Top cope depth, sent to the joint as TopCopeDepth; negative values return code 7.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity Dc1 { get; set; }

        /// <summary>
        /// Top cope length, sent as TopCopeLength; it counts as a cope together with Dc1 only when
        /// both are positive.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity Ct { get; set; }

        /// <summary>
        /// Bottom cope depth, sent as BottomCopeDepth.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity Dc2 { get; set; }

        /// <summary>
        /// Bottom cope length, sent as BottomCopeLength.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity Cb { get; set; }

        [Descriptor]
        public string SupportSection { get; set; }

        /// <summary>
        /// Girder material name, resolved into the joint's SupportMaterial.
        /// </summary>
        [Descriptor]
        public string SupportPlateMaterial { get; set; }

        /// <summary>
        /// Always inactive in IsActive, yet still saved, copied and sent to the joint.
        /// </summary>
        [Descriptor]
        public BuiltUpIFlangePosition SupportFlangePosition { get; set; }

        /// <summary>
        /// Type of the End Plate
        /// </summary>
        [Descriptor]
        public PlateComponentType PlateType { get; set; }

        /// <summary>
        /// End plate thickness, sent as EndPlateThickness; it must be greater than zero.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity tp { get; set; }

        /// <summary>
        /// End plate material name, resolved into the joint's Material.
        /// </summary>
        [Descriptor]
        public string EndPlateMaterial { get; set; }

        /// <summary>
        /// End plate is aligned to left, to right side or centered in the girder element
        /// </summary>
        [Descriptor]
        public ConnectionPosition PosC { get; set; }

        /// <summary>
        /// Used only when PosC is TopLocated, and validated together with Dc1 and Lev.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity BoltDistanceToTopBeamFlange { get; set; }

        /// <summary>
        /// Weld name, resolved into the joint's WeldBeam.
        /// </summary>
        [Descriptor]
        public string EndPlateWeldsWeld { get; set; }

        /// <summary>
        /// Weld size, sent as BeamWeldSize; it must be greater than zero.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity EndPlateWeldsWeldSize { get; set; }

        /// <summary>
        /// Bolt name, resolved into the joint's BoltsSupport.
        /// </summary>
        [Descriptor]
        public string Bolt { get; set; }

        /// <summary>
        /// Number of bolt rows, at least 2; the number of columns is fixed at two in AssingData.
        /// </summary>
        [Descriptor]
        public int Nrow { get; set; }

        /// <summary>
        /// Horizontal bolt spacing, sent as EndPlateSupportSpaH.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity SpaH { get; set; }

        /// <summary>
        /// Vertical bolt spacing, sent as EndPlateSupportSpaV.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity SpaV { get; set; }

        /// <summary>
        /// Vertical edge distance, sent as EndPlateSupportLeV; it also enters the top-row check for
        /// item 29.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity Lev { get; set; }

        /// <summary>
        /// Horizontal edge distance, sent as EndPlateSupportLeH.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity Leh { get; set; }

        /// <summary>
        /// Hole type in the support; LongSlot or DoubleSlot activates the slot direction below.
        /// </summary>
        [Descriptor]
        public HoleTypes SupportPlateBoltHT { get; set; }

        /// <summary>
        /// Slot direction for support holes, active only for slotted holes.
        /// </summary>
        [Descriptor]
        public SlotDirection SupportPlateBoltVertSlot { get; set; }

        /// <summary>
        /// Hole type in the end plate, which controls whether item 41 is active.
        /// </summary>
        [Descriptor]
        public HoleTypes EndPlateBoltHT { get; set; }

        /// <summary>
        /// Slot direction for end plate holes, active only for slotted holes.
        /// </summary>
        [Descriptor]
        public SlotDirection EndPlateBoltVertSlot { get; set; }

        #endregion
    }
}
