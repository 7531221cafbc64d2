/*
 * Holds the inputs of an NZS mitred-knee beam-to-column-flange connection and moves them between
 * storage, the analytical model, edition variables and the design joint. Each input has a numeric
 * data ID from 1 to 62. VariableName, HasError, IsActive, EqualData, AcquireData and
 * ObtainEditionVariableData all switch on those same IDs, so an ID must mean the same property in
 * every one of them. AssignModelData pulls member data from the model, AssingData pushes every
 * input into a MitredKneeJoint and ends with UpdateData, and AcquireData reads the active values
 * back. Save and Load persist each property under its own name.
 */
using General.Core;
using General.DataRepository;
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using MathExtensions;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using System;
using System.Collections.Generic;
using System.Linq;
using static NZSConnectionDesign.Connections.MitredKneeErrors;

namespace NZSConnectionDesign.Connections
{
	/// <summary>
	/// Registers the connection with the framework. The Model attribute lists the same model-joint
	/// and design-parameter interfaces that AssignModelData and CanAssignModelJoint cast to. The
	/// Design attribute lists the MitredKneeJoint and DesignParametersNZS types that AssingData and
	/// AcquireData cast their arguments to.
	/// </summary>
	[Connection( "Bentley.NZS.MitredKneeBCF", "MKBEP", "MitredKneeBCF.html", "{FB651433-3565-4F9A-B2BF-0AC6D3057ED6}" )]
	[NZSConnection( "Combined", "BeamToColumnFlange", "Mitred knee" )]
	[Model( typeof( IModelJointBeamColumnFlange ), typeof( IModelJointDesignSupportBeamNZS ) )]
    [Design( typeof( MitredKneeJoint ), typeof( DesignParametersNZS ) )]
	public class MitredKneeBCF : SteelConnection, IMitredKneeBCF
	{
		/// <summary>
		/// Catalogue that every name-valued input is resolved against. Section, material, bolt and
		/// weld properties hold only names, and HasError, AssingData and the defaults look those
		/// names up here. It is set once in the constructor, before anything reads it.
		/// </summary>
		readonly IConnectionDatabase mDatabase;
		#region Private methods
		/// <summary>
		/// Copies the load table into the target's existing Loads object rather than replacing it,
		/// so the target must already own one. CopyDataTo calls this last, after every scalar
		/// property has been copied.
		/// </summary>
		private void CopySpreadsheetsTo( IMitredKneeBCF Target )
		{
			Loads.CopyDataTo( Target.Loads );
		}
		/// <summary>
		/// Restores every input to its default value, base state first and then each property in
		/// turn. Section, material, bolt and weld defaults are taken from mDatabase, so the
		/// database must already be stored. Loads is left untouched, so a reset keeps the load
		/// table. The numeric defaults all pass HasError. For example, HaunchFinalDepth of 0 mm is
		/// accepted because its check rejects only negative values.
		/// </summary>
		private void AssignDefaultVariablesValue()
		{
            // Calling the base reset here means both the constructor and ResetToDefaults get it
            // through this one method.
            base.ResetToDefaults();
            EdgeType = ElementEdgeType.Sheared;
            IsCorrosionExposed = false;
            ThreadsIncludedInShearPlane = true;
            WeldCategory = WeldingCategory.SP;
            SeismicProvisions = false;
            CategoryOfMembers = MemberCategory.Category_2;
            BeamType = MemberSectionType.Standard;
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamMaterial = mDatabase.Materials.DefaultSteel.Name;
            // Quantities are parsed from persistence strings that carry their unit. The
            // tapered-beam depths and length apply only while BeamType is Tapered (IDs 11 to 13).
            BeamInitialDepth = Quantity.ParsePersistenceString( "400 mm" );
            BeamFinalDepth = Quantity.ParsePersistenceString( "200 mm" );
            BeamLength = Quantity.ParsePersistenceString( "3 mt" );
            // A zero slope sits well inside the magnitude limit of 45 that HasError enforces for
            // ID 14.
            BeamSlopeAngle = 0.0;
            BeamFlangePosition = BuiltUpIFlangePosition.Left;
            HaunchSection = mDatabase.Sections.DefaultI.Name;
            // The haunch values matter only when BeamType is Haunched. A final depth of 0 mm is
            // the one dimension that HasError accepts at zero.
            HaunchInitialDepth = Quantity.ParsePersistenceString( "200 mm" );
            HaunchFinalDepth = Quantity.ParsePersistenceString( "0 mm" );
            HaunchLength = Quantity.ParsePersistenceString( "500 mm" );
            // A Standard column leaves ColumnInitialDepth, ColumnFinalDepth and ColumnLength
            // inactive; only a Tapered column activates them.
            ColumnType = MemberSectionType.Standard;
            ColumnSection = mDatabase.Sections.DefaultI.Name;
            ColumnMaterial = mDatabase.Materials.DefaultSteel.Name;
            ColumnInitialDepth = Quantity.ParsePersistenceString( "400 mm" );
            ColumnFinalDepth = Quantity.ParsePersistenceString( "200 mm" );
            ColumnLength = Quantity.ParsePersistenceString( "3 mt" );
            ColumnFlangePosition = BuiltUpIFlangePosition.Left;
            Bolt = mDatabase.Bolts.Default.Name;
            // Two columns matches the value AssingData always forces on the joint. ID 28 is never
            // active, so AcquireData never overwrites BoltColumns and EqualData never compares it.
            BoltColumns = 2;
            IncludeStitchBolts = true;
            EndPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            PlateComponentType = PlateComponentType.Plate;
            EndPlateThickness = Quantity.ParsePersistenceString( "28 mm" );
            EndPlateLeV = Quantity.ParsePersistenceString( "40 mm" );
            EndPlateLeH = Quantity.ParsePersistenceString( "35 mm" );
            EndPlateSpaH = Quantity.ParsePersistenceString( "140 mm" );
            EndPlateHoleType = HoleTypes.Standard;
            EndPlateVertSlot = SlotDirection.Horizontal;
            // With a full-penetration flange weld, FlangeWeld and FlangeWeldSize are inactive,
            // because IDs 39 and 40 require Fillet. Their defaults are still set, so they hold
            // values if the type is switched to Fillet.
            FlangeWeldType = WeldTypeDraw.FullPenetration;
            FlangeWeld = mDatabase.Welds.Default.Name;
            FlangeWeldSize = Quantity.ParsePersistenceString( "10 mm" );
            WebWeldType = WeldTypeDraw.Fillet;
            WebWeld = mDatabase.Welds.Default.Name;
            WebWeldSize = Quantity.ParsePersistenceString( "10 mm" );
            // One outer and one inner bolt at both top and bottom satisfies HasError cases 44 to
            // 51. Those cases need at least one bolt in the top group and at least one in the
            // bottom group.
            OuterTopBoltsNro = 1;
            OuterTopBoltBeamFlangeDistance = Quantity.ParsePersistenceString( "65 mm" );
            InnerTopBoltsNro = 1;
            InnerTopBoltBeamFlangeDistance = Quantity.ParsePersistenceString( "65 mm" );
            InnerTopBoltSpaV = Quantity.ParsePersistenceString( "70 mm" );
            OuterBottomBoltsNro = 1;
            OuterBottomBoltBeamFlangeDistance = Quantity.ParsePersistenceString( "65 mm" );
            InnerBottomBoltsNro = 1;
            InnerBottomBoltBeamFlangeDistance = Quantity.ParsePersistenceString( "65 mm" );
            InnerBottomBoltSpaV = Quantity.ParsePersistenceString( "70 mm" );
            ColumnHoleType = HoleTypes.Standard;
            ColumnBoltsVertSlot = SlotDirection.Horizontal;
            // With stiffeners off, IDs 57 to 62 are all inactive, whatever the other stiffener
            // values are.
            HasBeamStiffeners = false;
            ThicknessOfStiffener = Quantity.ParsePersistenceString( "5 mm" );
            StiffenerWeldType = WeldTypeDraw.Fillet;
            StiffenerWeld = mDatabase.Welds.Default.Name;
            StiffenerWeldSize = Quantity.ParsePersistenceString( "5 mm" );
            BeamStiffenerMaterial = mDatabase.Materials.DefaultSteel.Name;
            BeamStiffenerPlateType = PlateComponentType.Plate;
        }
		#endregion

