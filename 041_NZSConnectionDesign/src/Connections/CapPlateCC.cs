/*
 * Defines a column-cap connection whose input IDs 1 to 31 drive labelling, validation, activity,
 * comparison, editing and transfer to and from design joints. A new instance takes its defaults
 * from the connection database. Load, AcquireData and AssignModelData then overwrite inputs from a
 * repository, a designed CapPlateJointDxf or a model column-cap joint. AssingData resolves the
 * stored names through the same database and pushes every input into a CapPlateJointDxf and
 * optional NZS design parameters before calling UpdateData. IsActive gates EqualData, AcquireData
 * and ObtainEditionVariableData, so the ID numbering must stay the same across all of these
 * methods.
 */
using System;
using System.Collections.Generic;
using General.DataRepository;
using Bentley.Structural.Units;
using General.Core;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements;
using SteelConnectionElements;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using NZSConnectionDesign.LanguageStrings;

namespace NZSConnectionDesign.Connections
{
    /// <summary>
    /// The attributes register the connection and tie it to the model joint type used in
    /// AssignModelData and CanAssignModelJoint, and to the design joint and parameter types that
    /// AssingData and AcquireData cast to.
    /// </summary>
    [Connection("Bentley.NZS.CapPlateCC", "EP", "CapPlateCC.html", "{3FC9BFD2-8A74-4C92-B245-20F2673C8ACC}")]
    [NZSConnection("Combined", "ColumnCap", "Cap Plate")]
    [Model(typeof(IModelJointColumnCap), typeof(IModelJointDesignSupportBeamNZS))]
    [Design(typeof(CapPlateJointDxf), typeof(DesignParametersNZS))]
    public class CapPlateCC : SteelConnection, ICapPlateCC
    {
        #region Private Members

        /// <summary>
        /// Set once in the constructor, before defaults are assigned. It supplies default names and
        /// turns section, material, bolt and weld names into objects for HasError and AssingData.
        /// </summary>
        private readonly IConnectionDatabase mDatabase = null;

        /// <summary>
        /// Copies load contents into the target's own Loads object rather than handing over this
        /// instance's Loads reference.
        /// </summary>
        private void CopySpreadsheetsTo(ICapPlateCC Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Restores every input except Loads to its default. It reads mDatabase, so it must not run
        /// before that field is assigned.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // Calls the base reset explicitly, because an unqualified ResetToDefaults call would
            // reach this class's override, which calls back here and recurses without end.
            base.ResetToDefaults();
			MinimumDesignActions = false;
			ThreadsIncludedInShearPlane = true;
			EdgeType = ElementEdgeType.Sheared;
			IsCorrosionExposed = false;
			WeldCategory = WeldingCategory.SP;
			// Default section, material, bolt and weld names come from the database's own
			// defaults, so they depend on the database passed to the constructor.
			BeamSection = mDatabase.Sections.DefaultI.Name;
			BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			BuiltUp = false;
			ColumnSection = mDatabase.Sections.DefaultI.Name;
			ColumnPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			SupportOrientation = SupportOrientation.WebInX;
			Tp = Quantity.ParsePersistenceString("0.75 in");
			BeamPlateTp = Quantity.ParsePersistenceString("0.5 in");
			CapPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			Bolt = mDatabase.Bolts.Default.Name;
			Lev = Quantity.ParsePersistenceString("1.5 in");
			Leh = Quantity.ParsePersistenceString("1.5 in");
			Pf = Quantity.ParsePersistenceString("1.625 in");
			SpaV = Quantity.ParsePersistenceString("3 in");
			CapPlateBoltsBoltHT = HoleTypes.Standard;
			CapPlateBoltsBoltVertSlot = SlotDirection.Vertical;
			BeamPlateBoltsBoltHT = HoleTypes.Standard;
			BeamPlateBoltsBoltVertSlot = SlotDirection.Vertical;
			ColumnWeld = mDatabase.Welds.Default.Name;
			ColumnWeldSize = Quantity.ParsePersistenceString("6 mm");
			// With ZeroStiffener, IsActive reports IDs 28 to 30 as inactive. The stiffener
			// dimensions below are then kept but skipped in comparison, acquisition and editing.
			Ns = CapPlateStiffeners.ZeroStiffener;
			Cc = Quantity.ParsePersistenceString("20 mm");
			Ts = Quantity.ParsePersistenceString("20 mm");
			bs = Quantity.ParsePersistenceString("50 mm");
			// ID 31 is always inactive, so this default is what AssingData sends as StiffenerFy
			// unless the property, Load or CopyDataTo changes it.
			Fy = Quantity.ParsePersistenceString("36 kp in-2");
        }

        #endregion

        /// <summary>
        /// Reports 32 data slots. VariableName labels only IDs 1 to 31 and returns an empty string
        /// for any other ID, including 0 and 32.
        /// </summary>
        protected override int GetDataCount()
        {
            return 32;
        }

