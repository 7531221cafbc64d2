/*
 * Holds the inputs of a column cap plate connection with a beam, and moves them between storage,
 * the design joint and the edit interface. Each input has a numeric ID, labelled 1 to 30 by
 * VariableName. The framework overrides all share these IDs: HasError validates an ID, IsActive
 * switches it on or off from other inputs, and EqualData, AcquireData and
 * ObtainEditionVariableData act only on IDs that IsActive allows. AssingData pushes every value
 * into a CapPlateJointDxf and a DesignParametersAS, resolving section, material, bolt and weld
 * names through the connection database, and AcquireData reads active values back. Save and Load
 * use one fixed key per input, and the constructor must store the database before defaults are
 * assigned because the defaults are read from it.
 */
using Bentley.Structural.Units;
using General.Core;
using General.DataRepository;
using System;
using System.Collections.Generic;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Joint;

namespace ASConnectionDesign.Connections
{
    /// <summary>
    /// The attributes register the class with the framework. ModelAttribute names the model joint
    /// interfaces that CanAssignModelJoint and AssignModelData cast their arguments to.
    /// DesignAttribute names CapPlateJointDxf and DesignParametersAS, the types that AssingData and
    /// AcquireData cast to, so the two places have to agree.
    /// </summary>
    [ConnectionAttribute("Bentley.AS.CapPlateCC", "CP", "CapPlateCC.html", "{90512490-8C88-49BC-B10F-5C6E57844F19}")]
	[ASConnection("Combined", "ColumnCap", "Cap Plate")]
	[ModelAttribute(typeof(ConnectionDesignFramework.Model.IModelJointColumnCap),typeof(ConnectionDesignFramework.Model.IModelJointDesignSupportBeamAS))]
	[DesignAttribute(typeof(CapPlateJointDxf), typeof(DesignParametersAS))]
    public class CapPlateCC : SteelConnectionElements.SteelConnection, ICapPlateCC
    {

        /// <summary>
        /// Connection database used for every name lookup: the default names in
        /// AssignDefaultVariablesValue, the existence checks in HasError, and the section,
        /// material, bolt and weld objects handed to the joint in AssingData. It is set once in the
        /// constructor and never reassigned.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        #region Auxiliar Methods
        //-----------------------------------------------------------------------------------------
        private void CopySpreadsheetsTo(ICapPlateCC Target)
        {
            // Loads is not in CopyDataTo's property list and EqualData never compares it, so this
            // call is the only way its data reaches the target.
            Loads.CopyDataTo(Target.Loads);
        }
        //-----------------------------------------------------------------------------------------
        private void AssignDefaultVariablesValue()
        {
            // Calls the base reset rather than this class's override, because the override calls
            // back into this method and would recurse without end. The base reset runs first, so
            // the assignments below are applied after it.
            base.ResetToDefaults();
			// EdgeType through WeldCategory are the four values that AssingData hands to
			// DesignParametersAS rather than to the joint.
			EdgeType = ElementEdgeType.Sheared;
			IsCorrosionExposed = false;
			ThreadsIncludedInShearPlane = true;
			WeldCategory = WeldingCategory.SP;
            // Section, material, bolt and weld defaults are the names of the database's own
            // default entries, which is why the database must already be stored when this runs.
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            BuiltUp = false;
            ColumnSection = mDatabase.Sections.DefaultI.Name;
            ColumnPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SupportOrientation = SupportOrientation.Longitudinal;
            // Quantity strings are parsed with their units, so the defaults mix inches with
            // millimetres for the column weld size. Each of these quantities is positive, as
            // HasError requires for IDs 12, 13, 16 to 18, 25 and 27 to 30.
            Tp = Quantity.ParsePersistenceString("0.75 in");
            BeamPlateTp = Quantity.ParsePersistenceString("0.5 in");
            CapPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            Bolt = mDatabase.Bolts.Default.Name;
            Lev = Quantity.ParsePersistenceString("1.5 in");
            Leh = Quantity.ParsePersistenceString("1.5 in");
            Pf = Quantity.ParsePersistenceString("1.625 in");
            SpaV = Quantity.ParsePersistenceString("3 in");
            // Both hole types start as Standard, so IDs 21 and 23 (the slot directions) start
            // inactive. IsActive turns them on only for ShortSlot or LongSlot.
            CapPlateBoltsBoltHT = HoleTypes.Standard;
            CapPlateBoltsBoltVertSlot = SlotDirection.Vertical;
            BeamPlateBoltsBoltHT = HoleTypes.Standard;
            BeamPlateBoltsBoltVertSlot = SlotDirection.Vertical;
            ColumnWeld = mDatabase.Welds.Default.Name;
            ColumnWeldSize = Quantity.ParsePersistenceString("8 mm");
            // With ZeroStiffener, IsActive turns off the chamfer, thickness and width inputs (IDs
            // 27 to 29). EqualData then skips them and AcquireData does not read them back,
            // although AssingData still passes them to the joint.
            Ns = CapPlateStiffeners.ZeroStiffener;
            Cc = Quantity.ParsePersistenceString("1 in");
            Ts = Quantity.ParsePersistenceString("0.5 in");
            bs = Quantity.ParsePersistenceString("5 in");
            // IsActive reports Fy (ID 30) as inactive in every case, so this default is the
            // StiffenerFy that AssingData sends unless Load, CopyDataTo or a direct set replaces
            // it.
            Fy = Quantity.ParsePersistenceString("36 kp in-2");
        }
        #endregion