		#region Joint implementation
		/// <summary>
		/// Reports the number of data IDs. VariableName gives labels for IDs 1 to 62, so adding an
		/// input means raising this count and adding the new ID to every switch that uses IDs.
		/// </summary>
		protected override int GetDataCount()
		{
			return 63;
		}
        /// <summary>
        /// Maps each data ID to its display label. Several IDs share a label: 9, 16 and 21; 8 and
        /// 20; 13, 19 and 25. These match the repeated section, type and length fields of the beam,
        /// haunch and column groups, so the ID, not the label, identifies the property. ID 0 and
        /// IDs above 62 get an empty string.
        /// </summary>
        protected override string VariableName( int ID )
		{
			switch ( ID )
			{
				case 1: return LanguageStrings.NZSStrings.LABEL_CAR_00000001;
				case 2: return LanguageStrings.NZSStrings.LABEL_CAR_00000002;
				case 3: return LanguageStrings.NZSStrings.LABEL_CAR_00000003;
				case 4: return LanguageStrings.NZSStrings.LABEL_CAR_00000004;
                case 5: return LanguageStrings.NZSStrings.LABEL_CAR_00000007; 
				case 6: return LanguageStrings.NZSStrings.LABEL_CAR_000000CC;
				case 7: return LanguageStrings.NZSStrings.LABEL_CAR_000000CD;
				case 8: return LanguageStrings.NZSStrings.LABEL_CAR_000000A1;
                case 9: return LanguageStrings.NZSStrings.LABEL_CAR_0000005F;
				case 10: return LanguageStrings.NZSStrings.LABEL_CAR_0000001A;
				case 11: return LanguageStrings.NZSStrings.LABEL_CAR_00000132;
				case 12: return LanguageStrings.NZSStrings.LABEL_CAR_00000133;
				case 13: return LanguageStrings.NZSStrings.LABEL_CAR_000000A4;
				case 14: return LanguageStrings.NZSStrings.LABEL_CAR_0000000D;
				case 15: return LanguageStrings.NZSStrings.LABEL_CAR_00000010;
				case 16: return LanguageStrings.NZSStrings.LABEL_CAR_0000005F;
				case 17: return LanguageStrings.NZSStrings.LABEL_CAR_000000A2;
				case 18: return LanguageStrings.NZSStrings.LABEL_CAR_000000A3;
				case 19: return LanguageStrings.NZSStrings.LABEL_CAR_000000A4;
				case 20: return LanguageStrings.NZSStrings.LABEL_CAR_000000A1;
				case 21: return LanguageStrings.NZSStrings.LABEL_CAR_0000005F;
				case 22: return LanguageStrings.NZSStrings.LABEL_CAR_0000001A;
				case 23: return LanguageStrings.NZSStrings.LABEL_CAR_00000132;
				case 24: return LanguageStrings.NZSStrings.LABEL_CAR_00000133;
				case 25: return LanguageStrings.NZSStrings.LABEL_CAR_000000A4;
				case 26: return LanguageStrings.NZSStrings.LABEL_CAR_00000018;
				case 27: return LanguageStrings.NZSStrings.LABEL_CAR_00000021;
				case 28: return LanguageStrings.NZSStrings.LABEL_MAR_00000033;
				case 29: return LanguageStrings.NZSStrings.LABEL_CAR_000000A5;
				case 30: return LanguageStrings.NZSStrings.LABEL_CAR_000000A6;
				case 31: return LanguageStrings.NZSStrings.LABEL_CAR_000000A7;
				case 32: return LanguageStrings.NZSStrings.LABEL_CAR_000000A8;
				case 33: return LanguageStrings.NZSStrings.LABEL_CAR_000000A9;
				case 34: return LanguageStrings.NZSStrings.LABEL_CAR_000000AA;
				case 35: return LanguageStrings.NZSStrings.LABEL_CAR_000000AB;
				case 36: return LanguageStrings.NZSStrings.LABEL_CAR_000000AC;
				case 37: return LanguageStrings.NZSStrings.LABEL_CAR_000000AD;
				case 38: return LanguageStrings.NZSStrings.LABEL_CAR_00000075;
				case 39: return LanguageStrings.NZSStrings.LABEL_CAR_00000076;
				case 40: return LanguageStrings.NZSStrings.LABEL_CAR_00000077;
				case 41: return LanguageStrings.NZSStrings.LABEL_CAR_00000075;
				case 42: return LanguageStrings.NZSStrings.LABEL_CAR_00000076;
				case 43: return LanguageStrings.NZSStrings.LABEL_CAR_00000077;
				case 44: return LanguageStrings.NZSStrings.LABEL_CAR_000000AE;
				case 45: return LanguageStrings.NZSStrings.LABEL_CAR_000000D4;
				case 46: return LanguageStrings.NZSStrings.LABEL_CAR_000000B0;
				case 47: return LanguageStrings.NZSStrings.LABEL_CAR_000000D5;
				case 48: return LanguageStrings.NZSStrings.LABEL_CAR_000000D6;
				case 49: return LanguageStrings.NZSStrings.LABEL_CAR_000000AE;
				case 50: return LanguageStrings.NZSStrings.LABEL_CAR_000000D4;
				case 51: return LanguageStrings.NZSStrings.LABEL_CAR_000000B0;
				case 52: return LanguageStrings.NZSStrings.LABEL_CAR_000000D5;
				case 53: return LanguageStrings.NZSStrings.LABEL_CAR_000000D6;
                case 54: return LanguageStrings.NZSStrings.LABEL_CAR_00000030;
                case 55: return LanguageStrings.NZSStrings.LABEL_CAR_00000031;   
				case 56: return LanguageStrings.NZSStrings.LABEL_CAR_000000BE;
				case 57: return LanguageStrings.NZSStrings.LABEL_CAR_000000BF;
				case 58: return LanguageStrings.NZSStrings.LABEL_CAR_000000C0;
				case 59: return LanguageStrings.NZSStrings.LABEL_CAR_000000C1;
				case 60: return LanguageStrings.NZSStrings.LABEL_CAR_000000C2;
				case 61: return LanguageStrings.NZSStrings.LABEL_CAR_000000C3;
				case 62: return LanguageStrings.NZSStrings.LABEL_CAR_000000A7;
				default: return String.Empty;
			}
		}
        /// <summary>
        /// Returns an error code for the value behind a data ID, or null when the value passes or
        /// the ID has no check. It does not consult IsActive itself. Name-valued inputs are checked
        /// in a fixed order: blank first, then unknown to mDatabase, then wrong kind. The later
        /// checks therefore only see names the database resolves. For example, a blank BeamSection
        /// stops at ERROR_EMTPY without any lookup.
        /// </summary>
        protected override int? HasError( int ID )
		{
			switch ( ID )
			{
				case 9:
					if ( String.IsNullOrWhiteSpace( BeamSection ) ) return ERROR_EMTPY;
					else if ( mDatabase.Sections[BeamSection] == null ) return ERROR_INVALID;
					else if ( !MatchesShape( BeamSection, SectionShapes.I ) ) return 12;
					break;
				case 10:
					if ( String.IsNullOrWhiteSpace( BeamMaterial ) ) return ERROR_EMTPY;
					else if ( mDatabase.Materials[BeamMaterial] == null ) return ERROR_INVALID;
					else if ( !ValidMaterial( BeamMaterial ) ) return ERROR_MATERIAL_TYPE;
					break;
				case 11:
					// Depth and length checks compare the Quantity's double value. Zero and
					// negative values fail, and any positive value passes, with no upper bound.
					if ( BeamInitialDepth.ToDouble() <= 0.0 ) return ERROR_MUSTBEPOSITIVE;
					break;
				case 12:
					if ( BeamFinalDepth.ToDouble() <= 0.0 ) return ERROR_MUSTBEPOSITIVE;
					break;
				case 13:
					if ( BeamLength.ToDouble() <= 0.0 ) return ERROR_MUSTBEPOSITIVE;
					break;
				case 14:
					// Rejects slopes whose magnitude reaches 45 plus the MathEx.ZERO tolerance, in
					// either direction. For example, 30 and -30 pass while 50 and -50 fail. A
					// magnitude of exactly 45 passes whenever MathEx.ZERO is positive.
					if ( Math.Abs( BeamSlopeAngle ) >= 45.0 + MathEx.ZERO ) return ERROR_MUSTBESMALLERTHAN;
					break;
				case 15:
					if ( !MatchesShape( BeamSection, SectionShapes.I ) ) return ERROR_SECTION_SHAPE;
					break;
				case 16:
					if ( String.IsNullOrWhiteSpace( HaunchSection ) ) return ERROR_EMTPY;
					else if ( mDatabase.Sections[HaunchSection] == null ) return ERROR_INVALID;
					else if ( !MatchesShape( HaunchSection, SectionShapes.I ) && !MatchesShape( HaunchSection, SectionShapes.T2L ) ) return ERROR_SECTION_SHAPE_NON_BUILT_UP;
					break;
				case 17:
					if ( HaunchInitialDepth.ToDouble() <= 0.0 ) return ERROR_MUSTBEPOSITIVE;
					break;
				case 18:
					// Unlike every other dimension, zero is allowed here, matching the 0 mm
					// default; only a negative final haunch depth is reported.
					if ( HaunchFinalDepth.ToDouble() < 0.0 ) return ERROR_MUSTBEGREATOREQUALTHAN;
					break;
				case 19:
					if ( HaunchLength.ToDouble() <= 0.0 ) return ERROR_MUSTBEPOSITIVE;
					break;
				case 21:
					if ( String.IsNullOrWhiteSpace( ColumnSection ) ) return ERROR_EMTPY;
					else if ( mDatabase.Sections[ColumnSection] == null ) return ERROR_INVALID;
					else if ( !MatchesShape( ColumnSection, SectionShapes.I ) ) return 12;
					break;
				case 22:
					if ( String.IsNullOrWhiteSpace( ColumnMaterial ) ) return ERROR_EMTPY;
					else if ( mDatabase.Materials[ColumnMaterial] == null ) return ERROR_INVALID;
					else if ( !ValidMaterial( ColumnMaterial ) ) return ERROR_MATERIAL_TYPE;
					break;
				case 23:
					if ( ColumnInitialDepth.ToDouble() <= 0.0 ) return ERROR_MUSTBEPOSITIVE;
					break;
				case 24:
					if ( ColumnFinalDepth.ToDouble() <= 0.0 ) return ERROR_MUSTBEPOSITIVE;
					break;
				case 25:
					if ( ColumnLength.ToDouble() <= 0.0 ) return ERROR_MUSTBEPOSITIVE;
					break;
				case 27:
					// The bolt name must be non-blank, known to mDatabase.Bolts and accepted by
					// ValidBolt, checked in that order.
					if ( String.IsNullOrWhiteSpace( Bolt ) ) return ERROR_EMTPY;
					else if ( mDatabase.Bolts[Bolt] == null ) return ERROR_INVALID;
					else if ( !ValidBolt( Bolt ) ) return ERROR_BOLT_GRADE;
					break;
				case 30:
					if ( String.IsNullOrWhiteSpace( EndPlateMaterial ) ) return ERROR_EMTPY;
					else if ( mDatabase.Materials[EndPlateMaterial] == null ) return ERROR_INVALID;
					else if ( !ValidMaterial( EndPlateMaterial ) ) return ERROR_MATERIAL_TYPE;
					break;
				case 32:
					if ( EndPlateThickness.ToDouble() <= 0.0 ) return ERROR_MUSTBEPOSITIVE;
					break;
				case 33:
					if ( EndPlateLeV.ToDouble() <= 0.0 ) return ERROR_MUSTBEPOSITIVE;
					break;
				case 34:
					if ( EndPlateLeH.ToDouble() <= 0.0 ) return ERROR_MUSTBEPOSITIVE;
					break;
				case 35:
					if ( EndPlateSpaH.ToDouble() <= 0.0 ) return ERROR_MUSTBEPOSITIVE;
					break;
				case 39:
					// Flange, web and stiffener weld names go through the same three steps, ending
					// with ValidWelds. IsActive makes the flange and web welds editable only when
					// they are fillet welds.
					if ( String.IsNullOrWhiteSpace( FlangeWeld ) ) return ERROR_EMTPY;
					else if ( mDatabase.Welds[FlangeWeld] == null ) return ERROR_INVALID;
					else if ( !ValidWelds( FlangeWeld ) ) return ERROR_WELD;
					break;
				case 40:
					if ( FlangeWeldSize.ToDouble() <= 0.0 ) return ERROR_MUSTBEPOSITIVE;
					break;
				case 42:
					if ( String.IsNullOrWhiteSpace( WebWeld ) ) return ERROR_EMTPY;
					else if ( mDatabase.Welds[WebWeld] == null ) return ERROR_INVALID;
					else if ( !ValidWelds( WebWeld ) ) return ERROR_WELD;
					break;
				case 43:
					if ( WebWeldSize.ToDouble() <= 0.0 ) return ERROR_MUSTBEPOSITIVE;
					break;
				case 44:
					// IDs 44 and 46 carry the same test, so when neither top count is positive the
					// error appears on both counts. Outer 0 with inner 0 gives an error on each;
					// outer 0 with inner 1 gives none. A negative count is treated like zero.
					if ( OuterTopBoltsNro <= 0 && InnerTopBoltsNro <= 0 ) return ERROR_MUSTBEPOSITIVE;
					break;
				case 45:
					if ( OuterTopBoltBeamFlangeDistance.ToDouble() <= 0.0 ) return ERROR_MUSTBEPOSITIVE;
					break;
				case 46:
					if ( OuterTopBoltsNro <= 0 && InnerTopBoltsNro <= 0 ) return ERROR_MUSTBEPOSITIVE;
					break;
				case 47:
					if ( InnerTopBoltBeamFlangeDistance.ToDouble() <= 0.0 ) return ERROR_MUSTBEPOSITIVE;
					break;
				case 48:
					if ( InnerTopBoltSpaV.ToDouble() <= 0.0 ) return ERROR_MUSTBEPOSITIVE;
					break;
				case 49:
					// The bottom group follows the same rule as the top. Cases 49 and 51 fail
					// together, and only when both bottom counts are zero or less.
					if ( OuterBottomBoltsNro <= 0 && InnerBottomBoltsNro <= 0 ) return ERROR_MUSTBEPOSITIVE;
					break;
				case 50:
					if ( OuterBottomBoltBeamFlangeDistance.ToDouble() <= 0.0 ) return ERROR_MUSTBEPOSITIVE;
					break;
				case 51:
					if ( OuterBottomBoltsNro <= 0 && InnerBottomBoltsNro <= 0 ) return ERROR_MUSTBEPOSITIVE;
					break;
				case 52:
					if ( InnerBottomBoltBeamFlangeDistance.ToDouble() <= 0.0 ) return ERROR_MUSTBEPOSITIVE;
					break;
				case 53:
					if ( InnerBottomBoltSpaV.ToDouble() <= 0.0 ) return ERROR_MUSTBEPOSITIVE;
					break;
				case 59:
					if ( String.IsNullOrWhiteSpace( StiffenerWeld ) ) return ERROR_EMTPY;
					else if ( mDatabase.Welds[StiffenerWeld] == null ) return ERROR_INVALID;
					else if ( !ValidWelds( StiffenerWeld ) ) return ERROR_WELD;
					break;
				case 60:
					if ( StiffenerWeldSize.ToDouble() <= 0.0 ) return ERROR_MUSTBEPOSITIVE;
					break;
				case 61:
					if ( String.IsNullOrWhiteSpace( BeamStiffenerMaterial ) ) return ERROR_EMTPY;
					else if ( mDatabase.Materials[BeamStiffenerMaterial] == null ) return ERROR_INVALID;
					else if ( !ValidMaterial( BeamStiffenerMaterial ) ) return ERROR_MATERIAL_TYPE;
					break;
				default:
					break;
			}
			// Reached for every passing check and for IDs with no case, such as 1 to 8, 20 and 26.
			return null;
		}
		#endregion