        /// <summary>
        /// Maps an input ID to its localized label. The same numbering is used by HasError,
        /// IsActive, EqualData, AcquireData and the first argument of EditionVariableData.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch(ID)
            {
                case 1: return NZSStrings.LABEL_CAR_00000001;
                case 2: return NZSStrings.LABEL_CAR_00000190;
                case 3: return NZSStrings.LABEL_CAR_00000004;
                case 4: return NZSStrings.LABEL_CAR_00000002;
                case 5: return NZSStrings.LABEL_CAR_00000003;
                case 6: return NZSStrings.LABEL_CAR_00000007;
                case 7: return NZSStrings.LABEL_CAR_0000000A;
                case 8: return NZSStrings.LABEL_CAR_0000000B;
                case 9: return NZSStrings.LABEL_MAR_0000003F;
                case 10: return NZSStrings.LABEL_CAR_00000015;
                case 11: return NZSStrings.LABEL_CAR_00000016;
                case 12: return NZSStrings.LABEL_SER_00000013;
                case 13: return NZSStrings.LABEL_CAR_000000F2;
                case 14: return NZSStrings.LABEL_MAR_0000004D;
                case 15: return NZSStrings.LABEL_CAR_00000104;
                case 16: return NZSStrings.LABEL_CAR_00000021;
                case 17: return NZSStrings.LABEL_MAR_0000004E;
                case 18: return NZSStrings.LABEL_MAR_0000004F;
                case 19: return NZSStrings.LABEL_CAR_000000D4;
                case 20: return NZSStrings.LABEL_CAR_000000AB;
                case 21: return NZSStrings.LABEL_CAR_000000FA;
                case 22: return NZSStrings.LABEL_CAR_000000FB;
                case 23: return NZSStrings.LABEL_CAR_00000028;
                case 24: return NZSStrings.LABEL_CAR_00000029;
                case 25: return NZSStrings.LABEL_MAR_00000045;
                case 26: return NZSStrings.LABEL_MAR_00000046;
                case 27: return NZSStrings.LABEL_MAR_00000047;
                case 28: return NZSStrings.LABEL_MAR_00000048;
                case 29: return NZSStrings.LABEL_MAR_00000049;
                case 30: return NZSStrings.LABEL_MAR_0000004A;
                case 31: return NZSStrings.LABEL_MAR_0000004B;
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Returns null when the input with this ID is valid, otherwise an error code. Name inputs
        /// are checked in a fixed order: a blank name gives 0, a name missing from the database
        /// gives 1, then a type-specific code follows. IDs with no case, such as 20 and the enum
        /// inputs, always return null.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch(ID)
            {
                case 7:
                    if(string.IsNullOrWhiteSpace(BeamSection))
                    {
                        return 0;
                    }
                    if (mDatabase.Sections[BeamSection] == null)
                    {
                        return 1;
                    }
                    if (!MatchesShape(BeamSection, SectionShapes.I))
                    {
                        return 12;
                    }
                    break;
                case 8:
                    if(string.IsNullOrWhiteSpace(BeamPlateMaterial))
                    {
                        return 0;
                    }
                    if (mDatabase.Materials[BeamPlateMaterial] == null)
                    {
                        return 1;
                    }
                    // Materials that exist but fail ValidMaterial give 4. Bolts that fail
                    // ValidBolt give 10, and welds that fail ValidWelds give 9.
                    if (!ValidMaterial(BeamPlateMaterial))
                    {
                        return 4;
                    }
                    break;
                case 10:
                    if(string.IsNullOrWhiteSpace(ColumnSection))
                    {
                        return 0;
                    }
                    if (mDatabase.Sections[ColumnSection] == null)
                    {
                        return 1;
                    }
                    if (!MatchesShape(ColumnSection, SectionShapes.I, SectionShapes.HSS))
                    {
                        return 30;
                    }
                    break;
                case 11:
                    if(string.IsNullOrWhiteSpace(ColumnPlateMaterial))
                    {
                        return 0;
                    }
                    if (mDatabase.Materials[ColumnPlateMaterial] == null)
                    {
                        return 1;
                    }
                    if (!ValidMaterial(ColumnPlateMaterial))
                    {
                        return 4;
                    }
                    break;
                case 13:
                    // Written as !(x > 0) so that zero, negative and NaN values all give code 5.
                    // For example, a 0 in thickness fails while 0.75 in passes.
                    if (!(Tp.ToDouble() > 0))
                    {
                        return 5;
                    }
                    break;
                case 14:
                    if (!(BeamPlateTp.ToDouble() > 0))
                    {
                        return 5;
                    }
                    break;
                case 15:
                    if(string.IsNullOrWhiteSpace(CapPlateMaterial))
                    {
                        return 0;
                    }
                    if (mDatabase.Materials[CapPlateMaterial] == null)
                    {
                        return 1;
                    }
                    if (!ValidMaterial(CapPlateMaterial))
                    {
                        return 4;
                    }
                    break;
                case 16:
                    if(string.IsNullOrWhiteSpace(Bolt))
                    {
                        return 0;
                    }
                    if (mDatabase.Bolts[Bolt] == null)
                    {
                        return 1;
                    }
                    if (!ValidBolt(Bolt))
                    {
                        return 10;
                    }
                    break;
                case 17:
                    if (!(Lev.ToDouble() > 0))
                    {
                        return 5;
                    }
                    break;
                case 18:
                    if (!(Leh.ToDouble() > 0))
                    {
                        return 5;
                    }
                    break;
                case 19:
                    if (!(Pf.ToDouble() > 0))
                    {
                        return 5;
                    }
                    break;
                case 25:
                    if(string.IsNullOrWhiteSpace(ColumnWeld))
                    {
                        return 0;
                    }
                    if (mDatabase.Welds[ColumnWeld] == null)
                    {
                        return 1;
                    }
                    if (!ValidWelds(ColumnWeld))
                    {
                        return 9;
                    }
                    break;
                case 26:
                    if (!(ColumnWeldSize.ToDouble() > 0))
                    {
                        return 5;
                    }
                    break;
                case 28:
                    if (!(Cc.ToDouble() > 0))
                    {
                        return 5;
                    }
                    break;
                case 29:
                    if (!(Ts.ToDouble() > 0))
                    {
                        return 5;
                    }
                    break;
                case 30:
                    if (!(bs.ToDouble() > 0))
                    {
                        return 5;
                    }
                    break;
                case 31:
                    if (!(Fy.ToDouble() > 0))
                    {
                        return 5;
                    }
                    break;
            }
            // Reached when the input is valid or the ID has no case.
            return null;
        }

