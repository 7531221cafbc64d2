/*
 * Defines a shear end-plate connection between a beam and a supporting girder, holding its
 * numbered design inputs and a load spreadsheet. New values come from the constructor or
 * ResetToDefaults. HasError checks each input by ID, and IsActive decides which IDs are offered.
 * IsActive also gates EqualData, AcquireData and ObtainEditionVariableData. AssingData pushes the
 * inputs into an EndPlateJoint and design parameters, and AcquireData reads them back; Save and
 * Load persist them by key, and AssignModelData imports what a model joint provides. All name
 * inputs are resolved through the same database, which must be set before any default is assigned.
 */
using System;
using System.Collections.Generic;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using MathExtensions;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using General.Core;
using General.DataRepository;
using ConnectionDesignFramework.Database;

namespace JalsaLia.Connections
{
    /// <summary>
    /// The Model attribute lists the model joint and design parameter interfaces that
    /// AssignModelData casts its arguments to. The Design attribute lists EndPlateJoint and
    /// DesignParametersBS, the types AssingData and AcquireData cast to.
    /// </summary>
    [Connection("Bentley.BS.FlexibleEndPlateBG", "FEP", "FlexibleEndPlateBG.html", "{4F044F51-50CE-4247-821D-EE6D9E9F82B4}")]
    [BSConnection("Shear", "BeamToGirder", "End plate")]
    [Model(typeof(IModelJointGirderBeam),
           typeof(IModelJointDesignSupportBeamBS))]
    [Design(typeof(EndPlateJoint),
            typeof(DesignParametersBS))]
    public class FlexibleEndPlateBG : SteelConnection, IFlexibleEndPlateBG
    {
        /// <summary>
        /// Database used to resolve section, material, weld and bolt names in HasError and
        /// AssingData, and to supply default names; assigned once in the constructor.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Only the Loads spreadsheet is copied here; CopyDataTo calls this last, after every
        /// scalar input has been copied.
        /// </summary>
        private void CopySpreadsheetsTo(IFlexibleEndPlateBG Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }
        /// <summary>
        /// Calls the base reset first and then overrides every input, so the values below win over
        /// anything the base sets. Section, material, weld and bolt defaults are taken from the
        /// database's default entries rather than fixed names, which is why mDatabase must already
        /// be assigned. Loads is not touched here.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            base.ResetToDefaults();
            IsCorrosionExposed = false;
            ConsiderStructuralIntegrity = false;
            HasCLTRestraint = true;
            OppositeConnection = false;
            HoleDef = false;
            ShearedEdges = false;
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SkewAngle = 0;
            ConnEccHrz = Quantity.ParsePersistenceString("0 mm");
            // Lengths are built from persistence strings, so each default carries the unit written
            // in its string.
            MemberLength1 = Quantity.ParsePersistenceString("5 mt");
            // With centered at Centered, IsActive(14) is false, so the 50 mm DistTopGirder default
            // below is stored but not offered.
            centered = GirderBeamAlignment.Centered;
            DistTopGirder = Quantity.ParsePersistenceString("50 mm");
            // Zero cope depths and lengths mean no notch: all three notch-visibility methods
            // return false for this default.
            Dc1 = Quantity.ParsePersistenceString("0 mm");
            Ct = Quantity.ParsePersistenceString("0 mm");
            Dc2 = Quantity.ParsePersistenceString("0 mm");
            Cb = Quantity.ParsePersistenceString("0 mm");
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            tp = Quantity.ParsePersistenceString("6 mm");
            EndPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // With PosC at CenterLocated, the 70 mm DistTopEdge default stays inactive until the
            // position becomes TopLocated.
            PosC = ConnectionPosition.CenterLocated;
            DistTopEdge = Quantity.ParsePersistenceString("70 mm");
            EndPlateWeldsWeld = mDatabase.Welds.Default.Name;
            EndPlateWeldsWeldSize = Quantity.ParsePersistenceString("6 mm");
            Bolt = mDatabase.Bolts.Default.Name;
            // Two rows is the smallest value HasError accepts for ID 28, so the default passes
            // that check.
            Nrow = 2;
            SpaH = Quantity.ParsePersistenceString("90 mm");
            SpaV = Quantity.ParsePersistenceString("70 mm");
            Lev = Quantity.ParsePersistenceString("40 mm");
            Leh = Quantity.ParsePersistenceString("40 mm");
            // Standard holes on both plates leave IDs 34 and 36 inactive, so the vertical slot
            // directions only matter once a slot type is chosen.
            SupportPlateBoltHT = HoleTypes.Standard;
            SupportPlateBoltVertSlot = SlotDirection.Vertical;
            EndPlateBoltHT = HoleTypes.Standard;
            EndPlateBoltVertSlot = SlotDirection.Vertical;
        }
        /// <summary>
        /// VariableName names IDs 1 to 36; keep this count in step with it when an input is added
        /// or removed.
        /// </summary>
        protected override int GetDataCount()
        {
            return 37;
        }
        /// <summary>
        /// The variable ID of each input, as IsActive and EqualData number them (the data report reads these).
        /// </summary>
        public int Ordinal_BeamSection => 8;
        public int Ordinal_BeamPlateMaterial => 9;
        public int Ordinal_SkewAngle => 10;
        public int Ordinal_ConnEccHrz => 11;
        public int Ordinal_MemberLength1 => 12;
        public int Ordinal_Centered => 13;
        public int Ordinal_DistTopGirder => 14;
        public int Ordinal_Dc1 => 15;
        public int Ordinal_Ct => 16;
        public int Ordinal_Dc2 => 17;
        public int Ordinal_Cb => 18;
        public int Ordinal_SupportSection => 19;
        public int Ordinal_SupportPlateMaterial => 20;
        public int Ordinal_tp => 21;
        public int Ordinal_EndPlateMaterial => 22;
        public int Ordinal_PosC => 23;
        public int Ordinal_DistTopEdge => 24;
        public int Ordinal_EndPlateWeldsWeld => 25;
        public int Ordinal_EndPlateWeldsWeldSize => 26;
        public int Ordinal_Bolt => 27;
        public int Ordinal_Nrow => 28;
        public int Ordinal_SpaH => 29;
        public int Ordinal_SpaV => 30;
        public int Ordinal_Lev => 31;
        public int Ordinal_Leh => 32;
        public int Ordinal_SupportPlateBoltHT => 33;
        public int Ordinal_SupportPlateBoltVertSlot => 34;
        public int Ordinal_EndPlateBoltHT => 35;
        /// <summary>
        /// The ordinals stop at 36, the last ID VariableName names; IDs 1 to 7, the six flags and
        /// Loads, have no ordinal property.
        /// </summary>
        public int Ordinal_EndPlateBoltVertSlot => 36;
        /// <summary>
        /// Returns the localized label for an input ID; the trailing comments give the property
        /// each ID belongs to. Any ID outside 1 to 36, including 0, gets an empty string.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1: return LanguageStrings.BSStrings.LABEL_SCR_0000000C;//IsCorrosionExposed
                case 2: return LanguageStrings.BSStrings.LABEL_SCR_0000000D;//ConsiderStructuralIntegrity
                case 3: return LanguageStrings.BSStrings.LABEL_SCR_00000052;//HasCLTRestraint
                case 4: return LanguageStrings.BSStrings.LABEL_SCR_00000053;//OppositeConnection
                case 5: return LanguageStrings.BSStrings.LABEL_SCR_00000079;//HoleDef
                case 6: return LanguageStrings.BSStrings.LABEL_SCR_00000054;//ShearedEdges
                case 7: return LanguageStrings.BSStrings.LABEL_SCR_00000111;//Loads
                case 8: return LanguageStrings.BSStrings.LABEL_SCR_00000011;//BeamSection
                case 9: return LanguageStrings.BSStrings.LABEL_SCR_00000012;//BeamPlateMaterial
                case 10: return LanguageStrings.BSStrings.LABEL_SCR_00000056;//SkewAngle
                case 11: return LanguageStrings.BSStrings.LABEL_SCR_00000112;//ConnEccHrz
                case 12: return LanguageStrings.BSStrings.LABEL_SCR_00000055;//MemberLength1
                case 13: return LanguageStrings.BSStrings.LABEL_SCR_0000007A;//centered
                case 14: return LanguageStrings.BSStrings.LABEL_SCR_0000007B;//DistTopGirder
                case 15: return LanguageStrings.BSStrings.LABEL_SCR_00000059;//Dc1
                case 16: return LanguageStrings.BSStrings.LABEL_SCR_0000005A;//Ct
                case 17: return LanguageStrings.BSStrings.LABEL_SCR_0000005B;//Dc2
                case 18: return LanguageStrings.BSStrings.LABEL_SCR_0000005C;//Cb
                case 19: return LanguageStrings.BSStrings.LABEL_SCR_0000005D;//SupportSection
                case 20: return LanguageStrings.BSStrings.LABEL_SCR_0000005E;//SupportPlateMaterial
                case 21: return LanguageStrings.BSStrings.LABEL_SCR_00000019;//tp
                case 22: return LanguageStrings.BSStrings.LABEL_SCR_00000062;//EndPlateMaterial
                case 23: return LanguageStrings.BSStrings.LABEL_SCR_000000AF;//PosC
                case 24: return LanguageStrings.BSStrings.LABEL_SCR_00000064;//DistTopEdge
                case 25: return LanguageStrings.BSStrings.LABEL_SCR_000000CD;//EndPlateWeldsWeld
                case 26: return LanguageStrings.BSStrings.LABEL_SCR_000000EF;//EndPlateWeldsWeldSize
                case 27: return LanguageStrings.BSStrings.LABEL_JOA_00000001;//Bolt
                case 28: return LanguageStrings.BSStrings.LABEL_SCR_00000067;//Nrow
                case 29: return LanguageStrings.BSStrings.LABEL_SCR_00000068;//SpaH
                case 30: return LanguageStrings.BSStrings.LABEL_SCR_00000069;//SpaV
                case 31: return LanguageStrings.BSStrings.LABEL_SCR_0000006A;//Lev
                case 32: return LanguageStrings.BSStrings.LABEL_SCR_0000006B;//Leh
                case 33: return LanguageStrings.BSStrings.LABEL_SCR_00000070;//SupportPlateBoltHT
                case 34: return LanguageStrings.BSStrings.LABEL_SCR_00000071;//SupportPlateBoltVertSlot
                case 35: return LanguageStrings.BSStrings.LABEL_SCR_0000002A;//EndPlateBoltHT
                case 36: return LanguageStrings.BSStrings.LABEL_SCR_0000002B;//EndPlateBoltVertSlot
                default: return string.Empty;//There is no name
            }
        }
        /// <summary>
        /// Returns null when the input with this ID is acceptable, or an error code for the first
        /// check it fails. Name inputs are checked in a fixed order: blank gives 0, not found in
        /// the database gives 1, then a type-specific code (8 for a non-I section, 19 for material,
        /// 20 for weld, 21 for bolt). The checks are not gated by IsActive, and IDs with no case
        /// here (1 to 7, 11, 13, 23, 33 to 36) never report an error.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 8:
                    if (string.IsNullOrWhiteSpace(BeamSection)) return 0;
                    if (mDatabase.Sections[BeamSection] == null) return 1;
                    if (!MatchesShape(BeamSection, SectionShapes.I)) return 8;
                    break;
                case 9:
                    if (string.IsNullOrWhiteSpace(BeamPlateMaterial)) return 0;
                    if (mDatabase.Materials[BeamPlateMaterial] == null) return 1;
                    if (!ValidMaterial(BeamPlateMaterial)) return 19;
                    break;
                case 10:
                    // The limit allows a small tolerance: 60 or -60 passes, while 61 returns 4.
                    if (!(Math.Abs(SkewAngle) < 60 + MathEx.ZERO)) return 4;
                    break;
                case 12:
                    // The condition is negated rather than written as <= 0, so a NaN length also
                    // fails and returns 6.
                    if (!(MemberLength1.ToDouble() > 0)) return 6;
                    break;
                case 14:
                    // Offsets and cope sizes only need to be non-negative (code 5), because zero
                    // is a valid "none" value; sizes that must be strictly positive use code 6
                    // instead.
                    if (!(DistTopGirder.ToDouble() >= 0)) return 5;
                    break;
                case 15:
                    if (!(Dc1.ToDouble() >= 0)) return 5;
                    break;
                case 16:
                    if (!(Ct.ToDouble() >= 0)) return 5;
                    break;
                case 17:
                    if (!(Dc2.ToDouble() >= 0)) return 5;
                    break;
                case 18:
                    if (!(Cb.ToDouble() >= 0)) return 5;
                    break;
                case 19:
                    if (string.IsNullOrWhiteSpace(SupportSection)) return 0;
                    if (mDatabase.Sections[SupportSection] == null) return 1;
                    if (!MatchesShape(SupportSection, SectionShapes.I)) return 8;
                    break;
                case 20:
                    if (string.IsNullOrWhiteSpace(SupportPlateMaterial)) return 0;
                    if (mDatabase.Materials[SupportPlateMaterial] == null) return 1;
                    if (!ValidMaterial(SupportPlateMaterial)) return 19;
                    break;
                case 21:
                    if (!(tp.ToDouble() > 0)) return 6;
                    break;
                case 22:
                    if (string.IsNullOrWhiteSpace(EndPlateMaterial)) return 0;
                    if (mDatabase.Materials[EndPlateMaterial] == null) return 1;
                    if (!ValidMaterial(EndPlateMaterial)) return 19;
                    break;
                case 24:
                    if (!(DistTopEdge.ToDouble() > 0)) return 6;
                    break;
                case 25:
                    if (string.IsNullOrWhiteSpace(EndPlateWeldsWeld)) return 0;
                    if (mDatabase.Welds[EndPlateWeldsWeld] == null) return 1;
                    if (!ValidWelds(EndPlateWeldsWeld)) return 20;
                    break;
                case 26:
                    if (!(EndPlateWeldsWeldSize.ToDouble() > 0)) return 6;
                    break;
                case 27:
                    if (string.IsNullOrWhiteSpace(Bolt)) return 0;
                    if (mDatabase.Bolts[Bolt] == null) return 1;
                    if (!ValidBolt(Bolt)) return 21;
                    break;
                case 28:
                    // Fewer than two bolt rows returns 12; the column count is fixed elsewhere, so
                    // this is the only bolt-count check.
                    if (!(Nrow >= 2)) return 12;
                    break;
                case 29:
                    if (!(SpaH.ToDouble() > 0)) return 6;
                    break;
                case 30:
                    if (!(SpaV.ToDouble() > 0)) return 6;
                    break;
                case 31:
                    if (!(Lev.ToDouble() > 0)) return 6;
                    break;
                case 32:
                    if (!(Leh.ToDouble() > 0)) return 6;
                    break;
            }
            return null;
        }
        /// <summary>
        /// The database must be stored before AssignDefaultVariablesValue runs, because the
        /// defaults read from it. Loads is created after the defaults and only here, so a later
        /// ResetToDefaults keeps the same spreadsheet object.
        /// </summary>
        public FlexibleEndPlateBG(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            mDatabase = Database;
            AssignDefaultVariablesValue();
            Loads = new LoadsV2AxOpV2MmaxMLT("Loads");
        }
        /// <summary>
        /// Target must implement IFlexibleEndPlateBG, since the result of the cast is used without
        /// a check. Every input is copied whether or not it is active, unlike EqualData, which
        /// compares only active inputs.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);
            IFlexibleEndPlateBG dest = Target as IFlexibleEndPlateBG;
            dest.IsCorrosionExposed = IsCorrosionExposed;
            dest.ConsiderStructuralIntegrity = ConsiderStructuralIntegrity;
            dest.HasCLTRestraint = HasCLTRestraint;
            dest.OppositeConnection = OppositeConnection;
            dest.HoleDef = HoleDef;
            dest.ShearedEdges = ShearedEdges;
            dest.BeamSection = BeamSection;
            dest.BeamPlateMaterial = BeamPlateMaterial;
            dest.SkewAngle = SkewAngle;
            dest.ConnEccHrz = ConnEccHrz;
            dest.MemberLength1 = MemberLength1;
            dest.centered = centered;
            dest.DistTopGirder = DistTopGirder;
            dest.Dc1 = Dc1;
            dest.Ct = Ct;
            dest.Dc2 = Dc2;
            dest.Cb = Cb;
            dest.SupportSection = SupportSection;
            dest.SupportPlateMaterial = SupportPlateMaterial;
            dest.tp = tp;
            dest.EndPlateMaterial = EndPlateMaterial;
            dest.PosC = PosC;
            dest.DistTopEdge = DistTopEdge;
            dest.EndPlateWeldsWeld = EndPlateWeldsWeld;
            dest.EndPlateWeldsWeldSize = EndPlateWeldsWeldSize;
            dest.Bolt = Bolt;
            dest.Nrow = Nrow;
            dest.SpaH = SpaH;
            dest.SpaV = SpaV;
            dest.Lev = Lev;
            dest.Leh = Leh;
            dest.SupportPlateBoltHT = SupportPlateBoltHT;
            dest.SupportPlateBoltVertSlot = SupportPlateBoltVertSlot;
            dest.EndPlateBoltHT = EndPlateBoltHT;
            dest.EndPlateBoltVertSlot = EndPlateBoltVertSlot;

            CopySpreadsheetsTo(dest);
        }
        /// <summary>
        /// Only four inputs depend on other inputs; every other ID defers to the base. For example,
        /// setting SupportPlateBoltHT to ShortSlot or LongSlot makes ID 34 active, while Standard
        /// hides it.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                // DistTopGirder is only an input when the alignment is Custom; the centered
                // default leaves it hidden.
                case 14: return centered == GirderBeamAlignment.Custom;//DistTopGirder
                // DistTopEdge is only an input when the connection is placed from the top edge. For
                // other positions it is not offered.
                case 24: return PosC == ConnectionPosition.TopLocated;//DistTopEdge
                case 34: return SupportPlateBoltHT == HoleTypes.ShortSlot || SupportPlateBoltHT == HoleTypes.LongSlot;//SupportPlateBoltVertSlot
                case 36: return EndPlateBoltHT == HoleTypes.ShortSlot || EndPlateBoltHT == HoleTypes.LongSlot;//EndPlateBoltVertSlot
            }
            return base.IsActive(ID);
        }
        /// <summary>
        /// Returns false for any object that is not a FlexibleEndPlateBG; otherwise it compares
        /// input by input and stops at the first difference. Each comparison is gated by this
        /// object's IsActive, so differences in hidden inputs do not count. Names compare
        /// case-insensitively, SkewAngle within MathEx.ZERO, and the rest by value or operator.
        /// Loads is not compared.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            if (!(Other is FlexibleEndPlateBG)) return false;
            FlexibleEndPlateBG data = Other as FlexibleEndPlateBG;
            if (IsActive(2) && data.IsCorrosionExposed != IsCorrosionExposed) return false;
            if (IsActive(3) && data.ConsiderStructuralIntegrity != ConsiderStructuralIntegrity) return false;
            if (IsActive(4) && data.HasCLTRestraint != HasCLTRestraint) return false;
            if (IsActive(5) && data.OppositeConnection != OppositeConnection) return false;
            if (IsActive(6) && data.HoleDef != HoleDef) return false;
            if (IsActive(7) && data.ShearedEdges != ShearedEdges) return false;
            // A case-insensitive match means two connections whose section names differ only in
            // letter case are treated as equal.
            if (IsActive(8) && !data.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(9) && !data.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            // The skew angle is compared with a tolerance rather than exact equality, so 30 and 30
            // plus half of MathEx.ZERO count as equal.
            if (IsActive(10) && Math.Abs(data.SkewAngle - SkewAngle) > MathEx.ZERO) return false;
            if (IsActive(11) && data.ConnEccHrz != ConnEccHrz) return false;
            if (IsActive(12) && data.MemberLength1 != MemberLength1) return false;
            if (IsActive(13) && data.centered != centered) return false;
            if (IsActive(14) && data.DistTopGirder != DistTopGirder) return false;
            if (IsActive(15) && data.Dc1 != Dc1) return false;
            if (IsActive(16) && data.Ct != Ct) return false;
            if (IsActive(17) && data.Dc2 != Dc2) return false;
            if (IsActive(18) && data.Cb != Cb) return false;
            if (IsActive(19) && !data.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(20) && !data.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(21) && data.tp != tp) return false;
            if (IsActive(22) && !data.EndPlateMaterial.Equals(EndPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(23) && data.PosC != PosC) return false;
            if (IsActive(24) && data.DistTopEdge != DistTopEdge) return false;
            if (IsActive(25) && !data.EndPlateWeldsWeld.Equals(EndPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(26) && data.EndPlateWeldsWeldSize != EndPlateWeldsWeldSize) return false;
            if (IsActive(27) && !data.Bolt.Equals(Bolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(28) && data.Nrow != Nrow) return false;
            if (IsActive(29) && data.SpaH != SpaH) return false;
            if (IsActive(30) && data.SpaV != SpaV) return false;
            if (IsActive(31) && data.Lev != Lev) return false;
            if (IsActive(32) && data.Leh != Leh) return false;
            if (IsActive(33) && data.SupportPlateBoltHT != SupportPlateBoltHT) return false;
            if (IsActive(34) && data.SupportPlateBoltVertSlot != SupportPlateBoltVertSlot) return false;
            if (IsActive(35) && data.EndPlateBoltHT != EndPlateBoltHT) return false;
            if (IsActive(36) && data.EndPlateBoltVertSlot != EndPlateBoltVertSlot) return false;
            return true;
        }
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            EndPlateJoint joint = Joint as EndPlateJoint;
            DesignParametersBS dp = DesignParameters as DesignParametersBS;
            if (dp != null) dp.HoleDeformation = HoleDef;
            if (dp != null) dp.ShearedEdges = ShearedEdges;
            if (dp != null) dp.IsCorrosionExposed = IsCorrosionExposed;
            if (dp != null) dp.ConsiderStructuralIntegrity = ConsiderStructuralIntegrity;
            // These settings are fixed for this connection rather than taken from inputs: bolted
            // to the support, beam-to-girder placement, and two bolt columns.
            joint.SupportConnectionType = ConnectionTypes.Bolted;
            joint.SupportSection = mDatabase.Sections[SupportSection];
            joint.SupportPositionType = JointType.BeamToGirder;
            // The column count is fixed at 2, while the row count comes from Nrow further down.
            joint.EndPlateSupportNcol = 2;
            joint.BeamSection = mDatabase.Sections[BeamSection];
            joint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            joint.CenteredMembers = centered;
            joint.DistTopGirder = DistTopGirder.ToDouble();
            // Dc1 and Ct become the top cope depth and length, and Dc2 and Cb the bottom ones; the
            // notch-visibility methods rely on the same pairing.
            joint.TopCopeDepth = Dc1.ToDouble();
            joint.TopCopeLength = Ct.ToDouble();
            joint.BottomCopeDepth = Dc2.ToDouble();
            joint.BottomCopeLength = Cb.ToDouble();
            joint.SkewAngle = SkewAngle;
            // OppositeConnection is written to both the design parameters and the joint, so both
            // sides see the same flag.
            if (dp != null) dp.HasOppositeConnectionOnWeb = OppositeConnection;
            joint.HasOppositeBeam = OppositeConnection;
            joint.HorizontalEccentricity = ConnEccHrz.ToDouble();
            // MemberLength1 goes only to the design parameters, so nothing is set for it when dp
            // is null.
            if (dp != null) dp.MemberLength1 = MemberLength1.ToDouble();
            joint.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
            if (dp != null) dp.HasCLTRestraint = HasCLTRestraint;
            joint.EndPlateThickness = tp.ToDouble();
            joint.Material = mDatabase.Materials[EndPlateMaterial];
            joint.PosOfConnection = PosC;
            joint.DistTopEdge = DistTopEdge.ToDouble();
            joint.WeldBeam = mDatabase.Welds[EndPlateWeldsWeld];
            joint.BeamWeldSize = EndPlateWeldsWeldSize.ToDouble();
            joint.EndPlateSupportNrow = Nrow;
            joint.EndPlateSupportSpaH = SpaH.ToDouble();
            joint.EndPlateSupportSpaV = SpaV.ToDouble();
            joint.EndPlateSupportLeV = Lev.ToDouble();
            joint.EndPlateSupportLeH = Leh.ToDouble();
            joint.BoltsSupport = mDatabase.Bolts[Bolt];
            joint.SupportHoleType = SupportPlateBoltHT;
            joint.SupportVertSlot = SupportPlateBoltVertSlot;
            joint.EndPlateSupportHoleType = EndPlateBoltHT;
            joint.EndPlateSupportVertSlot = EndPlateBoltVertSlot;
            // UpdateData is called only after every field is set, so the joint works from the
            // complete input set.
            joint.UpdateData();
        }
        /// <summary>
        /// Reads values back from the joint for active inputs only; hidden inputs keep their
        /// current values. Object inputs are updated only when the joint holds a non-null object,
        /// so a missing section keeps the old name. Each Quantity is rebuilt with
        /// Quantity.FromSample, using the current value as its sample. The six flags and
        /// MemberLength1 are not read back, and DesignParameters is not used.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            EndPlateJoint joint = Joint as EndPlateJoint;
            if (IsActive(8) && joint.BeamSection != null) BeamSection = joint.BeamSection.Name;
            if (IsActive(9) && joint.BeamMaterial != null) BeamPlateMaterial = joint.BeamMaterial.Name;
            if (IsActive(10)) SkewAngle = joint.SkewAngle;
            if (IsActive(11)) ConnEccHrz = Quantity.FromSample(joint.HorizontalEccentricity, ConnEccHrz);
            if (IsActive(13)) centered = joint.CenteredMembers;
            if (IsActive(14)) DistTopGirder = Quantity.FromSample(joint.DistTopGirder, DistTopGirder);
            if (IsActive(15)) Dc1 = Quantity.FromSample(joint.TopCopeDepth, Dc1);
            if (IsActive(16)) Ct = Quantity.FromSample(joint.TopCopeLength, Ct);
            if (IsActive(17)) Dc2 = Quantity.FromSample(joint.BottomCopeDepth, Dc2);
            if (IsActive(18)) Cb = Quantity.FromSample(joint.BottomCopeLength, Cb);
            if (IsActive(19) && joint.SupportSection != null) SupportSection = joint.SupportSection.Name;
            if (IsActive(20) && joint.SupportMaterial != null) SupportPlateMaterial = joint.SupportMaterial.Name;
            if (IsActive(21)) tp = Quantity.FromSample(joint.EndPlateThickness, tp);
            if (IsActive(22) && joint.Material != null) EndPlateMaterial = joint.Material.Name;
            if (IsActive(23)) PosC = joint.PosOfConnection;
            if (IsActive(24)) DistTopEdge = Quantity.FromSample(joint.DistTopEdge, DistTopEdge);
            if (IsActive(25) && joint.WeldBeam != null) EndPlateWeldsWeld = joint.WeldBeam.Name;
            if (IsActive(26)) EndPlateWeldsWeldSize = Quantity.FromSample(joint.BeamWeldSize, EndPlateWeldsWeldSize);
            if (IsActive(27) && joint.BoltsSupport != null) Bolt = joint.BoltsSupport.Name;
            if (IsActive(28)) Nrow = joint.EndPlateSupportNrow;
            if (IsActive(29)) SpaH = Quantity.FromSample(joint.EndPlateSupportSpaH, SpaH);
            if (IsActive(30)) SpaV = Quantity.FromSample(joint.EndPlateSupportSpaV, SpaV);
            if (IsActive(31)) Lev = Quantity.FromSample(joint.EndPlateSupportLeV, Lev);
            if (IsActive(32)) Leh = Quantity.FromSample(joint.EndPlateSupportLeH, Leh);
            if (IsActive(33)) SupportPlateBoltHT = joint.SupportHoleType;
            if (IsActive(34)) SupportPlateBoltVertSlot = joint.SupportVertSlot;
            if (IsActive(35)) EndPlateBoltHT = joint.EndPlateSupportHoleType;
            if (IsActive(36)) EndPlateBoltVertSlot = joint.EndPlateSupportVertSlot;
        }
        /// <summary>
        /// Restores every scalar input through AssignDefaultVariablesValue; the Loads spreadsheet
        /// object is kept as it is.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }
        /// <summary>
        /// Writes the base data first, then Loads, then each input under its property name, with
        /// enums stored as ints. Load reads the same keys, so a key renamed in only one of the two
        /// methods loses that value on reload.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("ConsiderStructuralIntegrity", ConsiderStructuralIntegrity);
            Data.Write("HasCLTRestraint", HasCLTRestraint);
            Data.Write("OppositeConnection", OppositeConnection);
            Data.Write("HoleDef", HoleDef);
            Data.Write("ShearedEdges", ShearedEdges);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            Data.Write("SkewAngle", SkewAngle);
            Data.Write("ConnEccHrz", ConnEccHrz);
            Data.Write("MemberLength1", MemberLength1);
            Data.Write("centered", (int)centered);
            Data.Write("DistTopGirder", DistTopGirder);
            Data.Write("Dc1", Dc1);
            Data.Write("Ct", Ct);
            Data.Write("Dc2", Dc2);
            Data.Write("Cb", Cb);
            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportPlateMaterial", SupportPlateMaterial);
            Data.Write("tp", tp);
            Data.Write("EndPlateMaterial", EndPlateMaterial);
            Data.Write("PosC", (int)PosC);
            Data.Write("DistTopEdge", DistTopEdge);
            Data.Write("EndPlateWeldsWeld", EndPlateWeldsWeld);
            Data.Write("EndPlateWeldsWeldSize", EndPlateWeldsWeldSize);
            Data.Write("Bolt", Bolt);
            Data.Write("Nrow", Nrow);
            Data.Write("SpaH", SpaH);
            Data.Write("SpaV", SpaV);
            Data.Write("Lev", Lev);
            Data.Write("Leh", Leh);
            Data.Write("SupportPlateBoltHT", (int)SupportPlateBoltHT);
            Data.Write("SupportPlateBoltVertSlot", (int)SupportPlateBoltVertSlot);
            Data.Write("EndPlateBoltHT", (int)EndPlateBoltHT);
            Data.Write("EndPlateBoltVertSlot", (int)EndPlateBoltVertSlot);
        }
        /// <summary>
        /// Each Read gets the current value as its fallback, so a key missing from older data keeps
        /// the default set in the constructor. Enums are read as ints and cast back, matching how
        /// Save stores them. The base and Loads are read in the same order Save wrote them.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            ConsiderStructuralIntegrity = Data.Read("ConsiderStructuralIntegrity", ConsiderStructuralIntegrity);
            HasCLTRestraint = Data.Read("HasCLTRestraint", HasCLTRestraint);
            OppositeConnection = Data.Read("OppositeConnection", OppositeConnection);
            HoleDef = Data.Read("HoleDef", HoleDef);
            ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            SkewAngle = Data.Read("SkewAngle", SkewAngle);
            ConnEccHrz = Data.Read("ConnEccHrz", ConnEccHrz);
            MemberLength1 = Data.Read("MemberLength1", MemberLength1);
            centered = (GirderBeamAlignment)Data.Read("centered", (int)centered);
            DistTopGirder = Data.Read("DistTopGirder", DistTopGirder);
            Dc1 = Data.Read("Dc1", Dc1);
            Ct = Data.Read("Ct", Ct);
            Dc2 = Data.Read("Dc2", Dc2);
            Cb = Data.Read("Cb", Cb);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
            tp = Data.Read("tp", tp);
            EndPlateMaterial = Data.Read("EndPlateMaterial", EndPlateMaterial);
            PosC = (ConnectionPosition)Data.Read("PosC", (int)PosC);
            DistTopEdge = Data.Read("DistTopEdge", DistTopEdge);
            EndPlateWeldsWeld = Data.Read("EndPlateWeldsWeld", EndPlateWeldsWeld);
            EndPlateWeldsWeldSize = Data.Read("EndPlateWeldsWeldSize", EndPlateWeldsWeldSize);
            Bolt = Data.Read("Bolt", Bolt);
            Nrow = Data.Read("Nrow", Nrow);
            SpaH = Data.Read("SpaH", SpaH);
            SpaV = Data.Read("SpaV", SpaV);
            Lev = Data.Read("Lev", Lev);
            Leh = Data.Read("Leh", Leh);
            SupportPlateBoltHT = (HoleTypes)Data.Read("SupportPlateBoltHT", (int)SupportPlateBoltHT);
            SupportPlateBoltVertSlot = (SlotDirection)Data.Read("SupportPlateBoltVertSlot", (int)SupportPlateBoltVertSlot);
            EndPlateBoltHT = (HoleTypes)Data.Read("EndPlateBoltHT", (int)EndPlateBoltHT);
            EndPlateBoltVertSlot = (SlotDirection)Data.Read("EndPlateBoltVertSlot", (int)EndPlateBoltVertSlot);
        }
        /// <summary>
        /// Only location 0 is supported. VariableName here is an external number mapped to an
        /// internal input ID, so 15 gives ID 8 (BeamSection) and 86 gives ID 11 (ConnEccHrz). An
        /// inactive input returns an invalid entry, and any unmapped number or other location
        /// throws ArgumentException. IDs 1 to 7, 12, 13, 14, 23, 24, 25 and 28 have no mapping.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            if (Location == 0)
            {
                switch (VariableName)
                {
                    case 15: return IsActive(8) ? new EditionVariableData(8, BeamSection) : EditionVariableData.CreateAsInvalid();
                    case 16: return IsActive(9) ? new EditionVariableData(9, BeamPlateMaterial) : EditionVariableData.CreateAsInvalid();
                    // SkewAngle is a plain double, so it is formatted as an angle directly instead
                    // of going through ToUnitSystem like the lengths.
                    case 12: return IsActive(10) ? new EditionVariableData(10, SkewAngle.ToSmartString(DataType.Angle)) : EditionVariableData.CreateAsInvalid();
                    case 86: return IsActive(11) ? new EditionVariableData(11, ConnEccHrz.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 18: return IsActive(15) ? new EditionVariableData(15, Dc1.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 17: return IsActive(16) ? new EditionVariableData(16, Ct.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 20: return IsActive(17) ? new EditionVariableData(17, Dc2.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 19: return IsActive(18) ? new EditionVariableData(18, Cb.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 35: return IsActive(19) ? new EditionVariableData(19, SupportSection) : EditionVariableData.CreateAsInvalid();
                    case 36: return IsActive(20) ? new EditionVariableData(20, SupportPlateMaterial) : EditionVariableData.CreateAsInvalid();
                    case 50: return IsActive(21) ? new EditionVariableData(21, tp.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 54: return IsActive(22) ? new EditionVariableData(22, EndPlateMaterial) : EditionVariableData.CreateAsInvalid();
                    // The weld size entry is the only one built with the extra "z" and null
                    // arguments.
                    case 11: return IsActive(26) ? new EditionVariableData(26, EndPlateWeldsWeldSize.ToUnitSystem().ToSmartString(), "z", null) : EditionVariableData.CreateAsInvalid();
                    case 30: return IsActive(27) ? new EditionVariableData(27, Bolt) : EditionVariableData.CreateAsInvalid();
                    case 26: return IsActive(29) ? new EditionVariableData(29, SpaH.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 25: return IsActive(30) ? new EditionVariableData(30, SpaV.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 28: return IsActive(31) ? new EditionVariableData(31, Lev.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 29: return IsActive(32) ? new EditionVariableData(32, Leh.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    // Enum inputs are shown through their localized descriptions rather than raw
                    // values.
                    case 31: return IsActive(33) ? new EditionVariableData(33, LanguageStrings.LanguageReport.Description(SupportPlateBoltHT)) : EditionVariableData.CreateAsInvalid();
                    case 32: return IsActive(34) ? new EditionVariableData(34, LanguageStrings.LanguageReport.Description(SupportPlateBoltVertSlot)) : EditionVariableData.CreateAsInvalid();
                    case 33: return IsActive(35) ? new EditionVariableData(35, LanguageStrings.LanguageReport.Description(EndPlateBoltHT)) : EditionVariableData.CreateAsInvalid();
                    case 34: return IsActive(36) ? new EditionVariableData(36, LanguageStrings.LanguageReport.Description(EndPlateBoltVertSlot)) : EditionVariableData.CreateAsInvalid();
                }
                throw new ArgumentException();
            }
            throw new ArgumentException();
        }
        /// <summary>
        /// Copies the inputs the model can provide: CLT restraint, opposite connection, the beam's
        /// section, material, skew and length, and the girder's section and material. Plate, weld
        /// and bolt inputs are left unchanged. A missing beam or girder skips its values, but
        /// ModelJoint and ModelDesignParameters must both cast to the listed interfaces, because
        /// both are dereferenced unchecked. OppositeConnection is always overwritten.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            IModelJointGirderBeam mJoint = ModelJoint as IModelJointGirderBeam;
            IModelJointDesignSupportBeamBS mParameters = ModelDesignParameters as IModelJointDesignSupportBeamBS;
            if (mParameters.Beam != null) HasCLTRestraint = mParameters.Beam.HasCLTRestraint;
            OppositeConnection = mJoint.HasOppositeConnection;
            if (mJoint.Beam != null) BeamSection = mJoint.Beam.Section;
            if (mJoint.Beam != null) BeamPlateMaterial = mJoint.Beam.Material;
            if (mJoint.Beam != null) SkewAngle = mJoint.Beam.SkewAngle;
            // The beam length is converted with FromSample, using the current MemberLength1 as its
            // sample.
            if (mJoint.Beam != null) MemberLength1 = Quantity.FromSample(mJoint.Beam.Length, MemberLength1);
            if (mJoint.Girder != null) SupportSection = mJoint.Girder.Section;
            if (mJoint.Girder != null) SupportPlateMaterial = mJoint.Girder.Material;
        }
        /// <summary>
        /// True when the top cope has both depth and length above zero and the bottom cope does
        /// not. For example, Dc1 = 30, Ct = 100, Dc2 = 30, Cb = 0 gives true. When both copes are
        /// complete, this returns false and CnxDoubleNotched_Visible takes over.
        /// </summary>
        public bool CnxSingleNotchedSup_Visible()
        {
            if (Dc1.ToDouble() > 0)
                if (Ct.ToDouble() > 0)
                {
                    if (Dc2.ToDouble() > 0)
                        return !(Cb.ToDouble() > 0);
                    return true;
                }
            return false;
        }
        /// <summary>
        /// Mirror of the top case: true when the bottom cope (Dc2, Cb) is complete and the top cope
        /// is not. A top cope with depth but zero length still counts as absent.
        /// </summary>
        public bool CnxSingleNotchedInf_Visible()
        {
            if (Dc2.ToDouble() > 0)
                if (Cb.ToDouble() > 0)
                {
                    if (Dc1.ToDouble() > 0)
                        return !(Ct.ToDouble() > 0);
                    return true;
                }
            return false;
        }
        /// <summary>
        /// True only when all four cope values are above zero. At most one of the three notch
        /// methods is true at a time, and all three are false when neither cope is complete.
        /// </summary>
        public bool CnxDoubleNotched_Visible()
        {
            if (Dc1.ToDouble() > 0)
                if (Ct.ToDouble() > 0)
                    if (Dc2.ToDouble() > 0)
                        if (Cb.ToDouble() > 0)
                            return true;
            return false;
        }
        /// <summary>
        /// Always true; the end-plate length does not depend on any input.
        /// </summary>
        public bool EndPlateLength_Visible()
        {
            return true;
        }

        /// <summary>
        /// Always true, like EndPlateLength_Visible.
        /// </summary>
        public bool EndPlateWidth_Visible()
        {
            return true;
        }

        /// <summary>
        /// Lists every reason the model joint cannot be used, not just the first. Code 22 means the
        /// members are not prismatic, 29 means the flanges are not symmetric and 30 means the beam
        /// has a slope angle. ModelJoint must be an IModelJointGirderBeam, because it is
        /// dereferenced without a check; a missing beam is skipped.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            IModelJointGirderBeam joint = ModelJoint as IModelJointGirderBeam;
            IModelJointDesignSupportBeamBS mdp = ModelJoint.DesignParameters as IModelJointDesignSupportBeamBS;
            List<int> errors = new List<int>();
            if (!joint.AreMembersPrismatic) errors.Add(22);
            if (!joint.AreSymmetricFlangesMembers) errors.Add(29);
            if (joint.Beam != null && joint.Beam.HasSlopeAngle) errors.Add(30);
            Errors = errors.ToArray();
            return errors.Count == 0;
        }
        [Descriptor]
        public LoadsV2AxOpV2MmaxMLT Loads { get; private set; }
        [Descriptor]
        public bool IsCorrosionExposed { get; set; }
        [Descriptor]
        public bool ConsiderStructuralIntegrity { get; set; }
        [Descriptor]
        public bool HasCLTRestraint { get; set; }
        [Descriptor]
        public bool OppositeConnection { get; set; }
        [Descriptor]
        public bool HoleDef { get; set; }
        [Descriptor]
        public bool ShearedEdges { get; set; }
        [Descriptor]
        public string BeamSection { get; set; }
        [Descriptor]
        public string BeamPlateMaterial { get; set; }
        /// <summary>
        /// Kept as a plain double rather than a Quantity; HasError limits its magnitude to 60, and
        /// EqualData compares it within a tolerance.
        /// </summary>
        [Descriptor]
        public double SkewAngle { get; set; }
        [Descriptor]
        public Quantity ConnEccHrz { get; set; }
        [Descriptor]
        public Quantity MemberLength1 { get; set; }
        /// <summary>
        /// Choosing Custom here is what makes DistTopGirder (ID 14) active.
        /// </summary>
        [Descriptor]
        public GirderBeamAlignment centered { get; set; }
        [Descriptor]
        public Quantity DistTopGirder { get; set; }
        /// <summary>
        /// Dc1 and Ct are the top cope depth and length as AssingData maps them; zero means no top
        /// cope.
        /// </summary>
        [Descriptor]
        public Quantity Dc1 { get; set; }
        [Descriptor]
        public Quantity Ct { get; set; }
        /// <summary>
        /// Dc2 and Cb are the bottom cope depth and length; zero means no bottom cope.
        /// </summary>
        [Descriptor]
        public Quantity Dc2 { get; set; }
        [Descriptor]
        public Quantity Cb { get; set; }
        [Descriptor]
        public string SupportSection { get; set; }
        [Descriptor]
        public string SupportPlateMaterial { get; set; }
        [Descriptor]
        public Quantity tp { get; set; }
        [Descriptor]
        public string EndPlateMaterial { get; set; }
        /// <summary>
        /// Only TopLocated makes DistTopEdge (ID 24) active.
        /// </summary>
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
        /// Number of bolt rows; must be at least 2 to pass HasError, and is passed to the joint as
        /// EndPlateSupportNrow.
        /// </summary>
        [Descriptor]
        public int Nrow { get; set; }
        [Descriptor]
        public Quantity SpaH { get; set; }
        [Descriptor]
        public Quantity SpaV { get; set; }
        [Descriptor]
        public Quantity Lev { get; set; }
        [Descriptor]
        public Quantity Leh { get; set; }
        /// <summary>
        /// A short or long slot here makes SupportPlateBoltVertSlot (ID 34) active; Standard leaves
        /// it hidden.
        /// </summary>
        [Descriptor]
        public HoleTypes SupportPlateBoltHT { get; set; }
        [Descriptor]
        public SlotDirection SupportPlateBoltVertSlot { get; set; }
        /// <summary>
        /// A short or long slot here makes EndPlateBoltVertSlot (ID 36) active, in the same way as
        /// the support plate setting.
        /// </summary>
        [Descriptor]
        public HoleTypes EndPlateBoltHT { get; set; }
        [Descriptor]
        public SlotDirection EndPlateBoltVertSlot { get; set; }
    }
}