		#region Public constructors
		/// <summary>
		/// Stores the database before assigning defaults, because the defaults read default names
		/// from it. Swapping those two steps would make AssignDefaultVariablesValue read a null
		/// field. Loads is created afterwards and only here, since its setter is private. Each
		/// instance therefore owns one load table, and later resets keep it.
		/// </summary>
		public MitredKneeBCF( Guid ID, IConnectionDatabase Database )
			: base( ID, Database )
		{
			mDatabase = Database;
			AssignDefaultVariablesValue();
			Loads = new LoadsMitredKnee( "Loads" );
		}
		#endregion
		#region Public methods
        /// <summary>
        /// Copies every input property onto another connection, whether active or not, and then
        /// copies the load table. This differs from EqualData, which compares only active IDs. The
        /// target must implement IMitredKneeBCF; otherwise the as-cast yields null and the first
        /// assignment throws a NullReferenceException.
        /// </summary>
        public override void CopyDataTo( IConnection Target )
		{
			base.CopyDataTo( Target );
            var copyTarget = Target as IMitredKneeBCF;
			copyTarget.EdgeType = EdgeType;
			copyTarget.IsCorrosionExposed = IsCorrosionExposed;
			copyTarget.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
			copyTarget.WeldCategory = WeldCategory;
			copyTarget.SeismicProvisions = SeismicProvisions;
			copyTarget.CategoryOfMembers = CategoryOfMembers;
			copyTarget.BeamType = BeamType;
			copyTarget.BeamSection = BeamSection;
			copyTarget.BeamMaterial = BeamMaterial;
			copyTarget.BeamInitialDepth = BeamInitialDepth;
			copyTarget.BeamFinalDepth = BeamFinalDepth;
			copyTarget.BeamLength = BeamLength;
			copyTarget.BeamSlopeAngle = BeamSlopeAngle;
			copyTarget.BeamFlangePosition = BeamFlangePosition;
			copyTarget.HaunchSection = HaunchSection;
			copyTarget.HaunchInitialDepth = HaunchInitialDepth;
			copyTarget.HaunchFinalDepth = HaunchFinalDepth;
			copyTarget.HaunchLength = HaunchLength;
			copyTarget.ColumnType = ColumnType;
			copyTarget.ColumnSection = ColumnSection;
			copyTarget.ColumnMaterial = ColumnMaterial;
			copyTarget.ColumnInitialDepth = ColumnInitialDepth;
			copyTarget.ColumnFinalDepth = ColumnFinalDepth;
			copyTarget.ColumnLength = ColumnLength;
			copyTarget.ColumnFlangePosition = ColumnFlangePosition;
			copyTarget.Bolt = Bolt;
			copyTarget.BoltColumns = BoltColumns;
			copyTarget.IncludeStitchBolts = IncludeStitchBolts;
			copyTarget.EndPlateMaterial = EndPlateMaterial;
			copyTarget.PlateComponentType = PlateComponentType;
			copyTarget.EndPlateThickness = EndPlateThickness;
			copyTarget.EndPlateLeV = EndPlateLeV;
			copyTarget.EndPlateLeH = EndPlateLeH;
			copyTarget.EndPlateSpaH = EndPlateSpaH;
			copyTarget.EndPlateHoleType = EndPlateHoleType;
			copyTarget.EndPlateVertSlot = EndPlateVertSlot;
			copyTarget.FlangeWeldType = FlangeWeldType;
			copyTarget.FlangeWeld = FlangeWeld;
			copyTarget.FlangeWeldSize = FlangeWeldSize;
			copyTarget.WebWeldType = WebWeldType;
			copyTarget.WebWeld = WebWeld;
			copyTarget.WebWeldSize = WebWeldSize;
			copyTarget.OuterTopBoltsNro = OuterTopBoltsNro;
			copyTarget.OuterTopBoltBeamFlangeDistance = OuterTopBoltBeamFlangeDistance;
			copyTarget.InnerTopBoltsNro = InnerTopBoltsNro;
			copyTarget.InnerTopBoltBeamFlangeDistance = InnerTopBoltBeamFlangeDistance;
			copyTarget.InnerTopBoltSpaV = InnerTopBoltSpaV;
			copyTarget.OuterBottomBoltsNro = OuterBottomBoltsNro;
			copyTarget.OuterBottomBoltBeamFlangeDistance = OuterBottomBoltBeamFlangeDistance;
			copyTarget.InnerBottomBoltsNro = InnerBottomBoltsNro;
			copyTarget.InnerBottomBoltBeamFlangeDistance = InnerBottomBoltBeamFlangeDistance;
			copyTarget.InnerBottomBoltSpaV = InnerBottomBoltSpaV;
			copyTarget.ColumnHoleType = ColumnHoleType;
			copyTarget.ColumnBoltsVertSlot = ColumnBoltsVertSlot;
			copyTarget.HasBeamStiffeners = HasBeamStiffeners;
			copyTarget.ThicknessOfStiffener = ThicknessOfStiffener;
			copyTarget.StiffenerWeldType = StiffenerWeldType;
			copyTarget.StiffenerWeld = StiffenerWeld;
			copyTarget.StiffenerWeldSize = StiffenerWeldSize;
			copyTarget.BeamStiffenerMaterial = BeamStiffenerMaterial;
			copyTarget.BeamStiffenerPlateType = BeamStiffenerPlateType;
			CopySpreadsheetsTo( copyTarget );
		}
        /// <summary>
        /// Says whether a data ID currently applies, based on the values of other properties.
        /// EqualData, AcquireData and ObtainEditionVariableData all consult it, so changing a rule
        /// here changes what is compared, read back and shown. IDs without a case defer to the base
        /// class. For example, with BeamType Tapered, IDs 11 to 13 are active and 16 to 19 are not.
        /// With Haunched the reverse holds, and 29 becomes active as well.
        /// </summary>
        public override bool IsActive( int ID )
		{
			switch ( ID )
			{
				// Category of members applies only when seismic provisions are switched on.
				case 7:
					return SeismicProvisions;
				case 11:
					return BeamType == MemberSectionType.Tapered;
				case 12:
					return BeamType == MemberSectionType.Tapered;
				case 13:
					return BeamType == MemberSectionType.Tapered;
				// The beam flange position is never active, so EqualData ignores it and
				// AcquireData never overwrites it.
				case 15:
					return false;
				case 16:
					return BeamType == MemberSectionType.Haunched;
				case 17:
					return BeamType == MemberSectionType.Haunched;
				case 18:
					return BeamType == MemberSectionType.Haunched;
				case 19:
					return BeamType == MemberSectionType.Haunched;
				case 23:
					return ColumnType == MemberSectionType.Tapered;
				case 24:
					return ColumnType == MemberSectionType.Tapered;
				case 25:
					return ColumnType == MemberSectionType.Tapered;
				// Column flange position applies only when IsBuiltUpSectionSymmetric reports that
				// the named column section is not symmetric.
				case 26:
					return !IsBuiltUpSectionSymmetric( ColumnSection );
				// The bolt column count is never active, matching the fixed value of 2 that
				// AssingData sends to the joint.
				case 28:
					return false;
				// Stitch bolts apply only to a haunched beam.
				case 29:
					return BeamType == MemberSectionType.Haunched;
				// The end-plate slot direction applies only to short or long slotted holes. ID 55
				// uses the same rule for column holes.
				case 37:
					return EndPlateHoleType == HoleTypes.ShortSlot || EndPlateHoleType == HoleTypes.LongSlot;
				// Flange and web weld name and size are editable only for fillet welds. With the
				// default full-penetration flange weld, IDs 39 and 40 are inactive.
				case 39:
					return FlangeWeldType == WeldTypeDraw.Fillet;
				case 40:
					return FlangeWeldType == WeldTypeDraw.Fillet;
				case 42:
					return WebWeldType == WeldTypeDraw.Fillet;
				case 43:
					return WebWeldType == WeldTypeDraw.Fillet;
				// A row's distance becomes active once that row has one bolt, but the vertical
				// spacing needs at least two. For example, InnerTopBoltsNro 1 activates ID 47
				// only, while 2 activates both 47 and 48.
				case 45:
					return OuterTopBoltsNro > 0;
				case 47:
					return InnerTopBoltsNro > 0;
				case 48:
					return InnerTopBoltsNro > 1;
				case 50:
					return OuterBottomBoltsNro > 0;
				case 52:
					return InnerBottomBoltsNro > 0;
				case 53:
					return InnerBottomBoltsNro > 1;
				case 55:
					return ColumnHoleType == HoleTypes.ShortSlot || ColumnHoleType == HoleTypes.LongSlot;
				// The stiffener toggle applies only when some outer bolts exist. Each stiffener
				// detail also needs HasBeamStiffeners, and the weld name and size (59, 60) also
				// need a fillet stiffener weld. For example, outer top 0, outer bottom 1,
				// stiffeners on and weld type Fillet makes IDs 56 to 62 all active.
				case 56:
					return OuterTopBoltsNro > 0 || OuterBottomBoltsNro > 0;
				case 57:
					return HasBeamStiffeners && ( OuterTopBoltsNro > 0 || OuterBottomBoltsNro > 0 );
				case 58:
					return HasBeamStiffeners && ( OuterTopBoltsNro > 0 || OuterBottomBoltsNro > 0 );
				case 59:
					return HasBeamStiffeners && StiffenerWeldType == WeldTypeDraw.Fillet && ( OuterTopBoltsNro > 0 || OuterBottomBoltsNro > 0 );
				case 60:
					return HasBeamStiffeners && StiffenerWeldType == WeldTypeDraw.Fillet && ( OuterTopBoltsNro > 0 || OuterBottomBoltsNro > 0 );
				case 61:
					return HasBeamStiffeners && ( OuterTopBoltsNro > 0 || OuterBottomBoltsNro > 0 );
				case 62:
					return HasBeamStiffeners && ( OuterTopBoltsNro > 0 || OuterBottomBoltsNro > 0 );
				// Every other ID, including the general options 1 to 6, the member types 8 and 20
				// and the bolt counts, is decided by the base class.
				default:
					return base.IsActive( ID );
			}
		}
		/// <summary>
		/// Compares input data only; any object of another type is unequal. Each ID is compared
		/// only when IsActive reports it active for this instance, so values hidden by the current
		/// settings are ignored. For example, two Standard-beam connections that differ only in
		/// HaunchSection are equal, because IDs 16 to 19 are inactive. Loads and ID 1 are not
		/// compared.
		/// </summary>
		public override Boolean EqualData( CDFConnection Other )
		{
			if ( !( Other is MitredKneeBCF ) )
				return false;
			MitredKneeBCF connection = Other as MitredKneeBCF;
			// IDs 2 to 7 are the general design options. Most of them defer to the base class for
			// activity, while ID 7 depends on SeismicProvisions.
			if ( IsActive( 2 ) && connection.EdgeType != EdgeType )
				return false;
			if ( IsActive( 3 ) && connection.IsCorrosionExposed != IsCorrosionExposed )
				return false;
			if ( IsActive( 4 ) && connection.ThreadsIncludedInShearPlane != ThreadsIncludedInShearPlane )
				return false;
			if ( IsActive( 5 ) && connection.WeldCategory != WeldCategory )
				return false;
			if ( IsActive( 6 ) && connection.SeismicProvisions != SeismicProvisions )
				return false;
			if ( IsActive( 7 ) && connection.CategoryOfMembers != CategoryOfMembers )
				return false;
			if ( IsActive( 8 ) && connection.BeamType != BeamType )
				return false;
			// Name comparisons use ordinal rules and ignore case, so names differing only in
			// letter case count as equal. The other connection's string is the receiver of Equals,
			// so it must not be null whenever the ID is active.
			if ( IsActive( 9 ) && !connection.BeamSection.Equals( BeamSection, StringComparison.OrdinalIgnoreCase ) )
				return false;
			if ( IsActive( 10 ) && !connection.BeamMaterial.Equals( BeamMaterial, StringComparison.OrdinalIgnoreCase ) )
				return false;
			if ( IsActive( 11 ) && connection.BeamInitialDepth != BeamInitialDepth )
				return false;
			if ( IsActive( 12 ) && connection.BeamFinalDepth != BeamFinalDepth )
				return false;
			if ( IsActive( 13 ) && connection.BeamLength != BeamLength )
				return false;
			// Slope angles count as equal when they differ by no more than MathEx.ZERO, rather
			// than requiring exact double equality.
			if ( IsActive( 14 ) && Math.Abs( connection.BeamSlopeAngle - BeamSlopeAngle ) > MathEx.ZERO )
				return false;
			if ( IsActive( 15 ) && connection.BeamFlangePosition != BeamFlangePosition )
				return false;
			if ( IsActive( 16 ) && !connection.HaunchSection.Equals( HaunchSection, StringComparison.OrdinalIgnoreCase ) )
				return false;
			if ( IsActive( 17 ) && connection.HaunchInitialDepth != HaunchInitialDepth )
				return false;
			if ( IsActive( 18 ) && connection.HaunchFinalDepth != HaunchFinalDepth )
				return false;
			if ( IsActive( 19 ) && connection.HaunchLength != HaunchLength )
				return false;
			if ( IsActive( 20 ) && connection.ColumnType != ColumnType )
				return false;
			if ( IsActive( 21 ) && !connection.ColumnSection.Equals( ColumnSection, StringComparison.OrdinalIgnoreCase ) )
				return false;
			if ( IsActive( 22 ) && !connection.ColumnMaterial.Equals( ColumnMaterial, StringComparison.OrdinalIgnoreCase ) )
				return false;
			if ( IsActive( 23 ) && connection.ColumnInitialDepth != ColumnInitialDepth )
				return false;
			if ( IsActive( 24 ) && connection.ColumnFinalDepth != ColumnFinalDepth )
				return false;
			if ( IsActive( 25 ) && connection.ColumnLength != ColumnLength )
				return false;
			if ( IsActive( 26 ) && connection.ColumnFlangePosition != ColumnFlangePosition )
				return false;
			if ( IsActive( 27 ) && !connection.Bolt.Equals( Bolt, StringComparison.OrdinalIgnoreCase ) )
				return false;
			if ( IsActive( 28 ) && connection.BoltColumns != BoltColumns )
				return false;
			if ( IsActive( 29 ) && connection.IncludeStitchBolts != IncludeStitchBolts )
				return false;
			if ( IsActive( 30 ) && !connection.EndPlateMaterial.Equals( EndPlateMaterial, StringComparison.OrdinalIgnoreCase ) )
				return false;
			if ( IsActive( 31 ) && connection.PlateComponentType != PlateComponentType )
				return false;
			if ( IsActive( 32 ) && connection.EndPlateThickness != EndPlateThickness )
				return false;
			if ( IsActive( 33 ) && connection.EndPlateLeV != EndPlateLeV )
				return false;
			if ( IsActive( 34 ) && connection.EndPlateLeH != EndPlateLeH )
				return false;
			if ( IsActive( 35 ) && connection.EndPlateSpaH != EndPlateSpaH )
				return false;
			if ( IsActive( 36 ) && connection.EndPlateHoleType != EndPlateHoleType )
				return false;
			if ( IsActive( 37 ) && connection.EndPlateVertSlot != EndPlateVertSlot )
				return false;
			if ( IsActive( 38 ) && connection.FlangeWeldType != FlangeWeldType )
				return false;
			if ( IsActive( 39 ) && !connection.FlangeWeld.Equals( FlangeWeld, StringComparison.OrdinalIgnoreCase ) )
				return false;
			if ( IsActive( 40 ) && connection.FlangeWeldSize != FlangeWeldSize )
				return false;
			if ( IsActive( 41 ) && connection.WebWeldType != WebWeldType )
				return false;
			if ( IsActive( 42 ) && !connection.WebWeld.Equals( WebWeld, StringComparison.OrdinalIgnoreCase ) )
				return false;
			if ( IsActive( 43 ) && connection.WebWeldSize != WebWeldSize )
				return false;
			if ( IsActive( 44 ) && connection.OuterTopBoltsNro != OuterTopBoltsNro )
				return false;
			if ( IsActive( 45 ) && connection.OuterTopBoltBeamFlangeDistance != OuterTopBoltBeamFlangeDistance )
				return false;
			if ( IsActive( 46 ) && connection.InnerTopBoltsNro != InnerTopBoltsNro )
				return false;
			if ( IsActive( 47 ) && connection.InnerTopBoltBeamFlangeDistance != InnerTopBoltBeamFlangeDistance )
				return false;
			if ( IsActive( 48 ) && connection.InnerTopBoltSpaV != InnerTopBoltSpaV )
				return false;
			if ( IsActive( 49 ) && connection.OuterBottomBoltsNro != OuterBottomBoltsNro )
				return false;
			if ( IsActive( 50 ) && connection.OuterBottomBoltBeamFlangeDistance != OuterBottomBoltBeamFlangeDistance )
				return false;
			if ( IsActive( 51 ) && connection.InnerBottomBoltsNro != InnerBottomBoltsNro )
				return false;
			if ( IsActive( 52 ) && connection.InnerBottomBoltBeamFlangeDistance != InnerBottomBoltBeamFlangeDistance )
				return false;
			if ( IsActive( 53 ) && connection.InnerBottomBoltSpaV != InnerBottomBoltSpaV )
				return false;
			if ( IsActive( 54 ) && connection.ColumnHoleType != ColumnHoleType )
				return false;
			if ( IsActive( 55 ) && connection.ColumnBoltsVertSlot != ColumnBoltsVertSlot )
				return false;
			if ( IsActive( 56 ) && connection.HasBeamStiffeners != HasBeamStiffeners )
				return false;
			if ( IsActive( 57 ) && connection.ThicknessOfStiffener != ThicknessOfStiffener )
				return false;
			if ( IsActive( 58 ) && connection.StiffenerWeldType != StiffenerWeldType )
				return false;
			if ( IsActive( 59 ) && !connection.StiffenerWeld.Equals( StiffenerWeld, StringComparison.OrdinalIgnoreCase ) )
				return false;
			if ( IsActive( 60 ) && connection.StiffenerWeldSize != StiffenerWeldSize )
				return false;
			if ( IsActive( 61 ) && !connection.BeamStiffenerMaterial.Equals( BeamStiffenerMaterial, StringComparison.OrdinalIgnoreCase ) )
				return false;
			if ( IsActive( 62 ) && connection.BeamStiffenerPlateType != BeamStiffenerPlateType )
				return false;
			return true;
		}
		public override void AssingData( Joint Joint, Object DesignParameters )
		{
			MitredKneeJoint joint = Joint as MitredKneeJoint;
			DesignParametersNZS param = DesignParameters as DesignParametersNZS;
			if ( param != null ) param.EdgeType = EdgeType;
			if ( param != null ) param.IsCorrosionExposed = IsCorrosionExposed;
			if ( param != null ) param.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
			if ( param != null ) param.WeldCategory = WeldCategory;
			if ( param != null ) param.SeismicProvisions = SeismicProvisions;
			// The member category is stored on the parameters under the name BeamCategoryType.
			if ( param != null ) param.BeamCategoryType = CategoryOfMembers;
			joint.BeamType = BeamType;
			// HasError reports ERROR_INVALID for any name that this same indexer resolves to null.
			// A name that has passed validation therefore reaches the joint as a non-null object.
			joint.BeamSection = mDatabase.Sections[BeamSection];
			joint.BeamMaterial = mDatabase.Materials[BeamMaterial];
			joint.BeamInitialDepth = BeamInitialDepth.ToDouble();
			joint.BeamFinalDepth = BeamFinalDepth.ToDouble();
			joint.BeamLength = BeamLength.ToDouble();
			joint.BeamSlopeAngle = BeamSlopeAngle;
			joint.BeamFlangePosition = BeamFlangePosition;
			joint.HaunchSection = mDatabase.Sections[HaunchSection];
			joint.HaunchInitialDepth = HaunchInitialDepth.ToDouble();
			joint.HaunchFinalDepth = HaunchFinalDepth.ToDouble();
			joint.HaunchLength = HaunchLength.ToDouble();
			joint.ColumnType = ColumnType;
			joint.ColumnSection = mDatabase.Sections[ColumnSection];
			joint.ColumnMaterial = mDatabase.Materials[ColumnMaterial];
			joint.ColumnInitialDepth = ColumnInitialDepth.ToDouble();
			joint.ColumnFinalDepth = ColumnFinalDepth.ToDouble();
			joint.ColumnLength = ColumnLength.ToDouble();
			joint.ColumnFlangePosition = ColumnFlangePosition;
			joint.Bolt = mDatabase.Bolts[Bolt];
			joint.BoltColumns = BoltColumns;
			joint.IncludeStitchBolts = IncludeStitchBolts;
			joint.EndPlateMaterial = mDatabase.Materials[EndPlateMaterial];
			joint.PlateComponentType = PlateComponentType;
			joint.EndPlateThickness = EndPlateThickness.ToDouble();
			joint.EndPlateLeV = EndPlateLeV.ToDouble();
			joint.EndPlateLeH = EndPlateLeH.ToDouble();
			joint.EndPlateSpaH = EndPlateSpaH.ToDouble();
			joint.EndPlateHoleType = EndPlateHoleType;
			joint.EndPlateVertSlot = EndPlateVertSlot;
			joint.FlangeWeldType = FlangeWeldType;
			joint.FlangeWeld = mDatabase.Welds[FlangeWeld];
			joint.FlangeWeldSize = FlangeWeldSize.ToDouble();
			joint.WebWeldType = WebWeldType;
			joint.WebWeld = mDatabase.Welds[WebWeld];
			joint.WebWeldSize = WebWeldSize.ToDouble();
			joint.OuterTopBoltsNro = OuterTopBoltsNro;
			joint.OuterTopBoltBeamFlangeDistance = OuterTopBoltBeamFlangeDistance.ToDouble();
			joint.InnerTopBoltsNro = InnerTopBoltsNro;
			joint.InnerTopBoltBeamFlangeDistance = InnerTopBoltBeamFlangeDistance.ToDouble();
			joint.InnerTopBoltSpaV = InnerTopBoltSpaV.ToDouble();
			joint.OuterBottomBoltsNro = OuterBottomBoltsNro;
			joint.OuterBottomBoltBeamFlangeDistance = OuterBottomBoltBeamFlangeDistance.ToDouble();
			joint.InnerBottomBoltsNro = InnerBottomBoltsNro;
			joint.InnerBottomBoltBeamFlangeDistance = InnerBottomBoltBeamFlangeDistance.ToDouble();
			joint.InnerBottomBoltSpaV = InnerBottomBoltSpaV.ToDouble();
			joint.ColumnHoleType = ColumnHoleType;
			joint.ColumnBoltsVertSlot = ColumnBoltsVertSlot;
			joint.HasBeamStiffeners = HasBeamStiffeners;
			joint.ThicknessOfStiffener = ThicknessOfStiffener.ToDouble();
			joint.StiffenerWeldType = StiffenerWeldType;
			joint.StiffenerWeld = mDatabase.Welds[StiffenerWeld];
			joint.StiffenerWeldSize = StiffenerWeldSize.ToDouble();
			joint.BeamStiffenerMaterial = mDatabase.Materials[BeamStiffenerMaterial];
			joint.BeamStiffenerPlateType = BeamStiffenerPlateType;
			// Fixed values follow the copied ones: the joint is always a beam-to-column-flange
			// joint with NZS plate behaviour. BoltColumns is set to 2 after the earlier
			// BoltColumns copy, so the joint gets 2 whatever the property holds.
			joint.ColumnPositionType = JointType.BeamToColumnFlange;
			joint.BoltColumns = 2;
			joint.PlateBehaviour = MEPConnectionDesignType.NZS;
			// UpdateData is called only after every value has been assigned, so it sees the
			// complete input set.
			joint.UpdateData();
		}
		/// <summary>
		/// Reads values back from the joint, but only for active IDs, so inactive inputs keep what
		/// was entered. Object-valued members are taken by name, and only when the joint holds a
		/// non-null object; otherwise the current name stays. Doubles become Quantities through
		/// Quantity.FromSample, with the current property as the sample. The general options 2 to 7
		/// are not read back.
		/// </summary>
		public override void AcquireData( Joint Joint, Object DesignParameters )
		{
			MitredKneeJoint joint = Joint as MitredKneeJoint;
			if ( IsActive( 8 ) ) BeamType = joint.BeamType;
			if ( IsActive( 9 ) && joint.BeamSection != null ) BeamSection = joint.BeamSection.Name;
			if ( IsActive( 10 ) && joint.BeamMaterial != null ) BeamMaterial = joint.BeamMaterial.Name;
			if ( IsActive( 11 ) ) BeamInitialDepth = Quantity.FromSample( joint.BeamInitialDepth, BeamInitialDepth );
			if ( IsActive( 12 ) ) BeamFinalDepth = Quantity.FromSample( joint.BeamFinalDepth, BeamFinalDepth );
			if ( IsActive( 13 ) ) BeamLength = Quantity.FromSample( joint.BeamLength, BeamLength );
			if ( IsActive( 14 ) ) BeamSlopeAngle = joint.BeamSlopeAngle;
			if ( IsActive( 15 ) ) BeamFlangePosition = joint.BeamFlangePosition;
			if ( IsActive( 16 ) && joint.HaunchSection != null ) HaunchSection = joint.HaunchSection.Name;
			if ( IsActive( 17 ) ) HaunchInitialDepth = Quantity.FromSample( joint.HaunchInitialDepth, HaunchInitialDepth );
			if ( IsActive( 18 ) ) HaunchFinalDepth = Quantity.FromSample( joint.HaunchFinalDepth, HaunchFinalDepth );
			if ( IsActive( 19 ) ) HaunchLength = Quantity.FromSample( joint.HaunchLength, HaunchLength );
			if ( IsActive( 20 ) ) ColumnType = joint.ColumnType;
			if ( IsActive( 21 ) && joint.ColumnSection != null ) ColumnSection = joint.ColumnSection.Name;
			if ( IsActive( 22 ) && joint.ColumnMaterial != null ) ColumnMaterial = joint.ColumnMaterial.Name;
			if ( IsActive( 23 ) ) ColumnInitialDepth = Quantity.FromSample( joint.ColumnInitialDepth, ColumnInitialDepth );
			if ( IsActive( 24 ) ) ColumnFinalDepth = Quantity.FromSample( joint.ColumnFinalDepth, ColumnFinalDepth );
			if ( IsActive( 25 ) ) ColumnLength = Quantity.FromSample( joint.ColumnLength, ColumnLength );
			if ( IsActive( 26 ) ) ColumnFlangePosition = joint.ColumnFlangePosition;
			if ( IsActive( 27 ) && joint.Bolt != null ) Bolt = joint.Bolt.Name;
			// ID 28 is never active, so BoltColumns is never taken from the joint, where
			// AssingData always sets 2.
			if ( IsActive( 28 ) ) BoltColumns = joint.BoltColumns;
			if ( IsActive( 29 ) ) IncludeStitchBolts = joint.IncludeStitchBolts;
			if ( IsActive( 30 ) && joint.EndPlateMaterial != null ) EndPlateMaterial = joint.EndPlateMaterial.Name;
			if ( IsActive( 31 ) ) PlateComponentType = joint.PlateComponentType;
			if ( IsActive( 32 ) ) EndPlateThickness = Quantity.FromSample( joint.EndPlateThickness, EndPlateThickness );
			if ( IsActive( 33 ) ) EndPlateLeV = Quantity.FromSample( joint.EndPlateLeV, EndPlateLeV );
			if ( IsActive( 34 ) ) EndPlateLeH = Quantity.FromSample( joint.EndPlateLeH, EndPlateLeH );
			if ( IsActive( 35 ) ) EndPlateSpaH = Quantity.FromSample( joint.EndPlateSpaH, EndPlateSpaH );
			if ( IsActive( 36 ) ) EndPlateHoleType = joint.EndPlateHoleType;
			if ( IsActive( 37 ) ) EndPlateVertSlot = joint.EndPlateVertSlot;
			if ( IsActive( 38 ) ) FlangeWeldType = joint.FlangeWeldType;
			if ( IsActive( 39 ) && joint.FlangeWeld != null ) FlangeWeld = joint.FlangeWeld.Name;
			if ( IsActive( 40 ) ) FlangeWeldSize = Quantity.FromSample( joint.FlangeWeldSize, FlangeWeldSize );
			if ( IsActive( 41 ) ) WebWeldType = joint.WebWeldType;
			if ( IsActive( 42 ) && joint.WebWeld != null ) WebWeld = joint.WebWeld.Name;
			if ( IsActive( 43 ) ) WebWeldSize = Quantity.FromSample( joint.WebWeldSize, WebWeldSize );
			if ( IsActive( 44 ) ) OuterTopBoltsNro = joint.OuterTopBoltsNro;
			if ( IsActive( 45 ) ) OuterTopBoltBeamFlangeDistance = Quantity.FromSample( joint.OuterTopBoltBeamFlangeDistance, OuterTopBoltBeamFlangeDistance );
			if ( IsActive( 46 ) ) InnerTopBoltsNro = joint.InnerTopBoltsNro;
			if ( IsActive( 47 ) ) InnerTopBoltBeamFlangeDistance = Quantity.FromSample( joint.InnerTopBoltBeamFlangeDistance, InnerTopBoltBeamFlangeDistance );
			if ( IsActive( 48 ) ) InnerTopBoltSpaV = Quantity.FromSample( joint.InnerTopBoltSpaV, InnerTopBoltSpaV );
			if ( IsActive( 49 ) ) OuterBottomBoltsNro = joint.OuterBottomBoltsNro;
			if ( IsActive( 50 ) ) OuterBottomBoltBeamFlangeDistance = Quantity.FromSample( joint.OuterBottomBoltBeamFlangeDistance, OuterBottomBoltBeamFlangeDistance );
			if ( IsActive( 51 ) ) InnerBottomBoltsNro = joint.InnerBottomBoltsNro;
			if ( IsActive( 52 ) ) InnerBottomBoltBeamFlangeDistance = Quantity.FromSample( joint.InnerBottomBoltBeamFlangeDistance, InnerBottomBoltBeamFlangeDistance );
			if ( IsActive( 53 ) ) InnerBottomBoltSpaV = Quantity.FromSample( joint.InnerBottomBoltSpaV, InnerBottomBoltSpaV );
			if ( IsActive( 54 ) ) ColumnHoleType = joint.ColumnHoleType;
			if ( IsActive( 55 ) ) ColumnBoltsVertSlot = joint.ColumnBoltsVertSlot;
			if ( IsActive( 56 ) ) HasBeamStiffeners = joint.HasBeamStiffeners;
			if ( IsActive( 57 ) ) ThicknessOfStiffener = Quantity.FromSample( joint.ThicknessOfStiffener, ThicknessOfStiffener );
			if ( IsActive( 58 ) ) StiffenerWeldType = joint.StiffenerWeldType;
			if ( IsActive( 59 ) && joint.StiffenerWeld != null ) StiffenerWeld = joint.StiffenerWeld.Name;
			if ( IsActive( 60 ) ) StiffenerWeldSize = Quantity.FromSample( joint.StiffenerWeldSize, StiffenerWeldSize );
			if ( IsActive( 61 ) && joint.BeamStiffenerMaterial != null ) BeamStiffenerMaterial = joint.BeamStiffenerMaterial.Name;
			if ( IsActive( 62 ) ) BeamStiffenerPlateType = joint.BeamStiffenerPlateType;
		}
		/// <summary>
		/// Delegates to AssignDefaultVariablesValue, which calls base.ResetToDefaults itself, so
		/// the base reset still happens. Loads is not cleared.
		/// </summary>
		public override void ResetToDefaults()
		{
			AssignDefaultVariablesValue();
		}
		/// <summary>
		/// Writes the base data, then the load table under "Loads", then each property under a key
		/// equal to its name. Load reads the same keys, so renaming a key leaves existing stored
		/// values unread. Enums are stored as their int values, names as strings, Quantities
		/// through QuantityRepositoryTools and the slope as a Double. Renumbering an enum therefore
		/// changes what stored data means.
		/// </summary>
		public override void Save( IData Data )
		{
			base.Save( Data );
			Loads.SaveToRepository( "Loads", Data );
			Data.Write( "EdgeType", (int)EdgeType );
			Data.Write( "IsCorrosionExposed", IsCorrosionExposed);
			Data.Write( "ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
			Data.Write( "WeldCategory", (int)WeldCategory );
			Data.Write( "SeismicProvisions", SeismicProvisions);
			Data.Write( "CategoryOfMembers", (int)CategoryOfMembers );
			Data.Write( "BeamType", (int)BeamType );
			Data.Write( "BeamSection", BeamSection );
			Data.Write( "BeamMaterial", BeamMaterial );
			QuantityRepositoryTools.Write( Data, "BeamInitialDepth", BeamInitialDepth );
			QuantityRepositoryTools.Write( Data, "BeamFinalDepth", BeamFinalDepth );
			QuantityRepositoryTools.Write( Data, "BeamLength", BeamLength );
			Data.Write( "BeamSlopeAngle", (Double)BeamSlopeAngle );
			Data.Write( "BeamFlangePosition", (int)BeamFlangePosition );
			Data.Write( "HaunchSection", HaunchSection );
			QuantityRepositoryTools.Write( Data, "HaunchInitialDepth", HaunchInitialDepth );
			QuantityRepositoryTools.Write( Data, "HaunchFinalDepth", HaunchFinalDepth );
			QuantityRepositoryTools.Write( Data, "HaunchLength", HaunchLength );
			Data.Write( "ColumnType", (int)ColumnType );
			Data.Write( "ColumnSection", ColumnSection );
			Data.Write( "ColumnMaterial", ColumnMaterial );
			QuantityRepositoryTools.Write( Data, "ColumnInitialDepth", ColumnInitialDepth );
			QuantityRepositoryTools.Write( Data, "ColumnFinalDepth", ColumnFinalDepth );
			QuantityRepositoryTools.Write( Data, "ColumnLength", ColumnLength );
			Data.Write( "ColumnFlangePosition", (int)ColumnFlangePosition );
			Data.Write( "Bolt", Bolt );
			Data.Write( "BoltColumns", BoltColumns);
			Data.Write( "IncludeStitchBolts", IncludeStitchBolts);
			Data.Write( "EndPlateMaterial", EndPlateMaterial );
			Data.Write( "PlateComponentType", (int)PlateComponentType );
			QuantityRepositoryTools.Write( Data, "EndPlateThickness", EndPlateThickness );
			QuantityRepositoryTools.Write( Data, "EndPlateLeV", EndPlateLeV );
			QuantityRepositoryTools.Write( Data, "EndPlateLeH", EndPlateLeH );
			QuantityRepositoryTools.Write( Data, "EndPlateSpaH", EndPlateSpaH );
			Data.Write( "EndPlateHoleType", (int)EndPlateHoleType );
			Data.Write( "EndPlateVertSlot", (int)EndPlateVertSlot );
			Data.Write( "FlangeWeldType", (int)FlangeWeldType );
			Data.Write( "FlangeWeld", FlangeWeld );
			QuantityRepositoryTools.Write( Data, "FlangeWeldSize", FlangeWeldSize );
			Data.Write( "WebWeldType", (int)WebWeldType );
			Data.Write( "WebWeld", WebWeld );
			QuantityRepositoryTools.Write( Data, "WebWeldSize", WebWeldSize );
			Data.Write( "OuterTopBoltsNro", OuterTopBoltsNro);
			QuantityRepositoryTools.Write( Data, "OuterTopBoltBeamFlangeDistance", OuterTopBoltBeamFlangeDistance );
			Data.Write( "InnerTopBoltsNro", InnerTopBoltsNro);
			QuantityRepositoryTools.Write( Data, "InnerTopBoltBeamFlangeDistance", InnerTopBoltBeamFlangeDistance );
			QuantityRepositoryTools.Write( Data, "InnerTopBoltSpaV", InnerTopBoltSpaV );
			Data.Write( "OuterBottomBoltsNro", OuterBottomBoltsNro);
			QuantityRepositoryTools.Write( Data, "OuterBottomBoltBeamFlangeDistance", OuterBottomBoltBeamFlangeDistance );
			Data.Write( "InnerBottomBoltsNro", InnerBottomBoltsNro);
			QuantityRepositoryTools.Write( Data, "InnerBottomBoltBeamFlangeDistance", InnerBottomBoltBeamFlangeDistance );
			QuantityRepositoryTools.Write( Data, "InnerBottomBoltSpaV", InnerBottomBoltSpaV );
			Data.Write( "ColumnHoleType", (int)ColumnHoleType );
			Data.Write( "ColumnBoltsVertSlot", (int)ColumnBoltsVertSlot );
			Data.Write( "HasBeamStiffeners", HasBeamStiffeners);
			QuantityRepositoryTools.Write( Data, "ThicknessOfStiffener", ThicknessOfStiffener );
			Data.Write( "StiffenerWeldType", (int)StiffenerWeldType );
			Data.Write( "StiffenerWeld", StiffenerWeld );
			QuantityRepositoryTools.Write( Data, "StiffenerWeldSize", StiffenerWeldSize );
			Data.Write( "BeamStiffenerMaterial", BeamStiffenerMaterial );
			Data.Write( "BeamStiffenerPlateType", (int)BeamStiffenerPlateType );
		}
		/// <summary>
		/// Reads the same keys Save writes, passing the current value as the fallback. Keys missing
		/// from the data therefore leave the constructor defaults in place. Names are restored as
		/// plain text and not looked up here; HasError reports any the database does not know.
		/// </summary>
		public override void Load( IData Data )
		{
			base.Load( Data );
			// Loads reads its own entries under the same "Loads" key that Save writes.
			Loads.ReadFromRepository( Data, "Loads" );
			// Enum fields are read as ints and cast back, so each stored number maps to whatever
			// member the enum currently gives that value.
			EdgeType = (ElementEdgeType)Data.Read( "EdgeType", (int)EdgeType );
			IsCorrosionExposed = Data.Read( "IsCorrosionExposed", IsCorrosionExposed);
			ThreadsIncludedInShearPlane = Data.Read( "ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
			WeldCategory = (WeldingCategory)Data.Read( "WeldCategory", (int)WeldCategory );
			SeismicProvisions = Data.Read( "SeismicProvisions", SeismicProvisions);
			CategoryOfMembers = (MemberCategory)Data.Read( "CategoryOfMembers", (int)CategoryOfMembers );
			BeamType = (MemberSectionType)Data.Read( "BeamType", (int)BeamType );
			BeamSection = Data.Read( "BeamSection", BeamSection );
			BeamMaterial = Data.Read( "BeamMaterial", BeamMaterial );
			BeamInitialDepth = QuantityRepositoryTools.Read( Data, "BeamInitialDepth", BeamInitialDepth );
			BeamFinalDepth = QuantityRepositoryTools.Read( Data, "BeamFinalDepth", BeamFinalDepth );
			BeamLength = QuantityRepositoryTools.Read( Data, "BeamLength", BeamLength );
			BeamSlopeAngle = Data.Read( "BeamSlopeAngle", (Double)BeamSlopeAngle );
			BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read( "BeamFlangePosition", (int)BeamFlangePosition );
			HaunchSection = Data.Read( "HaunchSection", HaunchSection );
			HaunchInitialDepth = QuantityRepositoryTools.Read( Data, "HaunchInitialDepth", HaunchInitialDepth );
			HaunchFinalDepth = QuantityRepositoryTools.Read( Data, "HaunchFinalDepth", HaunchFinalDepth );
			HaunchLength = QuantityRepositoryTools.Read( Data, "HaunchLength", HaunchLength );
			ColumnType = (MemberSectionType)Data.Read( "ColumnType", (int)ColumnType );
			ColumnSection = Data.Read( "ColumnSection", ColumnSection );
			ColumnMaterial = Data.Read( "ColumnMaterial", ColumnMaterial );
			ColumnInitialDepth = QuantityRepositoryTools.Read( Data, "ColumnInitialDepth", ColumnInitialDepth );
			ColumnFinalDepth = QuantityRepositoryTools.Read( Data, "ColumnFinalDepth", ColumnFinalDepth );
			ColumnLength = QuantityRepositoryTools.Read( Data, "ColumnLength", ColumnLength );
			ColumnFlangePosition = (BuiltUpIFlangePosition)Data.Read( "ColumnFlangePosition", (int)ColumnFlangePosition );
			Bolt = Data.Read( "Bolt", Bolt );
			BoltColumns = Data.Read( "BoltColumns", BoltColumns );
			IncludeStitchBolts = Data.Read( "IncludeStitchBolts", IncludeStitchBolts);
			EndPlateMaterial = Data.Read( "EndPlateMaterial", EndPlateMaterial );
			PlateComponentType = (PlateComponentType)Data.Read( "PlateComponentType", (int)PlateComponentType );
			EndPlateThickness = QuantityRepositoryTools.Read( Data, "EndPlateThickness", EndPlateThickness );
			EndPlateLeV = QuantityRepositoryTools.Read( Data, "EndPlateLeV", EndPlateLeV );
			EndPlateLeH = QuantityRepositoryTools.Read( Data, "EndPlateLeH", EndPlateLeH );
			EndPlateSpaH = QuantityRepositoryTools.Read( Data, "EndPlateSpaH", EndPlateSpaH );
			EndPlateHoleType = (HoleTypes)Data.Read( "EndPlateHoleType", (int)EndPlateHoleType );
			EndPlateVertSlot = (SlotDirection)Data.Read( "EndPlateVertSlot", (int)EndPlateVertSlot );
			FlangeWeldType = (WeldTypeDraw)Data.Read( "FlangeWeldType", (int)FlangeWeldType );
			FlangeWeld = Data.Read( "FlangeWeld", FlangeWeld );
			FlangeWeldSize = QuantityRepositoryTools.Read( Data, "FlangeWeldSize", FlangeWeldSize );
			WebWeldType = (WeldTypeDraw)Data.Read( "WebWeldType", (int)WebWeldType );
			WebWeld = Data.Read( "WebWeld", WebWeld );
			WebWeldSize = QuantityRepositoryTools.Read( Data, "WebWeldSize", WebWeldSize );
			OuterTopBoltsNro = Data.Read( "OuterTopBoltsNro", OuterTopBoltsNro);
			OuterTopBoltBeamFlangeDistance = QuantityRepositoryTools.Read( Data, "OuterTopBoltBeamFlangeDistance", OuterTopBoltBeamFlangeDistance );
			InnerTopBoltsNro = Data.Read( "InnerTopBoltsNro", InnerTopBoltsNro);
			InnerTopBoltBeamFlangeDistance = QuantityRepositoryTools.Read( Data, "InnerTopBoltBeamFlangeDistance", InnerTopBoltBeamFlangeDistance );
			InnerTopBoltSpaV = QuantityRepositoryTools.Read( Data, "InnerTopBoltSpaV", InnerTopBoltSpaV );
			OuterBottomBoltsNro = Data.Read( "OuterBottomBoltsNro", OuterBottomBoltsNro);
			OuterBottomBoltBeamFlangeDistance = QuantityRepositoryTools.Read( Data, "OuterBottomBoltBeamFlangeDistance", OuterBottomBoltBeamFlangeDistance );
			InnerBottomBoltsNro = Data.Read( "InnerBottomBoltsNro", InnerBottomBoltsNro);
			InnerBottomBoltBeamFlangeDistance = QuantityRepositoryTools.Read( Data, "InnerBottomBoltBeamFlangeDistance", InnerBottomBoltBeamFlangeDistance );
			InnerBottomBoltSpaV = QuantityRepositoryTools.Read( Data, "InnerBottomBoltSpaV", InnerBottomBoltSpaV );
			ColumnHoleType = (HoleTypes)Data.Read( "ColumnHoleType", (int)ColumnHoleType );
			ColumnBoltsVertSlot = (SlotDirection)Data.Read( "ColumnBoltsVertSlot", (int)ColumnBoltsVertSlot );
			HasBeamStiffeners = Data.Read( "HasBeamStiffeners", HasBeamStiffeners);
			ThicknessOfStiffener = QuantityRepositoryTools.Read( Data, "ThicknessOfStiffener", ThicknessOfStiffener );
			StiffenerWeldType = (WeldTypeDraw)Data.Read( "StiffenerWeldType", (int)StiffenerWeldType );
			StiffenerWeld = Data.Read( "StiffenerWeld", StiffenerWeld );
			StiffenerWeldSize = QuantityRepositoryTools.Read( Data, "StiffenerWeldSize", StiffenerWeldSize );
			BeamStiffenerMaterial = Data.Read( "BeamStiffenerMaterial", BeamStiffenerMaterial );
			BeamStiffenerPlateType = (PlateComponentType)Data.Read( "BeamStiffenerPlateType", (int)BeamStiffenerPlateType );
		}
		/// <summary>
		/// Maps an edition variable code to the data ID and current value text of the input behind
		/// it; only Location 0 is valid. For example, code 15 gives ID 9 with the BeamSection name.
		/// Code 101 gives ID 17 with HaunchInitialDepth converted by ToUnitSystem and formatted by
		/// ToSmartString. An inactive input returns CreateAsInvalid, and an unknown code or any
		/// other Location throws ArgumentException.
		/// </summary>
		public override EditionVariableData ObtainEditionVariableData( Int32 Location, Int32 VariableName )
		{
			if ( Location == 0 ) switch ( VariableName )
			{
				case 15:
					if ( IsActive( 9 ) )
						return new EditionVariableData( 9, BeamSection );
					break;
				case 16:
					if ( IsActive( 10 ) )
						return new EditionVariableData( 10, BeamMaterial );
					break;
				case 13:
					if ( IsActive( 14 ) )
						return new EditionVariableData( 14, BeamSlopeAngle.ToSmartString( General.Core.DataType.Angle ) );
					break;
				case 105:
					if ( IsActive( 16 ) )
						return new EditionVariableData( 16, HaunchSection );
					break;
				case 101:
					if ( IsActive( 17 ) )
						return new EditionVariableData( 17, QuantityExtensions.ToUnitSystem(HaunchInitialDepth).ToSmartString() );
					break;
				case 104:
					if ( IsActive( 19 ) )
						return new EditionVariableData( 19, QuantityExtensions.ToUnitSystem(HaunchLength).ToSmartString() );
					break;
				case 35:
					if ( IsActive( 21 ) )
						return new EditionVariableData( 21, ColumnSection );
					break;
				case 36:
					if ( IsActive( 22 ) )
						return new EditionVariableData( 22, ColumnMaterial );
					break;
				case 30:
					if ( IsActive( 27 ) )
						return new EditionVariableData( 27, Bolt );
					break;
				case 54:
					if ( IsActive( 30 ) )
						return new EditionVariableData( 30, EndPlateMaterial );
					// Code 54 serves two inputs. It returns the end-plate material when ID 30 is
					// active, otherwise the beam stiffener material when ID 61 is active, and
					// otherwise falls through to invalid.
					if ( IsActive( 61 ) )
						return new EditionVariableData( 61, BeamStiffenerMaterial );
					break;
				case 50:
					if ( IsActive( 32 ) )
						return new EditionVariableData( 32, QuantityExtensions.ToUnitSystem(EndPlateThickness).ToSmartString() );
					break;
				case 28:
					if ( IsActive( 33 ) )
						return new EditionVariableData( 33, QuantityExtensions.ToUnitSystem(EndPlateLeV).ToSmartString() );
					break;
				case 29:
					if ( IsActive( 34 ) )
						return new EditionVariableData( 34, QuantityExtensions.ToUnitSystem(EndPlateLeH).ToSmartString() );
					break;
				case 26:
					if ( IsActive( 35 ) )
						return new EditionVariableData( 35, QuantityExtensions.ToUnitSystem(EndPlateSpaH).ToSmartString() );
					break;
				case 33:
					if ( IsActive( 36 ) )
						return new EditionVariableData( 36, LanguageStrings.LanguageReport.Description( EndPlateHoleType ) );
					break;
				case 34:
					if ( IsActive( 37 ) )
						return new EditionVariableData( 37, LanguageStrings.LanguageReport.Description( EndPlateVertSlot ) );
					break;
				case 600:
					if ( IsActive( 40 ) )
						return new EditionVariableData( 40, QuantityExtensions.ToUnitSystem(FlangeWeldSize).ToSmartString() );
					break;
				case 601:
					if ( IsActive( 43 ) )
						return new EditionVariableData( 43, QuantityExtensions.ToUnitSystem(WebWeldSize).ToSmartString() );
					break;
				case 87:
					if ( IsActive( 45 ) )
						return new EditionVariableData( 45, QuantityExtensions.ToUnitSystem(OuterTopBoltBeamFlangeDistance).ToSmartString() );
					break;
				case 88:
					if ( IsActive( 47 ) )
						return new EditionVariableData( 47, QuantityExtensions.ToUnitSystem(InnerTopBoltBeamFlangeDistance).ToSmartString() );
					break;
				case 92:
					if ( IsActive( 48 ) )
						return new EditionVariableData( 48, QuantityExtensions.ToUnitSystem(InnerTopBoltSpaV).ToSmartString() );
					break;
				case 90:
					if ( IsActive( 50 ) )
						return new EditionVariableData( 50, QuantityExtensions.ToUnitSystem(OuterBottomBoltBeamFlangeDistance).ToSmartString() );
					break;
				case 89:
					if ( IsActive( 52 ) )
						return new EditionVariableData( 52, QuantityExtensions.ToUnitSystem(InnerBottomBoltBeamFlangeDistance).ToSmartString() );
					break;
				case 93:
					if ( IsActive( 53 ) )
						return new EditionVariableData( 53, QuantityExtensions.ToUnitSystem(InnerBottomBoltSpaV).ToSmartString() );
					break;
				case 31:
					if ( IsActive( 54 ) )
						return new EditionVariableData( 54, LanguageStrings.LanguageReport.Description( ColumnHoleType ) );
					break;
				case 32:
					if ( IsActive( 55 ) )
						return new EditionVariableData( 55, LanguageStrings.LanguageReport.Description( ColumnBoltsVertSlot ) );
					break;
				case 602:
					if ( IsActive( 60 ) )
						return new EditionVariableData( 60, QuantityExtensions.ToUnitSystem(StiffenerWeldSize).ToSmartString() );
					break;
				default:
					// Codes without a case throw rather than returning invalid, so every code that
					// can be requested needs a case here.
					throw new ArgumentException();
			}
			else
				throw new ArgumentException();
			// Reached only when the code is known but its input is inactive.
			return EditionVariableData.CreateAsInvalid();
		}
		#endregion
		/// <summary>
		/// Pulls beam and column data from the analytical model joint and the seismic flag from its
		/// design parameters. Bolts, plate, welds and stiffeners keep their current values. Each
		/// member group is skipped when its object is null, and tapered or haunch dimensions are
		/// skipped when their parameter objects are absent. A beam without tapered parameters
		/// therefore keeps its previous depths. ModelDesignParameters must cast to
		/// IModelJointDesignSupportBeamNZS, because it is used without a null check.
		/// </summary>
		public override void AssignModelData( Object ModelJoint, Object ModelDesignParameters, IModelTableConversors Conversors )
		{
			var modelJoint = ModelJoint as IModelJointBeamColumnFlange;
			var modelDesignParameters = ModelDesignParameters as IModelJointDesignSupportBeamNZS;
            // The model's seismic flag decides, through IsActive, whether CategoryOfMembers (ID 7)
            // applies.
            SeismicProvisions = modelDesignParameters.ConsiderSeismicProvisions;
			if ( modelJoint.Beam != null ) BeamType = modelJoint.Beam.MemberType;
			if ( modelJoint.Beam != null ) BeamSection = modelJoint.Beam.Section;
			if ( modelJoint.Beam != null ) BeamMaterial = modelJoint.Beam.Material;
			// Tapered depths come from TaperedMemberParameters, converted with the current
			// Quantity as the sample.
			if ( modelJoint.Beam != null && modelJoint.Beam.TaperedMemberParameters != null ) BeamInitialDepth = Quantity.FromSample( modelJoint.Beam.TaperedMemberParameters.InitialDepth, BeamInitialDepth );
			if ( modelJoint.Beam != null && modelJoint.Beam.TaperedMemberParameters != null ) BeamFinalDepth = Quantity.FromSample( modelJoint.Beam.TaperedMemberParameters.FinalDepth, BeamFinalDepth );
			// Length is taken for any beam type, even though ID 13 is active only for tapered
			// beams.
			if ( modelJoint.Beam != null ) BeamLength = Quantity.FromSample( modelJoint.Beam.Length, BeamLength );
			if ( modelJoint.Beam != null ) BeamSlopeAngle = modelJoint.Beam.SlopeAngle;
			if ( modelJoint.Beam != null ) BeamFlangePosition = modelJoint.Beam.FlangePosition;
			// Haunch section, depths and length are taken only when the beam carries haunch
			// parameters.
			if ( modelJoint.Beam != null && modelJoint.Beam.HaunchMemberParameters != null ) HaunchSection = modelJoint.Beam.HaunchMemberParameters.HaunchSection;
			if ( modelJoint.Beam != null && modelJoint.Beam.HaunchMemberParameters != null ) HaunchInitialDepth = Quantity.FromSample( modelJoint.Beam.HaunchMemberParameters.InitialDepth, HaunchInitialDepth );
			if ( modelJoint.Beam != null && modelJoint.Beam.HaunchMemberParameters != null ) HaunchFinalDepth = Quantity.FromSample( modelJoint.Beam.HaunchMemberParameters.FinalDepth, HaunchFinalDepth );
			if ( modelJoint.Beam != null && modelJoint.Beam.HaunchMemberParameters != null ) HaunchLength = Quantity.FromSample( modelJoint.Beam.HaunchMemberParameters.Length, HaunchLength );
			// Column data follows the same pattern as the beam, except that no haunch parameters
			// are read for the column.
			if ( modelJoint.Column != null ) ColumnType = modelJoint.Column.MemberType;
			if ( modelJoint.Column != null ) ColumnSection = modelJoint.Column.Section;
			if ( modelJoint.Column != null ) ColumnMaterial = modelJoint.Column.Material;
			if ( modelJoint.Column != null && modelJoint.Column.TaperedMemberParameters != null ) ColumnInitialDepth = Quantity.FromSample( modelJoint.Column.TaperedMemberParameters.InitialDepth, ColumnInitialDepth );
			if ( modelJoint.Column != null && modelJoint.Column.TaperedMemberParameters != null ) ColumnFinalDepth = Quantity.FromSample( modelJoint.Column.TaperedMemberParameters.FinalDepth, ColumnFinalDepth );
			if ( modelJoint.Column != null ) ColumnLength = Quantity.FromSample( modelJoint.Column.Length, ColumnLength );
			if ( modelJoint.Column != null ) ColumnFlangePosition = modelJoint.Column.FlangePosition;
		}
		#region Custom Joint Functions
		/// <summary>
		/// Visibility test computed from the current bolt counts on each call, with nothing cached.
		/// It is true when either outer group, top or bottom, has no bolts. For example, outer top
		/// 1 with outer bottom 0 gives true.
		/// </summary>
		public Boolean NZSBEPWithoutExternalBolts_Visible()
		{
			return OuterTopBoltsNro == 0 || OuterBottomBoltsNro == 0;
		}
        /// <summary>
        /// True when either outer group has exactly two bolts. It can be true together with the
        /// previous test, for example with outer top 2 and outer bottom 0.
        /// </summary>
        public Boolean NZSBEPWith2ExternalBolts_Visible()
        {
            return OuterTopBoltsNro == 2 || OuterBottomBoltsNro == 2;
        }
		/// <summary>
		/// True when either inner group has no bolts.
		/// </summary>
		public Boolean NZSBEPWithoutInternalBolts_Visible()
		{
			return InnerTopBoltsNro == 0 || InnerBottomBoltsNro == 0;
		}
		/// <summary>
		/// True when any inner group has a non-zero count, so it is false only when both counts are
		/// zero. With inner top 0 and inner bottom 1, this and the previous test are both true.
		/// </summary>
		public Boolean NZSBEPWith0_6InternalBolts_Visible()
		{
			return InnerTopBoltsNro != 0 || InnerBottomBoltsNro != 0;
		}
		/// <summary>
		/// True only for a haunched beam, the same condition that activates IDs 16 to 19 and 29.
		/// </summary>
		public Boolean NZSBEPHaunched_Visible()
		{
			return BeamType == MemberSectionType.Haunched;
		}
		#endregion

		#region CSC Ifc2x3
		/// <summary>
		/// Decides whether a model joint can be taken over. A haunched column adds code 22 to
		/// Errors, and the result is true only when the list stays empty; any other column type
		/// passes. ModelJoint must be an IModelJointBeamColumnFlange with a non-null Column,
		/// because both are dereferenced directly.
		/// </summary>
		public override Boolean CanAssignModelJoint( IModelJoint ModelJoint, out Int32[] Errors )
		{
			var modelJoint = ModelJoint as IModelJointBeamColumnFlange;
            var designParameters = ModelJoint.DesignParameters;
            var list = new List<Int32>();
			if ( modelJoint.Column.MemberType == MemberSectionType.Haunched ) list.Add( 22 );
			Errors = list.ToArray();
			return list.Count == 0;
		}
		#endregion

		#region Public properties
		/// <summary>
		/// Load table owned by this connection and created in the constructor; its setter is
		/// private and nothing replaces it. Copying, saving and loading act on its contents, under
		/// the "Loads" key for storage.
		/// </summary>
		[Descriptor]
		public LoadsMitredKnee Loads { get; private set; }
		[Descriptor]
		public ElementEdgeType EdgeType { get; set; }
		[Descriptor]
		public Boolean IsCorrosionExposed { get; set; }
		[Descriptor]
		public Boolean ThreadsIncludedInShearPlane { get; set; }
		[Descriptor]
		public WeldingCategory WeldCategory { get; set; }
		/// <summary>
		/// ID 6; when true it makes CategoryOfMembers (ID 7) active. AssignModelData overwrites it
		/// from the model's design parameters.
		/// </summary>
		[Descriptor]
		public Boolean SeismicProvisions { get; set; }
		[Descriptor]
		public MemberCategory CategoryOfMembers { get; set; }
		/// <summary>
		/// ID 8; selects which beam data applies. Tapered activates IDs 11 to 13, and Haunched
		/// activates 16 to 19 and 29.
		/// </summary>
		[Descriptor]
		public MemberSectionType BeamType { get; set; }
		[Descriptor]
		public String BeamSection { get; set; }
		[Descriptor]
		public String BeamMaterial { get; set; }
		[Descriptor]
		public Quantity BeamInitialDepth { get; set; }
		[Descriptor]
		public Quantity BeamFinalDepth { get; set; }
		[Descriptor]
		public Quantity BeamLength { get; set; }
		/// <summary>
		/// ID 14; a plain Double rather than a Quantity. It is bounded in magnitude by HasError,
		/// compared within MathEx.ZERO and shown as an angle.
		/// </summary>
		[Descriptor]
		public Double BeamSlopeAngle { get; set; }
		[Descriptor]
		public BuiltUpIFlangePosition BeamFlangePosition { get; set; }
		[Descriptor]
		public String HaunchSection { get; set; }
		[Descriptor]
		public Quantity HaunchInitialDepth { get; set; }
		/// <summary>
		/// ID 18; the only dimension allowed to be zero.
		/// </summary>
		[Descriptor]
		public Quantity HaunchFinalDepth { get; set; }
		[Descriptor]
		public Quantity HaunchLength { get; set; }
		/// <summary>
		/// ID 20; Tapered activates IDs 23 to 25, while a Haunched column makes CanAssignModelJoint
		/// reject the model joint.
		/// </summary>
		[Descriptor]
		public MemberSectionType ColumnType { get; set; }
		[Descriptor]
		public String ColumnSection { get; set; }
		[Descriptor]
		public String ColumnMaterial { get; set; }
		[Descriptor]
		public Quantity ColumnInitialDepth { get; set; }
		[Descriptor]
		public Quantity ColumnFinalDepth { get; set; }
		[Descriptor]
		public Quantity ColumnLength { get; set; }
		[Descriptor]
		public BuiltUpIFlangePosition ColumnFlangePosition { get; set; }
		[Descriptor]
		public String Bolt { get; set; }
		/// <summary>
		/// ID 28; kept, copied and saved, but never active, and the joint always receives 2 from
		/// AssingData.
		/// </summary>
		[Descriptor]
		public Int32 BoltColumns { get; set; }
		[Descriptor]
		public Boolean IncludeStitchBolts { get; set; }
		[Descriptor]
		public String EndPlateMaterial { get; set; }
		[Descriptor]
		public PlateComponentType PlateComponentType { get; set; }
		[Descriptor]
		public Quantity EndPlateThickness { get; set; }
		[Descriptor]
		public Quantity EndPlateLeV { get; set; }
		[Descriptor]
		public Quantity EndPlateLeH { get; set; }
		[Descriptor]
		public Quantity EndPlateSpaH { get; set; }
		[Descriptor]
		public HoleTypes EndPlateHoleType { get; set; }
		[Descriptor]
		public SlotDirection EndPlateVertSlot { get; set; }
		[Descriptor]
		public WeldTypeDraw FlangeWeldType { get; set; }
		[Descriptor]
		public String FlangeWeld { get; set; }
		[Descriptor]
		public Quantity FlangeWeldSize { get; set; }
		[Descriptor]
		public WeldTypeDraw WebWeldType { get; set; }
		[Descriptor]
		public String WebWeld { get; set; }
		[Descriptor]
		public Quantity WebWeldSize { get; set; }
		/// <summary>
		/// ID 44; a count of zero deactivates the matching distance. Together with the outer bottom
		/// count, it decides whether any stiffener data applies.
		/// </summary>
		[Descriptor]
		public Int32 OuterTopBoltsNro { get; set; }
		[Descriptor]
		public Quantity OuterTopBoltBeamFlangeDistance { get; set; }
		[Descriptor]
		public Int32 InnerTopBoltsNro { get; set; }
		[Descriptor]
		public Quantity InnerTopBoltBeamFlangeDistance { get; set; }
		/// <summary>
		/// ID 48; applies only with two or more inner top bolts.
		/// </summary>
		[Descriptor]
		public Quantity InnerTopBoltSpaV { get; set; }
		[Descriptor]
		public Int32 OuterBottomBoltsNro { get; set; }
		[Descriptor]
		public Quantity OuterBottomBoltBeamFlangeDistance { get; set; }
		[Descriptor]
		public Int32 InnerBottomBoltsNro { get; set; }
		[Descriptor]
		public Quantity InnerBottomBoltBeamFlangeDistance { get; set; }
		[Descriptor]
		public Quantity InnerBottomBoltSpaV { get; set; }
		[Descriptor]
		public HoleTypes ColumnHoleType { get; set; }
		[Descriptor]
		public SlotDirection ColumnBoltsVertSlot { get; set; }
		/// <summary>
		/// ID 56; active only when outer bolts exist, and it gates IDs 57 to 62.
		/// </summary>
		[Descriptor]
		public Boolean HasBeamStiffeners { get; set; }
		[Descriptor]
		public Quantity ThicknessOfStiffener { get; set; }
		[Descriptor]
		public WeldTypeDraw StiffenerWeldType { get; set; }
		[Descriptor]
		public String StiffenerWeld { get; set; }
		[Descriptor]
		public Quantity StiffenerWeldSize { get; set; }
		/// <summary>
		/// ID 61; shares edition code 54 with EndPlateMaterial and is returned there only when ID
		/// 30 is inactive.
		/// </summary>
		[Descriptor]
		public String BeamStiffenerMaterial { get; set; }
		[Descriptor]
		public PlateComponentType BeamStiffenerPlateType { get; set; }
		#endregion
    }
}
