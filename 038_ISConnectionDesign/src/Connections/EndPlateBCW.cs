/*
 * Holds the inputs of an end plate connection between a beam and a column web, and moves them
 * between storage, the analysis model, a design joint and the edit interface. Each input property
 * except Loads is tied to an integer ID from 2 to 44. That ID links its label in VariableName, its
 * checks in HasError, whether it applies in IsActive, and its handling in EqualData, AcquireData
 * and ObtainEditionVariableData. AssignModelData fills inputs from a model joint, AssingData
 * pushes them into a SimpleEndPlateJoint and DesignParametersIS, and AcquireData reads active
 * values back. Save, Load and CopyDataTo carry every input, and the full-depth flag, connection
 * position, beam shape and hole types switch other IDs on or off.
 */
using System;
using System.Collections.Generic;

using MathExtensions;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;

using General.Core;
using General.DataRepository;

using Bentley.Structural.Units;

using ISConnectionDesign.LanguageStrings;

namespace ISConnectionDesign.Connections {

	/// <summary>
	/// Endplate to column web
	/// </summary>
	[Connection("Bentley.IS.EndPlateBCW", "EP", "ISEndPlateBCW.html", "{6650C9DB-15FC-45A3-A10D-2538D888114E}")]
	[ISConnection("Shear", "BeamToColumnWeb", "End plate")]
	[Model(typeof(IModelJointBeamColumnWeb), typeof(IModelJointDesignSupportBeamIS))]
	[Design(typeof(SimpleEndPlateJoint), typeof(DesignParametersIS))]
	public class EndPlateBCW : SteelConnection,IEndPlateBCW{

		/// <summary>
		/// Used to resolve section, material, weld and bolt names. The defaults, the existence
		/// checks in HasError and the object lookups in AssingData all go through it.
		/// </summary>
		private readonly IConnectionDatabase mDatabase;
		
		#region Private Properties Methods

		/// <summary>
		/// Called last by CopyDataTo. It passes the target's existing Loads object to be filled, so
		/// Target.Loads itself is not reassigned here.
		/// </summary>
		private void CopySpreadsheetsTo(IEndPlateBCW Target) {
			Loads.CopyDataTo(Target.Loads);
		}

		#endregion


		#region Private Methods
		/// <summary>
		/// Sets every input to its starting value after letting the base class reset first. The
		/// constructor must assign mDatabase before calling this, because the section, material,
		/// weld and bolt defaults are names of the database's default entries. Loads is not set
		/// here, so ResetToDefaults leaves the load data object in place.
		/// </summary>
		private void AssignDefaultVariablesValue() {
			base.ResetToDefaults();

			this.FieldFabrication = true;

			//Connection Parameter

			this.ShearPlanePassesThroughBoltThreads = true;
			this.BoltsBearingStrengthReductionForNonStandardHoles = false;
			this.IsCorrosionExposed = false;
			this.OppositeConnection = false;
			this.ConsiderSlipResistanceAtSupport = false;
			// IsActive ties SlipLimitState and FrictionCoefficient (IDs 8 and 9) to
			// ConsiderSlipResistanceAtSupport. With that flag false by default, EqualData skips
			// both values.
			this.SlipLimitState = SlipResistanceLimitState.Ultimate;
			this.FrictionCoefficient = 0.48;

			//Beam

			this.BeamSection = mDatabase.Sections.DefaultI.Name;
			this.BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			// Quantities are parsed from persistence strings that carry their unit. MemberLength1
			// must stay above zero to pass HasError ID 12.
			this.MemberLength1 = Quantity.ParsePersistenceString("5 mt");
			this.SkewAngle = 0;
			this.SlopeAngle = 0;
			this.ConnEccHrz = Quantity.ParsePersistenceString("0 mm");
			this.BeamFlangePosition = BuiltUpIFlangePosition.TopFlange;
			this.Rotation = SectionRotationAngle.AROUND_Z;
			// Four zero cope dimensions mean no cope. They pass the non-negative checks of IDs 18
			// to 21, and all three notch visibility methods return false for them.
			this.Dc1 = Quantity.ParsePersistenceString("0 mm");
			this.Ct = Quantity.ParsePersistenceString("0 mm");
			this.Dc2 = Quantity.ParsePersistenceString("0 mm");
			this.Cb = Quantity.ParsePersistenceString("0 mm");

			//Beam Support

			this.SupportSection = mDatabase.Sections.DefaultI.Name;
			this.SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			this.ColumnEnd = false;
			this.SupportFlangePosition = BuiltUpIFlangePosition.TopFlange;

			//End Plate

			this.FullDepthEndPlate = false;
			this.tp = Quantity.ParsePersistenceString("6 mm");
			this.EndPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			// Applies only when FullDepthEndPlate is true (ID 29). With the false default it is
			// still stored and copied, but EqualData and AcquireData skip it.
			this.FlushExtensionDistance = Quantity.ParsePersistenceString("15 mm");

			// CenterLocated leaves DistTopEdge (ID 31) inactive. That ID becomes active only for
			// TopLocated on a plate that is not full depth.
			this.PosC = ConnectionPosition.CenterLocated;
			this.DistTopEdge = Quantity.ParsePersistenceString("70 mm");
			this.EndPlateWeldsWeld = mDatabase.Welds.Default.Name;
			this.EndPlateWeldsWeldSize = Quantity.ParsePersistenceString("6 mm");

			//Bolt

			this.Bolt = mDatabase.Bolts.Default.Name;
			// Two rows is the smallest value HasError ID 35 accepts.
			this.Nrow = 2;
			this.SpaH = Quantity.ParsePersistenceString("90 mm");
			this.InnerTopBoltBeamFlangeDistance = Quantity.ParsePersistenceString("90 mm");
			this.SpaV = Quantity.ParsePersistenceString("70 mm");
			this.Lev = Quantity.ParsePersistenceString("40 mm");
			this.Leh = Quantity.ParsePersistenceString("40 mm");

			// Standard holes keep the slot directions (IDs 42 and 44) inactive, since IsActive
			// turns those on only for the two vertical slot hole types.
			this.SupportPlateBoltHT = HoleTypes.Standard;
			this.SupportPlateBoltVertSlot = SlotDirection.Horizontal;

			this.EndPlateBoltHT = HoleTypes.Standard;
			this.EndPlateBoltVertSlot = SlotDirection.Horizontal;
		}
		#endregion

		#region IConnection members and overriders

		/// <summary>
		/// The input IDs used by the methods below run from 1 to 44, and the count returned is one
		/// more than the highest ID.
		/// </summary>
		protected override int GetDataCount() {
			return 45;
		}

