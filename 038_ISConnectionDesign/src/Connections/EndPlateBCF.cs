/*
 * Holds the inputs for a shear end-plate connection from a beam to a column flange, each addressed
 * by an integer ID that follows the property declaration order. One ID scheme links labels
 * (VariableName), validation (HasError), applicability (IsActive), equality, editor values and
 * data transfer. IsActive decides which IDs are compared, read back and offered for editing.
 * Values come in from a model joint through AssignModelData, are pushed into a SimpleEndPlateJoint
 * and DesignParametersIS by AssingData, and are read back by AcquireData. Save and Load persist
 * every property by name, and the database given to the constructor resolves each stored section,
 * material, weld and bolt name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using Bentley.Structural.Units;
using General.Core;
using General.DataRepository;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using MathExtensions;
namespace ISConnectionDesign.Connections
{
    /// <summary>
    /// ModelAttribute and DesignAttribute list the same types that AssignModelData,
    /// CanAssignModelJoint and AssingData cast their arguments to, so changing one means changing
    /// the other.
    /// </summary>
    [ConnectionAttribute("Bentley.IS.EndPlateBCF", "EP", "ISEndPlateBCF.html", "{6650C9DB-15FC-45A3-A10D-2538D888114E}")]
    [ISConnection("Shear", "BeamToColumnFlange", "End plate")]
    [ModelAttribute(typeof(IModelJointBeamColumnFlange), typeof(IModelJointDesignSupportBeamIS))]
    [DesignAttribute(typeof(SimpleEndPlateJoint), typeof(DesignParametersIS))]
    public class EndPlateBCF : SteelConnection, IEndPlateBCF
    {
        /// <summary>
        /// Database passed at construction. It resolves every section, material, weld and bolt name
        /// kept as a string below, for the defaults, for HasError and for AssingData. It must be
        /// assigned before AssignDefaultVariablesValue runs.
        /// </summary>
        readonly IConnectionDatabase mDatabase;
        /// <summary>
        /// Copies the Loads spreadsheet into the target's own Loads object; CopyDataTo calls it as
        /// its last step.
        /// </summary>
        void CopySpreadsheetsTo(IEndPlateBCF Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }
        /// <summary>
        /// Sets every input to its default. base.ResetToDefaults runs first so the values below
        /// override whatever the base class resets. Calling the overridden ResetToDefaults here
        /// instead would recurse, because that override calls back into this method.
        /// </summary>
        void AssignDefaultVariablesValue()
        {
            base.ResetToDefaults();
            this.FieldFabrication = true;
            this.ShearPlanePassesThroughBoltThreads = true;
            this.BoltsBearingStrengthReductionForNonStandardHoles = false;
            this.IsCorrosionExposed = false;
            // Slip resistance is off by default, so IDs 7 and 8 (SlipLimitState and
            // FrictionCoefficient) start inactive in IsActive.
            this.ConsiderSlipResistanceAtSupport = false;
            this.SlipLimitState = SlipResistanceLimitState.Ultimate;
            this.FrictionCoefficient = 0.48;
            // Section, material, weld and bolt defaults come from the database's own default
            // entries, so a new connection names entries taken from mDatabase rather than fixed
            // strings.
            this.BeamSection = this.mDatabase.Sections.DefaultI.Name;
            this.BeamPlateMaterial = this.mDatabase.Materials.DefaultSteel.Name;
            // Lengths are parsed from persistence strings that carry their unit, so each default
            // keeps its own unit rather than a bare number.
            this.MemberLength1 = Quantity.ParsePersistenceString("5 mt");
            this.SkewAngle = 0.0f;
            this.SlopeAngle = 0.0f;
            this.ConnEccHrz = Quantity.ParsePersistenceString("0 mm");
            this.BeamFlangePosition = BuiltUpIFlangePosition.TopFlange;
            this.Rotation = SectionRotationAngle.Angle_0;
            // Zero for all four cope values (Dc1, Ct, Dc2, Cb) passes HasError's rule of at least
            // zero. It also makes ENSingleNotchedSup_Visible, ENSingleNotchedInf_Visible and
            // ENDoubleNotched_Visible all return false.
            this.Dc1 = Quantity.ParsePersistenceString("0 mm");
            this.Ct = Quantity.ParsePersistenceString("0 mm");
            this.Dc2 = Quantity.ParsePersistenceString("0 mm");
            this.Cb = Quantity.ParsePersistenceString("0 mm");
            this.SupportSection = this.mDatabase.Sections.DefaultI.Name;
            this.SupportPlateMaterial = this.mDatabase.Materials.DefaultSteel.Name;
            this.ColumnEnd = false;
            this.SupportFlangePosition = BuiltUpIFlangePosition.TopFlange;
            // With FullDepthEndPlate false and PosC centre-located, IsActive starts with IDs 28,
            // 30 and 36 off and IDs 29 and 38 on.
            this.FullDepthEndPlate = false;
            this.tp = Quantity.ParsePersistenceString("6 mm");
            this.EndPlateMaterial = this.mDatabase.Materials.DefaultSteel.Name;
            this.FlushExtensionDistance = Quantity.ParsePersistenceString("15 mm");
            this.PosC = ConnectionPosition.CenterLocated;
            this.DistTopEdge = Quantity.ParsePersistenceString("70 mm");
            this.EndPlateWeldsWeld = this.mDatabase.Welds.Default.Name;
            this.EndPlateWeldsWeldSize = Quantity.ParsePersistenceString("6 mm");
            this.Bolt = this.mDatabase.Bolts.Default.Name;
            // Nrow defaults to 2, the smallest value HasError accepts for ID 34.
            this.Nrow = 2;
            this.SpaH = Quantity.ParsePersistenceString("90 mm");
            this.InnerTopBoltBeamFlangeDistance = Quantity.ParsePersistenceString("90 mm");
            this.SpaV = Quantity.ParsePersistenceString("70 mm");
            this.Lev = Quantity.ParsePersistenceString("40 mm");
            this.Leh = Quantity.ParsePersistenceString("40 mm");
            // Standard holes by default, so the slot-direction IDs 41 and 43 start inactive.
            this.SupportPlateBoltHT = HoleTypes.Standard;
            this.SupportPlateBoltVertSlot = SlotDirection.Below;
            this.EndPlateBoltHT = HoleTypes.Standard;
            this.EndPlateBoltVertSlot = SlotDirection.Below;
        }
        /// <summary>
        /// Data count reported to the base class; the switch statements in this class handle IDs 1
        /// to 43.
        /// </summary>
        protected override int GetDataCount() { return 44; }
        /// <summary>
        /// Maps an ID to its display label. EqualData shows how IDs pair with properties: 2 is
        /// FieldFabrication, 9 BeamSection, 25 FullDepthEndPlate and 43 EndPlateBoltVertSlot. Any
        /// ID without a case returns an empty string.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1: return LanguageStrings.ISStrings.LABEL_SER_00000010;
                case 2: return LanguageStrings.ISStrings.LABEL_SER_000000F5;
                case 3: return LanguageStrings.ISStrings.LABEL_SER_00000071;
                case 4: return LanguageStrings.ISStrings.LABEL_SER_00000072;
                case 5: return LanguageStrings.ISStrings.LABEL_SER_00000073;
                case 6: return LanguageStrings.ISStrings.LABEL_SER_000000D7;
                case 7: return LanguageStrings.ISStrings.LABEL_SER_00000077;
                case 8: return LanguageStrings.ISStrings.LABEL_SER_00000078;
                case 9: return LanguageStrings.ISStrings.LABEL_SER_00000021;
                case 10: return LanguageStrings.ISStrings.LABEL_SER_00000022;
                case 11: return LanguageStrings.ISStrings.LABEL_SER_0000007F;
                case 12: return LanguageStrings.ISStrings.LABEL_SER_000000B7;
                case 13: return LanguageStrings.ISStrings.LABEL_SER_00000079;
                case 14: return LanguageStrings.ISStrings.LABEL_SER_000000D8;
                case 15: return LanguageStrings.ISStrings.LABEL_SER_000000DA;
                case 16: return LanguageStrings.ISStrings.LABEL_SER_00000176;
                case 17: return LanguageStrings.ISStrings.LABEL_SER_000000DB;
                case 18: return LanguageStrings.ISStrings.LABEL_SER_000000DC;
                case 19: return LanguageStrings.ISStrings.LABEL_SER_000000DD;
                case 20: return LanguageStrings.ISStrings.LABEL_SER_000000DE;
                // IDs 21 and 22 reuse the labels of 9 and 10, and 27 reuses the same label as 10
                // and 22, so support and end-plate entries share text with the beam entries.
                case 21: return LanguageStrings.ISStrings.LABEL_SER_00000021;
                case 22: return LanguageStrings.ISStrings.LABEL_SER_00000022;
                case 23: return LanguageStrings.ISStrings.LABEL_SER_000000DF;
                case 24: return LanguageStrings.ISStrings.LABEL_SER_000000BA;
                case 25: return LanguageStrings.ISStrings.LABEL_SER_000000F6;
                case 26: return LanguageStrings.ISStrings.LABEL_SER_00000082;
                case 27: return LanguageStrings.ISStrings.LABEL_SER_00000022;
                case 28: return LanguageStrings.ISStrings.LABEL_SER_000000F7;
                case 29: return LanguageStrings.ISStrings.LABEL_SER_000000F8;
                case 30: return LanguageStrings.ISStrings.LABEL_SER_000000E2;
                case 31: return LanguageStrings.ISStrings.LABEL_SER_000000F9;
                case 32: return LanguageStrings.ISStrings.LABEL_SER_000000FA;
                case 33: return LanguageStrings.ISStrings.LABEL_SER_00000093;
                case 34: return LanguageStrings.ISStrings.LABEL_SER_000000E4;
                case 35: return LanguageStrings.ISStrings.LABEL_SER_000000FB;
                case 36: return LanguageStrings.ISStrings.LABEL_SER_0000009B;
                case 37: return LanguageStrings.ISStrings.LABEL_SER_000000E6;
                case 38: return LanguageStrings.ISStrings.LABEL_SER_000000E7;
                case 39: return LanguageStrings.ISStrings.LABEL_SER_000000E8;
                case 40: return LanguageStrings.ISStrings.LABEL_SER_000000BB;
                case 41: return LanguageStrings.ISStrings.LABEL_SER_000000BC;
                case 42: return LanguageStrings.ISStrings.LABEL_SER_00000094;
                case 43: return LanguageStrings.ISStrings.LABEL_SER_00000095;
                default: return string.Empty;
            }
        }
        /// <summary>
        /// Validates one input by ID. It returns null when the value is acceptable and an integer
        /// error code otherwise; IDs without a case are never reported. Name checks run in a fixed
        /// order: blank first (0), then missing from mDatabase (1), then the type-specific check.
        /// Because of that order, a blank name never reaches the database indexer.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 9:
                    if (string.IsNullOrWhiteSpace(BeamSection)) return 0;
                    if (this.mDatabase.Sections[BeamSection] == null) return 1;
                    if (!MatchesShape(BeamSection, SectionShapes.I, SectionShapes.HSS_RECT)) return 41;
                    if ((!(Math.Abs(this.SkewAngle) > MathEx.ZERO && MatchesShape(BeamSection, SectionShapes.I)) && !(Math.Abs(SkewAngle) < 1)) || (!(Math.Abs(this.SlopeAngle) > MathEx.ZERO && MatchesShape(BeamSection, SectionShapes.I)) && !(Math.Abs(SlopeAngle) < 1))) return 42;
                    break;
                case 10:
                    if (string.IsNullOrWhiteSpace(BeamPlateMaterial)) return 0;
                    if (this.mDatabase.Materials[BeamPlateMaterial] == null) return 1;
                    if (!ValidMaterial(BeamPlateMaterial)) return 14;
                    break;
                case 11:
                    // Member length must be strictly positive; zero or negative returns code 6, as
                    // do the other positive-length checks below.
                    if (!(this.MemberLength1.ToDouble() > 0)) return 6;
                    break;
                case 12:
                    // Skew magnitude must stay below 60 plus MathEx.ZERO, and slope (next case)
                    // below 45 plus MathEx.ZERO; otherwise the result is code 4.
                    if (!(Math.Abs(SkewAngle) < 60.0 + MathEx.ZERO)) return 4;
                    break;
                case 13:
                    if (!(Math.Abs(SlopeAngle) < 45.0 + MathEx.ZERO)) return 4;
                    break;
                case 15:
                    if (!MatchesShape(BeamSection, SectionShapes.I)) return 2;
                    break;
                case 17:
                    // Cope dimensions may be zero but not negative (code 5). A zero in a top or
                    // bottom pair keeps the matching notch visibility false.
                    if (!(Dc1.ToDouble() >= 0)) return 5;
                    break;
                case 18:
                    if (!(Ct.ToDouble() >= 0)) return 5;
                    break;
                case 19:
                    if (!(Dc2.ToDouble() >= 0)) return 5;
                    break;
                case 20:
                    if (!(Cb.ToDouble() >= 0)) return 5;
                    break;
                case 21:
                    if (string.IsNullOrWhiteSpace(SupportSection)) return 0;
                    if (this.mDatabase.Sections[SupportSection] == null) return 1;
                    // The support section must be I or built-up, or error 7 is returned.
                    if (!MatchesShape(SupportSection, SectionShapes.I, SectionShapes.Builtup)) return 7;
                    break;
                case 22:
                    if (string.IsNullOrWhiteSpace(SupportPlateMaterial)) return 0;
                    if (this.mDatabase.Materials[SupportPlateMaterial] == null) return 1;
                    if (!ValidMaterial(SupportPlateMaterial)) return 14;
                    break;
                case 25:
                    // Returns 44 only when the beam is a rectangular HSS and FullDepthEndPlate is
                    // true. For an HSS beam without a full-depth plate the outer condition is
                    // false; for any other beam shape the inner condition is false.
                    if (!MatchesShape(BeamSection, SectionShapes.HSS_RECT) || FullDepthEndPlate) if (MatchesShape(BeamSection, SectionShapes.HSS_RECT)) return 44;
                    break;
                case 26:
                    if (!(this.tp.ToDouble() > 0)) return 6;
                    break;
                case 27:
                    if (string.IsNullOrWhiteSpace(EndPlateMaterial)) return 0;
                    if (this.mDatabase.Materials[EndPlateMaterial] == null) return 1;
                    if (!ValidMaterial(EndPlateMaterial)) return 14;
                    break;
                case 28:
                    if (!(this.FlushExtensionDistance.ToDouble() > 0)) return 6;
                    break;
                case 30:
                    if (!(this.DistTopEdge.ToDouble() > 0)) return 6;
                    break;
                case 31:
                    if (string.IsNullOrWhiteSpace(EndPlateWeldsWeld)) return 0;
                    if (this.mDatabase.Welds[EndPlateWeldsWeld] == null) return 1;
                    if (!ValidWelds(EndPlateWeldsWeld)) return 15;
                    break;
                case 32:
                    if (!(this.EndPlateWeldsWeldSize.ToDouble() > 0)) return 6;
                    break;
                case 33:
                    if (string.IsNullOrWhiteSpace(Bolt)) return 0;
                    if (this.mDatabase.Bolts[Bolt] == null) return 1;
                    if (!ValidBolt(Bolt)) return 16;
                    break;
                case 34:
                    // At least two bolt rows are required; otherwise the result is code 11.
                    if (Nrow < 2) return 11;
                    break;
                case 35:
                    if (!(this.SpaH.ToDouble() > 0)) return 6;
                    break;
                case 36:
                    if (!(this.InnerTopBoltBeamFlangeDistance.ToDouble() > 0)) return 6;
                    break;
                case 37:
                    if (!(this.SpaV.ToDouble() > 0)) return 6;
                    break;
                case 38:
                    if (!(this.Lev.ToDouble() > 0)) return 6;
                    break;
                case 39:
                    if (!(this.Leh.ToDouble() > 0)) return 6;
                    break;
            }
            // No case matched, or every check for the ID passed.
            return null;
        }
        /// <summary>
        /// mDatabase is assigned before the defaults are applied because
        /// AssignDefaultVariablesValue reads default names from it. Loads is created after the
        /// defaults, and only here, since its setter is private.
        /// </summary>
        public EndPlateBCF(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            this.mDatabase = Database;
            AssignDefaultVariablesValue();
            this.Loads = new LoadsV2Ax("Loads");
        }
        /// <summary>
        /// Copies the base data, every input property and the Loads spreadsheet onto another
        /// connection. Unlike EqualData it copies inactive values too, so hidden settings survive
        /// the copy. Target must implement IEndPlateBCF; otherwise the as-cast gives null and the
        /// first assignment throws NullReferenceException.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            // Base data goes first, then the properties in ID order, then Loads.
            base.CopyDataTo(Target);
            IEndPlateBCF t = Target as IEndPlateBCF;
            t.FieldFabrication = FieldFabrication;
            t.ShearPlanePassesThroughBoltThreads = ShearPlanePassesThroughBoltThreads;
            t.BoltsBearingStrengthReductionForNonStandardHoles = BoltsBearingStrengthReductionForNonStandardHoles;
            t.IsCorrosionExposed = IsCorrosionExposed;
            t.ConsiderSlipResistanceAtSupport = ConsiderSlipResistanceAtSupport;
            t.SlipLimitState = SlipLimitState;
            t.FrictionCoefficient = FrictionCoefficient;
            t.BeamSection = BeamSection;
            t.BeamPlateMaterial = BeamPlateMaterial;
            t.MemberLength1 = MemberLength1;
            t.SkewAngle = SkewAngle;
            t.SlopeAngle = SlopeAngle;
            t.ConnEccHrz = ConnEccHrz;
            t.BeamFlangePosition = BeamFlangePosition;
            t.Rotation = Rotation;
            t.Dc1 = Dc1;
            t.Ct = Ct;
            t.Dc2 = Dc2;
            t.Cb = Cb;
            t.SupportSection = SupportSection;
            t.SupportPlateMaterial = SupportPlateMaterial;
            t.ColumnEnd = ColumnEnd;
            t.SupportFlangePosition = SupportFlangePosition;
            t.FullDepthEndPlate = FullDepthEndPlate;
            t.tp = tp;
            t.EndPlateMaterial = EndPlateMaterial;
            t.FlushExtensionDistance = FlushExtensionDistance;
            t.PosC = PosC;
            t.DistTopEdge = DistTopEdge;
            t.EndPlateWeldsWeld = EndPlateWeldsWeld;
            t.EndPlateWeldsWeldSize = EndPlateWeldsWeldSize;
            t.Bolt = Bolt;
            t.Nrow = Nrow;
            t.SpaH = SpaH;
            t.InnerTopBoltBeamFlangeDistance = InnerTopBoltBeamFlangeDistance;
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
        /// Decides whether an input ID applies under the current settings. EqualData, AcquireData
        /// and ObtainEditionVariableData all consult it, so changing a rule here changes what is
        /// compared, read back and edited. IDs without a case defer to the base class.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                // Slip limit state and friction coefficient apply only when slip resistance at the
                // support is considered.
                case 7: return this.ConsiderSlipResistanceAtSupport;
                case 8: return this.ConsiderSlipResistanceAtSupport;
                case 12: return MatchesShape(BeamSection, SectionShapes.I);
                case 13: return MatchesShape(BeamSection, SectionShapes.I);
                // BeamFlangePosition is never active, so it is never compared, acquired or offered
                // for editing.
                case 15: return false;
                case 16: return MatchesShape(BeamSection, SectionShapes.HSS_RECT);
                // The four cope values apply only to a partial-depth end plate.
                case 17: return !FullDepthEndPlate;
                case 18: return !FullDepthEndPlate;
                case 19: return !FullDepthEndPlate;
                case 20: return !FullDepthEndPlate;
                // The support flange position is shown only for an I support section that
                // is not a symmetric built-up section.
                case 24: return MatchesShape(SupportSection, SectionShapes.I) && !IsBuiltUpSectionSymmetric(this.SupportSection);
                // FullDepthEndPlate switches between two sets of inputs. A full-depth plate uses
                // FlushExtensionDistance (28) and InnerTopBoltBeamFlangeDistance (36); otherwise
                // PosC (29) and Lev (38) apply.
                case 28: return this.FullDepthEndPlate;
                case 29: return !this.FullDepthEndPlate;
                // DistTopEdge needs both a partial-depth plate and PosC set to TopLocated; with
                // the default CenterLocated it is off.
                case 30: return this.PosC == ConnectionPosition.TopLocated && !this.FullDepthEndPlate;
                case 36: return this.FullDepthEndPlate;
                case 38: return !this.FullDepthEndPlate;
                // A slot direction applies only to short or long slotted holes, checked separately
                // for the support (41) and the end plate (43).
                case 41: return SupportPlateBoltHT == HoleTypes.ShortSlot || SupportPlateBoltHT == HoleTypes.LongSlot;
                case 43: return EndPlateBoltHT == HoleTypes.ShortSlot || EndPlateBoltHT == HoleTypes.LongSlot;
                default: return base.IsActive(ID);
            }
        }
        /// <summary>
        /// Compares this connection with another of the same class, input by input, only for IDs
        /// active on this instance; inactive values may differ. For example, two partial-depth
        /// connections that differ only in FlushExtensionDistance compare equal because ID 28 is
        /// off. Names compare case-insensitively, doubles within MathEx.ZERO, and other values with
        /// !=.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // Any object that is not an EndPlateBCF, null included, makes the result false.
            if (!(Other is EndPlateBCF)) return false;
            EndPlateBCF t = Other as EndPlateBCF;
            if (IsActive(2) && t.FieldFabrication != FieldFabrication) return false;
            if (IsActive(3) && t.ShearPlanePassesThroughBoltThreads != ShearPlanePassesThroughBoltThreads) return false;
            if (IsActive(4) && t.BoltsBearingStrengthReductionForNonStandardHoles != BoltsBearingStrengthReductionForNonStandardHoles) return false;
            if (IsActive(5) && t.IsCorrosionExposed != IsCorrosionExposed) return false;
            if (IsActive(6) && t.ConsiderSlipResistanceAtSupport != ConsiderSlipResistanceAtSupport) return false;
            if (IsActive(7) && t.SlipLimitState != SlipLimitState) return false;
            // The friction coefficient, skew and slope are doubles and compare within an absolute
            // tolerance of MathEx.ZERO rather than exactly.
            if (IsActive(8) && Math.Abs(t.FrictionCoefficient - FrictionCoefficient) > MathEx.ZERO) return false;
            // Section, material, weld and bolt names match when they differ only in letter case.
            if (IsActive(9) && !t.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(10) && !t.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(11) && t.MemberLength1 != MemberLength1) return false;
            if (IsActive(12) && Math.Abs(t.SkewAngle - SkewAngle) > MathEx.ZERO) return false;
            if (IsActive(13) && Math.Abs(t.SlopeAngle - SlopeAngle) > MathEx.ZERO) return false;
            if (IsActive(14) && t.ConnEccHrz != ConnEccHrz) return false;
            if (IsActive(15) && t.BeamFlangePosition != BeamFlangePosition) return false;
            if (IsActive(16) && t.Rotation != Rotation) return false;
            if (IsActive(17) && t.Dc1 != Dc1) return false;
            if (IsActive(18) && t.Ct != Ct) return false;
            if (IsActive(19) && t.Dc2 != Dc2) return false;
            if (IsActive(20) && t.Cb != Cb) return false;
            if (IsActive(21) && !t.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(22) && !t.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(23) && t.ColumnEnd != ColumnEnd) return false;
            if (IsActive(24) && t.SupportFlangePosition != SupportFlangePosition) return false;
            if (IsActive(25) && t.FullDepthEndPlate != FullDepthEndPlate) return false;
            if (IsActive(26) && t.tp != tp) return false;
            if (IsActive(27) && !t.EndPlateMaterial.Equals(EndPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(28) && t.FlushExtensionDistance != FlushExtensionDistance) return false;
            if (IsActive(29) && t.PosC != PosC) return false;
            if (IsActive(30) && t.DistTopEdge != DistTopEdge) return false;
            if (IsActive(31) && !t.EndPlateWeldsWeld.Equals(EndPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(32) && t.EndPlateWeldsWeldSize != EndPlateWeldsWeldSize) return false;
            if (IsActive(33) && !t.Bolt.Equals(Bolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(34) && t.Nrow != Nrow) return false;
            if (IsActive(35) && t.SpaH != SpaH) return false;
            if (IsActive(36) && t.InnerTopBoltBeamFlangeDistance != InnerTopBoltBeamFlangeDistance) return false;
            if (IsActive(37) && t.SpaV != SpaV) return false;
            if (IsActive(38) && t.Lev != Lev) return false;
            if (IsActive(39) && t.Leh != Leh) return false;
            if (IsActive(40) && t.SupportPlateBoltHT != SupportPlateBoltHT) return false;
            if (IsActive(41) && t.SupportPlateBoltVertSlot != SupportPlateBoltVertSlot) return false;
            if (IsActive(42) && t.EndPlateBoltHT != EndPlateBoltHT) return false;
            if (IsActive(43) && t.EndPlateBoltVertSlot != EndPlateBoltVertSlot) return false;
            return true;
        }
        /// <summary>
        /// Pushes the inputs into the design objects. Geometry, resolved database objects and bolt
        /// layout go into the SimpleEndPlateJoint; design options go into DesignParametersIS. Joint
        /// must be a SimpleEndPlateJoint or the first assignment to t throws. DesignParameters may
        /// be null or of another type, in which case only its assignments are skipped. Names are
        /// resolved through the mDatabase indexers, which HasError treats as returning null for
        /// unknown names.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            SimpleEndPlateJoint t = Joint as SimpleEndPlateJoint;
            DesignParametersIS tDesignParameters = DesignParameters as DesignParametersIS;
            if (tDesignParameters != null) tDesignParameters.FieldFabrication = FieldFabrication;
            if (tDesignParameters != null) tDesignParameters.ShearPlanePassesThroughBoltThreads = ShearPlanePassesThroughBoltThreads;
            if (tDesignParameters != null) tDesignParameters.BoltsBearingStrengthReductionForNonStandardHoles = BoltsBearingStrengthReductionForNonStandardHoles;
            if (tDesignParameters != null) tDesignParameters.IsCorrosionExposed = IsCorrosionExposed;
            if (tDesignParameters != null) tDesignParameters.ConsiderSlipResistanceAtSupport = ConsiderSlipResistanceAtSupport;
            if (tDesignParameters != null) tDesignParameters.SlipLimitState = SlipLimitState;
            if (tDesignParameters != null) tDesignParameters.FrictionCoefficient = FrictionCoefficient;
            t.BeamSection = this.mDatabase.Sections[BeamSection];
            t.BeamMaterial = this.mDatabase.Materials[BeamPlateMaterial];
            if (tDesignParameters != null) tDesignParameters.MemberLength1 = MemberLength1.ToDouble();
            t.SkewAngle = this.SkewAngle;
            t.SlopeAngle = this.SlopeAngle;
            t.HorizontalEccentricity = ConnEccHrz.ToDouble();
            t.BeamFlangePosition = BeamFlangePosition;
            t.Rotation = Rotation;
            // Dc1, Ct, Dc2 and Cb become the joint's top cope depth, top cope length, bottom cope
            // depth and bottom cope length, in that order.
            t.TopCopeDepth = Dc1.ToDouble();
            t.TopCopeLength = Ct.ToDouble();
            t.BottomCopeDepth = Dc2.ToDouble();
            t.BottomCopeLength = Cb.ToDouble();
            t.SupportSection = this.mDatabase.Sections[SupportSection];
            t.SupportMaterial = this.mDatabase.Materials[SupportPlateMaterial];
            // ColumnEnd goes to both the design parameters and the joint.
            if (tDesignParameters != null) tDesignParameters.IsColumnEnd = ColumnEnd;
            t.IsColumnEnd = ColumnEnd;
            t.SupportFlangePosition = SupportFlangePosition;
            t.FullDepthEndPlate = FullDepthEndPlate;
            t.EndPlateThickness = tp.ToDouble();
            t.Material = this.mDatabase.Materials[EndPlateMaterial];
            t.FlushExtensionDistance = FlushExtensionDistance.ToDouble();
            t.PosOfConnection = PosC;
            t.DistTopEdge = DistTopEdge.ToDouble();
            t.WeldBeam = this.mDatabase.Welds[EndPlateWeldsWeld];
            t.BeamWeldSize = EndPlateWeldsWeldSize.ToDouble();
            t.BoltsSupport = this.mDatabase.Bolts[Bolt];
            t.EndPlateSupportNrow = Nrow;
            t.EndPlateSupportSpaH = SpaH.ToDouble();
            t.InnerTopBoltBeamFlangeDistance = InnerTopBoltBeamFlangeDistance.ToDouble();
            t.EndPlateSupportSpaV = SpaV.ToDouble();
            t.EndPlateSupportLeV = Lev.ToDouble();
            t.EndPlateSupportLeH = Leh.ToDouble();
            t.SupportHoleType = SupportPlateBoltHT;
            t.SupportVertSlot = SupportPlateBoltVertSlot;
            t.EndPlateSupportHoleType = EndPlateBoltHT;
            t.EndPlateSupportVertSlot = EndPlateBoltVertSlot;
            // These three values are fixed for this connection rather than taken from inputs: beam
            // to column flange, two bolt columns, and a shear connection.
            t.SupportPositionType = JointType.BeamToColumnFlange;
            t.EndPlateSupportNcol = 2;
            t.SupportConnectionType = ConnectionTypes.Shear;
            // UpdateData runs only after every field is set, so it sees the complete input.
            t.UpdateData();
        }
        /// <summary>
        /// Reads values back from a joint, writing each property only when its ID is active at that
        /// moment. The checks run in ID order against state that changes as they go. BeamSection
        /// (9) is replaced before the shape-dependent IDs 12, 13 and 16 are tested, and
        /// FullDepthEndPlate (25) before 28, 29, 30, 36 and 38. The cope IDs 17 to 20, however, are
        /// tested against the old FullDepthEndPlate.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            var J = Joint as SimpleEndPlateJoint;
            // Database objects are read by name only when present; a null object leaves the stored
            // name unchanged.
            if (IsActive(9) && J.BeamSection != null) BeamSection = J.BeamSection.Name;
            if (IsActive(10) && J.BeamMaterial != null) BeamPlateMaterial = J.BeamMaterial.Name;
            if (IsActive(12)) SkewAngle = J.SkewAngle;
            if (IsActive(13)) SlopeAngle = J.SlopeAngle;
            // Each double is turned back into a Quantity with Quantity.FromSample, passing the
            // current property as the sample argument.
            if (IsActive(14)) ConnEccHrz = Quantity.FromSample(J.HorizontalEccentricity, ConnEccHrz);
            if (IsActive(15)) BeamFlangePosition = J.BeamFlangePosition;
            if (IsActive(16)) Rotation = J.Rotation;
            if (IsActive(17)) Dc1 = Quantity.FromSample(J.TopCopeDepth, Dc1);
            if (IsActive(18)) Ct = Quantity.FromSample(J.TopCopeLength, Ct);
            if (IsActive(19)) Dc2 = Quantity.FromSample(J.BottomCopeDepth, Dc2);
            if (IsActive(20)) Cb = Quantity.FromSample(J.BottomCopeLength, Cb);
            if (IsActive(21) && J.SupportSection != null) SupportSection = J.SupportSection.Name;
            if (IsActive(22) && J.SupportMaterial != null) SupportPlateMaterial = J.SupportMaterial.Name;
            if (IsActive(24)) SupportFlangePosition = J.SupportFlangePosition;
            if (IsActive(25)) FullDepthEndPlate = J.FullDepthEndPlate;
            if (IsActive(26)) tp = Quantity.FromSample(J.EndPlateThickness, tp);
            if (IsActive(27) && J.Material != null) EndPlateMaterial = J.Material.Name;
            if (IsActive(28)) FlushExtensionDistance = Quantity.FromSample(J.FlushExtensionDistance, FlushExtensionDistance);
            // PosC is written before ID 30 is tested, so DistTopEdge is read back according to the
            // acquired position.
            if (IsActive(29)) PosC = J.PosOfConnection;
            if (IsActive(30)) DistTopEdge = Quantity.FromSample(J.DistTopEdge, DistTopEdge);
            if (IsActive(31) && J.WeldBeam != null) EndPlateWeldsWeld = J.WeldBeam.Name;
            if (IsActive(32)) EndPlateWeldsWeldSize = Quantity.FromSample(J.BeamWeldSize, EndPlateWeldsWeldSize);
            if (IsActive(33) && J.BoltsSupport != null) Bolt = J.BoltsSupport.Name;
            if (IsActive(34)) Nrow = J.EndPlateSupportNrow;
            if (IsActive(35)) SpaH = Quantity.FromSample(J.EndPlateSupportSpaH, SpaH);
            if (IsActive(36)) InnerTopBoltBeamFlangeDistance = Quantity.FromSample(J.InnerTopBoltBeamFlangeDistance, InnerTopBoltBeamFlangeDistance);
            if (IsActive(37)) SpaV = Quantity.FromSample(J.EndPlateSupportSpaV, SpaV);
            if (IsActive(38)) Lev = Quantity.FromSample(J.EndPlateSupportLeV, Lev);
            if (IsActive(39)) Leh = Quantity.FromSample(J.EndPlateSupportLeH, Leh);
            if (IsActive(40)) SupportPlateBoltHT = J.SupportHoleType;
            if (IsActive(41)) SupportPlateBoltVertSlot = J.SupportVertSlot;
            if (IsActive(42)) EndPlateBoltHT = J.EndPlateSupportHoleType;
            if (IsActive(43)) EndPlateBoltVertSlot = J.EndPlateSupportVertSlot;
        }
        /// <summary>
        /// Restores all defaults through AssignDefaultVariablesValue without replacing the Loads
        /// object, which only the constructor creates.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }
        /// <summary>
        /// Writes the base data, then the Loads spreadsheet under the key "Loads", then each
        /// property under its own name via nameof. Renaming a property therefore changes its
        /// storage key. Load reads the same keys in the same order.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);
            this.Loads.SaveToRepository("Loads", Data);
            Data.Write(nameof(FieldFabrication), FieldFabrication);
            Data.Write(nameof(ShearPlanePassesThroughBoltThreads), ShearPlanePassesThroughBoltThreads);
            Data.Write(nameof(BoltsBearingStrengthReductionForNonStandardHoles), BoltsBearingStrengthReductionForNonStandardHoles);
            Data.Write(nameof(IsCorrosionExposed), IsCorrosionExposed);
            Data.Write(nameof(ConsiderSlipResistanceAtSupport), ConsiderSlipResistanceAtSupport);
            // Enums are stored as their integer value, so renumbering an enum's members changes
            // how existing data maps back when loaded.
            Data.Write(nameof(SlipLimitState), (int)SlipLimitState);
            Data.Write(nameof(FrictionCoefficient), FrictionCoefficient);
            Data.Write(nameof(BeamSection), BeamSection);
            Data.Write(nameof(BeamPlateMaterial), BeamPlateMaterial);
            // Quantities go through QuantityRepositoryTools rather than Data.Write directly,
            // paired with QuantityRepositoryTools.Read in Load.
            QuantityRepositoryTools.Write(Data, nameof(MemberLength1), MemberLength1);
            Data.Write(nameof(SkewAngle), SkewAngle);
            Data.Write(nameof(SlopeAngle), SlopeAngle);
            QuantityRepositoryTools.Write(Data, nameof(ConnEccHrz), ConnEccHrz);
            Data.Write(nameof(BeamFlangePosition), (int)BeamFlangePosition);
            Data.Write(nameof(Rotation), (int)Rotation);
            QuantityRepositoryTools.Write(Data, nameof(Dc1), Dc1);
            QuantityRepositoryTools.Write(Data, nameof(Ct), Ct);
            QuantityRepositoryTools.Write(Data, nameof(Dc2), Dc2);
            QuantityRepositoryTools.Write(Data, nameof(Cb), Cb);
            Data.Write(nameof(SupportSection), SupportSection);
            Data.Write(nameof(SupportPlateMaterial), SupportPlateMaterial);
            Data.Write(nameof(ColumnEnd), ColumnEnd);
            Data.Write(nameof(SupportFlangePosition), (int)SupportFlangePosition);
            Data.Write(nameof(FullDepthEndPlate), FullDepthEndPlate);
            QuantityRepositoryTools.Write(Data, nameof(tp), tp);
            Data.Write(nameof(EndPlateMaterial), EndPlateMaterial);
            QuantityRepositoryTools.Write(Data, nameof(FlushExtensionDistance), FlushExtensionDistance);
            Data.Write(nameof(PosC), (int)PosC);
            QuantityRepositoryTools.Write(Data, nameof(DistTopEdge), DistTopEdge);
            Data.Write(nameof(EndPlateWeldsWeld), EndPlateWeldsWeld);
            QuantityRepositoryTools.Write(Data, nameof(EndPlateWeldsWeldSize), EndPlateWeldsWeldSize);
            Data.Write(nameof(Bolt), Bolt);
            Data.Write(nameof(Nrow), Nrow);
            QuantityRepositoryTools.Write(Data, nameof(SpaH), SpaH);
            QuantityRepositoryTools.Write(Data, nameof(InnerTopBoltBeamFlangeDistance), InnerTopBoltBeamFlangeDistance);
            QuantityRepositoryTools.Write(Data, nameof(SpaV), SpaV);
            QuantityRepositoryTools.Write(Data, nameof(Lev), Lev);
            QuantityRepositoryTools.Write(Data, nameof(Leh), Leh);
            Data.Write(nameof(SupportPlateBoltHT), (int)SupportPlateBoltHT);
            Data.Write(nameof(SupportPlateBoltVertSlot), (int)SupportPlateBoltVertSlot);
            Data.Write(nameof(EndPlateBoltHT), (int)EndPlateBoltHT);
            Data.Write(nameof(EndPlateBoltVertSlot), (int)EndPlateBoltVertSlot);
        }
        /// <summary>
        /// Restores what Save wrote, key for key. Each read receives the current value, normally
        /// the default set at construction or by ResetToDefaults, along with the key.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);
            this.Loads.ReadFromRepository(Data, "Loads");
            FieldFabrication = Data.Read(nameof(FieldFabrication), FieldFabrication);
            ShearPlanePassesThroughBoltThreads = Data.Read(nameof(ShearPlanePassesThroughBoltThreads), ShearPlanePassesThroughBoltThreads);
            BoltsBearingStrengthReductionForNonStandardHoles = Data.Read(nameof(BoltsBearingStrengthReductionForNonStandardHoles), BoltsBearingStrengthReductionForNonStandardHoles);
            IsCorrosionExposed = Data.Read(nameof(IsCorrosionExposed), IsCorrosionExposed);
            ConsiderSlipResistanceAtSupport = Data.Read(nameof(ConsiderSlipResistanceAtSupport), ConsiderSlipResistanceAtSupport);
            // Enums come back through an int read and a cast. A C# enum cast does not check range,
            // so an integer with no matching member is accepted as is.
            SlipLimitState = (SlipResistanceLimitState)Data.Read(nameof(SlipLimitState), (int)SlipLimitState);
            FrictionCoefficient = Data.Read(nameof(FrictionCoefficient), FrictionCoefficient);
            BeamSection = Data.Read(nameof(BeamSection), BeamSection);
            BeamPlateMaterial = Data.Read(nameof(BeamPlateMaterial), BeamPlateMaterial);
            MemberLength1 = QuantityRepositoryTools.Read(Data, nameof(MemberLength1), MemberLength1);
            SkewAngle = Data.Read(nameof(SkewAngle), SkewAngle);
            SlopeAngle = Data.Read(nameof(SlopeAngle), SlopeAngle);
            ConnEccHrz = QuantityRepositoryTools.Read(Data, nameof(ConnEccHrz), ConnEccHrz);
            BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read(nameof(BeamFlangePosition), (int)BeamFlangePosition);
            Rotation = (SectionRotationAngle)Data.Read(nameof(Rotation), (int)Rotation);
            Dc1 = QuantityRepositoryTools.Read(Data, nameof(Dc1), Dc1);
            Ct = QuantityRepositoryTools.Read(Data, nameof(Ct), Ct);
            Dc2 = QuantityRepositoryTools.Read(Data, nameof(Dc2), Dc2);
            Cb = QuantityRepositoryTools.Read(Data, nameof(Cb), Cb);
            SupportSection = Data.Read(nameof(SupportSection), SupportSection);
            SupportPlateMaterial = Data.Read(nameof(SupportPlateMaterial), SupportPlateMaterial);
            ColumnEnd = Data.Read(nameof(ColumnEnd), ColumnEnd);
            SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read(nameof(SupportFlangePosition), (int)SupportFlangePosition);
            FullDepthEndPlate = Data.Read(nameof(FullDepthEndPlate), FullDepthEndPlate);
            tp = QuantityRepositoryTools.Read(Data, nameof(tp), tp);
            EndPlateMaterial = Data.Read(nameof(EndPlateMaterial), EndPlateMaterial);
            FlushExtensionDistance = QuantityRepositoryTools.Read(Data, nameof(FlushExtensionDistance), FlushExtensionDistance);
            PosC = (ConnectionPosition)Data.Read(nameof(PosC), (int)PosC);
            DistTopEdge = QuantityRepositoryTools.Read(Data, nameof(DistTopEdge), DistTopEdge);
            EndPlateWeldsWeld = Data.Read(nameof(EndPlateWeldsWeld), EndPlateWeldsWeld);
            EndPlateWeldsWeldSize = QuantityRepositoryTools.Read(Data, nameof(EndPlateWeldsWeldSize), EndPlateWeldsWeldSize);
            Bolt = Data.Read(nameof(Bolt), Bolt);
            Nrow = Data.Read(nameof(Nrow), Nrow);
            SpaH = QuantityRepositoryTools.Read(Data, nameof(SpaH), SpaH);
            InnerTopBoltBeamFlangeDistance = QuantityRepositoryTools.Read(Data, nameof(InnerTopBoltBeamFlangeDistance), InnerTopBoltBeamFlangeDistance);
            SpaV = QuantityRepositoryTools.Read(Data, nameof(SpaV), SpaV);
            Lev = QuantityRepositoryTools.Read(Data, nameof(Lev), Lev);
            Leh = QuantityRepositoryTools.Read(Data, nameof(Leh), Leh);
            SupportPlateBoltHT = (HoleTypes)Data.Read(nameof(SupportPlateBoltHT), (int)SupportPlateBoltHT);
            SupportPlateBoltVertSlot = (SlotDirection)Data.Read(nameof(SupportPlateBoltVertSlot), (int)SupportPlateBoltVertSlot);
            EndPlateBoltHT = (HoleTypes)Data.Read(nameof(EndPlateBoltHT), (int)EndPlateBoltHT);
            EndPlateBoltVertSlot = (SlotDirection)Data.Read(nameof(EndPlateBoltVertSlot), (int)EndPlateBoltVertSlot);
        }
        /// <summary>
        /// Returns the current value of one editable input as display text. Location must be 0 and
        /// VariableName one of the listed codes, otherwise ArgumentException is thrown. A listed
        /// code whose ID is inactive breaks out and yields EditionVariableData.CreateAsInvalid.
        /// VariableName uses its own numbering, mapped case by case: 15 gives ID 9, 86 gives ID 14,
        /// 11 gives ID 32, and 18 and 17 give IDs 17 and 18.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            switch (Location)
            {
                case 0:
                    switch (VariableName)
                    {
                        case 15: if (!IsActive(9)) break;
                            return new EditionVariableData(9, BeamSection, null, null);
                        case 16: if (!IsActive(10)) break;
                            return new EditionVariableData(10, BeamPlateMaterial, null, null);
                        case 12: if (!IsActive(12)) break;
                            // Angles are formatted with DataType.Angle, quantities are converted
                            // with ToUnitSystem before formatting, and names are returned as
                            // stored.
                            return new EditionVariableData(12, SkewAngle.ToSmartString(DataType.Angle), null, null);
                        case 13: if (!IsActive(13)) break;
                            return new EditionVariableData(13, SlopeAngle.ToSmartString(DataType.Angle), null, null);
                        case 86: if (!IsActive(14)) break;
                            return new EditionVariableData(14, ConnEccHrz.ToUnitSystem().ToSmartString(), null, null);
                        case 18: if (!IsActive(17)) break;
                            return new EditionVariableData(17, Dc1.ToUnitSystem().ToSmartString(), null, null);
                        case 17: if (!IsActive(18)) break;
                            return new EditionVariableData(18, Ct.ToUnitSystem().ToSmartString(), null, null);
                        case 20: if (!IsActive(19)) break;
                            return new EditionVariableData(19, Dc2.ToUnitSystem().ToSmartString(), null, null);
                        case 19: if (!IsActive(20)) break;
                            return new EditionVariableData(20, Cb.ToUnitSystem().ToSmartString(), null, null);
                        case 35: if (!IsActive(21)) break;
                            return new EditionVariableData(21, SupportSection, null, null);
                        case 36: if (!IsActive(22)) break;
                            return new EditionVariableData(22, SupportPlateMaterial, null, null);
                        case 50: if (!IsActive(26)) break;
                            return new EditionVariableData(26, tp.ToUnitSystem().ToSmartString(), null, null);
                        case 54: if (!IsActive(27)) break;
                            return new EditionVariableData(27, EndPlateMaterial, null, null);
                        case 95: if (!IsActive(28)) break;
                            return new EditionVariableData(28, FlushExtensionDistance.ToUnitSystem().ToSmartString(), null, null);
                        case 11: if (!IsActive(32)) break;
                            // The weld size is the only entry that passes a third argument, "z".
                            return new EditionVariableData(32, EndPlateWeldsWeldSize.ToUnitSystem().ToSmartString(), "z", null);
                        case 30: if (!IsActive(33)) break;
                            return new EditionVariableData(33, Bolt, null, null);
                        case 26: if (!IsActive(35)) break;
                            return new EditionVariableData(35, SpaH.ToUnitSystem().ToSmartString(), null, null);
                        case 88: if (!IsActive(36)) break;
                            return new EditionVariableData(36, InnerTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString(), null, null);
                        case 25: if (!IsActive(37)) break;
                            return new EditionVariableData(37, SpaV.ToUnitSystem().ToSmartString(), null, null);
                        case 28: if (!IsActive(38)) break;
                            return new EditionVariableData(38, Lev.ToUnitSystem().ToSmartString(), null, null);
                        case 29: if (!IsActive(39)) break;
                            return new EditionVariableData(39, Leh.ToUnitSystem().ToSmartString(), null, null);
                        case 31: if (!IsActive(40)) break;
                            // Enum inputs are shown as their LanguageReport description text.
                            return new EditionVariableData(40, LanguageStrings.LanguageReport.Description(SupportPlateBoltHT), null, null);
                        case 32: if (!IsActive(41)) break;
                            return new EditionVariableData(41, LanguageStrings.LanguageReport.Description(SupportPlateBoltVertSlot), null, null);
                        case 33: if (!IsActive(42)) break;
                            return new EditionVariableData(42, LanguageStrings.LanguageReport.Description(EndPlateBoltHT), null, null);
                        case 34: if (!IsActive(43)) break;
                            return new EditionVariableData(43, LanguageStrings.LanguageReport.Description(EndPlateBoltVertSlot), null, null);
                        default:
                            throw new System.ArgumentException();
                    }
                    // Reached only through the breaks for inactive IDs above, since every other
                    // path in the inner switch returns or throws.
                    break;
                default:
                    throw new System.ArgumentException();
            }
            return EditionVariableData.CreateAsInvalid();
        }
        /// <summary>
        /// Fills inputs from a model joint of a beam framing into a column flange. Beam and column
        /// are handled independently: when either is null, its fields keep their current values.
        /// ModelJoint must implement IModelJointBeamColumnFlange; otherwise J is null and the first
        /// access throws.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            var J = ModelJoint as IModelJointBeamColumnFlange;
            if (J.Beam != null) BeamSection = J.Beam.Section;
            if (J.Beam != null) BeamPlateMaterial = J.Beam.Material;
            // MemberLength1 takes the beam length, with its current value as the FromSample sample
            // argument.
            if (J.Beam != null) MemberLength1 = Quantity.FromSample(J.Beam.Length, MemberLength1);
            if (J.Beam != null) SkewAngle = J.Beam.SkewAngle;
            if (J.Beam != null) SlopeAngle = J.Beam.SlopeAngle;
            if (J.Beam != null) BeamFlangePosition = J.Beam.FlangePosition;
            // The model's rotation angle passes through Func_SectionRotationAngle to become a
            // SectionRotationAngle.
            if (J.Beam != null) Rotation = Func_SectionRotationAngle(J.Beam.RotationAngle);
            if (J.Column != null) SupportSection = J.Column.Section;
            if (J.Column != null) SupportPlateMaterial = J.Column.Material;
            // ColumnEnd is taken from the column's IsTop flag.
            if (J.Column != null) ColumnEnd = J.Column.IsTop;
            if (J.Column != null) SupportFlangePosition = J.Column.FlangePosition;
        }
        /// <summary>
        /// True for a top notch only: Dc1 and Ct both positive, the bottom pair not both positive,
        /// and a partial-depth plate. For Dc1 = 30, Ct = 100, Dc2 = 0 and Cb = 0 this returns true
        /// while the other two notch methods return false.
        /// </summary>
        public bool ENSingleNotchedSup_Visible()
        {
            return Dc1.ToDouble() > 0.0f && Ct.ToDouble() > 0.0f && !(Dc2.ToDouble() > 0.0f && Cb.ToDouble() > 0.0f) && !FullDepthEndPlate;
        }
        /// <summary>
        /// Mirror of the top-notch test for the bottom pair Dc2 and Cb. The three notch methods are
        /// never true together: this one needs the top pair not both positive, the top method needs
        /// the bottom pair not both positive, and the double method needs both pairs positive.
        /// </summary>
        public bool ENSingleNotchedInf_Visible()
        {
            return Dc2.ToDouble() > 0.0f && Cb.ToDouble() > 0.0f && !(Dc1.ToDouble() > 0.0f && Ct.ToDouble() > 0.0f) && !FullDepthEndPlate;
        }
        /// <summary>
        /// True only when all four cope values are positive and the plate is not full depth. A
        /// single zero turns it off: Ct = 0 with the rest positive makes ENSingleNotchedInf_Visible
        /// true instead.
        /// </summary>
        public bool ENDoubleNotched_Visible()
        {
            return Dc1.ToDouble() > 0.0f && Ct.ToDouble() > 0.0f && Dc2.ToDouble() > 0.0f && Cb.ToDouble() > 0.0f && !FullDepthEndPlate;
        }
        /// <summary>
        /// Both plate-dimension visibilities are unconditionally true.
        /// </summary>
        public bool EndPlateLength_Visible() { return true; }
        public bool EndPlateWidth_Visible() { return true; }
        /// <summary>
        /// Accepts a model joint only when its members are prismatic; otherwise Errors holds code
        /// 17 and the result is false. Errors is always assigned, and is empty on success.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            var J = ModelJoint as IModelJointBeamColumnFlange;
            List<int> tErrors = new List<int>();
            if (!J.AreMembersPrismatic) tErrors.Add(17);
            Errors = tErrors.ToArray();
            return tErrors.Count == 0;
        }
        /// <summary>
        /// Load spreadsheet; set only by the constructor, then saved, loaded and copied alongside
        /// the inputs.
        /// </summary>
        [Descriptor]
        public LoadsV2Ax Loads { get; private set; }
        [Descriptor]
        public bool FieldFabrication { get; set; }
        [Descriptor]
        public bool ShearPlanePassesThroughBoltThreads { get; set; }
        [Descriptor]
        public bool BoltsBearingStrengthReductionForNonStandardHoles { get; set; }
        [Descriptor]
        public bool IsCorrosionExposed { get; set; }
        [Descriptor]
        public bool ConsiderSlipResistanceAtSupport { get; set; }
        [Descriptor]
        public SlipResistanceLimitState SlipLimitState { get; set; }
        /// <summary>
        /// ID 8; default 0.48, active only with ConsiderSlipResistanceAtSupport, and compared
        /// within MathEx.ZERO.
        /// </summary>
        [Descriptor]
        public double FrictionCoefficient { get; set; }
        /// <summary>
        /// ID 9; stored as a database name and resolved through mDatabase when assigned to the
        /// joint.
        /// </summary>
        [Descriptor]
        public string BeamSection { get; set; }
        [Descriptor]
        public string BeamPlateMaterial { get; set; }
        [Descriptor]
        public Quantity MemberLength1 { get; set; }
        [Descriptor]
        public double SkewAngle { get; set; }
        [Descriptor]
        public double SlopeAngle { get; set; }
        [Descriptor]
        public Quantity ConnEccHrz { get; set; }
        [Descriptor]
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        [Descriptor]
        public SectionRotationAngle Rotation { get; set; }
        /// <summary>
        /// ID 17; passed to the joint as TopCopeDepth and must be at least zero.
        /// </summary>
        [Descriptor]
        public Quantity Dc1 { get; set; }
        [Descriptor]
        public Quantity Ct { get; set; }
        [Descriptor]
        public Quantity Dc2 { get; set; }
        [Descriptor]
        public Quantity Cb { get; set; }
        [Descriptor]
        public string SupportSection { get; set; }
        [Descriptor]
        public string SupportPlateMaterial { get; set; }
        [Descriptor]
        public bool ColumnEnd { get; set; }
        [Descriptor]
        public BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        /// <summary>
        /// ID 25; the switch IsActive uses to choose between the full-depth inputs and the cope,
        /// position and vertical edge inputs.
        /// </summary>
        [Descriptor]
        public bool FullDepthEndPlate { get; set; }
        /// <summary>
        /// ID 26; passed to the joint as EndPlateThickness, must be greater than zero, default 6
        /// mm.
        /// </summary>
        [Descriptor]
        public Quantity tp { get; set; }
        [Descriptor]
        public string EndPlateMaterial { get; set; }
        [Descriptor]
        public Quantity FlushExtensionDistance { get; set; }
        [Descriptor]
        public ConnectionPosition PosC { get; set; }
        [Descriptor]
        public Quantity DistTopEdge { get; set; }
        [Descriptor]
        public string EndPlateWeldsWeld { get; set; }
        [Descriptor]
        public Quantity EndPlateWeldsWeldSize { get; set; }
        [Descriptor]
        public string Bolt { get; set; }
        /// <summary>
        /// ID 34; at least 2 per HasError, and passed to the joint as EndPlateSupportNrow while the
        /// column count stays fixed at 2.
        /// </summary>
        [Descriptor]
        public int Nrow { get; set; }
        [Descriptor]
        public Quantity SpaH { get; set; }
        [Descriptor]
        public Quantity InnerTopBoltBeamFlangeDistance { get; set; }
        [Descriptor]
        public Quantity SpaV { get; set; }
        [Descriptor]
        public Quantity Lev { get; set; }
        [Descriptor]
        public Quantity Leh { get; set; }
        /// <summary>
        /// ID 40; a ShortSlot or LongSlot value makes SupportPlateBoltVertSlot (41) active.
        /// </summary>
        [Descriptor]
        public HoleTypes SupportPlateBoltHT { get; set; }
        [Descriptor]
        public SlotDirection SupportPlateBoltVertSlot { get; set; }
        [Descriptor]
        public HoleTypes EndPlateBoltHT { get; set; }
        [Descriptor]
        public SlotDirection EndPlateBoltVertSlot { get; set; }
    }
}