        #region CapPlateCC Constructor

        /// <summary>
        /// The order matters: mDatabase must be set before AssignDefaultVariablesValue reads
        /// database defaults. Loads is created last because the defaults routine never touches it.
        /// </summary>
        public CapPlateCC(Guid ID, IConnectionDatabase Database) : base (ID, Database)
        {
            mDatabase = Database;
            AssignDefaultVariablesValue();
            Loads = new LoadsCM3CV2CAx("Loads");
        }

        #endregion
        #region 'Copy To' function

        /// <summary>
        /// Copies every input to Target whether or not it is active, so inactive values also
        /// travel. Target must implement ICapPlateCC, because the result of the as-cast is used
        /// without a null check.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            // The base data is copied first, then this class's inputs, and the loads last.
            base.CopyDataTo(Target);

            ICapPlateCC Data = Target as ICapPlateCC;
            
            Data.MinimumDesignActions = MinimumDesignActions;
			Data.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
			Data.EdgeType = EdgeType;
			Data.IsCorrosionExposed = IsCorrosionExposed;
			Data.WeldCategory = WeldCategory;
			Data.BeamSection = BeamSection;
			Data.BeamPlateMaterial = BeamPlateMaterial;
			Data.BuiltUp = BuiltUp;
			Data.ColumnSection = ColumnSection;
			Data.ColumnPlateMaterial = ColumnPlateMaterial;
			Data.SupportOrientation = SupportOrientation;
			Data.Tp = Tp;
			Data.BeamPlateTp = BeamPlateTp;
			Data.CapPlateMaterial = CapPlateMaterial;
			Data.Bolt = Bolt;
			Data.Lev = Lev;
			Data.Leh = Leh;
			Data.Pf = Pf;
			Data.SpaV = SpaV;
			Data.CapPlateBoltsBoltHT = CapPlateBoltsBoltHT;
			Data.CapPlateBoltsBoltVertSlot = CapPlateBoltsBoltVertSlot;
			Data.BeamPlateBoltsBoltHT = BeamPlateBoltsBoltHT;
			Data.BeamPlateBoltsBoltVertSlot = BeamPlateBoltsBoltVertSlot;
			Data.ColumnWeld = ColumnWeld;
			Data.ColumnWeldSize = ColumnWeldSize;
			Data.Ns = Ns;
			Data.Cc = Cc;
			Data.Ts = Ts;
			Data.bs = bs;
			Data.Fy = Fy;
			CopySpreadsheetsTo(Data);
        }

        #endregion

        #region Active Functions (for keyboard manager)