		/// <summary>
		/// Returns the display label for an input ID, or an empty string for any ID outside 1 to
		/// 44. Some IDs share one label string: 10 and 22 use one, 11, 23 and 28 another, and 16
		/// and 25 a third.
		/// </summary>
		protected override string VariableName(int ID) {
			switch (ID) {
				case (1):
				return ISStrings.LABEL_SER_00000010;

				case (2):
				return ISStrings.LABEL_SER_000000F5;

				case (3):
				return ISStrings.LABEL_SER_00000071;

				case (4):
				return ISStrings.LABEL_SER_00000072;

				case (5):
				return ISStrings.LABEL_SER_00000073;

				case (6):
				return ISStrings.LABEL_SER_000000B3;
				
				case (7):
				return ISStrings.LABEL_SER_000000D7;

				case (8):
				return ISStrings.LABEL_SER_00000077;
				case (9):
				return ISStrings.LABEL_SER_00000078;

				case (10):
				return ISStrings.LABEL_SER_00000021;

				case (11):
				return ISStrings.LABEL_SER_00000022;

				case (12):
				return ISStrings.LABEL_SER_0000007F;

				case (13):
				return ISStrings.LABEL_SER_000000B7;

				case (14):
				return ISStrings.LABEL_SER_00000079;

				case (15):
				return ISStrings.LABEL_SER_000000D8;

				case (16):
				return ISStrings.LABEL_SER_000000DA;
				case (17):
				return ISStrings.LABEL_SER_00000176;

				case (18):
				return ISStrings.LABEL_SER_000000DB;
				case (19):
				return ISStrings.LABEL_SER_000000DC;

				case (20):
				return ISStrings.LABEL_SER_000000DD;
				case (21):
				return ISStrings.LABEL_SER_000000DE;

				case (22):
				return ISStrings.LABEL_SER_00000021;

				case (23):
				return ISStrings.LABEL_SER_00000022;

				case (24):
				return ISStrings.LABEL_SER_000000DF;

				case (25):
				return ISStrings.LABEL_SER_000000DA;

				case (26):
				return ISStrings.LABEL_SER_000000F6;

				case (27):
				return ISStrings.LABEL_SER_00000082;

				case (28):
				return ISStrings.LABEL_SER_00000022;

				case (29):
				return ISStrings.LABEL_SER_000000F7;

				case (30):
				return ISStrings.LABEL_SER_000000F8;

				case (31):
				return ISStrings.LABEL_SER_000000E2;

				case (32):
				return ISStrings.LABEL_SER_000000F9;

				case (33):
				return ISStrings.LABEL_SER_000000FA;

				case (34):
				return ISStrings.LABEL_SER_00000093;

				case (35):
				return ISStrings.LABEL_SER_000000E4;

				case (36):
				return ISStrings.LABEL_SER_000000FB;

				case (37):
				return ISStrings.LABEL_SER_0000009B;

				case (38):
				return ISStrings.LABEL_SER_000000E6;

				case (39):
				return ISStrings.LABEL_SER_000000E7;

				case (40):
				return ISStrings.LABEL_SER_000000E8;

				case (41):
				return ISStrings.LABEL_SER_000000BB;

				case (42):
				return ISStrings.LABEL_SER_000000BC;

				case (43):
				return ISStrings.LABEL_SER_00000094;

				case (44):
				return ISStrings.LABEL_SER_00000095;


				default:
				return string.Empty;
			}
		}

		/// <summary>
		/// Checks one input by ID and returns an error code, or null when the ID passes or has no
		/// checks. Name inputs are tested in order: blank returns 0, a name missing from the
		/// database returns 1, and only then the shape or validity test runs, so MatchesShape and
		/// the Valid helpers see only names that resolve. Numeric checks are written as !(x &gt;
		/// 0), so NaN fails as well; for example a tp of 0 or NaN returns 6.
		/// </summary>
		protected override int? HasError(int ID) {
			switch (ID) {
				case (10):
				if (string.IsNullOrWhiteSpace(this.BeamSection)) return 0;
				if (mDatabase.Sections[this.BeamSection] == null) return 1; 

				if (!this.MatchesShape(this.BeamSection,SectionShapes.I,SectionShapes.HSS_RECT)) return 41;
				// Each angle passes if it is under 1 in magnitude. Otherwise it passes only if the
				// beam section matches SectionShapes.I. For example, a 0.5 skew always passes,
				// while a 10 skew depends on that shape test.
				if (!((Math.Abs(this.SkewAngle) > MathEx.ZERO && this.MatchesShape(this.BeamSection,SectionShapes.I)) || Math.Abs(this.SkewAngle) < 1) ||
				!((Math.Abs(this.SlopeAngle) > MathEx.ZERO && this.MatchesShape(this.BeamSection,SectionShapes.I)) || Math.Abs(this.SlopeAngle) < 1)) {
					return 42;
				}
				break;

				case (11):
				if (string.IsNullOrWhiteSpace(this.BeamPlateMaterial)) return 0;
				if (mDatabase.Materials[this.BeamPlateMaterial] == null) return 1; 

				if(!ValidMaterial(BeamPlateMaterial)) return 14;
				break;
				
				case (12):
				if (!(this.MemberLength1.ToDouble() > 0)) return 6;
				break;

				case (13):
				// MathEx.ZERO is added to the limit so that an angle of exactly 60 still passes,
				// while 60.5 returns 4. The slope check below works the same way with 45.
				if (!(Math.Abs(SkewAngle) < (60.0 + MathEx.ZERO))) return 4;
				break;

				case (14):
				if (!(Math.Abs(this.SlopeAngle) < (45.0 + MathEx.ZERO))) return 4;
				break;

				case (16):
					// A non-I beam returns 2 here, even though IsActive reports ID 16 as never
					// active.
					if (!this.MatchesShape(this.BeamSection,SectionShapes.I)) return 2;
				break;
				case (18):
					   // Zero is allowed here, unlike for the plate dimensions, because zero cope
					   // values mean no cope. Only negative values return 5.
					   if (!(this.Dc1.ToDouble() >= 0)) return 5;
				break;
				case (19):
					   if (!(this.Ct.ToDouble() >= 0)) return 5;
				break;
				case (20):
					   if (!(this.Dc2.ToDouble() >= 0)) return 5;
				break;
				case (21):
					   if (!(this.Cb.ToDouble() >= 0)) return 5;
				break;
				case (22):
				if (string.IsNullOrWhiteSpace(this.SupportSection)) return 0;
				if (mDatabase.Sections[this.SupportSection] == null) return 1; 

				if (!this.MatchesShape(this.SupportSection,SectionShapes.I,SectionShapes.Builtup)) return 7;
				break;

				case (23):
				if (string.IsNullOrWhiteSpace(this.SupportPlateMaterial)) return 0;
				if (mDatabase.Materials[this.SupportPlateMaterial] == null) return 1; 

				if(!ValidMaterial(this.SupportPlateMaterial)) return 14;
				break;

				case (26):
				// Only the combination of a rectangular HSS beam and a full-depth plate returns
				// 44; either setting alone passes.
				if (this.MatchesShape(this.BeamSection,SectionShapes.HSS_RECT) && this.FullDepthEndPlate) return 44;
				break;

				case (27):
				if (!(this.tp.ToDouble() > 0)) return 6;
				break;

				case (28):
					   if (string.IsNullOrWhiteSpace(this.EndPlateMaterial)) return 0;
				if (mDatabase.Materials[this.EndPlateMaterial] == null) return 1; 

				if(!ValidMaterial(this.EndPlateMaterial)) return 14;
				break;
				case (29):
				if (!(this.FlushExtensionDistance.ToDouble() > 0.0)) return 6;
				break;
				case (31):
				if (!(this.DistTopEdge.ToDouble() > 0.0)) return 6;
				break;

				case (32):
				if (string.IsNullOrWhiteSpace(this.EndPlateWeldsWeld)) return 0;
				if (mDatabase.Welds[this.EndPlateWeldsWeld] == null) return 1; 

				if(!this.ValidWelds(this.EndPlateWeldsWeld)) return 15;
				break;

				case (33):
				if (!(this.EndPlateWeldsWeldSize.ToDouble() > 0.0)) return 6;
				break;
				case (34):
					   if (string.IsNullOrWhiteSpace(this.Bolt)) return 0;

				if (mDatabase.Bolts[this.Bolt] == null) return 1; 

				if(!this.ValidBolt(this.Bolt)) return 16;
				break;

				case (35):
				// Nrow is a plain int, so 0 or 1 returns 11 and 2 or more passes.
				if (Nrow < 2 ) return 11;
				break;
				case (36):
				if (!(this.SpaH.ToDouble() > 0.0)) return 6;
				break;
				case (37):
				if (!(this.InnerTopBoltBeamFlangeDistance.ToDouble() > 0.0)) return 6;
				break;

				case (38):
				if (!(this.SpaV.ToDouble() > 0.0)) return 6;
				break;
				case (39):
				if (!(this.Lev.ToDouble() > 0.0)) return 6;
				break;			
				case (40):
				if (!(this.Leh.ToDouble() > 0.0)) return 6;
				break;
			}

			// Reached for every ID that passed its checks, and for IDs with no case here, such as
			// 15, 17 and 24.
			return null;
		}
		