        #region Habilitar variables
        //-----------------------------------------------------------------------------------------
        protected override int GetDataCount()
        {
            // Reports 31 data entries to the base class. VariableName labels IDs 1 to 30 and
            // returns an empty string for any other ID, including 0.
            return 31;
        }
        //-----------------------------------------------------------------------------------------
        protected override string VariableName(int ID)
        {
            // Maps each input ID to its localized label from the ASStrings resources. The
            // numbering has to stay in step with HasError, IsActive, EqualData, AcquireData and
            // ObtainEditionVariableData, which all use the same IDs.
            switch (ID)
            {   
                case 1: 
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000001E;
                case 2: 
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000001F;
                case 3: 
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000020;
                case 4: 
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000021;
                case 5: 
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000022;
				case 6: 
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000023;
                 case 7: 
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000024;
                case 8: 
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_MAR_00000027;
                case 9: 
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000002E;
                case 10: 
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000002F;
                case 11: 
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000165;
                case 12: 
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_MAR_00000035;
                case 13: 
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_MAR_00000036;
                case 14: 
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000012E;
                case 15: 
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000003A;
                case 16: 
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_MAR_00000037;
                case 17: 
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_MAR_00000038;
                case 18: 
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_MAR_00000039;
                case 19: 
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_000000D6;
               case 20: 
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000124;
                case 21: 
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000125;
                 case 22: 
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000041;
                case 23: 
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000042;
                case 24: 
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_MAR_0000002D;
                case 25: 
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_MAR_0000002E;
                case 26: 
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_MAR_0000002F;
                case 27: 
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_MAR_00000030;
                case 28: 
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_MAR_00000031;
                case 29: 
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_MAR_00000032;
                 case 30: 
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_MAR_00000033;
                // IDs outside 1 to 30 get an empty label rather than an exception.
                default:
                    return string.Empty;
            }
        }
        //-----------------------------------------------------------------------------------------
        protected override int? HasError(int ID)
        {
        	switch (ID)
            {   
                case 6: 
                    if (string.IsNullOrWhiteSpace(Convert.ToString(BeamSection))) 
                    { 
                        return 0;
                    }
                    else if (mDatabase.Sections[BeamSection] == null) 
                    { 
                        return 1;
                    }
                    else if (!MatchesShape(BeamSection, ConnectionDesignFramework.Database.SectionShapes.I)) 
                    { 
                        return 12;
                    }
                    break;
                 
                // Materials at IDs 7, 10 and 14 share the same three checks, returning 4 when
                // ValidMaterial rejects the entry.
                case 7: 
                    if (string.IsNullOrWhiteSpace(Convert.ToString(BeamPlateMaterial))) 
                    { 
                        return 0;
                    }
                    else if (mDatabase.Materials[BeamPlateMaterial] == null) 
                    { 
                        return 1;
                    }
                    else if (!ValidMaterial(BeamPlateMaterial)) 
                    { 
                        return 4;
                    }
                    break;
                 
                case 9: 
                    if (string.IsNullOrWhiteSpace(Convert.ToString(ColumnSection))) 
                    { 
                        return 0;
                    }
                    else if (mDatabase.Sections[ColumnSection] == null) 
                    { 
                        return 1;
                    }
                    else if (!MatchesShape(ColumnSection, ConnectionDesignFramework.Database.SectionShapes.I, ConnectionDesignFramework.Database.SectionShapes.HSS_RECT)) 
                    { 
                        return 30;
                    }
                    break;
                 
                case 10: 
                    if (string.IsNullOrWhiteSpace(Convert.ToString(ColumnPlateMaterial))) 
                    { 
                        return 0;
                    }
                    else if (mDatabase.Materials[ColumnPlateMaterial] == null) 
                    { 
                        return 1;
                    }
                    else if (!ValidMaterial(ColumnPlateMaterial)) 
                    { 
                        return 4;
                    }
                    break;
                 
		        case 12: 
                    // Written as !(x > 0) rather than x <= 0, so a NaN value also fails, since
                    // every comparison with NaN is false. Zero and negative values return 5 as
                    // well.
                    if (!(Tp.ToDouble() >   0)) 
                    { 
                        return 5;
                    }
                    break;
                 
		        case 13: 
                    if (!(BeamPlateTp.ToDouble() >   0)) 
                    { 
                        return 5;
                    }
                    break;
                 
                case 14: 
                    if (string.IsNullOrWhiteSpace(Convert.ToString(CapPlateMaterial))) 
                    { 
                        return 0;
                    }
                    else if (mDatabase.Materials[CapPlateMaterial] == null) 
                    { 
                        return 1;
                    }
                    else if (!ValidMaterial(CapPlateMaterial)) 
                    { 
                        return 4;
                    }
                    break;
                 
                // The bolt is looked up in the Bolts table and returns 10 when ValidBolt rejects
                // the entry.
                case 15: 
                    if (string.IsNullOrWhiteSpace(Convert.ToString(Bolt))) 
                    { 
                        return 0;
                    }
                    else if (mDatabase.Bolts[Bolt] == null) 
                    { 
                        return 1;
                    }
                    else if (!ValidBolt(Bolt)) 
                    { 
                        return 10;
                    }
                    break;
                 
		        case 16: 
                    if (!(Lev.ToDouble() >   0)) 
                    { 
                        return 5;
                    }
                    break;
                 
		        case 17: 
                    if (!(Leh.ToDouble() >   0)) 
                    { 
                        return 5;
                    }
                    break;
                 
		        case 18: 
                    if (!(Pf.ToDouble() >   0)) 
                    { 
                        return 5;
                    }
                    break;
                 
                // The column weld returns 9 when ValidWelds rejects the entry.
                case 24: 
                    if (string.IsNullOrWhiteSpace(Convert.ToString(ColumnWeld))) 
                    { 
                        return 0;
                    }
                    else if (mDatabase.Welds[ColumnWeld] == null) 
                    { 
                        return 1;
                    }
                    else if (!ValidWelds(ColumnWeld)) 
                    { 
                        return 9;
                    }
                    break;
                 
		        case 25: 
                    if (!(ColumnWeldSize.ToDouble() >   0)) 
                    { 
                        return 5;
                    }
                    break;
                 
		        // Chamfer, thickness and width are checked even when Ns is ZeroStiffener and
		        // IsActive has turned them off.
		        case 27: 
                    if (!(Cc.ToDouble() >   0)) 
                    { 
                        return 5;
                    }
                    break;
                 
		        case 28: 
                    if (!(Ts.ToDouble() >   0)) 
                    { 
                        return 5;
                    }
                    break;
                 
		        case 29: 
                    if (!(bs.ToDouble() >   0)) 
                    { 
                        return 5;
                    }
                    break;
                 
		        // Fy is validated here although IsActive reports ID 30 as inactive, because
		        // HasError does not consult IsActive.
		        case 30: 
                    if (!(Fy.ToDouble() >   0)) 
                    { 
                        return 5;
                    }
                    break;
                                 
            }	
			// IDs with no case (1 to 5, 8, 11, 19 to 23 and 26) and every check that passes end
			// here with null, meaning no error.
			return null;
        }  
        #endregion

