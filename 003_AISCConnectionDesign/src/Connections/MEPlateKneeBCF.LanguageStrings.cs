/*
 * Holds every input of a knee moment end-plate connection between a beam and a column flange. The
 * inputs are numbered by integer data IDs 0 to 72, which the framework uses for labels,
 * validation, activity and edit fields. Values start from built-in defaults and can be filled from
 * a structural model through AssignModelData. AssingData pushes them into an MEPlateKneeJoint and
 * AISC design parameters, and AcquireData reads results back. IsActive is the shared gate:
 * EqualData, AcquireData and ObtainEditionVariableData all consult it per ID, so changing one
 * activity rule changes comparison, read-back and editing together. Save and Load persist the same
 * properties under matching keys.
 */
using System;
using System.Collections.Generic;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Joint;
using General.Core;
using General.Data;
using General.DataRepository;
using Bentley.Structural.Units;
using MathExtensions;
using SteelConnectionElements;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.Connections
{
	/// <summary>
	/// The Model attribute names the model joint and design-parameter interfaces that
	/// AssignModelData and CanAssignModelJoint cast their arguments to. The Design attribute names
	/// MEPlateKneeJoint and DesignParametersAISC, the types AssingData and AcquireData cast to.
	/// Keep these lists in step with those casts.
	/// </summary>
	[Connection("Bentley.AISC.MEPlateKneeBCF", "MEPKnee", "MEPlateKneeBCF.html", "{94B06A34-E720-443D-9421-76AC1D14E37A}")]
	[AISCConnection("Combined", "BeamToColumnFlange", "Knee moment end plate")]
	[Model(typeof(IModelJointBeamColumnFlange), typeof(IModelJointDesignSupportBeamMomentAISC))]
	[Design(typeof(MEPlateKneeJoint), typeof(DesignParametersAISC))]
	public class MEPlateKneeBCF : SteelConnection, IMEPlateKneeBCF
	{
		#region Constants

		/// <summary>
		/// Named data IDs for the start of the 0 to 72 numbering. Only VariableName switches on
		/// them by name; every other method uses bare literals, so these are the same IDs as the
		/// literals 1 to 8 elsewhere. AXIAL_LOAD_LOCATION also serves as the only location value
		/// ObtainEditionVariableData accepts.
		/// </summary>
		private const int AXIAL_LOAD_LOCATION = 0;
		private const int MEP_ANALYZE = 1;
		private const int MEP_DESIGN = 2;
		private const int AXIAL_LOAD = 3;
		private const int SHEAR1_LOAD = 4;
		private const int SHEAR2_LOAD = 5;
		private const int TORSION_LOAD = 6;
		private const int MOMENT1_LOAD = 7;
		private const int MOMENT2_LOAD = 8;

		#endregion

		#region Fields

		/// <summary>
		/// Database passed to the constructor. It is assigned before the defaults run because
		/// AssignDefaultVariablesValue reads the default steel and weld from it. HasError and
		/// AssingData resolve section, material, weld and bolt names through its indexers.
		/// </summary>
		private readonly IConnectionDatabase mDatabase;

		#endregion

		/// <summary>
		/// Loads has a private setter, so the target keeps its own Loads instance and receives the
		/// table data through CopyDataTo. CopyDataTo calls this last, after all scalar properties.
		/// </summary>
		void CopySpreadsheetsTo(IMEPlateKneeBCF Target)
		{
			Loads.CopyDataTo(Target.Loads);
		}

		/// <summary>
		/// Sets every default and is shared by the constructor and ResetToDefaults. It starts with
		/// base.ResetToDefaults so the base class's inputs are reset too, then overwrites this
		/// class's properties. The defaults are chosen so that the dimension checks in HasError
		/// pass on a fresh connection.
		/// </summary>
		private void AssignDefaultVariablesValue()
		{
			base.ResetToDefaults();
			DesignCode = AISCDesignCode.AISC_16_LRFD;
			FrameStability = false;
			HoleDef = true;
			SnugTightBolts = false;
			ShearedEdges = true;
			HasOppositeConnection = false;
		
			// The beam starts 20 in deep and ends 10 in deep over 10 ft, with zero slope, so IDs
			// 10 to 12 pass their positive-value checks. BeamStiffenerThickness (ID 15) stays
			// inactive while IncludeBeamStiffener is false.
			BeamInitialDepth = Quantity.ParsePersistenceString("20 in");
			BeamFinalDepth = Quantity.ParsePersistenceString("10 in");
			BeamLength = Quantity.ParsePersistenceString("10 ft");
			// SlopeAngle is a plain double, unlike the Quantity depths and lengths. HasError ID 13
			// requires it to pass IsAngleLessThan against 45.
			SlopeAngle = 0.0000;
			IncludeBeamStiffener = false;
			BeamStiffenerThickness = Quantity.ParsePersistenceString("0.25 in");
			BeamFlangePosition = BuiltUpIFlangePosition.TopFlange;

			// Support defaults repeat the beam depths and length but put the flange on the bottom.
			// Whether SupportFlangePosition (ID 22) is active at all depends on the chosen support
			// section.
			SupportInitialDepth = Quantity.ParsePersistenceString("20 in");
			SupportFinalDepth = Quantity.ParsePersistenceString("10 in");
			SupportLength = Quantity.ParsePersistenceString("10 ft");
			SupportFlangePosition = BuiltUpIFlangePosition.BottomFlange;
			// IsColumEnd is later passed to both the joint and the design parameters.
			// AssignModelData overwrites it from the model column's IsTop.
			IsColumEnd = true;
			// With ExtendedBoth, IDs 46, 47, 51 and 55 are active, while 29, 48 and 52 are not.
			// With one inner row on each side, the spacing IDs 50 and 54 start inactive as well.
			BEPlateType = ExtendedPlateConfiguration.ExtendedBoth;
			Tp = Quantity.ParsePersistenceString("1.0 in");
			EndPlateBoltsBoltHT = HoleTypes.Standard;
			EndPlateBoltsBoltVertSlot = SlotDirection.Perpendicular;
			FlushExtensionDistance = Quantity.ParsePersistenceString("1.0 in");
			PlateAlignment = PlateDirection.Vertical;
		
			BeamTopFlangeWeldType = WeldTypeDraw.Fillet;
			// Weld sizes are whole numbers that ObtainEditionVariableData shows with a "/16"
			// suffix, so the default 4 displays as 4 with /16. HasError rejects zero or negative
			// sizes with code 27.
			BeamTopFlangeWeldD = 4;
			BeamBottomFlangeWeldType = WeldTypeDraw.Fillet;
			BeamBottomFlangeWeldD = 4;
			WebShearWeldD = 4;
		
			// Standard holes leave the column-plate slot direction (ID 43) inactive. The 1.75 in
			// and 1.25 in values satisfy HasError IDs 44 and 45, which only require positive
			// values.
			ColEndPlateTp = Quantity.ParsePersistenceString("0.5 in");
			SpaH = Quantity.ParsePersistenceString("5.5 in");
			ColumnPlateBoltsBoltHT = HoleTypes.Standard;
			ColumnPlateBoltsBoltVertSlot = SlotDirection.Perpendicular;
			Lev = Quantity.ParsePersistenceString("1.75 in");
			Leh = Quantity.ParsePersistenceString("1.25 in");
			OuterTopBoltBeamFlangeDistance = Quantity.ParsePersistenceString("1.5 in");
			// Each side keeps two row counts. InnerTopBoltRow is active for ExtendedTop or
			// ExtendedBoth plates (ID 47), and InnerTopBoltRowFlushed for the other plate types
			// (ID 48). Both start at 1. The spacing ID 50 becomes active only when InnerTopBoltRow
			// is above 1 or InnerTopBoltRowFlushed equals 2, whichever count applies.
			InnerTopBoltRow = 1;
			InnerTopBoltRowFlushed = 1;
			InnerTopBoltBeamFlangeDistance = Quantity.ParsePersistenceString("2.5 in");
			InnerTopBoltSpaV = Quantity.ParsePersistenceString("1.5 in");
			// The bottom side mirrors this. ID 51 uses InnerBottomBoltRow for ExtendedBottom or
			// ExtendedBoth, ID 52 uses the Flushed count otherwise, and the spacing ID 54 follows
			// the same row test.
			InnerBottomBoltRow = 1;
			InnerBottomBoltRowFlushed = 1;
			InnerBottomBoltBeamFlangeDistance = Quantity.ParsePersistenceString("1.5 in");
			InnerBottomBoltSpaV = Quantity.ParsePersistenceString("2.5 in");
			OuterBottomBeamFlangeDistance = Quantity.ParsePersistenceString("1.5 in");
		
			// Gusset plates start excluded. Their IDs 56 to 63 are always inactive in IsActive, so
			// EqualData never compares them and AcquireData never reads them back, though
			// AssingData still sends them to the joint and Save writes them.
			IncludeInnerTopWebGussetPlate = false;
			InnerTopWebGussetPlateThickness = Quantity.ParsePersistenceString("0.5 in");
			InnerTopWebGussetPlatePosition = MEPBeamWebGussetPosition.Center;
			InnerTopWebGussetPlateDistance = Quantity.ParsePersistenceString("1.5 in");
			IncludeInnerBottomWebGussetPlate = false;
			InnerBottomWebGussetPlateThickness = Quantity.ParsePersistenceString("0.5 in");
			InnerBottomWebGussetPlatePosition = MEPBeamWebGussetPosition.Center;
			InnerBottomWebGussetPlateDistance = Quantity.ParsePersistenceString("1.5 in");
		
			// Transverse stiffeners start as partial depth, so the length (ID 65) is active and
			// its 6 in default is what HasError validates.
			TransverseStiffenerFullDepth = false;
			TransverseStiffenersLength = Quantity.ParsePersistenceString("6 in");
			TransverseStiffenersWidth = Quantity.ParsePersistenceString("5 in");
			TransverseStiffenersCornerClips = Quantity.ParsePersistenceString("1 in");
			TransverseStiffenersTp = Quantity.ParsePersistenceString("0.5 in");
			// The stiffener material and weld take the database's default names, which is why
			// mDatabase must be set before this method runs.
			TransverseStiffenersMaterial = mDatabase.Materials.DefaultSteel.Name;
			TransverseStiffenerWeldType = WeldTypeDraw.Fillet;
			TransverseStiffenersWeld = mDatabase.Welds.Default.Name;
			TransverseStiffenersWeldD = 3;
		}

		/// <summary>
		/// Data IDs run from 0 to 72, matching the highest case in VariableName, HasError and
		/// IsActive. Adding a property means raising this count and extending those switches
		/// together.
		/// </summary>
		protected override int GetDataCount()
		{
			return 73;
		}

		/// <summary>
		/// Maps a data ID to its label in the AISCStrings resource class. ID 0, the value of
		/// AXIAL_LOAD_LOCATION, falls to the default, as does anything outside 0 to 72, and both
		/// return an empty string. Several IDs share a label: 47, 48, 51 and 52 all use one entry,
		/// and 56 to 59 repeat the labels of 60 to 63 in the same order. The label alone therefore
		/// does not tell the top gusset inputs from the bottom ones.
		/// </summary>
		protected override string VariableName(int ID)
		{
			switch (ID)
			{
				case MEP_ANALYZE:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000014;
				case MEP_DESIGN:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000018;
				case AXIAL_LOAD:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000000FF;
				case SHEAR1_LOAD:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000006B;
				case SHEAR2_LOAD:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001BE;
				case TORSION_LOAD:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000006C;
				case MOMENT1_LOAD:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000000A0;
				case MOMENT2_LOAD:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000006D;
				case 9:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000006E;
				case 10:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001C3;
				case 11:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001C4;
				case 12:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001C5;
				case 13:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000000E8;
				case 14:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001FB;
				case 15:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001FC;
				case 16:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000029E;
				case 17:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000076;
				case 18:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000077;
				case 19:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001FD;
				case 20:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001FE;
				case 21:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001FF;
				case 22:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000200;
				case 23:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001EA;
				case 24:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001C8;
				case 25:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000007B;
				case 26:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000000A6;
				case 27:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000008A;
				case 28:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000000D1;
				case 29:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001C9;
				case 30:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000201;
				case 31:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000202;
				case 32:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000203;
				case 33:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000204;
				case 34:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000205;
				case 35:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000206;
				case 36:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000207;
				case 37:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000208;
				case 38:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000209;
				case 39:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000000D8;
				case 40:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000007F;
				case 41:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000082;
				case 42:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000016D;
				case 43:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000016E;
				case 44:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000084;
				case 45:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000085;
				case 46:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000027E;
				case 47:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001D8;
				case 48:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001D8;
				case 49:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000027F;
				case 50:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000280;
				case 51:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001D8;
				case 52:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001D8;
				case 53:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000281;
				case 54:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000282;
				case 55:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000283;
				case 56:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001DA;
				case 57:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000037;
				case 58:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001DB;
				case 59:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001DC;
				case 60:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001DA;
				case 61:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000037;
				case 62:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001DB;
				case 63:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001DC;
				case 64:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000010B;
				case 65:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000010D;
				case 66:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000000E2;
				case 67:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000000E0;
				case 68:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000000E1;
				case 69:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000002D;
				case 70:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000041;
				case 71:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000093;
				case 72:
					return global::AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000109;
				default:
					return string.Empty;
			}
		}

		/// <summary>
		/// Validates one data ID and returns an error code, or null when the ID has no rule or
		/// passes it. Zero is a real code here: the slope check returns 0, so callers must test for
		/// null, not for zero. Name inputs follow one order: blank or whitespace gives 56, a name
		/// the database indexer returns null for gives 55, and a name the matching Valid method or
		/// MatchesShape rejects gives a type-specific code. Each step runs only after the earlier
		/// ones pass, so a blank material reports 56, never 55.
		/// </summary>
		protected override int? HasError(int ID)
		{
			switch (ID)
			{
				// Sections use 25 as their rejection code: the beam in ID 8 and the support in ID
				// 17. MatchesShape receives new SectionShapes[1], a one-element array whose only
				// entry is the enum's default value.
				case 8:
					if (string.IsNullOrWhiteSpace(this.BeamSectionTapered)) return 56;
					if (null == mDatabase.Sections[this.BeamSectionTapered]) return 55;
					if (!this.MatchesShape(this.BeamSectionTapered, new SectionShapes[1])) return 25;
					break;
				case 9:
					// Materials (IDs 9, 18, 26 and 69) share this sequence, with 45 when
					// ValidMaterial rejects the name.
					if (string.IsNullOrWhiteSpace(this.BeamPlateMaterial)) return 56;
					if (null == mDatabase.Materials[this.BeamPlateMaterial]) return 55;
					if (!this.ValidMaterial(this.BeamPlateMaterial)) return 45;
					break;
				case 10:
					// Depths and lengths must exceed MathEx.ZERO, the same tolerance EqualData
					// uses for the slope angle. Tp and the later dimensions compare against a
					// literal 0 instead.
					if (!(this.BeamInitialDepth.ToDouble() > MathEx.ZERO)) return 27;
					break;
				case 11:
					if (!(this.BeamFinalDepth.ToDouble() > MathEx.ZERO)) return 27;
					break;
				case 12:
					if (!(this.BeamLength.ToDouble() > MathEx.ZERO)) return 27;
					break;
				case 13:
					// A slope that IsAngleLessThan rejects against 45 returns code 0. The
					// strictness and unit of that comparison are whatever the helper applies.
					if (!this.IsAngleLessThan(this.SlopeAngle, 45)) return 0;
					break;
				case 16:
					// ID 16 repeats the beam section shape test with code 22, while IsActive
					// always reports ID 16 as inactive.
					if (!this.MatchesShape(this.BeamSectionTapered, new SectionShapes[1])) return 22;
					break;
				case 17:
					if (string.IsNullOrWhiteSpace(this.SupportSectionTapered)) return 56;
					if (null == mDatabase.Sections[this.SupportSectionTapered]) return 55;
					if (!this.MatchesShape(this.SupportSectionTapered, new SectionShapes[1])) return 25;
					break;
				case 18:
					if (string.IsNullOrWhiteSpace(this.SupportMaterial)) return 56;
					if (null == mDatabase.Materials[this.SupportMaterial]) return 55;
					if (!this.ValidMaterial(this.SupportMaterial)) return 45;
					break;
				case 19:
					if (!(this.SupportInitialDepth.ToDouble() > MathEx.ZERO)) return 27;
					break;
				case 20:
					if (!(this.SupportFinalDepth.ToDouble() > MathEx.ZERO)) return 27;
					break;
				case 21:
					if (!(this.SupportLength.ToDouble() > MathEx.ZERO)) return 27;
					break;

				case 25:
					// Plate thickness uses a strict > 0 on the double. A zero or negative Tp gives
					// 27, the code every dimension rule in this method returns.
					if (!(this.Tp.ToDouble() > 0)) return 27;
					break;
				case 26:
					if (string.IsNullOrWhiteSpace(this.EndplateMaterial)) return 56;
					if (null == mDatabase.Materials[this.EndplateMaterial]) return 55;
					if (!this.ValidMaterial(this.EndplateMaterial)) return 45;
					break;
				case 29:
					if (!(this.FlushExtensionDistance.ToDouble() > 0.0)) return 27;
					break;
				case 30:
					// ID 30 accepts Vertical and BeamAligned outright, and Horizontal only when
					// HasOppositeConnection is false. Any other combination returns 48: Horizontal
					// with HasOppositeConnection true fails the outer test and then makes the
					// inner test true through its second operand.
					if (this.PlateAlignment != PlateDirection.Vertical && this.PlateAlignment != PlateDirection.BeamAligned)
						if (this.PlateAlignment != PlateDirection.Horizontal || this.HasOppositeConnection)
							return 48;
					break;
				case 32:
					// Weld names (IDs 32, 35, 37 and 71) use 47 when ValidWelds rejects them. IDs
					// 32, 35 and 71 are active only for fillet welds, while 37 has no IsActive
					// case of its own.
					if (string.IsNullOrWhiteSpace(this.BeamTopFlangeWeld)) return 56;
					if (null == mDatabase.Welds[this.BeamTopFlangeWeld]) return 55;
					if (!this.ValidWelds(this.BeamTopFlangeWeld)) return 47;
					break;
				case 33:
					if (this.BeamTopFlangeWeldD <= 0) return 27;
					break;
				case 35:
					if (string.IsNullOrWhiteSpace(this.BeamBottomFlangeWeld)) return 56;
					if (null == mDatabase.Welds[this.BeamBottomFlangeWeld]) return 55;
					if (!this.ValidWelds(this.BeamBottomFlangeWeld)) return 47;
					break;
				case 36:
					if (this.BeamBottomFlangeWeldD <= 0) return 27;
					break;
				case 37:
					if (string.IsNullOrWhiteSpace(this.WebShearWeld)) return 56;
					if (null == mDatabase.Welds[this.WebShearWeld]) return 55;
					if (!this.ValidWelds(this.WebShearWeld)) return 47;
					break;
				case 38:
					if (this.WebShearWeldD <= 0) return 27;
					break;
				case 39:
					if (!(this.ColEndPlateTp.ToDouble() > 0.0)) return 27;
					break;
				case 40:
					if (string.IsNullOrWhiteSpace(this.Bolt)) return 56;
					if (null == mDatabase.Bolts[this.Bolt]) return 55;
					// The bolt goes through the same blank, lookup and validity sequence, with 37
					// as its rejection code.
					if (!this.ValidBolt(this.Bolt)) return 37;
					break;
				case 44:
					// Lev, Leh, ColEndPlateTp and the stiffener dimensions share the
					// positive-value rule and code 27. SpaH (ID 41) and the bolt-row distances (46
					// to 55) have no rule here and return null.
					if (!(this.Lev.ToDouble() > 0.0)) return 27;
					break;
				case 45:
					if (!(this.Leh.ToDouble() > 0.0)) return 27;
					break;
				case 65:
					if (!(this.TransverseStiffenersLength.ToDouble() > 0.0)) return 27;
					break;
				case 66:
					if (!(this.TransverseStiffenersWidth.ToDouble() > 0.0)) return 27;
					break;
				case 67:
					if (!(this.TransverseStiffenersCornerClips.ToDouble() > 0.0)) return 27;
					break;
				case 68:
					if (!(this.TransverseStiffenersTp.ToDouble() > 0.0)) return 27;
					break;
				case 69:
					if (string.IsNullOrWhiteSpace(this.TransverseStiffenersMaterial)) return 56;
					if (null == mDatabase.Materials[this.TransverseStiffenersMaterial]) return 55;
					if (!this.ValidMaterial(this.TransverseStiffenersMaterial)) return 45;
					break;
				case 71:
					if (string.IsNullOrWhiteSpace(this.TransverseStiffenersWeld)) return 56;
					if (null == mDatabase.Welds[this.TransverseStiffenersWeld]) return 55;
					if (!this.ValidWelds(this.TransverseStiffenersWeld)) return 47;
					break;
				case 72:
					if (this.TransverseStiffenersWeldD <= 0) return 27;
					break;
			}

			return null;
		}
		
		/// <summary>
		/// Order matters. mDatabase must be set before AssignDefaultVariablesValue, which reads it.
		/// Loads is created after the defaults and only here, so ResetToDefaults, which reruns only
		/// the defaults, keeps the existing Loads object.
		/// </summary>
		public MEPlateKneeBCF(Guid ID, IConnectionDatabase Database) : base(ID, Database)
		{
			mDatabase = Database;
			AssignDefaultVariablesValue();
			Loads = new LoadsStiffenerEKnee("Loads");
		}

		/// <summary>
		/// Copies every property, active or not, onto Target after the base copy, then copies the
		/// load tables. Target must implement IMEPlateKneeBCF; the as-cast gives null for anything
		/// else, and the first assignment would then throw NullReferenceException. Section,
		/// material, weld and bolt travel as names, not database objects.
		/// </summary>
		public override void CopyDataTo(IConnection Target)
		{
			base.CopyDataTo(Target);
			IMEPlateKneeBCF target = Target as IMEPlateKneeBCF;
		
			// Assignments run in data ID order from 2 to 72, the same grouping used by Save, Load
			// and EqualData.
			target.DesignCode = DesignCode;
			target.FrameStability = FrameStability;
			target.HoleDef = HoleDef;
			target.SnugTightBolts = SnugTightBolts;
			target.ShearedEdges = ShearedEdges;
			target.HasOppositeConnection = HasOppositeConnection;
			target.BeamSectionTapered = BeamSectionTapered;
			target.BeamPlateMaterial = BeamPlateMaterial;
			target.BeamInitialDepth = BeamInitialDepth;
			target.BeamFinalDepth = BeamFinalDepth;
			target.BeamLength = BeamLength;
			target.SlopeAngle = SlopeAngle;
			target.IncludeBeamStiffener = IncludeBeamStiffener;
			target.BeamStiffenerThickness = BeamStiffenerThickness;
			target.BeamFlangePosition = BeamFlangePosition;

			target.SupportSectionTapered = SupportSectionTapered;
			target.SupportMaterial = SupportMaterial;
			target.SupportInitialDepth = SupportInitialDepth;
			target.SupportFinalDepth = SupportFinalDepth;
			target.SupportLength = SupportLength;
			target.SupportFlangePosition = SupportFlangePosition;
			target.IsColumEnd = IsColumEnd;
			target.BEPlateType = BEPlateType;
			target.Tp = Tp;
			target.EndplateMaterial = EndplateMaterial;
			target.EndPlateBoltsBoltHT = EndPlateBoltsBoltHT;
			target.EndPlateBoltsBoltVertSlot = EndPlateBoltsBoltVertSlot;
			target.FlushExtensionDistance = FlushExtensionDistance;
			target.PlateAlignment = PlateAlignment;
                  
			target.BeamTopFlangeWeldType = BeamTopFlangeWeldType;
			target.BeamTopFlangeWeld = BeamTopFlangeWeld;
			target.BeamTopFlangeWeldD = BeamTopFlangeWeldD;
			target.BeamBottomFlangeWeldType = BeamBottomFlangeWeldType;
			target.BeamBottomFlangeWeld = BeamBottomFlangeWeld;
			target.BeamBottomFlangeWeldD = BeamBottomFlangeWeldD;
			target.WebShearWeld = WebShearWeld;
			target.WebShearWeldD = WebShearWeldD;

			target.ColEndPlateTp = ColEndPlateTp;
			target.Bolt = Bolt;
			target.SpaH = SpaH;
			target.ColumnPlateBoltsBoltHT = ColumnPlateBoltsBoltHT;
			target.ColumnPlateBoltsBoltVertSlot = ColumnPlateBoltsBoltVertSlot;
			target.Lev = Lev;
			target.Leh = Leh;
			target.OuterTopBoltBeamFlangeDistance = OuterTopBoltBeamFlangeDistance;
			target.InnerTopBoltRow = InnerTopBoltRow;
			target.InnerTopBoltRowFlushed = InnerTopBoltRowFlushed;
			target.InnerTopBoltBeamFlangeDistance = InnerTopBoltBeamFlangeDistance;
			target.InnerTopBoltSpaV = InnerTopBoltSpaV;
			target.InnerBottomBoltRow = InnerBottomBoltRow;
			target.InnerBottomBoltRowFlushed = InnerBottomBoltRowFlushed;
			target.InnerBottomBoltBeamFlangeDistance = InnerBottomBoltBeamFlangeDistance;
			target.InnerBottomBoltSpaV = InnerBottomBoltSpaV;
			target.OuterBottomBeamFlangeDistance = OuterBottomBeamFlangeDistance;

			target.IncludeInnerTopWebGussetPlate = IncludeInnerTopWebGussetPlate;
			target.InnerTopWebGussetPlateThickness = InnerTopWebGussetPlateThickness;
			target.InnerTopWebGussetPlatePosition = InnerTopWebGussetPlatePosition;
			target.InnerTopWebGussetPlateDistance = InnerTopWebGussetPlateDistance;
			target.IncludeInnerBottomWebGussetPlate = IncludeInnerBottomWebGussetPlate;
			target.InnerBottomWebGussetPlateThickness = InnerBottomWebGussetPlateThickness;
			target.InnerBottomWebGussetPlatePosition = InnerBottomWebGussetPlatePosition;
			target.InnerBottomWebGussetPlateDistance = InnerBottomWebGussetPlateDistance;

			target.TransverseStiffenerFullDepth = TransverseStiffenerFullDepth;
			target.TransverseStiffenersLength = TransverseStiffenersLength;
			target.TransverseStiffenersWidth = TransverseStiffenersWidth;
			target.TransverseStiffenersCornerClips = TransverseStiffenersCornerClips;
			target.TransverseStiffenersTp = TransverseStiffenersTp;
			target.TransverseStiffenersMaterial = TransverseStiffenersMaterial;
			target.TransverseStiffenerWeldType = TransverseStiffenerWeldType;
			target.TransverseStiffenersWeld = TransverseStiffenersWeld;
			target.TransverseStiffenersWeldD = TransverseStiffenersWeldD;

			CopySpreadsheetsTo(target);
		}

        /// <summary>
        /// Decides per data ID whether an input applies to the current configuration; IDs without a
        /// case defer to base.IsActive. Rules read other properties, so activity changes as values
        /// change. Switching BEPlateType from ExtendedBoth to Flush activates 29 and 48 and
        /// deactivates 14, 46 and 47. IDs 16, 23 and 56 to 63 always return false.
        /// </summary>
        public override bool IsActive(int ID)
		{
			switch (ID)
			{
				case 14:
					return this.BEPlateType != ExtendedPlateConfiguration.Flush;
				case 15:
					return IncludeBeamStiffener;
				case 16:
					return false;
				case 22:
					// The support flange position is active only when the support section passes
					// the single-shape MatchesShape test and IsBuiltUpSectionSymmetric reports it
					// as not symmetric.
					return this.MatchesShape(this.SupportSectionTapered, new SectionShapes[1]) && !this.IsBuiltUpSectionSymmetric(this.SupportSectionTapered);
				case 23:
					return false;
				case 28:
					// Slot directions (28 for the end plate, 43 for the column plate) apply only
					// to ShortSlot or LongSlot holes. With the default Standard holes both stay
					// inactive.
					return this.EndPlateBoltsBoltHT == HoleTypes.ShortSlot || this.EndPlateBoltsBoltHT == HoleTypes.LongSlot;
				case 29:
					return this.BEPlateType != ExtendedPlateConfiguration.ExtendedBoth;
				case 32:
					// Weld name and size pairs (32/33, 35/36 and 71/72) are active only while
					// their weld type is Fillet. Any other WeldTypeDraw hides both fields of the
					// pair.
					return BeamTopFlangeWeldType == WeldTypeDraw.Fillet;
				case 33:
					return BeamTopFlangeWeldType == WeldTypeDraw.Fillet;
				case 35:
					return BeamBottomFlangeWeldType == WeldTypeDraw.Fillet;
				case 36:
					return BeamBottomFlangeWeldType == WeldTypeDraw.Fillet;
				case 43:
					return this.ColumnPlateBoltsBoltHT == HoleTypes.ShortSlot || this.ColumnPlateBoltsBoltHT == HoleTypes.LongSlot;
				case 46:
					return BEPlateType != ExtendedPlateConfiguration.Flush && BEPlateType != ExtendedPlateConfiguration.ExtendedBottom;
				case 47:
					return BEPlateType == ExtendedPlateConfiguration.ExtendedTop || BEPlateType == ExtendedPlateConfiguration.ExtendedBoth;
				case 48:
					return BEPlateType != ExtendedPlateConfiguration.ExtendedTop && BEPlateType != ExtendedPlateConfiguration.ExtendedBoth;
				case 50:
					// Operator precedence groups this as (Flush or ExtendedBottom, and
					// InnerTopBoltRowFlushed equal to 2) or (ExtendedBoth or ExtendedTop, and
					// InnerTopBoltRow above 1). ExtendedTop with InnerTopBoltRow 2 is active.
					// Flush with InnerTopBoltRowFlushed 3 is not, because the flushed count must
					// be exactly 2.
					return (BEPlateType == ExtendedPlateConfiguration.Flush || BEPlateType == ExtendedPlateConfiguration.ExtendedBottom) && InnerTopBoltRowFlushed == 2
						|| (BEPlateType == ExtendedPlateConfiguration.ExtendedBoth || BEPlateType == ExtendedPlateConfiguration.ExtendedTop) && InnerTopBoltRow > 1;
				case 51:
					return BEPlateType == ExtendedPlateConfiguration.ExtendedBottom || BEPlateType == ExtendedPlateConfiguration.ExtendedBoth;
				case 52:
					return BEPlateType != ExtendedPlateConfiguration.ExtendedBottom && BEPlateType != ExtendedPlateConfiguration.ExtendedBoth;
				case 54:
					// Bottom counterpart of ID 50, with ExtendedTop and ExtendedBottom swapped.
					// Flush or ExtendedTop need InnerBottomBoltRowFlushed equal to 2, and
					// ExtendedBoth or ExtendedBottom need InnerBottomBoltRow above 1.
					return (BEPlateType == ExtendedPlateConfiguration.Flush || BEPlateType == ExtendedPlateConfiguration.ExtendedTop) && InnerBottomBoltRowFlushed == 2
						|| (BEPlateType == ExtendedPlateConfiguration.ExtendedBoth || BEPlateType == ExtendedPlateConfiguration.ExtendedBottom) && InnerBottomBoltRow > 1;
				case 55:
					return BEPlateType != ExtendedPlateConfiguration.Flush && BEPlateType != ExtendedPlateConfiguration.ExtendedTop;
				case 56:
				case 57:
				case 58:
				case 59:
				case 60:
				case 61:
				case 62:
				case 63:
					return false;
				case 65:
					// The stiffener length applies only when the stiffener is not full depth.
					// Width, clips, thickness and material (IDs 66 to 69) have no case here and
					// follow base.IsActive.
					return !TransverseStiffenerFullDepth;
				case 71:
					return TransverseStiffenerWeldType == WeldTypeDraw.Fillet;
				case 72:
					return TransverseStiffenerWeldType == WeldTypeDraw.Fillet;
					
				default:
					return base.IsActive(ID);
			}
		}

		/// <summary>
		/// Returns false for anything that is not an MEPlateKneeBCF, then compares property by
		/// property, but only for IDs active on this instance; the other object's activity is not
		/// consulted. Names compare ordinally and ignore case, so "Beam1" and "BEAM1" match. Loads
		/// and IDs 0 and 1 take no part in the comparison.
		/// </summary>
		public override bool EqualData(CDFConnection Other)
		{			
			if (!(Other is MEPlateKneeBCF)) return false;
			MEPlateKneeBCF target = (MEPlateKneeBCF)Other;

			if (IsActive(2) && target.DesignCode != this.DesignCode) return false;
			if (IsActive(3) && target.FrameStability != this.FrameStability) return false;
			if (IsActive(4) && target.HoleDef != this.HoleDef) return false;
			if (IsActive(5) && target.SnugTightBolts != this.SnugTightBolts) return false;
			if (IsActive(6) && target.ShearedEdges != this.ShearedEdges) return false;
			if (IsActive(7) && target.HasOppositeConnection != this.HasOppositeConnection) return false;
			// Equals is called on the other object's string, so that string must not be null
			// whenever the ID is active here.
			if (IsActive(8) && !target.BeamSectionTapered.Equals(this.BeamSectionTapered, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(9) && !target.BeamPlateMaterial.Equals(this.BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(10) && target.BeamInitialDepth != this.BeamInitialDepth) return false;
			if (IsActive(11) && target.BeamFinalDepth != this.BeamFinalDepth) return false;
			if (IsActive(12) && target.BeamLength != this.BeamLength) return false;
			// The slope is a double, so angles that differ by no more than MathEx.ZERO count as
			// equal.
			if (IsActive(13) && Math.Abs(target.SlopeAngle - this.SlopeAngle) > MathEx.ZERO) return false;
			if (IsActive(14) && target.IncludeBeamStiffener != this.IncludeBeamStiffener) return false;
			if (IsActive(15) && target.BeamStiffenerThickness != this.BeamStiffenerThickness) return false;
			if (IsActive(16) && target.BeamFlangePosition != this.BeamFlangePosition) return false;

			if (IsActive(17) && !target.SupportSectionTapered.Equals(this.SupportSectionTapered, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(18) && !target.SupportMaterial.Equals(this.SupportMaterial, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(19) && target.SupportInitialDepth != this.SupportInitialDepth) return false;
			if (IsActive(20) && target.SupportFinalDepth != this.SupportFinalDepth) return false;
			if (IsActive(21) && target.SupportLength != this.SupportLength) return false;
			if (IsActive(22) && target.SupportFlangePosition != this.SupportFlangePosition) return false;
			if (IsActive(23) && target.IsColumEnd != this.IsColumEnd) return false;
			if (IsActive(24) && target.BEPlateType != this.BEPlateType) return false;
			if (IsActive(25) && target.Tp != this.Tp) return false;
			if (IsActive(26) && !target.EndplateMaterial.Equals(this.EndplateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(27) && target.EndPlateBoltsBoltHT != this.EndPlateBoltsBoltHT) return false;
			if (IsActive(28) && target.EndPlateBoltsBoltVertSlot != this.EndPlateBoltsBoltVertSlot) return false;
			if (IsActive(29) && target.FlushExtensionDistance != this.FlushExtensionDistance) return false;
			if (IsActive(30) && target.PlateAlignment != this.PlateAlignment) return false;

			if (IsActive(31) && target.BeamTopFlangeWeldType != this.BeamTopFlangeWeldType) return false;
			if (IsActive(32) && !target.BeamTopFlangeWeld.Equals(this.BeamTopFlangeWeld, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(33) && target.BeamTopFlangeWeldD != this.BeamTopFlangeWeldD) return false;
			if (IsActive(34) && target.BeamBottomFlangeWeldType != this.BeamBottomFlangeWeldType) return false;
			if (IsActive(35) && !target.BeamBottomFlangeWeld.Equals(this.BeamBottomFlangeWeld, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(36) && target.BeamBottomFlangeWeldD != this.BeamBottomFlangeWeldD) return false;
			if (IsActive(37) && !target.WebShearWeld.Equals(this.WebShearWeld, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(38) && target.WebShearWeldD != this.WebShearWeldD) return false;

			if (IsActive(39) && target.ColEndPlateTp != this.ColEndPlateTp) return false;

			if (IsActive(40) && !target.Bolt.Equals(this.Bolt, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(41) && target.SpaH != this.SpaH) return false;
			if (IsActive(42) && target.ColumnPlateBoltsBoltHT != this.ColumnPlateBoltsBoltHT) return false;
			if (IsActive(43) && target.ColumnPlateBoltsBoltVertSlot != this.ColumnPlateBoltsBoltVertSlot) return false;
			if (IsActive(44) && target.Lev != this.Lev) return false;
			if (IsActive(45) && target.Leh != this.Leh) return false;
			if (IsActive(46) && target.OuterTopBoltBeamFlangeDistance != this.OuterTopBoltBeamFlangeDistance) return false;
			if (IsActive(47) && target.InnerTopBoltRow != this.InnerTopBoltRow) return false;
			if (IsActive(48) && target.InnerTopBoltRowFlushed != this.InnerTopBoltRowFlushed) return false;
			if (IsActive(49) && target.InnerTopBoltBeamFlangeDistance != this.InnerTopBoltBeamFlangeDistance) return false;
			if (IsActive(50) && target.InnerTopBoltSpaV != this.InnerTopBoltSpaV) return false;
			if (IsActive(51) && target.InnerBottomBoltRow != this.InnerBottomBoltRow) return false;
			if (IsActive(52) && target.InnerBottomBoltRowFlushed != this.InnerBottomBoltRowFlushed) return false;
			if (IsActive(53) && target.InnerBottomBoltBeamFlangeDistance != this.InnerBottomBoltBeamFlangeDistance) return false;
			if (IsActive(54) && target.InnerBottomBoltSpaV != this.InnerBottomBoltSpaV) return false;
			if (IsActive(55) && target.OuterBottomBeamFlangeDistance != this.OuterBottomBeamFlangeDistance) return false;
			if (IsActive(56) && target.IncludeInnerTopWebGussetPlate != this.IncludeInnerTopWebGussetPlate) return false;
			if (IsActive(57) && target.InnerTopWebGussetPlateThickness != this.InnerTopWebGussetPlateThickness) return false;
			if (IsActive(58) && target.InnerTopWebGussetPlatePosition != this.InnerTopWebGussetPlatePosition) return false;
			if (IsActive(59) && target.InnerTopWebGussetPlateDistance != this.InnerTopWebGussetPlateDistance) return false;
			if (IsActive(60) && target.IncludeInnerBottomWebGussetPlate != this.IncludeInnerBottomWebGussetPlate) return false;
			if (IsActive(61) && target.InnerBottomWebGussetPlateThickness != this.InnerBottomWebGussetPlateThickness) return false;
			if (IsActive(62) && target.InnerBottomWebGussetPlatePosition != this.InnerBottomWebGussetPlatePosition) return false;
			if (IsActive(63) && target.InnerBottomWebGussetPlateDistance != this.InnerBottomWebGussetPlateDistance) return false;
			if (IsActive(64) && target.TransverseStiffenerFullDepth != this.TransverseStiffenerFullDepth) return false;
			if (IsActive(65) && target.TransverseStiffenersLength != this.TransverseStiffenersLength) return false;
			if (IsActive(66) && target.TransverseStiffenersWidth != this.TransverseStiffenersWidth) return false;
			if (IsActive(67) && target.TransverseStiffenersCornerClips != this.TransverseStiffenersCornerClips) return false;
			if (IsActive(68) && target.TransverseStiffenersTp != this.TransverseStiffenersTp) return false;
			if (IsActive(69) && !target.TransverseStiffenersMaterial.Equals(this.TransverseStiffenersMaterial, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(70) && target.TransverseStiffenerWeldType != this.TransverseStiffenerWeldType) return false;
			if (IsActive(71) && !target.TransverseStiffenersWeld.Equals(this.TransverseStiffenersWeld, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(72) && target.TransverseStiffenersWeldD != this.TransverseStiffenersWeldD) return false;

			return true;
		}

		public override void AssingData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
		{
			MEPlateKneeJoint joint = Joint as MEPlateKneeJoint;
            DesignParametersAISC parameters = DesignParameters as DesignParametersAISC;

			if (parameters != null) parameters.DesignCode = this.DesignCode;
			if (parameters != null) parameters.FrameStability = this.FrameStability;
			if (parameters != null) parameters.HoleDeformation = this.HoleDef;
			if (parameters != null) parameters.SnugTightBolts = this.SnugTightBolts;
			if (parameters != null) parameters.ShearedEdges = this.ShearedEdges;
			if (parameters != null) parameters.HasOppositeConnection = this.HasOppositeConnection;
			// The opposite-connection flag goes to the joint even when parameters is null.
			// IsColumEnd is handled the same way below.
			joint.HasOppositeBeam = this.HasOppositeConnection;

			// HasError compares these same indexer lookups with null to produce code 55, so
			// running validation first is what catches names this lookup cannot resolve.
			joint.BeamSectionTapered = mDatabase.Sections[this.BeamSectionTapered];
			joint.BeamMaterial = mDatabase.Materials[this.BeamPlateMaterial];

			joint.BeamInitialDepth = this.BeamInitialDepth.ToDouble();
			joint.BeamFinalDepth = this.BeamFinalDepth.ToDouble();
			joint.BeamLength = this.BeamLength.ToDouble();
			joint.SlopeAngle = this.SlopeAngle;
			joint.IncludeBeamStiffener = this.IncludeBeamStiffener;
			joint.BeamStiffenerThickness = this.BeamStiffenerThickness.ToDouble();
			joint.BeamFlangePosition = this.BeamFlangePosition;

			joint.SupportSectionTapered = mDatabase.Sections[this.SupportSectionTapered];
			joint.SupportMaterial = mDatabase.Materials[this.SupportMaterial];
			joint.SupportInitialDepth = this.SupportInitialDepth.ToDouble();
			joint.SupportFinalDepth = this.SupportFinalDepth.ToDouble();
			joint.SupportLength = this.SupportLength.ToDouble();
			joint.SupportFlangePosition = this.SupportFlangePosition;
			if (parameters != null) parameters.IsColumnEnd = this.IsColumEnd;
			joint.IsColumnEnd = this.IsColumEnd;
			// End plate inputs change names in the joint: Tp becomes PlateThickness,
			// EndplateMaterial becomes Material, and the hole type and slot become PlateHoleType
			// and PlateVertSlot.
			joint.BEPlateType = this.BEPlateType;
			joint.PlateThickness = this.Tp.ToDouble();
			joint.Material = mDatabase.Materials[this.EndplateMaterial];
			joint.PlateHoleType = this.EndPlateBoltsBoltHT;
			joint.PlateVertSlot = this.EndPlateBoltsBoltVertSlot;
			joint.FlushExtensionDistance = this.FlushExtensionDistance.ToDouble();
			joint.PlateAlignment = this.PlateAlignment;

			// WebShearWeld and its size go to BeamWebWeld and BeamWebWeldD. The web weld has no
			// type property, unlike the two flange welds.
			joint.BeamTopFlangeWeldType = this.BeamTopFlangeWeldType;
			joint.BeamTopFlangeWeld = mDatabase.Welds[this.BeamTopFlangeWeld];
			joint.BeamTopFlangeWeldD = this.BeamTopFlangeWeldD;
			joint.BeamBottomFlangeWeldType = this.BeamBottomFlangeWeldType;
			joint.BeamBottomFlangeWeld = mDatabase.Welds[this.BeamBottomFlangeWeld];
			joint.BeamBottomFlangeWeldD = this.BeamBottomFlangeWeldD;
			joint.BeamWebWeld = mDatabase.Welds[this.WebShearWeld];
			joint.BeamWebWeldD = this.WebShearWeldD;

			// Column-plate inputs also change names: ColEndPlateTp becomes
			// ConnectionPlateThickness, Bolt becomes BoltsSupport, SpaH becomes SupportSpaH, and
			// Lev and Leh become PlateLeV and PlateLeH. Keep this mapping in mind when tracing a
			// value between the two classes.
			joint.ConnectionPlateThickness = this.ColEndPlateTp.ToDouble();
			joint.BoltsSupport = mDatabase.Bolts[this.Bolt];
			joint.SupportSpaH = this.SpaH.ToDouble();
			joint.SupportHoleType = this.ColumnPlateBoltsBoltHT;
			joint.SupportVertSlot = this.ColumnPlateBoltsBoltVertSlot;
			joint.PlateLeV = this.Lev.ToDouble();
			joint.PlateLeH = this.Leh.ToDouble();
			joint.OuterTopBoltBeamFlangeDistance = this.OuterTopBoltBeamFlangeDistance.ToDouble();
			joint.InnerTopBoltRow = this.InnerTopBoltRow;
			joint.InnerTopBoltRowFlushed = this.InnerTopBoltRowFlushed;
			joint.InnerTopBoltBeamFlangeDistance = this.InnerTopBoltBeamFlangeDistance.ToDouble();
			joint.InnerTopBoltSpaV = this.InnerTopBoltSpaV.ToDouble();
			joint.InnerBottomBoltRow = this.InnerBottomBoltRow;
			joint.InnerBottomBoltRowFlushed = this.InnerBottomBoltRowFlushed;
			joint.InnerBottomBoltBeamFlangeDistance = this.InnerBottomBoltBeamFlangeDistance.ToDouble();
			joint.InnerBottomBoltSpaV = this.InnerBottomBoltSpaV.ToDouble();
			joint.OuterBottomBeamFlangeDistance = this.OuterBottomBeamFlangeDistance.ToDouble();

			joint.IncludeInnerTopWebGussetPlate = this.IncludeInnerTopWebGussetPlate;
			joint.InnerTopWebGussetPlateThickness = this.InnerTopWebGussetPlateThickness.ToDouble();
			joint.InnerTopWebGussetPlatePosition = this.InnerTopWebGussetPlatePosition;
			joint.InnerTopWebGussetPlateDistance = this.InnerTopWebGussetPlateDistance.ToDouble();
			joint.IncludeInnerBottomWebGussetPlate = this.IncludeInnerBottomWebGussetPlate;
			joint.InnerBottomWebGussetPlateThickness = this.InnerBottomWebGussetPlateThickness.ToDouble();
			joint.InnerBottomWebGussetPlatePosition = this.InnerBottomWebGussetPlatePosition;
			joint.InnerBottomWebGussetPlateDistance = this.InnerBottomWebGussetPlateDistance.ToDouble();

			joint.TransverseStiffenerFullDepth = this.TransverseStiffenerFullDepth;
			joint.TransverseStiffenersLength = this.TransverseStiffenersLength.ToDouble();
			joint.TransverseStiffenersWidth = this.TransverseStiffenersWidth.ToDouble();
			joint.TransverseStiffenersCornerClips = this.TransverseStiffenersCornerClips.ToDouble();
			joint.TransverseStiffenersTp = this.TransverseStiffenersTp.ToDouble();
			joint.TransverseStiffenersMaterial = mDatabase.Materials[this.TransverseStiffenersMaterial];
			joint.TransverseStiffenerWeldType = this.TransverseStiffenerWeldType;
			joint.TransverseStiffenersWeld = mDatabase.Welds[this.TransverseStiffenersWeld];
			joint.TransverseStiffenersWeldD = this.TransverseStiffenersWeldD;

			// UpdateData is called only after every property above is assigned, so any new
			// assignment must be placed before it.
			joint.UpdateData();
		}

		/// <summary>
		/// Reads values back from the joint, the reverse of AssingData, but only for IDs active at
		/// the moment of each check, so hidden inputs keep their current values. Database objects
		/// come back as their Name and only when the joint's reference is non-null; otherwise the
		/// current name stays. Numbers are rebuilt with Quantity.FromSample, with the current
		/// Quantity passed as the sample.
		/// </summary>
		public override void AcquireData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
		{
			MEPlateKneeJoint joint = Joint as MEPlateKneeJoint;

			if (IsActive(8) && joint.BeamSectionTapered != null) this.BeamSectionTapered = joint.BeamSectionTapered.Name;
			if (IsActive(9) && joint.BeamMaterial != null) this.BeamPlateMaterial = joint.BeamMaterial.Name;
			if (IsActive(10)) this.BeamInitialDepth = Quantity.FromSample(joint.BeamInitialDepth, this.BeamInitialDepth);
			if (IsActive(11)) this.BeamFinalDepth = Quantity.FromSample(joint.BeamFinalDepth, this.BeamFinalDepth);
			if (IsActive(12)) this.BeamLength = Quantity.FromSample(joint.BeamLength, this.BeamLength);
			if (IsActive(13)) this.SlopeAngle = joint.SlopeAngle;
			if (IsActive(14)) this.IncludeBeamStiffener = joint.IncludeBeamStiffener;
			if (IsActive(15)) this.BeamStiffenerThickness = Quantity.FromSample(joint.BeamStiffenerThickness, this.BeamStiffenerThickness);
			if (IsActive(16)) this.BeamFlangePosition = joint.BeamFlangePosition;

			if (IsActive(17) && joint.SupportSectionTapered != null) this.SupportSectionTapered = joint.SupportSectionTapered.Name;
			if (IsActive(18) && joint.SupportMaterial != null) this.SupportMaterial = joint.SupportMaterial.Name;
			if (IsActive(19)) this.SupportInitialDepth = Quantity.FromSample(joint.SupportInitialDepth, this.SupportInitialDepth);
			if (IsActive(20)) this.SupportFinalDepth = Quantity.FromSample(joint.SupportFinalDepth, this.SupportFinalDepth);
			if (IsActive(21)) this.SupportLength = Quantity.FromSample(joint.SupportLength, this.SupportLength);
			if (IsActive(22)) this.SupportFlangePosition = joint.SupportFlangePosition;
			// BEPlateType is read back before the bolt-row IDs, and IsActive is evaluated again at
			// each later line. A plate type taken from the joint therefore already decides which
			// extension and bolt-row values below are read.
			if (IsActive(24)) this.BEPlateType = joint.BEPlateType;
			if (IsActive(25)) this.Tp = Quantity.FromSample(joint.PlateThickness, this.Tp);
			if (IsActive(26) && joint.Material != null) this.EndplateMaterial = joint.Material.Name;
			if (IsActive(27)) this.EndPlateBoltsBoltHT = joint.PlateHoleType;
			if (IsActive(28)) this.EndPlateBoltsBoltVertSlot = joint.PlateVertSlot;
			if (IsActive(29)) this.FlushExtensionDistance = Quantity.FromSample(joint.FlushExtensionDistance, this.FlushExtensionDistance);
			if (IsActive(30)) this.PlateAlignment = joint.PlateAlignment;

			// The flange weld types (IDs 31 and 34) are read before their weld names and sizes, so
			// a changed type decides through IsActive whether those follow.
			if (IsActive(31)) this.BeamTopFlangeWeldType = joint.BeamTopFlangeWeldType;
			if (IsActive(32) && joint.BeamTopFlangeWeld != null) this.BeamTopFlangeWeld = joint.BeamTopFlangeWeld.Name;
			if (IsActive(33)) this.BeamTopFlangeWeldD = joint.BeamTopFlangeWeldD;
			if (IsActive(34)) this.BeamBottomFlangeWeldType = joint.BeamBottomFlangeWeldType;
			if (IsActive(35) && joint.BeamBottomFlangeWeld != null) this.BeamBottomFlangeWeld = joint.BeamBottomFlangeWeld.Name;
			if (IsActive(36)) this.BeamBottomFlangeWeldD = joint.BeamBottomFlangeWeldD;
			if (IsActive(37) && joint.BeamWebWeld != null) this.WebShearWeld = joint.BeamWebWeld.Name;
			if (IsActive(38)) this.WebShearWeldD = joint.BeamWebWeldD;

			if (IsActive(39)) this.ColEndPlateTp = Quantity.FromSample(joint.ConnectionPlateThickness, this.ColEndPlateTp);
			if (IsActive(40) && joint.BoltsSupport != null) this.Bolt = joint.BoltsSupport.Name;
			if (IsActive(41)) this.SpaH = Quantity.FromSample(joint.SupportSpaH, this.SpaH);
			if (IsActive(42)) this.ColumnPlateBoltsBoltHT = joint.SupportHoleType;
			if (IsActive(43)) this.ColumnPlateBoltsBoltVertSlot = joint.SupportVertSlot;
			if (IsActive(44)) this.Lev = Quantity.FromSample(joint.PlateLeV, this.Lev);
			if (IsActive(45)) this.Leh = Quantity.FromSample(joint.PlateLeH, this.Leh);
			if (IsActive(46)) this.OuterTopBoltBeamFlangeDistance = Quantity.FromSample(joint.OuterTopBoltBeamFlangeDistance, this.OuterTopBoltBeamFlangeDistance);
			if (IsActive(47)) this.InnerTopBoltRow = joint.InnerTopBoltRow;
			if (IsActive(48)) this.InnerTopBoltRowFlushed = joint.InnerTopBoltRowFlushed;
			if (IsActive(49)) this.InnerTopBoltBeamFlangeDistance = Quantity.FromSample(joint.InnerTopBoltBeamFlangeDistance, this.InnerTopBoltBeamFlangeDistance);
			if (IsActive(50)) this.InnerTopBoltSpaV = Quantity.FromSample(joint.InnerTopBoltSpaV, this.InnerTopBoltSpaV);
			if (IsActive(51)) this.InnerBottomBoltRow = joint.InnerBottomBoltRow;
			if (IsActive(52)) this.InnerBottomBoltRowFlushed = joint.InnerBottomBoltRowFlushed;
			if (IsActive(53)) this.InnerBottomBoltBeamFlangeDistance = Quantity.FromSample(joint.InnerBottomBoltBeamFlangeDistance, this.InnerBottomBoltBeamFlangeDistance);
			if (IsActive(54)) this.InnerBottomBoltSpaV = Quantity.FromSample(joint.InnerBottomBoltSpaV, this.InnerBottomBoltSpaV);
			if (IsActive(55)) this.OuterBottomBeamFlangeDistance = Quantity.FromSample(joint.OuterBottomBeamFlangeDistance, this.OuterBottomBeamFlangeDistance);

			if (IsActive(56)) this.IncludeInnerTopWebGussetPlate = joint.IncludeInnerTopWebGussetPlate;
			if (IsActive(57)) this.InnerTopWebGussetPlateThickness = Quantity.FromSample(joint.InnerTopWebGussetPlateThickness, this.InnerTopWebGussetPlateThickness);
			if (IsActive(58)) this.InnerTopWebGussetPlatePosition = joint.InnerTopWebGussetPlatePosition;
			if (IsActive(59)) this.InnerTopWebGussetPlateDistance = Quantity.FromSample(joint.InnerTopWebGussetPlateDistance, this.InnerTopWebGussetPlateDistance);
			if (IsActive(60)) this.IncludeInnerBottomWebGussetPlate = joint.IncludeInnerBottomWebGussetPlate;
			if (IsActive(61)) this.InnerBottomWebGussetPlateThickness = Quantity.FromSample(joint.InnerBottomWebGussetPlateThickness, this.InnerBottomWebGussetPlateThickness);
			if (IsActive(62)) this.InnerBottomWebGussetPlatePosition = joint.InnerBottomWebGussetPlatePosition;
			if (IsActive(63)) this.InnerBottomWebGussetPlateDistance = Quantity.FromSample(joint.InnerBottomWebGussetPlateDistance, this.InnerBottomWebGussetPlateDistance);

			// The full-depth flag is read before ID 65, whose activity depends on it.
			if (IsActive(64)) this.TransverseStiffenerFullDepth = joint.TransverseStiffenerFullDepth;
			if (IsActive(65)) this.TransverseStiffenersLength = Quantity.FromSample(joint.TransverseStiffenersLength, this.TransverseStiffenersLength);
			if (IsActive(66)) this.TransverseStiffenersWidth = Quantity.FromSample(joint.TransverseStiffenersWidth, this.TransverseStiffenersWidth);
			if (IsActive(67)) this.TransverseStiffenersCornerClips = Quantity.FromSample(joint.TransverseStiffenersCornerClips, this.TransverseStiffenersCornerClips);
			if (IsActive(68)) this.TransverseStiffenersTp = Quantity.FromSample(joint.TransverseStiffenersTp, this.TransverseStiffenersTp);
			if (IsActive(69) && joint.TransverseStiffenersMaterial != null) this.TransverseStiffenersMaterial = joint.TransverseStiffenersMaterial.Name;
			// Unlike its neighbours, this line has no IsActive check, so the weld type always
			// takes the joint's value. That value then decides whether IDs 71 and 72 are read on
			// the next two lines.
			this.TransverseStiffenerWeldType = joint.TransverseStiffenerWeldType;
			if (IsActive(71) && joint.TransverseStiffenersWeld != null) this.TransverseStiffenersWeld = joint.TransverseStiffenersWeld.Name;
			if (IsActive(72)) this.TransverseStiffenersWeldD = joint.TransverseStiffenersWeldD;
		}

		/// <summary>
		/// Delegates to AssignDefaultVariablesValue, which itself calls base.ResetToDefaults, so
		/// the base reset still happens once. Loads is not recreated.
		/// </summary>
		public override void ResetToDefaults()
		{
			AssignDefaultVariablesValue();
		}

		/// <summary>
		/// Writes the base data, then the load tables under "Loads", then each property under a key
		/// equal to its property name. Enums are written as int, Quantity values go through
		/// QuantityRepositoryTools, and names, bools and ints are written directly. Load reads the
		/// same keys, so a key renamed here without the same change there is lost on reload.
		/// </summary>
		public override void Save(IData Data)
		{
			base.Save(Data);
			Loads.SaveToRepository("Loads", Data);
			// Enums are stored as their integer values, so reordering or renumbering an enum's
			// members would change what previously saved data means.
			Data.Write("DesignCode", (int)DesignCode);
			Data.Write("FrameStability", FrameStability);
			Data.Write("HoleDef", HoleDef);
			Data.Write("SnugTightBolts", SnugTightBolts);
			Data.Write("ShearedEdges", ShearedEdges);
			Data.Write("HasOppositeConnection", HasOppositeConnection);
			Data.Write("BeamSectionTapered", BeamSectionTapered);
			Data.Write("BeamPlateMaterial", BeamPlateMaterial);
			QuantityRepositoryTools.Write(Data, "BeamInitialDepth", BeamInitialDepth);
			QuantityRepositoryTools.Write(Data, "BeamFinalDepth", BeamFinalDepth);
			QuantityRepositoryTools.Write(Data, "BeamLength", BeamLength);
			Data.Write("SlopeAngle", SlopeAngle);
			Data.Write("IncludeBeamStiffener", IncludeBeamStiffener);
			QuantityRepositoryTools.Write(Data, "BeamStiffenerThickness", BeamStiffenerThickness);
			Data.Write("BeamFlangePosition", (int)BeamFlangePosition);

			Data.Write("SupportSectionTapered", SupportSectionTapered);
			Data.Write("SupportMaterial", SupportMaterial);
			QuantityRepositoryTools.Write(Data, "SupportInitialDepth", SupportInitialDepth);
			QuantityRepositoryTools.Write(Data, "SupportFinalDepth", SupportFinalDepth);
			QuantityRepositoryTools.Write(Data, "SupportLength", SupportLength);
			Data.Write("SupportFlangePosition", (int)SupportFlangePosition);
			Data.Write("IsColumEnd", IsColumEnd);
			Data.Write("BEPlateType", (int)BEPlateType);
			QuantityRepositoryTools.Write(Data, "Tp", Tp);
			Data.Write("EndplateMaterial", EndplateMaterial);
			Data.Write("EndPlateBoltsBoltHT", (int)EndPlateBoltsBoltHT);
			Data.Write("EndPlateBoltsBoltVertSlot", (int)EndPlateBoltsBoltVertSlot);
			QuantityRepositoryTools.Write(Data, "FlushExtensionDistance", FlushExtensionDistance);
			Data.Write("PlateAlignment", (int)PlateAlignment);

			Data.Write("BeamTopFlangeWeldType", (int)BeamTopFlangeWeldType);
			Data.Write("BeamTopFlangeWeld", BeamTopFlangeWeld);
			Data.Write("BeamTopFlangeWeldD", BeamTopFlangeWeldD);
			Data.Write("BeamBottomFlangeWeldType", (int)BeamBottomFlangeWeldType);
			Data.Write("BeamBottomFlangeWeld", BeamBottomFlangeWeld);
			Data.Write("BeamBottomFlangeWeldD", BeamBottomFlangeWeldD);
			Data.Write("WebShearWeld", WebShearWeld);
			Data.Write("WebShearWeldD", WebShearWeldD);

			QuantityRepositoryTools.Write(Data, "ColEndPlateTp", ColEndPlateTp);
			Data.Write("Bolt", Bolt);
			QuantityRepositoryTools.Write(Data, "SpaH", SpaH);
			Data.Write("ColumnPlateBoltsBoltHT", (int)ColumnPlateBoltsBoltHT);
			Data.Write("ColumnPlateBoltsBoltVertSlot", (int)ColumnPlateBoltsBoltVertSlot);
			QuantityRepositoryTools.Write(Data, "Lev", Lev);
			QuantityRepositoryTools.Write(Data, "Leh", Leh);
			QuantityRepositoryTools.Write(Data, "OuterTopBoltBeamFlangeDistance", OuterTopBoltBeamFlangeDistance);
			Data.Write("InnerTopBoltRow", InnerTopBoltRow);
			Data.Write("InnerTopBoltRowFlushed", InnerTopBoltRowFlushed);
			QuantityRepositoryTools.Write(Data, "InnerTopBoltBeamFlangeDistance", InnerTopBoltBeamFlangeDistance);
			QuantityRepositoryTools.Write(Data, "InnerTopBoltSpaV", InnerTopBoltSpaV);
			Data.Write("InnerBottomBoltRow", InnerBottomBoltRow);
			Data.Write("InnerBottomBoltRowFlushed", InnerBottomBoltRowFlushed);
			QuantityRepositoryTools.Write(Data, "InnerBottomBoltBeamFlangeDistance", InnerBottomBoltBeamFlangeDistance);
			QuantityRepositoryTools.Write(Data, "InnerBottomBoltSpaV", InnerBottomBoltSpaV);
			QuantityRepositoryTools.Write(Data, "OuterBottomBeamFlangeDistance", OuterBottomBeamFlangeDistance);

			Data.Write("IncludeInnerTopWebGussetPlate", IncludeInnerTopWebGussetPlate);
			QuantityRepositoryTools.Write(Data, "InnerTopWebGussetPlateThickness", InnerTopWebGussetPlateThickness);
			Data.Write("InnerTopWebGussetPlatePosition", (int)InnerTopWebGussetPlatePosition);
			QuantityRepositoryTools.Write(Data, "InnerTopWebGussetPlateDistance", InnerTopWebGussetPlateDistance);
			Data.Write("IncludeInnerBottomWebGussetPlate", IncludeInnerBottomWebGussetPlate);
			QuantityRepositoryTools.Write(Data, "InnerBottomWebGussetPlateThickness", InnerBottomWebGussetPlateThickness);
			Data.Write("InnerBottomWebGussetPlatePosition", (int)InnerBottomWebGussetPlatePosition);
			QuantityRepositoryTools.Write(Data, "InnerBottomWebGussetPlateDistance", InnerBottomWebGussetPlateDistance);

			Data.Write("TransverseStiffenerFullDepth", TransverseStiffenerFullDepth);
			QuantityRepositoryTools.Write(Data, "TransverseStiffenersLength", TransverseStiffenersLength);
			QuantityRepositoryTools.Write(Data, "TransverseStiffenersWidth", TransverseStiffenersWidth);
			QuantityRepositoryTools.Write(Data, "TransverseStiffenersCornerClips", TransverseStiffenersCornerClips);
			QuantityRepositoryTools.Write(Data, "TransverseStiffenersTp", TransverseStiffenersTp);
			Data.Write("TransverseStiffenersMaterial", TransverseStiffenersMaterial);
			Data.Write("TransverseStiffenerWeldType", (int)TransverseStiffenerWeldType);
			Data.Write("TransverseStiffenersWeld", TransverseStiffenersWeld);
			Data.Write("TransverseStiffenersWeldD", TransverseStiffenersWeldD);
		}

		/// <summary>
		/// Mirrors Save key for key, reading the base data and the "Loads" tables first. Each read
		/// passes the property's current value, normally a constructor default, alongside the key.
		/// </summary>
		public override void Load(IData Data)
		{
			base.Load(Data);
			Loads.ReadFromRepository(Data, "Loads");
			// The cast back to AISCDesignCode accepts any stored int, including one with no named
			// member, and the same holds for every enum cast below.
			DesignCode = (AISCDesignCode)Data.Read("DesignCode", (int)DesignCode);
			FrameStability = Data.Read("FrameStability", FrameStability);
			HoleDef = Data.Read("HoleDef", HoleDef);
			SnugTightBolts = Data.Read("SnugTightBolts", SnugTightBolts);
			ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
			HasOppositeConnection = Data.Read("HasOppositeConnection", HasOppositeConnection);
			BeamSectionTapered = Data.Read("BeamSectionTapered", BeamSectionTapered);
			BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
			BeamInitialDepth = QuantityRepositoryTools.Read(Data, "BeamInitialDepth", BeamInitialDepth);
			BeamFinalDepth = QuantityRepositoryTools.Read(Data, "BeamFinalDepth", BeamFinalDepth);
			BeamLength = QuantityRepositoryTools.Read(Data, "BeamLength", BeamLength);
			SlopeAngle = Data.Read("SlopeAngle", SlopeAngle);
			IncludeBeamStiffener = Data.Read("IncludeBeamStiffener", IncludeBeamStiffener);
			BeamStiffenerThickness = QuantityRepositoryTools.Read(Data, "BeamStiffenerThickness", BeamStiffenerThickness);
			BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);

			SupportSectionTapered = Data.Read("SupportSectionTapered", SupportSectionTapered);
			SupportMaterial = Data.Read("SupportMaterial", SupportMaterial);
			SupportInitialDepth = QuantityRepositoryTools.Read(Data, "SupportInitialDepth", SupportInitialDepth);
			SupportFinalDepth = QuantityRepositoryTools.Read(Data, "SupportFinalDepth", SupportFinalDepth);
			SupportLength = QuantityRepositoryTools.Read(Data, "SupportLength", SupportLength);
			SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);
			IsColumEnd = Data.Read("IsColumEnd", IsColumEnd);
			BEPlateType = (ExtendedPlateConfiguration)Data.Read("BEPlateType", (int)BEPlateType);
			Tp = QuantityRepositoryTools.Read(Data, "Tp", Tp);
			EndplateMaterial = Data.Read("EndplateMaterial", EndplateMaterial);
			EndPlateBoltsBoltHT = (HoleTypes)Data.Read("EndPlateBoltsBoltHT", (int)EndPlateBoltsBoltHT);
			EndPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("EndPlateBoltsBoltVertSlot", (int)EndPlateBoltsBoltVertSlot);
			FlushExtensionDistance = QuantityRepositoryTools.Read(Data, "FlushExtensionDistance", FlushExtensionDistance);
			PlateAlignment = (PlateDirection)Data.Read("PlateAlignment", (int)PlateAlignment);

			BeamTopFlangeWeldType = (WeldTypeDraw)Data.Read("BeamTopFlangeWeldType", (int)BeamTopFlangeWeldType);
			BeamTopFlangeWeld = Data.Read("BeamTopFlangeWeld", BeamTopFlangeWeld);
			BeamTopFlangeWeldD = Data.Read("BeamTopFlangeWeldD", BeamTopFlangeWeldD);
			BeamBottomFlangeWeldType = (WeldTypeDraw)Data.Read("BeamBottomFlangeWeldType", (int)BeamBottomFlangeWeldType);
			BeamBottomFlangeWeld = Data.Read("BeamBottomFlangeWeld", BeamBottomFlangeWeld);
			BeamBottomFlangeWeldD = Data.Read("BeamBottomFlangeWeldD", BeamBottomFlangeWeldD);
			WebShearWeld = Data.Read("WebShearWeld", WebShearWeld);
			WebShearWeldD = Data.Read("WebShearWeldD", WebShearWeldD);

			ColEndPlateTp = QuantityRepositoryTools.Read(Data, "ColEndPlateTp", ColEndPlateTp);
			Bolt = Data.Read("Bolt", Bolt);
			SpaH = QuantityRepositoryTools.Read(Data, "SpaH", SpaH);
			ColumnPlateBoltsBoltHT = (HoleTypes)Data.Read("ColumnPlateBoltsBoltHT", (int)ColumnPlateBoltsBoltHT);
			ColumnPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("ColumnPlateBoltsBoltVertSlot", (int)ColumnPlateBoltsBoltVertSlot);
			Lev = QuantityRepositoryTools.Read(Data, "Lev", Lev);
			Leh = QuantityRepositoryTools.Read(Data, "Leh", Leh);
			OuterTopBoltBeamFlangeDistance = QuantityRepositoryTools.Read(Data, "OuterTopBoltBeamFlangeDistance", OuterTopBoltBeamFlangeDistance);
			InnerTopBoltRow = Data.Read("InnerTopBoltRow", InnerTopBoltRow);
			InnerTopBoltRowFlushed = Data.Read("InnerTopBoltRowFlushed", InnerTopBoltRowFlushed);
			InnerTopBoltBeamFlangeDistance = QuantityRepositoryTools.Read(Data, "InnerTopBoltBeamFlangeDistance", InnerTopBoltBeamFlangeDistance);
			InnerTopBoltSpaV = QuantityRepositoryTools.Read(Data, "InnerTopBoltSpaV", InnerTopBoltSpaV);
			InnerBottomBoltRow = Data.Read("InnerBottomBoltRow", InnerBottomBoltRow);
			InnerBottomBoltRowFlushed = Data.Read("InnerBottomBoltRowFlushed", InnerBottomBoltRowFlushed);
			InnerBottomBoltBeamFlangeDistance = QuantityRepositoryTools.Read(Data, "InnerBottomBoltBeamFlangeDistance", InnerBottomBoltBeamFlangeDistance);
			InnerBottomBoltSpaV = QuantityRepositoryTools.Read(Data, "InnerBottomBoltSpaV", InnerBottomBoltSpaV);
			OuterBottomBeamFlangeDistance = QuantityRepositoryTools.Read(Data, "OuterBottomBeamFlangeDistance", OuterBottomBeamFlangeDistance);

			IncludeInnerTopWebGussetPlate = Data.Read("IncludeInnerTopWebGussetPlate", IncludeInnerTopWebGussetPlate);
			InnerTopWebGussetPlateThickness = QuantityRepositoryTools.Read(Data, "InnerTopWebGussetPlateThickness", InnerTopWebGussetPlateThickness);
			InnerTopWebGussetPlatePosition = (MEPBeamWebGussetPosition)Data.Read("InnerTopWebGussetPlatePosition", (int)InnerTopWebGussetPlatePosition);
			InnerTopWebGussetPlateDistance = QuantityRepositoryTools.Read(Data, "InnerTopWebGussetPlateDistance", InnerTopWebGussetPlateDistance);
			IncludeInnerBottomWebGussetPlate = Data.Read("IncludeInnerBottomWebGussetPlate", IncludeInnerBottomWebGussetPlate);
			InnerBottomWebGussetPlateThickness = QuantityRepositoryTools.Read(Data, "InnerBottomWebGussetPlateThickness", InnerBottomWebGussetPlateThickness);
			InnerBottomWebGussetPlatePosition = (MEPBeamWebGussetPosition)Data.Read("InnerBottomWebGussetPlatePosition", (int)InnerBottomWebGussetPlatePosition);
			InnerBottomWebGussetPlateDistance = QuantityRepositoryTools.Read(Data, "InnerBottomWebGussetPlateDistance", InnerBottomWebGussetPlateDistance);

			TransverseStiffenerFullDepth = Data.Read("TransverseStiffenerFullDepth", TransverseStiffenerFullDepth);
			TransverseStiffenersLength = QuantityRepositoryTools.Read(Data, "TransverseStiffenersLength", TransverseStiffenersLength);
			TransverseStiffenersWidth = QuantityRepositoryTools.Read(Data, "TransverseStiffenersWidth", TransverseStiffenersWidth);
			TransverseStiffenersCornerClips = QuantityRepositoryTools.Read(Data, "TransverseStiffenersCornerClips", TransverseStiffenersCornerClips);
			TransverseStiffenersTp = QuantityRepositoryTools.Read(Data, "TransverseStiffenersTp", TransverseStiffenersTp);
			TransverseStiffenersMaterial = Data.Read("TransverseStiffenersMaterial", TransverseStiffenersMaterial);
			TransverseStiffenerWeldType = (WeldTypeDraw)Data.Read("TransverseStiffenerWeldType", (int)TransverseStiffenerWeldType);
			TransverseStiffenersWeld = Data.Read("TransverseStiffenersWeld", TransverseStiffenersWeld);
			TransverseStiffenersWeldD = Data.Read("TransverseStiffenersWeldD", TransverseStiffenersWeldD);
		}

		/// <summary>
		/// Assigned only in the constructor, so copying and loading fill this existing instance
		/// rather than replacing it.
		/// </summary>
		[Descriptor] public LoadsStiffenerEKnee Loads { get; private set; }
		[Descriptor] public AISCDesignCode DesignCode { get; set; }
		[Descriptor] public bool FrameStability { get; set; }
		[Descriptor] public bool HoleDef { get; set; }
		[Descriptor] public bool SnugTightBolts { get; set; }
		[Descriptor] public bool ShearedEdges { get; set; }
		[Descriptor] public bool HasOppositeConnection { get; set; }
		/// <summary>
		/// Section, material, weld and bolt inputs are stored as names, not objects. HasError
		/// checks them against mDatabase, AssingData resolves them there, and AcquireData turns
		/// joint objects back into names.
		/// </summary>
		[Descriptor] public string BeamSectionTapered { get; set; }
		[Descriptor] public string BeamPlateMaterial { get; set; }
		[Descriptor] public Quantity BeamInitialDepth { get; set; }
		[Descriptor] public Quantity BeamFinalDepth { get; set; }
		[Descriptor] public Quantity BeamLength { get; set; }
		[Descriptor] public double SlopeAngle { get; set; }
		[Descriptor] public bool IncludeBeamStiffener { get; set; }
		[Descriptor] public Quantity BeamStiffenerThickness { get; set; }
		[Descriptor] public BuiltUpIFlangePosition BeamFlangePosition { get; set; }

		[Descriptor] public string SupportSectionTapered { get; set; }
		[Descriptor] public string SupportMaterial { get; set; }
		[Descriptor] public Quantity SupportInitialDepth { get; set; }
		[Descriptor] public Quantity SupportFinalDepth { get; set; }
		[Descriptor] public Quantity SupportLength { get; set; }
		[Descriptor] public BuiltUpIFlangePosition SupportFlangePosition { get; set; }
		/// <summary>
		/// Set from the model column's IsTop and passed to both parameters.IsColumnEnd and
		/// joint.IsColumnEnd. Its ID 23 is always inactive, so EqualData ignores it.
		/// </summary>
		[Descriptor] public bool IsColumEnd { get; set; }
		/// <summary>
		/// Plate configuration that gates IDs 14, 29 and 46 to 55 in IsActive.
		/// </summary>
		[Descriptor] public ExtendedPlateConfiguration BEPlateType { get; set; }
		[Descriptor] public Quantity Tp { get; set; }
		[Descriptor] public string EndplateMaterial { get; set; }
		[Descriptor] public HoleTypes EndPlateBoltsBoltHT { get; set; }
		[Descriptor] public SlotDirection EndPlateBoltsBoltVertSlot { get; set; }
		[Descriptor] public Quantity FlushExtensionDistance { get; set; }
		/// <summary>
		/// Drives HasError ID 30 and the three alignment visibility callbacks.
		/// </summary>
		[Descriptor] public PlateDirection PlateAlignment { get; set; }

		[Descriptor] public WeldTypeDraw BeamTopFlangeWeldType { get; set; }
		[Descriptor] public string BeamTopFlangeWeld { get; set; }
		[Descriptor] public int BeamTopFlangeWeldD { get; set; }
		[Descriptor] public WeldTypeDraw BeamBottomFlangeWeldType { get; set; }
		[Descriptor] public string BeamBottomFlangeWeld { get; set; }
		[Descriptor] public int BeamBottomFlangeWeldD { get; set; }
		[Descriptor] public string WebShearWeld { get; set; }
		[Descriptor] public int WebShearWeldD { get; set; }

		[Descriptor] public Quantity ColEndPlateTp { get; set; }
		[Descriptor] public string Bolt { get; set; }
		[Descriptor] public Quantity SpaH { get; set; }
		[Descriptor] public HoleTypes ColumnPlateBoltsBoltHT { get; set; }
		[Descriptor] public SlotDirection ColumnPlateBoltsBoltVertSlot { get; set; }
		[Descriptor] public Quantity Lev { get; set; }
		[Descriptor] public Quantity Leh { get; set; }
		[Descriptor] public Quantity OuterTopBoltBeamFlangeDistance { get; set; }
		[Descriptor] public int InnerTopBoltRow { get; set; }
		[Descriptor] public int InnerTopBoltRowFlushed { get; set; }
		[Descriptor] public Quantity InnerTopBoltBeamFlangeDistance { get; set; }
		[Descriptor] public Quantity InnerTopBoltSpaV { get; set; }
		[Descriptor] public int InnerBottomBoltRow { get; set; }
		[Descriptor] public int InnerBottomBoltRowFlushed { get; set; }
		[Descriptor] public Quantity InnerBottomBoltBeamFlangeDistance { get; set; }
		[Descriptor] public Quantity InnerBottomBoltSpaV { get; set; }
		[Descriptor] public Quantity OuterBottomBeamFlangeDistance { get; set; }
		[Descriptor] public bool IncludeInnerTopWebGussetPlate { get; set; }
		[Descriptor] public Quantity InnerTopWebGussetPlateThickness { get; set; }
		[Descriptor] public MEPBeamWebGussetPosition InnerTopWebGussetPlatePosition { get; set; }
		[Descriptor] public Quantity InnerTopWebGussetPlateDistance { get; set; }
		[Descriptor] public bool IncludeInnerBottomWebGussetPlate { get; set; }
		[Descriptor] public Quantity InnerBottomWebGussetPlateThickness { get; set; }
		[Descriptor] public MEPBeamWebGussetPosition InnerBottomWebGussetPlatePosition { get; set; }
		[Descriptor] public Quantity InnerBottomWebGussetPlateDistance { get; set; }

		[Descriptor] public bool TransverseStiffenerFullDepth { get; set; }
		[Descriptor] public Quantity TransverseStiffenersLength { get; set; }
		[Descriptor] public Quantity TransverseStiffenersWidth { get; set; }
		[Descriptor] public Quantity TransverseStiffenersCornerClips { get; set; }
		[Descriptor] public Quantity TransverseStiffenersTp { get; set; }
		[Descriptor] public string TransverseStiffenersMaterial { get; set; }
		[Descriptor] public WeldTypeDraw TransverseStiffenerWeldType { get; set; }
		[Descriptor] public string TransverseStiffenersWeld { get; set; }
		[Descriptor] public int TransverseStiffenersWeldD { get; set; }

		/// <summary>
		/// Builds edit-field data for one variable at one location. Only location 0 exists, and any
		/// other location or unlisted variable number throws ArgumentException. VariableName here
		/// is a separate numbering that maps onto data IDs, for example 109 to ID 8 and 41 to ID
		/// 33. Each case returns CreateAsInvalid when its data ID is inactive, and otherwise the
		/// current value as text.
		/// </summary>
		public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
		{
			switch (Location)
			{
				case AXIAL_LOAD_LOCATION:
					switch (VariableName)
                    {
						case 109:
							return (this.IsActive(8)) ? new EditionVariableData(8, this.BeamSectionTapered, null, null) : EditionVariableData.CreateAsInvalid();
						case 16:
							return (this.IsActive(9)) ? new EditionVariableData(9, this.BeamPlateMaterial, null, null) : EditionVariableData.CreateAsInvalid();
						case 13:
							return (this.IsActive(13)) ? new EditionVariableData(13, this.SlopeAngle.ToSmartString(DataType.DOUBLE), null, null) : EditionVariableData.CreateAsInvalid();
						case 63:
							// Quantities pass through ToUnitSystem and then ToSmartString. The
							// slope angle, a plain double, uses ToSmartString with DataType.DOUBLE
							// instead.
							return (this.IsActive(15)) ? new EditionVariableData(15, this.BeamStiffenerThickness.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
						case 110:
							return (this.IsActive(17)) ? new EditionVariableData(17, this.SupportSectionTapered, null, null) : EditionVariableData.CreateAsInvalid();
						case 36:
							return (this.IsActive(18)) ? new EditionVariableData(18, this.SupportMaterial, null, null) : EditionVariableData.CreateAsInvalid();
						case 50:
							return (this.IsActive(25)) ? new EditionVariableData(25, this.Tp.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
						case 54:
							return (this.IsActive(26)) ? new EditionVariableData(26, this.EndplateMaterial, null, null) : EditionVariableData.CreateAsInvalid();
						case 33:
							// Enum inputs are shown as text from LanguageReport.Description rather
							// than as their numbers.
							return (this.IsActive(27)) ? new EditionVariableData(27, global::AISCConnectionDesign.LanguageStrings.LanguageReport.Description(this.EndPlateBoltsBoltHT), null, null) : EditionVariableData.CreateAsInvalid();
						case 34:
							return (this.IsActive(28)) ? new EditionVariableData(28, global::AISCConnectionDesign.LanguageStrings.LanguageReport.Description(this.EndPlateBoltsBoltVertSlot), null, null) : EditionVariableData.CreateAsInvalid();
						case 95:
							return (this.IsActive(29)) ? new EditionVariableData(29, this.FlushExtensionDistance.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
						case 41:
							// Weld sizes pass the integer as text with "/16" as the fourth
							// argument: a BeamTopFlangeWeldD of 5 yields "5" and "/16". Because ID
							// 33 is active only for fillet welds, any other weld type gives
							// invalid data.
							return (this.IsActive(33)) ? new EditionVariableData(33, this.BeamTopFlangeWeldD.ToString(), null, "/16") : EditionVariableData.CreateAsInvalid();
						case 42:
							return (this.IsActive(36)) ? new EditionVariableData(36, this.BeamBottomFlangeWeldD.ToString(), null, "/16") : EditionVariableData.CreateAsInvalid();
						case 43:
							return (this.IsActive(38)) ? new EditionVariableData(38, this.WebShearWeldD.ToString(), null, "/16") : EditionVariableData.CreateAsInvalid();
						case 56:
							return (this.IsActive(39)) ? new EditionVariableData(39, this.ColEndPlateTp.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
						case 30:
							return (this.IsActive(40)) ? new EditionVariableData(40, this.Bolt, null, null) : EditionVariableData.CreateAsInvalid();
						case 26:
							return (this.IsActive(41)) ? new EditionVariableData(41, this.SpaH.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
						case 31:
							return (this.IsActive(42)) ? new EditionVariableData(42, global::AISCConnectionDesign.LanguageStrings.LanguageReport.Description(this.ColumnPlateBoltsBoltHT), null, null) : EditionVariableData.CreateAsInvalid();
						case 32:
							return (this.IsActive(43)) ? new EditionVariableData(43, global::AISCConnectionDesign.LanguageStrings.LanguageReport.Description(this.ColumnPlateBoltsBoltVertSlot), null, null) : EditionVariableData.CreateAsInvalid();
						case 28:
							return (this.IsActive(44)) ? new EditionVariableData(44, this.Lev.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
						case 29:
							return (this.IsActive(45)) ? new EditionVariableData(45, this.Leh.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
						case 87:
							return (this.IsActive(46)) ? new EditionVariableData(46, this.OuterTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
						case 88:
							return (this.IsActive(49)) ? new EditionVariableData(49, this.InnerTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
						case 92:
							return (this.IsActive(50)) ? new EditionVariableData(50, this.InnerTopBoltSpaV.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
						case 89:
							return (this.IsActive(53)) ? new EditionVariableData(53, this.InnerBottomBoltBeamFlangeDistance.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
						case 93:
							return (this.IsActive(54)) ? new EditionVariableData(54, this.InnerBottomBoltSpaV.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
						case 90:
							return (this.IsActive(55)) ? new EditionVariableData(55, this.OuterBottomBeamFlangeDistance.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
						case 67:
							return (this.IsActive(65)) ? new EditionVariableData(65, this.TransverseStiffenersLength.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
						case 68:
							return (this.IsActive(66)) ? new EditionVariableData(66, this.TransverseStiffenersWidth.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
						case 69:
							return (this.IsActive(67)) ? new EditionVariableData(67, this.TransverseStiffenersCornerClips.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
						case 66:
							return (this.IsActive(68)) ? new EditionVariableData(68, this.TransverseStiffenersTp.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
						case 70:
							return (this.IsActive(72)) ? new EditionVariableData(72, this.TransverseStiffenersWeldD.ToString(), null, "/16") : EditionVariableData.CreateAsInvalid();
						// Unlisted numbers throw rather than return invalid data, including those
						// for inputs such as weld names or bolt row counts. Callers must therefore
						// ask only for the numbers listed above.
						default: throw new ArgumentException();
					}
				default:
					throw new ArgumentException();
			}
		}

		/// <summary>
		/// Fills inputs from a model joint. ModelJoint and ModelDesignParameters are cast without
		/// checks, and DesignCode and HasOppositeConnection are read from them unconditionally, so
		/// both must be of the listed interfaces. Beam and column values are taken only when that
		/// member exists. Anything skipped keeps its current value, such as the 20 in default
		/// initial depth.
		/// </summary>
		public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
		{
			IModelJointBeamColumnFlange model = ModelJoint as IModelJointBeamColumnFlange;
			IModelJointDesignSupportBeamMomentAISC parameters = ModelDesignParameters as IModelJointDesignSupportBeamMomentAISC;

			this.DesignCode = parameters.DesignCode;
			this.HasOppositeConnection = model.HasOppositeConnection;

			// Each beam line repeats the null check on model.Beam, so a joint without a beam
			// leaves every beam input unchanged.
			if (model.Beam != null) this.BeamSectionTapered = model.Beam.Section;
			if (model.Beam != null) this.BeamPlateMaterial = model.Beam.Material;
			// TaperedMemberParameters is optional even when the beam exists. Without it the depths
			// keep their current values, while length, slope and flange position are still taken.
			if (model.Beam != null && model.Beam.TaperedMemberParameters != null) this.BeamInitialDepth = Quantity.FromSample(model.Beam.TaperedMemberParameters.InitialDepth, this.BeamInitialDepth);
			if (model.Beam != null && model.Beam.TaperedMemberParameters != null) this.BeamFinalDepth = Quantity.FromSample(model.Beam.TaperedMemberParameters.FinalDepth, this.BeamFinalDepth);
			if (model.Beam != null) this.BeamLength = Quantity.FromSample(model.Beam.Length, this.BeamLength);
			if (model.Beam != null) this.SlopeAngle = model.Beam.SlopeAngle;
			if (model.Beam != null) this.BeamFlangePosition = model.Beam.FlangePosition;

			// The column block mirrors the beam block and also sets IsColumEnd from the column's
			// IsTop.
			if (model.Column != null) this.SupportSectionTapered = model.Column.Section;
			if (model.Column != null) this.SupportMaterial = model.Column.Material;
			if (model.Column != null && model.Column.TaperedMemberParameters != null) this.SupportInitialDepth = Quantity.FromSample(model.Column.TaperedMemberParameters.InitialDepth, this.SupportInitialDepth);
			if (model.Column != null && model.Column.TaperedMemberParameters != null) this.SupportFinalDepth = Quantity.FromSample(model.Column.TaperedMemberParameters.FinalDepth, this.SupportFinalDepth);
			if (model.Column != null) this.SupportLength = Quantity.FromSample(model.Column.Length, this.SupportLength);
			if (model.Column != null) this.SupportFlangePosition = model.Column.FlangePosition;
			if (model.Column != null) this.IsColumEnd = model.Column.IsTop;
		}

		/// <summary>
		/// Three alignment callbacks: exactly one of them returns true for Vertical, Horizontal or
		/// BeamAligned, and none does for any other PlateDirection value.
		/// </summary>
		public bool cnxAISCKneeVertical_Visible()
		{
			return PlateAlignment == PlateDirection.Vertical;
		}

		public bool cnxAISCKneeHorizontal_Visible()
		{
			return PlateAlignment == PlateDirection.Horizontal;
		}

		public bool cnxAISCKneeBeamAligned_Visible()
		{
			return PlateAlignment == PlateDirection.BeamAligned;
		}


		/// <summary>
		/// Returns IncludeBeamStiffener, the same flag that makes ID 15 active.
		/// </summary>
		public bool cnxEEPlateStiffener_Visible()
		{
			return IncludeBeamStiffener;
		}

		/// <summary>
		/// True whenever the top flange weld type is anything other than Fillet.
		/// </summary>
		public bool BeamTopFlangeWeldD_Visible()
		{
			return BeamTopFlangeWeldType != WeldTypeDraw.Fillet;
		}

		public bool BeamBottomFlangeWeldD_Visible()
		{
			return BeamBottomFlangeWeldType != WeldTypeDraw.Fillet;
		}

		/// <summary>
		/// True when the transverse stiffener is full depth.
		/// </summary>
		public bool TransStiffenerLength_Visible()
		{
			return TransverseStiffenerFullDepth;
		}

		/// <summary>
		/// Checks a model joint and returns true only when no codes were collected. The column must
		/// be IShape (code 63), and the beam, when present, must also be IShape (63) with zero skew
		/// (code 8). Codes can repeat: a non-IShape column and beam give [63, 63]. An IShape column
		/// with a beam skewed by 5 gives [8] and false. MODEL.Column is read without a null check,
		/// so the joint must supply a column.
		/// </summary>
		public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
		{
			IModelJointBeamColumnFlange MODEL = ModelJoint as IModelJointBeamColumnFlange;

			List<int> Results = new List<int>();
			if (MODEL.Column.MemberType != MemberSectionType.IShape)
				Results.Add(63);
			if (MODEL.Beam != null && MODEL.Beam.MemberType != MemberSectionType.IShape)
				Results.Add(63);
			// Any nonzero skew counts, however small, because the test is strictly greater than
			// 0.0 with no tolerance.
			if (MODEL.Beam != null && Math.Abs(MODEL.Beam.SkewAngle) > 0.0)
				Results.Add(8);

			Errors = Results.ToArray();
			return Results.Count == 0;
		}
	}
}