        /// <summary>
        /// Decides which inputs currently apply. IDs not listed fall through to the base class.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch(ID)
            {
                // ID 9 (BuiltUp) is always inactive, so AcquireData never changes BuiltUp and
                // EqualData ignores it. It still decides ID 14 and the visibility methods.
                case 9: return false;
                // SupportOrientation applies only when ColumnSection is an HSS shape.
                case 12: return MatchesShape(ColumnSection, SectionShapes.HSS);
                case 14: return BuiltUp;
				// Slot direction applies only to oversize or short-slotted holes. With Standard
				// holes, the default, IDs 22 and 24 are inactive.
				case 22: return CapPlateBoltsBoltHT == HoleTypes.Oversize || CapPlateBoltsBoltHT == HoleTypes.ShortSlot;
				case 24: return BeamPlateBoltsBoltHT == HoleTypes.Oversize || BeamPlateBoltsBoltHT == HoleTypes.ShortSlot;
                // Relies on the enum's ordering: any stiffener value above ZeroStiffener activates
                // the chamfer, thickness and width.
                case 28: return Ns > CapPlateStiffeners.ZeroStiffener;
                case 29: return Ns > CapPlateStiffeners.ZeroStiffener;
                case 30: return Ns > CapPlateStiffeners.ZeroStiffener;
                // Fy is never active, so it is skipped in comparison and acquisition, and it has
                // no edition entry.
                case 31: return false;
            }
            return base.IsActive(ID);
        }
        #endregion
        #region 'Equal' function

        /// <summary>
        /// Returns true when every input active on this instance matches Other. Activity is taken
        /// from this instance only, so a field active on Other but inactive here is not compared.
        /// Names compare case-insensitively with ordinal rules, and quantities and enums use their
        /// != operators.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // A connection of any other type is never equal.
            if (!(Other is CapPlateCC))
	            return false;

	        CapPlateCC OtherCONNECTION = Other as CapPlateCC;
	        if(this.IsActive(2) && OtherCONNECTION.MinimumDesignActions != MinimumDesignActions)
                return false;
	        if(this.IsActive(3) && OtherCONNECTION.ThreadsIncludedInShearPlane != ThreadsIncludedInShearPlane)
                return false;
	        if(this.IsActive(4) && OtherCONNECTION.EdgeType != EdgeType)
                return false;
	        if(this.IsActive(5) && OtherCONNECTION.IsCorrosionExposed != IsCorrosionExposed)
                return false;
	        if(this.IsActive(6) && OtherCONNECTION.WeldCategory != WeldCategory)
                return false;
	        // Section names that differ only in letter case count as the same.
	        if(this.IsActive(7) && !OtherCONNECTION.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase))
                return false;
	        if(this.IsActive(8) && !OtherCONNECTION.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
	        if(this.IsActive(9) && OtherCONNECTION.BuiltUp != BuiltUp)
                return false;
	        if(this.IsActive(10) && !OtherCONNECTION.ColumnSection.Equals(ColumnSection, StringComparison.OrdinalIgnoreCase))
                return false;
	        if(this.IsActive(11) && !OtherCONNECTION.ColumnPlateMaterial.Equals(ColumnPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
	        if(this.IsActive(12) && OtherCONNECTION.SupportOrientation != SupportOrientation)
                return false;
	        if(this.IsActive(13) && OtherCONNECTION.Tp != Tp)
                return false;
	        if(this.IsActive(14) && OtherCONNECTION.BeamPlateTp != BeamPlateTp)
                return false;
	        if(this.IsActive(15) && !OtherCONNECTION.CapPlateMaterial.Equals(CapPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
	        if(this.IsActive(16) && !OtherCONNECTION.Bolt.Equals(Bolt, StringComparison.OrdinalIgnoreCase))
                return false;
	        if(this.IsActive(17) && OtherCONNECTION.Lev != Lev)
                return false;
	        if(this.IsActive(18) && OtherCONNECTION.Leh != Leh)
                return false;
	        if(this.IsActive(19) && OtherCONNECTION.Pf != Pf)
                return false;
	        if(this.IsActive(20) && OtherCONNECTION.SpaV != SpaV)
                return false;
	        if(this.IsActive(21) && OtherCONNECTION.CapPlateBoltsBoltHT != CapPlateBoltsBoltHT)
                return false;
	        if(this.IsActive(22) && OtherCONNECTION.CapPlateBoltsBoltVertSlot != CapPlateBoltsBoltVertSlot)
                return false;
	        if(this.IsActive(23) && OtherCONNECTION.BeamPlateBoltsBoltHT != BeamPlateBoltsBoltHT)
                return false;
	        if(this.IsActive(24) && OtherCONNECTION.BeamPlateBoltsBoltVertSlot != BeamPlateBoltsBoltVertSlot)
                return false;
	        if(this.IsActive(25) && !OtherCONNECTION.ColumnWeld.Equals(ColumnWeld, StringComparison.OrdinalIgnoreCase))
                return false;
	        if(this.IsActive(26) && OtherCONNECTION.ColumnWeldSize != ColumnWeldSize)
                return false;
	        if(this.IsActive(27) && OtherCONNECTION.Ns != Ns)
                return false;
	        if(this.IsActive(28) && OtherCONNECTION.Cc != Cc)
                return false;
	        // For example, with Ns at ZeroStiffener, two connections that differ only in Ts
	        // compare equal because ID 29 is inactive.
	        if(this.IsActive(29) && OtherCONNECTION.Ts != Ts)
                return false;
	        if(this.IsActive(30) && OtherCONNECTION.bs != bs)
                return false;
	        if(this.IsActive(31) && OtherCONNECTION.Fy != Fy)
                return false;
            // Reached only when no active input differed.
            return true;
        }
        #endregion
        #region 'Assign' function

        /// <summary>
        /// Pushes every input into the design joint, turning names into objects through mDatabase,
        /// without checking IsActive. Joint must be a CapPlateJointDxf. DesignParameters may be
        /// null or of another type, in which case the parameter writes are skipped.
        /// </summary>
        public override void AssingData(Joint Joint, Object DesignParameters)
        {
            CapPlateJointDxf NewJoint = Joint as CapPlateJointDxf;
            DesignParametersNZS Parameters = DesignParameters as DesignParametersNZS;
            // The database indexers give null for unknown names, which HasError relies on, so an
            // invalid name reaches the joint as a null object.
            NewJoint.SupportSection = mDatabase.Sections[ColumnSection];
            NewJoint.BeamSection = mDatabase.Sections[BeamSection];
            NewJoint.SupportOrientation = SupportOrientation;
            NewJoint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            NewJoint.SupportMaterial = mDatabase.Materials[ColumnPlateMaterial];
            NewJoint.BoltsBeam = mDatabase.Bolts[Bolt];
            NewJoint.IsBuiltUp = BuiltUp;
            NewJoint.ConnectionPlateThickness = BeamPlateTp.ToDouble();
            NewJoint.CapPlateThickness = Tp.ToDouble();
            // IsColumnEnd is always set true on both the parameters and the joint; no input
            // controls it.
            if (Parameters != null)
                Parameters.IsColumnEnd = true;
            NewJoint.IsColumnEnd = true;
            // Stiffener values are sent even when Ns is ZeroStiffener and IDs 28 to 30 are
            // inactive.
            NewJoint.StiffenerNumber = Ns;
            NewJoint.StiffenerChamfer = Cc.ToDouble();
            NewJoint.StiffenerThickness = Ts.ToDouble();
            NewJoint.StiffenerWidth = bs.ToDouble();
            NewJoint.StiffenerFy = Fy.ToDouble();
            NewJoint.CapPlateMaterial = mDatabase.Materials[CapPlateMaterial];
            NewJoint.PlateLeV = Lev.ToDouble();
            NewJoint.PlateLeH = Leh.ToDouble();
            NewJoint.DistBoltsFlange = Pf.ToDouble();
            NewJoint.PlateSpaV = SpaV.ToDouble();
            NewJoint.CapPlateHoleType = CapPlateBoltsBoltHT;
            NewJoint.CapPlateVertSlot = CapPlateBoltsBoltVertSlot;
            NewJoint.SupportWeld = mDatabase.Welds[ColumnWeld];
            NewJoint.SupportWeldSize = ColumnWeldSize.ToDouble();
            NewJoint.BeamHoleType = BeamPlateBoltsBoltHT;
            NewJoint.BeamVertSlot = BeamPlateBoltsBoltVertSlot;
            // The five general design options go only to the parameters object, each write behind
            // the same null check.
            if(Parameters!=null)
                Parameters.MinimumDesignActions = MinimumDesignActions;
            if(Parameters!=null)
                Parameters.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
            if(Parameters!=null)
                Parameters.EdgeType = EdgeType;
            if(Parameters!=null)
                Parameters.IsCorrosionExposed = IsCorrosionExposed;
            if(Parameters!=null)
                Parameters.WeldCategory = WeldCategory;

            // Called last, so it runs only after every value above is in place on the joint.
            NewJoint.UpdateData();
        }
        #endregion
        #region 'Acquire' function

        /// <summary>
        /// Reads results back from a designed joint into the inputs, the reverse of AssingData.
        /// Only active IDs are read, so BuiltUp and Fy keep their values, and IDs 2 to 6 are never
        /// read. A null object on the joint leaves the stored name unchanged.
        /// </summary>
        public override void AcquireData(Joint Joint, Object DesignParameters)
        {
            CapPlateJointDxf ActualJoint = Joint as CapPlateJointDxf;
            if (IsActive(7) && ActualJoint.BeamSection != null)
                BeamSection = ActualJoint.BeamSection.Name;

            if (IsActive(8) && ActualJoint.BeamMaterial != null)
                BeamPlateMaterial = ActualJoint.BeamMaterial.Name;

            if (IsActive(9))
                BuiltUp = ActualJoint.IsBuiltUp;

            if (IsActive(10) && ActualJoint.SupportSection != null)
                ColumnSection = ActualJoint.SupportSection.Name;

            if (IsActive(11) && ActualJoint.SupportMaterial != null)
                ColumnPlateMaterial = ActualJoint.SupportMaterial.Name;

            if (IsActive(12))
                SupportOrientation = ActualJoint.SupportOrientation;

            // FromSample receives the joint's double along with the current Quantity as its sample
            // argument.
            if (IsActive(13))
                Tp = Quantity.FromSample(ActualJoint.CapPlateThickness, Tp);

            if (IsActive(14))
                BeamPlateTp = Quantity.FromSample(ActualJoint.ConnectionPlateThickness, BeamPlateTp);

            if (IsActive(15) && ActualJoint.CapPlateMaterial != null)
                CapPlateMaterial = ActualJoint.CapPlateMaterial.Name;

            if (IsActive(16) && ActualJoint.BoltsBeam != null)
                Bolt = ActualJoint.BoltsBeam.Name;

            if (IsActive(17))
                Lev = Quantity.FromSample(ActualJoint.PlateLeV, Lev);

            if (IsActive(18))
                Leh = Quantity.FromSample(ActualJoint.PlateLeH, Leh);

            if (IsActive(19))
                Pf = Quantity.FromSample(ActualJoint.DistBoltsFlange, Pf);

            if (IsActive(20))
                SpaV = Quantity.FromSample(ActualJoint.PlateSpaV, SpaV);

            // The hole type is read before ID 22 is tested, so a joint that now has oversize or
            // short-slotted holes also fills the slot direction in the same pass.
            if (IsActive(21))
                CapPlateBoltsBoltHT = ActualJoint.CapPlateHoleType;

            if (IsActive(22))
                CapPlateBoltsBoltVertSlot = ActualJoint.CapPlateVertSlot;

            if (IsActive(23))
                BeamPlateBoltsBoltHT = ActualJoint.BeamHoleType;

            if (IsActive(24))
                BeamPlateBoltsBoltVertSlot = ActualJoint.BeamVertSlot;

            if (IsActive(25) && ActualJoint.SupportWeld != null)
                ColumnWeld = ActualJoint.SupportWeld.Name;

            if (IsActive(26))
                ColumnWeldSize = Quantity.FromSample(ActualJoint.SupportWeldSize, ColumnWeldSize);

            // Ns is read before IDs 28 to 30 are tested, so a joint that now has stiffeners
            // activates and fills Cc, Ts and bs in the same pass.
            if (IsActive(27))
                Ns = ActualJoint.StiffenerNumber;

            if (IsActive(28))
                Cc = Quantity.FromSample(ActualJoint.StiffenerChamfer, Cc);

            if (IsActive(29))
                Ts = Quantity.FromSample(ActualJoint.StiffenerThickness, Ts);

            if (IsActive(30))
                bs = Quantity.FromSample(ActualJoint.StiffenerWidth, bs);

            if (IsActive(31))
                Fy = Quantity.FromSample(ActualJoint.StiffenerFy, Fy);

        }
        #endregion

        #region Getters

        /// <summary>
        /// A public reset that delegates to AssignDefaultVariablesValue, which also runs the base
        /// reset. Loads are left as they are.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        #endregion

        #region Load & Save functions

        /// <summary>
        /// Writes the base data, then the loads under the Loads key, then one key per input. Enums
        /// are stored as ints and quantities go through QuantityRepositoryTools. Every key must
        /// match the one that Load reads.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            Data.Write("MinimumDesignActions", MinimumDesignActions);
            Data.Write("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
            // Enums are saved as their int values, so renumbering ElementEdgeType, WeldingCategory
            // or the other enums would change what saved data means.
            Data.Write("EdgeType", (int)EdgeType);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("WeldCategory", (int)WeldCategory);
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
            QuantityRepositoryTools.Write(Data, "ColumnWeldSize", ColumnWeldSize);
            Data.Write("Ns", (int)Ns);
            QuantityRepositoryTools.Write(Data, "Cc", Cc);
            QuantityRepositoryTools.Write(Data, "Ts", Ts);
            QuantityRepositoryTools.Write(Data, "bs", bs);
            QuantityRepositoryTools.Write(Data, "Fy", Fy);
        }

        /// <summary>
        /// Reads each key with the current value as the fallback, so a key absent from the data
        /// keeps what the instance held, normally the constructor defaults.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            MinimumDesignActions = Data.Read("MinimumDesignActions", MinimumDesignActions);
            ThreadsIncludedInShearPlane = Data.Read("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
            // The stored int is cast straight to the enum with no range check, so an unknown
            // number becomes an enum value with no named member.
            EdgeType = (ElementEdgeType)Data.Read("EdgeType", (int)EdgeType);
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            WeldCategory = (WeldingCategory)Data.Read("WeldCategory", (int)WeldCategory);
            BeamSection = 	Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            BuiltUp = Data.Read("BuiltUp", BuiltUp);
            ColumnSection = Data.Read("ColumnSection", ColumnSection);
            ColumnPlateMaterial = Data.Read("ColumnPlateMaterial", ColumnPlateMaterial);
            SupportOrientation = (SupportOrientation)Data.Read("SupportOrientation", (int)SupportOrientation);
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
            ColumnWeldSize = QuantityRepositoryTools.Read(Data, "ColumnWeldSize", ColumnWeldSize);
            Ns = (CapPlateStiffeners)Data.Read("Ns", (int)Ns);
            Cc = QuantityRepositoryTools.Read(Data, "Cc", Cc);
            Ts = QuantityRepositoryTools.Read(Data, "Ts", Ts);
            bs = QuantityRepositoryTools.Read(Data, "bs", bs);
            Fy = QuantityRepositoryTools.Read(Data, "Fy", Fy);
        }

				#endregion

        #region Edition support

        /// <summary>
        /// Supplies the editable value for one edition variable. Only Location 0 is handled.
        /// VariableName uses its own numbering, which each case maps to a data ID; for example, 50
        /// maps to ID 13 (Tp). An inactive target gives an invalid result, and any other location
        /// or number throws ArgumentException.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            if (Location == 0)
            {
                switch (VariableName)
                {
					case 15:
                    if (!IsActive(7))
                        return EditionVariableData.CreateAsInvalid();

                        return new EditionVariableData(7, BeamSection);
					case 16:
                    if (!IsActive(8))
                        return EditionVariableData.CreateAsInvalid();

                        return new EditionVariableData(8, BeamPlateMaterial);
					case 35:
                    if (!IsActive(10))
                        return EditionVariableData.CreateAsInvalid();

                        return new EditionVariableData(10, ColumnSection);
					case 36:
                    if (!IsActive(11))
                        return EditionVariableData.CreateAsInvalid();

                        return new EditionVariableData(11, ColumnPlateMaterial);
					case 50:
                    if (!IsActive(13))
                        return EditionVariableData.CreateAsInvalid();

                        // Quantities are converted to the current unit system and formatted as
                        // text. Names are passed on as stored.
                        return new EditionVariableData(13, Tp.ToUnitSystem().ToSmartString());
					case 56:
                    if (!IsActive(14))
                        return EditionVariableData.CreateAsInvalid();

                        return new EditionVariableData(14, BeamPlateTp.ToUnitSystem().ToSmartString());
					case 54:
                    if (!IsActive(15))
                        return EditionVariableData.CreateAsInvalid();

                        return new EditionVariableData(15, CapPlateMaterial);
					case 30:
                    if (!IsActive(16))
                        return EditionVariableData.CreateAsInvalid();

                        return new EditionVariableData(16, Bolt);
					case 28:
                    if (!IsActive(17))
                        return EditionVariableData.CreateAsInvalid();

                        return new EditionVariableData(17, Lev.ToUnitSystem().ToSmartString());
					case 29:
                    if (!IsActive(18))
                        return EditionVariableData.CreateAsInvalid();

                        return new EditionVariableData(18, Leh.ToUnitSystem().ToSmartString());
					case 39:
                    if (!IsActive(19))
                        return EditionVariableData.CreateAsInvalid();

                        return new EditionVariableData(19, Pf.ToUnitSystem().ToSmartString());
					case 25:
                    if (!IsActive(20))
                        return EditionVariableData.CreateAsInvalid();

                        return new EditionVariableData(20, SpaV.ToUnitSystem().ToSmartString());
					case 33:
                    if (!IsActive(21))
                        return EditionVariableData.CreateAsInvalid();

                        // Enum inputs are shown through LanguageReport.Description instead of
                        // their raw values.
                        return new EditionVariableData(21, LanguageReport.Description(CapPlateBoltsBoltHT));
					case 34:
                    if (!IsActive(22))
                        return EditionVariableData.CreateAsInvalid();

                        return new EditionVariableData(22, LanguageReport.Description(CapPlateBoltsBoltVertSlot));
					case 7:
                    if (!IsActive(23))
                        return EditionVariableData.CreateAsInvalid();

                        return new EditionVariableData(23, LanguageReport.Description(BeamPlateBoltsBoltHT));
					case 8:
                    if (!IsActive(24))
                        return EditionVariableData.CreateAsInvalid();

                        return new EditionVariableData(24, LanguageReport.Description(BeamPlateBoltsBoltVertSlot));
					case 37:
                    if (!IsActive(26))
                        return EditionVariableData.CreateAsInvalid();

                        return new EditionVariableData(26, ColumnWeldSize.ToUnitSystem().ToSmartString(), null, "/16");
					case 66:
                    if (!IsActive(29))
                        return EditionVariableData.CreateAsInvalid();

                        return new EditionVariableData(29, Ts.ToUnitSystem().ToSmartString());
					case 68:
                    if (!IsActive(30))
                        return EditionVariableData.CreateAsInvalid();

                        return new EditionVariableData(30, bs.ToUnitSystem().ToSmartString());
                    // Unlisted numbers throw. No case here yields data IDs 1 to 6, 9, 12, 25, 27,
                    // 28 or 31.
                    default:
                        throw new ArgumentException();
                }
            }

            throw new ArgumentException();
        }
				#endregion

        #region Model related functions

        /// <summary>
        /// Takes section, material and orientation from a model column-cap joint and leaves all
        /// other inputs untouched. ModelJoint must be an IModelJointColumnCap. A missing Beam or
        /// Column leaves that member's inputs unchanged, and no IsActive check is made.
        /// </summary>
        public override void AssignModelData(Object ModelJoint, Object ModelDesignParameters, IModelTableConversors Conversors)
        {
            IModelJointColumnCap ActualJoint = ModelJoint as IModelJointColumnCap;
            if (ActualJoint.Beam != null)
                BeamSection = ActualJoint.Beam.Section;
            if (ActualJoint.Beam != null)
                BeamPlateMaterial = ActualJoint.Beam.Material;
            if (ActualJoint.Column != null)
                ColumnSection = ActualJoint.Column.Section;
            if (ActualJoint.Column != null)
                ColumnPlateMaterial = ActualJoint.Column.Material;
            if (ActualJoint.Column != null)
                SupportOrientation = ActualJoint.Column.ColumnOrientation;
        }

        #endregion

        #region Visibility of variables

        /// <summary>
        /// Each of these four checks pairs one column shape with BuiltUp or its negation. With
        /// BuiltUp false, the default, only the two non-built-up variants can be true.
        /// </summary>
        public bool CnxCapPlateBupNZS_Visible()
        {
            return MatchesShape(ColumnSection, SectionShapes.I) && BuiltUp;
        }

        public bool CnxCapPlateNZS_Visible()
        {
            return MatchesShape(ColumnSection, SectionShapes.I) && !BuiltUp;
        }

        public bool CnxCapPlateHssBupNZS_Visible()
        {
            return MatchesShape(ColumnSection, SectionShapes.HSS) && BuiltUp;
        }

        public bool CnxCapPlateHssNZS_Visible()
        {
            return MatchesShape(ColumnSection, SectionShapes.HSS) && !BuiltUp;
        }

        /// <summary>
        /// These three are always hidden for this connection.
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

        #endregion

        #region Check if a ModelLink is valid

        /// <summary>
        /// Collects every applicable model-link error code instead of stopping at the first: 13 for
        /// non-prismatic members, 15 when the beam has angles, 34 for asymmetric flanges.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            IModelJointColumnCap ActualModelJoint = ModelJoint as IModelJointColumnCap;
            IModelJointDesignSupportBeamNZS DesignParameters = ModelJoint.DesignParameters as IModelJointDesignSupportBeamNZS;
            List<int> ErrorsList = new List<int>();
			if(!ActualModelJoint.AreMembersPrismatic)
				ErrorsList.Add(13);
			// A joint without a beam skips the angle check rather than failing it.
			if(ActualModelJoint.Beam != null && ActualModelJoint.Beam.HasAngles)
				ErrorsList.Add(15);
			if(!ActualModelJoint.AreSymmetricFlangesMembers)
				ErrorsList.Add(34);

            // Errors is always assigned and is empty on success. The method returns true only in
            // that case.
            Errors = ErrorsList.ToArray();
            return ErrorsList.Count == 0;
        }

        #endregion

        #region Description Properties

        // PROPERTIES COMMON FOR ALL CONNECTIONS

        [Descriptor]
        public LoadsCM3CV2CAx Loads { get; private set; }

        // PROPERTIES SPECIFIC TO THIS CONNECTION

        [Descriptor]
        public bool MinimumDesignActions { get; set; }

        /// <summary>
        /// Like the other general options with IDs 2 to 6, this is copied to DesignParametersNZS by
        /// AssingData but never acquired back from a joint.
        /// </summary>
        [Descriptor]
        public bool ThreadsIncludedInShearPlane { get; set; }

        [Descriptor]
        public ElementEdgeType EdgeType { get; set; }

        [Descriptor]
        public bool IsCorrosionExposed { get; set; }

        [Descriptor]
        public WeldingCategory WeldCategory { get; set; }

        [Descriptor]
        public string BeamSection { get; set; }

        [Descriptor]
        public string BeamPlateMaterial { get; set; }

        /// <summary>
        /// Selects the built-up visibility variants and activates BeamPlateTp, but it is never
        /// active itself.
        /// </summary>
        [Descriptor]
        public bool BuiltUp { get; set; }

        [Descriptor]
        public string ColumnSection { get; set; }

        [Descriptor]
        public string ColumnPlateMaterial { get; set; }

        [Descriptor]
        public SupportOrientation SupportOrientation { get; set; }

        /// <summary>
        /// Sent to the joint as CapPlateThickness and must be positive.
        /// </summary>
        [Descriptor]
        public Quantity Tp { get; set; }

        /// <summary>
        /// Sent to the joint as ConnectionPlateThickness and active only when BuiltUp is true.
        /// </summary>
        [Descriptor]
        public Quantity BeamPlateTp { get; set; }

        [Descriptor]
        public string CapPlateMaterial { get; set; }

        [Descriptor]
        public string Bolt { get; set; }

        /// <summary>
        /// Sent to the joint as PlateLeV and must be positive.
        /// </summary>
        [Descriptor]
        public Quantity Lev { get; set; }

        [Descriptor]
        public Quantity Leh { get; set; }

        /// <summary>
        /// Sent to the joint as DistBoltsFlange and must be positive.
        /// </summary>
        [Descriptor]
        public Quantity Pf { get; set; }

        /// <summary>
        /// HasError has no case for this input, so any value, including zero, passes validation.
        /// </summary>
        [Descriptor]
        public Quantity SpaV { get; set; }

        /// <summary>
        /// Oversize or ShortSlot here activates the cap plate slot direction at ID 22.
        /// </summary>
        [Descriptor]
        public HoleTypes CapPlateBoltsBoltHT { get; set; }

        [Descriptor]
        public SlotDirection CapPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// Oversize or ShortSlot here activates the beam plate slot direction at ID 24.
        /// </summary>
        [Descriptor]
        public HoleTypes BeamPlateBoltsBoltHT { get; set; }

        [Descriptor]
        public SlotDirection BeamPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// A weld name that must resolve in the database and pass ValidWelds. It has no edition
        /// entry.
        /// </summary>
        [Descriptor]
        public string ColumnWeld { get; set; }

        [Descriptor]
        public Quantity ColumnWeldSize { get; set; }

        /// <summary>
        /// Stored as its int value. Any value above ZeroStiffener activates Cc, Ts and bs.
        /// </summary>
        [Descriptor]
        public CapPlateStiffeners Ns { get; set; }

        [Descriptor]
        public Quantity Cc { get; set; }

        [Descriptor]
        public Quantity Ts { get; set; }

        [Descriptor]
        public Quantity bs { get; set; }

        /// <summary>
        /// Always inactive. It is still sent to the joint as StiffenerFy and must be positive for
        /// HasError.
        /// </summary>
        [Descriptor]
        public Quantity Fy { get; set; }

				#endregion
    }
}