        #region Constructors and destructor
        //-----------------------------------------------------------------------------------------
        public CapPlateCC(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            // The database must be stored before AssignDefaultVariablesValue runs, because the
            // defaults read section, material, bolt and weld names from it. With the two lines
            // swapped, the first default lookup would dereference a null field.
            mDatabase = Database;
            AssignDefaultVariablesValue();
            // Loads is created after the defaults, and AssignDefaultVariablesValue never touches
            // it, so a later ResetToDefaults also leaves Loads as it is.
            Loads = new LoadsCM3CV2CAx("Loads");
        }
        #endregion

        #region Public methods
        //-----------------------------------------------------------------------------------------
        public override void CopyDataTo(IConnection Target)
        {
            // Copies the base data first, then every property of this class whether or not
            // IsActive reports it active, and finally the loads. The target must implement
            // ICapPlateCC; otherwise the as cast yields null and the first assignment throws
            // NullReferenceException.
            base.CopyDataTo(Target);
            ICapPlateCC vCapPlateCC = Target as ICapPlateCC;
		    vCapPlateCC.EdgeType = this.EdgeType;
		    vCapPlateCC.IsCorrosionExposed = this.IsCorrosionExposed;
		    vCapPlateCC.ThreadsIncludedInShearPlane = this.ThreadsIncludedInShearPlane;
		    vCapPlateCC.WeldCategory = this.WeldCategory;
            vCapPlateCC.BeamSection = this.BeamSection;
            vCapPlateCC.BeamPlateMaterial = this.BeamPlateMaterial;
            vCapPlateCC.BuiltUp = this.BuiltUp;
            vCapPlateCC.ColumnSection = this.ColumnSection;
            vCapPlateCC.ColumnPlateMaterial = this.ColumnPlateMaterial;
            vCapPlateCC.SupportOrientation = this.SupportOrientation;
            vCapPlateCC.Tp = this.Tp;
            vCapPlateCC.BeamPlateTp = this.BeamPlateTp;
            vCapPlateCC.CapPlateMaterial = this.CapPlateMaterial;
            vCapPlateCC.Bolt = this.Bolt;
            vCapPlateCC.Lev = this.Lev;
            vCapPlateCC.Leh = this.Leh;
            vCapPlateCC.Pf = this.Pf;
            vCapPlateCC.SpaV = this.SpaV;
            vCapPlateCC.CapPlateBoltsBoltHT = this.CapPlateBoltsBoltHT;
            vCapPlateCC.CapPlateBoltsBoltVertSlot = this.CapPlateBoltsBoltVertSlot;
            vCapPlateCC.BeamPlateBoltsBoltHT = this.BeamPlateBoltsBoltHT;
            vCapPlateCC.BeamPlateBoltsBoltVertSlot = this.BeamPlateBoltsBoltVertSlot;
            vCapPlateCC.ColumnWeld = this.ColumnWeld;
            vCapPlateCC.ColumnWeldSize = this.ColumnWeldSize;
            vCapPlateCC.Ns = this.Ns;
            vCapPlateCC.Cc = this.Cc;
            vCapPlateCC.Ts = this.Ts;
            vCapPlateCC.bs = this.bs;
            vCapPlateCC.Fy = this.Fy;
            // Loads are copied last, after all the scalar inputs.
            CopySpreadsheetsTo(vCapPlateCC);

        }
        //-----------------------------------------------------------------------------------------
        public override bool IsActive(int ID)
        {
            // Decides which inputs apply, given the current values of the others. EqualData,
            // AcquireData and ObtainEditionVariableData skip any ID this returns false for. IDs 8
            // and 30 are always off here, so those methods never compare or read back BuiltUp or
            // Fy, yet BuiltUp still decides whether ID 13 is on.
            switch (ID)
            {                 
                case 8: return false;
                case 11: return MatchesShape(ColumnSection, ConnectionDesignFramework.Database.SectionShapes.HSS_RECT) == true;
                // The beam plate thickness (ID 13) is offered only when BuiltUp is true.
                case 13: return BuiltUp == true;
                // Slot direction applies only to slotted holes. With a Standard cap plate hole
                // type, ID 21 is inactive, so a differing CapPlateBoltsBoltVertSlot does not make
                // EqualData return false.
                case 21: return CapPlateBoltsBoltHT == SteelFrameConnectionElements.HoleTypes.ShortSlot || CapPlateBoltsBoltHT == SteelFrameConnectionElements.HoleTypes.LongSlot;
                case 23: return BeamPlateBoltsBoltHT == SteelFrameConnectionElements.HoleTypes.ShortSlot || BeamPlateBoltsBoltHT == SteelFrameConnectionElements.HoleTypes.LongSlot;
                // Stiffener chamfer, thickness and width (IDs 27 to 29) turn on once Ns is above
                // ZeroStiffener, comparing the enum members by their underlying values.
                case 27: return Ns > CapPlateStiffeners.ZeroStiffener;
                case 28: return Ns > CapPlateStiffeners.ZeroStiffener;
                case 29: return Ns > CapPlateStiffeners.ZeroStiffener;
                case 30: return false;
                // Every other ID, namely 2 to 7, 9, 10, 12, 14 to 20, 22 and 24 to 26, defers to
                // the base class.
                default:  return base.IsActive(ID);
            }
        }
        //-----------------------------------------------------------------------------------------
        public override bool EqualData(CDFConnection Other)
        {
            // Any Other that is not a CapPlateCC gives false, including null, because is yields
            // false for a null reference.
            if (Other is CapPlateCC ==false)
            {
                return false;
            }
            CapPlateCC vOther = Other as CapPlateCC;
			// From here on, each input is compared only if IsActive on this instance allows it;
			// the other instance's active set is not consulted. Loads are never compared, so two
			// connections with equal inputs but different loads compare equal.
			if (IsActive(2))
            {
                if (vOther.EdgeType != this.EdgeType) 
                { return false; }
            }
			if (IsActive(3))
            {
                if (vOther.IsCorrosionExposed != this.IsCorrosionExposed) 
                { return false; }
            }
			if (IsActive(4))
            {
                if (vOther.ThreadsIncludedInShearPlane != this.ThreadsIncludedInShearPlane) 
                { return false; }
            }
			if (IsActive(5))
            {
                if (vOther.WeldCategory != this.WeldCategory) 
                { return false; }
            }
            if (IsActive(6))
            {
                // Names of sections, materials, bolts and welds are compared ignoring case, so
                // "Sec-A" equals "sec-a".
                if (!vOther.BeamSection.Equals(this.BeamSection,StringComparison.OrdinalIgnoreCase)) 
                { return false; }
            }
			if (IsActive(7))
            {
                if (!vOther.BeamPlateMaterial.Equals(this.BeamPlateMaterial,StringComparison.OrdinalIgnoreCase)) 
                { return false; }
            }
			if (IsActive(8))
            {
                if (vOther.BuiltUp != this.BuiltUp) 
                { return false ;}
            }
			if (IsActive(9))
            {
                if (!vOther.ColumnSection.Equals(this.ColumnSection,StringComparison.OrdinalIgnoreCase)) 
                { return false; }
            }
			if (IsActive(10))
            {
                if (!vOther.ColumnPlateMaterial.Equals(this.ColumnPlateMaterial,StringComparison.OrdinalIgnoreCase)) 
                { return false; }
            }
			if (IsActive(11))
            {
                if (vOther.SupportOrientation != this.SupportOrientation) 
                { return false; }
            }
			if (IsActive(12))
            {
                // Quantities are compared with the Quantity != operator; no tolerance is applied
                // in this method.
                if (vOther.Tp != this.Tp) 
                { return false; }
            }
			if (IsActive(13))
            {
                if (vOther.BeamPlateTp != this.BeamPlateTp) 
                { return false; }
            }
			if (IsActive(14))
            {
                if (!vOther.CapPlateMaterial.Equals(this.CapPlateMaterial,StringComparison.OrdinalIgnoreCase)) 
                { return false; }
            }
			if (IsActive(15))
            {
                if (!vOther.Bolt.Equals(this.Bolt,StringComparison.OrdinalIgnoreCase)) 
                { return false; }
            }
			if (IsActive(16))
            {
                if (vOther.Lev != this.Lev) 
                { return false; }
            }
			if (IsActive(17))
            {
                if (vOther.Leh != this.Leh) 
                { return false; }
            }
			if (IsActive(18))
            {
                if (vOther.Pf != this.Pf) 
                { return false; }
            }
			if (IsActive(19))
            {
                if (vOther.SpaV != this.SpaV) 
                { return false; }
            }
			if (IsActive(20))
            {
                if (vOther.CapPlateBoltsBoltHT != this.CapPlateBoltsBoltHT) 
                { return false; }
            }
			if (IsActive(21))
            {
                if (vOther.CapPlateBoltsBoltVertSlot != this.CapPlateBoltsBoltVertSlot) 
                { return false; }
            }
			if (IsActive(22))
            {
                if (vOther.BeamPlateBoltsBoltHT != this.BeamPlateBoltsBoltHT) 
                { return false; }
            }
			if (IsActive(23))
            {
                if (vOther.BeamPlateBoltsBoltVertSlot != this.BeamPlateBoltsBoltVertSlot) 
                { return false; }
            }
			if (IsActive(24))
            {
                if (!vOther.ColumnWeld.Equals(this.ColumnWeld,StringComparison.OrdinalIgnoreCase)) 
                { return false; }
            }
			if (IsActive(25))
            {
                if (vOther.ColumnWeldSize != this.ColumnWeldSize) 
                { return false; }
            }
			if (IsActive(26))
            {
                if (vOther.Ns != this.Ns) 
                { return false; }
            }
			if (IsActive(27))
            {
                if (vOther.Cc != this.Cc) 
                { return false; }
            }
			if (IsActive(28))
            {
                if (vOther.Ts != this.Ts) 
                { return false; }
            }
			if (IsActive(29))
            {
                if (vOther.bs != this.bs) 
                { return false; }
            }
			if (IsActive(30))
            {
                if (vOther.Fy != this.Fy) 
                { return false; }
            }
            // Reached only when every active input matched.
            return true;
        }
        //-----------------------------------------------------------------------------------------------
        public override void AssingData(Joint Joint, Object DesignParameters)
        {
            CapPlateJointDxf vJoint = Joint as CapPlateJointDxf;
            DesignParametersAS vParametersAS = DesignParameters as DesignParametersAS;
            
            // A name the database does not hold looks up as null, the case that HasError reports
            // with code 1, and that null is passed into the joint as it is.
            vJoint.SupportSection  = mDatabase.Sections[ColumnSection];
            vJoint.BeamSection  = mDatabase.Sections[BeamSection];
            vJoint.SupportOrientation  = SupportOrientation;
            vJoint.BeamMaterial  = mDatabase.Materials[BeamPlateMaterial];
            vJoint.SupportMaterial  = mDatabase.Materials[ColumnPlateMaterial];
            // The single Bolt name supplies BoltsBeam. The cap plate and beam plate hole settings
            // below differ, but both use this one bolt.
            vJoint.BoltsBeam  = mDatabase.Bolts[Bolt];
            vJoint.IsBuiltUp  = BuiltUp;
            vJoint.ConnectionPlateThickness  = BeamPlateTp.ToDouble(); 
            // Tp feeds CapPlateThickness and BeamPlateTp feeds ConnectionPlateThickness. The joint
            // receives BeamPlateTp even when BuiltUp is false and IsActive(13) is off.
            vJoint.CapPlateThickness  = Tp.ToDouble(); 
            if (vParametersAS != null)
            {
                // IsColumnEnd is set to true on both the parameters and the joint, whatever the
                // inputs are.
                vParametersAS.IsColumnEnd = true; 
            }            
            vJoint.IsColumnEnd = true; 
            // Stiffener data is passed whatever Ns is, so with ZeroStiffener the joint still
            // receives the chamfer, thickness, width and Fy values.
            vJoint.StiffenerNumber  = Ns;
            vJoint.StiffenerChamfer  = Cc.ToDouble(); 
            vJoint.StiffenerThickness  = Ts.ToDouble(); 
            vJoint.StiffenerWidth  = bs.ToDouble(); 
            vJoint.StiffenerFy  = Fy.ToDouble(); 
            vJoint.CapPlateMaterial  = mDatabase.Materials[CapPlateMaterial];
            vJoint.PlateLeV  = Lev.ToDouble(); 
            vJoint.PlateLeH  = Leh.ToDouble(); 
            vJoint.DistBoltsFlange  = Pf.ToDouble(); 
            vJoint.PlateSpaV  = SpaV.ToDouble(); 
            vJoint.CapPlateHoleType  = CapPlateBoltsBoltHT; 
            vJoint.CapPlateVertSlot  = CapPlateBoltsBoltVertSlot; 
            vJoint.SupportWeld  = mDatabase.Welds[ColumnWeld];
            vJoint.SupportWeldSize  = ColumnWeldSize.ToDouble(); 
            vJoint.BeamHoleType  = BeamPlateBoltsBoltHT; 
            vJoint.BeamVertSlot  = BeamPlateBoltsBoltVertSlot; 
            // EdgeType, IsCorrosionExposed, ThreadsIncludedInShearPlane and WeldCategory go only
            // to DesignParametersAS, never to the joint. With a null or other-type parameter
            // object they are dropped.
            if (vParametersAS != null)
            {
                vParametersAS.EdgeType = EdgeType; 
            }
            if (vParametersAS != null)
            {
                vParametersAS.IsCorrosionExposed = IsCorrosionExposed; 
            }
            if (vParametersAS != null)
            {
                vParametersAS.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane; 
            }
            if (vParametersAS != null)
            {
                vParametersAS.WeldCategory = WeldCategory; 
            }
            // UpdateData is called once, after every field has been assigned, so it sees the
            // complete set of inputs. Calling it earlier would let it run on partly assigned
            // values.
            vJoint.UpdateData();                                      
        }
        //-----------------------------------------------------------------------------------------------
        public override void AcquireData(Joint Joint, Object DesignParameters)
        {
            // Reads values back from the joint into the stored inputs, but only for IDs that
            // IsActive currently allows; inactive inputs keep their values. Joint must be a
            // CapPlateJointDxf, and DesignParameters is not read.
            CapPlateJointDxf vJoint = Joint as CapPlateJointDxf;
            
            if (IsActive(6))
            {
                // A null object on the joint leaves the stored name unchanged instead of clearing
                // it; the same holds for every name below.
                if (vJoint.BeamSection != null)
                {
                   BeamSection = vJoint.BeamSection.Name; 
                }
            }
            if (IsActive(7))
            {
                if (vJoint.BeamMaterial != null)
                {
                  BeamPlateMaterial = vJoint.BeamMaterial.Name; 
                }
            }
            if (IsActive(8))
            {
                // IsActive(8) is always false, so this branch never runs and BuiltUp is never
                // taken from the joint.
                BuiltUp = vJoint.IsBuiltUp; 
            }
            if (IsActive(9))
            {
                if (vJoint.SupportSection != null)
                {
                   ColumnSection = vJoint.SupportSection.Name; 
                }
            }
            if (IsActive(10))
            {
                if (vJoint.SupportMaterial != null)
                {
                  ColumnPlateMaterial = vJoint.SupportMaterial.Name; 
                }
            }
            if (IsActive(11))
            {
                SupportOrientation = vJoint.SupportOrientation; 
            }
            if (IsActive(12))
            {
                // FromSample rebuilds a Quantity from the joint's raw double and takes the current
                // Tp as its sample argument. Each quantity below follows the same pattern with its
                // own current value.
                Tp = Bentley.Structural.Units.Quantity.FromSample(vJoint.CapPlateThickness,Tp); 
            }
            if (IsActive(13))
            {
                BeamPlateTp = Bentley.Structural.Units.Quantity.FromSample(vJoint.ConnectionPlateThickness,BeamPlateTp); 
            }
            if (IsActive(14))
            {
                if (vJoint.CapPlateMaterial != null)
                {
                  CapPlateMaterial = vJoint.CapPlateMaterial.Name; 
                }
            }
            if (IsActive(15))
            {
                if (vJoint.BoltsBeam != null)
                {
                  Bolt = vJoint.BoltsBeam.Name; 
                }
            }
            if (IsActive(16))
            {
                Lev = Bentley.Structural.Units.Quantity.FromSample(vJoint.PlateLeV,Lev); 
            }
            if (IsActive(17))
            {
                Leh = Bentley.Structural.Units.Quantity.FromSample(vJoint.PlateLeH,Leh); 
            }
            if (IsActive(18))
            {
                Pf = Bentley.Structural.Units.Quantity.FromSample(vJoint.DistBoltsFlange,Pf); 
            }
            if (IsActive(19))
            {
                SpaV = Bentley.Structural.Units.Quantity.FromSample(vJoint.PlateSpaV,SpaV); 
            }
            if (IsActive(20))
            {
                CapPlateBoltsBoltHT = vJoint.CapPlateHoleType; 
            }
            if (IsActive(21))
            {
                CapPlateBoltsBoltVertSlot = vJoint.CapPlateVertSlot; 
            }
            if (IsActive(22))
            {
                BeamPlateBoltsBoltHT = vJoint.BeamHoleType; 
            }
            if (IsActive(23))
            {
                BeamPlateBoltsBoltVertSlot = vJoint.BeamVertSlot; 
            }
            if (IsActive(24))
            {
                if (vJoint.SupportWeld != null)
                {
                  ColumnWeld = vJoint.SupportWeld.Name; 
                }
            }
            if (IsActive(25))
            {
                ColumnWeldSize = Bentley.Structural.Units.Quantity.FromSample(vJoint.SupportWeldSize,ColumnWeldSize); 
            }
            if (IsActive(26))
            {
                // Ns is read before Cc, Ts and bs, so IsActive(27) to IsActive(29) below see the
                // stiffener count just taken from the joint. If the joint goes from ZeroStiffener
                // to a positive count, the same call also reads back the three stiffener
                // quantities.
                Ns = vJoint.StiffenerNumber; 
            }
            if (IsActive(27))
            {
                Cc = Bentley.Structural.Units.Quantity.FromSample(vJoint.StiffenerChamfer,Cc); 
            }
            if (IsActive(28))
            {
                Ts = Bentley.Structural.Units.Quantity.FromSample(vJoint.StiffenerThickness,Ts); 
            }
            if (IsActive(29))
            {
                bs = Bentley.Structural.Units.Quantity.FromSample(vJoint.StiffenerWidth,bs); 
            }
            // IsActive(30) is always false, so Fy is never read back.
            if (IsActive(30))
            {
                Fy = Bentley.Structural.Units.Quantity.FromSample(vJoint.StiffenerFy,Fy); 
            }            
        }
        //-----------------------------------------------------------------------------
        public override void ResetToDefaults()
        {
            // Restores the defaults through AssignDefaultVariablesValue, which also runs the base
            // reset; Loads is left as it is.
            AssignDefaultVariablesValue();
        }
        //-----------------------------------------------------------------------------
        public override void Save(IData Data)
        {
            // Writes the base data, then the loads under "Loads", then each input under a key
            // equal to its property name, storing enums as Int32. Load reads the same keys, so
            // renaming a key here means changing it there too. BuiltUp and Fy are saved although
            // IsActive marks them off.
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
			Data.Write("EdgeType", (Int32)EdgeType);
			Data.Write("IsCorrosionExposed", IsCorrosionExposed);
			Data.Write("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
			Data.Write("WeldCategory", (Int32)WeldCategory);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            Data.Write("BuiltUp", BuiltUp);
            Data.Write("ColumnSection", ColumnSection);
            Data.Write("ColumnPlateMaterial", ColumnPlateMaterial);
            Data.Write("SupportOrientation", (Int32)SupportOrientation);
            // Quantities are written through QuantityRepositoryTools rather than Data.Write, one
            // call per key.
            QuantityRepositoryTools.Write(Data, "Tp", Tp);
            QuantityRepositoryTools.Write(Data, "BeamPlateTp", BeamPlateTp);
            Data.Write("CapPlateMaterial", CapPlateMaterial);
            Data.Write("Bolt", Bolt);
            QuantityRepositoryTools.Write(Data, "Lev", Lev);
            QuantityRepositoryTools.Write(Data, "Leh", Leh);
            QuantityRepositoryTools.Write(Data, "Pf", Pf);
            QuantityRepositoryTools.Write(Data, "SpaV", SpaV);
            Data.Write("CapPlateBoltsBoltHT", (Int32)CapPlateBoltsBoltHT);
            Data.Write("CapPlateBoltsBoltVertSlot", (Int32)CapPlateBoltsBoltVertSlot);
            Data.Write("BeamPlateBoltsBoltHT", (Int32)BeamPlateBoltsBoltHT);
            Data.Write("BeamPlateBoltsBoltVertSlot", (Int32)BeamPlateBoltsBoltVertSlot);
            Data.Write("ColumnWeld", ColumnWeld);
            QuantityRepositoryTools.Write(Data, "ColumnWeldSize", ColumnWeldSize);
            Data.Write("Ns", (Int32)Ns);
            QuantityRepositoryTools.Write(Data, "Cc", Cc);
            QuantityRepositoryTools.Write(Data, "Ts", Ts);
            QuantityRepositoryTools.Write(Data, "bs", bs);
            QuantityRepositoryTools.Write(Data, "Fy", Fy);
        }
        //-----------------------------------------------------------------------------
        public override void Load(IData Data)
        {
            // Reads in the same order and with the same keys as Save. Each read passes the
            // property's current value as its second argument; on a freshly constructed instance
            // that value is the default from AssignDefaultVariablesValue.
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
			// Enums are read as Int32 and cast back. A C# cast does not check that the number is a
			// defined member, so a stored number outside the enum comes back as an undefined enum
			// value.
			EdgeType = (ElementEdgeType) Data.Read("EdgeType", (Int32)EdgeType);
			IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
			ThreadsIncludedInShearPlane = Data.Read("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
			WeldCategory = (WeldingCategory) Data.Read("WeldCategory", (Int32)WeldCategory);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            BuiltUp = Data.Read("BuiltUp", BuiltUp);
            ColumnSection = Data.Read("ColumnSection", ColumnSection);
            ColumnPlateMaterial = Data.Read("ColumnPlateMaterial", ColumnPlateMaterial);
            SupportOrientation = (SupportOrientation) Data.Read("SupportOrientation", (Int32)SupportOrientation);
            Tp = QuantityRepositoryTools.Read(Data, "Tp", Tp);
            BeamPlateTp = QuantityRepositoryTools.Read(Data, "BeamPlateTp", BeamPlateTp);
            CapPlateMaterial = Data.Read("CapPlateMaterial", CapPlateMaterial);
            Bolt = Data.Read("Bolt", Bolt);
            Lev = QuantityRepositoryTools.Read(Data, "Lev", Lev);
            Leh = QuantityRepositoryTools.Read(Data, "Leh", Leh);
            Pf = QuantityRepositoryTools.Read(Data, "Pf", Pf);
            SpaV = QuantityRepositoryTools.Read(Data, "SpaV", SpaV);
            CapPlateBoltsBoltHT = (HoleTypes) Data.Read("CapPlateBoltsBoltHT", (Int32)CapPlateBoltsBoltHT);
            CapPlateBoltsBoltVertSlot = (SlotDirection) Data.Read("CapPlateBoltsBoltVertSlot", (Int32)CapPlateBoltsBoltVertSlot);
            BeamPlateBoltsBoltHT = (HoleTypes) Data.Read("BeamPlateBoltsBoltHT", (Int32)BeamPlateBoltsBoltHT);
            BeamPlateBoltsBoltVertSlot = (SlotDirection) Data.Read("BeamPlateBoltsBoltVertSlot", (Int32)BeamPlateBoltsBoltVertSlot);
            ColumnWeld = Data.Read("ColumnWeld", ColumnWeld);
            ColumnWeldSize = QuantityRepositoryTools.Read(Data, "ColumnWeldSize", ColumnWeldSize);
            Ns = (CapPlateStiffeners) Data.Read("Ns", (Int32)Ns);
            Cc = QuantityRepositoryTools.Read(Data, "Cc", Cc);
            Ts = QuantityRepositoryTools.Read(Data, "Ts", Ts);
            bs = QuantityRepositoryTools.Read(Data, "bs", bs);
            Fy = QuantityRepositoryTools.Read(Data, "Fy", Fy);
        }
		//--------------------------------------------- ------
		public override EditionVariableData ObtainEditionVariableData(
			int Location, 	int VariableName)
		{
					// Returns the edit data for one input. Location selects the layout, and only 0
					// is handled; VariableName is a layout slot number that is mapped to this
					// class's input ID. For example, slot 50 maps to ID 12 and returns Tp
					// converted by ToUnitSystem and formatted by ToSmartString. Any other
					// Location, or a slot with no case, throws ArgumentException.
					switch(Location)
					{
                        case 0: 
						switch(VariableName)
						    {
							    // When the mapped ID is inactive, the case breaks out and the
							    // method returns an invalid EditionVariableData instead of
							    // throwing. Slot 56, for instance, returns invalid while BuiltUp
							    // is false.
							    case 15: if (IsActive(6)) 
									return new EditionVariableData(6,Convert.ToString(BeamSection)); 
                                break;
							    case 16: if (IsActive(7)) 
									return new EditionVariableData(7,Convert.ToString(BeamPlateMaterial)); 
                                break;
							    case 35: if (IsActive(9)) 
									return new EditionVariableData(9,Convert.ToString(ColumnSection)); 
                                break;
							    case 36: if (IsActive(10)) 
									return new EditionVariableData(10,Convert.ToString(ColumnPlateMaterial)); 
                                break;
							    case 50: if (IsActive(12)) 
									return new EditionVariableData(12,CoreExtensions.ToSmartString(Tp.ToUnitSystem())); 
                                break;
							    case 56: if (IsActive(13)) 
									return new EditionVariableData(13,CoreExtensions.ToSmartString(BeamPlateTp.ToUnitSystem())); 
                                break;
							    case 54: if (IsActive(14)) 
									return new EditionVariableData(14,Convert.ToString(CapPlateMaterial)); 
                                break;
							    case 30: if (IsActive(15)) 
									return new EditionVariableData(15,Convert.ToString(Bolt)); 
                                break;
							    case 28: if (IsActive(16)) 
									return new EditionVariableData(16,CoreExtensions.ToSmartString(Lev.ToUnitSystem())); 
                                break;
							    case 29: if (IsActive(17)) 
									return new EditionVariableData(17,CoreExtensions.ToSmartString(Leh.ToUnitSystem())); 
                                break;
							    case 39: if (IsActive(18)) 
									return new EditionVariableData(18,CoreExtensions.ToSmartString(Pf.ToUnitSystem())); 
                                break;
							    case 25: if (IsActive(19)) 
									return new EditionVariableData(19,CoreExtensions.ToSmartString(SpaV.ToUnitSystem())); 
                                break;
							    case 33: if (IsActive(20)) 
									return new EditionVariableData(20,global::ASConnectionDesign.LanguageStrings.LanguageReport.Description(CapPlateBoltsBoltHT)); 
                                break;
							    case 34: if (IsActive(21)) 
									return new EditionVariableData(21,global::ASConnectionDesign.LanguageStrings.LanguageReport.Description(CapPlateBoltsBoltVertSlot)); 
                                break;
							    case 7: if (IsActive(22)) 
									return new EditionVariableData(22,global::ASConnectionDesign.LanguageStrings.LanguageReport.Description(BeamPlateBoltsBoltHT)); 
                                break;
							    case 8: if (IsActive(23)) 
									return new EditionVariableData(23,global::ASConnectionDesign.LanguageStrings.LanguageReport.Description(BeamPlateBoltsBoltVertSlot)); 
                                break;
							    case 37: if (IsActive(25)) 
									return new EditionVariableData(25,CoreExtensions.ToSmartString(ColumnWeldSize.ToUnitSystem()),null,"/16"); 
                                break;
							    // No slot maps to IDs 1 to 5, 8, 11, 24, 26, 27 or 30, so those
							    // inputs have no edit data here.
							    case 66: if (IsActive(28)) 
									return new EditionVariableData(28,CoreExtensions.ToSmartString(Ts.ToUnitSystem())); 
                                break;
							    case 68: if (IsActive(29)) 
									return new EditionVariableData(29,CoreExtensions.ToSmartString(bs.ToUnitSystem())); 
                                break;
						        default:
							        throw new System.ArgumentException();
						    }
                        break;
                        default:
                            throw new System.ArgumentException();           
					}
            // Reached only when the mapped ID is inactive.
            return EditionVariableData.CreateAsInvalid();
        }
        //-----------------------------------------------------------------------------
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, ConnectionDesignFramework.Registry.IModelTableConversors Conversors)
        {
            // Copies section, material and orientation from the model joint; a missing Beam or
            // Column leaves the matching inputs unchanged. The cast is not checked, so ModelJoint
            // must implement IModelJointColumnCap. Bolts, plates, welds and stiffeners are not
            // taken from the model.
            ConnectionDesignFramework.Model.IModelJointColumnCap vModelJoint = ModelJoint as ConnectionDesignFramework.Model.IModelJointColumnCap;
            if (vModelJoint.Beam != null)
            {
                BeamSection = vModelJoint.Beam.Section;
            }
            if (vModelJoint.Beam != null)
            {
                BeamPlateMaterial = vModelJoint.Beam.Material;
            }
            if (vModelJoint.Column != null)
            {
                ColumnSection = vModelJoint.Column.Section;
            }
            if (vModelJoint.Column != null)
            {
                ColumnPlateMaterial = vModelJoint.Column.Material;
            }
            if (vModelJoint.Column != null)
            {
                // Orientation is copied from the model even when the column is I-shaped and
                // IsActive(11) is off.
                SupportOrientation = vModelJoint.Column.ColumnOrientation;
            }
        }
        #endregion

        #region Public properties
        //-----------------------------------------------------------------------------------------
        
		[DescriptorAttribute]
		public LoadsCM3CV2CAx Loads { get; private set; }
		/// <summary>
		/// AssingData passes this to DesignParametersAS, not to the joint.
		/// </summary>
		[DescriptorAttribute]
        public ElementEdgeType EdgeType { get; set; }
		[DescriptorAttribute]
        public bool IsCorrosionExposed { get; set; }
		[DescriptorAttribute]
        public bool ThreadsIncludedInShearPlane { get; set; }
		[DescriptorAttribute]
        public WeldingCategory WeldCategory { get; set; }

        //Beam Section
        [DescriptorAttribute]
        public string BeamSection { get; set; }
        //Beam Plate Material
        [DescriptorAttribute]
        public string BeamPlateMaterial { get; set; }
        /// <summary>
        /// BuiltUp switches ID 13 on and decides which of the four visibility methods below returns
        /// true.
        /// </summary>
        [DescriptorAttribute]
        public bool BuiltUp { get; set; }
        //Column Section
        [DescriptorAttribute]
        public string ColumnSection { get; set; }
        //Column Plate Material
        [DescriptorAttribute]
        public string ColumnPlateMaterial { get; set; }
        //Orientation Code
        [DescriptorAttribute]
        public SupportOrientation SupportOrientation { get; set; }
        //Cap Plate thickness
        [DescriptorAttribute]
        public Quantity Tp { get; set; }
        //Beam Plate thickness
        [DescriptorAttribute]
        public Quantity BeamPlateTp { get; set; }
        //Cap Plate Stell Grade
        [DescriptorAttribute]
        public string CapPlateMaterial { get; set; }
        //Cap plate to Beam Bolts
        [DescriptorAttribute]
        public string Bolt { get; set; }
        /// <summary>
        /// Sent to the joint as PlateLeV; HasError requires it to be positive.
        /// </summary>
        [DescriptorAttribute]
        public Quantity Lev { get; set; }
        /// <summary>
        /// Sent to the joint as PlateLeH; HasError requires it to be positive.
        /// </summary>
        [DescriptorAttribute]
        public Quantity Leh { get; set; }
        /// <summary>
        /// Sent to the joint as DistBoltsFlange; HasError requires it to be positive.
        /// </summary>
        [DescriptorAttribute]
        public Quantity Pf { get; set; }
        /// <summary>
        /// Sent to the joint as PlateSpaV; HasError has no check for it (ID 19).
        /// </summary>
        [DescriptorAttribute]
        public Quantity SpaV { get; set; }
        /// <summary>
        /// A ShortSlot or LongSlot value turns ID 21 on.
        /// </summary>
        [DescriptorAttribute]
        public HoleTypes CapPlateBoltsBoltHT { get; set; }
        /// <summary>
        /// Compared, read back and offered for editing only while ID 21 is active; it is sent to
        /// the joint as CapPlateVertSlot.
        /// </summary>
        [DescriptorAttribute]
        public SlotDirection CapPlateBoltsBoltVertSlot { get; set; }
        /// <summary>
        /// A ShortSlot or LongSlot value turns ID 23 on.
        /// </summary>
        [DescriptorAttribute]
        public HoleTypes BeamPlateBoltsBoltHT { get; set; }
        /// <summary>
        /// Sent to the joint as BeamVertSlot whenever AssingData runs, even while ID 23 is
        /// inactive.
        /// </summary>
        [DescriptorAttribute]
        public SlotDirection BeamPlateBoltsBoltVertSlot { get; set; }
        //Weld to column
        [DescriptorAttribute]
        public string ColumnWeld { get; set; }
        /// <summary>
        /// Sent to the joint as SupportWeldSize; HasError requires it to be positive.
        /// </summary>
        [DescriptorAttribute]
        public Quantity ColumnWeldSize { get; set; }
        //Number of Cap Stiffeners
        [DescriptorAttribute]
		public CapPlateStiffeners Ns { get; set; }
	    //Chamfers
        [DescriptorAttribute]
        public Quantity Cc { get; set; }
        //Thickness of Stiffener
        [DescriptorAttribute]
        public Quantity Ts { get; set; }
        //Stiffener Width Measured from Flange Edge
        [DescriptorAttribute]
        public Quantity bs { get; set; }
        //Yield Stress of Stiffeners
        [DescriptorAttribute]
        public Quantity Fy { get; set; }
        #endregion
        public bool CnxCapPlateBupAS_Visible() { return MatchesShape(ColumnSection, ConnectionDesignFramework.Database.SectionShapes.I) && BuiltUp; }
        public bool CnxCapPlateAS_Visible() { return MatchesShape(ColumnSection, ConnectionDesignFramework.Database.SectionShapes.I) && !BuiltUp; }
        public bool CnxCapPlateHssBupAS_Visible() { return MatchesShape(ColumnSection, ConnectionDesignFramework.Database.SectionShapes.HSS_RECT) && BuiltUp; }
        public bool CnxCapPlateHssAS_Visible() { return MatchesShape(ColumnSection, ConnectionDesignFramework.Database.SectionShapes.HSS_RECT) && !BuiltUp; }
        /// <summary>
        /// These three always return false.
        /// </summary>
        public bool ColumnsNumber_Visible() { return false; }
        public bool RowsNumber_Visible() { return false; }
        public bool LongBoltSpacing_Visible() { return false; }


        /// <summary>
        /// Collects every failing condition instead of stopping at the first. A joint that is
        /// neither prismatic nor symmetric therefore returns false with Errors holding 13 and 34.
        /// </summary>
        public override bool CanAssignModelJoint(ConnectionDesignFramework.Model.IModelJoint ModelJoint, out int[] Errors)
        {
            // The model joint must be a column-cap joint. HasAngles is read only when a Beam is
            // attached.
            var vJoint = ModelJoint as ConnectionDesignFramework.Model.IModelJointColumnCap;
            List<int> vErrors = new List<int>();
            if (vJoint.AreMembersPrismatic == false)
            {
                vErrors.Add(13);
            }
            if (vJoint.Beam != null && vJoint.Beam.HasAngles == true)
            {
                vErrors.Add(15);
            }
            if (vJoint.AreSymmetricFlangesMembers == false)
            {
                vErrors.Add(34);
            }
            // Errors is always assigned and is empty when the joint is accepted; the result is
            // true exactly when the list is empty.
            Errors = vErrors.ToArray();
            return vErrors.Count == 0;
        }
    }
}
