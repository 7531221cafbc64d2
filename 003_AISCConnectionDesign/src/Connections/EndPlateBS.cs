/*
 * Holds, checks and saves the inputs of a bolted end-plate beam splice within the AISC connection
 * framework. Each input has a numeric ID from 1 to 27, and that ID drives its label, its error
 * check, whether it is active, and equality. Defaults come from the connection database.
 * AssingData pushes the values to an EndPlateBSJoint and DesignParametersAISC, AcquireData reads
 * them back from the joint, and Save and Load mirror each other key by key. Whether an input is
 * active depends on ConsiderAsMomentEndPlate, the beam section's shape, BoltsOnFourSides and the
 * hole type, and EqualData, AcquireData and ObtainEditionVariableData all consult it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using General.DataRepository;
using Bentley.Structural.Units;
using General.Core;
using SteelFrameConnectionElements;
using AISCConnectionDesign.LanguageStrings;
using SteelConnectionElements;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// The Model attribute names the interfaces that AssignModelData and CanAssignModelJoint cast
    /// to. The Design attribute names the joint and parameter types that AssingData and AcquireData
    /// cast to, so changing either attribute means changing those casts too.
    /// </summary>
    [ConnectionAttribute("Bentley.AISC.EndPlateBS", "EP", "EndPlateBS.html", "{6A759EA6-08C9-4D8E-A8C7-D38D1BD291C9}")]
    [AISCConnection("Combined", "BeamSplice", "End plate")]
    [Model(typeof(IModelJointBeamSplice), typeof(IModelJointDesignSupportBeamMomentAISC))]
    [Design(typeof(EndPlateBSJoint), typeof(DesignParametersAISC))]

    public class EndPlateBS : SteelConnection, IEndPlateBS
    {
        //TABLE
        readonly IConnectionDatabase mDatabase;

        //SPREASHEET
        void CopySpreadsheetsTo(IEndPlateBS Target)
        {
            // Copies into the target's existing Loads object rather than replacing it, since Loads
            // has a private setter.
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Sets every input to its default and is called from the constructor and ResetToDefaults.
        /// mDatabase must already be assigned, because the section, material, weld and bolt
        /// defaults are read from it by name. Nothing here touches Loads.
        /// </summary>
        void AssignDefaultVariablesValue()
        {
            base.ResetToDefaults();
            DesignCode = AISCDesignCode.AISC_16_LRFD;
            IsCorrosionExposed = false;
            HoleDef = false;
            ShearedEdges = false;
            ConsiderAsMomentEndPlate = false;
            // If this default section matches HSS_RECT and ConsiderAsMomentEndPlate is false,
            // IsActive makes Nbolts (ID 20) active. Ncol, Nrow and the I-only spacing IDs 21 to 23
            // then start inactive.
            BeamSection = mDatabase.Sections.DefaultHssRect.Name;
            BeamMaterial = mDatabase.Materials.DefaultSteel.Name;
            BeamRotation = SectionRotationAngle.Angle_0;
            tp = Quantity.ParsePersistenceString("60 mm");
            EndPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            PlateLimitingCase = EndPlateLimitingCase.Rigid;
            EndPlateWeldsWeld = mDatabase.Welds.Default.Name;
            EndPlateWeldsWeldD = 2;
            BoltsOnFourSides = false;
            BoltsConfiguration = HSSSpliceMomentBoltConfiguration.FourBolts;
            Bolt = mDatabase.Bolts.Default.Name;
            // Ncol 2 times Nrow 2 gives the 4 bolts set in Nbolts, and 4 is also the smallest
            // Nbolts that HasError accepts for ID 20.
            Ncol = 2;
            Nrow = 2;
            Nbolts = 4;
            SpaH = Quantity.ParsePersistenceString("70 mm");
            SpaV = Quantity.ParsePersistenceString("70 mm");
            Lev = Quantity.ParsePersistenceString("30 mm");
            Leh = Quantity.ParsePersistenceString("30 mm");
            DistanceToColumn = Quantity.ParsePersistenceString("70 mm");
            // Standard holes leave the slot direction (ID 27) inactive until a short or long slot
            // is chosen.
            EndPlateBoltHT = HoleTypes.Standard;
            EndPlateBoltVertSlot = SlotDirection.Vertical;
        }

        /// <summary>
        /// VariableName labels IDs 1 to 27, so 28 is one more than the highest labelled ID.
        /// </summary>
        protected override int GetDataCount()
        {
            return 28;
        }

        /// <summary>
        /// Maps an input ID to its localized label, and IDs without a case, such as 0, get an empty
        /// string. IDs 8 and 11 share the same string entry for beam material and plate material.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1: return AISCStrings.LABEL_SCR_00000014;//"Section";
                case 2: return AISCStrings.LABEL_SCR_00000018;//"Design code:";
                case 3: return AISCStrings.LABEL_MAR_00000057;//"Consider in corrosion exposed Environment";
                case 4: return AISCStrings.LABEL_SCR_0000006B;//"Hole Deformation requirements set";
                case 5: return AISCStrings.LABEL_SCR_0000006C;//"Holes in material at a distance from member edge which shall be created by a drilling tool";
                case 6: return AISCStrings.LABEL_MAR_00000058;//"Consider as a end plate without panel zone (a moment connection)";
                case 7: return AISCStrings.LABEL_SCR_00000028;//"Section";
                case 8: return AISCStrings.LABEL_SCR_0000002D;//"Material";
                case 9: return AISCStrings.LABEL_SER_0000002D;//"Rotation";
                case 10: return AISCStrings.LABEL_MAR_00000059;//"Plate Thickness";
                case 11: return AISCStrings.LABEL_SCR_0000002D;//"Material";
                case 12: return AISCStrings.LABEL_SCR_00000224;//"Limiting Case";
                case 13: return AISCStrings.LABEL_SCR_00000153;//"Welds";
                case 14: return AISCStrings.LABEL_MAR_0000005A;//"Weld Size";
                case 15: return AISCStrings.LABEL_JOA_00000013;//"Bw, transmitted by shear in web";
                case 16: return AISCStrings.LABEL_MAR_0000005B;//"Bw, transmitted by moment in flange";
                case 17: return AISCStrings.LABEL_SCR_0000007F;//"Bolt selection";
                case 18: return AISCStrings.LABEL_MAR_0000005C;//"Number of columns of bolts";
                case 19: return AISCStrings.LABEL_MAR_0000005D;//"Number of rows of bolts";
                case 20: return AISCStrings.LABEL_MAR_0000005E;//"Number of bolts";
                case 21: return AISCStrings.LABEL_MAR_0000005F;//"Center to center spacing horizontal";
                case 22: return AISCStrings.LABEL_MAR_00000060;//"Center to center spacing vertical";
                case 23: return AISCStrings.LABEL_MAR_00000061;//"Edge distance vertical to top";
                case 24: return AISCStrings.LABEL_MAR_00000062;//"Edge distance horizontal to free end";
                case 25: return AISCStrings.LABEL_MAR_00000063;//"Distance to Column";
                case 26: return AISCStrings.LABEL_SCR_0000008A;//"Bolt hole type";
                case 27: return AISCStrings.LABEL_SCR_000000D1;//"Bolt hole slot direction";
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns an error code for the given input ID, or null when it passes or has no check;
        /// IDs such as 9, 12 and 26 never report one. Name-based inputs are checked in a fixed
        /// order: a blank name gives 56, a name missing from the database gives 55, then a
        /// type-specific check runs. A blank section therefore returns 56 before any lookup is
        /// tried.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 7:
                    if (String.IsNullOrWhiteSpace(BeamSection))
                        return 56;
                    if (mDatabase.Sections[BeamSection] == null)
                        return 55;
                    if (!ConsiderAsMomentEndPlate && !MatchesShape(BeamSection, SectionShapes.I, SectionShapes.HSS_RECT))
                        return 90;
                    if (ConsiderAsMomentEndPlate && !MatchesShape(BeamSection, SectionShapes.I))
                        return 90;
                    break;
                case 8:
                    if (String.IsNullOrWhiteSpace(BeamMaterial))
                        return 56;
                    if (mDatabase.Materials[BeamMaterial] == null)
                        return 55;
                    if (!ValidMaterial(BeamMaterial))
                        return 45;
                    break;
                case 10:
                    if (tp.ToDouble() <= 0)
                        return 27;
                    break;
                case 11:
                    if (String.IsNullOrWhiteSpace(EndPlateMaterial))
                        return 56;
                    if (mDatabase.Materials[EndPlateMaterial] == null)
                        return 55;
                    if (!ValidMaterial(EndPlateMaterial))
                        return 45;
                    break;
                case 13:
                    if (String.IsNullOrWhiteSpace(EndPlateWeldsWeld))
                        return 56;
                    if (mDatabase.Welds[EndPlateWeldsWeld]==null)
                        return 55;
                    if (!ValidWelds(EndPlateWeldsWeld))
                        return 47;
                    break;
                case 14:
                    if (EndPlateWeldsWeldD <= 0)
                        return 27;
                    break;
                case 17:
                    if (String.IsNullOrWhiteSpace(Bolt))
                        return 56;
                    if (mDatabase.Bolts[Bolt]==null)
                        return 55;
                    if (!ValidBolt(Bolt))
                        return 37;
                    break;
                case 18:
                    if (Ncol < 1)
                        return 28;
                    break;
                case 19:
                    if (Nrow < 1)
                        return 28;
                    break;
                case 20:
                    // Unlike the column and row counts, the bolt count has a floor of 4 rather
                    // than 1, so 3 bolts gives 69 while Ncol 1 is accepted.
                    if (Nbolts < 4)
                        return 69;
                    break;
                case 21:
                    if (SpaH.ToDouble() <= 0)
                        return 27;
                    break;
                case 22:
                    if (SpaV.ToDouble() <= 0)
                        return 27;
                    break;
                case 23:
                    if (Lev.ToDouble() <= 0)
                        return 27;
                    break;
                case 24:
                    if (Leh.ToDouble() <= 0)
                        return 27;
                    break;
                case 25:
                    if (DistanceToColumn.ToDouble() <= 0)
                        return 27;
                    break;
            }
            return null;
        }

        /// <summary>
        /// mDatabase is assigned before the defaults because AssignDefaultVariablesValue reads
        /// default names through it. Loads is created afterwards and only here, so ResetToDefaults
        /// keeps the same Loads object.
        /// </summary>
        public EndPlateBS(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            mDatabase = Database;

            AssignDefaultVariablesValue();
            Loads = new LoadsV2M3Ax("Loads");
        }

        /// <summary>
        /// Copies every input unconditionally, active or not, unlike EqualData and AcquireData,
        /// which consult IsActive. Target is cast with as and must implement IEndPlateBS. Load data
        /// is copied last, through CopySpreadsheetsTo.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);
            IEndPlateBS target = Target as IEndPlateBS;
            target.DesignCode = DesignCode;
            target.IsCorrosionExposed = IsCorrosionExposed;
            target.HoleDef = HoleDef;
            target.ShearedEdges = ShearedEdges;
            target.ConsiderAsMomentEndPlate = ConsiderAsMomentEndPlate;
            target.BeamSection = BeamSection;
            target.BeamMaterial = BeamMaterial;
            target.BeamRotation = BeamRotation;
            target.tp = tp;
            target.EndPlateMaterial = EndPlateMaterial;
            target.PlateLimitingCase = PlateLimitingCase;
            target.EndPlateWeldsWeld = EndPlateWeldsWeld;
            target.EndPlateWeldsWeldD = EndPlateWeldsWeldD;
            target.BoltsOnFourSides = BoltsOnFourSides;
            target.BoltsConfiguration = BoltsConfiguration;
            target.Bolt = Bolt;
            target.Ncol = Ncol;
            target.Nrow = Nrow;
            target.Nbolts = Nbolts;
            target.SpaH = SpaH;
            target.SpaV = SpaV;
            target.Lev = Lev;
            target.Leh = Leh;
            target.DistanceToColumn = DistanceToColumn;
            target.EndPlateBoltHT = EndPlateBoltHT;
            target.EndPlateBoltVertSlot = EndPlateBoltVertSlot;

            CopySpreadsheetsTo(target);
        }

        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                case 12:
                    return BoltsOnFourSides && !ConsiderAsMomentEndPlate;
                case 15:
                    return !ConsiderAsMomentEndPlate  && MatchesShape(BeamSection, SectionShapes.I);
                case 16:
                    return ConsiderAsMomentEndPlate && MatchesShape(BeamSection, SectionShapes.I);
                case 18:
                    return (!ConsiderAsMomentEndPlate && MatchesShape(BeamSection, SectionShapes.I) && BoltsOnFourSides);
                case 19:
                    return (!ConsiderAsMomentEndPlate && MatchesShape(BeamSection, SectionShapes.I));
                case 20:
                    return (!ConsiderAsMomentEndPlate && MatchesShape(BeamSection, SectionShapes.HSS_RECT));
                case 21:
                    return MatchesShape(BeamSection, SectionShapes.I);
                case 22:
                    return MatchesShape(BeamSection, SectionShapes.I);
                case 23:
                    return MatchesShape(BeamSection, SectionShapes.I);
                case 27:
                    // Slot direction only matters for slotted holes, so ID 27 is active for
                    // ShortSlot and LongSlot and inactive for any other hole type.
                    return EndPlateBoltHT == HoleTypes.ShortSlot || EndPlateBoltHT == HoleTypes.LongSlot;
            }
            return base.IsActive(ID);
        }

        /// <summary>
        /// Returns false for any other connection type. Otherwise it compares only the inputs that
        /// IsActive reports for this instance, so values hidden by the current options are ignored
        /// even when they differ. Names compare case-insensitively.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            if (!(Other is EndPlateBS))
                return false;

            EndPlateBS endplatebs = Other as EndPlateBS;

            if (IsActive(2) && endplatebs.DesignCode != DesignCode)
                return false;
            if (IsActive(3) && endplatebs.IsCorrosionExposed != IsCorrosionExposed)
                return false;
            if (IsActive(4) && endplatebs.HoleDef != HoleDef)
                return false;
            if (IsActive(5) && endplatebs.ShearedEdges != ShearedEdges)
                return false;
            // ConsiderAsMomentEndPlate and BeamSection are compared before the IDs whose activity
            // depends on them. When IDs 6 and 7 are active, the later gates therefore read options
            // that already match in both instances.
            if (IsActive(6) && endplatebs.ConsiderAsMomentEndPlate != ConsiderAsMomentEndPlate)
                return false;
            if (IsActive(7) && !endplatebs.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(8) && !endplatebs.BeamMaterial.Equals(BeamMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(9) && endplatebs.BeamRotation != BeamRotation)
                return false;
            if (IsActive(10) && endplatebs.tp != tp)
                return false;
            if (IsActive(11) && !endplatebs.EndPlateMaterial.Equals(EndPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(12) && endplatebs.PlateLimitingCase != PlateLimitingCase)
                return false;
            if (IsActive(13) && !endplatebs.EndPlateWeldsWeld.Equals(EndPlateWeldsWeld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(14) && endplatebs.EndPlateWeldsWeldD != EndPlateWeldsWeldD)
                return false;
            // ID 15 gates BoltsOnFourSides and ID 16 gates BoltsConfiguration, the same pairing
            // AcquireData uses.
            if (IsActive(15) && endplatebs.BoltsOnFourSides != BoltsOnFourSides)
                return false;
            if (IsActive(16) && endplatebs.BoltsConfiguration != BoltsConfiguration)
                return false;
            if (IsActive(17) && !endplatebs.Bolt.Equals(Bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(18) && endplatebs.Ncol != Ncol)
                return false;
            if (IsActive(19) && endplatebs.Nrow != Nrow)
                return false;
            if (IsActive(20) && endplatebs.Nbolts != Nbolts)
                return false;
            if (IsActive(21) && endplatebs.SpaH != SpaH)
                return false;
            if (IsActive(22) && endplatebs.SpaV != SpaV)
                return false;
            if (IsActive(23) && endplatebs.Lev != Lev)
                return false;
            if (IsActive(24) && endplatebs.Leh != Leh)
                return false;
            if (IsActive(25) && endplatebs.DistanceToColumn != DistanceToColumn)
                return false;
            if (IsActive(26) && endplatebs.EndPlateBoltHT != EndPlateBoltHT)
                return false;
            if (IsActive(27) && endplatebs.EndPlateBoltVertSlot != EndPlateBoltVertSlot)
                return false;

            return true;
        }

        public override void AssingData(Joint Joint, object DesignParameters)
        {
            EndPlateBSJoint joint = Joint as EndPlateBSJoint;
            DesignParametersAISC param = DesignParameters as DesignParametersAISC;

            if (param != null)
                param.DesignCode = DesignCode;
            if (param != null)
                param.IsCorrosionExposed = IsCorrosionExposed;
            if (param != null)
                param.HoleDeformation = HoleDef;
            if (param != null)
                param.ShearedEdges = ShearedEdges;
            joint.ConsiderAsMomentEndPlate = ConsiderAsMomentEndPlate;
            // A name for which HasError reports 55 has a null lookup, and that null is what the
            // joint receives.
            joint.BeamSection = mDatabase.Sections[BeamSection];
            joint.BeamMaterial = mDatabase.Materials[BeamMaterial];
            joint.BeamRotation = BeamRotation;
            joint.EndPlateThickness = tp.ToDouble();
            joint.EndPlateMaterial = mDatabase.Materials[EndPlateMaterial];
            if (param != null)
                param.PlateLimitingCase = PlateLimitingCase;
            joint.Weld = mDatabase.Welds[EndPlateWeldsWeld];
            joint.WeldD = EndPlateWeldsWeldD;
            joint.BoltsOnFourSides = BoltsOnFourSides;
            joint.BoltsConfiguration = BoltsConfiguration;
            joint.Bolts = mDatabase.Bolts[Bolt];
            joint.EndPlateNcol = Ncol;
            joint.EndPlateNrow = Nrow;
            joint.EndPlateNbolts = Nbolts;
            joint.EndPlateSpaH = SpaH.ToDouble();
            joint.EndPlateSpaV = SpaV.ToDouble();
            joint.EndPlateLeV = Lev.ToDouble();
            joint.EndPlateLeH = Leh.ToDouble();
            joint.EndPlateDistanceToColumn = DistanceToColumn.ToDouble();
            joint.EndPlateHoleType = EndPlateBoltHT;
            joint.EndPlateVertSlot = EndPlateBoltVertSlot;

            // UpdateData is called after every joint field has been assigned, so it sees the
            // complete input set.
            joint.UpdateData();
        }

        /// <summary>
        /// Reverse of AssingData, for the joint only. Only active inputs are read back, a null
        /// object field leaves the current name unchanged, and BeamRotation is always taken.
        /// Nothing is read from the design parameters, so DesignCode and the other flags keep their
        /// values.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            EndPlateBSJoint joint = Joint as EndPlateBSJoint;

            // The moment flag and beam section are refreshed first, so the later IsActive checks
            // for IDs 15 to 23 use the joint's values. Likewise, BoltsOnFourSides is set before ID
            // 18 is checked, and the hole type before ID 27.
            if (IsActive(6))
                ConsiderAsMomentEndPlate = joint.ConsiderAsMomentEndPlate;
            if (IsActive(7) && joint.BeamSection != null)
                BeamSection = joint.BeamSection.Name;
            if (IsActive(8) && joint.BeamMaterial != null)
                BeamMaterial = joint.BeamMaterial.Name;
            BeamRotation = joint.BeamRotation;
            if (IsActive(10))
                tp = Quantity.FromSample(joint.EndPlateThickness, tp);
            if (IsActive(11) && joint.EndPlateMaterial != null)
                EndPlateMaterial = joint.EndPlateMaterial.Name;
            if (IsActive(13) && joint.Weld != null)
                EndPlateWeldsWeld = joint.Weld.Name;
            if (IsActive(14))
                EndPlateWeldsWeldD = joint.WeldD;
            if (IsActive(15))
                BoltsOnFourSides = joint.BoltsOnFourSides;
            if (IsActive(16))
                BoltsConfiguration = joint.BoltsConfiguration;
            if (IsActive(17) && joint.Bolts != null)
                Bolt = joint.Bolts.Name;
            if (IsActive(18))
                Ncol = joint.EndPlateNcol;
            if (IsActive(19))
                Nrow = joint.EndPlateNrow;
            if (IsActive(20))
                Nbolts = joint.EndPlateNbolts;
            if (IsActive(21))
                SpaH = Quantity.FromSample(joint.EndPlateSpaH, SpaH);
            if (IsActive(22))
                SpaV = Quantity.FromSample(joint.EndPlateSpaV, SpaV);
            if (IsActive(23))
                Lev = Quantity.FromSample(joint.EndPlateLeV, Lev);
            if (IsActive(24))
                Leh = Quantity.FromSample(joint.EndPlateLeH, Leh);
            if (IsActive(25))
                DistanceToColumn = Quantity.FromSample(joint.EndPlateDistanceToColumn, DistanceToColumn);
            if (IsActive(26))
                EndPlateBoltHT = joint.EndPlateHoleType;
            if (IsActive(27))
                EndPlateBoltVertSlot = joint.EndPlateVertSlot;
        }

        /// <summary>
        /// Reapplies the same defaults as construction, and Loads keeps its current object.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Writes the base data first, then Loads under the key "Loads", then each input under its
        /// own name. Enums are stored as ints and quantities go through QuantityRepositoryTools.
        /// Load must use the same keys and casts, or it will not find the stored value.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            Data.Write("DesignCode", (int)DesignCode);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("HoleDef", HoleDef);
            Data.Write("ShearedEdges", ShearedEdges);
            Data.Write("ConsiderAsMomentEndPlate", ConsiderAsMomentEndPlate);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamMaterial", BeamMaterial);
            Data.Write("BeamRotation", (int)BeamRotation);
            QuantityRepositoryTools.Write(Data, "tp", tp);
            Data.Write("EndPlateMaterial", EndPlateMaterial);
            Data.Write("PlateLimitingCase", (int)PlateLimitingCase);
            Data.Write("EndPlateWeldsWeld", EndPlateWeldsWeld);
            Data.Write("EndPlateWeldsWeldD", EndPlateWeldsWeldD);
            Data.Write("BoltsOnFourSides", BoltsOnFourSides);
            Data.Write("BoltsConfiguration", (int)BoltsConfiguration);
            Data.Write("Bolt", Bolt);
            Data.Write("Ncol", Ncol);
            Data.Write("Nrow", Nrow);
            Data.Write("Nbolts", Nbolts);
            QuantityRepositoryTools.Write(Data, "SpaH", SpaH);
            QuantityRepositoryTools.Write(Data, "SpaV", SpaV);
            QuantityRepositoryTools.Write(Data, "Lev", Lev);
            QuantityRepositoryTools.Write(Data, "Leh", Leh);
            QuantityRepositoryTools.Write(Data, "DistanceToColumn", DistanceToColumn);
            Data.Write("EndPlateBoltHT", (int)EndPlateBoltHT);
            Data.Write("EndPlateBoltVertSlot", (int)EndPlateBoltVertSlot);
        }

        /// <summary>
        /// Mirrors Save key by key and casts each stored int back to its enum. Each read passes the
        /// field's current value as its second argument, which on a fresh instance is the
        /// constructor's default.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            DesignCode = (AISCDesignCode)Data.Read("DesignCode", (int)DesignCode);
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            HoleDef = Data.Read("HoleDef", HoleDef);
            ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
            ConsiderAsMomentEndPlate = Data.Read("ConsiderAsMomentEndPlate", ConsiderAsMomentEndPlate);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamMaterial = Data.Read("BeamMaterial", BeamMaterial);
            BeamRotation = (SectionRotationAngle)Data.Read("BeamRotation", (int)BeamRotation);
            tp = QuantityRepositoryTools.Read(Data, "tp", tp);
            EndPlateMaterial = Data.Read("EndPlateMaterial", EndPlateMaterial);
            PlateLimitingCase = (EndPlateLimitingCase)Data.Read("PlateLimitingCase", (int)PlateLimitingCase);
            EndPlateWeldsWeld = Data.Read("EndPlateWeldsWeld", EndPlateWeldsWeld);
            EndPlateWeldsWeldD = Data.Read("EndPlateWeldsWeldD", EndPlateWeldsWeldD);
            BoltsOnFourSides = Data.Read("BoltsOnFourSides", BoltsOnFourSides);
            BoltsConfiguration = (HSSSpliceMomentBoltConfiguration)Data.Read("BoltsConfiguration", (int)BoltsConfiguration);
            Bolt = Data.Read("Bolt", Bolt);
            Ncol = Data.Read("Ncol", Ncol);
            Nrow = Data.Read("Nrow", Nrow);
            Nbolts = Data.Read("Nbolts", Nbolts);
            SpaH = QuantityRepositoryTools.Read(Data, "SpaH", SpaH);
            SpaV = QuantityRepositoryTools.Read(Data, "SpaV", SpaV);
            Lev = QuantityRepositoryTools.Read(Data, "Lev", Lev);
            Leh = QuantityRepositoryTools.Read(Data, "Leh", Leh);
            DistanceToColumn = QuantityRepositoryTools.Read(Data, "DistanceToColumn", DistanceToColumn);
            EndPlateBoltHT = (HoleTypes)Data.Read("EndPlateBoltHT", (int)EndPlateBoltHT);
            EndPlateBoltVertSlot = (SlotDirection)Data.Read("EndPlateBoltVertSlot", (int)EndPlateBoltVertSlot);
        }
        
        /// <summary>
        /// At Location 0, maps an external variable code to an input ID and its display text; for
        /// example, code 50 becomes ID 10 with the plate thickness in the current unit system. A
        /// Location other than 0, or an unlisted code, throws ArgumentException. A listed code
        /// whose input is inactive falls through to an invalid result.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            if (Location == 0)
            {
                switch (VariableName)
                {
                    case 15: // Beam section
                        if (IsActive(7))
                            return new EditionVariableData(7, BeamSection, null, null);
                        break;
                    case 16: // Beam material
                        if (IsActive(8))
                            return new EditionVariableData(8, BeamMaterial, null, null);
                        break;
                    case 50: // Plate Thickness
                        if (IsActive(10))
                            return new EditionVariableData(10, tp.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 54: // End Plate Material
                        if (IsActive(11))
                            return new EditionVariableData(11, EndPlateMaterial, null, null);
                        break;
                    case 37: // Welds
                        // Weld size is shown as its integer text with "/16" passed as the last
                        // argument. The gate uses ID 14, the weld size, not ID 13, the weld.
                        if (IsActive(14))
                            return new EditionVariableData(14, EndPlateWeldsWeldD.ToString(), null, "/16");
                        break;
                    case 30: // Bolts
                        if (IsActive(17))
                            return new EditionVariableData(17, Bolt, null, null);
                        break;
                    case 25: // Center to center spacing horizontal
                        if (IsActive(21))
                            return new EditionVariableData(21, SpaH.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 26: // Center to center spacing vertical
                        if (IsActive(22))
                            return new EditionVariableData(22, SpaV.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 28: // Edge distance vertical to top
                        if (IsActive(23))
                            return new EditionVariableData(23, Lev.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 29: // Edge distance horizontal to free end
                        if (IsActive(24))
                            return new EditionVariableData(24, Leh.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 39: // Distance to Column
                        if (IsActive(25))
                            return new EditionVariableData(25, DistanceToColumn.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 33:// Bolt hole type 
                        if (IsActive(26))
                            return new EditionVariableData(26, LanguageReport.Description(EndPlateBoltHT), null, null);
                        break;
                    case 34://Bolt hole slot direction
                        if (IsActive(27))
                            return new EditionVariableData(27, LanguageReport.Description(EndPlateBoltVertSlot), null, null);
                        break;
                    default:
                        throw (new ArgumentException());
                }
            }
            else
                throw (new ArgumentException());
            return EditionVariableData.CreateAsInvalid();
        }

        /// <summary>
        /// Imports the design code from the model parameters, and section, material and rotation
        /// from the right beam only; the beam data is skipped when RightBeam is null.
        /// CanAssignModelJoint rejects joints whose beams are not equal, so one beam stands for
        /// both. All other inputs keep their values.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, ConnectionDesignFramework.Registry.IModelTableConversors Conversors)
        {
            IModelJointBeamSplice _ModelJoint = ModelJoint as IModelJointBeamSplice;
            IModelJointDesignSupportBeamMomentAISC _ModelDesignParameters = ModelDesignParameters as IModelJointDesignSupportBeamMomentAISC;

            DesignCode = _ModelDesignParameters.DesignCode;
            if (_ModelJoint.RightBeam != null)
                BeamSection = _ModelJoint.RightBeam.Section;
            if (_ModelJoint.RightBeam != null)
                BeamMaterial = _ModelJoint.RightBeam.Material;
            if (_ModelJoint.RightBeam != null)
                BeamRotation = Func_SectionRotationAngle(_ModelJoint.RightBeam.RotationAngle);
        }

        /// <summary>
        /// These three checks pick a figure by section shape and bolt layout. The two I-section
        /// checks split on BoltsOnFourSides, so they never both return true, and the third covers
        /// rectangular HSS.
        /// </summary>
        public bool AISCCSAEndPlateBeamSplice_Visible()
        {
            return (MatchesShape(BeamSection, SectionShapes.I) && !BoltsOnFourSides);
        }

        public bool AISCCSAEndPlateBeamSpliceFourSides_Visible()
        {
            return (MatchesShape(BeamSection, SectionShapes.I) && BoltsOnFourSides);
        }

        public bool AISCCSAEndPlateBeamSpliceCirc_Visible()
        {
            return (MatchesShape(BeamSection, SectionShapes.HSS_RECT));
        }
        
        /// <summary>
        /// Collects every failing condition instead of stopping at the first, so a tapered joint
        /// with unequal beams reports both 16 and 70. The result is true, and Errors empty, only
        /// when both checks pass.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            IModelJointBeamSplice modeljoint = ModelJoint as IModelJointBeamSplice;
            var modeldesign = ModelJoint.DesignParameters;

            List<int> errores = new List<int>();

            if (!modeljoint.AreMembersPrismatic) errores.Add(16);// "Beam is taper";
            if (!modeljoint.AreBeamsEqual) errores.Add(70);// "Beams are not equal";

            Errors = errores.ToArray();
            return errores.Count == 0;
        }

        /// <summary>
        /// Created once in the constructor; CopySpreadsheetsTo and Load change its contents, not
        /// the reference.
        /// </summary>
        [Descriptor]
        public LoadsV2M3Ax Loads { get; private set; }
        [Descriptor]
        public AISCDesignCode DesignCode { get; set; }
        [Descriptor]
        public bool IsCorrosionExposed { get; set; }
        [Descriptor]
        public bool HoleDef { get; set; }
        [Descriptor]
        public bool ShearedEdges { get; set; }
        [Descriptor]
        public bool ConsiderAsMomentEndPlate { get; set; }
        [Descriptor]
        public string BeamSection { get; set; }
        [Descriptor]
        public string BeamMaterial { get; set; }
        [Descriptor]
        public SectionRotationAngle BeamRotation { get; set; }
        /// <summary>
        /// Plate thickness as a Quantity; the joint receives it as the double EndPlateThickness.
        /// </summary>
        [Descriptor]
        public Quantity tp { get; set; }
        [Descriptor]
        public string EndPlateMaterial { get; set; }
        [Descriptor]
        public EndPlateLimitingCase PlateLimitingCase { get; set; }
        [Descriptor]
        public string EndPlateWeldsWeld { get; set; }
        /// <summary>
        /// Weld size as an integer. HasError requires it to be above 0, and
        /// ObtainEditionVariableData displays it alongside "/16".
        /// </summary>
        [Descriptor]
        public int EndPlateWeldsWeldD { get; set; }
        [Descriptor]
        public bool BoltsOnFourSides { get; set; }
        [Descriptor]
        public HSSSpliceMomentBoltConfiguration BoltsConfiguration { get; set; }
        [Descriptor]
        public string Bolt { get; set; }
        [Descriptor]
        public int Ncol { get; set; }
        [Descriptor]
        public int Nrow { get; set; }
        [Descriptor]
        public int Nbolts { get; set; }
        [Descriptor]
        public Quantity SpaH { get; set; }
        [Descriptor]
        public Quantity SpaV { get; set; }
        [Descriptor]
        public Quantity Lev { get; set; }
        [Descriptor]
        public Quantity Leh { get; set; }
        [Descriptor]
        public Quantity DistanceToColumn { get; set; }
        [Descriptor]
         public HoleTypes EndPlateBoltHT { get; set; }
        /// <summary>
        /// EqualData and AcquireData use this only when EndPlateBoltHT is a short or long slot
        /// (IsActive(27)), while CopyDataTo and Save always carry it.
        /// </summary>
        [Descriptor]
        public SlotDirection EndPlateBoltVertSlot { get; set; }
    }
}