		/// <summary>
		/// mDatabase is set before the defaults are assigned, because they read default names from
		/// it. Loads is created last, and ResetToDefaults does not recreate it.
		/// </summary>
		public EndPlateBCW(Guid ID, IConnectionDatabase Database)
			: base(ID, Database) {

			this.mDatabase = Database;

			AssignDefaultVariablesValue();

			this.Loads=new LoadsV2AxOpV2("Loads");
		}

		/// <summary>
		/// Copies every input, active or not, whereas EqualData and AcquireData skip inactive IDs.
		/// The target must implement IEndPlateBCW, because the cast result is used without a check.
		/// The load data is copied last, through CopySpreadsheetsTo.
		/// </summary>
		public override void CopyDataTo(IConnection Target) {
			base.CopyDataTo(Target);

			IEndPlateBCW Copy = Target as IEndPlateBCW;

			Copy.FieldFabrication = FieldFabrication;

			Copy.ShearPlanePassesThroughBoltThreads = ShearPlanePassesThroughBoltThreads;
			Copy.BoltsBearingStrengthReductionForNonStandardHoles = BoltsBearingStrengthReductionForNonStandardHoles;
			Copy.IsCorrosionExposed = IsCorrosionExposed;
			Copy.OppositeConnection = OppositeConnection;
			Copy.ConsiderSlipResistanceAtSupport = ConsiderSlipResistanceAtSupport;
			Copy.SlipLimitState = this.SlipLimitState;
			Copy.FrictionCoefficient = FrictionCoefficient;

			Copy.BeamSection = BeamSection;
			Copy.BeamPlateMaterial = BeamPlateMaterial;
			Copy.MemberLength1 = MemberLength1;
			Copy.SkewAngle = SkewAngle;
			Copy.SlopeAngle = SlopeAngle;
			Copy.ConnEccHrz = ConnEccHrz;
			Copy.BeamFlangePosition = BeamFlangePosition;
			Copy.Rotation = Rotation;
			Copy.Dc1 = Dc1;
			Copy.Ct = Ct;
			Copy.Dc2 = Dc2;
			Copy.Cb = Cb;

			Copy.SupportSection = SupportSection;
			Copy.SupportPlateMaterial = SupportPlateMaterial;
			Copy.ColumnEnd = ColumnEnd;
			Copy.SupportFlangePosition = SupportFlangePosition;

			Copy.FullDepthEndPlate = FullDepthEndPlate;
			Copy.tp = tp;
			Copy.EndPlateMaterial = EndPlateMaterial;
			Copy.FlushExtensionDistance = FlushExtensionDistance;

			Copy.PosC = PosC;
			Copy.DistTopEdge = DistTopEdge;
			Copy.EndPlateWeldsWeld = EndPlateWeldsWeld;
			Copy.EndPlateWeldsWeldSize = EndPlateWeldsWeldSize;

			Copy.Bolt = Bolt;
			Copy.Nrow = Nrow;
			Copy.SpaH = SpaH;
			Copy.InnerTopBoltBeamFlangeDistance = InnerTopBoltBeamFlangeDistance;
			Copy.SpaV = SpaV;
			Copy.Lev = Lev;
			Copy.Leh = Leh;

			Copy.SupportPlateBoltHT = this.SupportPlateBoltHT;
			Copy.SupportPlateBoltVertSlot = this.SupportPlateBoltVertSlot;

			Copy.EndPlateBoltHT = this.EndPlateBoltHT;
			Copy.EndPlateBoltVertSlot = this.EndPlateBoltVertSlot;

			CopySpreadsheetsTo(Copy);
		}

		/// <summary>
		/// Decides which inputs apply under the current settings; IDs not listed fall back to the
		/// base class. Because activity depends on other inputs, changing BeamSection,
		/// FullDepthEndPlate, PosC, ConsiderSlipResistanceAtSupport or a hole type changes which
		/// values EqualData compares and which ones AcquireData and ObtainEditionVariableData
		/// handle.
		/// </summary>
		public override Boolean IsActive(int ID) {
			switch (ID) {
				case (8):
					return this.ConsiderSlipResistanceAtSupport;
				case (9):
					return this.ConsiderSlipResistanceAtSupport;
				case (13):
					return this.MatchesShape(this.BeamSection,SectionShapes.I);
				case (14):
					return this.MatchesShape(this.BeamSection,SectionShapes.I);
				// BeamFlangePosition (ID 16) and SupportFlangePosition (ID 25) are never active.
				// As a result, they are never compared and never read back from the joint.
				case (16):
					return false;
				case (17):
					return this.MatchesShape(this.BeamSection,SectionShapes.HSS_RECT);
				// The four cope inputs apply only to a partial-depth plate; a full-depth plate
				// turns them all off.
				case (18):
					return !this.FullDepthEndPlate;
				case (19):
					return !this.FullDepthEndPlate;
				case (20):
					return !this.FullDepthEndPlate;
				case (21):
					return !this.FullDepthEndPlate;
				case (25):
					return false;
				case (29):
					return this.FullDepthEndPlate;
				case (30):
					return !this.FullDepthEndPlate;
				// Both conditions are needed. For example, TopLocated combined with a full-depth
				// plate stays inactive, just as PosC itself does in that case.
				case (31):
					return (this.PosC==ConnectionPosition.TopLocated) && (!this.FullDepthEndPlate);
				case (37):
					return this.FullDepthEndPlate;
				case (39):
					return !this.FullDepthEndPlate;

				// The slot direction matters only for the two vertical slot hole types; any other
				// hole type leaves it inactive.
				case (42):
					return (this.SupportPlateBoltHT==HoleTypes.VerticalSlotOversized || this.SupportPlateBoltHT==HoleTypes.VerticalSlotStandard);

				case (44):
					return (this.EndPlateBoltHT==HoleTypes.VerticalSlotOversized || this.EndPlateBoltHT==HoleTypes.VerticalSlotStandard);

				default:
					return base.IsActive(ID);
			}
		}

