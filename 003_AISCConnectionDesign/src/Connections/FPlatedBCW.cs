/*
 * Holds every input of a flange-plated moment connection between a beam and a column web as
 * properties. It moves these values between the editing grid, the analytical model, the
 * FlangePlateJoint design object and persistent storage. Each input has a numeric ID, and the
 * switch statements in VariableName, HasError, IsActive, EqualData, AcquireData and
 * ObtainEditionVariableData all key on that same ID. AssignModelData pulls members from the model,
 * and AssingData pushes every value into the joint before calling UpdateData. AcquireData reads
 * back only the values that IsActive allows, and Save and Load persist them under fixed string
 * keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Drawing;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using Bentley.GeometryNET;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using AISCConnectionDesign.LanguageStrings;
using MathExtensions;
using General.Core;
using General.Core.Drawing;
using General.Data;
using General.DataRepository;
using SteelConnectionElements;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// Flange-plated moment connection of a beam to the web of a column, designed to AISC-360
    /// </summary>
    [ConnectionDesignFramework.Registry.Connection("Bentley.AISC.FPlatedBCW", "FP", "FPlatedBCW.html", "{03F73B00-3B25-47E6-9797-72DD3E3DD315}")]
    [AISCConnection("Moment", "BeamToColumnWeb", "Flange-plated")]
    [ConnectionDesignFramework.Registry.Model(typeof(IModelJointBeamColumnWeb), typeof(IModelJointDesignSupportBeamMomentAISC))]
    [ConnectionDesignFramework.Registry.Design(typeof(FlangePlateJoint), typeof(DesignParametersAISC))]
    public class FPlatedBCW : SteelConnection,IFPlatedBCW, IConnection
    {
        #region Fields

        /// <summary>
        /// Every section, material, bolt and weld name is resolved through this database's
        /// indexers. HasError treats a null result from an indexer as an unknown name. It is
        /// assigned in the constructor before the defaults are set, because those defaults read
        /// their names from it.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Copies the load data into the target's own Loads object instead of replacing the
        /// target's reference. Each connection therefore keeps its own LoadsM3Ax instance.
        /// </summary>
        private void CopySpreadsheetsTo(IFPlatedBCW Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Shared by the constructor and ResetToDefaults. It calls base.ResetToDefaults explicitly
        /// because the ResetToDefaults override in this class calls back into this method, so a
        /// virtual call would recurse without end. Loads is not touched here.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            base.ResetToDefaults();
            // Every connection starts from the same design code, and AssingData passes it on to
            // DesignParametersAISC when those parameters are supplied.
            DesignCode = AISCDesignCode.AISC_16_LRFD;

            IsCorrosionExposed = false;

            HasOppositeConnection = false;

            HoleDef = true;

            ShearedEdges = false;

            // Section, material, bolt and weld defaults are the default entries' names from the
            // database, so HasError finds them on a fresh object.
            BeamSection = mDatabase.Sections.DefaultI.Name;

            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;

            SkewAngle = 0;

            SlopeAngle = 0;

            Setback = Quantity.ParsePersistenceString("0.5 in");

            BeamFlangePosition = BuiltUpIFlangePosition.SteelWeb;

            // The default support is a rectangular HSS, so the I-only inputs start inactive. These
            // are IDs 4, 9, 10, 15, 51, 52, 55 and 56, and IDs 23 and 24 (ws, wh) start active.
            SupportSection = mDatabase.Sections.DefaultHssRect.Name;

            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;

            ColumnEnd = false;

            SupportFlangePosition = BuiltUpIFlangePosition.SteelWeb;

            TopFPlateL = Quantity.ParsePersistenceString("7.5 in");

            TopFPlateB = Quantity.ParsePersistenceString("5 in");

            TopFPlateTp = Quantity.ParsePersistenceString("0.25 in");

            BottomFPlateL = Quantity.ParsePersistenceString("7.5 in");

            BottomFPlateB = Quantity.ParsePersistenceString("5 in");

            BottomFPlateTp = Quantity.ParsePersistenceString("0.25 in");

            ws = Quantity.ParsePersistenceString("2 in");

            wh = Quantity.ParsePersistenceString("2 in");

            TopFPlateMaterial = mDatabase.Materials.DefaultSteel.Name;

            // With the default Bolted type, bolt inputs 27 to 42 are active and the weld inputs 43
            // to 48 and the plate length and width inputs 17, 18, 20 and 21 are inactive.
            FPlateBeamPlateBoltsBolted = ConnectionTypes.Bolted;

            FPlateBeamPlateBoltsBolt = mDatabase.Bolts.Default.Name;

            // Two rows make ID 30 (vertical spacing) active, because IsActive needs more than one
            // row for that ID.
            FPlateBeamPlateBoltsNrow = 2;

            FPlateBeamPlateBoltsSpah = Quantity.ParsePersistenceString("3 in");

            FPlateBeamPlateBoltsSpav = Quantity.ParsePersistenceString("3 in");

            FPlateTopFPlateLev = Quantity.ParsePersistenceString("1.5 in");

            FPlateTopFPlateLeh = Quantity.ParsePersistenceString("1.5 in");

            FPlateTopef = Quantity.ParsePersistenceString("2 in");

            FPlateBottomFPlateLev = Quantity.ParsePersistenceString("1.5 in");

            FPlateBottomFPlateLeh = Quantity.ParsePersistenceString("1.5 in");

            FPlateBotef = Quantity.ParsePersistenceString("2 in");

            // Standard holes keep the slot-direction IDs 38, 40 and 42 inactive until a short or
            // long slot is chosen.
            FPBeamPlateBoltsBoltHT = HoleTypes.Standard;

            FPBeamPlateBoltsBoltVertSlot = SlotDirection.TransverseToForce;

            TopFPlateBoltsBoltHT = HoleTypes.Standard;

            TopFPlateBoltsBoltVertSlot = SlotDirection.TransverseToForce;

            BottomFPlateBoltsBoltHT = HoleTypes.Standard;

            BottomFPlateBoltsBoltVertSlot = SlotDirection.TransverseToForce;

            FPlateBeamPlateWeldsWeld = mDatabase.Welds.Default.Name;

            // With WrapAllAround, ID 47 (TopWeldSetback) stays inactive, since it needs the
            // TensionAndCompression arrangement.
            FPlateArrangeF = FilletArrangeType.WrapAllAround;

            // Weld sizes are whole numbers. ObtainEditionVariableData shows them with a "/16"
            // suffix, so 2 is passed as "2" plus "/16".
            FPlateBeamPlateWeldsWeldD = 2;

            BottomFPlateWeldsWeldD = 2;

            TopWeldSetback = Quantity.ParsePersistenceString("2 in");

            BottomWeldSetback = Quantity.ParsePersistenceString("2 in");

            MemberPlateWeldsWeld = mDatabase.Welds.Default.Name;

            MemberPlateWeldsWeldD = 2;

            WeldColumnWeb = mDatabase.Welds.Default.Name;

            // The column web welds start larger than the plate welds: 4 against 2.
            WeldColumnWebD = 4;

            BottomMemberPlateWeldsWeld = mDatabase.Welds.Default.Name;

            BottomMemberPlateWeldsWeldD = 2;

            BottomWeldColumnWeb = mDatabase.Welds.Default.Name;

            BottomWeldColumnWebD = 4;

        }

        #endregion

        #region Variables BindingList Members

        /// <summary>
        /// The largest ID that VariableName labels is 56.
        /// </summary>
        protected override int GetDataCount()
        {
            return 57;
        }
        /// <summary>
        /// Gives the display label for an ID. IDs outside 1 to 56 fall through to an empty string.
        /// </summary>
        protected override string VariableName(int ID)
        {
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
            case 10: return AISCStrings.LABEL_SCR_000000E8;
            case 11: return AISCStrings.LABEL_SCR_00000071;
            case 12: return AISCStrings.LABEL_SCR_0000029E;
            case 13: return AISCStrings.LABEL_SCR_00000076;
            case 14: return AISCStrings.LABEL_SCR_00000077;
            case 15: return AISCStrings.LABEL_SCR_000000E9;
            // ID 16 uses the same label string as ID 12.
            case 16: return AISCStrings.LABEL_SCR_0000029E;
            case 17: return AISCStrings.LABEL_SCR_0000012A;
            case 18: return AISCStrings.LABEL_SCR_0000012B;
            case 19: return AISCStrings.LABEL_SCR_0000012C;
            case 20: return AISCStrings.LABEL_SCR_0000012D;
            case 21: return AISCStrings.LABEL_SCR_0000012E;
            case 22: return AISCStrings.LABEL_SCR_0000012F;
            case 23: return AISCStrings.LABEL_SCR_00000130;
            case 24: return AISCStrings.LABEL_SCR_00000131;
            case 25: return AISCStrings.LABEL_SCR_000000A6;
            case 26: return AISCStrings.LABEL_SCR_00000030;
            case 27: return AISCStrings.LABEL_SCR_0000007F;
            case 28: return AISCStrings.LABEL_SCR_00000081;
            case 29: return AISCStrings.LABEL_SCR_00000082;
            case 30: return AISCStrings.LABEL_SCR_00000083;
            case 31: return AISCStrings.LABEL_SCR_00000132;
            case 32: return AISCStrings.LABEL_SCR_00000133;
            case 33: return AISCStrings.LABEL_SCR_00000134;
            case 34: return AISCStrings.LABEL_SCR_00000135;
            case 35: return AISCStrings.LABEL_SCR_00000136;
            case 36: return AISCStrings.LABEL_SCR_00000137;
            case 37: return AISCStrings.LABEL_SCR_00000088;
            case 38: return AISCStrings.LABEL_SCR_00000089;
            case 39: return AISCStrings.LABEL_SCR_00000138;
            case 40: return AISCStrings.LABEL_SCR_00000139;
            case 41: return AISCStrings.LABEL_SCR_0000013A;
            case 42: return AISCStrings.LABEL_SCR_0000013B;
            case 43: return AISCStrings.LABEL_SCR_0000008D;
            case 44: return AISCStrings.LABEL_SCR_0000013C;
            case 45: return AISCStrings.LABEL_SCR_0000013D;
            case 46: return AISCStrings.LABEL_SCR_0000013E;
            case 47: return AISCStrings.LABEL_SCR_0000013F;
            case 48: return AISCStrings.LABEL_SCR_00000140;
            case 49: return AISCStrings.LABEL_SCR_0000026D;
            case 50: return AISCStrings.LABEL_SCR_0000026B;
            case 51: return AISCStrings.LABEL_SCR_00000265;
            case 52: return AISCStrings.LABEL_SCR_0000026E;
            case 53: return AISCStrings.LABEL_SCR_0000026F;
            case 54: return AISCStrings.LABEL_SCR_00000270;
            case 55: return AISCStrings.LABEL_SCR_00000269;
            case 56: return AISCStrings.LABEL_SCR_0000026A;
            default: return string.Empty;
            }
        }

        /// <summary>
        /// Returns null when the input with this ID is valid, or otherwise a numeric error code.
        /// Only the first failing check for an ID is reported, IDs without a case always pass, and
        /// activity is not consulted here.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                // The checks run in order: a blank name returns 56, a name the database indexer
                // cannot find returns 55, and a non-I section returns 33. The indexer is therefore
                // only reached with a non-blank name.
                case 7:
                    if (string.IsNullOrWhiteSpace(BeamSection)) return 56;
                    if (mDatabase.Sections[BeamSection] == null) return 55;
                    if (!MatchesShape(BeamSection, SectionShapes.I)) return 33;
                    break;

                case 8:
                    if (string.IsNullOrWhiteSpace(BeamPlateMaterial)) return 56;
                    if (mDatabase.Materials[BeamPlateMaterial] == null) return 55;
                    if (!ValidMaterial(BeamPlateMaterial)) return 45;
                    break;

                case 9:
                    // Skew is checked against slope first, then against a limit passed as 60, then
                    // the support shape. Case 10 mirrors this for slope with the limit 45.
                    if (!HasOnlyOneOrNoneAngle(SkewAngle, SlopeAngle)) return 34;
                    if (!IsAngleLessThan(SkewAngle, 60)) return 33;
                    if (!MatchesShape(SupportSection, SectionShapes.I)) return 22;
                    break;

                case 10:
                    if (!HasOnlyOneOrNoneAngle(SlopeAngle, SkewAngle)) return 34;
                    if (!IsAngleLessThan(SlopeAngle, 45)) return 33;
                    if (!MatchesShape(SupportSection, SectionShapes.I)) return 22;
                    break;

                case 11:
                    // Only a negative setback fails, returning 26. Zero is allowed, and the
                    // default of 0.5 in passes.
                    if (Setback.ToDouble() < 0) return 26;
                    break;

                case 12:
                    if (!MatchesShape(BeamSection, SectionShapes.I)) return 22;
                    break;

                case 13:
                    if (string.IsNullOrWhiteSpace(SupportSection)) return 56;
                    if (mDatabase.Sections[SupportSection] == null) return 55;
                    if (!MatchesShape(SupportSection, SectionShapes.I, SectionShapes.HSS)) return 32;
                    break;

                case 14:
                    if (string.IsNullOrWhiteSpace(SupportPlateMaterial)) return 56;
                    if (mDatabase.Materials[SupportPlateMaterial] == null) return 55;
                    if (!ValidMaterial(SupportPlateMaterial)) return 45;
                    break;
                    
                case 17:
                    // The plate sizes, ws and wh must be strictly positive. A value of exactly 0
                    // returns 27, unlike the setbacks, which accept zero.
                    if (TopFPlateL.ToDouble() <= 0) return 27;
                    break;

                case 18:
                    if (TopFPlateB.ToDouble() <= 0) return 27;
                    break;

                case 19:
                    if (TopFPlateTp.ToDouble() <= 0) return 27;
                    break;

                case 20:
                    if (BottomFPlateL.ToDouble() <= 0) return 27;
                    break;

                case 21:
                    if (BottomFPlateB.ToDouble() <= 0) return 27;
                    break;

                case 22:
                    if (BottomFPlateTp.ToDouble() <= 0) return 27;
                    break;

                case 23:
                    if (ws.ToDouble() <= 0) return 27;
                    break;

                case 24:
                    if (wh.ToDouble() <= 0) return 27;
                    break;

                case 25:
                    if (string.IsNullOrWhiteSpace(TopFPlateMaterial)) return 56;
                    if (mDatabase.Materials[TopFPlateMaterial] == null) return 55;
                    if (!ValidMaterial(TopFPlateMaterial)) return 45;
                    break;

                case 27:
                    if (string.IsNullOrWhiteSpace(FPlateBeamPlateBoltsBolt)) return 56;
                    if (mDatabase.Bolts[FPlateBeamPlateBoltsBolt] == null) return 55;
                    if (!ValidBolt(FPlateBeamPlateBoltsBolt)) return 37;
                    break;

                case 28:
                    // The row count must be at least 1. A value of 1 passes, but it also makes
                    // vertical spacing (ID 30) inactive in IsActive.
                    if (FPlateBeamPlateBoltsNrow <= 0) return 27;
                    break;

                case 29:
                    if (FPlateBeamPlateBoltsSpah.ToDouble() <= 0) return 27;
                    break;

                case 30:
                    if (FPlateBeamPlateBoltsSpav.ToDouble() <= 0) return 27;
                    break;

                case 31:
                    if (FPlateTopFPlateLev.ToDouble() <= 0) return 27;
                    break;

                case 32:
                    if (FPlateTopFPlateLeh.ToDouble() <= 0) return 27;
                    break;

                case 33:
                    if (FPlateTopef.ToDouble() <= 0) return 27;
                    break;

                case 34:
                    if (FPlateBottomFPlateLev.ToDouble() <= 0) return 27;
                    break;

                case 35:
                    if (FPlateBottomFPlateLeh.ToDouble() <= 0) return 27;
                    break;

                case 36:
                    if (FPlateBotef.ToDouble() <= 0) return 27;
                    break;

                case 43:
                    if (string.IsNullOrWhiteSpace(FPlateBeamPlateWeldsWeld)) return 56;
                    if (mDatabase.Welds[FPlateBeamPlateWeldsWeld] == null) return 55;
                    if (!ValidWelds(FPlateBeamPlateWeldsWeld)) return 47;
                    break;

                case 45:
                    if (FPlateBeamPlateWeldsWeldD <= 0) return 27;
                    break;

                case 46:
                    if (BottomFPlateWeldsWeldD <= 0) return 27;
                    break;

                case 47:
                    if (TopWeldSetback.ToDouble() < 0) return 26;
                    break;

                case 48:
                    if (BottomWeldSetback.ToDouble() < 0) return 26;
                    break;

                case 49:
                    if (string.IsNullOrWhiteSpace(MemberPlateWeldsWeld)) return 56;
                    if (mDatabase.Welds[MemberPlateWeldsWeld] == null) return 55;
                    if (!ValidWelds(MemberPlateWeldsWeld)) return 47;
                    break;

                case 50:
                    if (MemberPlateWeldsWeldD <= 0) return 27;
                    break;

                case 51:
                    if (string.IsNullOrWhiteSpace(WeldColumnWeb)) return 56;
                    if (mDatabase.Welds[WeldColumnWeb] == null) return 55;
                    if (!ValidWelds(WeldColumnWeb)) return 47;
                    break;

                case 52:
                    // The column web weld sizes (here and in case 56) reject only negative values
                    // with 26, so 0 passes. The plate weld sizes in cases 45, 46, 50 and 54 reject
                    // 0 with 27.
                    if (WeldColumnWebD < 0) return 26;
                    break;

                case 53:
                    if (string.IsNullOrWhiteSpace(BottomMemberPlateWeldsWeld)) return 56;
                    if (mDatabase.Welds[BottomMemberPlateWeldsWeld] == null) return 55;
                    if (!ValidWelds(BottomMemberPlateWeldsWeld)) return 47;
                    break;

                case 54:
                    if (BottomMemberPlateWeldsWeldD <= 0) return 27;
                    break;

                case 55:
                    if (string.IsNullOrWhiteSpace(BottomWeldColumnWeb)) return 56;
                    if (mDatabase.Welds[BottomWeldColumnWeb] == null) return 55;
                    if (!ValidWelds(BottomWeldColumnWeb)) return 47;
                    break;

                case 56:
                    if (BottomWeldColumnWebD < 0) return 26;
                    break;

                default:
                    break;
            }

            // Reached by every ID whose checks all passed and by every ID without a case.
            return null;
        }
        #endregion


        #region Constructors

        /// <summary>
        /// The base constructor runs first, then the database field is stored, then the defaults
        /// that read from it are applied, then Loads is created.
        /// </summary>
        public FPlatedBCW(Guid ID, IConnectionDatabase Database)
            : base(ID, Database)
        {
            mDatabase = Database;

            AssignDefaultVariablesValue();

            // Loads is created only here and has a private setter. ResetToDefaults and Load keep
            // this instance and change only its contents.
            Loads = new LoadsM3Ax("Loads");

        }

        #endregion


        #region Public Methods

        /// <summary>
        /// Copies the base data, then every property of this class, then the load data.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);

            // Target must implement IFPlatedBCW. Otherwise the as cast gives null and the first
            // assignment below throws.
            var Target_ = Target as IFPlatedBCW;

            // Every property is copied whether or not it is active, unlike EqualData and
            // AcquireData, which skip inactive IDs.
            Target_.DesignCode = DesignCode;
            Target_.IsCorrosionExposed = IsCorrosionExposed;
            Target_.HasOppositeConnection = HasOppositeConnection;
            Target_.HoleDef = HoleDef;
            Target_.ShearedEdges = ShearedEdges;
            Target_.BeamSection = BeamSection;
            Target_.BeamPlateMaterial = BeamPlateMaterial;
            Target_.SkewAngle = SkewAngle;
            Target_.SlopeAngle = SlopeAngle;
            Target_.Setback = Setback;
            Target_.BeamFlangePosition = BeamFlangePosition;
            Target_.SupportSection = SupportSection;
            Target_.SupportPlateMaterial = SupportPlateMaterial;
            Target_.ColumnEnd = ColumnEnd;
            Target_.SupportFlangePosition = SupportFlangePosition;
            Target_.TopFPlateL = TopFPlateL;
            Target_.TopFPlateB = TopFPlateB;
            Target_.TopFPlateTp = TopFPlateTp;
            Target_.BottomFPlateL = BottomFPlateL;
            Target_.BottomFPlateB = BottomFPlateB;
            Target_.BottomFPlateTp = BottomFPlateTp;
            Target_.ws = ws;
            Target_.wh = wh;
            Target_.TopFPlateMaterial = TopFPlateMaterial;
            Target_.FPlateBeamPlateBoltsBolted = FPlateBeamPlateBoltsBolted;
            Target_.FPlateBeamPlateBoltsBolt = FPlateBeamPlateBoltsBolt;
            Target_.FPlateBeamPlateBoltsNrow = FPlateBeamPlateBoltsNrow;
            Target_.FPlateBeamPlateBoltsSpah = FPlateBeamPlateBoltsSpah;
            Target_.FPlateBeamPlateBoltsSpav = FPlateBeamPlateBoltsSpav;
            Target_.FPlateTopFPlateLev = FPlateTopFPlateLev;
            Target_.FPlateTopFPlateLeh = FPlateTopFPlateLeh;
            Target_.FPlateTopef = FPlateTopef;
            Target_.FPlateBottomFPlateLev = FPlateBottomFPlateLev;
            Target_.FPlateBottomFPlateLeh = FPlateBottomFPlateLeh;
            Target_.FPlateBotef = FPlateBotef;
            Target_.FPBeamPlateBoltsBoltHT = FPBeamPlateBoltsBoltHT;
            Target_.FPBeamPlateBoltsBoltVertSlot = FPBeamPlateBoltsBoltVertSlot;
            Target_.TopFPlateBoltsBoltHT = TopFPlateBoltsBoltHT;
            Target_.TopFPlateBoltsBoltVertSlot = TopFPlateBoltsBoltVertSlot;
            Target_.BottomFPlateBoltsBoltHT = BottomFPlateBoltsBoltHT;
            Target_.BottomFPlateBoltsBoltVertSlot = BottomFPlateBoltsBoltVertSlot;
            Target_.FPlateBeamPlateWeldsWeld = FPlateBeamPlateWeldsWeld;
            Target_.FPlateArrangeF = FPlateArrangeF;
            Target_.FPlateBeamPlateWeldsWeldD = FPlateBeamPlateWeldsWeldD;
            Target_.BottomFPlateWeldsWeldD = BottomFPlateWeldsWeldD;
            Target_.TopWeldSetback = TopWeldSetback;
            Target_.BottomWeldSetback = BottomWeldSetback;
            Target_.MemberPlateWeldsWeld = MemberPlateWeldsWeld;
            Target_.MemberPlateWeldsWeldD = MemberPlateWeldsWeldD;
            Target_.WeldColumnWeb = WeldColumnWeb;
            Target_.WeldColumnWebD = WeldColumnWebD;
            Target_.BottomMemberPlateWeldsWeld = BottomMemberPlateWeldsWeld;
            Target_.BottomMemberPlateWeldsWeldD = BottomMemberPlateWeldsWeldD;
            Target_.BottomWeldColumnWeb = BottomWeldColumnWeb;
            Target_.BottomWeldColumnWebD = BottomWeldColumnWebD;
            CopySpreadsheetsTo(Target_);

        }

        /// <summary>
        /// Decides whether an input with this ID takes part in editing, comparison and read-back.
        /// IDs not listed here defer to the base class.
        /// </summary>
        public override bool IsActive(int ID)
        {
        switch (ID)
        {
            // Corrosion exposure (ID 3) matters only for bolted plates.
            case 3: return FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
            // The opposite-connection flag (ID 4) applies only when the support is an I-section.
            case 4: return MatchesShape(SupportSection, SectionShapes.I);
            case 9: return MatchesShape(SupportSection, SectionShapes.I);
            case 10: return MatchesShape(SupportSection, SectionShapes.I);
            // IDs 12 and 16 (the flange positions) are always inactive. EqualData never compares
            // them and AcquireData never reads them back, but AssingData still passes them to the
            // joint.
            case 12: return false;
            case 15: return MatchesShape(SupportSection, SectionShapes.I);
            case 16: return false;
            // Plate length and width are active only when welded, while the thicknesses (IDs 19
            // and 22) defer to the base class.
            case 17: return FPlateBeamPlateBoltsBolted == ConnectionTypes.Welded;
            case 18: return FPlateBeamPlateBoltsBolted == ConnectionTypes.Welded;
            case 20: return FPlateBeamPlateBoltsBolted == ConnectionTypes.Welded;
            case 21: return FPlateBeamPlateBoltsBolted == ConnectionTypes.Welded;
            // ws and wh are active only for an HSS support.
            case 23: return MatchesShape(SupportSection, SectionShapes.HSS);
            case 24: return MatchesShape(SupportSection, SectionShapes.HSS);
            case 27: return FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
            case 28: return FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
            case 29: return FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
            // For example, with Bolted and 2 rows this is true, and with 1 row it is false, so a
            // single-row layout ignores vertical spacing.
            case 30: return FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted && FPlateBeamPlateBoltsNrow > 1;
            case 31: return FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
            case 32: return FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
            case 33: return FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
            case 34: return FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
            case 35: return FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
            case 36: return FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
            case 37: return FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
            // The slot direction is active only when bolted and the matching hole type is
            // ShortSlot or LongSlot. With the default Standard holes it is false.
            case 38: return FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted && (FPBeamPlateBoltsBoltHT == HoleTypes.ShortSlot || FPBeamPlateBoltsBoltHT == HoleTypes.LongSlot);
            case 39: return FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
            case 40: return FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted && (TopFPlateBoltsBoltHT == HoleTypes.ShortSlot || TopFPlateBoltsBoltHT == HoleTypes.LongSlot);
            case 41: return FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
            case 42: return FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted && (BottomFPlateBoltsBoltHT == HoleTypes.ShortSlot || BottomFPlateBoltsBoltHT == HoleTypes.LongSlot);
            case 43: return FPlateBeamPlateBoltsBolted == ConnectionTypes.Welded;
            // The fillet arrangement (ID 44) needs both welded plates and an I-section support.
            case 44: return FPlateBeamPlateBoltsBolted == ConnectionTypes.Welded && MatchesShape(SupportSection, SectionShapes.I);
            case 45: return FPlateBeamPlateBoltsBolted == ConnectionTypes.Welded;
            case 46: return FPlateBeamPlateBoltsBolted == ConnectionTypes.Welded;
            // The top weld setback needs all three conditions: welded plates,
            // TensionAndCompression, and an I-section support. The bottom weld setback (ID 48)
            // needs only welded plates.
            case 47: return FPlateBeamPlateBoltsBolted == ConnectionTypes.Welded && FPlateArrangeF == FilletArrangeType.TensionAndCompression && MatchesShape(SupportSection, SectionShapes.I);
            case 48: return FPlateBeamPlateBoltsBolted == ConnectionTypes.Welded;
            case 51: return MatchesShape(SupportSection, SectionShapes.I);
            case 52: return MatchesShape(SupportSection, SectionShapes.I);
            case 55: return MatchesShape(SupportSection, SectionShapes.I);
            case 56: return MatchesShape(SupportSection, SectionShapes.I);
            default: return base.IsActive(ID);
            }
        }

        /// <summary>
        /// Two connections are equal when every input active on this object matches. Loads and
        /// base-class data are not compared here.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // The is check also accepts derived types, and anything else is unequal at once.
            if (!(Other is FPlatedBCW))
                return false;

            var Other_ = Other as FPlatedBCW;
            // Activity is judged on this object, not on Other. For example, if this object is
            // bolted with 1 row, differing vertical spacings still compare equal.
            if (IsActive(2) && Other_.DesignCode != DesignCode) return false;
            if (IsActive(3) && Other_.IsCorrosionExposed != IsCorrosionExposed) return false;
            if (IsActive(4) && Other_.HasOppositeConnection != HasOppositeConnection) return false;
            if (IsActive(5) && Other_.HoleDef != HoleDef) return false;
            if (IsActive(6) && Other_.ShearedEdges != ShearedEdges) return false;
            // Names compare without regard to case, so "W12X26" and "w12x26" count as the same
            // section.
            if (IsActive(7) && !Other_.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(8) && !Other_.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            // Angles count as equal when they differ by no more than MathEx.ZERO, instead of
            // needing exact floating-point equality.
            if (IsActive(9) && System.Math.Abs(Other_.SkewAngle - SkewAngle) > MathEx.ZERO) return false;
            if (IsActive(10) && System.Math.Abs(Other_.SlopeAngle - SlopeAngle) > MathEx.ZERO) return false;
            if (IsActive(11) && Other_.Setback != Setback) return false;
            if (IsActive(12) && Other_.BeamFlangePosition != BeamFlangePosition) return false;
            if (IsActive(13) && !Other_.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(14) && !Other_.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(15) && Other_.ColumnEnd != ColumnEnd) return false;
            if (IsActive(16) && Other_.SupportFlangePosition != SupportFlangePosition) return false;
            if (IsActive(17) && Other_.TopFPlateL != TopFPlateL) return false;
            if (IsActive(18) && Other_.TopFPlateB != TopFPlateB) return false;
            if (IsActive(19) && Other_.TopFPlateTp != TopFPlateTp) return false;
            if (IsActive(20) && Other_.BottomFPlateL != BottomFPlateL) return false;
            if (IsActive(21) && Other_.BottomFPlateB != BottomFPlateB) return false;
            if (IsActive(22) && Other_.BottomFPlateTp != BottomFPlateTp) return false;
            if (IsActive(23) && Other_.ws != ws) return false;
            if (IsActive(24) && Other_.wh != wh) return false;
            if (IsActive(25) && !Other_.TopFPlateMaterial.Equals(TopFPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(26) && Other_.FPlateBeamPlateBoltsBolted != FPlateBeamPlateBoltsBolted) return false;
            if (IsActive(27) && !Other_.FPlateBeamPlateBoltsBolt.Equals(FPlateBeamPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(28) && Other_.FPlateBeamPlateBoltsNrow != FPlateBeamPlateBoltsNrow) return false;
            if (IsActive(29) && Other_.FPlateBeamPlateBoltsSpah != FPlateBeamPlateBoltsSpah) return false;
            if (IsActive(30) && Other_.FPlateBeamPlateBoltsSpav != FPlateBeamPlateBoltsSpav) return false;
            if (IsActive(31) && Other_.FPlateTopFPlateLev != FPlateTopFPlateLev) return false;
            if (IsActive(32) && Other_.FPlateTopFPlateLeh != FPlateTopFPlateLeh) return false;
            if (IsActive(33) && Other_.FPlateTopef != FPlateTopef) return false;
            if (IsActive(34) && Other_.FPlateBottomFPlateLev != FPlateBottomFPlateLev) return false;
            if (IsActive(35) && Other_.FPlateBottomFPlateLeh != FPlateBottomFPlateLeh) return false;
            if (IsActive(36) && Other_.FPlateBotef != FPlateBotef) return false;
            if (IsActive(37) && Other_.FPBeamPlateBoltsBoltHT != FPBeamPlateBoltsBoltHT) return false;
            if (IsActive(38) && Other_.FPBeamPlateBoltsBoltVertSlot != FPBeamPlateBoltsBoltVertSlot) return false;
            if (IsActive(39) && Other_.TopFPlateBoltsBoltHT != TopFPlateBoltsBoltHT) return false;
            if (IsActive(40) && Other_.TopFPlateBoltsBoltVertSlot != TopFPlateBoltsBoltVertSlot) return false;
            if (IsActive(41) && Other_.BottomFPlateBoltsBoltHT != BottomFPlateBoltsBoltHT) return false;
            if (IsActive(42) && Other_.BottomFPlateBoltsBoltVertSlot != BottomFPlateBoltsBoltVertSlot) return false;
            if (IsActive(43) && !Other_.FPlateBeamPlateWeldsWeld.Equals(FPlateBeamPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(44) && Other_.FPlateArrangeF != FPlateArrangeF) return false;
            if (IsActive(45) && Other_.FPlateBeamPlateWeldsWeldD != FPlateBeamPlateWeldsWeldD) return false;
            if (IsActive(46) && Other_.BottomFPlateWeldsWeldD != BottomFPlateWeldsWeldD) return false;
            if (IsActive(47) && Other_.TopWeldSetback != TopWeldSetback) return false;
            if (IsActive(48) && Other_.BottomWeldSetback != BottomWeldSetback) return false;
            if (IsActive(49) && !Other_.MemberPlateWeldsWeld.Equals(MemberPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(50) && Other_.MemberPlateWeldsWeldD != MemberPlateWeldsWeldD) return false;
            if (IsActive(51) && !Other_.WeldColumnWeb.Equals(WeldColumnWeb, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(52) && Other_.WeldColumnWebD != WeldColumnWebD) return false;
            if (IsActive(53) && !Other_.BottomMemberPlateWeldsWeld.Equals(BottomMemberPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(54) && Other_.BottomMemberPlateWeldsWeldD != BottomMemberPlateWeldsWeldD) return false;
            if (IsActive(55) && !Other_.BottomWeldColumnWeb.Equals(BottomWeldColumnWeb, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(56) && Other_.BottomWeldColumnWebD != BottomWeldColumnWebD) return false;

            // All active inputs matched.
            return true;
        }
        #endregion

        #region Model.Design Methods

        /// <summary>
        /// Pushes every input into the design joint and, when supplied, the AISC design parameters.
        /// Joint must be a FlangePlateJoint, or the first assignment throws. A DesignParameters
        /// value of another type or null is tolerated, because every write to it is guarded.
        /// </summary>
        public override void AssingData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
        {
            var DesignJoint_Ax = Joint as FlangePlateJoint;
            var DesignParameters_Ax = DesignParameters as DesignParametersAISC;
            // Names go through the database indexers, so a name that HasError would flag with 55
            // arrives as null.
            DesignJoint_Ax.SupportSection = mDatabase.Sections[SupportSection];

            // The support position and support connection type are fixed here. The support side is
            // always welded, and only the beam side follows FPlateBeamPlateBoltsBolted.
            DesignJoint_Ax.SupportPositionType = JointType.BeamToColumnWeb;

            DesignJoint_Ax.SupportConnectionType = ConnectionTypes.Welded;

            DesignJoint_Ax.BeamConnectionType = FPlateBeamPlateBoltsBolted;

            DesignJoint_Ax.BeamSection = mDatabase.Sections[BeamSection];

            // The bolt column count is always 2 and is not user editable in this class.
            DesignJoint_Ax.FlangePlateBeamNcol = 2;

            DesignJoint_Ax.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];

            DesignJoint_Ax.SkewAngle = SkewAngle;

            DesignJoint_Ax.SlopeAngle = SlopeAngle;

            // The opposite-connection flag is written both to the parameters, when present, and to
            // the joint, so both see the same value.
            if (DesignParameters_Ax != null) DesignParameters_Ax.HasOppositeConnectionOnWeb = HasOppositeConnection;

            DesignJoint_Ax.HasOppositeBeam = HasOppositeConnection;

            DesignJoint_Ax.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];

            if (DesignParameters_Ax != null) DesignParameters_Ax.IsColumnEnd = ColumnEnd;

            DesignJoint_Ax.IsColumnEnd = ColumnEnd;

            // TopFPlateMaterial is the only plate material input, so it serves as the material of
            // both flange plates.
            DesignJoint_Ax.FlangePlateMaterial = mDatabase.Materials[TopFPlateMaterial];

            DesignJoint_Ax.Setback = Setback.ToDouble();

            if (DesignParameters_Ax != null) DesignParameters_Ax.HoleDeformation = HoleDef;
            if (DesignParameters_Ax != null) DesignParameters_Ax.ShearedEdges = ShearedEdges;
            if (DesignParameters_Ax != null) DesignParameters_Ax.IsCorrosionExposed = IsCorrosionExposed;

            DesignJoint_Ax.FlangePlateBeamNrow = FPlateBeamPlateBoltsNrow;

            DesignJoint_Ax.FlangePlateBeamSpaH = FPlateBeamPlateBoltsSpah.ToDouble();

            DesignJoint_Ax.FlangePlateBeamSpaV = FPlateBeamPlateBoltsSpav.ToDouble();

            DesignJoint_Ax.TopFlangePlateBeamLeV = FPlateTopFPlateLev.ToDouble();

            DesignJoint_Ax.TopFlangePlateBeamLeH = FPlateTopFPlateLeh.ToDouble();

            DesignJoint_Ax.TopFlangePlateDistToBeamEdge = FPlateTopef.ToDouble();

            DesignJoint_Ax.BottomFlangePlateBeamLeV = FPlateBottomFPlateLev.ToDouble();

            DesignJoint_Ax.BottomFlangePlateBeamLeH = FPlateBottomFPlateLeh.ToDouble();

            DesignJoint_Ax.BottomFlangePlateDistToBeamEdge = FPlateBotef.ToDouble();

            // The bolt is looked up by name here, and the hole types and slot directions for the
            // beam, top plate and bottom plate follow.
            DesignJoint_Ax.BoltsBeam = mDatabase.Bolts[FPlateBeamPlateBoltsBolt];

            DesignJoint_Ax.BeamHoleType = FPBeamPlateBoltsBoltHT;

            DesignJoint_Ax.BeamVertSlot = FPBeamPlateBoltsBoltVertSlot;

            DesignJoint_Ax.TopFlangePlateBeamHoleType = TopFPlateBoltsBoltHT;

            DesignJoint_Ax.TopFlangePlateBeamVertSlot = TopFPlateBoltsBoltVertSlot;

            DesignJoint_Ax.BottomFlangePlateBeamHoleType = BottomFPlateBoltsBoltHT;

            DesignJoint_Ax.BottomFlangePlateBeamVertSlot = BottomFPlateBoltsBoltVertSlot;

            // The beam-side weld, its arrangement, sizes and setbacks are passed whether bolted or
            // welded. The joint receives every value, even inactive ones.
            DesignJoint_Ax.WeldBeam = mDatabase.Welds[FPlateBeamPlateWeldsWeld];

            DesignJoint_Ax.WeldsBeamArrangeF = FPlateArrangeF;

            DesignJoint_Ax.TopFlangePlateBeamWeldD = FPlateBeamPlateWeldsWeldD;

            DesignJoint_Ax.BottomFlangePlateBeamWeldD = BottomFPlateWeldsWeldD;

            DesignJoint_Ax.TopFlangePlateBeamWeldSetback = TopWeldSetback.ToDouble();

            DesignJoint_Ax.BottomFlangePlateBeamWeldSetback = BottomWeldSetback.ToDouble();

            // The top support weld and the column web weld are set here, and the bottom versions
            // are set after the flange positions.
            DesignJoint_Ax.WeldSupport = mDatabase.Welds[MemberPlateWeldsWeld];

            DesignJoint_Ax.FlangePlateSupportWeldD = MemberPlateWeldsWeldD;

            DesignJoint_Ax.WeldColumnWeb = mDatabase.Welds[WeldColumnWeb];

            DesignJoint_Ax.WeldColumnWebD = WeldColumnWebD;

            DesignJoint_Ax.TopFlangePlateLength = TopFPlateL.ToDouble();

            DesignJoint_Ax.TopFlangePlateWidth = TopFPlateB.ToDouble();

            DesignJoint_Ax.TopFlangePlateThickness = TopFPlateTp.ToDouble();

            DesignJoint_Ax.BottomFlangePlateLength = BottomFPlateL.ToDouble();

            DesignJoint_Ax.BottomFlangePlateWidth = BottomFPlateB.ToDouble();

            DesignJoint_Ax.BottomFlangePlateThickness = BottomFPlateTp.ToDouble();

            // ws and wh become the plate's extra width and extra length.
            DesignJoint_Ax.FlangePlateExtraWidth = ws.ToDouble();

            DesignJoint_Ax.FlangePlateExtraLength = wh.ToDouble();

            if (DesignParameters_Ax != null) DesignParameters_Ax.DesignCode = DesignCode;

            DesignJoint_Ax.BeamFlangePosition = BeamFlangePosition;
            DesignJoint_Ax.SupportFlangePosition = SupportFlangePosition;

            DesignJoint_Ax.BottomWeldSupport = mDatabase.Welds[BottomMemberPlateWeldsWeld];

            DesignJoint_Ax.BottomFlangePlateSupportWeldD = BottomMemberPlateWeldsWeldD;

            DesignJoint_Ax.BottomWeldColumnWeb = mDatabase.Welds[BottomWeldColumnWeb];

            DesignJoint_Ax.BottomWeldColumnWebD = BottomWeldColumnWebD;

            // Runs last so that it sees every value assigned above, including the bottom welds set
            // just before it.
            DesignJoint_Ax.UpdateData();
        }

        /// <summary>
        /// Reads values back from a design joint into this object, but only for active IDs. Joint
        /// must be a FlangePlateJoint. IDs 2 to 6 and 15 are never read back, so the design code,
        /// the flags and ColumnEnd stay as they were.
        /// </summary>
        public override void AcquireData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
        {
            var DesignJoint_Ax = Joint as FlangePlateJoint;

            // Name-based inputs change only when the joint holds a non-null object. A null keeps
            // the current name.
            if (IsActive(7))
                if (DesignJoint_Ax.BeamSection != null) BeamSection = DesignJoint_Ax.BeamSection.Name;

            if (IsActive(8))
                if (DesignJoint_Ax.BeamMaterial != null) BeamPlateMaterial = DesignJoint_Ax.BeamMaterial.Name;

            if (IsActive(9)) SkewAngle = DesignJoint_Ax.SkewAngle;

            if (IsActive(10)) SlopeAngle = DesignJoint_Ax.SlopeAngle;

            // The joint's number is wrapped back into a Quantity, with the current value passed as
            // the sample.
            if (IsActive(11)) Setback = Quantity.FromSample(DesignJoint_Ax.Setback, Setback);

            if (IsActive(12)) BeamFlangePosition = DesignJoint_Ax.BeamFlangePosition;

            // SupportSection is updated before IDs 16 to 56 are tested, so their IsActive results
            // already reflect the new support shape.
            if (IsActive(13))
                if (DesignJoint_Ax.SupportSection != null) SupportSection = DesignJoint_Ax.SupportSection.Name;

            if (IsActive(14))
                if (DesignJoint_Ax.SupportMaterial != null) SupportPlateMaterial = DesignJoint_Ax.SupportMaterial.Name;

            if (IsActive(16)) SupportFlangePosition = DesignJoint_Ax.SupportFlangePosition;

            if (IsActive(17)) TopFPlateL = Quantity.FromSample(DesignJoint_Ax.TopFlangePlateLength, TopFPlateL);

            if (IsActive(18)) TopFPlateB = Quantity.FromSample(DesignJoint_Ax.TopFlangePlateWidth, TopFPlateB);

            if (IsActive(19)) TopFPlateTp = Quantity.FromSample(DesignJoint_Ax.TopFlangePlateThickness, TopFPlateTp);

            if (IsActive(20)) BottomFPlateL = Quantity.FromSample(DesignJoint_Ax.BottomFlangePlateLength, BottomFPlateL);

            if (IsActive(21)) BottomFPlateB = Quantity.FromSample(DesignJoint_Ax.BottomFlangePlateWidth, BottomFPlateB);

            if (IsActive(22)) BottomFPlateTp = Quantity.FromSample(DesignJoint_Ax.BottomFlangePlateThickness, BottomFPlateTp);

            if (IsActive(23)) ws = Quantity.FromSample(DesignJoint_Ax.FlangePlateExtraWidth, ws);

            if (IsActive(24)) wh = Quantity.FromSample(DesignJoint_Ax.FlangePlateExtraLength, wh);

            if (IsActive(25))
                if (DesignJoint_Ax.FlangePlateMaterial != null) TopFPlateMaterial = DesignJoint_Ax.FlangePlateMaterial.Name;

            // The connection type is read back before IDs 27 to 48 are tested. If the joint
            // switched from Bolted to Welded, the bolt inputs below are skipped and the weld
            // inputs are read.
            if (IsActive(26)) FPlateBeamPlateBoltsBolted = DesignJoint_Ax.BeamConnectionType;

            if (IsActive(27))
                if (DesignJoint_Ax.BoltsBeam != null) FPlateBeamPlateBoltsBolt = DesignJoint_Ax.BoltsBeam.Name;

            // The row count is updated before ID 30 is tested, so a joint with 1 row leaves the
            // vertical spacing untouched.
            if (IsActive(28)) FPlateBeamPlateBoltsNrow = DesignJoint_Ax.FlangePlateBeamNrow;

            if (IsActive(29)) FPlateBeamPlateBoltsSpah = Quantity.FromSample(DesignJoint_Ax.FlangePlateBeamSpaH, FPlateBeamPlateBoltsSpah);

            if (IsActive(30)) FPlateBeamPlateBoltsSpav = Quantity.FromSample(DesignJoint_Ax.FlangePlateBeamSpaV, FPlateBeamPlateBoltsSpav);

            if (IsActive(31)) FPlateTopFPlateLev = Quantity.FromSample(DesignJoint_Ax.TopFlangePlateBeamLeV, FPlateTopFPlateLev);

            if (IsActive(32)) FPlateTopFPlateLeh = Quantity.FromSample(DesignJoint_Ax.TopFlangePlateBeamLeH, FPlateTopFPlateLeh);

            if (IsActive(33)) FPlateTopef = Quantity.FromSample(DesignJoint_Ax.TopFlangePlateDistToBeamEdge, FPlateTopef);

            if (IsActive(34)) FPlateBottomFPlateLev = Quantity.FromSample(DesignJoint_Ax.BottomFlangePlateBeamLeV, FPlateBottomFPlateLev);

            if (IsActive(35)) FPlateBottomFPlateLeh = Quantity.FromSample(DesignJoint_Ax.BottomFlangePlateBeamLeH, FPlateBottomFPlateLeh);

            if (IsActive(36)) FPlateBotef = Quantity.FromSample(DesignJoint_Ax.BottomFlangePlateDistToBeamEdge, FPlateBotef);

            // Each hole type is read before its slot direction, so a joint that moved to standard
            // holes stops the slot direction from being read.
            if (IsActive(37)) FPBeamPlateBoltsBoltHT = DesignJoint_Ax.BeamHoleType;

            if (IsActive(38)) FPBeamPlateBoltsBoltVertSlot = DesignJoint_Ax.BeamVertSlot;

            if (IsActive(39)) TopFPlateBoltsBoltHT = DesignJoint_Ax.TopFlangePlateBeamHoleType;

            if (IsActive(40)) TopFPlateBoltsBoltVertSlot = DesignJoint_Ax.TopFlangePlateBeamVertSlot;

            if (IsActive(41)) BottomFPlateBoltsBoltHT = DesignJoint_Ax.BottomFlangePlateBeamHoleType;

            if (IsActive(42)) BottomFPlateBoltsBoltVertSlot = DesignJoint_Ax.BottomFlangePlateBeamVertSlot;

            if (IsActive(43))
                if (DesignJoint_Ax.WeldBeam != null) FPlateBeamPlateWeldsWeld = DesignJoint_Ax.WeldBeam.Name;

            // The arrangement is read before ID 47 is tested, so the top weld setback is read back
            // only when the new arrangement is TensionAndCompression.
            if (IsActive(44)) FPlateArrangeF = DesignJoint_Ax.WeldsBeamArrangeF;

            if (IsActive(45)) FPlateBeamPlateWeldsWeldD = DesignJoint_Ax.TopFlangePlateBeamWeldD;

            if (IsActive(46)) BottomFPlateWeldsWeldD = DesignJoint_Ax.BottomFlangePlateBeamWeldD;

            if (IsActive(47)) TopWeldSetback = Quantity.FromSample(DesignJoint_Ax.TopFlangePlateBeamWeldSetback, TopWeldSetback);

            if (IsActive(48)) BottomWeldSetback = Quantity.FromSample(DesignJoint_Ax.BottomFlangePlateBeamWeldSetback, BottomWeldSetback);

            if (IsActive(49))
                if (DesignJoint_Ax.WeldSupport != null) MemberPlateWeldsWeld = DesignJoint_Ax.WeldSupport.Name;

            if (IsActive(50)) MemberPlateWeldsWeldD = DesignJoint_Ax.FlangePlateSupportWeldD;

            if (IsActive(51))
                if (DesignJoint_Ax.WeldColumnWeb != null) WeldColumnWeb = DesignJoint_Ax.WeldColumnWeb.Name;

            if (IsActive(52)) WeldColumnWebD = DesignJoint_Ax.WeldColumnWebD;

            if (IsActive(53))
                if (DesignJoint_Ax.BottomWeldSupport != null) BottomMemberPlateWeldsWeld = DesignJoint_Ax.BottomWeldSupport.Name;

            if (IsActive(54)) BottomMemberPlateWeldsWeldD = DesignJoint_Ax.BottomFlangePlateSupportWeldD;

            if (IsActive(55))
                if (DesignJoint_Ax.BottomWeldColumnWeb != null) BottomWeldColumnWeb = DesignJoint_Ax.BottomWeldColumnWeb.Name;

            if (IsActive(56)) BottomWeldColumnWebD = DesignJoint_Ax.BottomWeldColumnWebD;

       }

        #endregion

        #region Test Methods
        /// <summary>
        /// Restores the defaults, including the base-class reset, but keeps the current Loads
        /// contents.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }
        /// <summary>
        /// Writes the base data, the loads and then every property under a key equal to its name.
        /// Load must read the same keys, so renaming a key makes older stored data fall back.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            // Enums are stored as their integer values and cast back in Load, so renumbering an
            // enum changes the meaning of saved data.
            Data.Write("DesignCode", (int)DesignCode);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("HasOppositeConnection", HasOppositeConnection);
            Data.Write("HoleDef", HoleDef);
            Data.Write("ShearedEdges", ShearedEdges);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            Data.Write("SkewAngle", SkewAngle);
            Data.Write("SlopeAngle", SlopeAngle);
            // Quantities go through QuantityRepositoryTools instead of Data.Write, which keeps
            // them in the form that QuantityRepositoryTools.Read expects.
            QuantityRepositoryTools.Write(Data, "Setback", Setback);
            Data.Write("BeamFlangePosition", (int)BeamFlangePosition);
            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportPlateMaterial", SupportPlateMaterial);
            Data.Write("ColumnEnd", ColumnEnd);
            Data.Write("SupportFlangePosition", (int)SupportFlangePosition);
            QuantityRepositoryTools.Write(Data, "TopFPlateL", TopFPlateL);
            QuantityRepositoryTools.Write(Data, "TopFPlateB", TopFPlateB);
            QuantityRepositoryTools.Write(Data, "TopFPlateTp", TopFPlateTp);
            QuantityRepositoryTools.Write(Data, "BottomFPlateL", BottomFPlateL);
            QuantityRepositoryTools.Write(Data, "BottomFPlateB", BottomFPlateB);
            QuantityRepositoryTools.Write(Data, "BottomFPlateTp", BottomFPlateTp);
            QuantityRepositoryTools.Write(Data, "ws", ws);
            QuantityRepositoryTools.Write(Data, "wh", wh);
            Data.Write("TopFPlateMaterial", TopFPlateMaterial);
            Data.Write("FPlateBeamPlateBoltsBolted", (int)FPlateBeamPlateBoltsBolted);
            Data.Write("FPlateBeamPlateBoltsBolt", FPlateBeamPlateBoltsBolt);
            Data.Write("FPlateBeamPlateBoltsNrow", FPlateBeamPlateBoltsNrow);
            QuantityRepositoryTools.Write(Data, "FPlateBeamPlateBoltsSpah", FPlateBeamPlateBoltsSpah);
            QuantityRepositoryTools.Write(Data, "FPlateBeamPlateBoltsSpav", FPlateBeamPlateBoltsSpav);
            QuantityRepositoryTools.Write(Data, "FPlateTopFPlateLev", FPlateTopFPlateLev);
            QuantityRepositoryTools.Write(Data, "FPlateTopFPlateLeh", FPlateTopFPlateLeh);
            QuantityRepositoryTools.Write(Data, "FPlateTopef", FPlateTopef);
            QuantityRepositoryTools.Write(Data, "FPlateBottomFPlateLev", FPlateBottomFPlateLev);
            QuantityRepositoryTools.Write(Data, "FPlateBottomFPlateLeh", FPlateBottomFPlateLeh);
            QuantityRepositoryTools.Write(Data, "FPlateBotef", FPlateBotef);
            Data.Write("FPBeamPlateBoltsBoltHT", (int)FPBeamPlateBoltsBoltHT);
            Data.Write("FPBeamPlateBoltsBoltVertSlot", (int)FPBeamPlateBoltsBoltVertSlot);
            Data.Write("TopFPlateBoltsBoltHT", (int)TopFPlateBoltsBoltHT);
            Data.Write("TopFPlateBoltsBoltVertSlot", (int)TopFPlateBoltsBoltVertSlot);
            Data.Write("BottomFPlateBoltsBoltHT", (int)BottomFPlateBoltsBoltHT);
            Data.Write("BottomFPlateBoltsBoltVertSlot", (int)BottomFPlateBoltsBoltVertSlot);
            Data.Write("FPlateBeamPlateWeldsWeld", FPlateBeamPlateWeldsWeld);
            Data.Write("FPlateArrangeF", (int)FPlateArrangeF);
            Data.Write("FPlateBeamPlateWeldsWeldD", FPlateBeamPlateWeldsWeldD);
            Data.Write("BottomFPlateWeldsWeldD", BottomFPlateWeldsWeldD);
            QuantityRepositoryTools.Write(Data, "TopWeldSetback", TopWeldSetback);
            QuantityRepositoryTools.Write(Data, "BottomWeldSetback", BottomWeldSetback);
            Data.Write("MemberPlateWeldsWeld", MemberPlateWeldsWeld);
            Data.Write("MemberPlateWeldsWeldD", MemberPlateWeldsWeldD);
            Data.Write("WeldColumnWeb", WeldColumnWeb);
            Data.Write("WeldColumnWebD", WeldColumnWebD);
            Data.Write("BottomMemberPlateWeldsWeld", BottomMemberPlateWeldsWeld);
            Data.Write("BottomMemberPlateWeldsWeldD", BottomMemberPlateWeldsWeldD);
            Data.Write("BottomWeldColumnWeb", BottomWeldColumnWeb);
            Data.Write("BottomWeldColumnWebD", BottomWeldColumnWebD);
        }
        /// <summary>
        /// Reads in the same order as Save. Each read passes the property's current value as the
        /// default argument.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            // The stored integer is cast straight to the enum without a range check.
            DesignCode = (AISCDesignCode)Data.Read("DesignCode", (int)DesignCode);
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            HasOppositeConnection = Data.Read("HasOppositeConnection", HasOppositeConnection);
            HoleDef = Data.Read("HoleDef", HoleDef);
            ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            SkewAngle = Data.Read("SkewAngle", SkewAngle);
            SlopeAngle = Data.Read("SlopeAngle", SlopeAngle);
            Setback = QuantityRepositoryTools.Read(Data, "Setback", Setback);
            BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
            ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);
            SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);
            TopFPlateL = QuantityRepositoryTools.Read(Data, "TopFPlateL", TopFPlateL);
            TopFPlateB = QuantityRepositoryTools.Read(Data, "TopFPlateB", TopFPlateB);
            TopFPlateTp = QuantityRepositoryTools.Read(Data, "TopFPlateTp", TopFPlateTp);
            BottomFPlateL = QuantityRepositoryTools.Read(Data, "BottomFPlateL", BottomFPlateL);
            BottomFPlateB = QuantityRepositoryTools.Read(Data, "BottomFPlateB", BottomFPlateB);
            BottomFPlateTp = QuantityRepositoryTools.Read(Data, "BottomFPlateTp", BottomFPlateTp);
            ws = QuantityRepositoryTools.Read(Data, "ws", ws);
            wh = QuantityRepositoryTools.Read(Data, "wh", wh);
            TopFPlateMaterial = Data.Read("TopFPlateMaterial", TopFPlateMaterial);
            FPlateBeamPlateBoltsBolted = (ConnectionTypes)Data.Read("FPlateBeamPlateBoltsBolted", (int)FPlateBeamPlateBoltsBolted);
            FPlateBeamPlateBoltsBolt = Data.Read("FPlateBeamPlateBoltsBolt", FPlateBeamPlateBoltsBolt);
            FPlateBeamPlateBoltsNrow = Data.Read("FPlateBeamPlateBoltsNrow", FPlateBeamPlateBoltsNrow);
            FPlateBeamPlateBoltsSpah = QuantityRepositoryTools.Read(Data, "FPlateBeamPlateBoltsSpah", FPlateBeamPlateBoltsSpah);
            FPlateBeamPlateBoltsSpav = QuantityRepositoryTools.Read(Data, "FPlateBeamPlateBoltsSpav", FPlateBeamPlateBoltsSpav);
            FPlateTopFPlateLev = QuantityRepositoryTools.Read(Data, "FPlateTopFPlateLev", FPlateTopFPlateLev);
            FPlateTopFPlateLeh = QuantityRepositoryTools.Read(Data, "FPlateTopFPlateLeh", FPlateTopFPlateLeh);
            FPlateTopef = QuantityRepositoryTools.Read(Data, "FPlateTopef", FPlateTopef);
            FPlateBottomFPlateLev = QuantityRepositoryTools.Read(Data, "FPlateBottomFPlateLev", FPlateBottomFPlateLev);
            FPlateBottomFPlateLeh = QuantityRepositoryTools.Read(Data, "FPlateBottomFPlateLeh", FPlateBottomFPlateLeh);
            FPlateBotef = QuantityRepositoryTools.Read(Data, "FPlateBotef", FPlateBotef);
            FPBeamPlateBoltsBoltHT = (HoleTypes)Data.Read("FPBeamPlateBoltsBoltHT", (int)FPBeamPlateBoltsBoltHT);
            FPBeamPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("FPBeamPlateBoltsBoltVertSlot", (int)FPBeamPlateBoltsBoltVertSlot);
            TopFPlateBoltsBoltHT = (HoleTypes)Data.Read("TopFPlateBoltsBoltHT", (int)TopFPlateBoltsBoltHT);
            TopFPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("TopFPlateBoltsBoltVertSlot", (int)TopFPlateBoltsBoltVertSlot);
            BottomFPlateBoltsBoltHT = (HoleTypes)Data.Read("BottomFPlateBoltsBoltHT", (int)BottomFPlateBoltsBoltHT);
            BottomFPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("BottomFPlateBoltsBoltVertSlot", (int)BottomFPlateBoltsBoltVertSlot);
            FPlateBeamPlateWeldsWeld = Data.Read("FPlateBeamPlateWeldsWeld", FPlateBeamPlateWeldsWeld);
            FPlateArrangeF = (FilletArrangeType)Data.Read("FPlateArrangeF", (int)FPlateArrangeF);
            FPlateBeamPlateWeldsWeldD = Data.Read("FPlateBeamPlateWeldsWeldD", FPlateBeamPlateWeldsWeldD);
            BottomFPlateWeldsWeldD = Data.Read("BottomFPlateWeldsWeldD", BottomFPlateWeldsWeldD);
            TopWeldSetback = QuantityRepositoryTools.Read(Data, "TopWeldSetback", TopWeldSetback);
            BottomWeldSetback = QuantityRepositoryTools.Read(Data, "BottomWeldSetback", BottomWeldSetback);
            MemberPlateWeldsWeld = Data.Read("MemberPlateWeldsWeld", MemberPlateWeldsWeld);
            MemberPlateWeldsWeldD = Data.Read("MemberPlateWeldsWeldD", MemberPlateWeldsWeldD);
            WeldColumnWeb = Data.Read("WeldColumnWeb", WeldColumnWeb);
            WeldColumnWebD = Data.Read("WeldColumnWebD", WeldColumnWebD);
            BottomMemberPlateWeldsWeld = Data.Read("BottomMemberPlateWeldsWeld", BottomMemberPlateWeldsWeld);
            BottomMemberPlateWeldsWeldD = Data.Read("BottomMemberPlateWeldsWeldD", BottomMemberPlateWeldsWeldD);
            BottomWeldColumnWeb = Data.Read("BottomWeldColumnWeb", BottomWeldColumnWeb);
            BottomWeldColumnWebD = Data.Read("BottomWeldColumnWebD", BottomWeldColumnWebD);
        }
        /// <summary>
        /// Maps a drawing location and a drawing variable code to the input ID it edits and its
        /// display text. An inactive input yields an invalid result instead of a value.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
        switch (Location)
        {
        // Only location 0 is handled here, and any other location throws ArgumentException.
        case 0 :
        switch (VariableName) 
        {
        case 15:
            // For example, code 15 maps to ID 7 (BeamSection), and the current name is shown as
            // is.
            return IsActive(7) ? new EditionVariableData(7, BeamSection, null, null) : EditionVariableData.CreateAsInvalid();
        case 16:
            return IsActive(8) ? new EditionVariableData(8, BeamPlateMaterial, null, null) : EditionVariableData.CreateAsInvalid();
        case 12:
            // Angles are plain doubles formatted as angles, and length quantities below are
            // converted to the current unit system before formatting.
            return IsActive(9) ? new EditionVariableData(9, SkewAngle.ToSmartString(DataType.Angle), null, null) : EditionVariableData.CreateAsInvalid();
        case 13:
            return IsActive(10) ? new EditionVariableData(10, SlopeAngle.ToSmartString(DataType.Angle), null, null) : EditionVariableData.CreateAsInvalid();
        case 14:
            return IsActive(11) ? new EditionVariableData(11, Setback.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
        case 35:
            return IsActive(13) ? new EditionVariableData(13, SupportSection, null, null) : EditionVariableData.CreateAsInvalid();
        case 36:
            return IsActive(14) ? new EditionVariableData(14, SupportPlateMaterial, null, null) : EditionVariableData.CreateAsInvalid();
        case 515:
            return IsActive(17) ? new EditionVariableData(17, TopFPlateL.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
        case 516:
            return IsActive(18) ? new EditionVariableData(18, TopFPlateB.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
        case 517:
            return IsActive(19) ? new EditionVariableData(19, TopFPlateTp.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
        case 544:
            return IsActive(20) ? new EditionVariableData(20, BottomFPlateL.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
        case 545:
            return IsActive(21) ? new EditionVariableData(21, BottomFPlateB.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
        case 546:
            return IsActive(22) ? new EditionVariableData(22, BottomFPlateTp.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
        case 80:
            return IsActive(23) ? new EditionVariableData(23, ws.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
        case 81:
            return IsActive(24) ? new EditionVariableData(24, wh.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
        case 54:
            return IsActive(25) ? new EditionVariableData(25, TopFPlateMaterial, null, null) : EditionVariableData.CreateAsInvalid();
        case 6 :
            return IsActive(27) ? new EditionVariableData(27, FPlateBeamPlateBoltsBolt, null, null) : EditionVariableData.CreateAsInvalid();
        case 2 :
            return IsActive(29) ? new EditionVariableData(29, FPlateBeamPlateBoltsSpah.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
        case 1 :
            return IsActive(30) ? new EditionVariableData(30, FPlateBeamPlateBoltsSpav.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
        case 506:
            return IsActive(31) ? new EditionVariableData(31, FPlateTopFPlateLev.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
        case 507:
            return IsActive(32) ? new EditionVariableData(32, FPlateTopFPlateLeh.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
        case 518:
            return IsActive(33) ? new EditionVariableData(33, FPlateTopef.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
        case 535:
            return IsActive(34) ? new EditionVariableData(34, FPlateBottomFPlateLev.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
        case 536:
            return IsActive(35) ? new EditionVariableData(35, FPlateBottomFPlateLeh.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
        case 547:
            return IsActive(36) ? new EditionVariableData(36, FPlateBotef.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
        case 7 :
            // Hole types and slot directions are shown through their Description text instead of
            // their enum names.
            return IsActive(37) ? new EditionVariableData(37, FPBeamPlateBoltsBoltHT.Description(), null, null) : EditionVariableData.CreateAsInvalid();
        case 8 :
            return IsActive(38) ? new EditionVariableData(38, FPBeamPlateBoltsBoltVertSlot.Description(), null, null) : EditionVariableData.CreateAsInvalid();
        case 511:
            return IsActive(39) ? new EditionVariableData(39, TopFPlateBoltsBoltHT.Description(), null, null) : EditionVariableData.CreateAsInvalid();
        case 512:
            return IsActive(40) ? new EditionVariableData(40, TopFPlateBoltsBoltVertSlot.Description(), null, null) : EditionVariableData.CreateAsInvalid();
        case 540:
            return IsActive(41) ? new EditionVariableData(41, BottomFPlateBoltsBoltHT.Description(), null, null) : EditionVariableData.CreateAsInvalid();
        case 541:
            return IsActive(42) ? new EditionVariableData(42, BottomFPlateBoltsBoltVertSlot.Description(), null, null) : EditionVariableData.CreateAsInvalid();
        case 514:
            // Weld sizes pass the integer as text and "/16" as the last argument.
            return IsActive(45) ? new EditionVariableData(45, FPlateBeamPlateWeldsWeldD.ToString(), null, "/16") : EditionVariableData.CreateAsInvalid();
        case 543:
            return IsActive(46) ? new EditionVariableData(46, BottomFPlateWeldsWeldD.ToString(), null, "/16") : EditionVariableData.CreateAsInvalid();
        case 513:
            return IsActive(47) ? new EditionVariableData(47, TopWeldSetback.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
        case 542:
            return IsActive(48) ? new EditionVariableData(48, BottomWeldSetback.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
        case 560:
            return IsActive(50) ? new EditionVariableData(50, MemberPlateWeldsWeldD.ToString(), null, "/16") : EditionVariableData.CreateAsInvalid();
        case 580:
            return IsActive(52) ? new EditionVariableData(52, WeldColumnWebD.ToString(), null, "/16") : EditionVariableData.CreateAsInvalid();
        case 570:
            return IsActive(54) ? new EditionVariableData(54, BottomMemberPlateWeldsWeldD.ToString(), null, "/16") : EditionVariableData.CreateAsInvalid();
        case 590:
            return IsActive(56) ? new EditionVariableData(56, BottomWeldColumnWebD.ToString(), null, "/16") : EditionVariableData.CreateAsInvalid();
        // A drawing code with no case here is rejected with ArgumentException.
        default: throw new ArgumentException();
        }
        default: throw new ArgumentException();
        }
        }
        /// <summary>
        /// Fills inputs from an analytical model joint. ModelJoint must be an
        /// IModelJointBeamColumnWeb and ModelDesignParameters an
        /// IModelJointDesignSupportBeamMomentAISC, since neither cast result is checked before use.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            var ModelJoint_AISC = ModelJoint as IModelJointBeamColumnWeb;
            var ModelDesignParameters_AISC = ModelDesignParameters as IModelJointDesignSupportBeamMomentAISC;
            DesignCode = ModelDesignParameters_AISC.DesignCode;

            // Each beam and column value is guarded separately, so a joint without a beam still
            // updates the column inputs and the other way round. Inputs with no model source keep
            // their values.
            if (ModelJoint_AISC.Beam != null) BeamSection = ModelJoint_AISC.Beam.Section;
            if (ModelJoint_AISC.Beam != null) BeamPlateMaterial = ModelJoint_AISC.Beam.Material;
            if (ModelJoint_AISC.Beam != null) SkewAngle = ModelJoint_AISC.Beam.SkewAngle;
            if (ModelJoint_AISC.Beam != null) SlopeAngle = ModelJoint_AISC.Beam.SlopeAngle;
            if (ModelJoint_AISC.Beam != null) Setback = Quantity.FromSample(ModelJoint_AISC.Beam.SetBack, Setback);
            if (ModelJoint_AISC.Beam != null) BeamFlangePosition = ModelJoint_AISC.Beam.FlangePosition;
            if (ModelJoint_AISC.Column != null) SupportSection = ModelJoint_AISC.Column.Section;
            if (ModelJoint_AISC.Column != null) SupportPlateMaterial = ModelJoint_AISC.Column.Material;
            // ColumnEnd takes the column's IsTop flag.
            if (ModelJoint_AISC.Column != null) ColumnEnd = ModelJoint_AISC.Column.IsTop;
            if (ModelJoint_AISC.Column != null) SupportFlangePosition = ModelJoint_AISC.Column.FlangePosition;
        }
        /// <summary>
        /// Shown only for a bolted connection to an HSS support.
        /// </summary>
        public bool CnxFlangeplateBoltHss_Visible()
        {

            return MatchesShape(SupportSection, SectionShapes.HSS) && FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
        }
        /// <summary>
        /// Shown for an HSS support whenever the type is anything other than Bolted.
        /// </summary>
        public bool CnxFlangeplateWeldHss_Visible()
        {

            return MatchesShape(SupportSection, SectionShapes.HSS) && FPlateBeamPlateBoltsBolted != ConnectionTypes.Bolted;
        }
        /// <summary>
        /// Shown for a bolted connection to an I-section support.
        /// </summary>
        public bool CnxFlangeplatewebBolt_Visible()
        {

            return MatchesShape(SupportSection, SectionShapes.I) && FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
        }
        /// <summary>
        /// Shown for an I-section support only when the type is exactly Welded.
        /// </summary>
        public bool CnxFlangeplatewebWeld_Visible()
        {

            return MatchesShape(SupportSection, SectionShapes.I) && FPlateBeamPlateBoltsBolted == ConnectionTypes.Welded;
        }
        /// <summary>
        /// Shown whenever the type is not Welded, the opposite of IsActive for ID 18.
        /// </summary>
        public bool TopFlangePlateWidth_Visible()
        {

            return FPlateBeamPlateBoltsBolted != ConnectionTypes.Welded;
        }
        public bool BottomFlangePlateWidth_Visible()
        {

            return FPlateBeamPlateBoltsBolted != ConnectionTypes.Welded;
        }
        public bool FlangePlateBeamNcol_Visible()
        {

            return FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
        }
        /// <summary>
        /// Shown whenever the type is not Bolted.
        /// </summary>
        public bool BottomFlangePlateDistToBeamEdge_Visible()
        {

            return FPlateBeamPlateBoltsBolted != ConnectionTypes.Bolted;
        }
        /// <summary>
        /// Collects every failing check instead of stopping at the first, so a joint that is
        /// neither prismatic nor fixed reports both 16 and 23. It returns true only when the list
        /// is empty.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            // ModelJoint must be an IModelJointBeamColumnWeb, since the cast result is used
            // without a null check.
            var ModelJoint_AISC = ModelJoint as IModelJointBeamColumnWeb;
            var ModelDesignParameters_AISC = ModelJoint.DesignParameters;
            var Errors_ = new List<int>();
            if (!ModelJoint_AISC.AreMembersPrismatic) { Errors_.Add(16); }
            if (!ModelJoint_AISC.IsFixed) { Errors_.Add(23); }
            Errors = Errors_.ToArray();
            return Errors_.Count == 0;
        }
        #region Spreadsheet Properties


        /// <summary>
        /// Assigned once in the constructor. Other code changes its contents through CopyDataTo,
        /// Load and ResetToDefaults but never replaces it.
        /// </summary>
        [Descriptor]
        public LoadsM3Ax Loads { get; private set; }

        /// <summary>
        /// ID 2. It is active through the base class and is written to the design parameters only
        /// when they are supplied.
        /// </summary>
        [Descriptor]
        public AISCDesignCode DesignCode { get; set; }

        [Descriptor]
        public bool IsCorrosionExposed { get; set; }

        /// <summary>
        /// ID 4. It is active only for an I-section support and feeds both
        /// HasOppositeConnectionOnWeb and HasOppositeBeam.
        /// </summary>
        [Descriptor]
        public bool HasOppositeConnection { get; set; }

        [Descriptor]
        public bool HoleDef { get; set; }

        [Descriptor]
        public bool ShearedEdges { get; set; }

        /// <summary>
        /// ID 7. It must name an I-section in the database.
        /// </summary>
        [Descriptor]
        public string BeamSection { get; set; }

        [Descriptor]
        public string BeamPlateMaterial { get; set; }

        /// <summary>
        /// ID 9, active only for an I-section support. HasError checks it together with SlopeAngle
        /// (ID 10), and EqualData compares both with a MathEx.ZERO tolerance.
        /// </summary>
        [Descriptor]
        public double SkewAngle { get; set; }

        [Descriptor]
        public double SlopeAngle { get; set; }

        [Descriptor]
        public Quantity Setback { get; set; }

        /// <summary>
        /// ID 12 is never active, so this value is only defaulted, loaded, copied and passed to the
        /// joint.
        /// </summary>
        [Descriptor]
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        /// <summary>
        /// ID 13. It must name an I-section or HSS, and its shape switches many other inputs on or
        /// off through IsActive.
        /// </summary>
        [Descriptor]
        public string SupportSection { get; set; }

        [Descriptor]
        public string SupportPlateMaterial { get; set; }

        /// <summary>
        /// ID 15, active only for an I-section support. It is filled from the model column's IsTop
        /// flag.
        /// </summary>
        [Descriptor]
        public bool ColumnEnd { get; set; }

        [Descriptor]
        public BuiltUpIFlangePosition SupportFlangePosition { get; set; }

        /// <summary>
        /// IDs 17 to 22 hold the top and bottom plate length, width and thickness, and all must be
        /// greater than zero.
        /// </summary>
        [Descriptor]
        public Quantity TopFPlateL { get; set; }

        [Descriptor]
        public Quantity TopFPlateB { get; set; }

        [Descriptor]
        public Quantity TopFPlateTp { get; set; }

        [Descriptor]
        public Quantity BottomFPlateL { get; set; }

        [Descriptor]
        public Quantity BottomFPlateB { get; set; }

        [Descriptor]
        public Quantity BottomFPlateTp { get; set; }

        /// <summary>
        /// ID 23, active only for an HSS support. It becomes FlangePlateExtraWidth in the joint.
        /// </summary>
        [Descriptor]
        public Quantity ws { get; set; }

        /// <summary>
        /// ID 24, active only for an HSS support. It becomes FlangePlateExtraLength in the joint.
        /// </summary>
        [Descriptor]
        public Quantity wh { get; set; }

        /// <summary>
        /// ID 25. It is the only plate material and is used for both flange plates.
        /// </summary>
        [Descriptor]
        public string TopFPlateMaterial { get; set; }

        /// <summary>
        /// ID 26. Bolted or Welded here decides which of the bolt inputs (27 to 42) or weld inputs
        /// (43 to 48) are active.
        /// </summary>
        [Descriptor]
        public ConnectionTypes FPlateBeamPlateBoltsBolted { get; set; }

        [Descriptor]
        public string FPlateBeamPlateBoltsBolt { get; set; }

        /// <summary>
        /// ID 28. It must be at least 1, and it must be more than 1 for the vertical spacing to
        /// matter.
        /// </summary>
        [Descriptor]
        public int FPlateBeamPlateBoltsNrow { get; set; }

        [Descriptor]
        public Quantity FPlateBeamPlateBoltsSpah { get; set; }

        [Descriptor]
        public Quantity FPlateBeamPlateBoltsSpav { get; set; }

        [Descriptor]
        public Quantity FPlateTopFPlateLev { get; set; }

        [Descriptor]
        public Quantity FPlateTopFPlateLeh { get; set; }

        [Descriptor]
        public Quantity FPlateTopef { get; set; }

        [Descriptor]
        public Quantity FPlateBottomFPlateLev { get; set; }

        [Descriptor]
        public Quantity FPlateBottomFPlateLeh { get; set; }

        [Descriptor]
        public Quantity FPlateBotef { get; set; }

        /// <summary>
        /// IDs 37 to 42 hold hole types and slot directions, where each slot direction is active
        /// only when its hole type is a slot.
        /// </summary>
        [Descriptor]
        public HoleTypes FPBeamPlateBoltsBoltHT { get; set; }

        [Descriptor]
        public SlotDirection FPBeamPlateBoltsBoltVertSlot { get; set; }

        [Descriptor]
        public HoleTypes TopFPlateBoltsBoltHT { get; set; }

        [Descriptor]
        public SlotDirection TopFPlateBoltsBoltVertSlot { get; set; }

        [Descriptor]
        public HoleTypes BottomFPlateBoltsBoltHT { get; set; }

        [Descriptor]
        public SlotDirection BottomFPlateBoltsBoltVertSlot { get; set; }

        [Descriptor]
        public string FPlateBeamPlateWeldsWeld { get; set; }

        /// <summary>
        /// ID 44. Only TensionAndCompression makes the top weld setback (ID 47) active.
        /// </summary>
        [Descriptor]
        public FilletArrangeType FPlateArrangeF { get; set; }

        /// <summary>
        /// IDs 45 and 46 hold the plate-to-beam weld sizes as whole numbers that must be greater
        /// than zero.
        /// </summary>
        [Descriptor]
        public int FPlateBeamPlateWeldsWeldD { get; set; }

        [Descriptor]
        public int BottomFPlateWeldsWeldD { get; set; }

        [Descriptor]
        public Quantity TopWeldSetback { get; set; }

        [Descriptor]
        public Quantity BottomWeldSetback { get; set; }

        [Descriptor]
        public string MemberPlateWeldsWeld { get; set; }

        [Descriptor]
        public int MemberPlateWeldsWeldD { get; set; }

        /// <summary>
        /// ID 51. It is active for an I-section support and is passed to the joint as
        /// WeldColumnWeb.
        /// </summary>
        [Descriptor]
        public string WeldColumnWeb { get; set; }

        /// <summary>
        /// ID 52. Unlike the plate weld sizes, 0 is accepted and only negative values fail.
        /// </summary>
        [Descriptor]
        public int WeldColumnWebD { get; set; }

        [Descriptor]
        public string BottomMemberPlateWeldsWeld { get; set; }

        [Descriptor]
        public int BottomMemberPlateWeldsWeldD { get; set; }

        [Descriptor]
        public string BottomWeldColumnWeb { get; set; }

        /// <summary>
        /// ID 56. It is the last ID that the switches handle.
        /// </summary>
        [Descriptor]
        public int BottomWeldColumnWebD { get; set; }

        #endregion
        #endregion
    } // class FPlatedBCW
} // namespace AISCConnectionDesign.Connections
