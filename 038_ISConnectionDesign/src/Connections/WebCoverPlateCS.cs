/*
 * Holds the inputs for a column splice joined by shear plates on the column webs, as about
 * forty-four parameters numbered by ID: sections, materials, flange positions, plate, bolt groups,
 * hole types and edge distances, with "L" fields feeding the top column and "R" fields the bottom
 * one. The IDs are the shared key. VariableName labels them, HasError validates them, and IsActive
 * decides which ones matter now, which EqualData, AcquireData and ObtainEditionVariableData then
 * respect. Values arrive from the structural model through AssignModelData and go out to a
 * CSShearPlateJoint and DesignParametersIS through AssingData. They come back from the joint
 * through AcquireData, and Save and Load persist them under keys named after each property. The
 * constructor must store the database before defaults are assigned, because the defaults look up
 * database entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Bentley.Structural.Units;
using ConnectionDesignFramework.Model;
using ISConnectionDesign.LanguageStrings;
using General.Core;
using General.DataRepository;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using MathExtensions;
using SteelFrameConnectionElements;

namespace ISConnectionDesign.Connections
{
	/// <summary>
	/// These attributes register the class with the connection framework. They name the model joint
	/// and design-parameter types it accepts and the joint and design-parameter types it fills,
	/// which are the same types that AssignModelData, CanAssignModelJoint and AssingData cast their
	/// arguments to.
	/// </summary>
	[ISConnection("Shear", "ColumnSplice", "Shear web plate(s)")]
	[Connection("Bentley.IS.WebCoverPlateCS", "WCP", "ISWebCoverPlateCS.html", "{1D9AD3B0-A4A8-42BF-858B-C96C6F0E598A}")]
	[Model(typeof(IModelJointColumnSplice), typeof(IModelJointDesignSupportBeamIS))]
	[Design(typeof(CSShearPlateJoint), typeof(DesignParametersIS))]
	public class WebCoverPlateCS : SteelConnectionElements.SteelConnection, IWebCoverPlateCS
	{
		/// <summary>
		/// Resolves names against the connection database: default names in
		/// AssignDefaultVariablesValue, existence checks in HasError, and section, material and
		/// bolt objects in AssingData. It is set once, in the constructor.
		/// </summary>
		private readonly IConnectionDatabase mDatabase;

		/// <summary>
		/// Copies only the Loads object, into the target's own Loads. The target must therefore
		/// already hold a Loads instance, which the constructor creates.
		/// </summary>
		private void CopySpreadsheetsTo(IWebCoverPlateCS Target)
		{
			Loads.CopyDataTo(Target.Loads);
		}

		/// <summary>
		/// Calls base.ResetToDefaults directly rather than ResetToDefaults, because this class's
		/// override calls back into this method and would recurse without end. It reads mDatabase,
		/// so it must run after that field is assigned. It leaves Loads untouched.
		/// </summary>
		private void AssignDefaultVariablesValue()
		{
			base.ResetToDefaults();

			ShearPlanePassesThroughBoltThreads = true;
			BoltsBearingStrengthReductionForNonStandardHoles = false;
			ShearedEdges = true;
			IsCorrosionExposed = false;
			ConsiderSlipResistanceAtBeam = false;
			// The slip limit state and the friction coefficient are only active (IDs 7 and 8) when
			// ConsiderSlipResistanceAtBeam is true, which is false by default.
			SlipLimitState = SlipResistanceLimitState.Ultimate;
			FrictionCoefficient = 0.48;
			BeamFlangesCarryWholeMoment = false;

			Setback = Quantity.ParsePersistenceString("10 mm");
			TopColumnSection = mDatabase.Sections.DefaultI.Name;
			TopColumnPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			TopColumnFlangePosition = BuiltUpIFlangePosition.Matching;
			BotColumnSection = mDatabase.Sections.DefaultI.Name;
			BotColumnPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			BottomColumnFlangePosition = BuiltUpIFlangePosition.Matching;
			LPlateTp = Quantity.ParsePersistenceString("8 mm");
			LPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			// With SymmetricalConnection true, IDs 33 to 44 are inactive. The R defaults below
			// still matter, because AssingData passes them to the joint and they become editable
			// once symmetry is turned off.
			SymmetricalConnection = true;
			PlateNp = true;
			LMemberPlateBoltsBolt = mDatabase.Bolts.Default.Name;
			// The defaults give each side a 2 by 2 bolt group at 80 mm spacing in both directions,
			// with 40 mm edge distances and standard holes.
			LMemberPlateBoltsNcol = 2;
			LMemberPlateBoltsNrow = 2;
			LMemberPlateBoltsSpaH = Quantity.ParsePersistenceString("80 mm");
			LMemberPlateBoltsSpaV = Quantity.ParsePersistenceString("80 mm");
			LPlateLev = Quantity.ParsePersistenceString("40 mm");
			LPlateLeh = Quantity.ParsePersistenceString("40 mm");
			efL = Quantity.ParsePersistenceString("40 mm");
			LPlateBoltsBoltHT = HoleTypes.Standard;
			LPlateBoltsBoltVertSlot = SlotDirection.Horizontal;
			LmemberPlateBoltsBoltHT = HoleTypes.Standard;
			LmemberPlateBoltsBoltVertSlot = SlotDirection.Horizontal;
			RMemberPlateBoltsBolt = mDatabase.Bolts.Default.Name;
			RMemberPlateBoltsNcol = 2;
			RMemberPlateBoltsNrow = 2;
			RMemberPlateBoltsSpaH = Quantity.ParsePersistenceString("80 mm");
			RMemberPlateBoltsSpaV = Quantity.ParsePersistenceString("80 mm");
			RPlateLev = Quantity.ParsePersistenceString("40 mm");
			RPlateLeh = Quantity.ParsePersistenceString("40 mm");
			efR = Quantity.ParsePersistenceString("40 mm");
			RPlateBoltsBoltHT = HoleTypes.Standard;
			RPlateBoltsBoltVertSlot = SlotDirection.Horizontal;
			RmemberPlateBoltsBoltHT = HoleTypes.Standard;
			RmemberPlateBoltsBoltVertSlot = SlotDirection.Horizontal;
		}

		/// <summary>
		/// Reports 45 parameter slots. VariableName has labels only for IDs 1 to 44, so ID 0 and
		/// any other ID get an empty string.
		/// </summary>
		protected override int GetDataCount() { return 45; }

		/// <summary>
		/// Maps a parameter ID to its localized label. Top and bottom inputs share labels: 11 and
		/// 14, then 12, 15 and 18, then 13 and 16, 21 and 33, and likewise 29 to 32 with 41 to 44.
		/// </summary>
		protected override string VariableName(int ID)
		{
			switch (ID)
			{
				case 1: return ISStrings.LABEL_SER_00000010;
				case 2: return ISStrings.LABEL_SER_00000071;
				case 3: return ISStrings.LABEL_SER_00000072;
				case 4: return ISStrings.LABEL_SER_000000D5;
				case 5: return ISStrings.LABEL_SER_00000073;
				case 6: return ISStrings.LABEL_SER_00000076;
				case 7: return ISStrings.LABEL_SER_00000077;
				case 8: return ISStrings.LABEL_SER_00000078;
				case 9: return ISStrings.LABEL_SER_000000FF;
				case 10: return ISStrings.LABEL_SER_000000D9;
				case 11: return ISStrings.LABEL_SER_00000021;
				case 12: return ISStrings.LABEL_SER_00000022;
				case 13: return ISStrings.LABEL_SER_000000DA;
				case 14: return ISStrings.LABEL_SER_00000021;
				case 15: return ISStrings.LABEL_SER_00000022;
				case 16: return ISStrings.LABEL_SER_000000DA;
				case 17: return ISStrings.LABEL_SER_00000118;
				case 18: return ISStrings.LABEL_SER_00000022;
				case 19: return ISStrings.LABEL_SER_0000014B;
				case 20: return ISStrings.LABEL_SER_0000014C;
				case 21: return ISStrings.LABEL_SER_00000093;
				case 22: return ISStrings.LABEL_SER_0000012D;
				case 23: return ISStrings.LABEL_SER_0000011D;
				case 24: return ISStrings.LABEL_SER_0000011F;
				case 25: return ISStrings.LABEL_SER_0000011E;
				case 26: return ISStrings.LABEL_SER_00000172;
				case 27: return ISStrings.LABEL_SER_00000173;
				case 28: return ISStrings.LABEL_SER_00000162;
				case 29: return ISStrings.LABEL_SER_00000094;
				case 30: return ISStrings.LABEL_SER_00000095;
				case 31: return ISStrings.LABEL_SER_00000119;
				case 32: return ISStrings.LABEL_SER_0000011A;
				case 33: return ISStrings.LABEL_SER_00000093;
				case 34: return ISStrings.LABEL_SER_0000012E;
				case 35: return ISStrings.LABEL_SER_00000123;
				case 36: return ISStrings.LABEL_SER_00000125;
				case 37: return ISStrings.LABEL_SER_00000124;
				case 38: return ISStrings.LABEL_SER_00000174;
				case 39: return ISStrings.LABEL_SER_00000175;
				case 40: return ISStrings.LABEL_SER_00000167;
				case 41: return ISStrings.LABEL_SER_00000094;
				case 42: return ISStrings.LABEL_SER_00000095;
				case 43: return ISStrings.LABEL_SER_00000119;
				case 44: return ISStrings.LABEL_SER_0000011A;
				default: return string.Empty;
			}

		}

		protected override int? HasError(int ID)
		{
			switch (ID)
			{
				case 10:
					// The negated form also rejects NaN, because every comparison with NaN is
					// false. A setback of 0 mm passes, while -1 mm returns 5.
					if (!(Setback.ToDouble() >= 0.0)) return 5;
					break;

				case 11:
					// A blank name returns 0 before the sections indexer is called with it.
					if (string.IsNullOrWhiteSpace(TopColumnSection)) return 0;
					if (mDatabase.Sections[TopColumnSection] == null) return 1;
					if (!MatchesShape(TopColumnSection, SectionShapes.I)) return 8;
					break;

				case 12:
					if (string.IsNullOrWhiteSpace(TopColumnPlateMaterial)) return 0;
					if (mDatabase.Materials[TopColumnPlateMaterial] == null) return 1;
					if (!ValidMaterial(TopColumnPlateMaterial)) return 14;
					break;

				case 13:
					if (!MatchesShape(TopColumnSection, SectionShapes.I)) return 2;
					break;

				case 14:
					if (string.IsNullOrWhiteSpace(BotColumnSection)) return 0;
					if (mDatabase.Sections[BotColumnSection] == null) return 1;
					if (!MatchesShape(BotColumnSection, SectionShapes.I)) return 8;
					// The bottom section goes first and the top second in IsDepthGreaterOrEqual.
					// This check runs only after the bottom section has passed the blank,
					// existence and shape checks.
					if (!IsDepthGreaterOrEqual(BotColumnSection, TopColumnSection)) return 24;
					break;

				case 15:
					if (string.IsNullOrWhiteSpace(BotColumnPlateMaterial)) return 0;
					if (mDatabase.Materials[BotColumnPlateMaterial] == null) return 1;
					if (!ValidMaterial(BotColumnPlateMaterial)) return 14;
					break;

				case 16:
					if (!MatchesShape(BotColumnSection, SectionShapes.I)) return 2;
					break;

				case 18:
					if (string.IsNullOrWhiteSpace(LPlateMaterial)) return 0;
					if (mDatabase.Materials[LPlateMaterial] == null) return 1;
					if (!ValidMaterial(LPlateMaterial)) return 14;
					break;

				case 21:
					if (string.IsNullOrWhiteSpace(LMemberPlateBoltsBolt)) return 0;
					if (mDatabase.Bolts[LMemberPlateBoltsBolt] == null) return 1;
					if (!ValidBolt(LMemberPlateBoltsBolt)) return 16;
					break;

				case 22:
					// Counts must be at least 1, so 0 or any negative count returns 6. The length
					// checks below use a strict greater-than, so 0 mm also fails, unlike Setback.
					if (LMemberPlateBoltsNcol <= 0) return 6;
					break;

				case 23:
					if (LMemberPlateBoltsNrow <= 0) return 6;
					break;

				case 24:
					if (!(LMemberPlateBoltsSpaH.ToDouble() > 0.0)) return 6;
					break;

				case 25:
					if (!(LMemberPlateBoltsSpaV.ToDouble() > 0.0)) return 6;
					break;

				case 26:
					if (!(LPlateLev.ToDouble() > 0.0)) return 6;
					break;

				case 27:
					if (!(LPlateLeh.ToDouble() > 0.0)) return 6;
					break;

				case 28:
					if (!(efL.ToDouble() > 0.0)) return 6;
					break;

				// Cases 33 to 40 repeat cases 21 to 28 for the bottom-column bolt group and R
				// plate distances. They do not test SymmetricalConnection.
				case 33:
					if (string.IsNullOrWhiteSpace(RMemberPlateBoltsBolt)) return 0;
					if (mDatabase.Bolts[RMemberPlateBoltsBolt] == null) return 1;
					if (!ValidBolt(RMemberPlateBoltsBolt)) return 16;
					break;

				case 34:
					if (RMemberPlateBoltsNcol <= 0) return 6;
					break;

				case 35:
					if (RMemberPlateBoltsNrow <= 0) return 6;
					break;

				case 36:
					if (!(RMemberPlateBoltsSpaH.ToDouble() > 0.0)) return 6;
					break;

				case 37:
					if (!(RMemberPlateBoltsSpaV.ToDouble() > 0.0)) return 6;
					break;

				case 38:
					if (!(RPlateLev.ToDouble() > 0.0)) return 6;
					break;

				case 39:
					if (!(RPlateLeh.ToDouble() > 0.0)) return 6;
					break;

				case 40:
					if (!(efR.ToDouble() > 0.0)) return 6;
					break;
			}

			return null;
		}

		/// <summary>
		/// Order matters here. mDatabase is stored before AssignDefaultVariablesValue reads it.
		/// Loads is created after the defaults, so resetting to defaults keeps the existing Loads
		/// object.
		/// </summary>
		public WebCoverPlateCS(Guid ID, IConnectionDatabase Database) : base(ID, Database)
		{
			mDatabase = Database;
			AssignDefaultVariablesValue();
			Loads = new LoadsCV2M3Ax("Loads");
		}

		/// <summary>
		/// Copies every stored parameter regardless of IsActive, unlike EqualData and AcquireData,
		/// then copies Loads. Target must implement IWebCoverPlateCS, because the as-cast yields
		/// null otherwise and the first assignment throws a NullReferenceException.
		/// </summary>
		public override void CopyDataTo(IConnection Target)
		{
			base.CopyDataTo(Target);
			IWebCoverPlateCS t = Target as IWebCoverPlateCS;
			t.ShearPlanePassesThroughBoltThreads = ShearPlanePassesThroughBoltThreads;
			t.BoltsBearingStrengthReductionForNonStandardHoles = BoltsBearingStrengthReductionForNonStandardHoles;
			t.ShearedEdges = ShearedEdges;
			t.IsCorrosionExposed = IsCorrosionExposed;
			t.ConsiderSlipResistanceAtBeam = ConsiderSlipResistanceAtBeam;
			t.SlipLimitState = SlipLimitState;
			t.FrictionCoefficient = FrictionCoefficient;
			t.BeamFlangesCarryWholeMoment = BeamFlangesCarryWholeMoment;
			t.Setback = Setback;
			t.TopColumnSection = TopColumnSection;
			t.TopColumnPlateMaterial = TopColumnPlateMaterial;
			t.TopColumnFlangePosition = TopColumnFlangePosition;
			t.BotColumnSection = BotColumnSection;
			t.BotColumnPlateMaterial = BotColumnPlateMaterial;
			t.BottomColumnFlangePosition = BottomColumnFlangePosition;
			t.LPlateTp = LPlateTp;
			t.LPlateMaterial = LPlateMaterial;
			t.SymmetricalConnection = SymmetricalConnection;
			t.PlateNp = PlateNp;
			t.LMemberPlateBoltsBolt = LMemberPlateBoltsBolt;
			t.LMemberPlateBoltsNcol = LMemberPlateBoltsNcol;
			t.LMemberPlateBoltsNrow = LMemberPlateBoltsNrow;
			t.LMemberPlateBoltsSpaH = LMemberPlateBoltsSpaH;
			t.LMemberPlateBoltsSpaV = LMemberPlateBoltsSpaV;
			t.LPlateLev = LPlateLev;
			t.LPlateLeh = LPlateLeh;
			t.efL = efL;
			t.LPlateBoltsBoltHT = LPlateBoltsBoltHT;
			t.LPlateBoltsBoltVertSlot = LPlateBoltsBoltVertSlot;
			t.LmemberPlateBoltsBoltHT = LmemberPlateBoltsBoltHT;
			t.LmemberPlateBoltsBoltVertSlot = LmemberPlateBoltsBoltVertSlot;
			t.RMemberPlateBoltsBolt = RMemberPlateBoltsBolt;
			t.RMemberPlateBoltsNcol = RMemberPlateBoltsNcol;
			t.RMemberPlateBoltsNrow = RMemberPlateBoltsNrow;
			t.RMemberPlateBoltsSpaH = RMemberPlateBoltsSpaH;
			t.RMemberPlateBoltsSpaV = RMemberPlateBoltsSpaV;
			t.RPlateLev = RPlateLev;
			t.RPlateLeh = RPlateLeh;
			t.efR = efR;
			t.RPlateBoltsBoltHT = RPlateBoltsBoltHT;
			t.RPlateBoltsBoltVertSlot = RPlateBoltsBoltVertSlot;
			t.RmemberPlateBoltsBoltHT = RmemberPlateBoltsBoltHT;
			t.RmemberPlateBoltsBoltVertSlot = RmemberPlateBoltsBoltVertSlot;
			CopySpreadsheetsTo(t);
		}

		/// <summary>
		/// Tells whether an ID is relevant to the current state. EqualData, AcquireData and
		/// ObtainEditionVariableData use it to skip inputs, and IDs not listed here fall through to
		/// the base class.
		/// </summary>
		public override bool IsActive(int ID)
		{
			switch (ID)
			{
				case 7: return ConsiderSlipResistanceAtBeam;
				case 8: return ConsiderSlipResistanceAtBeam;
				case 13: return MatchesShape(TopColumnSection, SectionShapes.I) && !IsBuiltUpSectionSymmetric(TopColumnSection);
				// The bottom flange position is never active, so EqualData and AcquireData ignore
				// it. Save, Load, CopyDataTo and AssingData still carry it.
				case 16: return false;
				// Horizontal spacing needs at least two columns, so with LMemberPlateBoltsNcol = 1
				// ID 24 is inactive. ID 36 applies the same rule to the R side.
				case 24: return LMemberPlateBoltsNcol > 1;
				// A slot direction is only relevant for ShortSlot or LongSlot holes. Standard
				// holes make IDs 30 and 32, and on the R side 42 and 44, inactive.
				case 30: return LPlateBoltsBoltHT == HoleTypes.ShortSlot || LPlateBoltsBoltHT == HoleTypes.LongSlot;
				case 32: return LmemberPlateBoltsBoltHT == HoleTypes.ShortSlot || LmemberPlateBoltsBoltHT == HoleTypes.LongSlot;
				// IDs 33 to 44 are the bottom-column inputs and are active only when the
				// connection is not symmetrical.
				case 33: return !SymmetricalConnection;
				case 34: return !SymmetricalConnection;
				case 35: return !SymmetricalConnection;
				case 36: return !SymmetricalConnection && RMemberPlateBoltsNcol > 1;
				case 37: return !SymmetricalConnection;
				case 38: return !SymmetricalConnection;
				case 39: return !SymmetricalConnection;
				case 40: return !SymmetricalConnection;
				case 41: return !SymmetricalConnection;
				case 42: return !SymmetricalConnection && (RPlateBoltsBoltHT == HoleTypes.ShortSlot || RPlateBoltsBoltHT == HoleTypes.LongSlot);
				case 43: return !SymmetricalConnection;
				case 44: return !SymmetricalConnection && (RmemberPlateBoltsBoltHT == HoleTypes.ShortSlot || RmemberPlateBoltsBoltHT == HoleTypes.LongSlot);
			}
			return base.IsActive(ID);
		}

		/// <summary>
		/// Returns true when Other is a WebCoverPlateCS and every parameter active on this instance
		/// matches; IsActive is evaluated on this side only. Inactive values are ignored, so two
		/// connections whose friction coefficients differ still compare equal while slip resistance
		/// is off. Loads and ID 1 are not compared.
		/// </summary>
		public override bool EqualData(CDFConnection Other)
		{
			if (!(Other is WebCoverPlateCS)) return false;
			WebCoverPlateCS o = Other as WebCoverPlateCS;
			if (IsActive(2) && o.ShearPlanePassesThroughBoltThreads != ShearPlanePassesThroughBoltThreads) return false;
			if (IsActive(3) && o.BoltsBearingStrengthReductionForNonStandardHoles != BoltsBearingStrengthReductionForNonStandardHoles) return false;
			if (IsActive(4) && o.ShearedEdges != ShearedEdges) return false;
			if (IsActive(5) && o.IsCorrosionExposed != IsCorrosionExposed) return false;
			if (IsActive(6) && o.ConsiderSlipResistanceAtBeam != ConsiderSlipResistanceAtBeam) return false;
			if (IsActive(7) && o.SlipLimitState != SlipLimitState) return false;
			// Only the friction coefficient uses a tolerance, MathEx.ZERO. Other values use exact
			// equality, and names compare ordinally ignoring case, so "ISMB 300" equals "ismb
			// 300".
			if (IsActive(8) && Math.Abs(o.FrictionCoefficient - FrictionCoefficient) > MathEx.ZERO) return false;
			if (IsActive(9) && o.BeamFlangesCarryWholeMoment != BeamFlangesCarryWholeMoment) return false;
			if (IsActive(10) && o.Setback != Setback) return false;
			if (IsActive(11) && !o.TopColumnSection.Equals(TopColumnSection, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(12) && !o.TopColumnPlateMaterial.Equals(TopColumnPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(13) && o.TopColumnFlangePosition != TopColumnFlangePosition) return false;
			if (IsActive(14) && !o.BotColumnSection.Equals(BotColumnSection, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(15) && !o.BotColumnPlateMaterial.Equals(BotColumnPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(16) && o.BottomColumnFlangePosition != BottomColumnFlangePosition) return false;
			if (IsActive(17) && o.LPlateTp != LPlateTp) return false;
			if (IsActive(18) && !o.LPlateMaterial.Equals(LPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(19) && o.SymmetricalConnection != SymmetricalConnection) return false;
			if (IsActive(20) && o.PlateNp != PlateNp) return false;
			if (IsActive(21) && !o.LMemberPlateBoltsBolt.Equals(LMemberPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(22) && o.LMemberPlateBoltsNcol != LMemberPlateBoltsNcol) return false;
			if (IsActive(23) && o.LMemberPlateBoltsNrow != LMemberPlateBoltsNrow) return false;
			if (IsActive(24) && o.LMemberPlateBoltsSpaH != LMemberPlateBoltsSpaH) return false;
			if (IsActive(25) && o.LMemberPlateBoltsSpaV != LMemberPlateBoltsSpaV) return false;
			if (IsActive(26) && o.LPlateLev != LPlateLev) return false;
			if (IsActive(27) && o.LPlateLeh != LPlateLeh) return false;
			if (IsActive(28) && o.efL != efL) return false;
			if (IsActive(29) && o.LPlateBoltsBoltHT != LPlateBoltsBoltHT) return false;
			if (IsActive(30) && o.LPlateBoltsBoltVertSlot != LPlateBoltsBoltVertSlot) return false;
			if (IsActive(31) && o.LmemberPlateBoltsBoltHT != LmemberPlateBoltsBoltHT) return false;
			if (IsActive(32) && o.LmemberPlateBoltsBoltVertSlot != LmemberPlateBoltsBoltVertSlot) return false;
			if (IsActive(33) && !o.RMemberPlateBoltsBolt.Equals(RMemberPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(34) && o.RMemberPlateBoltsNcol != RMemberPlateBoltsNcol) return false;
			if (IsActive(35) && o.RMemberPlateBoltsNrow != RMemberPlateBoltsNrow) return false;
			if (IsActive(36) && o.RMemberPlateBoltsSpaH != RMemberPlateBoltsSpaH) return false;
			if (IsActive(37) && o.RMemberPlateBoltsSpaV != RMemberPlateBoltsSpaV) return false;
			if (IsActive(38) && o.RPlateLev != RPlateLev) return false;
			if (IsActive(39) && o.RPlateLeh != RPlateLeh) return false;
			if (IsActive(40) && o.efR != efR) return false;
			if (IsActive(41) && o.RPlateBoltsBoltHT != RPlateBoltsBoltHT) return false;
			if (IsActive(42) && o.RPlateBoltsBoltVertSlot != RPlateBoltsBoltVertSlot) return false;
			if (IsActive(43) && o.RmemberPlateBoltsBoltHT != RmemberPlateBoltsBoltHT) return false;
			if (IsActive(44) && o.RmemberPlateBoltsBoltVertSlot != RmemberPlateBoltsBoltVertSlot) return false;
			return true;
		}

		/// <summary>
		/// Pushes the inputs into the joint and, when present, into the design parameters. The
		/// joint is looked up through an as-cast with no null check, while a DesignParameters
		/// object that is not DesignParametersIS is skipped.
		/// </summary>
		public override void AssingData(Joint Joint, object DesignParameters)
		{
			CSShearPlateJoint J = Joint as CSShearPlateJoint;
			DesignParametersIS DP = DesignParameters as DesignParametersIS;
			J.SymmetricalConnection = SymmetricalConnection;
			J.TopColumnSection = mDatabase.Sections[TopColumnSection];
			J.BottomColumnSection = mDatabase.Sections[BotColumnSection];
			J.TopColumnConnectionType = ConnectionTypes.Web;
			J.BottomColumnConnectionType = ConnectionTypes.Web;
			J.CenteredMembers = true;
			J.DoublePlate = PlateNp;
			J.TopColumnMaterial = mDatabase.Materials[TopColumnPlateMaterial];
			J.BottomColumnMaterial = mDatabase.Materials[BotColumnPlateMaterial];
			J.Setback = Setback.ToDouble();
			// Row and column names cross over here. The connection's column count becomes the
			// joint's row count, horizontal spacing becomes vertical spacing, Lev becomes LeH and
			// Leh becomes LeV. For example, Ncol = 3, Nrow = 2 and SpaH = 80 mm give
			// TopColumnPlateNrow = 3, TopColumnPlateNcol = 2 and TopColumnPlateSpaV = 80.
			// AcquireData reverses exactly this crossing, so the two must change together.
			J.TopColumnPlateNrow = LMemberPlateBoltsNcol;
			J.TopColumnPlateNcol = LMemberPlateBoltsNrow;
			J.TopColumnPlateSpaV = LMemberPlateBoltsSpaH.ToDouble();
			J.TopColumnPlateSpaH = LMemberPlateBoltsSpaV.ToDouble();
			J.TopColumnPlateLeH = LPlateLev.ToDouble();
			J.TopColumnPlateLeV = LPlateLeh.ToDouble();
			J.TopLongDistToEdge = efL.ToDouble();
			J.TopColumnBolts = mDatabase.Bolts[LMemberPlateBoltsBolt];
			J.TopPlateHoleType = LPlateBoltsBoltHT;
			J.TopPlateVertSlot = LPlateBoltsBoltVertSlot;
			J.TopColumnHoleType = LmemberPlateBoltsBoltHT;
			J.TopColumnVertSlot = LmemberPlateBoltsBoltVertSlot;
			// The bottom column gets the same crossed mapping from the R fields. These are passed
			// even while SymmetricalConnection is true.
			J.BottomColumnPlateNrow = RMemberPlateBoltsNcol;
			J.BottomColumnPlateNcol = RMemberPlateBoltsNrow;
			J.BottomColumnPlateSpaV = RMemberPlateBoltsSpaH.ToDouble();
			J.BottomColumnPlateSpaH = RMemberPlateBoltsSpaV.ToDouble();
			J.BottomColumnPlateLeH = RPlateLev.ToDouble();
			J.BottomColumnPlateLeV = RPlateLeh.ToDouble();
			J.BottomLongDistToEdge = efR.ToDouble();
			J.BottomColumnBolts = mDatabase.Bolts[RMemberPlateBoltsBolt];
			J.BottomPlateHoleType = RPlateBoltsBoltHT;
			J.BottomPlateVertSlot = RPlateBoltsBoltVertSlot;
			J.BottomColumnHoleType = RmemberPlateBoltsBoltHT;
			J.BottomColumnVertSlot = RmemberPlateBoltsBoltVertSlot;
			// A single plate thickness and material, taken from the L fields, is used for the
			// splice. There are no R plate fields.
			J.PlateThickness = LPlateTp.ToDouble();
			J.PlateMaterial = mDatabase.Materials[LPlateMaterial];
			if (DP != null) DP.ShearPlanePassesThroughBoltThreads = ShearPlanePassesThroughBoltThreads;
			if (DP != null) DP.BoltsBearingStrengthReductionForNonStandardHoles = BoltsBearingStrengthReductionForNonStandardHoles;
			if (DP != null) DP.ShearedEdges = ShearedEdges;
			if (DP != null) DP.IsCorrosionExposed = IsCorrosionExposed;
			if (DP != null) DP.ConsiderSlipResistanceAtBeam = ConsiderSlipResistanceAtBeam;
			if (DP != null) DP.SlipLimitState = SlipLimitState;
			if (DP != null) DP.FrictionCoefficient = FrictionCoefficient;
			if (DP != null) DP.BeamFlangesCarryWholeMoment = BeamFlangesCarryWholeMoment;
			J.TopColumnFlangePosition = TopColumnFlangePosition;
			J.BottomColumnFlangePosition = BottomColumnFlangePosition;
			// This flag is always set to true. UpdateData is called once, after every assignment
			// above.
			J.MeasureInternalTransversallDistanceToEdgeOnly = true;
			J.UpdateData();
		}

		/// <summary>
		/// Reads the joint's values back into the inputs, but only for active IDs. Section,
		/// material and bolt names are taken only when the joint object is non-null, so a null
		/// keeps the current name. FromSample rebuilds each Quantity from the joint's double, using
		/// the current Quantity as the sample. Design parameters and IDs 1 to 9 are not read back.
		/// </summary>
		public override void AcquireData(Joint Joint, object DesignParameters)
		{
			CSShearPlateJoint J = Joint as CSShearPlateJoint;
			if (IsActive(10)) Setback = Quantity.FromSample(J.Setback, Setback);
			if (IsActive(11) && J.TopColumnSection != null) TopColumnSection = J.TopColumnSection.Name;
			if (IsActive(12) && J.TopColumnMaterial != null) TopColumnPlateMaterial = J.TopColumnMaterial.Name;
			if (IsActive(13)) TopColumnFlangePosition = J.TopColumnFlangePosition;
			if (IsActive(14) && J.BottomColumnSection != null) BotColumnSection = J.BottomColumnSection.Name;
			if (IsActive(15) && J.BottomColumnMaterial != null) BotColumnPlateMaterial = J.BottomColumnMaterial.Name;
			if (IsActive(16)) BottomColumnFlangePosition = J.BottomColumnFlangePosition;
			if (IsActive(17)) LPlateTp = Quantity.FromSample(J.PlateThickness, LPlateTp);
			if (IsActive(18) && J.PlateMaterial != null) LPlateMaterial = J.PlateMaterial.Name;
			if (IsActive(19)) SymmetricalConnection = J.SymmetricalConnection;
			if (IsActive(20)) PlateNp = J.DoublePlate;
			if (IsActive(21) && J.TopColumnBolts != null) LMemberPlateBoltsBolt = J.TopColumnBolts.Name;
			// This undoes the crossing in AssingData: the joint's row count returns to
			// LMemberPlateBoltsNcol, so an Ncol of 3 sent out comes back as 3.
			if (IsActive(22)) LMemberPlateBoltsNcol = J.TopColumnPlateNrow;
			if (IsActive(23)) LMemberPlateBoltsNrow = J.TopColumnPlateNcol;
			if (IsActive(24)) LMemberPlateBoltsSpaH = Quantity.FromSample(J.TopColumnPlateSpaV, LMemberPlateBoltsSpaH);
			if (IsActive(25)) LMemberPlateBoltsSpaV = Quantity.FromSample(J.TopColumnPlateSpaH, LMemberPlateBoltsSpaV);
			if (IsActive(26)) LPlateLev = Quantity.FromSample(J.TopColumnPlateLeH, LPlateLev);
			if (IsActive(27)) LPlateLeh = Quantity.FromSample(J.TopColumnPlateLeV, LPlateLeh);
			if (IsActive(28)) efL = Quantity.FromSample(J.TopLongDistToEdge, efL);
			if (IsActive(29)) LPlateBoltsBoltHT = J.TopPlateHoleType;
			if (IsActive(30)) LPlateBoltsBoltVertSlot = J.TopPlateVertSlot;
			if (IsActive(31)) LmemberPlateBoltsBoltHT = J.TopColumnHoleType;
			if (IsActive(32)) LmemberPlateBoltsBoltVertSlot = J.TopColumnVertSlot;
			if (IsActive(33) && J.BottomColumnBolts != null) RMemberPlateBoltsBolt = J.BottomColumnBolts.Name;
			if (IsActive(34)) RMemberPlateBoltsNcol = J.BottomColumnPlateNrow;
			if (IsActive(35)) RMemberPlateBoltsNrow = J.BottomColumnPlateNcol;
			if (IsActive(36)) RMemberPlateBoltsSpaH = Quantity.FromSample(J.BottomColumnPlateSpaV, RMemberPlateBoltsSpaH);
			if (IsActive(37)) RMemberPlateBoltsSpaV = Quantity.FromSample(J.BottomColumnPlateSpaH, RMemberPlateBoltsSpaV);
			if (IsActive(38)) RPlateLev = Quantity.FromSample(J.BottomColumnPlateLeH, RPlateLev);
			if (IsActive(39)) RPlateLeh = Quantity.FromSample(J.BottomColumnPlateLeV, RPlateLeh);
			if (IsActive(40)) efR = Quantity.FromSample(J.BottomLongDistToEdge, efR);
			if (IsActive(41)) RPlateBoltsBoltHT = J.BottomPlateHoleType;
			if (IsActive(42)) RPlateBoltsBoltVertSlot = J.BottomPlateVertSlot;
			if (IsActive(43)) RmemberPlateBoltsBoltHT = J.BottomColumnHoleType;
			if (IsActive(44)) RmemberPlateBoltsBoltVertSlot = J.BottomColumnVertSlot;
		}

		/// <summary>
		/// The public reset delegates to the helper, which itself runs the base reset first.
		/// </summary>
		public override void ResetToDefaults()
		{
			AssignDefaultVariablesValue();
		}

		/// <summary>
		/// Saves the base data, then Loads under "Loads", then each parameter under a key equal to
		/// its property name. Enums are stored as ints. Load reads the same keys, so renaming a key
		/// here without changing Load loses that value on reload.
		/// </summary>
		public override void Save(IData Data)
		{
			base.Save(Data);
			Loads.SaveToRepository("Loads", Data);
			Data.Write("ShearPlanePassesThroughBoltThreads", ShearPlanePassesThroughBoltThreads);
			Data.Write("BoltsBearingStrengthReductionForNonStandardHoles", BoltsBearingStrengthReductionForNonStandardHoles);
			Data.Write("ShearedEdges", ShearedEdges);
			Data.Write("IsCorrosionExposed", IsCorrosionExposed);
			Data.Write("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);
			Data.Write("SlipLimitState", (int) SlipLimitState);
			Data.Write("FrictionCoefficient", FrictionCoefficient);
			Data.Write("BeamFlangesCarryWholeMoment", BeamFlangesCarryWholeMoment);
			Data.Write("Setback", Setback);
			Data.Write("TopColumnSection", TopColumnSection);
			Data.Write("TopColumnPlateMaterial", TopColumnPlateMaterial);
			Data.Write("TopColumnFlangePosition", (int) TopColumnFlangePosition);
			Data.Write("BotColumnSection", BotColumnSection);
			Data.Write("BotColumnPlateMaterial", BotColumnPlateMaterial);
			Data.Write("BottomColumnFlangePosition", (int) BottomColumnFlangePosition);
			Data.Write("LPlateTp", LPlateTp);
			Data.Write("LPlateMaterial", LPlateMaterial);
			Data.Write("SymmetricalConnection", SymmetricalConnection);
			Data.Write("PlateNp", PlateNp);
			Data.Write("LMemberPlateBoltsBolt", LMemberPlateBoltsBolt);
			Data.Write("LMemberPlateBoltsNcol", LMemberPlateBoltsNcol);
			Data.Write("LMemberPlateBoltsNrow", LMemberPlateBoltsNrow);
			Data.Write("LMemberPlateBoltsSpaH", LMemberPlateBoltsSpaH);
			Data.Write("LMemberPlateBoltsSpaV", LMemberPlateBoltsSpaV);
			Data.Write("LPlateLev", LPlateLev);
			Data.Write("LPlateLeh", LPlateLeh);
			Data.Write("efL", efL);
			Data.Write("LPlateBoltsBoltHT", (int) LPlateBoltsBoltHT);
			Data.Write("LPlateBoltsBoltVertSlot", (int) LPlateBoltsBoltVertSlot);
			Data.Write("LmemberPlateBoltsBoltHT", (int) LmemberPlateBoltsBoltHT);
			Data.Write("LmemberPlateBoltsBoltVertSlot", (int) LmemberPlateBoltsBoltVertSlot);
			Data.Write("RMemberPlateBoltsBolt", RMemberPlateBoltsBolt);
			Data.Write("RMemberPlateBoltsNcol", RMemberPlateBoltsNcol);
			Data.Write("RMemberPlateBoltsNrow", RMemberPlateBoltsNrow);
			Data.Write("RMemberPlateBoltsSpaH", RMemberPlateBoltsSpaH);
			Data.Write("RMemberPlateBoltsSpaV", RMemberPlateBoltsSpaV);
			Data.Write("RPlateLev", RPlateLev);
			Data.Write("RPlateLeh", RPlateLeh);
			Data.Write("efR", efR);
			Data.Write("RPlateBoltsBoltHT", (int) RPlateBoltsBoltHT);
			Data.Write("RPlateBoltsBoltVertSlot", (int) RPlateBoltsBoltVertSlot);
			Data.Write("RmemberPlateBoltsBoltHT", (int) RmemberPlateBoltsBoltHT);
			Data.Write("RmemberPlateBoltsBoltVertSlot", (int) RmemberPlateBoltsBoltVertSlot);
		}

		/// <summary>
		/// Each Read passes the current value as its fallback, so a key missing from older data
		/// leaves the constructor default in place. Enum values come back as ints and are cast
		/// without a range check, and C# accepts an out-of-range int in an enum.
		/// </summary>
		public override void Load(IData Data)
		{
			base.Load(Data);
			Loads.ReadFromRepository(Data, "Loads");
			ShearPlanePassesThroughBoltThreads = Data.Read("ShearPlanePassesThroughBoltThreads", ShearPlanePassesThroughBoltThreads);
			BoltsBearingStrengthReductionForNonStandardHoles = Data.Read("BoltsBearingStrengthReductionForNonStandardHoles", BoltsBearingStrengthReductionForNonStandardHoles);
			ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
			IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
			ConsiderSlipResistanceAtBeam = Data.Read("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);
			SlipLimitState  = (SlipResistanceLimitState) Data.Read("SlipLimitState", (int) SlipLimitState);
			FrictionCoefficient = Data.Read("FrictionCoefficient", (double) FrictionCoefficient);
			BeamFlangesCarryWholeMoment = Data.Read("BeamFlangesCarryWholeMoment", BeamFlangesCarryWholeMoment);
			Setback = Data.Read("Setback", Setback);
			TopColumnSection = Data.Read("TopColumnSection", TopColumnSection);
			TopColumnPlateMaterial = Data.Read("TopColumnPlateMaterial", TopColumnPlateMaterial);
			TopColumnFlangePosition  = (BuiltUpIFlangePosition) Data.Read("TopColumnFlangePosition", (int) TopColumnFlangePosition);
			BotColumnSection = Data.Read("BotColumnSection", BotColumnSection);
			BotColumnPlateMaterial = Data.Read("BotColumnPlateMaterial", BotColumnPlateMaterial);
			BottomColumnFlangePosition  = (BuiltUpIFlangePosition) Data.Read("BottomColumnFlangePosition", (int) BottomColumnFlangePosition);
			LPlateTp = Data.Read("LPlateTp", LPlateTp);
			LPlateMaterial = Data.Read("LPlateMaterial", LPlateMaterial);
			SymmetricalConnection = Data.Read("SymmetricalConnection", SymmetricalConnection);
			PlateNp = Data.Read("PlateNp", PlateNp);
			LMemberPlateBoltsBolt = Data.Read("LMemberPlateBoltsBolt", LMemberPlateBoltsBolt);
			LMemberPlateBoltsNcol = Data.Read("LMemberPlateBoltsNcol", LMemberPlateBoltsNcol);
			LMemberPlateBoltsNrow = Data.Read("LMemberPlateBoltsNrow", LMemberPlateBoltsNrow);
			LMemberPlateBoltsSpaH = Data.Read("LMemberPlateBoltsSpaH", LMemberPlateBoltsSpaH);
			LMemberPlateBoltsSpaV = Data.Read("LMemberPlateBoltsSpaV", LMemberPlateBoltsSpaV);
			LPlateLev = Data.Read("LPlateLev", LPlateLev);
			LPlateLeh = Data.Read("LPlateLeh", LPlateLeh);
			efL = Data.Read("efL", efL);
			LPlateBoltsBoltHT = (HoleTypes) Data.Read("LPlateBoltsBoltHT", (int) LPlateBoltsBoltHT);
			LPlateBoltsBoltVertSlot = (SlotDirection) Data.Read("LPlateBoltsBoltVertSlot", (int) LPlateBoltsBoltVertSlot);
			LmemberPlateBoltsBoltHT = (HoleTypes) Data.Read("LmemberPlateBoltsBoltHT", (int) LmemberPlateBoltsBoltHT);
			LmemberPlateBoltsBoltVertSlot = (SlotDirection) Data.Read("LmemberPlateBoltsBoltVertSlot", (int) LmemberPlateBoltsBoltVertSlot);
			RMemberPlateBoltsBolt = Data.Read("RMemberPlateBoltsBolt", RMemberPlateBoltsBolt);
			RMemberPlateBoltsNcol = Data.Read("RMemberPlateBoltsNcol", RMemberPlateBoltsNcol);
			RMemberPlateBoltsNrow = Data.Read("RMemberPlateBoltsNrow", RMemberPlateBoltsNrow);
			RMemberPlateBoltsSpaH = Data.Read("RMemberPlateBoltsSpaH", RMemberPlateBoltsSpaH);
			RMemberPlateBoltsSpaV = Data.Read("RMemberPlateBoltsSpaV", RMemberPlateBoltsSpaV);
			RPlateLev = Data.Read("RPlateLev", RPlateLev);
			RPlateLeh = Data.Read("RPlateLeh", RPlateLeh);
			efR = Data.Read("efR", efR);
			RPlateBoltsBoltHT = (HoleTypes) Data.Read("RPlateBoltsBoltHT", (int) RPlateBoltsBoltHT);
			RPlateBoltsBoltVertSlot = (SlotDirection) Data.Read("RPlateBoltsBoltVertSlot", (int) RPlateBoltsBoltVertSlot);
			RmemberPlateBoltsBoltHT = (HoleTypes) Data.Read("RmemberPlateBoltsBoltHT", (int) RmemberPlateBoltsBoltHT);
			RmemberPlateBoltsBoltVertSlot = (SlotDirection) Data.Read("RmemberPlateBoltsBoltVertSlot", (int) RmemberPlateBoltsBoltVertSlot);
		}

		/// <summary>
		/// Returns the ID and display text for a variable code at an edit location. Location 0
		/// carries the setback, 3 the top column with L fields, and 4 the bottom column with R
		/// fields. Quantities are converted to the current unit system and formatted, and enums use
		/// Description. An unknown location or code throws ArgumentException, and an inactive ID
		/// yields CreateAsInvalid.
		/// </summary>
		public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
		{
			switch (Location)
			{
				case 0:
					switch (VariableName)
					{
						case 14: if (IsActive(10)) return new EditionVariableData(10, Setback.ToUnitSystem().ToSmartString()); break;
						default: throw new ArgumentException();
					}
					// This break is reached only when the matched ID is inactive, and it leads to
					// the invalid result at the end.
					break;

				case 3:
					switch (VariableName)
					{
						case 35: if (IsActive(11)) return new EditionVariableData(11, TopColumnSection); break;
						case 36: if (IsActive(12)) return new EditionVariableData(12, TopColumnPlateMaterial); break;
						// Codes 50 and 54 return the shared plate thickness and material (IDs 17
						// and 18) at both column locations.
						case 50: if (IsActive(17)) return new EditionVariableData(17, LPlateTp.ToUnitSystem().ToSmartString()); break;
						case 54: if (IsActive(18)) return new EditionVariableData(18, LPlateMaterial); break;
						case 6: if (IsActive(21)) return new EditionVariableData(21, LMemberPlateBoltsBolt); break;
						case 1: if (IsActive(24)) return new EditionVariableData(24, LMemberPlateBoltsSpaH.ToUnitSystem().ToSmartString()); break;
						case 2: if (IsActive(25)) return new EditionVariableData(25, LMemberPlateBoltsSpaV.ToUnitSystem().ToSmartString()); break;
						case 5: if (IsActive(26)) return new EditionVariableData(26, LPlateLev.ToUnitSystem().ToSmartString()); break;
						case 4: if (IsActive(27)) return new EditionVariableData(27, LPlateLeh.ToUnitSystem().ToSmartString()); break;
						case 84: if (IsActive(28)) return new EditionVariableData(28, efL.ToUnitSystem().ToSmartString()); break;
						case 9: if (IsActive(29)) return new EditionVariableData(29, LPlateBoltsBoltHT.Description()); break;
						case 10: if (IsActive(30)) return new EditionVariableData(30, LPlateBoltsBoltVertSlot.Description()); break;
						case 7: if (IsActive(31)) return new EditionVariableData(31, LmemberPlateBoltsBoltHT.Description()); break;
						case 8: if (IsActive(32)) return new EditionVariableData(32, LmemberPlateBoltsBoltVertSlot.Description()); break;
						default: throw new ArgumentException();
					}
					break;

				case 4:
					switch (VariableName)
					{
						case 35: if (IsActive(14)) return new EditionVariableData(14, BotColumnSection); break;
						case 36: if (IsActive(15)) return new EditionVariableData(15, BotColumnPlateMaterial); break;
						case 50: if (IsActive(17)) return new EditionVariableData(17, LPlateTp.ToUnitSystem().ToSmartString()); break;
						case 54: if (IsActive(18)) return new EditionVariableData(18, LPlateMaterial); break;
						// Location 4 mirrors location 3 using the R fields. For example, code 1
						// while the connection is symmetrical finds IsActive(36) false, breaks,
						// and returns CreateAsInvalid.
						case 6: if (IsActive(33)) return new EditionVariableData(33, RMemberPlateBoltsBolt); break;
						case 1: if (IsActive(36)) return new EditionVariableData(36, RMemberPlateBoltsSpaH.ToUnitSystem().ToSmartString()); break;
						case 2: if (IsActive(37)) return new EditionVariableData(37, RMemberPlateBoltsSpaV.ToUnitSystem().ToSmartString()); break;
						case 5: if (IsActive(38)) return new EditionVariableData(38, RPlateLev.ToUnitSystem().ToSmartString()); break;
						case 4: if (IsActive(39)) return new EditionVariableData(39, RPlateLeh.ToUnitSystem().ToSmartString()); break;
						case 84: if (IsActive(40)) return new EditionVariableData(40, efR.ToUnitSystem().ToSmartString()); break;
						case 9: if (IsActive(41)) return new EditionVariableData(41, RPlateBoltsBoltHT.Description()); break;
						case 10: if (IsActive(42)) return new EditionVariableData(42, RPlateBoltsBoltVertSlot.Description()); break;
						case 7: if (IsActive(43)) return new EditionVariableData(43, RmemberPlateBoltsBoltHT.Description()); break;
						case 8: if (IsActive(44)) return new EditionVariableData(44, RmemberPlateBoltsBoltVertSlot.Description()); break;
						default: throw new ArgumentException();
					}
					break;

				default: throw new ArgumentException();
			}

			return EditionVariableData.CreateAsInvalid();
		}

		/// <summary>
		/// Copies setback, sections, materials and flange positions from the model's column splice.
		/// The setback comes from the bottom column, and a null column leaves the current values as
		/// they are. ModelJoint must be an IModelJointColumnSplice, because the cast result is used
		/// without a null check.
		/// </summary>
		public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
		{
			IModelJointColumnSplice Joint = ModelJoint as IModelJointColumnSplice;
			if (Joint.BottomColumn != null) Setback = Quantity.FromSample(Joint.BottomColumn.SetBack, Setback);
			if (Joint.TopColumn != null) TopColumnSection = Joint.TopColumn.Section;
			if (Joint.TopColumn != null) TopColumnPlateMaterial = Joint.TopColumn.Material;
			if (Joint.TopColumn != null) TopColumnFlangePosition = Joint.TopColumn.FlangePosition;
			if (Joint.BottomColumn != null) BotColumnSection = Joint.BottomColumn.Section;
			if (Joint.BottomColumn != null) BotColumnPlateMaterial = Joint.BottomColumn.Material;
			if (Joint.BottomColumn != null) BottomColumnFlangePosition = Joint.BottomColumn.FlangePosition;
		}

		/// <summary>
		/// Collects the reasons the model joint cannot be assigned. The only reason produced is
		/// code 17, for non-prismatic members. Errors is always a non-null array, and the method
		/// returns true when that array is empty.
		/// </summary>
		public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
		{
			IModelJointColumnSplice Joint = ModelJoint as IModelJointColumnSplice;
			IModelJointDesignSupportBeamIS DesignParameters = ModelJoint.DesignParameters as IModelJointDesignSupportBeamIS;
			List<int> L = new List<int>();
			if (!Joint.AreMembersPrismatic) L.Add(17);
			Errors = L.ToArray();
			return L.Count == 0;
		}

		/// <summary>
		/// Created in the constructor, with a private setter. It is copied, saved and loaded by its
		/// own methods and has no parameter ID, so EqualData and IsActive never see it.
		/// </summary>
		[DescriptorAttribute()]
		public LoadsCV2M3Ax Loads { get; private set; }

		[DescriptorAttribute()]
		public bool ShearPlanePassesThroughBoltThreads { get; set; }

		[DescriptorAttribute()]
		public bool BoltsBearingStrengthReductionForNonStandardHoles { get; set; }

		[DescriptorAttribute()]
		public bool ShearedEdges { get; set; }

		[DescriptorAttribute()]
		public bool IsCorrosionExposed { get; set; }

		[DescriptorAttribute()]
		public bool ConsiderSlipResistanceAtBeam { get; set; }

		[DescriptorAttribute()]
		public SlipResistanceLimitState SlipLimitState { get; set; }

		[DescriptorAttribute()]
		public double FrictionCoefficient { get; set; }

		[DescriptorAttribute()]
		public bool BeamFlangesCarryWholeMoment { get; set; }

		/// <summary>
		/// ID 10, which must be zero or more. AssignModelData fills it from the bottom column's
		/// setback.
		/// </summary>
		[DescriptorAttribute()]
		public Quantity Setback { get; set; }

		[DescriptorAttribute()]
		public string TopColumnSection { get; set; }

		[DescriptorAttribute()]
		public string TopColumnPlateMaterial { get; set; }

		[DescriptorAttribute()]
		public BuiltUpIFlangePosition TopColumnFlangePosition { get; set; }

		[DescriptorAttribute()]
		public string BotColumnSection { get; set; }

		[DescriptorAttribute()]
		public string BotColumnPlateMaterial { get; set; }

		[DescriptorAttribute()]
		public BuiltUpIFlangePosition BottomColumnFlangePosition { get; set; }

		/// <summary>
		/// ID 17, the one plate thickness AssingData applies for both columns.
		/// </summary>
		[DescriptorAttribute()]
		public Quantity LPlateTp { get; set; }

		[DescriptorAttribute()]
		public string LPlateMaterial { get; set; }

		/// <summary>
		/// ID 19. When false, it activates the bottom-column inputs, IDs 33 to 44.
		/// </summary>
		[DescriptorAttribute()]
		public bool SymmetricalConnection { get; set; }

		/// <summary>
		/// ID 20, passed to the joint as DoublePlate.
		/// </summary>
		[DescriptorAttribute()]
		public bool PlateNp { get; set; }

		[DescriptorAttribute()]
		public string LMemberPlateBoltsBolt { get; set; }

		/// <summary>
		/// ID 22, which must be at least 1. It is sent to the joint as the top column's row count,
		/// and a value above 1 activates horizontal spacing.
		/// </summary>
		[DescriptorAttribute()]
		public int LMemberPlateBoltsNcol { get; set; }

		[DescriptorAttribute()]
		public int LMemberPlateBoltsNrow { get; set; }

		[DescriptorAttribute()]
		public Quantity LMemberPlateBoltsSpaH { get; set; }

		[DescriptorAttribute()]
		public Quantity LMemberPlateBoltsSpaV { get; set; }

		[DescriptorAttribute()]
		public Quantity LPlateLev { get; set; }

		[DescriptorAttribute()]
		public Quantity LPlateLeh { get; set; }

		/// <summary>
		/// ID 28, sent to the joint as TopLongDistToEdge. It must be greater than zero.
		/// </summary>
		[DescriptorAttribute()]
		public Quantity efL { get; set; }

		[DescriptorAttribute()]
		public HoleTypes LPlateBoltsBoltHT { get; set; }

		[DescriptorAttribute()]
		public SlotDirection LPlateBoltsBoltVertSlot { get; set; }

		[DescriptorAttribute()]
		public HoleTypes LmemberPlateBoltsBoltHT { get; set; }

		[DescriptorAttribute()]
		public SlotDirection LmemberPlateBoltsBoltVertSlot { get; set; }

		/// <summary>
		/// The R properties, IDs 33 to 44, mirror the L ones for the bottom column. They are
		/// validated the same way but active only when the connection is not symmetrical.
		/// </summary>
		[DescriptorAttribute()]
		public string RMemberPlateBoltsBolt { get; set; }

		[DescriptorAttribute()]
		public int RMemberPlateBoltsNcol { get; set; }

		[DescriptorAttribute()]
		public int RMemberPlateBoltsNrow { get; set; }

		[DescriptorAttribute()]
		public Quantity RMemberPlateBoltsSpaH { get; set; }

		[DescriptorAttribute()]
		public Quantity RMemberPlateBoltsSpaV { get; set; }

		[DescriptorAttribute()]
		public Quantity RPlateLev { get; set; }

		[DescriptorAttribute()]
		public Quantity RPlateLeh { get; set; }

		/// <summary>
		/// ID 40, sent to the joint as BottomLongDistToEdge. It must be greater than zero.
		/// </summary>
		[DescriptorAttribute()]
		public Quantity efR { get; set; }

		[DescriptorAttribute()]
		public HoleTypes RPlateBoltsBoltHT { get; set; }

		[DescriptorAttribute()]
		public SlotDirection RPlateBoltsBoltVertSlot { get; set; }

		[DescriptorAttribute()]
		public HoleTypes RmemberPlateBoltsBoltHT { get; set; }

		[DescriptorAttribute()]
		public SlotDirection RmemberPlateBoltsBoltVertSlot { get; set; }

	}
}