		/// <summary>
		/// Reports whether another connection holds the same inputs, checking only the IDs that are
		/// active on this instance. Activity is judged on this instance alone, and an inactive
		/// value may differ with no effect. Any type other than EndPlateBCW counts as unequal.
		/// Names compare ordinally and ignore case, doubles compare within MathEx.ZERO, and
		/// Quantity values use their own != operator.
		/// </summary>
		public override bool EqualData(CDFConnection Other) {
			if (!(Other is EndPlateBCW)) return false;

			EndPlateBCW Comp = Other as EndPlateBCW;

			if (IsActive(2) && Comp.FieldFabrication != FieldFabrication) return false;

			if (IsActive(3) && Comp.ShearPlanePassesThroughBoltThreads != ShearPlanePassesThroughBoltThreads) return false;
			if (IsActive(4) && Comp.BoltsBearingStrengthReductionForNonStandardHoles != BoltsBearingStrengthReductionForNonStandardHoles) return false;
			if (IsActive(5) && Comp.IsCorrosionExposed != IsCorrosionExposed) return false;
			if (IsActive(6) && Comp.OppositeConnection != OppositeConnection) return false;
			if (IsActive(7) && Comp.ConsiderSlipResistanceAtSupport != ConsiderSlipResistanceAtSupport) return false;
			if (IsActive(8) && Comp.SlipLimitState != SlipLimitState) return false;
			if (IsActive(9) && Math.Abs(Comp.FrictionCoefficient - FrictionCoefficient) > MathEx.ZERO) return false;

			if (IsActive(10) && !Comp.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(11) && !Comp.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(12) && Comp.MemberLength1 != MemberLength1) return false;
			if (IsActive(13) && Math.Abs(Comp.SkewAngle - SkewAngle) > MathEx.ZERO) return false;
			if (IsActive(14) && Math.Abs(Comp.SlopeAngle - SlopeAngle) > MathEx.ZERO) return false;
			if (IsActive(15) && Comp.ConnEccHrz != ConnEccHrz) return false;
			if (IsActive(16) && Comp.BeamFlangePosition != BeamFlangePosition) return false;
			if (IsActive(17) && Comp.Rotation != Rotation) return false;
			if (IsActive(18) && Comp.Dc1 != Dc1) return false;
			if (IsActive(19) && Comp.Ct != Ct) return false;
			if (IsActive(20) && Comp.Dc2!= Dc2) return false;
			if (IsActive(21) && Comp.Cb != Cb) return false;

			if (IsActive(22) && !Comp.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(23) && !Comp.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(24) && Comp.ColumnEnd != ColumnEnd) return false;
			if (IsActive(25) && Comp.SupportFlangePosition != SupportFlangePosition) return false;

			if (IsActive(26) && Comp.FullDepthEndPlate != FullDepthEndPlate) return false;
			if (IsActive(27) && Comp.tp != tp) return false;
			if (IsActive(28) && !Comp.EndPlateMaterial.Equals(EndPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(29) && Comp.FlushExtensionDistance != FlushExtensionDistance) return false;

			if (IsActive(30) && Comp.PosC != PosC) return false;
			if (IsActive(31) && Comp.DistTopEdge != DistTopEdge) return false;
			if (IsActive(32) && !Comp.EndPlateWeldsWeld.Equals(EndPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(33) && Comp.EndPlateWeldsWeldSize != EndPlateWeldsWeldSize) return false;

			if (IsActive(34) && !Comp.Bolt.Equals(Bolt, StringComparison.OrdinalIgnoreCase)) return false;

			if (IsActive(35) && Comp.Nrow != Nrow) return false;
			if (IsActive(36) && Comp.SpaH != SpaH) return false;
			if (IsActive(37) && Comp.InnerTopBoltBeamFlangeDistance != InnerTopBoltBeamFlangeDistance) return false;
			if (IsActive(38) && Comp.SpaV != SpaV) return false;
			if (IsActive(39) && Comp.Lev != Lev) return false;
			if (IsActive(40) && Comp.Leh != Leh) return false;

			if (IsActive(41) && Comp.SupportPlateBoltHT != SupportPlateBoltHT) return false;
			if (IsActive(42) && Comp.SupportPlateBoltVertSlot != SupportPlateBoltVertSlot) return false;

			if (IsActive(43) && Comp.EndPlateBoltHT != EndPlateBoltHT) return false;
			if (IsActive(44) && Comp.EndPlateBoltVertSlot != EndPlateBoltVertSlot) return false;

			return true;
		}

		public override void AssingData(Joint Joint, Object DesignParameters) {
			SimpleEndPlateJoint EPJoint = Joint as SimpleEndPlateJoint;
			DesignParametersIS IS = DesignParameters as DesignParametersIS;

			if (IS!=null) IS.FieldFabrication = FieldFabrication;

			if (IS!=null) IS.ShearPlanePassesThroughBoltThreads = ShearPlanePassesThroughBoltThreads;
			if (IS!=null) IS.BoltsBearingStrengthReductionForNonStandardHoles = BoltsBearingStrengthReductionForNonStandardHoles;
			if (IS!=null) IS.IsCorrosionExposed = IsCorrosionExposed;
			// The opposite-connection flag goes to both targets, and the joint receives it even
			// when there are no design parameters.
			if (IS != null) IS.HasOppositeConnectionOnWeb = OppositeConnection;
			EPJoint.HasOppositeBeam = OppositeConnection;
			if (IS!=null) IS.ConsiderSlipResistanceAtSupport = ConsiderSlipResistanceAtSupport;
			if (IS!=null) IS.SlipLimitState = SlipLimitState;
			if (IS!=null) IS.FrictionCoefficient = FrictionCoefficient;

			EPJoint.BeamSection = mDatabase.Sections[BeamSection];
			EPJoint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
			// MemberLength1 goes only to the design parameters, so it is dropped when they are
			// absent.
			if (IS!=null) IS.MemberLength1 = MemberLength1.ToDouble();
			EPJoint.SkewAngle = SkewAngle;
			EPJoint.SlopeAngle = SlopeAngle;
			EPJoint.HorizontalEccentricity = ConnEccHrz.ToDouble();
			EPJoint.BeamFlangePosition = BeamFlangePosition;
			EPJoint.Rotation = Rotation;
			EPJoint.TopCopeDepth = Dc1.ToDouble();
			EPJoint.TopCopeLength = Ct.ToDouble();
			EPJoint.BottomCopeDepth = Dc2.ToDouble();
			EPJoint.BottomCopeLength = Cb.ToDouble();

			EPJoint.SupportSection = mDatabase.Sections[SupportSection];
			EPJoint.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
			// ColumnEnd is set on both the design parameters and the joint.
			if (IS!=null) IS.IsColumnEnd = ColumnEnd;
			EPJoint.IsColumnEnd = ColumnEnd;
			EPJoint.SupportFlangePosition = SupportFlangePosition;

			EPJoint.FullDepthEndPlate = FullDepthEndPlate;
			EPJoint.EndPlateThickness = tp.ToDouble();
			EPJoint.Material = mDatabase.Materials[EndPlateMaterial];
			EPJoint.FlushExtensionDistance = FlushExtensionDistance.ToDouble();

			EPJoint.PosOfConnection = PosC;
			EPJoint.DistTopEdge = DistTopEdge.ToDouble();
			EPJoint.WeldBeam = mDatabase.Welds[EndPlateWeldsWeld];
			EPJoint.BeamWeldSize = EndPlateWeldsWeldSize.ToDouble();

			EPJoint.BoltsSupport = mDatabase.Bolts[Bolt];

			EPJoint.EndPlateSupportNrow = Nrow;
			EPJoint.EndPlateSupportSpaH = SpaH.ToDouble();
			EPJoint.InnerTopBoltBeamFlangeDistance = InnerTopBoltBeamFlangeDistance.ToDouble();
			EPJoint.EndPlateSupportSpaV = SpaV.ToDouble();
			EPJoint.EndPlateSupportLeV = Lev.ToDouble();
			EPJoint.EndPlateSupportLeH = Leh.ToDouble();

			EPJoint.SupportHoleType = SupportPlateBoltHT;
			EPJoint.SupportVertSlot = SupportPlateBoltVertSlot;

			EPJoint.EndPlateSupportHoleType = EndPlateBoltHT;
			EPJoint.EndPlateSupportVertSlot = EndPlateBoltVertSlot;

			// These three values are fixed for this connection rather than taken from inputs, and
			// the support always gets two bolt columns.
			EPJoint.SupportPositionType = JointType.BeamToColumnWeb;
			EPJoint.EndPlateSupportNcol = 2;
			EPJoint.SupportConnectionType = ConnectionTypes.EndplateEndCol;

			// Called only after every value above has been assigned, so the joint works from the
			// complete set.
			EPJoint.UpdateData();
		}

		/// <summary>
		/// Reads values back from the joint into active inputs only. Order matters here.
		/// BeamSection is read before the angle and rotation IDs that depend on its shape.
		/// FullDepthEndPlate is read before the cope, flush, PosC and edge IDs, PosC before
		/// DistTopEdge, and each hole type before its slot direction, so the later activity tests
		/// see the updated values. The connection parameters, MemberLength1 and ColumnEnd are not
		/// read back.
		/// </summary>
		public override void AcquireData(Joint Joint, Object DesignParameters) {
			SimpleEndPlateJoint EPJoint = Joint as SimpleEndPlateJoint;

			// Each name is replaced only when the joint holds an object; a null object leaves the
			// current name as it is.
			if (IsActive(10) && EPJoint.BeamSection != null) BeamSection = EPJoint.BeamSection.Name;
			if (IsActive(11) && EPJoint.BeamMaterial != null) BeamPlateMaterial = EPJoint.BeamMaterial.Name;
			if (IsActive(13)) SkewAngle = EPJoint.SkewAngle;
			if (IsActive(14)) SlopeAngle = EPJoint.SlopeAngle;
			// FromSample builds the new quantity from the joint's double, using the current
			// quantity as the sample.
			if (IsActive(15)) ConnEccHrz = Quantity.FromSample(EPJoint.HorizontalEccentricity, ConnEccHrz);
			if (IsActive(16)) BeamFlangePosition = EPJoint.BeamFlangePosition;
			if (IsActive(17)) Rotation = EPJoint.Rotation;
			if (IsActive(18)) Dc1 = Quantity.FromSample(EPJoint.TopCopeDepth, Dc1);
			if (IsActive(19)) Ct = Quantity.FromSample(EPJoint.TopCopeLength, Ct);
			if (IsActive(20)) Dc2 = Quantity.FromSample(EPJoint.BottomCopeDepth, Dc2);
			if (IsActive(21)) Cb = Quantity.FromSample(EPJoint.BottomCopeLength, Cb);

			if (IsActive(22) && EPJoint.SupportSection != null) SupportSection = EPJoint.SupportSection.Name;
			if (IsActive(23) && EPJoint.SupportMaterial != null) SupportPlateMaterial = EPJoint.SupportMaterial.Name;
			if (IsActive(25)) SupportFlangePosition = EPJoint.SupportFlangePosition;

			if (IsActive(26)) FullDepthEndPlate = EPJoint.FullDepthEndPlate;
			if (IsActive(27)) tp = Quantity.FromSample(EPJoint.EndPlateThickness, tp);
			if (IsActive(28) && EPJoint.Material != null) EndPlateMaterial = EPJoint.Material.Name;
			if (IsActive(29)) FlushExtensionDistance = Quantity.FromSample(EPJoint.FlushExtensionDistance, FlushExtensionDistance);

			if (IsActive(30)) PosC = EPJoint.PosOfConnection;
			if (IsActive(31)) DistTopEdge = Quantity.FromSample(EPJoint.DistTopEdge, DistTopEdge);
			if (IsActive(32) && EPJoint.WeldBeam != null) EndPlateWeldsWeld = EPJoint.WeldBeam.Name;
			if (IsActive(33)) EndPlateWeldsWeldSize = Quantity.FromSample(EPJoint.BeamWeldSize, EndPlateWeldsWeldSize);

			if (IsActive(34) && EPJoint.BoltsSupport != null) Bolt = EPJoint.BoltsSupport.Name;

			if (IsActive(35)) Nrow = EPJoint.EndPlateSupportNrow;
			if (IsActive(36)) SpaH = Quantity.FromSample(EPJoint.EndPlateSupportSpaH, SpaH);
			if (IsActive(37)) InnerTopBoltBeamFlangeDistance = Quantity.FromSample(EPJoint.InnerTopBoltBeamFlangeDistance, InnerTopBoltBeamFlangeDistance);
			if (IsActive(38)) SpaV = Quantity.FromSample(EPJoint.EndPlateSupportSpaV, SpaV);
			if (IsActive(39)) Lev = Quantity.FromSample(EPJoint.EndPlateSupportLeV, Lev);
			if (IsActive(40)) Leh = Quantity.FromSample(EPJoint.EndPlateSupportLeH, Leh);
			
			if (IsActive(41)) SupportPlateBoltHT = EPJoint.SupportHoleType;
			if (IsActive(42)) SupportPlateBoltVertSlot = EPJoint.SupportVertSlot;

			if (IsActive(43)) EndPlateBoltHT = EPJoint.EndPlateSupportHoleType;
			if (IsActive(44)) EndPlateBoltVertSlot = EPJoint.EndPlateSupportVertSlot;
		}

		/// <summary>
		/// Calls the private helper, which calls base.ResetToDefaults rather than this override, so
		/// no recursion occurs.
		/// </summary>
		public override void ResetToDefaults() {
			AssignDefaultVariablesValue();
		}

		/// <summary>
		/// Writes the base data, the loads and then each input under a key equal to its property
		/// name. Load uses the same keys, so renaming a key stops it from matching data already
		/// saved. Enums are written as ints, so reordering enum members changes what saved numbers
		/// mean. Quantities go through QuantityRepositoryTools.
		/// </summary>
		public override void Save(IData Data) {
			base.Save(Data);

			Loads.SaveToRepository("Loads", Data);

			Data.Write("FieldFabrication",FieldFabrication);

			Data.Write("ShearPlanePassesThroughBoltThreads",ShearPlanePassesThroughBoltThreads);
			Data.Write("BoltsBearingStrengthReductionForNonStandardHoles",BoltsBearingStrengthReductionForNonStandardHoles);
			Data.Write("IsCorrosionExposed",IsCorrosionExposed);
			Data.Write("OppositeConnection",OppositeConnection);
			Data.Write("ConsiderSlipResistanceAtSupport",ConsiderSlipResistanceAtSupport);
			Data.Write("SlipLimitState",(int)SlipLimitState);
			Data.Write("FrictionCoefficient",FrictionCoefficient);

			Data.Write("BeamSection",BeamSection);
			Data.Write("BeamPlateMaterial",BeamPlateMaterial);
			QuantityRepositoryTools.Write(Data, "MemberLength1",MemberLength1);
			Data.Write("SkewAngle",SkewAngle);
			Data.Write("SlopeAngle",SlopeAngle);
			QuantityRepositoryTools.Write(Data, "ConnEccHrz",ConnEccHrz);
			Data.Write("BeamFlangePosition",(int)BeamFlangePosition);
			Data.Write("Rotation",(int)Rotation);
			QuantityRepositoryTools.Write(Data, "Dc1",Dc1);
			QuantityRepositoryTools.Write(Data, "Ct",Ct);
			QuantityRepositoryTools.Write(Data, "Dc2",Dc2);
			QuantityRepositoryTools.Write(Data, "Cb",Cb);
			
			Data.Write("SupportSection",SupportSection);
			Data.Write("SupportPlateMaterial",SupportPlateMaterial);
			Data.Write("ColumnEnd",ColumnEnd);
			Data.Write("SupportFlangePosition",(int)SupportFlangePosition);
			
			Data.Write("FullDepthEndPlate",FullDepthEndPlate);
			QuantityRepositoryTools.Write(Data, "tp",tp);
			Data.Write("EndPlateMaterial",EndPlateMaterial);
			QuantityRepositoryTools.Write(Data, "FlushExtensionDistance",FlushExtensionDistance);

			Data.Write("PosC",(int)PosC);
			QuantityRepositoryTools.Write(Data, "DistTopEdge",DistTopEdge);
			Data.Write("EndPlateWeldsWeld",EndPlateWeldsWeld);
			QuantityRepositoryTools.Write(Data, "EndPlateWeldsWeldSize",EndPlateWeldsWeldSize);

			Data.Write("Bolt",Bolt);
			Data.Write("Nrow",Nrow);
			QuantityRepositoryTools.Write(Data, "SpaH",SpaH);
			QuantityRepositoryTools.Write(Data, "InnerTopBoltBeamFlangeDistance",InnerTopBoltBeamFlangeDistance);
			QuantityRepositoryTools.Write(Data, "SpaV",SpaV);
			QuantityRepositoryTools.Write(Data, "Lev",Lev);
			QuantityRepositoryTools.Write(Data, "Leh",Leh);
			
			Data.Write("SupportPlateBoltHT",(int)SupportPlateBoltHT);
			Data.Write("SupportPlateBoltVertSlot",(int)SupportPlateBoltVertSlot);

			Data.Write("EndPlateBoltHT",(int)EndPlateBoltHT);
			Data.Write("EndPlateBoltVertSlot",(int)EndPlateBoltVertSlot);
		}
		
		/// <summary>
		/// Reads the keys that Save writes, in the same order, passing the current value as the
		/// second argument of each read. Enums are read as ints and cast back, and C# keeps an int
		/// with no matching member as an unnamed enum value rather than failing.
		/// </summary>
		public override void Load(IData Data) {
			base.Load(Data);

			Loads.ReadFromRepository(Data,"Loads");

			FieldFabrication=Data.Read("FieldFabrication",FieldFabrication);
			
			ShearPlanePassesThroughBoltThreads=Data.Read("ShearPlanePassesThroughBoltThreads",ShearPlanePassesThroughBoltThreads);
			BoltsBearingStrengthReductionForNonStandardHoles=Data.Read("BoltsBearingStrengthReductionForNonStandardHoles",BoltsBearingStrengthReductionForNonStandardHoles);
			IsCorrosionExposed=Data.Read("IsCorrosionExposed",IsCorrosionExposed);
			OppositeConnection=Data.Read("OppositeConnection",OppositeConnection);
			ConsiderSlipResistanceAtSupport=Data.Read("ConsiderSlipResistanceAtSupport",ConsiderSlipResistanceAtSupport);
			SlipLimitState=(SlipResistanceLimitState)Data.Read("SlipLimitState",(int)SlipLimitState);
			FrictionCoefficient=Data.Read("FrictionCoefficient",FrictionCoefficient);
			
			BeamSection=Data.Read("BeamSection",BeamSection);
			BeamPlateMaterial=Data.Read("BeamPlateMaterial",BeamPlateMaterial);
			MemberLength1=QuantityRepositoryTools.Read(Data, "MemberLength1",MemberLength1);
			SkewAngle=Data.Read("SkewAngle",SkewAngle);
			SlopeAngle=Data.Read("SlopeAngle",SlopeAngle);
			ConnEccHrz=QuantityRepositoryTools.Read(Data, "ConnEccHrz",ConnEccHrz);
			BeamFlangePosition=(BuiltUpIFlangePosition)Data.Read("BeamFlangePosition",(int)BeamFlangePosition);
			Rotation=(SectionRotationAngle)Data.Read("Rotation",(int)Rotation);
			Dc1=QuantityRepositoryTools.Read(Data, "Dc1",Dc1);
			Ct=QuantityRepositoryTools.Read(Data, "Ct",Ct);
			Dc2=QuantityRepositoryTools.Read(Data, "Dc2",Dc2);
			Cb=QuantityRepositoryTools.Read(Data, "Cb",Cb);
			
			SupportSection=Data.Read("SupportSection",SupportSection);
			SupportPlateMaterial=Data.Read("SupportPlateMaterial",SupportPlateMaterial);
			ColumnEnd=Data.Read("ColumnEnd",ColumnEnd);
			SupportFlangePosition=(BuiltUpIFlangePosition)Data.Read("SupportFlangePosition",(int)SupportFlangePosition);
			
			FullDepthEndPlate=Data.Read("FullDepthEndPlate",FullDepthEndPlate);
			tp=QuantityRepositoryTools.Read(Data, "tp",tp);
			EndPlateMaterial=Data.Read("EndPlateMaterial",EndPlateMaterial);
			FlushExtensionDistance=QuantityRepositoryTools.Read(Data, "FlushExtensionDistance",FlushExtensionDistance);

			PosC=(ConnectionPosition)Data.Read("PosC",(int)PosC);
			DistTopEdge=QuantityRepositoryTools.Read(Data, "DistTopEdge",DistTopEdge);
			EndPlateWeldsWeld=Data.Read("EndPlateWeldsWeld",EndPlateWeldsWeld);
			EndPlateWeldsWeldSize=QuantityRepositoryTools.Read(Data, "EndPlateWeldsWeldSize",EndPlateWeldsWeldSize);

			Bolt=Data.Read("Bolt",Bolt);
			Nrow=Data.Read("Nrow",Nrow);
			SpaH=QuantityRepositoryTools.Read(Data, "SpaH",SpaH);
			InnerTopBoltBeamFlangeDistance=QuantityRepositoryTools.Read(Data, "InnerTopBoltBeamFlangeDistance",InnerTopBoltBeamFlangeDistance);
			SpaV=QuantityRepositoryTools.Read(Data, "SpaV",SpaV);
			Lev=QuantityRepositoryTools.Read(Data, "Lev",Lev);
			Leh=QuantityRepositoryTools.Read(Data, "Leh",Leh);
			
			SupportPlateBoltHT=(HoleTypes)Data.Read("SupportPlateBoltHT",(int)SupportPlateBoltHT);
			SupportPlateBoltVertSlot=(SlotDirection)Data.Read("SupportPlateBoltVertSlot",(int)SupportPlateBoltVertSlot);
			
			EndPlateBoltHT=(HoleTypes)Data.Read("EndPlateBoltHT",(int)EndPlateBoltHT);
			EndPlateBoltVertSlot=(SlotDirection)Data.Read("EndPlateBoltVertSlot",(int)EndPlateBoltVertSlot);
		}

		/// <summary>
		/// Maps an external variable number, for Location 0 only, to an input ID together with that
		/// input's current value as text. For example, 86 gives ID 15 with ConnEccHrz converted
		/// through ToUnitSystem. The numbers do not follow the IDs: 17 maps to 19 and 19 to 21. An
		/// inactive ID yields an invalid entry, while any other Location or unmapped number throws
		/// ArgumentException.
		/// </summary>
		public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName) {
			if (Location == 0) {
				switch (VariableName) {
					case (15): if (IsActive(10)) return new EditionVariableData(10, this.BeamSection); else return EditionVariableData.CreateAsInvalid();
					case (16): if (IsActive(11)) return new EditionVariableData(11, this.BeamPlateMaterial); else return EditionVariableData.CreateAsInvalid();
					case (12): if (IsActive(13)) return new EditionVariableData(13, SkewAngle.ToSmartString(DataType.Angle)); else return EditionVariableData.CreateAsInvalid();
					case (13): if (IsActive(14)) return new EditionVariableData(14, SlopeAngle.ToSmartString(DataType.Angle)); else return EditionVariableData.CreateAsInvalid();
					case (86): if (IsActive(15)) return new EditionVariableData(15, ConnEccHrz.ToUnitSystem().ToSmartString()); else return EditionVariableData.CreateAsInvalid();

					case (18): if (IsActive(18)) return new EditionVariableData(18, Dc1.ToUnitSystem().ToSmartString()); else return EditionVariableData.CreateAsInvalid();
					case (17): if (IsActive(19)) return new EditionVariableData(19, Ct.ToUnitSystem().ToSmartString()); else return EditionVariableData.CreateAsInvalid();
					case (20): if (IsActive(20)) return new EditionVariableData(20, Dc2.ToUnitSystem().ToSmartString()); else return EditionVariableData.CreateAsInvalid();
					case (19): if (IsActive(21)) return new EditionVariableData(21, Cb.ToUnitSystem().ToSmartString()); else return EditionVariableData.CreateAsInvalid();

					case (35): if (IsActive(22)) return new EditionVariableData(22, this.SupportSection); else return EditionVariableData.CreateAsInvalid();
					case (36): if (IsActive(23)) return new EditionVariableData(23, this.SupportPlateMaterial); else return EditionVariableData.CreateAsInvalid();

					case (50): if (IsActive(27)) return new EditionVariableData(27, tp.ToUnitSystem().ToSmartString()); else return EditionVariableData.CreateAsInvalid();

					case (54): if (IsActive(28)) return new EditionVariableData(28, EndPlateMaterial); else return EditionVariableData.CreateAsInvalid();

					case (95): if (IsActive(29)) return new EditionVariableData(29, FlushExtensionDistance.ToUnitSystem().ToSmartString()); else return EditionVariableData.CreateAsInvalid();

					case (11): if (IsActive(33)) return new EditionVariableData(33, EndPlateWeldsWeldSize.ToUnitSystem().ToSmartString(), "z"); else return EditionVariableData.CreateAsInvalid();
					
					case (30): if (IsActive(34)) return new EditionVariableData(34, this.Bolt); else return EditionVariableData.CreateAsInvalid();

					case (26): if (IsActive(36)) return new EditionVariableData(36, SpaH.ToUnitSystem().ToSmartString()); else return EditionVariableData.CreateAsInvalid();
					case (88): if (IsActive(37)) return new EditionVariableData(37, InnerTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString()); else return EditionVariableData.CreateAsInvalid();
					case (25): if (IsActive(38)) return new EditionVariableData(38, SpaV.ToUnitSystem().ToSmartString()); else return EditionVariableData.CreateAsInvalid();
					case (28): if (IsActive(39)) return new EditionVariableData(39, Lev.ToUnitSystem().ToSmartString()); else return EditionVariableData.CreateAsInvalid();
					case (29): if (IsActive(40)) return new EditionVariableData(40, Leh.ToUnitSystem().ToSmartString()); else return EditionVariableData.CreateAsInvalid();

					case (31): if (IsActive(41)) return new EditionVariableData(41, SupportPlateBoltHT.Description()); else return EditionVariableData.CreateAsInvalid();
					case (32): if (IsActive(42)) return new EditionVariableData(42, SupportPlateBoltVertSlot.Description()); else return EditionVariableData.CreateAsInvalid();

					case (33): if (IsActive(43)) return new EditionVariableData(43, EndPlateBoltHT.Description()); else return EditionVariableData.CreateAsInvalid();
					case (34): if (IsActive(44)) return new EditionVariableData(44, EndPlateBoltVertSlot.Description()); else return EditionVariableData.CreateAsInvalid();

					default: throw new ArgumentException();
				}
			}
			throw new ArgumentException();
		}

		/// <summary>
		/// Fills inputs from the model joint, which must be an IModelJointBeamColumnWeb because its
		/// cast result is used unchecked. OppositeConnection is always taken. Beam and column
		/// values are taken only when that member exists; otherwise the current values stay.
		/// </summary>
		public override void AssignModelData(Object ModelJoint, Object ModelDesignParameters, IModelTableConversors Conversors) {
			IModelJointBeamColumnWeb ModelBCW = ModelJoint as IModelJointBeamColumnWeb;
						
			this.OppositeConnection = ModelBCW.HasOppositeConnection;
			if (ModelBCW.Beam != null) this.BeamSection = ModelBCW.Beam.Section;
			if (ModelBCW.Beam != null) this.BeamPlateMaterial = ModelBCW.Beam.Material;
			
			if (ModelBCW.Beam != null) this.MemberLength1 = Quantity.FromSample(ModelBCW.Beam.Length, MemberLength1);
			if (ModelBCW.Beam != null) this.SkewAngle=ModelBCW.Beam.SkewAngle;
			if (ModelBCW.Beam != null) this.SlopeAngle=ModelBCW.Beam.SlopeAngle;
			if (ModelBCW.Beam != null) BeamFlangePosition=ModelBCW.Beam.FlangePosition;
			if (ModelBCW.Beam != null) Rotation=Func_SectionRotationAngle(ModelBCW.Beam.RotationAngle);
			
			if (ModelBCW.Column != null) SupportSection=ModelBCW.Column.Section;
			if (ModelBCW.Column != null) SupportPlateMaterial=ModelBCW.Column.Material;
			if (ModelBCW.Column != null) ColumnEnd=ModelBCW.Column.IsTop;
			if (ModelBCW.Column != null) SupportFlangePosition=ModelBCW.Column.FlangePosition;
		}


		/// <summary>
		/// The three notch methods never return true together. A cope end counts only when both its
		/// depth and length are above zero, and all three return false for a full-depth plate. For
		/// example, Dc1 20, Ct 80, Dc2 0 and Cb 0 on a partial-depth plate make only this method
		/// true.
		/// </summary>
		public Boolean ENSingleNotchedSup_Visible() {
			if (Dc1.ToDouble() > 0 && Ct.ToDouble() > 0 && !(Dc2.ToDouble() > 0 && Cb.ToDouble() > 0)) return !FullDepthEndPlate;
			return false;
		}
		/// <summary>
		/// Mirrors the top case. A bottom cope with an incomplete top cope still counts: Dc2 20, Cb
		/// 80, Dc1 20 and Ct 0 give true.
		/// </summary>
		public Boolean ENSingleNotchedInf_Visible() {
			if (Dc2.ToDouble() > 0 && Cb.ToDouble() > 0 && !(Dc1.ToDouble() > 0 && Ct.ToDouble() > 0)) return !FullDepthEndPlate;
			return false;
		}
		/// <summary>
		/// True only when both copes are complete and the plate is partial depth.
		/// </summary>
		public Boolean ENDoubleNotched_Visible() {
			if (Dc1.ToDouble() > 0 && Ct.ToDouble() > 0 && Dc2.ToDouble() > 0 && Cb.ToDouble() > 0) {
				if (FullDepthEndPlate!=false) return false;
				return true;
			}
			return false;
		}


		/// <summary>
		/// Returns true whatever the inputs are.
		/// </summary>
		public Boolean EndPlateLength_Visible() {
			return true;
		}

		public Boolean EndPlateWidth_Visible() {
			return true;
		}

		/// <summary>
		/// Accepts a model joint only when its members are prismatic. Otherwise Errors holds code
		/// 17 and the result is false; on success Errors is an empty array.
		/// </summary>
		public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors) {
			IModelJointBeamColumnWeb BCW=ModelJoint as IModelJointBeamColumnWeb;
			IModelJointDesignSupportBeamIS DataIS=ModelJoint.DesignParameters as IModelJointDesignSupportBeamIS;

			List<int> Result = new List<int>();

			if (!BCW.AreMembersPrismatic) Result.Add(17);	

			Errors = Result.ToArray();

			return Result.Count == 0;
		}
		#endregion

