/*
 * Holds the inputs of a flange-plated beam-to-girder moment connection, checks them, saves and
 * loads them, and moves them into and out of a FlangePlateJoint design object. Each input has a
 * numeric ID from 1 to 35. VariableName, HasError, IsActive, EqualData, AcquireData and
 * ObtainEditionVariableData all switch on that same ID, so an input's number must match across
 * every one of them. IsActive switches groups of IDs on and off, mostly by whether the beam plate
 * is bolted or welded. Section, material, bolt and weld inputs are kept as names and turned into
 * catalog objects through the database given to the constructor only when AssingData fills a
 * joint.
 */
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using SteelFrameConnectionElements;
using System;
using System.Collections.Generic;
using System.Linq;
using SteelConnectionElements;

using GrdModel = ConnectionDesignFramework.Model.IModelJointGirderBeam;
using SprModel = ConnectionDesignFramework.Model.IModelJointDesignSupportBeamMomentAISC;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// The Model attribute names the two interfaces that AssignModelData and CanAssignModelJoint
    /// cast their arguments to. The Design attribute names the joint and design-parameter types
    /// that AssingData and AcquireData cast to, so these attributes and those casts must change
    /// together.
    /// </summary>
    [Connection("Bentley.AISC.FPlateBG", "FP", "FPlateBG.html", "{03F73B00-3B25-47E6-9797-72DD3E3DD315}"), AISCConnection("Moment", "BeamToGirder", "Flange-plated")]
    [Model(typeof(GrdModel), typeof(SprModel))]
    [Design(typeof(FlangePlateJoint), typeof(DesignParametersAISC))]
    public class FPlateBG : SteelConnection, IFPlateBG
    {
        /// <summary>
        /// Catalog that resolves section, material, bolt and weld names in HasError and AssingData,
        /// and that supplies the default names. The constructor sets it before
        /// AssignDefaultVariablesValue runs, because the defaults read from it.
        /// </summary>
        readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Only the Loads table is copied here. CopyDataTo copies the scalar inputs itself and
        /// calls this last.
        /// </summary>
        private void CopySpreadsheetsTo(IFPlateBG Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Runs the base reset first and then overwrites every input this class owns, so these
        /// values take precedence over whatever the base sets. It reads mDatabase and so needs the
        /// constructor to have stored the database first.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            base.ResetToDefaults();

            DesignCode = AISCDesignCode.AISC_16_LRFD;
            IsCorrosionExposed = false;
            HasOppositeConnection = false;
            HoleDef = true;
            ShearedEdges = false;
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SkewAngle = 0;
            BeamFlangePosition = BuiltUpIFlangePosition.TopFlange;
            Dc1 = Bentley.Structural.Units.Quantity.ParsePersistenceString("1 in");
            Ct = Bentley.Structural.Units.Quantity.ParsePersistenceString("4.5 in");
            MemberSection = mDatabase.Sections.DefaultI.Name;
            MemberPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SupportFlangePosition = BuiltUpIFlangePosition.TopFlange;
            TopFPlateL = Bentley.Structural.Units.Quantity.ParsePersistenceString("7.5 in");
            TopFPlateB = Bentley.Structural.Units.Quantity.ParsePersistenceString("5 in");
            TopFPlateTp = Bentley.Structural.Units.Quantity.ParsePersistenceString("0.25 in");
            TopFPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // With Bolted and two rows as defaults, the bolt IDs 21 to 28 and 30 are active. IDs
            // 29 and 31 stay inactive because both hole types default to Standard. The welded-only
            // IDs 16, 17 and 32 to 35 also stay inactive.
            FPlateBeamPlateBoltsBolted = ConnectionTypes.Bolted;
            FPlateBeamPlateBoltsNrow = 2;
            FPlateBeamPlateBoltsSpah = Bentley.Structural.Units.Quantity.ParsePersistenceString("3 in");
            FPlateBeamPlateBoltsSpav = Bentley.Structural.Units.Quantity.ParsePersistenceString("3 in");
            FPlateTopFPlateLev = Bentley.Structural.Units.Quantity.ParsePersistenceString("1.5 in");
            FPlateTopFPlateLeh = Bentley.Structural.Units.Quantity.ParsePersistenceString("1.5 in");
            FPlateTopef = Bentley.Structural.Units.Quantity.ParsePersistenceString("2 in");
            FPBeamPlateBoltsBoltHT = HoleTypes.Standard;
            FPBeamPlateBoltsBoltVertSlot = SlotDirection.TransverseToForce;
            TopFPlateBoltsBoltHT = HoleTypes.Standard;
            TopFPlateBoltsBoltVertSlot = SlotDirection.TransverseToForce;
            FPlateBeamPlateWeldsWeld = mDatabase.Welds.Default.Name;
            FPlateArrangeF = FilletArrangeType.Default;
            // The weld size is a whole number that the editor shows with a "/16" suffix (see
            // ObtainEditionVariableData). The default of 2 therefore appears there as 2 with that
            // suffix.
            FPlateBeamPlateWeldsWeldD = 2;
            TopWeldSetback = Bentley.Structural.Units.Quantity.ParsePersistenceString("2 in");
        }

        /// <summary>
        /// The ID switches in this class cover 1 through 35, and this count is one more than the
        /// highest ID.
        /// </summary>
        protected override int GetDataCount()
        {
            return 36;
        }

        //Feedback
        protected override string VariableName(int ID)
        {
            // Maps an input ID to its localized label. Any ID outside 1 to 35 gets an empty
            // string. IDs 10 and 15 return the same label.
            switch (ID)
            {
                case 1: return AISCStrings.LABEL_SCR_00000014;
                case 2: return AISCStrings.LABEL_SCR_00000018;
				case 3: return AISCStrings.LABEL_SCR_0000006A;
				case 4: return AISCStrings.LABEL_SCR_000000A0;
				case 5: return AISCStrings.LABEL_SCR_0000006B;
				case 6: return AISCStrings.LABEL_SCR_0000006C;
				case 7: return AISCStrings.LABEL_SCR_0000006D;
				case 8: return AISCStrings.LABEL_SCR_0000006E;
				case 9: return AISCStrings.LABEL_SCR_0000006F;
				case 10: return AISCStrings.LABEL_SCR_0000029E;
				case 11: return AISCStrings.LABEL_SCR_00000072;
				case 12: return AISCStrings.LABEL_SCR_00000073;
				case 13: return AISCStrings.LABEL_SCR_00000076;
				case 14: return AISCStrings.LABEL_SCR_00000077;
				case 15: return AISCStrings.LABEL_SCR_0000029E;
				case 16: return AISCStrings.LABEL_SCR_0000012A;
				case 17: return AISCStrings.LABEL_SCR_0000012B;
				case 18: return AISCStrings.LABEL_SCR_0000012C;
				case 19: return AISCStrings.LABEL_SCR_000000A6;
				case 20: return AISCStrings.LABEL_SCR_00000030;
				case 21: return AISCStrings.LABEL_SCR_0000007F;
				case 22: return AISCStrings.LABEL_SCR_00000081;
				case 23: return AISCStrings.LABEL_SCR_00000082;
				case 24: return AISCStrings.LABEL_SCR_00000083;
				case 25: return AISCStrings.LABEL_SCR_00000132;
				case 26: return AISCStrings.LABEL_SCR_00000133;
				case 27: return AISCStrings.LABEL_SCR_00000134;
				case 28: return AISCStrings.LABEL_SCR_00000088;
				case 29: return AISCStrings.LABEL_SCR_00000089;
				case 30: return AISCStrings.LABEL_SCR_00000138;
				case 31: return AISCStrings.LABEL_SCR_00000139;
				case 32: return AISCStrings.LABEL_SCR_0000008D;
				case 33: return AISCStrings.LABEL_SCR_0000013C;
				case 34: return AISCStrings.LABEL_SCR_0000013D;
				case 35: return AISCStrings.LABEL_SCR_0000013F;
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Returns null when the input with this ID passes, or a numeric code for the first check
        /// it fails. Any ID without a case here always passes. For name inputs the checks run from
        /// blank, to not in the catalog, to wrong shape or invalid entry. For example, an empty
        /// BeamSection returns 56 before the catalog indexer is ever asked for a blank name.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 7:
                {
                    if (string.IsNullOrWhiteSpace(BeamSection)) return 56;
                    if (mDatabase.Sections[BeamSection] == null) return 55;
                    if (!MatchesShape(BeamSection, SectionShapes.I)) return 33;
                    break;
                }
                case 8:
                {
                    if (string.IsNullOrWhiteSpace(BeamPlateMaterial)) return 56;
                    if (mDatabase.Materials[BeamPlateMaterial] == null) return 55;
                    if (!ValidMaterial(BeamPlateMaterial)) return 45;
                    break;
                }
                case 9:
                {
                    // The skew angle must pass IsAngleLessThan against 60. EqualData later
                    // compares it with a tolerance rather than exactly.
                    if (!IsAngleLessThan(SkewAngle, 60)) return 34;
                    break;
                }
                case 10:
                {
                    if (!MatchesShape(BeamSection, SectionShapes.I)) return 22;
                    break;
                }
                case 11:
                {
                    // The negated form `!(x > 0)` rejects zero and negatives, and also NaN,
                    // because every comparison with NaN is false.
                    if (!(Dc1.ToDouble() > 0)) return 27;
                    break;
                }
                case 12:
                {
                    if (!(Ct.ToDouble() > 0)) return 27;
                    break;
                }
                case 13:
                {
                    if (string.IsNullOrWhiteSpace(MemberSection)) return 56;
                    if (mDatabase.Sections[MemberSection] == null) return 55;
                    if (!MatchesShape(MemberSection, SectionShapes.I)) return 33;
                    break;
                }
                case 14:
                {
                    if (string.IsNullOrWhiteSpace(MemberPlateMaterial)) return 56;
                    if (mDatabase.Materials[MemberPlateMaterial] == null) return 55;
                    if (!ValidMaterial(MemberPlateMaterial)) return 45;
                    break;
                }
                case 16:
                {
                    if (!(TopFPlateL.ToDouble() > 0)) return 27;
                    break;
                }
                case 17:
                {
                    if (!(TopFPlateB.ToDouble() > 0)) return 27;
                    break;
                }
                case 18:
                {
                    if (!(TopFPlateTp.ToDouble() > 0)) return 27;
                    break;
                }
                case 19:
                {
                    if (string.IsNullOrWhiteSpace(TopFPlateMaterial)) return 56;
                    if (mDatabase.Materials[TopFPlateMaterial] == null) return 55;
                    if (!ValidMaterial(TopFPlateMaterial)) return 45;
                    break;
                }
                case 21:
                {
                    if (string.IsNullOrWhiteSpace(FPlateBeamPlateBoltsBolt)) return 56;
                    if (mDatabase.Bolts[FPlateBeamPlateBoltsBolt] == null) return 55;
                    if (!ValidBolt(FPlateBeamPlateBoltsBolt)) return 37;
                    break;
                }
                case 22:
                {
                    // Row count is an int, so only zero and negatives are rejected. A value of 1
                    // passes here but turns off vertical spacing (ID 24) in IsActive.
                    if (FPlateBeamPlateBoltsNrow <= 0) return 27;
                    break;
                }
                case 23:
                {
                    if (!(FPlateBeamPlateBoltsSpah.ToDouble() > 0)) return 27;
                    break;
                }
                case 24:
                {
                    if (!(FPlateBeamPlateBoltsSpav.ToDouble() > 0)) return 27;
                    break;
                }
                case 25:
                {
                    if (!(FPlateTopFPlateLev.ToDouble() > 0)) return 27;
                    break;
                }
                case 26:
                {
                    if (!(FPlateTopFPlateLeh.ToDouble() > 0)) return 27;
                    break;
                }
                case 27:
                {
                    if (!(FPlateTopef.ToDouble() > 0)) return 27;
                    break;
                }
                case 32:
                {
                    if (string.IsNullOrWhiteSpace(FPlateBeamPlateWeldsWeld)) return 56;
                    if (mDatabase.Welds[FPlateBeamPlateWeldsWeld] == null) return 55;
                    if (!ValidWelds(FPlateBeamPlateWeldsWeld)) return 47;
                    break;
                }
                case 34:
                {
                    if (FPlateBeamPlateWeldsWeldD <= 0) return 27;
                    break;
                }
                case 35:
                {
                    // Unlike the other length checks, this one uses >= 0: a zero setback is
                    // allowed, while a negative value or NaN returns 26.
                    if (!(TopWeldSetback.ToDouble() >= 0)) return 26;
                    break;
                }
            }
            return null;
        }

        //Heranças
        public FPlateBG(Guid ID, IConnectionDatabase Database)
            : base(ID, Database)
        {
            // The database is stored before the defaults are assigned, because
            // AssignDefaultVariablesValue reads the default names from it.
            mDatabase = Database;
            AssignDefaultVariablesValue();

            // Loads is created only here. ResetToDefaults does not replace it, and Load and
            // CopyDataTo fill this same object.
            Loads = new LoadsM3Ax("Loads");
        }

        /// <summary>
        /// Copies every input, active or not, unlike EqualData, which compares only active ones.
        /// Target is expected to implement IFPlateBG. Otherwise Typed is null and the first
        /// assignment throws. The base data is copied first and the Loads table last.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);

            IFPlateBG Typed = Target as IFPlateBG;

            Typed.DesignCode = DesignCode;
            Typed.IsCorrosionExposed = IsCorrosionExposed;
            Typed.HasOppositeConnection = HasOppositeConnection;
            Typed.HoleDef = HoleDef;
            Typed.ShearedEdges = ShearedEdges;
            Typed.BeamSection = BeamSection;
            Typed.BeamPlateMaterial = BeamPlateMaterial;
            Typed.SkewAngle = SkewAngle;
            Typed.BeamFlangePosition = BeamFlangePosition;
            Typed.Dc1 = Dc1;
            Typed.Ct = Ct;
            Typed.MemberSection = MemberSection;
            Typed.MemberPlateMaterial = MemberPlateMaterial;
            Typed.SupportFlangePosition = SupportFlangePosition;
            Typed.TopFPlateL = TopFPlateL;
            Typed.TopFPlateB = TopFPlateB;
            Typed.TopFPlateTp = TopFPlateTp;
            Typed.TopFPlateMaterial = TopFPlateMaterial;
            Typed.FPlateBeamPlateBoltsBolted = FPlateBeamPlateBoltsBolted;
            Typed.FPlateBeamPlateBoltsBolt = FPlateBeamPlateBoltsBolt;
            Typed.FPlateBeamPlateBoltsNrow = FPlateBeamPlateBoltsNrow;
            Typed.FPlateBeamPlateBoltsSpah = FPlateBeamPlateBoltsSpah;
            Typed.FPlateBeamPlateBoltsSpav = FPlateBeamPlateBoltsSpav;
            Typed.FPlateTopFPlateLev = FPlateTopFPlateLev;
            Typed.FPlateTopFPlateLeh = FPlateTopFPlateLeh;
            Typed.FPlateTopef = FPlateTopef;
            Typed.FPBeamPlateBoltsBoltHT = FPBeamPlateBoltsBoltHT;
            Typed.FPBeamPlateBoltsBoltVertSlot = FPBeamPlateBoltsBoltVertSlot;
            Typed.TopFPlateBoltsBoltHT = TopFPlateBoltsBoltHT;
            Typed.TopFPlateBoltsBoltVertSlot = TopFPlateBoltsBoltVertSlot;
            Typed.FPlateBeamPlateWeldsWeld = FPlateBeamPlateWeldsWeld;
            Typed.FPlateArrangeF = FPlateArrangeF;
            Typed.FPlateBeamPlateWeldsWeldD = FPlateBeamPlateWeldsWeldD;
            Typed.TopWeldSetback = TopWeldSetback;

            CopySpreadsheetsTo(Typed);
        }

        /// <summary>
        /// Decides whether an input applies to the current setup. IDs 4, 10 and 15 are always off.
        /// Most of the rest follow the bolted or welded choice. Any ID without a case falls through
        /// to the base class. For example, bolted with one row turns ID 24 off. Bolted with
        /// ShortSlot or LongSlot beam holes turns ID 29 on.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                case 3: return FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 4: return false;
                case 9: return MatchesShape(MemberSection, SectionShapes.I);
                case 10: return false;
                case 15: return false;
                case 16: return FPlateBeamPlateBoltsBolted == ConnectionTypes.Welded;
                case 17: return FPlateBeamPlateBoltsBolted == ConnectionTypes.Welded;
                case 21: return FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 22: return FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 23: return FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 24: return FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted && FPlateBeamPlateBoltsNrow > 1;
                case 25: return FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 26: return FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 27: return FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 28: return FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 29: return FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted && (FPBeamPlateBoltsBoltHT == HoleTypes.ShortSlot || FPBeamPlateBoltsBoltHT == HoleTypes.LongSlot);
                case 30: return FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 31: return FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted && (TopFPlateBoltsBoltHT == HoleTypes.ShortSlot || TopFPlateBoltsBoltHT == HoleTypes.LongSlot);
                case 32: return FPlateBeamPlateBoltsBolted == ConnectionTypes.Welded;
                case 33: return FPlateBeamPlateBoltsBolted == ConnectionTypes.Welded;
                case 34: return FPlateBeamPlateBoltsBolted == ConnectionTypes.Welded;
                // The weld setback (ID 35) applies only to welded plates whose fillet arrangement
                // is WeldDDFOne. HasError, EqualData and AcquireData all ignore it otherwise.
                case 35: return FPlateBeamPlateBoltsBolted == ConnectionTypes.Welded && FPlateArrangeF == FilletArrangeType.WeldDDFOne;
            }
            return base.IsActive(ID);
        }

        /// <summary>
        /// Two connections count as equal when every input that this instance considers active
        /// matches. Inactive inputs and the Loads table are never compared, and ID 1 has no check
        /// at all. Names match ignoring case. Quantities and enums use their != operators.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            if (!(Other is FPlateBG)) return false;
            FPlateBG oth = Other as FPlateBG;

            if (IsActive(2) && oth.DesignCode != DesignCode) return false;
            if (IsActive(3) && oth.IsCorrosionExposed != IsCorrosionExposed) return false;
            if (IsActive(4) && oth.HasOppositeConnection != HasOppositeConnection) return false;
            if (IsActive(5) && oth.HoleDef != HoleDef) return false;
            if (IsActive(6) && oth.ShearedEdges != ShearedEdges) return false;
            if (IsActive(7) && !oth.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(8) && !oth.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            // The skew angle is a double, so it is compared within the MathEx.ZERO tolerance
            // rather than exactly.
            if (IsActive(9) && Math.Abs(oth.SkewAngle - this.SkewAngle) > MathExtensions.MathEx.ZERO) return false;
            if (IsActive(10) && oth.BeamFlangePosition != BeamFlangePosition) return false;
            if (IsActive(11) && oth.Dc1 != Dc1) return false;
            if (IsActive(12) && oth.Ct != Ct) return false;
            if (IsActive(13) && !oth.MemberSection.Equals(MemberSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(14) && !oth.MemberPlateMaterial.Equals(MemberPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(15) && oth.SupportFlangePosition != SupportFlangePosition) return false;
            if (IsActive(16) && oth.TopFPlateL != TopFPlateL) return false;
            if (IsActive(17) && oth.TopFPlateB != TopFPlateB) return false;
            if (IsActive(18) && oth.TopFPlateTp != TopFPlateTp) return false;
            if (IsActive(19) && !oth.TopFPlateMaterial.Equals(TopFPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(20) && oth.FPlateBeamPlateBoltsBolted != FPlateBeamPlateBoltsBolted) return false;
            // FPlateBeamPlateBoltsBolt gets no default in AssignDefaultVariablesValue, so it may
            // be null here; the static comparison handles that.
            if (IsActive(21) && !string.Equals(oth.FPlateBeamPlateBoltsBolt, FPlateBeamPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(22) && oth.FPlateBeamPlateBoltsNrow != FPlateBeamPlateBoltsNrow) return false;
            if (IsActive(23) && oth.FPlateBeamPlateBoltsSpah != FPlateBeamPlateBoltsSpah) return false;
            if (IsActive(24) && oth.FPlateBeamPlateBoltsSpav != FPlateBeamPlateBoltsSpav) return false;
            if (IsActive(25) && oth.FPlateTopFPlateLev != FPlateTopFPlateLev) return false;
            if (IsActive(26) && oth.FPlateTopFPlateLeh != FPlateTopFPlateLeh) return false;
            if (IsActive(27) && oth.FPlateTopef != FPlateTopef) return false;
            if (IsActive(28) && oth.FPBeamPlateBoltsBoltHT != FPBeamPlateBoltsBoltHT) return false;
            if (IsActive(29) && oth.FPBeamPlateBoltsBoltVertSlot != FPBeamPlateBoltsBoltVertSlot) return false;
            if (IsActive(30) && oth.TopFPlateBoltsBoltHT != TopFPlateBoltsBoltHT) return false;
            if (IsActive(31) && oth.TopFPlateBoltsBoltVertSlot != TopFPlateBoltsBoltVertSlot) return false;
            if (IsActive(32) && !oth.FPlateBeamPlateWeldsWeld.Equals(FPlateBeamPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(33) && oth.FPlateArrangeF != FPlateArrangeF) return false;
            if (IsActive(34) && oth.FPlateBeamPlateWeldsWeldD != FPlateBeamPlateWeldsWeldD) return false;
            if (IsActive(35) && oth.TopWeldSetback != TopWeldSetback) return false;

            return true;
        }

        public override void AssingData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
        {
            var AssignJoint = Joint as FlangePlateJoint;
            var AssignDesignParameters = DesignParameters as DesignParametersAISC;

            //Suporte
            AssignJoint.SupportSection = mDatabase.Sections[MemberSection];
            // The support side always uses the beam-to-girder position and a welded connection,
            // whatever the user picked for the beam plate.
            AssignJoint.SupportPositionType = JointType.BeamToGirder;
            AssignJoint.SupportConnectionType = ConnectionTypes.Welded;

            AssignJoint.BeamConnectionType = FPlateBeamPlateBoltsBolted;
            AssignJoint.BeamSection = mDatabase.Sections[BeamSection];
            // The bolt column count is fixed at 2 and the setback at 0. Neither has an input ID,
            // so AcquireData never reads them back.
            AssignJoint.FlangePlateBeamNcol = 2;
            AssignJoint.Setback = 0.0;
            AssignJoint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            AssignJoint.SkewAngle = SkewAngle;
            AssignJoint.TopCopeDepth = Dc1.ToDouble();
            AssignJoint.TopCopeLength = Ct.ToDouble();

            // DesignParameters may not be a DesignParametersAISC. In that case only the joint is
            // filled, and every write to the parameters is skipped.
            if (AssignDesignParameters != null)
                AssignDesignParameters.HasOppositeConnectionOnWeb = HasOppositeConnection;

            AssignJoint.HasOppositeBeam = HasOppositeConnection;
            AssignJoint.SupportMaterial = mDatabase.Materials[MemberPlateMaterial];
            AssignJoint.FlangePlateMaterial = mDatabase.Materials[TopFPlateMaterial];

            if (AssignDesignParameters != null) AssignDesignParameters.HoleDeformation = HoleDef;
            if (AssignDesignParameters != null) AssignDesignParameters.ShearedEdges = ShearedEdges;
            if (AssignDesignParameters != null) AssignDesignParameters.IsCorrosionExposed = IsCorrosionExposed;

            AssignJoint.FlangePlateBeamNrow = FPlateBeamPlateBoltsNrow;
            AssignJoint.FlangePlateBeamSpaH = FPlateBeamPlateBoltsSpah.ToDouble();
            AssignJoint.FlangePlateBeamSpaV = FPlateBeamPlateBoltsSpav.ToDouble();

            AssignJoint.TopFlangePlateBeamLeV = FPlateTopFPlateLev.ToDouble();
            AssignJoint.TopFlangePlateBeamLeH = FPlateTopFPlateLeh.ToDouble();
            AssignJoint.TopFlangePlateDistToBeamEdge = FPlateTopef.ToDouble();

            // The bolt is looked up even when the plate is welded, and the weld even when it is
            // bolted. The joint gets both, and it uses BeamConnectionType to tell them apart.
            AssignJoint.BoltsBeam = mDatabase.Bolts[FPlateBeamPlateBoltsBolt];
            AssignJoint.BeamHoleType = FPBeamPlateBoltsBoltHT;
            AssignJoint.BeamVertSlot = FPBeamPlateBoltsBoltVertSlot;
            AssignJoint.TopFlangePlateBeamHoleType = TopFPlateBoltsBoltHT;
            AssignJoint.TopFlangePlateBeamVertSlot = TopFPlateBoltsBoltVertSlot;

            AssignJoint.WeldBeam = mDatabase.Welds[FPlateBeamPlateWeldsWeld];
            AssignJoint.WeldsBeamArrangeF = FPlateArrangeF;
            AssignJoint.TopFlangePlateBeamWeldD = FPlateBeamPlateWeldsWeldD;
            AssignJoint.TopFlangePlateBeamWeldSetback = TopWeldSetback.ToDouble();

            AssignJoint.TopFlangePlateLength = TopFPlateL.ToDouble();
            AssignJoint.TopFlangePlateWidth = TopFPlateB.ToDouble();
            AssignJoint.TopFlangePlateThickness = TopFPlateTp.ToDouble();

            if (AssignDesignParameters != null)
                AssignDesignParameters.DesignCode = DesignCode;

            AssignJoint.BeamFlangePosition = BeamFlangePosition;
            AssignJoint.SupportFlangePosition = SupportFlangePosition;

            // This must stay the final call, so the joint recalculates from a fully assigned state
            // rather than from half-updated fields.
            AssignJoint.UpdateData();
        }

        public override void AcquireData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
        {
            var A = Joint as FlangePlateJoint;

            if (IsActive(7))
                if (A.BeamSection != null)
                    BeamSection = A.BeamSection.Name;
            if (IsActive(8))
                if (A.BeamMaterial != null)
                    BeamPlateMaterial = A.BeamMaterial.Name;
            if (IsActive(9))
                SkewAngle = A.SkewAngle;
            if (IsActive(10))
                BeamFlangePosition = A.BeamFlangePosition;
            if (IsActive(11))
                Dc1 = Bentley.Structural.Units.Quantity.FromSample(A.TopCopeDepth, Dc1);
            if (IsActive(12))
                Ct = Bentley.Structural.Units.Quantity.FromSample(A.TopCopeLength, Ct);
            if (IsActive(13))
                if (A.SupportSection != null)
                    MemberSection = A.SupportSection.Name;
            if (IsActive(14))
                if (A.SupportMaterial != null)
                    MemberPlateMaterial = A.SupportMaterial.Name;
            if (IsActive(15))
                SupportFlangePosition = A.SupportFlangePosition;
            if (IsActive(16))
                TopFPlateL = Bentley.Structural.Units.Quantity.FromSample(A.TopFlangePlateLength, TopFPlateL);
            if (IsActive(17))
                TopFPlateB = Bentley.Structural.Units.Quantity.FromSample(A.TopFlangePlateWidth, TopFPlateB);
            if (IsActive(18))
                TopFPlateTp = Bentley.Structural.Units.Quantity.FromSample(A.TopFlangePlateThickness, TopFPlateTp);
            if (IsActive(19))
                if (A.FlangePlateMaterial != null)
                    TopFPlateMaterial = A.FlangePlateMaterial.Name;
            // Once the connection type changes here, the IsActive checks for IDs 21 to 35 below
            // see the new type. The joint's bolted or welded choice therefore decides which of
            // those later values are read.
            if (IsActive(20))
                FPlateBeamPlateBoltsBolted = A.BeamConnectionType;
            if (IsActive(21))
                if (A.BoltsBeam != null)
                    FPlateBeamPlateBoltsBolt = A.BoltsBeam.Name;
            // The row count is read before ID 24 is checked, so a joint with one row leaves the
            // vertical spacing unread. The hole types (IDs 28 and 30) and the fillet arrangement
            // (ID 33) likewise decide IDs 29, 31 and 35.
            if (IsActive(22))
                FPlateBeamPlateBoltsNrow = A.FlangePlateBeamNrow;
            if (IsActive(23))
                FPlateBeamPlateBoltsSpah = Bentley.Structural.Units.Quantity.FromSample(A.FlangePlateBeamSpaH, FPlateBeamPlateBoltsSpah);
            if (IsActive(24))
                FPlateBeamPlateBoltsSpav = Bentley.Structural.Units.Quantity.FromSample(A.FlangePlateBeamSpaV, FPlateBeamPlateBoltsSpav);
            if (IsActive(25))
                FPlateTopFPlateLev = Bentley.Structural.Units.Quantity.FromSample(A.TopFlangePlateBeamLeV, FPlateTopFPlateLev);
            if (IsActive(26))
                FPlateTopFPlateLeh = Bentley.Structural.Units.Quantity.FromSample(A.TopFlangePlateBeamLeH, FPlateTopFPlateLeh);
            if (IsActive(27))
                FPlateTopef = Bentley.Structural.Units.Quantity.FromSample(A.TopFlangePlateDistToBeamEdge, FPlateTopef);
            if (IsActive(28))
                FPBeamPlateBoltsBoltHT = A.BeamHoleType;
            if (IsActive(29))
                FPBeamPlateBoltsBoltVertSlot = A.BeamVertSlot;
            if (IsActive(30))
                TopFPlateBoltsBoltHT = A.TopFlangePlateBeamHoleType;
            if (IsActive(31))
                TopFPlateBoltsBoltVertSlot = A.TopFlangePlateBeamVertSlot;
            if (IsActive(32))
                if (A.WeldBeam != null)
                    FPlateBeamPlateWeldsWeld = A.WeldBeam.Name;
            if (IsActive(33))
                FPlateArrangeF = A.WeldsBeamArrangeF;
            if (IsActive(34))
                FPlateBeamPlateWeldsWeldD = A.TopFlangePlateBeamWeldD;
            if (IsActive(35))
                TopWeldSetback = Bentley.Structural.Units.Quantity.FromSample(A.TopFlangePlateBeamWeldSetback, TopWeldSetback);
        }

        //Propriedades
        [DescriptorAttribute]
        public LoadsM3Ax Loads { get; private set; }

        /// <summary>
        /// Stored through Save as an Int32. Reassigning this enum's numeric values would change how
        /// saved connections load.
        /// </summary>
        [DescriptorAttribute]
        public AISCDesignCode DesignCode { get; set; }

        [DescriptorAttribute]
        public bool IsCorrosionExposed { get; set; }

        [DescriptorAttribute]
        public bool HasOppositeConnection { get; set; }

        [DescriptorAttribute]
        public bool HoleDef { get; set; }

        [DescriptorAttribute]
        public bool ShearedEdges { get; set; }

        [DescriptorAttribute]
        public string BeamSection { get; set; }

        [DescriptorAttribute]
        public string BeamPlateMaterial { get; set; }

        /// <summary>
        /// A plain double, unlike the Quantity lengths. HasError tests it against 60 through
        /// IsAngleLessThan, and EqualData compares it with a tolerance.
        /// </summary>
        [DescriptorAttribute]
        public double SkewAngle { get; set; }

        [DescriptorAttribute]
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        /// <summary>
        /// Sent to the joint as TopCopeDepth, with Ct sent as TopCopeLength. CnxCopedSup_Visible
        /// needs both to be positive.
        /// </summary>
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity Dc1 { get; set; }

        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity Ct { get; set; }

        [DescriptorAttribute]
        public string MemberSection { get; set; }

        [DescriptorAttribute]
        public string MemberPlateMaterial { get; set; }

        [DescriptorAttribute]
        public BuiltUpIFlangePosition SupportFlangePosition { get; set; }

        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity TopFPlateL { get; set; }

        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity TopFPlateB { get; set; }

        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity TopFPlateTp { get; set; }

        [DescriptorAttribute]
        public string TopFPlateMaterial { get; set; }

        [DescriptorAttribute]
        public ConnectionTypes FPlateBeamPlateBoltsBolted { get; set; }

        /// <summary>
        /// An empty name fails HasError for ID 21 with code 56 before any catalog lookup.
        /// </summary>
        [DescriptorAttribute]
        public string FPlateBeamPlateBoltsBolt { get; set; }

        /// <summary>
        /// Must be above zero (ID 22). Exactly 1 turns off vertical spacing (ID 24).
        /// </summary>
        [DescriptorAttribute]
        public int FPlateBeamPlateBoltsNrow { get; set; }

        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity FPlateBeamPlateBoltsSpah { get; set; }

        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity FPlateBeamPlateBoltsSpav { get; set; }

        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity FPlateTopFPlateLev { get; set; }

        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity FPlateTopFPlateLeh { get; set; }

        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity FPlateTopef { get; set; }

        [DescriptorAttribute]
        public HoleTypes FPBeamPlateBoltsBoltHT { get; set; }

        [DescriptorAttribute]
        public SlotDirection FPBeamPlateBoltsBoltVertSlot { get; set; }

        [DescriptorAttribute]
        public HoleTypes TopFPlateBoltsBoltHT { get; set; }

        [DescriptorAttribute]
        public SlotDirection TopFPlateBoltsBoltVertSlot { get; set; }

        [DescriptorAttribute]
        public string FPlateBeamPlateWeldsWeld { get; set; }

        [DescriptorAttribute]
        public FilletArrangeType FPlateArrangeF { get; set; }

        /// <summary>
        /// An int shown with a "/16" suffix in the editor and passed to the joint without
        /// conversion. HasError requires it to be above zero.
        /// </summary>
        [DescriptorAttribute]
        public int FPlateBeamPlateWeldsWeldD { get; set; }

        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity TopWeldSetback { get; set; }

		/// <summary>
		/// AssignDefaultVariablesValue already calls the base reset, so both layers still reset.
		/// The Loads table is kept as it is.
		/// </summary>
		public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Base data is written first, then the Loads table, then each input under its property
        /// name. Enums go out as Int32 and Quantities through QuantityRepositoryTools. Load reads
        /// the same keys, so renaming a key here without also changing Load cuts off values already
        /// saved.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);

            Loads.SaveToRepository("Loads", Data);

            Data.Write("DesignCode", (Int32)DesignCode);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("HasOppositeConnection", HasOppositeConnection);
            Data.Write("HoleDef", HoleDef);
            Data.Write("ShearedEdges", ShearedEdges);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            Data.Write("SkewAngle", SkewAngle);
            Data.Write("BeamFlangePosition", (Int32)BeamFlangePosition);
            QuantityRepositoryTools.Write(Data, "Dc1", Dc1);
            QuantityRepositoryTools.Write(Data, "Ct", Ct);
            Data.Write("MemberSection", MemberSection);
            Data.Write("MemberPlateMaterial", MemberPlateMaterial);
            Data.Write("SupportFlangePosition", (Int32)SupportFlangePosition);
            QuantityRepositoryTools.Write(Data, "TopFPlateL", TopFPlateL);
            QuantityRepositoryTools.Write(Data, "TopFPlateB", TopFPlateB);
            QuantityRepositoryTools.Write(Data, "TopFPlateTp", TopFPlateTp);
            Data.Write("TopFPlateMaterial", TopFPlateMaterial);
            Data.Write("FPlateBeamPlateBoltsBolted", (Int32)FPlateBeamPlateBoltsBolted);
            Data.Write("FPlateBeamPlateBoltsBolt", FPlateBeamPlateBoltsBolt);
            Data.Write("FPlateBeamPlateBoltsNrow", FPlateBeamPlateBoltsNrow);
            QuantityRepositoryTools.Write(Data, "FPlateBeamPlateBoltsSpah", FPlateBeamPlateBoltsSpah);
            QuantityRepositoryTools.Write(Data, "FPlateBeamPlateBoltsSpav", FPlateBeamPlateBoltsSpav);
            QuantityRepositoryTools.Write(Data, "FPlateTopFPlateLev", FPlateTopFPlateLev);
            QuantityRepositoryTools.Write(Data, "FPlateTopFPlateLeh", FPlateTopFPlateLeh);
            QuantityRepositoryTools.Write(Data, "FPlateTopef", FPlateTopef);
            Data.Write("FPBeamPlateBoltsBoltHT", (Int32)FPBeamPlateBoltsBoltHT);
            Data.Write("FPBeamPlateBoltsBoltVertSlot", (Int32)FPBeamPlateBoltsBoltVertSlot);
            Data.Write("TopFPlateBoltsBoltHT", (Int32)TopFPlateBoltsBoltHT);
            Data.Write("TopFPlateBoltsBoltVertSlot", (Int32)TopFPlateBoltsBoltVertSlot);
            Data.Write("FPlateBeamPlateWeldsWeld", FPlateBeamPlateWeldsWeld);
            Data.Write("FPlateArrangeF", (Int32)FPlateArrangeF);
            Data.Write("FPlateBeamPlateWeldsWeldD", FPlateBeamPlateWeldsWeldD);
            QuantityRepositoryTools.Write(Data, "TopWeldSetback", TopWeldSetback);
        }

        /// <summary>
        /// Mirrors Save key for key and in the same order. Each Read is handed the property's
        /// current value along with the key. Enums are read as Int32 and cast back, matching how
        /// Save wrote them.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);

            Loads.ReadFromRepository(Data, "Loads");

            DesignCode = (AISCDesignCode)Data.Read("DesignCode", (Int32)DesignCode);
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            HasOppositeConnection = Data.Read("HasOppositeConnection", HasOppositeConnection);
            HoleDef = Data.Read("HoleDef", HoleDef);
            ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            SkewAngle = Data.Read("SkewAngle", SkewAngle);
            BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (Int32)BeamFlangePosition);
            Dc1 = QuantityRepositoryTools.Read(Data, "Dc1", Dc1);
            Ct = QuantityRepositoryTools.Read(Data, "Ct", Ct);
            MemberSection = Data.Read("MemberSection", MemberSection);
            MemberPlateMaterial = Data.Read("MemberPlateMaterial", MemberPlateMaterial);
            SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (Int32)SupportFlangePosition);
            TopFPlateL = QuantityRepositoryTools.Read(Data, "TopFPlateL", TopFPlateL);
            TopFPlateB = QuantityRepositoryTools.Read(Data, "TopFPlateB", TopFPlateB);
            TopFPlateTp = QuantityRepositoryTools.Read(Data, "TopFPlateTp", TopFPlateTp);
            TopFPlateMaterial = Data.Read("TopFPlateMaterial", TopFPlateMaterial);
            FPlateBeamPlateBoltsBolted = (ConnectionTypes)Data.Read("FPlateBeamPlateBoltsBolted", (Int32)FPlateBeamPlateBoltsBolted);
            FPlateBeamPlateBoltsBolt = Data.Read("FPlateBeamPlateBoltsBolt", FPlateBeamPlateBoltsBolt);
            FPlateBeamPlateBoltsNrow = Data.Read("FPlateBeamPlateBoltsNrow", FPlateBeamPlateBoltsNrow);
            FPlateBeamPlateBoltsSpah = QuantityRepositoryTools.Read(Data, "FPlateBeamPlateBoltsSpah", FPlateBeamPlateBoltsSpah);
            FPlateBeamPlateBoltsSpav = QuantityRepositoryTools.Read(Data, "FPlateBeamPlateBoltsSpav", FPlateBeamPlateBoltsSpav);
            FPlateTopFPlateLev = QuantityRepositoryTools.Read(Data, "FPlateTopFPlateLev", FPlateTopFPlateLev);
            FPlateTopFPlateLeh = QuantityRepositoryTools.Read(Data, "FPlateTopFPlateLeh", FPlateTopFPlateLeh);
            FPlateTopef = QuantityRepositoryTools.Read(Data, "FPlateTopef", FPlateTopef);
            FPBeamPlateBoltsBoltHT = (HoleTypes)Data.Read("FPBeamPlateBoltsBoltHT", (Int32)FPBeamPlateBoltsBoltHT);
            FPBeamPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("FPBeamPlateBoltsBoltVertSlot", (Int32)FPBeamPlateBoltsBoltVertSlot);
            TopFPlateBoltsBoltHT = (HoleTypes)Data.Read("TopFPlateBoltsBoltHT", (Int32)TopFPlateBoltsBoltHT);
            TopFPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("TopFPlateBoltsBoltVertSlot", (Int32)TopFPlateBoltsBoltVertSlot);
            FPlateBeamPlateWeldsWeld = Data.Read("FPlateBeamPlateWeldsWeld", FPlateBeamPlateWeldsWeld);
            FPlateArrangeF = (FilletArrangeType)Data.Read("FPlateArrangeF", (Int32)FPlateArrangeF);
            FPlateBeamPlateWeldsWeldD = Data.Read("FPlateBeamPlateWeldsWeldD", FPlateBeamPlateWeldsWeldD);
            TopWeldSetback = QuantityRepositoryTools.Read(Data, "TopWeldSetback", TopWeldSetback);
        }

        /// <summary>
        /// Gives the editor the current text of one input. VariableName uses the editor's own
        /// numbering, which differs from the input IDs. For example, VariableName 15 maps to ID 7
        /// (BeamSection), and 2 maps to ID 23. A Location other than 0, or a VariableName not
        /// listed, throws ArgumentException. A listed input that is inactive returns an invalid
        /// result instead. For example, VariableName 2 on a welded plate gives CreateAsInvalid.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            if (Location == 0)
            {
                switch (VariableName)
                {
                    case 15:
                        if (IsActive(7))
                            return new EditionVariableData(7, BeamSection, null, null);
                        break;
                    case 16:
                        if (IsActive(8))
                            return new EditionVariableData(8, BeamPlateMaterial, null, null);
                        break;
                    case 12:
                        if (IsActive(9))
                            return new EditionVariableData(9, SkewAngle.ToSmartString(DataType.Angle), null, null);
                        break;
                    case 18:
                        if (IsActive(11))
                            return new EditionVariableData(11, Dc1.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 17:
                        if (IsActive(12))
                            return new EditionVariableData(12, Ct.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 35:
                        if (IsActive(13))
                            return new EditionVariableData(13, MemberSection, null, null);
                        break;
                    case 36:
                        if (IsActive(14))
                            return new EditionVariableData(14, MemberPlateMaterial, null, null);
                        break;
                    case 515:
                        if (IsActive(16))
                            return new EditionVariableData(16, TopFPlateL.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 516:
                        if (IsActive(17))
                            return new EditionVariableData(17, TopFPlateB.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 517:
                        if (IsActive(18))
                            return new EditionVariableData(18, TopFPlateTp.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 54:
                        if (IsActive(19))
                            return new EditionVariableData(19, TopFPlateMaterial, null, null);
                        break;
                    case 6:
                        if (IsActive(21))
                            return new EditionVariableData(21, FPlateBeamPlateBoltsBolt, null, null);
                        break;
                    case 2:
                        if (IsActive(23))
                            return new EditionVariableData(23, FPlateBeamPlateBoltsSpah.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 1:
                        if (IsActive(24))
                            return new EditionVariableData(24, FPlateBeamPlateBoltsSpav.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 506:
                        if (IsActive(25))
                            return new EditionVariableData(25, FPlateTopFPlateLev.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 507:
                        if (IsActive(26))
                            return new EditionVariableData(26, FPlateTopFPlateLeh.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 518:
                        if (IsActive(27))
                            return new EditionVariableData(27, FPlateTopef.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 7:
                        if (IsActive(28))
                            return new EditionVariableData(28, LanguageReport.Description(FPBeamPlateBoltsBoltHT), null, null);
                        break;
                    case 8:
                        if (IsActive(29))
                            return new EditionVariableData(29, LanguageReport.Description(FPBeamPlateBoltsBoltVertSlot), null, null);
                        break;
                    case 511:
                        if (IsActive(30))
                            return new EditionVariableData(30, LanguageReport.Description(TopFPlateBoltsBoltHT), null, null);
                        break;
                    case 512:
                        if (IsActive(31))
                            return new EditionVariableData(31, LanguageReport.Description(TopFPlateBoltsBoltVertSlot), null, null);
                        break;
                    case 514:
                        if (IsActive(34))
                            return new EditionVariableData(34, FPlateBeamPlateWeldsWeldD.ToString(), null, "/16");
                        break;
                    case 513:
                        if (IsActive(35))
                            return new EditionVariableData(35, TopWeldSetback.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    default:
                        throw new ArgumentException();
                }
            }
            else throw new ArgumentException();
            return EditionVariableData.CreateAsInvalid();
        }
        /// <summary>
        /// Copies DesignCode from the model's design parameters every time. Beam-side fields are
        /// copied only when the model has a beam, and support-side fields only when it has a
        /// girder. Plate, bolt and weld inputs are left as they are.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            GrdModel ModelJointGrdBeam = ModelJoint as GrdModel;
            SprModel ModelDesignParams = ModelDesignParameters as SprModel;

            DesignCode = ModelDesignParams.DesignCode;

            if (ModelJointGrdBeam.Beam != null) BeamSection = ModelJointGrdBeam.Beam.Section;
            if (ModelJointGrdBeam.Beam != null) BeamPlateMaterial = ModelJointGrdBeam.Beam.Material;
            if (ModelJointGrdBeam.Beam != null) SkewAngle = ModelJointGrdBeam.Beam.SkewAngle;
            if (ModelJointGrdBeam.Beam != null) BeamFlangePosition = ModelJointGrdBeam.Beam.FlangePosition;
            if (ModelJointGrdBeam.Girder != null) MemberSection = ModelJointGrdBeam.Girder.Section;
            if (ModelJointGrdBeam.Girder != null) MemberPlateMaterial = ModelJointGrdBeam.Girder.Material;
            if (ModelJointGrdBeam.Girder != null) SupportFlangePosition = ModelJointGrdBeam.Girder.FlangePosition;
        }

        /// <summary>
        /// Visible only for an I-shaped girder with a bolted beam plate. The next method is the
        /// same test for welded plates, so at most one of the two returns true.
        /// </summary>
        public bool CnxFlangePlateGirderBolted_Visible()
        {
            return MatchesShape(MemberSection, SectionShapes.I) && FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
        }

        public bool CnxFlangePlateGirderWelded_Visible()
        {
            return MatchesShape(MemberSection, SectionShapes.I) && FPlateBeamPlateBoltsBolted == ConnectionTypes.Welded;
        }

        /// <summary>
        /// Both cope values must be positive for the coped view to show. Zero in either one hides
        /// it, matching the &gt; 0 rules for IDs 11 and 12.
        /// </summary>
        public bool CnxCopedSup_Visible()
        {
            if (Dc1.ToDouble() > 0)
                if (Ct.ToDouble() > 0) return true;
            return false;
        }

        public bool TopFlangePlateLength_Visible()
        {
            return FPlateBeamPlateBoltsBolted != ConnectionTypes.Welded;
        }

        public bool TopFlangePlateWidth_Visible()
        {
            return FPlateBeamPlateBoltsBolted != ConnectionTypes.Welded;
        }

        /// <summary>
        /// Visible when bolted, although the column count sent to the joint is always 2 in
        /// AssingData.
        /// </summary>
        public bool FlangePlateBeamNcol_Visible()
        {
            return FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
        }

        /// <summary>
        /// Visible for any type other than Bolted.
        /// </summary>
        public bool BottomFlangePlateDistToBeamEdge_Visible()
        {
            return FPlateBeamPlateBoltsBolted != ConnectionTypes.Bolted;
        }

        /// <summary>
        /// Gathers every failed check instead of stopping at the first one, and always sets Errors,
        /// to an empty array when all pass. For example, a non-prismatic joint that is also not
        /// fixed gives Errors {16, 23} and returns false.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            GrdModel ModelJointGrdBeam = ModelJoint as GrdModel;
            var ModelDesignParams = ModelJoint.DesignParameters;

            List<int> errorList = new List<int>();

            if (!ModelJointGrdBeam.AreMembersPrismatic)
                errorList.Add(16);

            // A joint with no beam skips the slope check.
            if (ModelJointGrdBeam.Beam != null && ModelJointGrdBeam.Beam.HasSlopeAngle)
                errorList.Add(9);

            if (!ModelJointGrdBeam.IsFixed)
                errorList.Add(23);

            Errors = errorList.ToArray();
            return errorList.Count == 0;
        }
    }
}
