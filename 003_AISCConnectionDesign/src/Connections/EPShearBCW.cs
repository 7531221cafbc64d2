/*
 * Describes a shear end plate connection from a beam to a column web for AISC checks, holding its
 * inputs as properties that the methods address by integer IDs 1 to 43. VariableName gives each ID
 * a label, HasError returns a numeric error code for an invalid value, and IsActive decides which
 * items count, mostly from whether the support is bolted or welded and from the section shapes.
 * EqualData, AcquireData and ObtainEditionVariableData all skip items that IsActive reports as
 * unused. AssingData pushes the values into an EndPlateJoint and optional DesignParametersAISC,
 * then calls UpdateData, and AcquireData pulls active values back from the joint afterwards. Save
 * and Load persist each property under its own name, while AssignModelData and CanAssignModelJoint
 * take beam and column data from a model joint.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using General.DataRepository;
using AISCConnectionDesign.LanguageStrings;
using General.Core;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using MathExtensions;
using System.ComponentModel;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// These attributes register the connection key, the model interfaces that AssignModelData and
    /// CanAssignModelJoint cast to, and the joint and design-parameter types that AssingData and
    /// AcquireData cast to. An object of any other type makes those as-casts yield null.
    /// </summary>
    [ConnectionDesignFramework.Registry.Connection("Bentley.AISC.EPShearBCW", "EP", "EPShearBCW.html", "{706DD780-6E0D-4C0E-B674-81C5DF44C6D2}")]
    [AISCConnection("Shear", "BeamToColumnWeb", "End plate")]
    [ConnectionDesignFramework.Registry.Model(typeof(ConnectionDesignFramework.Model.IModelJointBeamColumnWeb), typeof(ConnectionDesignFramework.Model.IModelJointDesignSupportBeamMomentAISC))]
    [ConnectionDesignFramework.Registry.Design(typeof(ConnectionDesignFramework.Joint.EndPlateJoint), typeof(ConnectionDesignFramework.Joint.DesignParametersAISC))]
    public class EPShearBCW : SteelConnectionElements.SteelConnection, IEPShearBCW, IConnection
    {
        #region Fields
        /// <summary>
        /// Database passed to the constructor. It supplies the default names in
        /// AssignDefaultVariablesValue and resolves stored names into section, material, weld and
        /// bolt objects in HasError and AssingData.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;
        #endregion
        #region Private Methods
        /// <summary>
        /// Copies the load table into the target's own Loads object, so the target must already
        /// hold one. The constructor creates it for every instance of this class.
        /// </summary>
        private void CopySpreadsheetsTo(IEPShearBCW Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }
        /// <summary>
        /// Resets the base class first, then sets each data property except Loads to its starting
        /// value. Section, material, weld and bolt names come from the database defaults, so
        /// mDatabase must be assigned before this runs. The numeric defaults pass the range checks
        /// in HasError: Nrow 2 meets the minimum of 2, every spacing, edge distance and plate size
        /// is positive, and the zero copes are allowed.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            base.ResetToDefaults();
            DesignCode = AISCDesignCode.AISC_16_LRFD;
            IsCorrosionExposed = false;
            OppositeConnection = false;
            PlateStrengthDueToTransvLoad = true;
            HoleDef = false;
            ShearedEdges = false;
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SkewAngle = 0;
            SlopeAngle = 0;
            // Zero eccentricity and zero cope depths and lengths describe an uncoped beam, so none
            // of the three CnxCoped visibility methods is true with these values.
            ConnEccHrz = Quantity.ParsePersistenceString("0 in");
            BeamFlangePosition = BuiltUpIFlangePosition.Inside;
            Rotation = SectionRotationAngle.Angle_0;
            Dc1 = Quantity.ParsePersistenceString("0 in");
            Ct = Quantity.ParsePersistenceString("0 in");
            Dc2 = Quantity.ParsePersistenceString("0 in");
            Cb = Quantity.ParsePersistenceString("0 in");
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            ColumnEnd = false;
            SupportFlangePosition = BuiltUpIFlangePosition.Inside;
            // L and B are only active for a welded support connection. Giving them values here
            // means switching Bolted to Welded starts from 8.5 in by 8 in rather than from empty
            // quantities.
            L = Quantity.ParsePersistenceString("8.5 in");
            B = Quantity.ParsePersistenceString("8 in");
            tp = Quantity.ParsePersistenceString("0.25 in");
            EndPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // Corner keeps DistTopEdge (ID 28) inactive, since IsActive enables it only for
            // TopLocated. The 3 in value is kept for that case.
            PosC = ConnectionPosition.Corner;
            DistTopEdge = Quantity.ParsePersistenceString("3 in");
            EndPlateWeldsWeld = mDatabase.Welds.Default.Name;
            // Weld sizes are integers that ObtainEditionVariableData shows with a "/16" suffix, so
            // 2 appears as 2/16. HasError rejects zero or less.
            EndPlateWeldsWeldD = 2;
            // The default connection type is Bolted. This turns on the bolt layout and hole items
            // and leaves the plate length, width and support weld inactive.
            Bolted = ConnectionTypes.Bolted;
            Bolt = mDatabase.Bolts.Default.Name;
            // Two rows is the smallest count that HasError accepts for ID 33.
            Nrow = 2;
            SpaH = Quantity.ParsePersistenceString("5.5 in");
            SpaV = Quantity.ParsePersistenceString("3 in");
            Lev = Quantity.ParsePersistenceString("1.25 in");
            Leh = Quantity.ParsePersistenceString("1.25 in");
            SupportPlateBoltHT = HoleTypes.Standard;
            SupportPlateBoltVertSlot = SlotDirection.Vertical;
            EndPlateBoltHT = HoleTypes.Standard;
            EndPlateBoltVertSlot = SlotDirection.Vertical;
            SupportPlateWeldsWeld = mDatabase.Welds.Default.Name;
            SupportPlateWeldsWeldD = 2;
        }
        #endregion
        #region Implementation of LanguageStrings
        /// <summary>
        /// Item count reported to the base class. VariableName labels IDs 1 through 43 and returns
        /// an empty string for any other ID, including 0.
        /// </summary>
        protected override int GetDataCount() => 44;
        /// <summary>
        /// Maps an item ID to its display label. IDs 13 and 22, the beam and support flange
        /// positions, share one label, and IsActive reports both as inactive.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1: return AISCStrings.LABEL_SCR_00000014;
                case 2: return AISCStrings.LABEL_SCR_00000018;
                case 3: return AISCStrings.LABEL_SCR_0000006A;
                case 4: return AISCStrings.LABEL_SCR_000000A0;
                case 5: return AISCStrings.LABEL_JOA_0000003C;
                case 6: return AISCStrings.LABEL_SCR_0000006B;
                case 7: return AISCStrings.LABEL_SCR_0000006C;
                case 8: return AISCStrings.LABEL_SCR_0000006D;
                case 9: return AISCStrings.LABEL_SCR_0000006E;
                case 10: return AISCStrings.LABEL_SCR_0000006F;
                case 11: return AISCStrings.LABEL_SCR_000000E8;
                case 12: return AISCStrings.LABEL_SCR_00000070;
                case 13: return AISCStrings.LABEL_SCR_0000029E;
                case 14: return AISCStrings.LABEL_SER_0000002D;
                case 15: return AISCStrings.LABEL_SCR_00000072;
                case 16: return AISCStrings.LABEL_SCR_00000073;
                case 17: return AISCStrings.LABEL_SCR_00000074;
                case 18: return AISCStrings.LABEL_SCR_00000075;
                case 19: return AISCStrings.LABEL_SCR_00000076;
                case 20: return AISCStrings.LABEL_SCR_00000077;
                case 21: return AISCStrings.LABEL_SCR_000000E9;
                case 22: return AISCStrings.LABEL_SCR_0000029E;
                case 23: return AISCStrings.LABEL_SCR_0000007A;
                case 24: return AISCStrings.LABEL_SCR_000000A7;
                case 25: return AISCStrings.LABEL_SCR_0000007B;
                case 26: return AISCStrings.LABEL_SCR_0000002D;
                case 27: return AISCStrings.LABEL_SCR_0000007D;
                case 28: return AISCStrings.LABEL_SCR_0000007E;
                case 29: return AISCStrings.LABEL_SCR_0000008D;
                case 30: return AISCStrings.LABEL_SCR_0000008E;
                case 31: return AISCStrings.LABEL_SCR_00000030;
                case 32: return AISCStrings.LABEL_SCR_0000007F;
                case 33: return AISCStrings.LABEL_SCR_00000081;
                case 34: return AISCStrings.LABEL_SCR_00000082;
                case 35: return AISCStrings.LABEL_SCR_00000083;
                case 36: return AISCStrings.LABEL_SCR_00000084;
                case 37: return AISCStrings.LABEL_SCR_00000085;
                case 38: return AISCStrings.LABEL_SCR_00000091;
                case 39: return AISCStrings.LABEL_SCR_00000092;
                case 40: return AISCStrings.LABEL_SCR_0000008A;
                case 41: return AISCStrings.LABEL_SCR_000000D1;
                case 42: return AISCStrings.LABEL_SCR_00000093;
                case 43: return AISCStrings.LABEL_SCR_00000094;
                default: return string.Empty;
            }
        }
        /// <summary>
        /// Returns an error code when the current value of the item with this ID is invalid, or
        /// null when it passes or has no check. The tests inside a case run in order and the first
        /// failure wins. For a named item, an empty name gives 56 before a failed database lookup
        /// gives 55, and both come before the shape, material, weld or bolt test. The codes are
        /// plain numbers shared across items; for example, 27 marks each value that must be
        /// positive.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 8: // BeamSection
                    if (string.IsNullOrWhiteSpace(BeamSection)) return 56;
                    // A null result from the database lookup by name is reported as 55.
                    if (mDatabase.Sections[BeamSection] == null) return 55;
                    if (!MatchesShape(BeamSection, SectionShapes.I, SectionShapes.I)) return 73;
                    // Returns 74 when either angle has a magnitude of 1 or more and the beam fails
                    // the single-argument I-shape test; angles below 1 pass whatever the shape.
                    // Example: a skew of 5 on a non-I section gives 74, while a skew of 0.5
                    // passes.
                    if (!((Math.Abs(SkewAngle) > MathEx.ZERO && MatchesShape(BeamSection, SectionShapes.I)) || Math.Abs(SkewAngle) < 1) || !((Math.Abs(SlopeAngle) > MathEx.ZERO && MatchesShape(BeamSection, SectionShapes.I)) || Math.Abs(SlopeAngle) < 1))
                    {
                        return 74;
                    }
                    break;
                case 9: // BeamPlateMaterial
                    if (string.IsNullOrWhiteSpace(BeamPlateMaterial)) return 56;
                    if (mDatabase.Materials[BeamPlateMaterial] == null) return 55;
                    if (!ValidMaterial(BeamPlateMaterial)) return 45;
                    break;
                case 10:
                    // Only the magnitude is compared, against 60 plus the MathEx.ZERO tolerance,
                    // so a skew of 61 or -61 gives 34. The slope check below works the same way
                    // with 45.
                    if (!(Math.Abs(SkewAngle) < (60 + MathEx.ZERO))) return 34;
                    break;
                case 11:
                    if (!(Math.Abs(SlopeAngle) < (45 + MathEx.ZERO))) return 34;
                    break;
                case 13:
                    // A beam flange position is valid only for an I-shaped beam; otherwise the
                    // code is 22.
                    if (!MatchesShape(BeamSection, SectionShapes.I)) return 22;
                    break;
                case 15:
                    // Cope dimensions may be zero, meaning no cope, but must not be negative. Code
                    // 26 is used only for these four checks.
                    if (!(Dc1.ToDouble() >= 0)) return 26;
                    break;
                case 16:
                    if (!(Ct.ToDouble() >= 0)) return 26;
                    break;
                case 17:
                    if (!(Dc2.ToDouble() >= 0)) return 26;
                    break;
                case 18:
                    if (!(Cb.ToDouble() >= 0)) return 26;
                    break;
                case 19: // SupportSection
                    if (string.IsNullOrWhiteSpace(SupportSection)) return 56;
                    if (mDatabase.Sections[SupportSection] == null) return 55;
                    // The support must be I- or C-shaped, else code 32. ID 31 restricts the C
                    // shape further to welded connections.
                    if (!MatchesShape(SupportSection, SectionShapes.I, SectionShapes.C)) return 32;
                    break;
                case 20: // SupportPlateMaterial
                    if (string.IsNullOrWhiteSpace(SupportPlateMaterial)) return 56;
                    if (mDatabase.Materials[SupportPlateMaterial] == null) return 55;
                    if (!ValidMaterial(SupportPlateMaterial)) return 45;
                    break;
                case 23:
                    // IDs 23 and 25 test L and tp respectively, each reporting a nonpositive
                    // value on its own entry.
                    if (!(L.ToDouble() > 0)) return 27;
                    break;
                case 25:
                    if (!(tp.ToDouble() > 0)) return 27;
                    break;
                case 26: // EndPlateMaterial
                    if (string.IsNullOrWhiteSpace(EndPlateMaterial)) return 56;
                    if (mDatabase.Materials[EndPlateMaterial] == null) return 55;
                    if (!ValidMaterial(EndPlateMaterial)) return 45;
                    break;
                case 28:
                    // The distance from the top edge must be positive. IsActive enables this item
                    // only when PosC is TopLocated.
                    if (!(DistTopEdge.ToDouble() > 0)) return 27;
                    break;
                case 29: // EndPlateWeldsWeld
                    if (string.IsNullOrWhiteSpace(EndPlateWeldsWeld)) return 56;
                    if (mDatabase.Welds[EndPlateWeldsWeld] == null) return 55;
                    if (!ValidWelds(EndPlateWeldsWeld)) return 47;
                    break;
                case 30:
                    // The end plate weld size is an integer; zero or negative gives 27.
                    if (EndPlateWeldsWeldD <= 0) return 27;
                    break;
                case 31:
                    if (!(MatchesShape(SupportSection, SectionShapes.C) && Bolted == ConnectionTypes.Welded) && !MatchesShape(SupportSection, SectionShapes.I)) return 49;
                    break;
                case 32: // Bolt
                    if (string.IsNullOrWhiteSpace(Bolt)) return 56;
                    if (mDatabase.Bolts[Bolt] == null) return 55;
                    if (!ValidBolt(Bolt)) return 37;
                    break;
                case 33:
                    // Fewer than two bolt rows gives 31.
                    if (Nrow < 2) return 31;
                    break;
                case 34:
                    // SpaH, SpaV, Lev and Leh each must be positive, and each is checked under its
                    // own ID with code 27.
                    if (!(SpaH.ToDouble() > 0)) return 27;
                    break;
                case 35:
                    if (!(SpaV.ToDouble() > 0)) return 27;
                    break;
                case 36:
                    if (!(Lev.ToDouble() > 0)) return 27;
                    break;
                case 37:
                    if (!(Leh.ToDouble() > 0)) return 27;
                    break;
                case 42: // SupportPlateWeldsWeld
                    if (string.IsNullOrWhiteSpace(SupportPlateWeldsWeld)) return 56;
                    if (mDatabase.Welds[SupportPlateWeldsWeld] == null) return 55;
                    if (!ValidWelds(SupportPlateWeldsWeld)) return 47;
                    break;
                case 43:
                    if (SupportPlateWeldsWeldD <= 0) return 27;
                    break;
            }
            // IDs not listed here, including every enum and boolean item, never report an error
            // from this method.
            return null;
        }
        #endregion
        #region Public Constructor
        /// <summary>
        /// The order matters here. mDatabase is stored before AssignDefaultVariablesValue reads the
        /// default names from it, and Loads is created only after that.
        /// </summary>
        public EPShearBCW(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            mDatabase = Database;
            AssignDefaultVariablesValue();
            // Loads is created only here. ResetToDefaults leaves the existing load table and its
            // contents in place.
            Loads = new LoadsV2Ax("Loads");
        }
        #endregion
        #region Public Members
        /// <summary>
        /// Copies the base data, each data property and then the loads onto Target. Target is cast
        /// with as and used without a null check, so it must implement IEPShearBCW. IsActive is not
        /// consulted, so inactive values are copied too.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);
            IEPShearBCW localTarget = Target as IEPShearBCW;
            localTarget.DesignCode = DesignCode;
            localTarget.IsCorrosionExposed = IsCorrosionExposed;
            localTarget.OppositeConnection = OppositeConnection;
            localTarget.PlateStrengthDueToTransvLoad = PlateStrengthDueToTransvLoad;
            localTarget.HoleDef = HoleDef;
            localTarget.ShearedEdges = ShearedEdges;
            localTarget.BeamSection = BeamSection;
            localTarget.BeamPlateMaterial = BeamPlateMaterial;
            localTarget.SkewAngle = SkewAngle;
            localTarget.SlopeAngle = SlopeAngle;
            localTarget.ConnEccHrz = ConnEccHrz;
            localTarget.BeamFlangePosition = BeamFlangePosition;
            localTarget.Rotation = Rotation;
            localTarget.Dc1 = Dc1;
            localTarget.Ct = Ct;
            localTarget.Dc2 = Dc2;
            localTarget.Cb = Cb;
            localTarget.SupportSection = SupportSection;
            localTarget.SupportPlateMaterial = SupportPlateMaterial;
            localTarget.ColumnEnd = ColumnEnd;
            localTarget.SupportFlangePosition = SupportFlangePosition;
            localTarget.L = L;
            localTarget.B = B;
            localTarget.tp = tp;
            localTarget.EndPlateMaterial = EndPlateMaterial;
            localTarget.PosC = PosC;
            localTarget.DistTopEdge = DistTopEdge;
            localTarget.EndPlateWeldsWeld = EndPlateWeldsWeld;
            localTarget.EndPlateWeldsWeldD = EndPlateWeldsWeldD;
            localTarget.Bolted = Bolted;
            localTarget.Bolt = Bolt;
            localTarget.Nrow = Nrow;
            localTarget.SpaH = SpaH;
            localTarget.SpaV = SpaV;
            localTarget.Lev = Lev;
            localTarget.Leh = Leh;
            localTarget.SupportPlateBoltHT = SupportPlateBoltHT;
            localTarget.SupportPlateBoltVertSlot = SupportPlateBoltVertSlot;
            localTarget.EndPlateBoltHT = EndPlateBoltHT;
            localTarget.EndPlateBoltVertSlot = EndPlateBoltVertSlot;
            localTarget.SupportPlateWeldsWeld = SupportPlateWeldsWeld;
            localTarget.SupportPlateWeldsWeldD = SupportPlateWeldsWeldD;
            CopySpreadsheetsTo(localTarget);
        }
        /// <summary>
        /// Reports whether an item is in use for the current inputs. An inactive item is ignored by
        /// EqualData, not read back by AcquireData, and returned as invalid by
        /// ObtainEditionVariableData. Most cases depend on Bolted: the bolt layout and hole items
        /// need Bolted, while the plate length, width and support weld need Welded. IDs not listed,
        /// such as 2, 8 and 31, are decided by the base class.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                // Corrosion exposure is used only for a bolted support connection.
                case 3: return Bolted == ConnectionTypes.Bolted;
                // The test for 0 accepts the enum value 0 along with the three listed codes; for
                // other codes this flag is inactive and EqualData and AcquireData skip it.
                case 5: return MatchesShape(SupportSection, SectionShapes.I) && (DesignCode == 0 || DesignCode == AISCDesignCode.AISC_05_LRFD || DesignCode == AISCDesignCode.AISC_10_ASD || DesignCode == AISCDesignCode.AISC_10_LRFD);
                // Skew, slope and rotation are used only for an I-shaped beam.
                case 10: return MatchesShape(BeamSection, SectionShapes.I);
                case 11: return MatchesShape(BeamSection, SectionShapes.I);
                // IDs 13 and 22 are never active, so the flange positions are neither compared nor
                // read back. AssingData still passes them to the joint, and Save still writes
                // them.
                case 13: return false;
                case 14: return MatchesShape(BeamSection, SectionShapes.I);
                case 21: return MatchesShape(SupportSection, SectionShapes.I);
                case 22: return false;
                case 23: return Bolted == ConnectionTypes.Welded;
                case 24: return Bolted == ConnectionTypes.Welded;
                // The distance from the top edge applies only when the connection position is
                // TopLocated.
                case 28: return PosC == ConnectionPosition.TopLocated;
                case 32: return Bolted == ConnectionTypes.Bolted;
                case 33: return Bolted == ConnectionTypes.Bolted;
                case 34: return Bolted == ConnectionTypes.Bolted;
                case 35: return Bolted == ConnectionTypes.Bolted;
                case 36: return Bolted == ConnectionTypes.Bolted;
                case 37: return Bolted == ConnectionTypes.Bolted;
                case 38: return Bolted == ConnectionTypes.Bolted;
                // Slot direction matters only for oversized or short-slotted holes on a bolted
                // connection. For example, a standard support hole leaves ID 39 inactive; ID 41
                // follows the same rule for the end plate holes.
                case 39: return Bolted == ConnectionTypes.Bolted && (SupportPlateBoltHT == HoleTypes.Oversize || SupportPlateBoltHT == HoleTypes.ShortSlot);
                case 40: return Bolted == ConnectionTypes.Bolted;
                case 41: return Bolted == ConnectionTypes.Bolted && (EndPlateBoltHT == HoleTypes.Oversize || EndPlateBoltHT == HoleTypes.ShortSlot);
                case 42: return Bolted == ConnectionTypes.Welded;
                case 43: return Bolted == ConnectionTypes.Welded;
                default: return base.IsActive(ID);
            }
        }
        /// <summary>
        /// Returns true when Other is an EPShearBCW whose active items match this instance.
        /// Activity comes from this instance's values, not from Other's. Names are compared
        /// ignoring case, angles within MathEx.ZERO, and everything else with !=. The load tables
        /// are not compared.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            if (!(Other is EPShearBCW)) return false;
            EPShearBCW localOther = Other as EPShearBCW;
            if (IsActive(2) && localOther.DesignCode != DesignCode) return false;
            if (IsActive(3) && localOther.IsCorrosionExposed != IsCorrosionExposed) return false;
            if (IsActive(4) && localOther.OppositeConnection != OppositeConnection) return false;
            if (IsActive(5) && localOther.PlateStrengthDueToTransvLoad != PlateStrengthDueToTransvLoad) return false;
            if (IsActive(6) && localOther.HoleDef != HoleDef) return false;
            if (IsActive(7) && localOther.ShearedEdges != ShearedEdges) return false;
            // Equals is called on Other's string, so Other's name must be non-null whenever this
            // name item is active.
            if (IsActive(8) && !localOther.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(9) && !localOther.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            // A difference no larger than MathEx.ZERO counts as equal, so angles that differ only
            // by rounding still match.
            if (IsActive(10) && Math.Abs(localOther.SkewAngle - SkewAngle) > MathEx.ZERO) return false;
            if (IsActive(11) && Math.Abs(localOther.SlopeAngle - SlopeAngle) > MathEx.ZERO) return false;
            if (IsActive(12) && localOther.ConnEccHrz != ConnEccHrz) return false;
            if (IsActive(13) && localOther.BeamFlangePosition != BeamFlangePosition) return false;
            if (IsActive(14) && localOther.Rotation != Rotation) return false;
            if (IsActive(15) && localOther.Dc1 != Dc1) return false;
            if (IsActive(16) && localOther.Ct != Ct) return false;
            if (IsActive(17) && localOther.Dc2 != Dc2) return false;
            if (IsActive(18) && localOther.Cb != Cb) return false;
            if (IsActive(19) && !localOther.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(20) && !localOther.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(21) && localOther.ColumnEnd != ColumnEnd) return false;
            if (IsActive(22) && localOther.SupportFlangePosition != SupportFlangePosition) return false;
            if (IsActive(23) && localOther.L != L) return false;
            if (IsActive(24) && localOther.B != B) return false;
            if (IsActive(25) && localOther.tp != tp) return false;
            if (IsActive(26) && !localOther.EndPlateMaterial.Equals(EndPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(27) && localOther.PosC != PosC) return false;
            if (IsActive(28) && localOther.DistTopEdge != DistTopEdge) return false;
            if (IsActive(29) && !localOther.EndPlateWeldsWeld.Equals(EndPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(30) && localOther.EndPlateWeldsWeldD != EndPlateWeldsWeldD) return false;
            if (IsActive(31) && localOther.Bolted != Bolted) return false;
            if (IsActive(32) && !localOther.Bolt.Equals(Bolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(33) && localOther.Nrow != Nrow) return false;
            if (IsActive(34) && localOther.SpaH != SpaH) return false;
            if (IsActive(35) && localOther.SpaV != SpaV) return false;
            if (IsActive(36) && localOther.Lev != Lev) return false;
            if (IsActive(37) && localOther.Leh != Leh) return false;
            if (IsActive(38) && localOther.SupportPlateBoltHT != SupportPlateBoltHT) return false;
            if (IsActive(39) && localOther.SupportPlateBoltVertSlot != SupportPlateBoltVertSlot) return false;
            if (IsActive(40) && localOther.EndPlateBoltHT != EndPlateBoltHT) return false;
            if (IsActive(41) && localOther.EndPlateBoltVertSlot != EndPlateBoltVertSlot) return false;
            if (IsActive(42) && !localOther.SupportPlateWeldsWeld.Equals(SupportPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(43) && localOther.SupportPlateWeldsWeldD != SupportPlateWeldsWeldD) return false;
            return true;

        }
        public override void AssingData(Joint Joint, Object DesignParameters)
        {
            EndPlateJoint localJoint = Joint as EndPlateJoint;
            DesignParametersAISC localDesignParameters = DesignParameters as DesignParametersAISC;
            localJoint.SupportConnectionType = Bolted;
            localJoint.SupportSection = mDatabase.Sections[SupportSection];
            // The position type is always beam to column web for this connection, whatever the
            // inputs.
            localJoint.SupportPositionType = JointType.BeamToColumnWeb;
            // The support bolt pattern always has 2 columns; only the row count comes from an
            // input, Nrow.
            localJoint.EndPlateSupportNcol = 2;
            localJoint.BeamSection = mDatabase.Sections[BeamSection];
            localJoint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            // The cope values are passed as doubles; a zero depth or length stands for no cope, as
            // HasError allows.
            localJoint.TopCopeDepth = Dc1.ToDouble();
            localJoint.TopCopeLength = Ct.ToDouble();
            localJoint.BottomCopeDepth = Dc2.ToDouble();
            localJoint.BottomCopeLength = Cb.ToDouble();
            localJoint.SkewAngle = SkewAngle;
            localJoint.SlopeAngle = SlopeAngle;
            if (localDesignParameters != null)
            {
                localDesignParameters.HasOppositeConnectionOnWeb = OppositeConnection;
            }
            // The opposite-connection flag goes to the joint as well as to the design parameters,
            // so the joint gets it even when no parameters are given.
            localJoint.HasOppositeBeam = OppositeConnection;
            localJoint.HorizontalEccentricity = ConnEccHrz.ToDouble();
            localJoint.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
            if (localDesignParameters != null)
            {
                localDesignParameters.IsColumnEnd = ColumnEnd;
            }
            localJoint.IsColumnEnd = ColumnEnd;
            if (localDesignParameters != null)
            {
                localDesignParameters.HoleDeformation = HoleDef;
            }
            if (localDesignParameters != null)
            {
                localDesignParameters.ShearedEdges = ShearedEdges;
            }
            if (localDesignParameters != null)
            {
                localDesignParameters.IsCorrosionExposed = IsCorrosionExposed;
            }
            localJoint.EndPlateLength = L.ToDouble();
            localJoint.EndPlateWidth = B.ToDouble();
            localJoint.EndPlateThickness = tp.ToDouble();
            // The end plate material goes to the joint's general Material property, and
            // AcquireData reads it back from there as EndPlateMaterial.
            localJoint.Material = mDatabase.Materials[EndPlateMaterial];
            localJoint.PosOfConnection = PosC;
            localJoint.DistTopEdge = DistTopEdge.ToDouble();
            // The end plate weld goes to WeldBeam and BeamWeldD, while the support weld goes to
            // WeldSupport and SupportWeldD further down.
            localJoint.WeldBeam = mDatabase.Welds[EndPlateWeldsWeld];
            localJoint.BeamWeldD = EndPlateWeldsWeldD;
            localJoint.EndPlateSupportNrow = Nrow;
            localJoint.EndPlateSupportSpaH = SpaH.ToDouble();
            localJoint.EndPlateSupportSpaV = SpaV.ToDouble();
            localJoint.EndPlateSupportLeV = Lev.ToDouble();
            localJoint.EndPlateSupportLeH = Leh.ToDouble();
            localJoint.BoltsSupport = mDatabase.Bolts[Bolt];
            localJoint.SupportHoleType = SupportPlateBoltHT;
            localJoint.SupportVertSlot = SupportPlateBoltVertSlot;
            localJoint.EndPlateSupportHoleType = EndPlateBoltHT;
            localJoint.EndPlateSupportVertSlot = EndPlateBoltVertSlot;
            localJoint.WeldSupport = mDatabase.Welds[SupportPlateWeldsWeld];
            localJoint.SupportWeldD = SupportPlateWeldsWeldD;
            if (localDesignParameters != null)
            {
                localDesignParameters.DesignCode = DesignCode;
            }
            if (localDesignParameters != null)
            {
                localDesignParameters.PlateStrengthDueToTransvLoad = PlateStrengthDueToTransvLoad;
            }
            localJoint.BeamFlangePosition = BeamFlangePosition;
            localJoint.Rotation = Rotation;
            localJoint.SupportFlangePosition = SupportFlangePosition;
            // UpdateData is called after all assignments so that it works on the complete set of
            // values.
            localJoint.UpdateData();
        }
        /// <summary>
        /// Reads values back from an EndPlateJoint into the properties, one item at a time, for
        /// each item IsActive reports. A name is taken only when the joint holds a non-null object;
        /// otherwise the current name stays. Lengths are rebuilt with Quantity.FromSample, passing
        /// the current property as the sample. DesignCode, IsCorrosionExposed, OppositeConnection,
        /// PlateStrengthDueToTransvLoad, HoleDef, ShearedEdges and ColumnEnd are never read back.
        /// </summary>
        public override void AcquireData(Joint Joint, Object DesignParameters)
        {
            EndPlateJoint localJoint = Joint as EndPlateJoint;
            if (IsActive(8) && localJoint.BeamSection != null) BeamSection = localJoint.BeamSection.Name;
            if (IsActive(9) && localJoint.BeamMaterial != null) BeamPlateMaterial = localJoint.BeamMaterial.Name;
            if (IsActive(10)) SkewAngle = localJoint.SkewAngle;
            if (IsActive(11)) SlopeAngle = localJoint.SlopeAngle;
            if (IsActive(12)) ConnEccHrz = Quantity.FromSample(localJoint.HorizontalEccentricity, ConnEccHrz);
            if (IsActive(13)) BeamFlangePosition = localJoint.BeamFlangePosition;
            if (IsActive(14)) Rotation = localJoint.Rotation;
            if (IsActive(15)) Dc1 = Quantity.FromSample(localJoint.TopCopeDepth, Dc1);
            if (IsActive(16)) Ct = Quantity.FromSample(localJoint.TopCopeLength, Ct);
            if (IsActive(17)) Dc2 = Quantity.FromSample(localJoint.BottomCopeDepth, Dc2);
            if (IsActive(18)) Cb = Quantity.FromSample(localJoint.BottomCopeLength, Cb);
            if (IsActive(19) && localJoint.SupportSection != null) SupportSection = localJoint.SupportSection.Name;
            if (IsActive(20) && localJoint.SupportMaterial != null) SupportPlateMaterial = localJoint.SupportMaterial.Name;
            if (IsActive(22)) SupportFlangePosition = localJoint.SupportFlangePosition;
            // L and B are gated on Bolted before ID 31 reads the connection type back. They
            // therefore follow the type this object had on entry, not the type held by the joint.
            if (IsActive(23)) L = Quantity.FromSample(localJoint.EndPlateLength, L);
            if (IsActive(24)) B = Quantity.FromSample(localJoint.EndPlateWidth, B);
            if (IsActive(25)) tp = Quantity.FromSample(localJoint.EndPlateThickness, tp);
            if (IsActive(26) && localJoint.Material != null) EndPlateMaterial = localJoint.Material.Name;
            if (IsActive(27)) PosC = localJoint.PosOfConnection;
            if (IsActive(28)) DistTopEdge = Quantity.FromSample(localJoint.DistTopEdge, DistTopEdge);
            if (IsActive(29) && localJoint.WeldBeam != null) EndPlateWeldsWeld = localJoint.WeldBeam.Name;
            if (IsActive(30)) EndPlateWeldsWeldD = localJoint.BeamWeldD;
            // ID 31 activity comes from the base class.
            if (IsActive(31)) Bolted = localJoint.SupportConnectionType;
            // The bolt and weld items from here on are gated on Bolted as just set from the joint.
            // For example, a joint that now reports Welded stops the bolt layout from being read
            // back and enables the support weld items.
            if (IsActive(32) && localJoint.BoltsSupport != null) Bolt = localJoint.BoltsSupport.Name;
            if (IsActive(33)) Nrow = localJoint.EndPlateSupportNrow;
            if (IsActive(34)) SpaH = Quantity.FromSample(localJoint.EndPlateSupportSpaH, SpaH);
            if (IsActive(35)) SpaV = Quantity.FromSample(localJoint.EndPlateSupportSpaV, SpaV);
            if (IsActive(36)) Lev = Quantity.FromSample(localJoint.EndPlateSupportLeV, Lev);
            if (IsActive(37)) Leh = Quantity.FromSample(localJoint.EndPlateSupportLeH, Leh);
            if (IsActive(38)) SupportPlateBoltHT = localJoint.SupportHoleType;
            if (IsActive(39)) SupportPlateBoltVertSlot = localJoint.SupportVertSlot;
            if (IsActive(40)) EndPlateBoltHT = localJoint.EndPlateSupportHoleType;
            if (IsActive(41)) EndPlateBoltVertSlot = localJoint.EndPlateSupportVertSlot;
            if (IsActive(42) && localJoint.WeldSupport != null) SupportPlateWeldsWeld = localJoint.WeldSupport.Name;
            if (IsActive(43)) SupportPlateWeldsWeldD = localJoint.SupportWeldD;
        }
        /// <summary>
        /// Restores the starting values; the Loads table keeps its current content.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }
        /// <summary>
        /// Writes the base data, then the loads under "Loads", then each property under a key equal
        /// to its name. Enums are stored as int and Quantities through QuantityRepositoryTools.
        /// Load reads the same keys, so renaming a key here without changing Load loses that value
        /// on reload.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            Data.Write("DesignCode", (int)DesignCode);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("OppositeConnection", OppositeConnection);
            Data.Write("PlateStrengthDueToTransvLoad", PlateStrengthDueToTransvLoad);
            Data.Write("HoleDef", HoleDef);
            Data.Write("ShearedEdges", ShearedEdges);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            Data.Write("SkewAngle", SkewAngle);
            Data.Write("SlopeAngle", SlopeAngle);
            QuantityRepositoryTools.Write(Data, "ConnEccHrz", ConnEccHrz);
            Data.Write("BeamFlangePosition", (int)BeamFlangePosition);
            Data.Write("Rotation", (int)Rotation);
            QuantityRepositoryTools.Write(Data, "Dc1", Dc1);
            QuantityRepositoryTools.Write(Data, "Ct", Ct);
            QuantityRepositoryTools.Write(Data, "Dc2", Dc2);
            QuantityRepositoryTools.Write(Data, "Cb", Cb);
            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportPlateMaterial", SupportPlateMaterial);
            Data.Write("ColumnEnd", ColumnEnd);
            Data.Write("SupportFlangePosition", (int)SupportFlangePosition);
            QuantityRepositoryTools.Write(Data, "L", L);
            QuantityRepositoryTools.Write(Data, "B", B);
            QuantityRepositoryTools.Write(Data, "tp", tp);
            Data.Write("EndPlateMaterial", EndPlateMaterial);
            Data.Write("PosC", (int)PosC);
            QuantityRepositoryTools.Write(Data, "DistTopEdge", DistTopEdge);
            Data.Write("EndPlateWeldsWeld", EndPlateWeldsWeld);
            Data.Write("EndPlateWeldsWeldD", EndPlateWeldsWeldD);
            Data.Write("Bolted", (int)Bolted);
            Data.Write("Bolt", Bolt);
            Data.Write("Nrow", Nrow);
            QuantityRepositoryTools.Write(Data, "SpaH", SpaH);
            QuantityRepositoryTools.Write(Data, "SpaV", SpaV);
            QuantityRepositoryTools.Write(Data, "Lev", Lev);
            QuantityRepositoryTools.Write(Data, "Leh", Leh);
            Data.Write("SupportPlateBoltHT", (int)SupportPlateBoltHT);
            Data.Write("SupportPlateBoltVertSlot", (int)SupportPlateBoltVertSlot);
            Data.Write("EndPlateBoltHT", (int)EndPlateBoltHT);
            Data.Write("EndPlateBoltVertSlot", (int)EndPlateBoltVertSlot);
            Data.Write("SupportPlateWeldsWeld", SupportPlateWeldsWeld);
            Data.Write("SupportPlateWeldsWeldD", SupportPlateWeldsWeldD);
        }
        /// <summary>
        /// Reads back what Save writes, in the same order. Each read passes the current value as
        /// the default argument, so what the object held before, normally the constructor defaults,
        /// sits behind every key. Stored ints are cast straight back to their enum types.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);
            // The load table is read with Data first and the key second, the reverse of the
            // argument order in SaveToRepository.
            Loads.ReadFromRepository(Data, "Loads");
            DesignCode = (AISCDesignCode)Data.Read("DesignCode", (int)DesignCode);
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            OppositeConnection = Data.Read("OppositeConnection", OppositeConnection);
            PlateStrengthDueToTransvLoad = Data.Read("PlateStrengthDueToTransvLoad", PlateStrengthDueToTransvLoad);
            HoleDef = Data.Read("HoleDef", HoleDef);
            ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            SkewAngle = Data.Read("SkewAngle", SkewAngle);
            SlopeAngle = Data.Read("SlopeAngle", SlopeAngle);
            ConnEccHrz = QuantityRepositoryTools.Read(Data, "ConnEccHrz", ConnEccHrz);
            BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
            Rotation = (SectionRotationAngle)Data.Read("Rotation", (int)Rotation);
            Dc1 = QuantityRepositoryTools.Read(Data, "Dc1", Dc1);
            Ct = QuantityRepositoryTools.Read(Data, "Ct", Ct);
            Dc2 = QuantityRepositoryTools.Read(Data, "Dc2", Dc2);
            Cb = QuantityRepositoryTools.Read(Data, "Cb", Cb);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
            ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);
            SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);
            L = QuantityRepositoryTools.Read(Data, "L", L);
            B = QuantityRepositoryTools.Read(Data, "B", B);
            tp = QuantityRepositoryTools.Read(Data, "tp", tp);
            EndPlateMaterial = Data.Read("EndPlateMaterial", EndPlateMaterial);
            PosC = (ConnectionPosition)Data.Read("PosC", (int)PosC);
            DistTopEdge = QuantityRepositoryTools.Read(Data, "DistTopEdge", DistTopEdge);
            EndPlateWeldsWeld = Data.Read("EndPlateWeldsWeld", EndPlateWeldsWeld);
            EndPlateWeldsWeldD = Data.Read("EndPlateWeldsWeldD", EndPlateWeldsWeldD);
            Bolted = (ConnectionTypes)Data.Read("Bolted", (int)Bolted);
            Bolt = Data.Read("Bolt", Bolt);
            Nrow = Data.Read("Nrow", Nrow);
            SpaH = QuantityRepositoryTools.Read(Data, "SpaH", SpaH);
            SpaV = QuantityRepositoryTools.Read(Data, "SpaV", SpaV);
            Lev = QuantityRepositoryTools.Read(Data, "Lev", Lev);
            Leh = QuantityRepositoryTools.Read(Data, "Leh", Leh);
            SupportPlateBoltHT = (HoleTypes)Data.Read("SupportPlateBoltHT", (int)SupportPlateBoltHT);
            SupportPlateBoltVertSlot = (SlotDirection)Data.Read("SupportPlateBoltVertSlot", (int)SupportPlateBoltVertSlot);
            EndPlateBoltHT = (HoleTypes)Data.Read("EndPlateBoltHT", (int)EndPlateBoltHT);
            EndPlateBoltVertSlot = (SlotDirection)Data.Read("EndPlateBoltVertSlot", (int)EndPlateBoltVertSlot);
            SupportPlateWeldsWeld = Data.Read("SupportPlateWeldsWeld", SupportPlateWeldsWeld);
            SupportPlateWeldsWeldD = Data.Read("SupportPlateWeldsWeldD", SupportPlateWeldsWeldD);
        }
        #endregion
        #region Loads

        /// <summary>
        /// Load table with its own copy, save and read methods. It is created in the constructor
        /// and, through the private setter, only replaced from inside this class.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public LoadsV2Ax Loads { get; private set; }

        #endregion

        #region Data

        /// <summary>
        /// The data properties follow the IDs in order, DesignCode being ID 2 and
        /// SupportPlateWeldsWeldD ID 43, as used by IsActive, EqualData and AcquireData.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public AISCDesignCode DesignCode { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public bool IsCorrosionExposed { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public bool OppositeConnection { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public bool PlateStrengthDueToTransvLoad { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public bool HoleDef { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public bool ShearedEdges { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public string BeamSection { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public string BeamPlateMaterial { get; set; }
        /// <summary>
        /// A plain double: HasError limits its magnitude to 60, and the visibility methods in the
        /// UI region split at 30.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public double SkewAngle { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public double SlopeAngle { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity ConnEccHrz { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public SectionRotationAngle Rotation { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity Dc1 { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity Ct { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity Dc2 { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity Cb { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public string SupportSection { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public string SupportPlateMaterial { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public bool ColumnEnd { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity L { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity B { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity tp { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public string EndPlateMaterial { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public ConnectionPosition PosC { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity DistTopEdge { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public string EndPlateWeldsWeld { get; set; }
        /// <summary>
        /// Integer weld size, shown with a "/16" suffix when edited.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public int EndPlateWeldsWeldD { get; set; }
        /// <summary>
        /// Connection type to the support, Bolted or Welded. It drives most of IsActive and several
        /// visibility methods.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public ConnectionTypes Bolted { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public string Bolt { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public int Nrow { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity SpaH { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity SpaV { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity Lev { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity Leh { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public HoleTypes SupportPlateBoltHT { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public SlotDirection SupportPlateBoltVertSlot { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public HoleTypes EndPlateBoltHT { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public SlotDirection EndPlateBoltVertSlot { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public string SupportPlateWeldsWeld { get; set; }
        [ConnectionDesignFramework.Registry.Descriptor]
        public int SupportPlateWeldsWeldD { get; set; }
        #endregion
        /// <summary>
        /// Returns the value shown for an editable variable. Location must be 0 and VariableName
        /// one of the listed numbers, otherwise an ArgumentException is thrown. Each variable
        /// number maps to an item ID with a different number, for example 51 to ID 23, which is L.
        /// When the item is inactive, CreateAsInvalid is returned instead of the value. Lengths are
        /// converted to the unit system before formatting, enums use Description, and weld sizes
        /// pass "/16" as the last argument.
        /// </summary>
        public override ConnectionDesignFramework.Framework.EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            if (Location == 0)
            {
                switch (VariableName)
                {
                    case 15:
                        if (IsActive(8))
                            return new ConnectionDesignFramework.Framework.EditionVariableData(8, this.BeamSection, null, null);
                        break;
                    case 16:
                        if (IsActive(9))
                            return new ConnectionDesignFramework.Framework.EditionVariableData(9, this.BeamPlateMaterial, null, null);
                        break;
                    case 12:
                        if (IsActive(10))
                            return new ConnectionDesignFramework.Framework.EditionVariableData(10, this.SkewAngle.ToSmartString(DataType.Number), null, null);
                        break;
                    case 13:
                        if (IsActive(11))
                            return new ConnectionDesignFramework.Framework.EditionVariableData(11, this.SlopeAngle.ToSmartString(DataType.Number), null, null);
                        break;
                    case 86:
                        if (IsActive(12))
                            return new ConnectionDesignFramework.Framework.EditionVariableData(12, this.ConnEccHrz.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 18:
                        if (IsActive(15))
                            return new ConnectionDesignFramework.Framework.EditionVariableData(15, this.Dc1.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 17:
                        if (IsActive(16))
                            return new ConnectionDesignFramework.Framework.EditionVariableData(16, this.Ct.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 20:
                        if (IsActive(17))
                            return new ConnectionDesignFramework.Framework.EditionVariableData(17, this.Dc2.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 19:
                        if (IsActive(18))
                            return new ConnectionDesignFramework.Framework.EditionVariableData(18, this.Cb.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 35:
                        if (IsActive(19))
                            return new ConnectionDesignFramework.Framework.EditionVariableData(19, this.SupportSection, null, null);
                        break;
                    case 36:
                        if (IsActive(20))
                            return new ConnectionDesignFramework.Framework.EditionVariableData(20, this.SupportPlateMaterial, null, null);
                        break;
                    case 51:
                        // With the default Bolted type, ID 23 is inactive, so variable 51 yields
                        // invalid data rather than the 8.5 in plate length.
                        if (IsActive(23))
                            return new ConnectionDesignFramework.Framework.EditionVariableData(23, this.L.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 52:
                        if (IsActive(24))
                            return new ConnectionDesignFramework.Framework.EditionVariableData(24, this.B.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 50:
                        if (IsActive(25))
                            return new ConnectionDesignFramework.Framework.EditionVariableData(25, this.tp.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 54:
                        if (IsActive(26))
                            return new ConnectionDesignFramework.Framework.EditionVariableData(26, this.EndPlateMaterial, null, null);
                        break;
                    case 11:
                        if (IsActive(30))
                            return new ConnectionDesignFramework.Framework.EditionVariableData(30, this.EndPlateWeldsWeldD.ToString(), null, "/16");
                        break;
                    case 30:
                        if (IsActive(32))
                            return new ConnectionDesignFramework.Framework.EditionVariableData(32, this.Bolt, null, null);
                        break;
                    case 26:
                        if (IsActive(34))
                            return new ConnectionDesignFramework.Framework.EditionVariableData(34, this.SpaH.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 25:
                        if (IsActive(35))
                            return new ConnectionDesignFramework.Framework.EditionVariableData(35, this.SpaV.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 28:
                        if (IsActive(36))
                            return new ConnectionDesignFramework.Framework.EditionVariableData(36, this.Lev.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 29:
                        if (IsActive(37))
                            return new ConnectionDesignFramework.Framework.EditionVariableData(37, this.Leh.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 31:
                        if (IsActive(38))
                            return new ConnectionDesignFramework.Framework.EditionVariableData(38, this.SupportPlateBoltHT.Description(), null, null);
                        break;
                    case 32:
                        if (IsActive(39))
                            return new ConnectionDesignFramework.Framework.EditionVariableData(39, this.SupportPlateBoltVertSlot.Description(), null, null);
                        break;
                    case 33:
                        if (IsActive(40))
                            return new ConnectionDesignFramework.Framework.EditionVariableData(40, this.EndPlateBoltHT.Description(), null, null);
                        break;
                    case 34:
                        if (IsActive(41))
                            return new ConnectionDesignFramework.Framework.EditionVariableData(41, this.EndPlateBoltVertSlot.Description(), null, null);
                        break;
                    case 37:
                        if (IsActive(43))
                            return new ConnectionDesignFramework.Framework.EditionVariableData(43, this.SupportPlateWeldsWeldD.ToString(), null, "/16");
                        break;

                    default:
                        // Any variable number not listed throws, even for items that exist, such
                        // as DesignCode or PosC.
                        throw new System.ArgumentException();
                }
            }
            else
            {
                throw new System.ArgumentException();
            }
            // Reached only through a break, which means the mapped item is inactive.
            return ConnectionDesignFramework.Framework.EditionVariableData.CreateAsInvalid();
        }

        /// <summary>
        /// Fills properties from a model joint and its design parameters. Both are cast with as and
        /// used without a null check, so both must be of the registered model types. Beam values
        /// are copied only when mj.Beam is set and column values only when mj.Column is set; other
        /// properties keep their values. The rotation angle is converted through
        /// Func_SectionRotationAngle.
        /// </summary>
        public override void AssignModelData(
            object ModelJoint,
            object ModelDesignParameters,
            ConnectionDesignFramework.Registry.IModelTableConversors Conversors)
        {
            ConnectionDesignFramework.Model.IModelJointBeamColumnWeb mj =
                ModelJoint as ConnectionDesignFramework.Model.IModelJointBeamColumnWeb;

            ConnectionDesignFramework.Model.IModelJointDesignSupportBeamMomentAISC dp =
                ModelDesignParameters as ConnectionDesignFramework.Model.IModelJointDesignSupportBeamMomentAISC;

            this.DesignCode = dp.DesignCode;

            // The opposite-connection flag is taken from the model joint, not from the design
            // parameters.
            this.OppositeConnection = mj.HasOppositeConnection;


            if (mj.Beam != null)
                this.BeamSection = mj.Beam.Section;

            if (mj.Beam != null)
                this.BeamPlateMaterial = mj.Beam.Material;

            if (mj.Beam != null)
                this.SkewAngle = mj.Beam.SkewAngle;

            if (mj.Beam != null)
                this.SlopeAngle = mj.Beam.SlopeAngle;

            if (mj.Beam != null)
                this.BeamFlangePosition = mj.Beam.FlangePosition;

            if (mj.Beam != null)
                this.Rotation = this.Func_SectionRotationAngle(mj.Beam.RotationAngle);



            if (mj.Column != null)
                this.SupportSection = mj.Column.Section;

            if (mj.Column != null)
                this.SupportPlateMaterial = mj.Column.Material;

            // The column's IsTop flag becomes ColumnEnd.
            if (mj.Column != null)
                this.ColumnEnd = mj.Column.IsTop;

            if (mj.Column != null)
                this.SupportFlangePosition = mj.Column.FlangePosition;
        }

        #region UI

        /// <summary>
        /// Exactly one of CnxEndPlate1_Visible and CnxEndPlate2_Visible is true for any Bolted
        /// value.
        /// </summary>
        public bool CnxEndPlate1_Visible() { return Bolted != ConnectionTypes.Welded; }
        public bool CnxEndPlate2_Visible() { return Bolted == ConnectionTypes.Welded; }
        /// <summary>
        /// A cope counts as present only when both its depth and its length are positive. The three
        /// methods select top only, bottom only, or both, and at most one of them is true. Example:
        /// Dc1 2, Ct 4 and Dc2 0 make CnxCopedSup visible; adding Dc2 1 and Cb 3 switches to
        /// CnxCopedSupInf.
        /// </summary>
        public bool CnxCopedSup_Visible() { return Dc1.ToDouble() > 0 && Ct.ToDouble() > 0 && (Dc2.ToDouble() <= 0 || Cb.ToDouble() <= 0); }
        public bool CnxCopedInf_Visible() { return Dc2.ToDouble() > 0 && Cb.ToDouble() > 0 && (Dc1.ToDouble() <= 0 || Ct.ToDouble() <= 0); }
        public bool CnxCopedSupInf_Visible() { return Dc1.ToDouble() > 0 && Ct.ToDouble() > 0 && Dc2.ToDouble() > 0 && Cb.ToDouble() > 0; }
        public bool EndPlateLength_Visible() { return Bolted != ConnectionTypes.Welded; }
        public bool EndPlateWidth_Visible() { return Bolted != ConnectionTypes.Welded; }
        /// <summary>
        /// WoAWS shows on either side of the 30 split and is false only when the skew magnitude
        /// equals 30 plus MathEx.ZERO exactly.
        /// </summary>
        public bool WoAWS_Visible() { return Math.Abs(SkewAngle) < 30 + MathEx.ZERO || Math.Abs(SkewAngle) > 30 + MathEx.ZERO; }
        /// <summary>
        /// The skew split is at 30 plus MathEx.ZERO: WaAWS, WoAISC and WaAISC show below it, and Wa
        /// and MaxWoWa above it. Example: a skew of -35 has a magnitude of 35, so Wa and MaxWoWa
        /// are visible and the three below-30 items are not.
        /// </summary>
        public bool WaAWS_Visible() { return Math.Abs(SkewAngle) < 30 + MathEx.ZERO; }
        public bool WoAISC_Visible() { return Math.Abs(SkewAngle) < 30 + MathEx.ZERO; }
        public bool WaAISC_Visible() { return Math.Abs(SkewAngle) < 30 + MathEx.ZERO; }
        public bool Wa_Visible() { return Math.Abs(SkewAngle) > 30 + MathEx.ZERO; }
        public bool MaxWoWa_Visible() { return Math.Abs(SkewAngle) > 30 + MathEx.ZERO; }
        /// <summary>
        /// Shown only when not welded. AssingData always sends 2 as this column count.
        /// </summary>
        public bool EndPlateSupportNcol_Visible() { return Bolted != ConnectionTypes.Welded; }

        #endregion

        #region Crosser

        /// <summary>
        /// Reports whether a model joint suits this connection and returns the error codes in
        /// Errors. The one check is that the members are prismatic, which adds code 16 when they
        /// are not; an empty list means true. ModelJoint is used as an IModelJointBeamColumnWeb
        /// without a null check, so it must be of that type.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            IModelJointBeamColumnWeb mj = ModelJoint as IModelJointBeamColumnWeb;
            IModelJointDesignSupportBeamMomentAISC dp = ModelJoint.DesignParameters as IModelJointDesignSupportBeamMomentAISC;
            List<Int32> errorsMsg = new List<Int32>();

            if (!mj.AreMembersPrismatic)
                errorsMsg.Add(16);



            Errors = errorsMsg.ToArray();
            return errorsMsg.Count == 0;
        }
        #endregion


    }
}