		#region Properties

		/// <summary>
		/// Created in the constructor. Load and CopySpreadsheetsTo fill this existing object rather
		/// than replace it.
		/// </summary>
		[Descriptor]
		public LoadsV2AxOpV2 Loads { get; private set; }

		[Descriptor]
		public bool FieldFabrication { get; set; }

		[Descriptor]
		public bool ShearPlanePassesThroughBoltThreads { get; set; }

		[Descriptor]
		public bool BoltsBearingStrengthReductionForNonStandardHoles { get; set; }

		[Descriptor]
		public bool IsCorrosionExposed { get; set; }

		/// <summary>
		/// ID 6. It is set from the model joint and passed to both the joint's HasOppositeBeam and
		/// the design parameters.
		/// </summary>
		[Descriptor]
		public bool OppositeConnection { get; set; }

		[Descriptor]
		public bool ConsiderSlipResistanceAtSupport { get; set; }

		[Descriptor]
		public SlipResistanceLimitState SlipLimitState { get; set; }

		/// <summary>
		/// ID 9. It is compared within a MathEx.ZERO tolerance, and only while slip resistance at
		/// the support is considered.
		/// </summary>
		[Descriptor]
		public double FrictionCoefficient { get; set; }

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

		/// <summary>
		/// ID 17, active only for a rectangular HSS beam.
		/// </summary>
		[Descriptor]
		public SectionRotationAngle Rotation { get; set; }

