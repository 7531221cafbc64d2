/*
 * Holds the inputs of an AISC cap-plate connection between a beam and an I-shaped or round HSS
 * column: sections, materials, bolts and welds stored by database name, plus plate, bolt-layout
 * and stiffener sizes. The constructor fills defaults from the database. AssignModelData can then
 * overwrite some values from an analytical model joint, and the framework edits values by numeric
 * ID through VariableName, HasError and IsActive. AssingData pushes the values into a
 * CapPlateJointDxf and the design parameters, and AcquireData pulls values for active IDs back
 * from the joint. Save/Load, CopyDataTo and EqualData persist, clone and compare instances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using General.Core;
using General.DataRepository;
using SteelFrameConnectionElements;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using Bentley.Structural.Units;
using LanguageReport = AISCConnectionDesign.LanguageStrings.LanguageReport;
using AISCStrings = AISCConnectionDesign.LanguageStrings.AISCStrings;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// The types named in the Model attribute match the casts in AssignModelData, and those in the
    /// Design attribute match the casts in AssingData, so the attributes and those casts must be
    /// changed together.
    /// </summary>
    [Connection("Bentley.AISC.CapPlateCC", "CP", "CapPlateCC.html", "{C3153AF2-EC11-43AE-BF97-A1A0E30E1407}")]
    [AISCConnection("Combined", "ColumnCap", "Cap Plate")]
    [Model(typeof(IModelJointColumnCap), typeof(IModelJointDesignSupportBeamMomentAISC))]
    [Design(typeof(CapPlateJointDxf), typeof(DesignParametersAISC))]
    public class CapPlateCC : SteelConnectionElements.SteelConnection, ICapPlateCC
	{
		/// <summary>
		/// Kept from the constructor and used to resolve every section, material, bolt and weld
		/// name, both for defaults and when building the design joint.
		/// </summary>
		private readonly IConnectionDatabase mDatabase;

		/// <summary>
		/// Loads is the only tabular data, so it is the only thing copied this way. CopyDataTo
		/// calls this after the scalar properties are copied.
		/// </summary>
		private void CopySpreadsheetsTo(ICapPlateCC Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Each name default comes from the database, so mDatabase must be set before this runs. It
        /// calls base.ResetToDefaults explicitly rather than the override, so the override, which
        /// calls this method, does not recurse.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            base.ResetToDefaults();
            DesignCode = AISCDesignCode.AISC_16_LRFD;
            IsCorrosionExposed = false;
            HoleDef = true;
            ShearedEdges = true;
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            BuiltUp = false;
            ColumnSection = mDatabase.Sections.DefaultI.Name;
            ColumnPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SupportOrientation = SupportOrientation.Left;
            // Quantities are parsed from strings carrying their unit, so each default keeps that
            // unit until the user or AcquireData replaces it.
            Tp = Quantity.ParsePersistenceString("0.75 in");
            BeamPlateTp = Quantity.ParsePersistenceString("0.5 in");
            CapPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            Bolt = mDatabase.Bolts.Default.Name;
            Lev = Quantity.ParsePersistenceString("1.5 in");
            Leh = Quantity.ParsePersistenceString("1.5 in");
            Pf = Quantity.ParsePersistenceString("1.625 in");
            SpaV = Quantity.ParsePersistenceString("3 in");
            CapPlateBoltsBoltHT = HoleTypes.Standard;
            CapPlateBoltsBoltVertSlot = SlotDirection.Parallel;
            BeamPlateBoltsBoltHT = HoleTypes.Standard;
            BeamPlateBoltsBoltVertSlot = SlotDirection.Parallel;
            ColumnWeld = mDatabase.Welds.Default.Name;
            // An integer count. ObtainEditionVariableData shows it with a "/16" suffix, so 3 is
            // displayed as "3" followed by "/16".
            ColumnWeldD = 3;
            // The stiffener fields Cc, Ts, bs and Fy (IDs 27 to 30) are inactive while Ns converts
            // to 0, so their defaults below only matter once stiffeners are chosen.
            Ns = CapPlateStiffeners.ZeroStiffener;
            Cc = Quantity.ParsePersistenceString("1 in");
            Ts = Quantity.ParsePersistenceString("0.5 in");
            bs = Quantity.ParsePersistenceString("5 in");
            Fy = Quantity.ParsePersistenceString("36 kp in-2");
        }

		/// <summary>
		/// Variable IDs are numbered against this count. VariableName names IDs 1 to 30, and ID 0
		/// or any other ID gets an empty string.
		/// </summary>
		protected override int GetDataCount()
        {
            return 31;
        }

        /// <summary>
        /// The ID order here matches EqualData, AcquireData and HasError: 2 DesignCode, 6
        /// BeamSection, 9 ColumnSection, 12 Tp, 15 Bolt, 26 Ns, up to 30 Fy. Keep it in step when
        /// adding a value.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1: return LanguageStrings.AISCStrings.LABEL_SCR_00000014;
                case 2: return LanguageStrings.AISCStrings.LABEL_SCR_00000018;
                case 3: return LanguageStrings.AISCStrings.LABEL_SCR_0000006A;
                case 4: return LanguageStrings.AISCStrings.LABEL_SCR_0000006B;
                case 5: return LanguageStrings.AISCStrings.LABEL_SCR_0000006C;
                case 6: return LanguageStrings.AISCStrings.LABEL_SCR_0000006D;
                case 7: return LanguageStrings.AISCStrings.LABEL_SCR_0000006E;
                case 8: return LanguageStrings.AISCStrings.LABEL_SCR_000000D6;
                case 9: return LanguageStrings.AISCStrings.LABEL_SCR_00000076;
                case 10: return LanguageStrings.AISCStrings.LABEL_SCR_00000077;
                case 11: return LanguageStrings.AISCStrings.LABEL_SCR_000000D7;
                case 12: return LanguageStrings.AISCStrings.LABEL_SCR_0000007B;
                case 13: return LanguageStrings.AISCStrings.LABEL_SCR_000000D8;
                case 14: return LanguageStrings.AISCStrings.LABEL_SCR_000000A6;
                case 15: return LanguageStrings.AISCStrings.LABEL_SCR_0000007F;
                case 16: return LanguageStrings.AISCStrings.LABEL_SCR_000000D9;
                case 17: return LanguageStrings.AISCStrings.LABEL_SCR_000000DA;
                case 18: return LanguageStrings.AISCStrings.LABEL_SCR_000000DB;
                case 19: return LanguageStrings.AISCStrings.LABEL_SCR_000000DC;
                case 20: return LanguageStrings.AISCStrings.LABEL_SCR_0000008A;
                case 21: return LanguageStrings.AISCStrings.LABEL_SCR_000000D1;
                case 22: return LanguageStrings.AISCStrings.LABEL_SCR_00000088;
                case 23: return LanguageStrings.AISCStrings.LABEL_SCR_00000089;
                case 24: return LanguageStrings.AISCStrings.LABEL_SCR_000000DD;
                case 25: return LanguageStrings.AISCStrings.LABEL_SCR_000000DE;
                case 26: return LanguageStrings.AISCStrings.LABEL_SCR_000000DF;
                case 27: return LanguageStrings.AISCStrings.LABEL_SCR_000000E0;
                case 28: return LanguageStrings.AISCStrings.LABEL_SCR_000000E1;
                case 29: return LanguageStrings.AISCStrings.LABEL_SCR_000000E2;
                case 30: return LanguageStrings.AISCStrings.LABEL_SCR_000000E3;
            }

			return string.Empty;
        }

        /// <summary>
        /// Returns an error code for the given ID, or null when the value passes or the ID has no
        /// check. For name fields the checks run in order: blank gives 56, missing from the
        /// database gives 55, then the shape, material, bolt or weld test gives its own code. Only
        /// the first failure is reported.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 6:
                    if (string.IsNullOrWhiteSpace(BeamSection))
			            return 56;
			        // Runs only after the blank test, so the database indexer is never given an
			        // empty or whitespace name here.
			        if (mDatabase.Sections[BeamSection] == null)
			            return 55;
			        if (!MatchesShape(BeamSection, SectionShapes.I))
				        return 33;
                    break;
                case 7:
                    if (string.IsNullOrWhiteSpace(BeamPlateMaterial))
				        return 56;
			        if (mDatabase.Materials[BeamPlateMaterial] == null)
				        return 55;
			        if (!ValidMaterial(BeamPlateMaterial))
			            return 45;
                    break;
                case 9:
                    if (string.IsNullOrWhiteSpace(ColumnSection))
			            return 56;
			        if (mDatabase.Sections[ColumnSection] == null)
			            return 55;
			        if (!MatchesShape(ColumnSection, SectionShapes.I, SectionShapes.HSS_CIRC))
				        return 32;
                    break;
                case 10:
                    if (string.IsNullOrWhiteSpace(ColumnPlateMaterial))
				        return 56;
			        if (mDatabase.Materials[ColumnPlateMaterial] == null)
				        return 55;
			        if (!ValidMaterial(ColumnPlateMaterial))
			            return 45;
                    break;
                case 12:
                    // Written as !(x > 0) rather than x <= 0, so a NaN quantity also fails. NaN >
                    // 0 is false, so 0 in, -0.5 in and NaN all return 27.
                    if (!(Tp.ToDouble() > 0d))
			            return 27;
                    break;
                case 13:
                    if (!(BeamPlateTp.ToDouble() > 0d))
			            return 27;
                    break;
                case 14:
                    if (string.IsNullOrWhiteSpace(CapPlateMaterial))
				        return 56;
			        if (mDatabase.Materials[CapPlateMaterial] == null)
				        return 55;
			        if (!ValidMaterial(CapPlateMaterial))
			            return 45;
                    break;
                case 15:
                    if (string.IsNullOrWhiteSpace(Bolt))
			            return 56;
			        if (mDatabase.Bolts[Bolt] == null)
			            return 55;
			        if (!ValidBolt(Bolt))
				        return 37;
                    break;
                case 16:
                    if (!(Lev.ToDouble() > 0d))
			            return 27;
                    break;
                case 17:
                    if (!(Leh.ToDouble() > 0d))
			            return 27;
                    break;
                case 18:
                    if (!(Pf.ToDouble() > 0d))
			            return 27;
                    break;
                case 24:
                    if (string.IsNullOrWhiteSpace(ColumnWeld))
			            return 56;
			        if (mDatabase.Welds[ColumnWeld] == null)
				        return 55;
			        if (!ValidWelds(ColumnWeld))
			            return 47;
                    break;
                case 25:
                    // ColumnWeldD is an int, so a plain <= 0 test covers every failing case. For
                    // example, 0 returns 27 and 1 passes.
                    if (ColumnWeldD <= 0)
			            return 27;
                    break;
                case 27:
                    if (!(Cc.ToDouble() > 0d))
			            return 27;
                    break;
                case 28:
                    if (!(Ts.ToDouble() > 0d))
			            return 27;
                    break;
                case 29:
                    if (!(bs.ToDouble() > 0d))
			            return 27;
                    break;
                case 30:
                    if (!(Fy.ToDouble() > 0d))
			            return 27;
                    break;
            }

			return null;
        }

        /// <summary>
        /// The database must be stored before defaults are assigned because the defaults read it.
        /// Loads is created afterwards with its fixed key, which also names it in Save and Load.
        /// </summary>
        public CapPlateCC(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            mDatabase = Database;
            AssignDefaultVariablesValue();
            Loads = new LoadsCM3CV2CAx("Loads");
        }

        /// <summary>
        /// Copies every value, whether or not its ID is active, so a clone keeps hidden settings as
        /// well. The target is cast with as and then used directly, so it has to be an ICapPlateCC.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);

            var typedTarget = Target as ICapPlateCC;
            typedTarget.DesignCode = DesignCode;
            typedTarget.IsCorrosionExposed = IsCorrosionExposed;
            typedTarget.HoleDef = HoleDef;
            typedTarget.ShearedEdges = ShearedEdges;
            typedTarget.BeamSection = BeamSection;
            typedTarget.BeamPlateMaterial = BeamPlateMaterial;
            typedTarget.BuiltUp = BuiltUp;
            typedTarget.ColumnSection = ColumnSection;
            typedTarget.ColumnPlateMaterial = ColumnPlateMaterial;
            typedTarget.SupportOrientation = SupportOrientation;
            typedTarget.Tp = Tp;
            typedTarget.BeamPlateTp = BeamPlateTp;
            typedTarget.CapPlateMaterial = CapPlateMaterial;
            typedTarget.Bolt = Bolt;
            typedTarget.Lev = Lev;
            typedTarget.Leh = Leh;
            typedTarget.Pf = Pf;
            typedTarget.SpaV = SpaV;
            typedTarget.CapPlateBoltsBoltHT = CapPlateBoltsBoltHT;
            typedTarget.CapPlateBoltsBoltVertSlot = CapPlateBoltsBoltVertSlot;
            typedTarget.BeamPlateBoltsBoltHT = BeamPlateBoltsBoltHT;
            typedTarget.BeamPlateBoltsBoltVertSlot = BeamPlateBoltsBoltVertSlot;
            typedTarget.ColumnWeld = ColumnWeld;
            typedTarget.ColumnWeldD = ColumnWeldD;
            typedTarget.Ns = Ns;
            typedTarget.Cc = Cc;
            typedTarget.Ts = Ts;
            typedTarget.bs = bs;
            typedTarget.Fy = Fy;
            CopySpreadsheetsTo(typedTarget);
        }

        /// <summary>
        /// Some IDs depend on other values. 11 (SupportOrientation) is active only for a round HSS
        /// column, 13 (BeamPlateTp) only when BuiltUp is set, and 21 and 23 only for slotted or
        /// oversize holes. IDs without a case here use the base rule.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                case 11:
                    return MatchesShape(ColumnSection, SectionShapes.HSS_CIRC);
                case 13:
                    return BuiltUp;
                case 21:
                    return CapPlateBoltsBoltHT == HoleTypes.Slotted || CapPlateBoltsBoltHT == HoleTypes.Oversize;
                case 23:
                    return BeamPlateBoltsBoltHT == HoleTypes.Slotted || BeamPlateBoltsBoltHT == HoleTypes.Oversize;
                case 27:
                    // The stiffener count is an enum, and its numeric value decides whether 27 to
                    // 30 are active. CapPlateStiffeners.ZeroStiffener, the default, leaves them
                    // off while any value above zero turns them on.
                    return (int)Ns > 0;
                case 28:
                    return (int)Ns > 0;
                case 29:
                    return (int)Ns > 0;
                case 30:
                    return (int)Ns > 0;
            }

			return base.IsActive(ID);
        }



        /// <summary>
        /// Two instances are equal when every active value matches, so values hidden by IsActive
        /// are ignored. Name comparisons ignore case, so "W12X26" equals "w12x26". Loads is not
        /// compared.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            if(!(Other is CapPlateCC))
			    return false;

			var other = Other as CapPlateCC;
			// Each test uses this instance's IsActive, so the rules that decide which fields are
			// compared come from this side, for example its own BuiltUp or Ns.
			if (IsActive(2) && other.DesignCode != DesignCode)
                return false;
            if (IsActive(3) && other.IsCorrosionExposed != IsCorrosionExposed)
                return false;
            if (IsActive(4) && other.HoleDef != HoleDef)
				return false;
            if (IsActive(5) && other.ShearedEdges != ShearedEdges)
				return false;
            if (IsActive(6) && !other.BeamSection.Equals(BeamSection,StringComparison.OrdinalIgnoreCase))
                return false;
			if (IsActive(7) && !other.BeamPlateMaterial.Equals(BeamPlateMaterial,StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(8) && other.BuiltUp != BuiltUp)
				return false;
            if (IsActive(9) && !other.ColumnSection.Equals(ColumnSection,StringComparison.OrdinalIgnoreCase))
                return false;
			if (IsActive(10) && !other.ColumnPlateMaterial.Equals(ColumnPlateMaterial,StringComparison.OrdinalIgnoreCase))
                return false;
			if (IsActive(11) && other.SupportOrientation != SupportOrientation)
                return false;
			if (IsActive(12) && other.Tp != Tp)
                return false;
			if (IsActive(13) && other.BeamPlateTp != BeamPlateTp)
                return false;
			if (IsActive(14) && !other.CapPlateMaterial.Equals(CapPlateMaterial,StringComparison.OrdinalIgnoreCase))
                return false;
			if (IsActive(15) && !other.Bolt.Equals(Bolt,StringComparison.OrdinalIgnoreCase))
                return false;
			if (IsActive(16) && other.Lev != Lev)
                return false;
			if (IsActive(17) && other.Leh != Leh)
                return false;
			if (IsActive(18) && other.Pf != Pf)
                return false;
			if (IsActive(19) && other.SpaV != SpaV)
                return false;
			if (IsActive(20) && other.CapPlateBoltsBoltHT != CapPlateBoltsBoltHT)
                return false;
			if (IsActive(21) && other.CapPlateBoltsBoltVertSlot != CapPlateBoltsBoltVertSlot)
                return false;
			if (IsActive(22) && other.BeamPlateBoltsBoltHT != BeamPlateBoltsBoltHT)
                return false;
			if (IsActive(23) && other.BeamPlateBoltsBoltVertSlot != BeamPlateBoltsBoltVertSlot)
                return false;
			if (IsActive(24) && !other.ColumnWeld.Equals(ColumnWeld,StringComparison.OrdinalIgnoreCase))
                return false;
			if (IsActive(25) && other.ColumnWeldD != ColumnWeldD)
                return false;
			if (IsActive(26) && other.Ns != Ns)
                return false;
			if (IsActive(27) && other.Cc != Cc)
                return false;
			if (IsActive(28) && other.Ts != Ts)
                return false;
			if (IsActive(29) && other.bs != bs)
                return false;
			if (IsActive(30) && other.Fy != Fy)
                return false;

			return true;
        }

		public override void AssingData(Joint Joint, object DesignParameters)
        {
            var joint = Joint as CapPlateJointDxf;
            var designParameters = DesignParameters as DesignParametersAISC;
            joint.SupportSection = mDatabase.Sections[ColumnSection];
            joint.BeamSection = mDatabase.Sections[BeamSection];
            joint.SupportOrientation = SupportOrientation;
            joint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            joint.SupportMaterial = mDatabase.Materials[ColumnPlateMaterial];
            joint.BoltsBeam = mDatabase.Bolts[Bolt];
            joint.IsBuiltUp = BuiltUp;
            joint.ConnectionPlateThickness = BeamPlateTp.ToDouble();
            joint.CapPlateThickness = Tp.ToDouble();
            if (designParameters != null)
                designParameters.IsColumnEnd = true;
            joint.IsColumnEnd = true;
            joint.StiffenerNumber = Ns;
            joint.StiffenerChamfer = Cc.ToDouble();
            joint.StiffenerThickness = Ts.ToDouble();
            joint.StiffenerWidth = bs.ToDouble();
            joint.StiffenerFy = Fy.ToDouble();
            if (designParameters != null)
                designParameters.HoleDeformation = HoleDef;
            if (designParameters != null)
                designParameters.ShearedEdges = ShearedEdges;
            if (designParameters != null)
                designParameters.IsCorrosionExposed = IsCorrosionExposed;
            joint.CapPlateMaterial = mDatabase.Materials[CapPlateMaterial];
            joint.PlateLeV = Lev.ToDouble();
            joint.PlateLeH = Leh.ToDouble();
            joint.DistBoltsFlange = Pf.ToDouble();
            joint.PlateSpaV = SpaV.ToDouble();
            joint.CapPlateHoleType = CapPlateBoltsBoltHT;
            joint.CapPlateVertSlot = CapPlateBoltsBoltVertSlot;
            joint.SupportWeld = mDatabase.Welds[ColumnWeld];
            joint.SupportWeldD = ColumnWeldD;
            joint.BeamHoleType = BeamPlateBoltsBoltHT;
            joint.BeamVertSlot = BeamPlateBoltsBoltVertSlot;
            if (designParameters != null)
                designParameters.DesignCode = DesignCode;
            // Called last, after every input above has been assigned, so whatever UpdateData
            // computes from the joint sees the complete set of values.
            joint.UpdateData();
        }

        /// <summary>
        /// The reverse of AssingData. Only active IDs are read back, and names are taken only when
        /// the joint's object is non-null, otherwise the current value stays. DesignCode and the
        /// three flags (IDs 2 to 5) are not read back, and the design parameters argument is not
        /// used.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            var joint = Joint as CapPlateJointDxf;
            if (IsActive(6) && joint.BeamSection != null)
                BeamSection = joint.BeamSection.Name;
            if (IsActive(7) && joint.BeamMaterial != null)
                BeamPlateMaterial = joint.BeamMaterial.Name;
            if (IsActive(8))
                BuiltUp = joint.IsBuiltUp;
            if (IsActive(9) && joint.SupportSection != null)
                ColumnSection = joint.SupportSection.Name;
            if (IsActive(10) && joint.SupportMaterial != null)
                ColumnPlateMaterial = joint.SupportMaterial.Name;
            if (IsActive(11))
                SupportOrientation = joint.SupportOrientation;
            // The current quantity is passed to FromSample as the sample for the joint's plain
            // double. For example, a CapPlateThickness of 0.875 becomes Tp built with the existing
            // Tp as reference.
            if (IsActive(12))
                Tp = Quantity.FromSample(joint.CapPlateThickness, Tp);
            if (IsActive(13))
                BeamPlateTp = Quantity.FromSample(joint.ConnectionPlateThickness, BeamPlateTp);
            if (IsActive(14) && joint.CapPlateMaterial != null)
                CapPlateMaterial = joint.CapPlateMaterial.Name;
            if (IsActive(15) && joint.BoltsBeam != null)
                Bolt = joint.BoltsBeam.Name;
            if (IsActive(16))
                Lev = Quantity.FromSample(joint.PlateLeV, Lev);
            if (IsActive(17))
                Leh = Quantity.FromSample(joint.PlateLeH, Leh);
            if (IsActive(18))
                Pf = Quantity.FromSample(joint.DistBoltsFlange, Pf);
            if (IsActive(19))
                SpaV = Quantity.FromSample(joint.PlateSpaV, SpaV);
            if (IsActive(20))
                CapPlateBoltsBoltHT = joint.CapPlateHoleType;
            if (IsActive(21))
                CapPlateBoltsBoltVertSlot = joint.CapPlateVertSlot;
            if (IsActive(22))
                BeamPlateBoltsBoltHT = joint.BeamHoleType;
            if (IsActive(23))
                BeamPlateBoltsBoltVertSlot = joint.BeamVertSlot;
            if (IsActive(24 ) && joint.SupportWeld != null)
                ColumnWeld = joint.SupportWeld.Name;
            if (IsActive(25))
                ColumnWeldD = joint.SupportWeldD;
            // Ns is read before IDs 27 to 30 are tested, so a count changed by the joint already
            // decides whether the stiffener sizes that follow are read.
            if (IsActive(26))
                Ns = joint.StiffenerNumber;
            if (IsActive(27))
                Cc = Quantity.FromSample(joint.StiffenerChamfer, Cc);
            if (IsActive(28))
                Ts = Quantity.FromSample(joint.StiffenerThickness, Ts);
            if (IsActive(29))
                bs = Quantity.FromSample(joint.StiffenerWidth, bs);
            if (IsActive(30))
                Fy = Quantity.FromSample(joint.StiffenerFy, Fy);
        }

		/// <summary>
		/// Reapplies the constructor defaults, including the base defaults, but does not replace
		/// Loads.
		/// </summary>
		public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Each key here must match the one in Load exactly. Enums are written as ints, so
        /// reordering any of these enum types would change how existing saved data reads back.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            Data.Write("DesignCode", (int)DesignCode);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("HoleDef", HoleDef);
            Data.Write("ShearedEdges", ShearedEdges);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            Data.Write("BuiltUp", BuiltUp);
            Data.Write("ColumnSection", ColumnSection);
            Data.Write("ColumnPlateMaterial", ColumnPlateMaterial);
            Data.Write("SupportOrientation", (int)SupportOrientation);
            QuantityRepositoryTools.Write(Data, "Tp", Tp);
            QuantityRepositoryTools.Write(Data, "BeamPlateTp", BeamPlateTp);
            Data.Write("CapPlateMaterial", CapPlateMaterial);
            Data.Write("Bolt", Bolt);
            QuantityRepositoryTools.Write(Data, "Lev", Lev);
            QuantityRepositoryTools.Write(Data, "Leh", Leh);
            QuantityRepositoryTools.Write(Data, "Pf", Pf);
            QuantityRepositoryTools.Write(Data, "SpaV", SpaV);
            Data.Write("CapPlateBoltsBoltHT", (int)CapPlateBoltsBoltHT);
            Data.Write("CapPlateBoltsBoltVertSlot", (int)CapPlateBoltsBoltVertSlot);
            Data.Write("BeamPlateBoltsBoltHT", (int)BeamPlateBoltsBoltHT);
            Data.Write("BeamPlateBoltsBoltVertSlot", (int)BeamPlateBoltsBoltVertSlot);
            Data.Write("ColumnWeld", ColumnWeld);
            Data.Write("ColumnWeldD", ColumnWeldD);
            Data.Write("Ns", (int)Ns);
            QuantityRepositoryTools.Write(Data, "Cc", Cc);
            QuantityRepositoryTools.Write(Data, "Ts", Ts);
            QuantityRepositoryTools.Write(Data, "bs", bs);
            QuantityRepositoryTools.Write(Data, "Fy", Fy);
        }

        /// <summary>
        /// Reads in the same keys as Save. Each read is given the property's current value as its
        /// default argument. Integers are cast back to enums without a range check, since C# allows
        /// any int in an enum cast.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            // Loads is read before the scalar values, mirroring Save. Loads and the scalar values
            // use separate keys, so the order does not change the values read.
            DesignCode = (AISCDesignCode)Data.Read("DesignCode", (int)DesignCode);
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            HoleDef = Data.Read("HoleDef", HoleDef);
            ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            BuiltUp = Data.Read("BuiltUp", BuiltUp);
            ColumnSection = Data.Read("ColumnSection", ColumnSection);
            ColumnPlateMaterial = Data.Read("ColumnPlateMaterial", ColumnPlateMaterial);
            SupportOrientation = (SteelFrameConnectionElements.SupportOrientation)Data.Read("SupportOrientation", (int)SupportOrientation);
            Tp = QuantityRepositoryTools.Read(Data, "Tp", Tp);
            BeamPlateTp = QuantityRepositoryTools.Read(Data, "BeamPlateTp", BeamPlateTp);
            CapPlateMaterial = Data.Read("CapPlateMaterial", CapPlateMaterial);
            Bolt = Data.Read("Bolt", Bolt);
            Lev = QuantityRepositoryTools.Read(Data, "Lev", Lev);
            Leh = QuantityRepositoryTools.Read(Data, "Leh", Leh);
            Pf = QuantityRepositoryTools.Read(Data, "Pf", Pf);
            SpaV = QuantityRepositoryTools.Read(Data, "SpaV", SpaV);
            CapPlateBoltsBoltHT = (HoleTypes)Data.Read("CapPlateBoltsBoltHT", (int)CapPlateBoltsBoltHT);
            CapPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("CapPlateBoltsBoltVertSlot", (int)CapPlateBoltsBoltVertSlot);
            BeamPlateBoltsBoltHT = (HoleTypes)Data.Read("BeamPlateBoltsBoltHT", (int)BeamPlateBoltsBoltHT);
            BeamPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("BeamPlateBoltsBoltVertSlot", (int)BeamPlateBoltsBoltVertSlot);
            ColumnWeld = Data.Read("ColumnWeld", ColumnWeld);
            ColumnWeldD = Data.Read("ColumnWeldD", ColumnWeldD);
            Ns = (CapPlateStiffeners)Data.Read("Ns", (int)Ns);
            Cc = QuantityRepositoryTools.Read(Data, "Cc", Cc);
            Ts = QuantityRepositoryTools.Read(Data, "Ts", Ts);
            bs = QuantityRepositoryTools.Read(Data, "bs", bs);
            Fy = QuantityRepositoryTools.Read(Data, "Fy", Fy);
        }

        /// <summary>
        /// Maps an edit variable of the layout at Location 0 to one of this connection's IDs and
        /// gives its current value as text. An inactive ID returns an invalid marker. Any other
        /// location or variable code throws, so only the codes listed here can be edited this way.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            if (Location == 0)
            {
                switch (VariableName)
                {
                    case 15:
                        return IsActive(6) ? new EditionVariableData(6, BeamSection, null, null) : EditionVariableData.CreateAsInvalid();
                    case 16:
                        return IsActive(7) ? new EditionVariableData(7, BeamPlateMaterial, null, null) : EditionVariableData.CreateAsInvalid();
                    case 35:
                        return IsActive(9) ? new EditionVariableData(9, ColumnSection, null, null) : EditionVariableData.CreateAsInvalid();
                    case 36:
                        return IsActive(10) ? new EditionVariableData(10, ColumnPlateMaterial, null, null) : EditionVariableData.CreateAsInvalid();
                    case 50:
                        // Quantities are shown through ToUnitSystem().ToSmartString(). For
                        // example, code 50 edits ID 12, so Tp is shown in the active unit system.
                        return IsActive(12) ? new EditionVariableData(12, Tp.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                    case 56:
                        return IsActive(13) ? new EditionVariableData(13, BeamPlateTp.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                    case 54:
                        return IsActive(14) ? new EditionVariableData(14, CapPlateMaterial, null, null) : EditionVariableData.CreateAsInvalid();
                    case 30:
                        return IsActive(15) ? new EditionVariableData(15, Bolt, null, null) : EditionVariableData.CreateAsInvalid();
                    case 28:
                        return IsActive(16) ? new EditionVariableData(16, Lev.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                    case 29:
                        return IsActive(17) ? new EditionVariableData(17, Leh.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                    case 39:
                        return IsActive(18) ? new EditionVariableData(18, Pf.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                    case 25:
                        return IsActive(19) ? new EditionVariableData(19, SpaV.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                    case 33:
                        // Enum values are shown through their localized descriptions rather than
                        // their numeric values.
                        return IsActive(20) ? new EditionVariableData(20, LanguageReport.Description(CapPlateBoltsBoltHT), null, null) : EditionVariableData.CreateAsInvalid();
                    case 34:
                        return IsActive(21) ? new EditionVariableData(21, LanguageReport.Description(CapPlateBoltsBoltVertSlot), null, null) : EditionVariableData.CreateAsInvalid();
                    case 7:
                        return IsActive(22) ? new EditionVariableData(22, LanguageReport.Description(BeamPlateBoltsBoltHT), null, null) : EditionVariableData.CreateAsInvalid();
                    case 8:
                        return IsActive(23) ? new EditionVariableData(23, LanguageReport.Description(BeamPlateBoltsBoltVertSlot), null, null) : EditionVariableData.CreateAsInvalid();
                    case 37:
                        // The weld size is shown as its raw integer, with "/16" passed as a
                        // separate suffix argument.
                        return IsActive(25) ? new EditionVariableData(25, ColumnWeldD.ToString(), null, "/16") : EditionVariableData.CreateAsInvalid();
                    case 66:
                        return IsActive(28) ? new EditionVariableData(28, Ts.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                    case 68:
                        return IsActive(29) ? new EditionVariableData(29, bs.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                }
            }

            throw new ArgumentException();
        }

		/// <summary>
		/// Takes values from an analytical model joint. DesignCode always comes from the design
		/// parameters. Beam and column values are copied only when that member exists, so a joint
		/// with no beam keeps the current beam section and material. Other inputs are left
		/// unchanged.
		/// </summary>
		public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            var modelJoint = ModelJoint as IModelJointColumnCap;
    		var modelDesignParameters = ModelDesignParameters as IModelJointDesignSupportBeamMomentAISC;
            DesignCode = modelDesignParameters.DesignCode;
            if (modelJoint.Beam != null)
                BeamSection = modelJoint.Beam.Section;
            if (modelJoint.Beam != null)
                BeamPlateMaterial = modelJoint.Beam.Material;
            if (modelJoint.Column != null)
                ColumnSection = modelJoint.Column.Section;
            if (modelJoint.Column != null)
                ColumnPlateMaterial = modelJoint.Column.Material;
            // SupportOrientation comes from the column, but it is only editable and compared (ID
            // 11) when the column is a round HSS.
            if (modelJoint.Column != null)
                SupportOrientation = modelJoint.Column.ColumnOrientation;
        }

		/// <summary>
		/// Created once in the constructor and never replaced, so CopyDataTo, Save and Load always
		/// work on the same Loads object.
		/// </summary>
		[Descriptor]
		public LoadsCM3CV2CAx Loads { get; private set; }

		[Descriptor]
		public AISCDesignCode DesignCode { get; set; }

		[Descriptor]
		public bool IsCorrosionExposed { get; set; }

		[Descriptor]
		public bool HoleDef { get; set; }

		[Descriptor]
		public bool ShearedEdges { get; set; }

		[Descriptor]
		public string BeamSection { get; set; }

		[Descriptor]
		public string BeamPlateMaterial { get; set; }

		[Descriptor]
		public bool BuiltUp { get; set; }

		[Descriptor]
		public string ColumnSection { get; set; }

		[Descriptor]
		public string ColumnPlateMaterial { get; set; }

		/// <summary>
		/// ID 11. It is active only for a round HSS column (see IsActive), but AssingData always
		/// passes it to the joint.
		/// </summary>
		[Descriptor]
		public SupportOrientation SupportOrientation { get; set; }

		[Descriptor]
		public Quantity Tp { get; set; }

		/// <summary>
		/// ID 13. It is active only for built-up connections, yet AssingData always passes it to
		/// the joint as ConnectionPlateThickness.
		/// </summary>
		[Descriptor]
		public Quantity BeamPlateTp { get; set; }

		[Descriptor]
		public string CapPlateMaterial { get; set; }

		[Descriptor]
		public string Bolt { get; set; }

		[Descriptor]
		public Quantity Lev { get; set; }

		[Descriptor]
		public Quantity Leh { get; set; }

		[Descriptor]
		public Quantity Pf { get; set; }

		[Descriptor]
		public Quantity SpaV { get; set; }

		[Descriptor]
		public HoleTypes CapPlateBoltsBoltHT { get; set; }

		[Descriptor]
		public SlotDirection CapPlateBoltsBoltVertSlot { get; set; }

		[Descriptor]
		public HoleTypes BeamPlateBoltsBoltHT { get; set; }

		[Descriptor]
		public SlotDirection BeamPlateBoltsBoltVertSlot { get; set; }

		[Descriptor]
		public string ColumnWeld { get; set; }

		/// <summary>
		/// ID 25. It must be positive, and it is displayed with a "/16" suffix.
		/// </summary>
		[Descriptor]
		public int ColumnWeldD { get; set; }

		/// <summary>
		/// ID 26. Its numeric value controls whether the stiffener chamfer, thickness, width and
		/// yield stress (IDs 27 to 30) are active.
		/// </summary>
		[Descriptor]
		public CapPlateStiffeners Ns { get; set; }

		[Descriptor]
		public Quantity Cc { get; set; }

		[Descriptor]
		public Quantity Ts { get; set; }

		[Descriptor]
		public Quantity bs { get; set; }

		[Descriptor]
		public Quantity Fy { get; set; }

        public bool CnxCapPlateBup_Visible()
        {
            return MatchesShape(ColumnSection, SectionShapes.I) && BuiltUp;
        }

        public bool CnxCapPlate_Visible()
        {
            return MatchesShape(ColumnSection, SectionShapes.I) && !BuiltUp;
        }

        public bool CnxCapPlateHssBup_Visible()
        {
            return MatchesShape(ColumnSection, SectionShapes.HSS_CIRC) && BuiltUp;
        }

        public bool CnxCapPlateHss_Visible()
        {
            return MatchesShape(ColumnSection, SectionShapes.HSS_CIRC) && !BuiltUp;
        }

        /// <summary>
        /// These three views are always hidden for this connection, whatever the inputs are.
        /// </summary>
        public bool ColumnsNumber_Visible()
        {
            return false;
        }

        public bool RowsNumber_Visible()
        {
            return false;
        }

        public bool LongBoltSpacing_Visible()
        {
            return false;
        }

        /// <summary>
        /// Collects every reason the model joint cannot be used instead of stopping at the first.
        /// For example, a non-prismatic joint with a beam that has angles gives [16, 11] and
        /// returns false. An empty array means the joint can be assigned.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            var modelJoint = ModelJoint as IModelJointColumnCap;
            var modelDesignParameters = ModelJoint.DesignParameters;
            var errors = new List<int>();
            if (!modelJoint.AreMembersPrismatic)
                errors.Add(16);
            // The beam is optional here. A missing beam adds no error, matching AssignModelData,
            // which skips beam values when there is no beam.
            if (modelJoint.Beam != null && modelJoint.Beam.HasAngles)
                errors.Add(11);
            if (!modelJoint.AreSymmetricFlangesMembers)
                errors.Add(66);
            Errors = errors.ToArray();
            return errors.Count == 0 ? true : false;
        }
    }
}