		/// <summary>
		/// Top cope depth; with Ct as the top cope length it forms the top cope. IDs 18 to 21 are
		/// active only for a partial-depth plate.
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

		/// <summary>
		/// ID 24. It is set from the column's IsTop flag in AssignModelData and is not read back by
		/// AcquireData.
		/// </summary>
		[Descriptor]
		public bool ColumnEnd { get; set; }

		[Descriptor]
		public BuiltUpIFlangePosition SupportFlangePosition { get; set; }

		/// <summary>
		/// ID 26. Switching it changes which of IDs 18 to 21, 29 to 31, 37 and 39 are active.
		/// </summary>
		[Descriptor]
		public bool FullDepthEndPlate { get; set; }

		[Descriptor]
		public Quantity tp { get; set; }

		[Descriptor]
		public string EndPlateMaterial { get; set; }

		[Descriptor]
		public Quantity FlushExtensionDistance { get; set; }

		/// <summary>
		/// ID 30, active only for a partial-depth plate. The TopLocated value also activates
		/// DistTopEdge.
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
		/// ID 35. It must be at least 2, and it is passed to the joint as its row count, with the
		/// column count fixed at 2.
		/// </summary>
		[Descriptor]
		public int Nrow { get; set; }

		[Descriptor]
		public Quantity SpaH { get; set; }

		/// <summary>
		/// ID 37, active only for a full-depth plate, whereas Lev (ID 39) applies only to a
		/// partial-depth one.
		/// </summary>
		[Descriptor]
		public Quantity InnerTopBoltBeamFlangeDistance { get; set; }

		[Descriptor]
		public Quantity SpaV { get; set; }

		[Descriptor]
		public Quantity Lev { get; set; }

		[Descriptor]
		public Quantity Leh { get; set; }

		/// <summary>
		/// IDs 41 and 43 choose the hole types. A vertical slot type activates the matching slot
		/// direction at ID 42 or 44.
		/// </summary>
		[Descriptor]
		public HoleTypes SupportPlateBoltHT { get; set; }

		[Descriptor]
		public SlotDirection SupportPlateBoltVertSlot { get; set; }

		[Descriptor]
		public HoleTypes EndPlateBoltHT { get; set; }

		[Descriptor]
		public SlotDirection EndPlateBoltVertSlot { get; set; }

		#endregion
	}
}
