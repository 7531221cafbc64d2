/*
 * Holds and checks the editable data of a bolted web plate splice that joins a left beam to a
 * right beam, with each value keyed by an integer ID. Several switches over the same IDs work
 * together. VariableName gives each ID its label and HasError validates it. IsActive decides
 * whether an ID applies, and EqualData, AcquireData and ObtainEditionVariableData act only on
 * active IDs. Values come in from defaults, a repository (Load), another connection (CopyDataTo)
 * or a model joint (AssignModelData), and go out to a BSShearPlateJoint and DesignParametersEN
 * through AssingData. The database handed to the constructor is kept, and it supplies default
 * names and resolves section, material and bolt names.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using ENConnectionDesign.LanguageStrings;

using MathExtensions;

using System;
using System.Collections.Generic;

namespace ENConnectionDesign.Connections
{
	/// <summary>
	/// The Model attribute names the same interfaces that AssignModelData and CanAssignModelJoint
	/// cast their arguments to. The Design attribute names the same joint and parameter types that
	/// AssingData and AcquireData cast to. Changing one of these types means changing the matching
	/// casts too, or those methods get null from the as-casts.
	/// </summary>
	[Connection("Bentley.EN.WebCoverPlateBS", "WCP", "ENWebCoverPlateBS.html", "{A5C023FB-2BB9-4B76-9789-1E2A5B7E7F6C}")]
	[ENConnection("Shear", "BeamSplice", "Shear web plate(s)")]
	[Model(typeof(IModelJointBeamSplice), typeof(IModelJointDesignSupportBeam))]
	[Design(typeof(BSShearPlateJoint), typeof(DesignParametersEN))]
	public class WebCoverPlateBS : SteelConnectionElements.SteelConnection, IWebCoverPlateBS
	{
		/// <summary>
		/// Set once in the constructor. AssignDefaultVariablesValue reads it for default names,
		/// HasError uses it to check that names resolve, and AssingData uses it to turn stored
		/// names into section, material and bolt objects for the joint.
		/// </summary>
		private readonly IConnectionDatabase mDatabase;
		
		/// <summary>
		/// Loads is the only state this copies. It is passed into Target.Loads and the target's
		/// reference is never reassigned, so the target's Loads must already exist. CopyDataTo
		/// calls this as its last step.
		/// </summary>
		private void CopySpreadsheetsTo(IWebCoverPlateBS Target)
		{
		
			(this.Loads).CopyDataTo(Target.Loads);
		}
		
		/// <summary>
		/// Used by both the constructor and ResetToDefaults. It reads mDatabase, so the field must
		/// be set before the first call. It never touches Loads, so a reset leaves load data as it
		/// was.
		/// </summary>
		private void AssignDefaultVariablesValue()
		{
		
			// The base method must be called here explicitly. ResetToDefaults in this class calls
			// back into this method, so calling the overridden version would recurse without end.
			// Base state is reset first, and the assignments below then set this class's values.
			base.ResetToDefaults();
			// These flags and SlipLimitState are not sent to the joint. AssingData sends them to
			// DesignParametersEN instead. With ConsiderSlipResistance false, IsActive reports ID 6
			// (SlipLimitState) as inactive, so a default instance skips the slip limit state in
			// comparisons and read-back.
			ShearPlanePassesThroughBoltThreads = true;
			IsCorrosionExposed = false;
			ConsiderStructuralIntegrity = false;
			ConsiderSlipResistance = false;
			SlipLimitState = SlipResistanceLimitState.Ultimate;
			NationalAnnexDescription = "General national annex";
			// A semicolon-separated list that HasError checks at ID 8 through AreValidBoltGrades,
			// returning code 36 when it fails. AssingData passes it to the national annex
			// parameters as AllowedBoltGradesStr.
			AllowedBoltGrades = "Class 4.6; Class 4.8; Class 5.6; Class 5.8; Class 6.8; Class 8.8; Class 10.9";
			TriangularLimitCalculationMethod = TriangularLimitMethod.Standard;
			// HasError requires this factor (ID 10) and AlphaCCFactor (ID 12) to be greater than
			// zero, so both defaults pass.
			BoltPreloadReductionFactor = 1.0;
			// Checked at ID 11 by AreValidBucklingCurveLimits, which gives code 35 on failure. It
			// is passed on as BucklingCurveLimitsStr.
			BucklingCurveLimits = "2.0;2.0";
			AlphaCCFactor = 0.85;
			// Each gamma factor from GammaM0 to GammaMp (IDs 13 to 26) must be greater than zero,
			// or HasError returns code 6. AssingData writes each one to the matching field of
			// PartialSafetyFactorsData.
			PartialSafetyFactorsGammaM0 = 1.0;
			PartialSafetyFactorsGammaM1 = 1.0;
			PartialSafetyFactorsGammaM2 = 1.25;
			PartialSafetyFactorsGammaM3 = 1.25;
			PartialSafetyFactorsGammaM3Ser = 1.10;
			PartialSafetyFactorsGammaM4 = 1.0;
			PartialSafetyFactorsGammaM5 = 1.0;
			PartialSafetyFactorsGammaM6Ser = 1.0;
			PartialSafetyFactorsGammaM7 = 1.10;
			PartialSafetyFactorsGammaM2Section = 1.10;
			PartialSafetyFactorsGammaMc = 1.50;
			PartialSafetyFactorsGammaMu = 1.10;
			PartialSafetyFactorsGammaMsre = 1.15;
			PartialSafetyFactorsGammaMp = 1.50;
			// With both fastener factor types set to Equation, IDs 28 and 30 are inactive, because
			// they are active only for Constant. Their 1.00 values are then ignored by EqualData
			// and by read-back, but they are still copied, saved and passed to the design
			// parameters.
			FastenersTensionPartialSafetyFactorsType = ModificationFactor.Equation;
			FastenersPartialSafetyFactorsGammaMsTension = 1.00;
			FastenersShearPartialSafetyFactorsType = ModificationFactor.Equation;
			FastenersPartialSafetyFactorsGammaMsShear = 1.00;
			// HasError requires the x1 value (ID 31) to be greater than zero. The x2 value (ID 32)
			// has no check, so the 0.00 default is accepted.
			LateralTorsionBucklingLambdaLT_x1 = 0.40;
			LateralTorsionBucklingLambdaLT_x2 = 0.00;
			// Table makes IDs 34 and 35 inactive, since IsActive enables both alpha values only
			// for Equation.
			LateralTorsionBucklingAlphaLTFactorType = ModificationFactor.Table;
			LateralTorsionBucklingAlphaLT_x1 = 0.40;
			LateralTorsionBucklingAlphaLT_x2 = 0.20;
			// Equation leaves ID 37 inactive. The modification factor value is active only when
			// this type is Constant.
			LateralTorsionBucklingModificationFactorType = ModificationFactor.Equation;
			LateralTorsionBucklingModificationFactor = 1.00;
			LateralTorsionBucklingBetaFactor = 0.75;
			CenteredMembers = true;
			// HasError allows zero for Setback (ID 40, test >= 0), unlike the other lengths, so
			// this 0 mm default is valid. A value of -5 mm would give code 5.
			Setback = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm");
			// Names of the database's default entries, so the name lookups at IDs 41, 42, 45 and
			// 46 resolve on a fresh connection.
			LMemberSection = mDatabase.Sections.DefaultI.Name;
			LMemberPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			LeftBeamFlangePosition = SteelFrameConnectionElements.BuiltUpIFlangePosition.Surface;
			LeftBeamRotation = SectionRotationAngle.Angle_0;
			RMemberSection = mDatabase.Sections.DefaultI.Name;
			RMemberPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			RightBeamFlangePosition = SteelFrameConnectionElements.BuiltUpIFlangePosition.Surface;
			RightBeamRotation = SectionRotationAngle.Angle_0;
			// PlateTp (ID 49) must be greater than zero. It is the single thickness sent to the
			// joint as PlateThickness.
			PlateTp = Bentley.Structural.Units.Quantity.ParsePersistenceString("10 mm");
			LPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			// True turns off IDs 67 to 78, every right-side bolt and plate value. The right-side
			// defaults below mirror the left ones, so switching to an unsymmetrical layout starts
			// from the same numbers.
			SymmetricalConnection = true;
			// Sent to the joint as DoublePlate.
			PlateNp = true;
			// CenterLocated leaves ID 54 (DistTopEdge) inactive, because it is active only for
			// TopLocated. DistTopEdge still gets a 50 mm default and is still sent to the joint.
			PosC = SteelFrameConnectionElements.ConnectionPosition.CenterLocated;
			DistTopEdge = Bentley.Structural.Units.Quantity.ParsePersistenceString("50 mm");
			LMemberPlateBoltsBolt = mDatabase.Bolts.Default.Name;
			// A value of 1 here makes ID 58 (LMemberPlateBoltsSpaH) inactive, because IsActive
			// needs more than one. The 3 for LMemberPlateBoltsNrow passes HasError's rule that it
			// must be greater than 1.
			LMemberPlateBoltsNcol = 1;
			LMemberPlateBoltsNrow = 3;
			LMemberPlateBoltsSpaH = Bentley.Structural.Units.Quantity.ParsePersistenceString("60 mm");
			LMemberPlateBoltsSpaV = Bentley.Structural.Units.Quantity.ParsePersistenceString("70 mm");
			LPlateLev = Bentley.Structural.Units.Quantity.ParsePersistenceString("40 mm");
			LPlateLeh = Bentley.Structural.Units.Quantity.ParsePersistenceString("50 mm");
			// Standard hole types keep the slot-direction IDs 63 and 65 inactive. They become
			// active only for OversizeShortSlot or OversizeLongSlot.
			LMemberPlateBoltsBoltHT = SteelFrameConnectionElements.HoleTypes.Standard;
			LMemberPlateBoltsBoltVertSlot = SteelFrameConnectionElements.SlotDirection.Horizontal;
			LPlateBoltsBoltHT = SteelFrameConnectionElements.HoleTypes.Standard;
			LPlateBoltsBoltVertSlot = SteelFrameConnectionElements.SlotDirection.Horizontal;
			efL = Bentley.Structural.Units.Quantity.ParsePersistenceString("50 mm");
			// The right-side defaults repeat the left-side ones value for value, so a symmetrical
			// connection starts with identical left and right data.
			RMemberPlateBoltsBolt = mDatabase.Bolts.Default.Name;
			RMemberPlateBoltsNcol = 1;
			RMemberPlateBoltsNrow = 3;
			RMemberPlateBoltsSpaH = Bentley.Structural.Units.Quantity.ParsePersistenceString("60 mm");
			RMemberPlateBoltsSpaV = Bentley.Structural.Units.Quantity.ParsePersistenceString("70 mm");
			RPlateLev = Bentley.Structural.Units.Quantity.ParsePersistenceString("40 mm");
			RPlateLeh = Bentley.Structural.Units.Quantity.ParsePersistenceString("50 mm");
			RMemberPlateBoltsBoltHT = SteelFrameConnectionElements.HoleTypes.Standard;
			RMemberPlateBoltsBoltVertSlot = SteelFrameConnectionElements.SlotDirection.Horizontal;
			RPlateBoltsBoltHT = SteelFrameConnectionElements.HoleTypes.Standard;
			RPlateBoltsBoltVertSlot = SteelFrameConnectionElements.SlotDirection.Horizontal;
			efR = Bentley.Structural.Units.Quantity.ParsePersistenceString("50 mm");
		}
		
		/// <summary>
		/// Must stay in step with the ID switches below, whose highest ID is 78.
		/// </summary>
		protected override int GetDataCount() => 79;
		
		/// <summary>
		/// Returns the label text for an ID. Several IDs share a label: 41 to 44 and 45 to 48 use
		/// the same four strings, 55 and 67 share one, and 62 to 65 share with 74 to 77. Left and
		/// right rows therefore show the same text, and the ID is the only thing that tells them
		/// apart. Any ID outside 1 to 78 gives an empty string.
		/// </summary>
		protected override string VariableName(int ID)
		{
			switch (ID)
			{
				case 1: return ENStrings.LABEL_SCR_00000016;
				case 2: return ENStrings.LABEL_SCR_0000009D;
				case 3: return ENStrings.LABEL_SCR_0000009E;
				case 4: return ENStrings.LABEL_SCR_00000106;
				case 5: return ENStrings.LABEL_SCR_00000165;
				case 6: return ENStrings.LABEL_SCR_00000166;
				case 7: return ENStrings.LABEL_SCR_00000028;
				case 8: return ENStrings.LABEL_SCR_00000029;
				case 9: return ENStrings.LABEL_SCR_0000002A;
				case 10: return ENStrings.LABEL_SCR_0000002B;
				case 11: return ENStrings.LABEL_SCR_0000002C;
				case 12: return ENStrings.LABEL_SCR_0000002D;
				case 13: return ENStrings.LABEL_SCR_0000002E;
				case 14: return ENStrings.LABEL_SCR_0000002F;
				case 15: return ENStrings.LABEL_SCR_00000030;
				case 16: return ENStrings.LABEL_SCR_00000031;
				case 17: return ENStrings.LABEL_SCR_00000032;
				case 18: return ENStrings.LABEL_SCR_00000033;
				case 19: return ENStrings.LABEL_SCR_00000034;
				case 20: return ENStrings.LABEL_SCR_00000035;
				case 21: return ENStrings.LABEL_SCR_00000036;
				case 22: return ENStrings.LABEL_SCR_00000037;
				case 23: return ENStrings.LABEL_SCR_00000038;
				case 24: return ENStrings.LABEL_SCR_00000039;
				case 25: return ENStrings.LABEL_SCR_0000003A;
				case 26: return ENStrings.LABEL_SCR_0000003B;
				case 27: return ENStrings.LABEL_SCR_0000003C;
				case 28: return ENStrings.LABEL_SCR_0000003D;
				case 29: return ENStrings.LABEL_SCR_0000003E;
				case 30: return ENStrings.LABEL_SCR_0000003F;
				case 31: return ENStrings.LABEL_SCR_00000040;
				case 32: return ENStrings.LABEL_SCR_00000041;
				case 33: return ENStrings.LABEL_SCR_00000042;
				case 34: return ENStrings.LABEL_SCR_00000043;
				case 35: return ENStrings.LABEL_SCR_00000044;
				case 36: return ENStrings.LABEL_SCR_00000045;
				case 37: return ENStrings.LABEL_SCR_00000046;
				case 38: return ENStrings.LABEL_SCR_00000047;
				case 39: return ENStrings.LABEL_SCR_000000DB;
				case 40: return ENStrings.LABEL_SCR_0000010A;
				case 41: return ENStrings.LABEL_SCR_00000048;
				case 42: return ENStrings.LABEL_SCR_00000049;
				case 43: return ENStrings.LABEL_SCR_000001EA;
				case 44: return ENStrings.LABEL_SER_00000005;
				case 45: return ENStrings.LABEL_SCR_00000048;
				case 46: return ENStrings.LABEL_SCR_00000049;
				case 47: return ENStrings.LABEL_SCR_000001EA;
				case 48: return ENStrings.LABEL_SER_00000005;
				case 49: return ENStrings.LABEL_SCR_00000154;
				case 50: return ENStrings.LABEL_SCR_00000049;
				case 51: return ENStrings.LABEL_SCR_000001C5;
				case 52: return ENStrings.LABEL_SCR_000001C6;
				case 53: return ENStrings.LABEL_SCR_00000111;
				case 54: return ENStrings.LABEL_SCR_00000112;
				case 55: return ENStrings.LABEL_SCR_000000BA;
				case 56: return ENStrings.LABEL_SCR_000001C7;
				case 57: return ENStrings.LABEL_SCR_000001C8;
				case 58: return ENStrings.LABEL_SCR_000001C9;
				case 59: return ENStrings.LABEL_SCR_000001CA;
				case 60: return ENStrings.LABEL_SCR_000001CB;
				case 61: return ENStrings.LABEL_SCR_000001CC;
				case 62: return ENStrings.LABEL_SCR_00000119;
				case 63: return ENStrings.LABEL_SCR_0000011A;
				case 64: return ENStrings.LABEL_SCR_000000BB;
				case 65: return ENStrings.LABEL_SCR_000000BC;
				case 66: return ENStrings.LABEL_SCR_000001CD;
				case 67: return ENStrings.LABEL_SCR_000000BA;
				case 68: return ENStrings.LABEL_SCR_000001CE;
				case 69: return ENStrings.LABEL_SCR_000001CF;
				case 70: return ENStrings.LABEL_SCR_000001D0;
				case 71: return ENStrings.LABEL_SCR_000001D1;
				case 72: return ENStrings.LABEL_SCR_000001D2;
				case 73: return ENStrings.LABEL_SCR_000001D3;
				case 74: return ENStrings.LABEL_SCR_00000119;
				case 75: return ENStrings.LABEL_SCR_0000011A;
				case 76: return ENStrings.LABEL_SCR_000000BB;
				case 77: return ENStrings.LABEL_SCR_000000BC;
				case 78: return ENStrings.LABEL_SCR_000001D4;
				default: return string.Empty;
			}
		}
		
		/// <summary>
		/// Returns null when an ID's value is acceptable, or else an integer code. For name fields
		/// the checks run in a fixed order and the first failure wins. IsActive is not consulted,
		/// so a value such as the fastener gamma at ID 28 is still checked while inactive. IDs with
		/// no case here always pass.
		/// </summary>
		protected override int? HasError(int ID)
		{
			switch (ID)
			{
				case 8:
					if (!this.AreValidBoltGrades(AllowedBoltGrades))
					{
						return 36;
					}
					break;
				case 10:
					// The negated form !(x > 0.0) also flags NaN, because every comparison with
					// NaN is false. A test written as x <= 0.0 would let NaN through.
					if (!(BoltPreloadReductionFactor > 0.0))
					{
						return 6;
					}
					break;
				case 11:
					if (!this.AreValidBucklingCurveLimits(BucklingCurveLimits))
					{
						return 35;
					}
					break;
				case 12:
					if (!(AlphaCCFactor > 0.0))
					{
						return 6;
					}
					break;
				case 13:
					if (!(PartialSafetyFactorsGammaM0 > 0.0))
					{
						return 6;
					}
					break;
				case 14:
					if (!(PartialSafetyFactorsGammaM1 > 0.0))
					{
						return 6;
					}
					break;
				case 15:
					if (!(PartialSafetyFactorsGammaM2 > 0.0))
					{
						return 6;
					}
					break;
				case 16:
					if (!(PartialSafetyFactorsGammaM3 > 0.0))
					{
						return 6;
					}
					break;
				case 17:
					if (!(PartialSafetyFactorsGammaM3Ser > 0.0))
					{
						return 6;
					}
					break;
				case 18:
					if (!(PartialSafetyFactorsGammaM4 > 0.0))
					{
						return 6;
					}
					break;
				case 19:
					if (!(PartialSafetyFactorsGammaM5 > 0.0))
					{
						return 6;
					}
					break;
				case 20:
					if (!(PartialSafetyFactorsGammaM6Ser > 0.0))
					{
						return 6;
					}
					break;
				case 21:
					if (!(PartialSafetyFactorsGammaM7 > 0.0))
					{
						return 6;
					}
					break;
				case 22:
					if (!(PartialSafetyFactorsGammaM2Section > 0.0))
					{
						return 6;
					}
					break;
				case 23:
					if (!(PartialSafetyFactorsGammaMc > 0.0))
					{
						return 6;
					}
					break;
				case 24:
					if (!(PartialSafetyFactorsGammaMu > 0.0))
					{
						return 6;
					}
					break;
				case 25:
					if (!(PartialSafetyFactorsGammaMsre > 0.0))
					{
						return 6;
					}
					break;
				case 26:
					if (!(PartialSafetyFactorsGammaMp > 0.0))
					{
						return 6;
					}
					break;
				case 28:
					if (!(FastenersPartialSafetyFactorsGammaMsTension > 0.0))
					{
						return 6;
					}
					break;
				case 30:
					if (!(FastenersPartialSafetyFactorsGammaMsShear > 0.0))
					{
						return 6;
					}
					break;
				case 31:
					if (!(LateralTorsionBucklingLambdaLT_x1 > 0.0))
					{
						return 6;
					}
					break;
				case 34:
					if (!(LateralTorsionBucklingAlphaLT_x1 > 0.0))
					{
						return 6;
					}
					break;
				case 37:
					if (!(LateralTorsionBucklingModificationFactor > 0.0))
					{
						return 6;
					}
					break;
				case 38:
					if (!(LateralTorsionBucklingBetaFactor > 0.0))
					{
						return 6;
					}
					break;
				case 40:
					// This is the only numeric check that accepts zero. Setback 0 gives no error,
					// and any negative or NaN value gives code 5.
					if (!(Setback.ToDouble() >= 0.0))
					{
						return 5;
					}
					break;
				case 41:
					if (string.IsNullOrWhiteSpace(LMemberSection))
					{
						return 0;
					}
					if (mDatabase.Sections[LMemberSection] == null)
					{
						return 1;
					}
					if (!this.MatchesShape(LMemberSection, new[] { SectionShapes.I, SectionShapes.L }))
					{
						return 45;
					}
					break;
				case 42:
					if (string.IsNullOrWhiteSpace(LMemberPlateMaterial))
					{
						return 0;
					}
					if (mDatabase.Materials[LMemberPlateMaterial] == null)
					{
						return 1;
					}
					if (!this.ValidMaterial(LMemberPlateMaterial))
					{
						return 14;
					}
					break;
				case 43:
					if (!this.MatchesShape(LMemberSection, new[] { SectionShapes.I }))
					{
						return 2;
					}
					break;
				case 45:
					if (string.IsNullOrWhiteSpace(RMemberSection))
					{
						return 0;
					}
					if (mDatabase.Sections[RMemberSection] == null)
					{
						return 1;
					}
					if (!this.MatchesShape(RMemberSection, new[] { SectionShapes.I, SectionShapes.L }))
					{
						return 45;
					}
					break;
				case 46:
					if (string.IsNullOrWhiteSpace(RMemberPlateMaterial))
					{
						return 0;
					}
					if (mDatabase.Materials[RMemberPlateMaterial] == null)
					{
						return 1;
					}
					if (!this.ValidMaterial(RMemberPlateMaterial))
					{
						return 14;
					}
					break;
				case 47:
					if (!this.MatchesShape(RMemberSection, new[] { SectionShapes.I }))
					{
						return 2;
					}
					break;
				case 49:
					if (!(PlateTp.ToDouble() > 0.0))
					{
						return 6;
					}
					break;
				case 50:
					// Only one plate material exists. AssingData uses it as the joint's
					// PlateMaterial, and edit locations 1 and 2 both show it.
					if (string.IsNullOrWhiteSpace(LPlateMaterial))
					{
						return 0;
					}
					if (mDatabase.Materials[LPlateMaterial] == null)
					{
						return 1;
					}
					if (!this.ValidMaterial(LPlateMaterial))
					{
						return 14;
					}
					break;
				case 54:
					if (!(DistTopEdge.ToDouble() > 0.0))
					{
						return 6;
					}
					break;
				case 55:
					// Same three-step order as the section checks: empty gives 0, a name not found
					// in the database gives 1, and a bolt that ValidBolt rejects gives 16.
					if (string.IsNullOrWhiteSpace(LMemberPlateBoltsBolt))
					{
						return 0;
					}
					if (mDatabase.Bolts[LMemberPlateBoltsBolt] == null)
					{
						return 1;
					}
					if (!this.ValidBolt(LMemberPlateBoltsBolt))
					{
						return 16;
					}
					break;
				case 56:
					// Any value of 1 or more passes, and 0 or a negative value gives code 6.
					if (LMemberPlateBoltsNcol <= 0)
					{
						return 6;
					}
					break;
				case 57:
					// At least two rows are needed. LMemberPlateBoltsNrow of 1 gives code 10, and
					// 2 or the default 3 passes.
					if (LMemberPlateBoltsNrow <= 1)
					{
						return 10;
					}
					break;
				case 58:
					if (!(LMemberPlateBoltsSpaH.ToDouble() > 0.0))
					{
						return 6;
					}
					break;
				case 59:
					if (!(LMemberPlateBoltsSpaV.ToDouble() > 0.0))
					{
						return 6;
					}
					break;
				case 60:
					if (!(LPlateLev.ToDouble() > 0.0))
					{
						return 6;
					}
					break;
				case 61:
					if (!(LPlateLeh.ToDouble() > 0.0))
					{
						return 6;
					}
					break;
				case 66:
					if (!(efL.ToDouble() > 0.0))
					{
						return 6;
					}
					break;
				case 67:
					// Mirrors the left bolt check at ID 55. The right-side checks run even when
					// SymmetricalConnection makes these IDs inactive.
					if (string.IsNullOrWhiteSpace(RMemberPlateBoltsBolt))
					{
						return 0;
					}
					if (mDatabase.Bolts[RMemberPlateBoltsBolt] == null)
					{
						return 1;
					}
					if (!this.ValidBolt(RMemberPlateBoltsBolt))
					{
						return 16;
					}
					break;
				case 68:
					if (RMemberPlateBoltsNcol <= 0)
					{
						return 6;
					}
					break;
				case 69:
					if (RMemberPlateBoltsNrow <= 1)
					{
						return 10;
					}
					break;
				case 70:
					if (!(RMemberPlateBoltsSpaH.ToDouble() > 0.0))
					{
						return 6;
					}
					break;
				case 71:
					if (!(RMemberPlateBoltsSpaV.ToDouble() > 0.0))
					{
						return 6;
					}
					break;
				case 72:
					if (!(RPlateLev.ToDouble() > 0.0))
					{
						return 6;
					}
					break;
				case 73:
					if (!(RPlateLeh.ToDouble() > 0.0))
					{
						return 6;
					}
					break;
				case 78:
					if (!(efR.ToDouble() > 0.0))
					{
						return 6;
					}
					break;
			}
			
			// Reached for every ID without a failing case, including IDs this switch does not
			// list.
			return null;
		}
		
		public WebCoverPlateBS(Guid ID, IConnectionDatabase Database) : base(ID, Database)
		{
		
			// Must come before AssignDefaultVariablesValue, which reads mDatabase for its default
			// section, material and bolt names.
			mDatabase = Database;
			AssignDefaultVariablesValue();
			// Created after the defaults, so ResetToDefaults never replaces it. The name given
			// here is also the key that Save and Load use for it.
			this.Loads = new LoadsSerV2M3Ax("Loads");
		}
		
		/// <summary>
		/// Target must implement IWebCoverPlateBS, because the as-cast result is used without a
		/// null check. Unlike EqualData and AcquireData, this copies every property whether or not
		/// it is active, then copies Loads through CopySpreadsheetsTo.
		/// </summary>
		public override void CopyDataTo(IConnection Target)
		{
		
			base.CopyDataTo(Target);
			var casted__ = Target as IWebCoverPlateBS;
			casted__.ShearPlanePassesThroughBoltThreads = ShearPlanePassesThroughBoltThreads;
			casted__.IsCorrosionExposed = IsCorrosionExposed;
			casted__.ConsiderStructuralIntegrity = ConsiderStructuralIntegrity;
			casted__.ConsiderSlipResistance = ConsiderSlipResistance;
			casted__.SlipLimitState = SlipLimitState;
			casted__.NationalAnnexDescription = NationalAnnexDescription;
			casted__.AllowedBoltGrades = AllowedBoltGrades;
			casted__.TriangularLimitCalculationMethod = TriangularLimitCalculationMethod;
			casted__.BoltPreloadReductionFactor = BoltPreloadReductionFactor;
			casted__.BucklingCurveLimits = BucklingCurveLimits;
			casted__.AlphaCCFactor = AlphaCCFactor;
			casted__.PartialSafetyFactorsGammaM0 = PartialSafetyFactorsGammaM0;
			casted__.PartialSafetyFactorsGammaM1 = PartialSafetyFactorsGammaM1;
			casted__.PartialSafetyFactorsGammaM2 = PartialSafetyFactorsGammaM2;
			casted__.PartialSafetyFactorsGammaM3 = PartialSafetyFactorsGammaM3;
			casted__.PartialSafetyFactorsGammaM3Ser = PartialSafetyFactorsGammaM3Ser;
			casted__.PartialSafetyFactorsGammaM4 = PartialSafetyFactorsGammaM4;
			casted__.PartialSafetyFactorsGammaM5 = PartialSafetyFactorsGammaM5;
			casted__.PartialSafetyFactorsGammaM6Ser = PartialSafetyFactorsGammaM6Ser;
			casted__.PartialSafetyFactorsGammaM7 = PartialSafetyFactorsGammaM7;
			casted__.PartialSafetyFactorsGammaM2Section = PartialSafetyFactorsGammaM2Section;
			casted__.PartialSafetyFactorsGammaMc = PartialSafetyFactorsGammaMc;
			casted__.PartialSafetyFactorsGammaMu = PartialSafetyFactorsGammaMu;
			casted__.PartialSafetyFactorsGammaMsre = PartialSafetyFactorsGammaMsre;
			casted__.PartialSafetyFactorsGammaMp = PartialSafetyFactorsGammaMp;
			casted__.FastenersTensionPartialSafetyFactorsType = FastenersTensionPartialSafetyFactorsType;
			casted__.FastenersPartialSafetyFactorsGammaMsTension = FastenersPartialSafetyFactorsGammaMsTension;
			casted__.FastenersShearPartialSafetyFactorsType = FastenersShearPartialSafetyFactorsType;
			casted__.FastenersPartialSafetyFactorsGammaMsShear = FastenersPartialSafetyFactorsGammaMsShear;
			casted__.LateralTorsionBucklingLambdaLT_x1 = LateralTorsionBucklingLambdaLT_x1;
			casted__.LateralTorsionBucklingLambdaLT_x2 = LateralTorsionBucklingLambdaLT_x2;
			casted__.LateralTorsionBucklingAlphaLTFactorType = LateralTorsionBucklingAlphaLTFactorType;
			casted__.LateralTorsionBucklingAlphaLT_x1 = LateralTorsionBucklingAlphaLT_x1;
			casted__.LateralTorsionBucklingAlphaLT_x2 = LateralTorsionBucklingAlphaLT_x2;
			casted__.LateralTorsionBucklingModificationFactorType = LateralTorsionBucklingModificationFactorType;
			casted__.LateralTorsionBucklingModificationFactor = LateralTorsionBucklingModificationFactor;
			casted__.LateralTorsionBucklingBetaFactor = LateralTorsionBucklingBetaFactor;
			casted__.CenteredMembers = CenteredMembers;
			casted__.Setback = Setback;
			casted__.LMemberSection = LMemberSection;
			casted__.LMemberPlateMaterial = LMemberPlateMaterial;
			casted__.LeftBeamFlangePosition = LeftBeamFlangePosition;
			casted__.LeftBeamRotation = LeftBeamRotation;
			casted__.RMemberSection = RMemberSection;
			casted__.RMemberPlateMaterial = RMemberPlateMaterial;
			casted__.RightBeamFlangePosition = RightBeamFlangePosition;
			casted__.RightBeamRotation = RightBeamRotation;
			casted__.PlateTp = PlateTp;
			casted__.LPlateMaterial = LPlateMaterial;
			casted__.SymmetricalConnection = SymmetricalConnection;
			casted__.PlateNp = PlateNp;
			casted__.PosC = PosC;
			casted__.DistTopEdge = DistTopEdge;
			casted__.LMemberPlateBoltsBolt = LMemberPlateBoltsBolt;
			casted__.LMemberPlateBoltsNcol = LMemberPlateBoltsNcol;
			casted__.LMemberPlateBoltsNrow = LMemberPlateBoltsNrow;
			casted__.LMemberPlateBoltsSpaH = LMemberPlateBoltsSpaH;
			casted__.LMemberPlateBoltsSpaV = LMemberPlateBoltsSpaV;
			casted__.LPlateLev = LPlateLev;
			casted__.LPlateLeh = LPlateLeh;
			casted__.LMemberPlateBoltsBoltHT = LMemberPlateBoltsBoltHT;
			casted__.LMemberPlateBoltsBoltVertSlot = LMemberPlateBoltsBoltVertSlot;
			casted__.LPlateBoltsBoltHT = LPlateBoltsBoltHT;
			casted__.LPlateBoltsBoltVertSlot = LPlateBoltsBoltVertSlot;
			casted__.efL = efL;
			casted__.RMemberPlateBoltsBolt = RMemberPlateBoltsBolt;
			casted__.RMemberPlateBoltsNcol = RMemberPlateBoltsNcol;
			casted__.RMemberPlateBoltsNrow = RMemberPlateBoltsNrow;
			casted__.RMemberPlateBoltsSpaH = RMemberPlateBoltsSpaH;
			casted__.RMemberPlateBoltsSpaV = RMemberPlateBoltsSpaV;
			casted__.RPlateLev = RPlateLev;
			casted__.RPlateLeh = RPlateLeh;
			casted__.RMemberPlateBoltsBoltHT = RMemberPlateBoltsBoltHT;
			casted__.RMemberPlateBoltsBoltVertSlot = RMemberPlateBoltsBoltVertSlot;
			casted__.RPlateBoltsBoltHT = RPlateBoltsBoltHT;
			casted__.RPlateBoltsBoltVertSlot = RPlateBoltsBoltVertSlot;
			casted__.efR = efR;
			CopySpreadsheetsTo(casted__);
		}
		
		/// <summary>
		/// Decides whether an ID's value applies under the current settings. EqualData, AcquireData
		/// and ObtainEditionVariableData read this to skip values, so changing a condition here
		/// changes what counts as equal, what is read back and what can be edited. IDs with no case
		/// here go to the base class.
		/// </summary>
		public override bool IsActive(int ID)
		{
			switch (ID)
			{
				case 6:
					return ConsiderSlipResistance;
				case 28:
					// The gamma value typed at ID 28 matters only when the tension factor type is
					// Constant. IDs 30 and 37 follow the same pattern for their own types.
					return FastenersTensionPartialSafetyFactorsType == ModificationFactor.Constant;
				case 30:
					return FastenersShearPartialSafetyFactorsType == ModificationFactor.Constant;
				case 34:
					return LateralTorsionBucklingAlphaLTFactorType == ModificationFactor.Equation;
				case 35:
					return LateralTorsionBucklingAlphaLTFactorType == ModificationFactor.Equation;
				case 37:
					return LateralTorsionBucklingModificationFactorType == ModificationFactor.Constant;
				case 43:
					// IDs 43 and 47 are never active. The flange positions are therefore skipped
					// by EqualData, AcquireData and editing, but they are still copied, saved and
					// sent to the joint.
					return false;
				case 44:
					return this.MatchesShape(LMemberSection, new[] { SectionShapes.L });
				case 47:
					return false;
				case 48:
					return this.MatchesShape(RMemberSection, new[] { SectionShapes.L });
				case 54:
					// The distance to the top edge only applies when the connection is TopLocated.
					return PosC == SteelFrameConnectionElements.ConnectionPosition.TopLocated;
				case 58:
					// LMemberPlateBoltsSpaH applies only with more than one column.
					// LMemberPlateBoltsNcol of 1 makes it inactive and 2 makes it active.
					return LMemberPlateBoltsNcol > 1;
				case 63:
					// Slot direction only applies to oversize slotted holes. Standard holes leave
					// it inactive.
					return LMemberPlateBoltsBoltHT == SteelFrameConnectionElements.HoleTypes.OversizeShortSlot ||
						LMemberPlateBoltsBoltHT == SteelFrameConnectionElements.HoleTypes.OversizeLongSlot;
				case 65:
					return LPlateBoltsBoltHT == SteelFrameConnectionElements.HoleTypes.OversizeShortSlot ||
						LPlateBoltsBoltHT == SteelFrameConnectionElements.HoleTypes.OversizeLongSlot;
				case 67:
					// Every right-side bolt and plate ID from 67 to 78 is turned off by
					// SymmetricalConnection. Some are also tied to the same conditions as their
					// left-side partners.
					return !SymmetricalConnection;
				case 68:
					return !SymmetricalConnection;
				case 69:
					return !SymmetricalConnection;
				case 70:
					// Both conditions must hold. An unsymmetrical layout with
					// RMemberPlateBoltsNcol of 1 still leaves RMemberPlateBoltsSpaH inactive.
					return !SymmetricalConnection && RMemberPlateBoltsNcol > 1;
				case 71:
					return !SymmetricalConnection;
				case 72:
					return !SymmetricalConnection;
				case 73:
					return !SymmetricalConnection;
				case 74:
					return !SymmetricalConnection;
				case 75:
					return !SymmetricalConnection && (RMemberPlateBoltsBoltHT == SteelFrameConnectionElements.HoleTypes.OversizeShortSlot ||
						RMemberPlateBoltsBoltHT == SteelFrameConnectionElements.HoleTypes.OversizeLongSlot);
				case 76:
					return !SymmetricalConnection;
				case 77:
					return !SymmetricalConnection && (RPlateBoltsBoltHT == SteelFrameConnectionElements.HoleTypes.OversizeShortSlot ||
						RPlateBoltsBoltHT == SteelFrameConnectionElements.HoleTypes.OversizeLongSlot);
				case 78:
					return !SymmetricalConnection;
				default:
					return base.IsActive(ID);
			}
		}
		
		/// <summary>
		/// Returns false unless Other is a WebCoverPlateBS, then compares only the IDs that are
		/// active on this instance, not on Other. Loads and base-class state are not compared here.
		/// Because the check stops at the first difference, the order of the ifs does not affect
		/// the result.
		/// </summary>
		public override bool EqualData(CDFConnection Other)
		{
		
			if (!(Other is WebCoverPlateBS))
			{
				return false;
			}
			var casted__ = Other as WebCoverPlateBS;
			// Because the gate uses this.IsActive, two symmetrical connections whose stored
			// right-side bolts differ still compare equal, since IDs 67 to 78 are skipped.
			if (this.IsActive(2) && casted__.ShearPlanePassesThroughBoltThreads != ShearPlanePassesThroughBoltThreads)
			{
				return false;
			}
			if (this.IsActive(3) && casted__.IsCorrosionExposed != IsCorrosionExposed)
			{
				return false;
			}
			if (this.IsActive(4) && casted__.ConsiderStructuralIntegrity != ConsiderStructuralIntegrity)
			{
				return false;
			}
			if (this.IsActive(5) && casted__.ConsiderSlipResistance != ConsiderSlipResistance)
			{
				return false;
			}
			if (this.IsActive(6) && casted__.SlipLimitState != SlipLimitState)
			{
				return false;
			}
			// Names and text lists are compared ordinal and case-insensitive, so "general national
			// annex" matches the default description.
			if (this.IsActive(7) && !casted__.NationalAnnexDescription.Equals(NationalAnnexDescription, StringComparison.OrdinalIgnoreCase))
			{
				return false;
			}
			if (this.IsActive(8) && !casted__.AllowedBoltGrades.Equals(AllowedBoltGrades, StringComparison.OrdinalIgnoreCase))
			{
				return false;
			}
			if (this.IsActive(9) && casted__.TriangularLimitCalculationMethod != TriangularLimitCalculationMethod)
			{
				return false;
			}
			// Doubles count as equal when they differ by no more than MathEx.ZERO, not only when
			// they are exactly equal.
			if (this.IsActive(10) && Math.Abs(casted__.BoltPreloadReductionFactor - BoltPreloadReductionFactor) > MathEx.ZERO)
			{
				return false;
			}
			if (this.IsActive(11) && !casted__.BucklingCurveLimits.Equals(BucklingCurveLimits, StringComparison.OrdinalIgnoreCase))
			{
				return false;
			}
			if (this.IsActive(12) && Math.Abs(casted__.AlphaCCFactor - AlphaCCFactor) > MathEx.ZERO)
			{
				return false;
			}
			if (this.IsActive(13) && Math.Abs(casted__.PartialSafetyFactorsGammaM0 - PartialSafetyFactorsGammaM0) > MathEx.ZERO)
			{
				return false;
			}
			if (this.IsActive(14) && Math.Abs(casted__.PartialSafetyFactorsGammaM1 - PartialSafetyFactorsGammaM1) > MathEx.ZERO)
			{
				return false;
			}
			if (this.IsActive(15) && Math.Abs(casted__.PartialSafetyFactorsGammaM2 - PartialSafetyFactorsGammaM2) > MathEx.ZERO)
			{
				return false;
			}
			if (this.IsActive(16) && Math.Abs(casted__.PartialSafetyFactorsGammaM3 - PartialSafetyFactorsGammaM3) > MathEx.ZERO)
			{
				return false;
			}
			if (this.IsActive(17) && Math.Abs(casted__.PartialSafetyFactorsGammaM3Ser - PartialSafetyFactorsGammaM3Ser) > MathEx.ZERO)
			{
				return false;
			}
			if (this.IsActive(18) && Math.Abs(casted__.PartialSafetyFactorsGammaM4 - PartialSafetyFactorsGammaM4) > MathEx.ZERO)
			{
				return false;
			}
			if (this.IsActive(19) && Math.Abs(casted__.PartialSafetyFactorsGammaM5 - PartialSafetyFactorsGammaM5) > MathEx.ZERO)
			{
				return false;
			}
			if (this.IsActive(20) && Math.Abs(casted__.PartialSafetyFactorsGammaM6Ser - PartialSafetyFactorsGammaM6Ser) > MathEx.ZERO)
			{
				return false;
			}
			if (this.IsActive(21) && Math.Abs(casted__.PartialSafetyFactorsGammaM7 - PartialSafetyFactorsGammaM7) > MathEx.ZERO)
			{
				return false;
			}
			if (this.IsActive(22) && Math.Abs(casted__.PartialSafetyFactorsGammaM2Section - PartialSafetyFactorsGammaM2Section) > MathEx.ZERO)
			{
				return false;
			}
			if (this.IsActive(23) && Math.Abs(casted__.PartialSafetyFactorsGammaMc - PartialSafetyFactorsGammaMc) > MathEx.ZERO)
			{
				return false;
			}
			if (this.IsActive(24) && Math.Abs(casted__.PartialSafetyFactorsGammaMu - PartialSafetyFactorsGammaMu) > MathEx.ZERO)
			{
				return false;
			}
			if (this.IsActive(25) && Math.Abs(casted__.PartialSafetyFactorsGammaMsre - PartialSafetyFactorsGammaMsre) > MathEx.ZERO)
			{
				return false;
			}
			if (this.IsActive(26) && Math.Abs(casted__.PartialSafetyFactorsGammaMp - PartialSafetyFactorsGammaMp) > MathEx.ZERO)
			{
				return false;
			}
			if (this.IsActive(27) && casted__.FastenersTensionPartialSafetyFactorsType != FastenersTensionPartialSafetyFactorsType)
			{
				return false;
			}
			if (this.IsActive(28) && Math.Abs(casted__.FastenersPartialSafetyFactorsGammaMsTension - FastenersPartialSafetyFactorsGammaMsTension) > MathEx.ZERO)
			{
				return false;
			}
			if (this.IsActive(29) && casted__.FastenersShearPartialSafetyFactorsType != FastenersShearPartialSafetyFactorsType)
			{
				return false;
			}
			if (this.IsActive(30) && Math.Abs(casted__.FastenersPartialSafetyFactorsGammaMsShear - FastenersPartialSafetyFactorsGammaMsShear) > MathEx.ZERO)
			{
				return false;
			}
			if (this.IsActive(31) && Math.Abs(casted__.LateralTorsionBucklingLambdaLT_x1 - LateralTorsionBucklingLambdaLT_x1) > MathEx.ZERO)
			{
				return false;
			}
			if (this.IsActive(32) && Math.Abs(casted__.LateralTorsionBucklingLambdaLT_x2 - LateralTorsionBucklingLambdaLT_x2) > MathEx.ZERO)
			{
				return false;
			}
			if (this.IsActive(33) && casted__.LateralTorsionBucklingAlphaLTFactorType != LateralTorsionBucklingAlphaLTFactorType)
			{
				return false;
			}
			if (this.IsActive(34) && Math.Abs(casted__.LateralTorsionBucklingAlphaLT_x1 - LateralTorsionBucklingAlphaLT_x1) > MathEx.ZERO)
			{
				return false;
			}
			if (this.IsActive(35) && Math.Abs(casted__.LateralTorsionBucklingAlphaLT_x2 - LateralTorsionBucklingAlphaLT_x2) > MathEx.ZERO)
			{
				return false;
			}
			if (this.IsActive(36) && casted__.LateralTorsionBucklingModificationFactorType != LateralTorsionBucklingModificationFactorType)
			{
				return false;
			}
			if (this.IsActive(37) && Math.Abs(casted__.LateralTorsionBucklingModificationFactor - LateralTorsionBucklingModificationFactor) > MathEx.ZERO)
			{
				return false;
			}
			if (this.IsActive(38) && Math.Abs(casted__.LateralTorsionBucklingBetaFactor - LateralTorsionBucklingBetaFactor) > MathEx.ZERO)
			{
				return false;
			}
			if (this.IsActive(39) && casted__.CenteredMembers != CenteredMembers)
			{
				return false;
			}
			// Quantity values are compared with the type's own != operator, unlike the doubles,
			// which use a tolerance.
			if (this.IsActive(40) && casted__.Setback != Setback)
			{
				return false;
			}
			if (this.IsActive(41) && !casted__.LMemberSection.Equals(LMemberSection, StringComparison.OrdinalIgnoreCase))
			{
				return false;
			}
			if (this.IsActive(42) && !casted__.LMemberPlateMaterial.Equals(LMemberPlateMaterial, StringComparison.OrdinalIgnoreCase))
			{
				return false;
			}
			if (this.IsActive(43) && casted__.LeftBeamFlangePosition != LeftBeamFlangePosition)
			{
				return false;
			}
			if (this.IsActive(44) && casted__.LeftBeamRotation != LeftBeamRotation)
			{
				return false;
			}
			if (this.IsActive(45) && !casted__.RMemberSection.Equals(RMemberSection, StringComparison.OrdinalIgnoreCase))
			{
				return false;
			}
			if (this.IsActive(46) && !casted__.RMemberPlateMaterial.Equals(RMemberPlateMaterial, StringComparison.OrdinalIgnoreCase))
			{
				return false;
			}
			if (this.IsActive(47) && casted__.RightBeamFlangePosition != RightBeamFlangePosition)
			{
				return false;
			}
			if (this.IsActive(48) && casted__.RightBeamRotation != RightBeamRotation)
			{
				return false;
			}
			if (this.IsActive(49) && casted__.PlateTp != PlateTp)
			{
				return false;
			}
			if (this.IsActive(50) && !casted__.LPlateMaterial.Equals(LPlateMaterial, StringComparison.OrdinalIgnoreCase))
			{
				return false;
			}
			if (this.IsActive(51) && casted__.SymmetricalConnection != SymmetricalConnection)
			{
				return false;
			}
			if (this.IsActive(52) && casted__.PlateNp != PlateNp)
			{
				return false;
			}
			if (this.IsActive(53) && casted__.PosC != PosC)
			{
				return false;
			}
			if (this.IsActive(54) && casted__.DistTopEdge != DistTopEdge)
			{
				return false;
			}
			if (this.IsActive(55) && !casted__.LMemberPlateBoltsBolt.Equals(LMemberPlateBoltsBolt, StringComparison.OrdinalIgnoreCase))
			{
				return false;
			}
			if (this.IsActive(56) && casted__.LMemberPlateBoltsNcol != LMemberPlateBoltsNcol)
			{
				return false;
			}
			if (this.IsActive(57) && casted__.LMemberPlateBoltsNrow != LMemberPlateBoltsNrow)
			{
				return false;
			}
			if (this.IsActive(58) && casted__.LMemberPlateBoltsSpaH != LMemberPlateBoltsSpaH)
			{
				return false;
			}
			if (this.IsActive(59) && casted__.LMemberPlateBoltsSpaV != LMemberPlateBoltsSpaV)
			{
				return false;
			}
			if (this.IsActive(60) && casted__.LPlateLev != LPlateLev)
			{
				return false;
			}
			if (this.IsActive(61) && casted__.LPlateLeh != LPlateLeh)
			{
				return false;
			}
			if (this.IsActive(62) && casted__.LMemberPlateBoltsBoltHT != LMemberPlateBoltsBoltHT)
			{
				return false;
			}
			if (this.IsActive(63) && casted__.LMemberPlateBoltsBoltVertSlot != LMemberPlateBoltsBoltVertSlot)
			{
				return false;
			}
			if (this.IsActive(64) && casted__.LPlateBoltsBoltHT != LPlateBoltsBoltHT)
			{
				return false;
			}
			if (this.IsActive(65) && casted__.LPlateBoltsBoltVertSlot != LPlateBoltsBoltVertSlot)
			{
				return false;
			}
			if (this.IsActive(66) && casted__.efL != efL)
			{
				return false;
			}
			if (this.IsActive(67) && !casted__.RMemberPlateBoltsBolt.Equals(RMemberPlateBoltsBolt, StringComparison.OrdinalIgnoreCase))
			{
				return false;
			}
			if (this.IsActive(68) && casted__.RMemberPlateBoltsNcol != RMemberPlateBoltsNcol)
			{
				return false;
			}
			if (this.IsActive(69) && casted__.RMemberPlateBoltsNrow != RMemberPlateBoltsNrow)
			{
				return false;
			}
			if (this.IsActive(70) && casted__.RMemberPlateBoltsSpaH != RMemberPlateBoltsSpaH)
			{
				return false;
			}
			if (this.IsActive(71) && casted__.RMemberPlateBoltsSpaV != RMemberPlateBoltsSpaV)
			{
				return false;
			}
			if (this.IsActive(72) && casted__.RPlateLev != RPlateLev)
			{
				return false;
			}
			if (this.IsActive(73) && casted__.RPlateLeh != RPlateLeh)
			{
				return false;
			}
			if (this.IsActive(74) && casted__.RMemberPlateBoltsBoltHT != RMemberPlateBoltsBoltHT)
			{
				return false;
			}
			if (this.IsActive(75) && casted__.RMemberPlateBoltsBoltVertSlot != RMemberPlateBoltsBoltVertSlot)
			{
				return false;
			}
			if (this.IsActive(76) && casted__.RPlateBoltsBoltHT != RPlateBoltsBoltHT)
			{
				return false;
			}
			if (this.IsActive(77) && casted__.RPlateBoltsBoltVertSlot != RPlateBoltsBoltVertSlot)
			{
				return false;
			}
			if (this.IsActive(78) && casted__.efR != efR)
			{
				return false;
			}
			
			
			// Reached only when every active ID matched.
			return true;
		}
		
		/// <summary>
		/// Joint must be a BSShearPlateJoint, because its cast is used unchecked. DesignParameters
		/// may be anything: when it is not DesignParametersEN, every guarded parameter write is
		/// skipped and only the joint is filled. The NationalAnnexParameters objects reached below
		/// are assumed to exist whenever parameters is non-null.
		/// </summary>
		public override void AssingData(Joint Joint, object DesignParameters)
		{
		
			var casted__ = Joint as BSShearPlateJoint;
			var parameters = DesignParameters as DesignParametersEN;
			casted__.SymmetricalConnection = SymmetricalConnection;
			// An indexer lookup with a name missing from the database yields null here. HasError
			// codes 1 catch such names before design.
			casted__.LeftBeamSection = mDatabase.Sections[LMemberSection];
			casted__.RightBeamSection = mDatabase.Sections[RMemberSection];
			// Both sides are always set to Splice, and the parameters are always marked as having
			// an opposite connection, whatever the stored data holds.
			casted__.LeftBeamConnectionType = SteelFrameConnectionElements.ConnectionTypes.Splice;
			casted__.RightBeamConnectionType = SteelFrameConnectionElements.ConnectionTypes.Splice;
			if (parameters != null)
				parameters.HasOppositeConnection = true;
			// PlateNp is sent to the joint as DoublePlate.
			casted__.DoublePlate = PlateNp;
			casted__.LeftBeamMaterial = mDatabase.Materials[LMemberPlateMaterial];
			casted__.RightBeamMaterial = mDatabase.Materials[RMemberPlateMaterial];
			casted__.CenteredMembers = CenteredMembers;
			casted__.Setback = Setback.ToDouble();
			if (parameters != null)
				parameters.IsCorrosionExposed = IsCorrosionExposed;
			casted__.PosOfConnection = PosC;
			// Sent even when PosC is not TopLocated and ID 54 is inactive.
			casted__.DistTopEdge = DistTopEdge.ToDouble();
			casted__.LeftPlateBeamNcol = LMemberPlateBoltsNcol;
			casted__.LeftPlateBeamNrow = LMemberPlateBoltsNrow;
			casted__.LeftPlateBeamSpaH = LMemberPlateBoltsSpaH.ToDouble();
			casted__.LeftPlateBeamSpaV = LMemberPlateBoltsSpaV.ToDouble();
			casted__.LeftPlateBeamLeV = LPlateLev.ToDouble();
			casted__.LeftPlateBeamLeH = LPlateLeh.ToDouble();
			casted__.LeftBeamBolts = mDatabase.Bolts[LMemberPlateBoltsBolt];
			casted__.LeftBeamHoleType = LMemberPlateBoltsBoltHT;
			casted__.LeftBeamVertSlot = LMemberPlateBoltsBoltVertSlot;
			casted__.LeftPlateBeamHoleType = LPlateBoltsBoltHT;
			casted__.LeftPlateBeamVertSlot = LPlateBoltsBoltVertSlot;
			casted__.LeftLongDistToEdge = efL.ToDouble();
			// Right-side values are sent even when SymmetricalConnection is true. The joint gets
			// that flag separately at the start of this method.
			casted__.RightPlateBeamNcol = RMemberPlateBoltsNcol;
			casted__.RightPlateBeamNrow = RMemberPlateBoltsNrow;
			casted__.RightPlateBeamSpaH = RMemberPlateBoltsSpaH.ToDouble();
			casted__.RightPlateBeamSpaV = RMemberPlateBoltsSpaV.ToDouble();
			casted__.RightPlateBeamLeV = RPlateLev.ToDouble();
			casted__.RightPlateBeamLeH = RPlateLeh.ToDouble();
			casted__.RightBeamBolts = mDatabase.Bolts[RMemberPlateBoltsBolt];
			casted__.RightBeamHoleType = RMemberPlateBoltsBoltHT;
			casted__.RightBeamVertSlot = RMemberPlateBoltsBoltVertSlot;
			casted__.RightPlateBeamHoleType = RPlateBoltsBoltHT;
			casted__.RightPlateBeamVertSlot = RPlateBoltsBoltVertSlot;
			casted__.RightLongDistToEdge = efR.ToDouble();
			casted__.PlateThickness = PlateTp.ToDouble();
			// One material, LPlateMaterial, serves the plate or plates on both sides. The right
			// side has no plate material of its own.
			casted__.PlateMaterial = mDatabase.Materials[LPlateMaterial];
			if (parameters != null)
				parameters.ShearPlanePassesThroughBoltThreads = ShearPlanePassesThroughBoltThreads;
			if (parameters != null)
				parameters.ConsiderStructuralIntegrity = ConsiderStructuralIntegrity;
			if (parameters != null)
				parameters.ConsiderSlipResistance = ConsiderSlipResistance;
			if (parameters != null)
				parameters.SlipLimitState = SlipLimitState;
			if (parameters != null)
				parameters.NationalAnnexParameters.Description = NationalAnnexDescription;
			if (parameters != null)
				parameters.NationalAnnexParameters.AllowedBoltGradesStr = AllowedBoltGrades;
			// The triangular limit method is sent to the joint under the name
			// EffectiveResistancesOfBoltRows. AssignModelData reads the same field back into
			// TriangularLimitCalculationMethod.
			if (parameters != null)
				parameters.NationalAnnexParameters.EffectiveResistancesOfBoltRows = TriangularLimitCalculationMethod;
			if (parameters != null)
				parameters.NationalAnnexParameters.BoltPreloadReductionFactor = BoltPreloadReductionFactor;
			if (parameters != null)
				parameters.NationalAnnexParameters.BucklingCurveLimitsStr = BucklingCurveLimits;
			if (parameters != null)
				parameters.NationalAnnexParameters.AlphaCCFactor = AlphaCCFactor;
			if (parameters != null)
				parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0 = PartialSafetyFactorsGammaM0;
			if (parameters != null)
				parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1 = PartialSafetyFactorsGammaM1;
			if (parameters != null)
				parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2 = PartialSafetyFactorsGammaM2;
			if (parameters != null)
				parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3 = PartialSafetyFactorsGammaM3;
			if (parameters != null)
				parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3Ser = PartialSafetyFactorsGammaM3Ser;
			if (parameters != null)
				parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM4 = PartialSafetyFactorsGammaM4;
			if (parameters != null)
				parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5 = PartialSafetyFactorsGammaM5;
			if (parameters != null)
				parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM6Ser = PartialSafetyFactorsGammaM6Ser;
			if (parameters != null)
				parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7 = PartialSafetyFactorsGammaM7;
			if (parameters != null)
				parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2Section = PartialSafetyFactorsGammaM2Section;
			if (parameters != null)
				parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc = PartialSafetyFactorsGammaMc;
			if (parameters != null)
				parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu = PartialSafetyFactorsGammaMu;
			if (parameters != null)
				parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMsre = PartialSafetyFactorsGammaMsre;
			if (parameters != null)
				parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp = PartialSafetyFactorsGammaMp;
			if (parameters != null)
				parameters.NationalAnnexParameters.FastenersGammaFactorsData.TensionSafetyFactorType = FastenersTensionPartialSafetyFactorsType;
			if (parameters != null)
				parameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsTensionValue = FastenersPartialSafetyFactorsGammaMsTension;
			if (parameters != null)
				parameters.NationalAnnexParameters.FastenersGammaFactorsData.ShearSafetyFactorType = FastenersShearPartialSafetyFactorsType;
			if (parameters != null)
				parameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsShearValue = FastenersPartialSafetyFactorsGammaMsShear;
			if (parameters != null)
				parameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x1 = LateralTorsionBucklingLambdaLT_x1;
			if (parameters != null)
				parameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x2 = LateralTorsionBucklingLambdaLT_x2;
			if (parameters != null)
				parameters.NationalAnnexParameters.LateralTorsionBucklingData.alphaLTFactorType = LateralTorsionBucklingAlphaLTFactorType;
			if (parameters != null)
				parameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x1 = LateralTorsionBucklingAlphaLT_x1;
			if (parameters != null)
				parameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x2 = LateralTorsionBucklingAlphaLT_x2;
			if (parameters != null)
				parameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorType = LateralTorsionBucklingModificationFactorType;
			if (parameters != null)
				parameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorValue = LateralTorsionBucklingModificationFactor;
			if (parameters != null)
				parameters.NationalAnnexParameters.LateralTorsionBucklingData.BetaFactor = LateralTorsionBucklingBetaFactor;
			casted__.LeftBeamFlangePosition = LeftBeamFlangePosition;
			casted__.LeftBeamRotation = LeftBeamRotation;
			casted__.RightBeamFlangePosition = RightBeamFlangePosition;
			casted__.RightBeamRotation = RightBeamRotation;
			// These three flags are set to fixed values for this connection type. No stored
			// property controls them.
			casted__.ExistsPlateWidthDxfVariable = false;
			casted__.ExistsBoltInfoDxfVariables = true;
			casted__.MeasureInternalTransversallDistanceToEdgeOnly = true;
			// Called last so that it runs after every input above has been assigned.
			casted__.UpdateData();
		}
		
		/// <summary>
		/// Reads the joint's values back into the properties, for active IDs only. For example,
		/// with SymmetricalConnection true, IDs 67 to 78 are skipped and the right-side values stay
		/// as stored. Design-parameter values and national annex settings are not read back.
		/// </summary>
		public override void AcquireData(Joint Joint, object DesignParameters)
		{
		
			var casted__ = Joint as BSShearPlateJoint;
			if (IsActive(39))
			{
				CenteredMembers = casted__.CenteredMembers;
			}
			if (IsActive(40))
			{
				// FromSample turns the joint's double back into a Quantity, using the current
				// property value as the sample.
				Setback = Bentley.Structural.Units.Quantity.FromSample(casted__.Setback, Setback);
			}
			// When the joint holds no section object, the stored name is kept rather than cleared.
			// The material, plate material and bolt lookups below follow the same rule.
			if (IsActive(41) && casted__.LeftBeamSection != null)
			{
				LMemberSection = casted__.LeftBeamSection.Name;
			}
			if (IsActive(42) && casted__.LeftBeamMaterial != null)
			{
				LMemberPlateMaterial = casted__.LeftBeamMaterial.Name;
			}
			// Never runs, because IsActive always reports ID 43 as inactive. ID 47 is the same, so
			// the joint's flange positions are never read back.
			if (IsActive(43))
			{
				LeftBeamFlangePosition = casted__.LeftBeamFlangePosition;
			}
			if (IsActive(44))
			{
				LeftBeamRotation = casted__.LeftBeamRotation;
			}
			if (IsActive(45) && casted__.RightBeamSection != null)
			{
				RMemberSection = casted__.RightBeamSection.Name;
			}
			if (IsActive(46) && casted__.RightBeamMaterial != null)
			{
				RMemberPlateMaterial = casted__.RightBeamMaterial.Name;
			}
			if (IsActive(47))
			{
				RightBeamFlangePosition = casted__.RightBeamFlangePosition;
			}
			if (IsActive(48))
			{
				RightBeamRotation = casted__.RightBeamRotation;
			}
			if (IsActive(49))
			{
				PlateTp = Bentley.Structural.Units.Quantity.FromSample(casted__.PlateThickness, PlateTp);
			}
			if (IsActive(50) && casted__.PlateMaterial != null)
			{
				LPlateMaterial = casted__.PlateMaterial.Name;
			}
			if (IsActive(51))
			{
				SymmetricalConnection = casted__.SymmetricalConnection;
			}
			if (IsActive(52))
			{
				PlateNp = casted__.DoublePlate;
			}
			if (IsActive(53))
			{
				PosC = casted__.PosOfConnection;
			}
			if (IsActive(54))
			{
				DistTopEdge = Bentley.Structural.Units.Quantity.FromSample(casted__.DistTopEdge, DistTopEdge);
			}
			if (IsActive(55) && casted__.LeftBeamBolts != null)
			{
				LMemberPlateBoltsBolt = casted__.LeftBeamBolts.Name;
			}
			if (IsActive(56))
			{
				LMemberPlateBoltsNcol = casted__.LeftPlateBeamNcol;
			}
			if (IsActive(57))
			{
				LMemberPlateBoltsNrow = casted__.LeftPlateBeamNrow;
			}
			if (IsActive(58))
			{
				LMemberPlateBoltsSpaH = Bentley.Structural.Units.Quantity.FromSample(casted__.LeftPlateBeamSpaH, LMemberPlateBoltsSpaH);
			}
			if (IsActive(59))
			{
				LMemberPlateBoltsSpaV = Bentley.Structural.Units.Quantity.FromSample(casted__.LeftPlateBeamSpaV, LMemberPlateBoltsSpaV);
			}
			if (IsActive(60))
			{
				LPlateLev = Bentley.Structural.Units.Quantity.FromSample(casted__.LeftPlateBeamLeV, LPlateLev);
			}
			if (IsActive(61))
			{
				LPlateLeh = Bentley.Structural.Units.Quantity.FromSample(casted__.LeftPlateBeamLeH, LPlateLeh);
			}
			if (IsActive(62))
			{
				LMemberPlateBoltsBoltHT = casted__.LeftBeamHoleType;
			}
			if (IsActive(63))
			{
				LMemberPlateBoltsBoltVertSlot = casted__.LeftBeamVertSlot;
			}
			if (IsActive(64))
			{
				LPlateBoltsBoltHT = casted__.LeftPlateBeamHoleType;
			}
			if (IsActive(65))
			{
				LPlateBoltsBoltVertSlot = casted__.LeftPlateBeamVertSlot;
			}
			if (IsActive(66))
			{
				efL = Bentley.Structural.Units.Quantity.FromSample(casted__.LeftLongDistToEdge, efL);
			}
			if (IsActive(67) && casted__.RightBeamBolts != null)
			{
				RMemberPlateBoltsBolt = casted__.RightBeamBolts.Name;
			}
			if (IsActive(68))
			{
				RMemberPlateBoltsNcol = casted__.RightPlateBeamNcol;
			}
			if (IsActive(69))
			{
				RMemberPlateBoltsNrow = casted__.RightPlateBeamNrow;
			}
			if (IsActive(70))
			{
				RMemberPlateBoltsSpaH = Bentley.Structural.Units.Quantity.FromSample(casted__.RightPlateBeamSpaH, RMemberPlateBoltsSpaH);
			}
			if (IsActive(71))
			{
				RMemberPlateBoltsSpaV = Bentley.Structural.Units.Quantity.FromSample(casted__.RightPlateBeamSpaV, RMemberPlateBoltsSpaV);
			}
			if (IsActive(72))
			{
				RPlateLev = Bentley.Structural.Units.Quantity.FromSample(casted__.RightPlateBeamLeV, RPlateLev);
			}
			if (IsActive(73))
			{
				RPlateLeh = Bentley.Structural.Units.Quantity.FromSample(casted__.RightPlateBeamLeH, RPlateLeh);
			}
			if (IsActive(74))
			{
				RMemberPlateBoltsBoltHT = casted__.RightBeamHoleType;
			}
			if (IsActive(75))
			{
				RMemberPlateBoltsBoltVertSlot = casted__.RightBeamVertSlot;
			}
			if (IsActive(76))
			{
				RPlateBoltsBoltHT = casted__.RightPlateBeamHoleType;
			}
			if (IsActive(77))
			{
				RPlateBoltsBoltVertSlot = casted__.RightPlateBeamVertSlot;
			}
			if (IsActive(78))
			{
				efR = Bentley.Structural.Units.Quantity.FromSample(casted__.RightLongDistToEdge, efR);
			}
			
		}
		
		/// <summary>
		/// Restores the defaults through AssignDefaultVariablesValue. Loads is not reset.
		/// </summary>
		public override void ResetToDefaults()
		{
		
			AssignDefaultVariablesValue();
		}
		
		/// <summary>
		/// Writes base data first, then Loads under the key "Loads", then one named key per
		/// property. Each key must match the one Load reads. If a key is renamed on only one side,
		/// reloading falls back to the value the property held before Load.
		/// </summary>
		public override void Save(IData Data)
		{
		
			base.Save(Data);
			this.Loads.SaveToRepository("Loads", Data);
			Data.Write("ShearPlanePassesThroughBoltThreads", ShearPlanePassesThroughBoltThreads);
			Data.Write("IsCorrosionExposed", IsCorrosionExposed);
			Data.Write("ConsiderStructuralIntegrity", ConsiderStructuralIntegrity);
			Data.Write("ConsiderSlipResistance", ConsiderSlipResistance);
			// Enums are stored as their integer values, so reordering or renumbering an enum's
			// members changes what older stored numbers mean.
			Data.Write("SlipLimitState", (int)SlipLimitState);
			Data.Write("NationalAnnexDescription", NationalAnnexDescription);
			Data.Write("AllowedBoltGrades", AllowedBoltGrades);
			Data.Write("TriangularLimitCalculationMethod", (int)TriangularLimitCalculationMethod);
			Data.Write("BoltPreloadReductionFactor", BoltPreloadReductionFactor);
			Data.Write("BucklingCurveLimits", BucklingCurveLimits);
			Data.Write("AlphaCCFactor", AlphaCCFactor);
			Data.Write("PartialSafetyFactorsGammaM0", PartialSafetyFactorsGammaM0);
			Data.Write("PartialSafetyFactorsGammaM1", PartialSafetyFactorsGammaM1);
			Data.Write("PartialSafetyFactorsGammaM2", PartialSafetyFactorsGammaM2);
			Data.Write("PartialSafetyFactorsGammaM3", PartialSafetyFactorsGammaM3);
			Data.Write("PartialSafetyFactorsGammaM3Ser", PartialSafetyFactorsGammaM3Ser);
			Data.Write("PartialSafetyFactorsGammaM4", PartialSafetyFactorsGammaM4);
			Data.Write("PartialSafetyFactorsGammaM5", PartialSafetyFactorsGammaM5);
			Data.Write("PartialSafetyFactorsGammaM6Ser", PartialSafetyFactorsGammaM6Ser);
			Data.Write("PartialSafetyFactorsGammaM7", PartialSafetyFactorsGammaM7);
			Data.Write("PartialSafetyFactorsGammaM2Section", PartialSafetyFactorsGammaM2Section);
			Data.Write("PartialSafetyFactorsGammaMc", PartialSafetyFactorsGammaMc);
			Data.Write("PartialSafetyFactorsGammaMu", PartialSafetyFactorsGammaMu);
			Data.Write("PartialSafetyFactorsGammaMsre", PartialSafetyFactorsGammaMsre);
			Data.Write("PartialSafetyFactorsGammaMp", PartialSafetyFactorsGammaMp);
			Data.Write("FastenersTensionPartialSafetyFactorsType", (int)FastenersTensionPartialSafetyFactorsType);
			Data.Write("FastenersPartialSafetyFactorsGammaMsTension", FastenersPartialSafetyFactorsGammaMsTension);
			Data.Write("FastenersShearPartialSafetyFactorsType", (int)FastenersShearPartialSafetyFactorsType);
			Data.Write("FastenersPartialSafetyFactorsGammaMsShear", FastenersPartialSafetyFactorsGammaMsShear);
			Data.Write("LateralTorsionBucklingLambdaLT_x1", LateralTorsionBucklingLambdaLT_x1);
			Data.Write("LateralTorsionBucklingLambdaLT_x2", LateralTorsionBucklingLambdaLT_x2);
			Data.Write("LateralTorsionBucklingAlphaLTFactorType", (int)LateralTorsionBucklingAlphaLTFactorType);
			Data.Write("LateralTorsionBucklingAlphaLT_x1", LateralTorsionBucklingAlphaLT_x1);
			Data.Write("LateralTorsionBucklingAlphaLT_x2", LateralTorsionBucklingAlphaLT_x2);
			Data.Write("LateralTorsionBucklingModificationFactorType", (int)LateralTorsionBucklingModificationFactorType);
			Data.Write("LateralTorsionBucklingModificationFactor", LateralTorsionBucklingModificationFactor);
			Data.Write("LateralTorsionBucklingBetaFactor", LateralTorsionBucklingBetaFactor);
			Data.Write("CenteredMembers", CenteredMembers);
			// Quantity values go through QuantityRepositoryTools rather than Data.Write.
			QuantityRepositoryTools.Write(Data, "Setback", Setback);
			Data.Write("LMemberSection", LMemberSection);
			Data.Write("LMemberPlateMaterial", LMemberPlateMaterial);
			Data.Write("LeftBeamFlangePosition", (int)LeftBeamFlangePosition);
			Data.Write("LeftBeamRotation", (int)LeftBeamRotation);
			Data.Write("RMemberSection", RMemberSection);
			Data.Write("RMemberPlateMaterial", RMemberPlateMaterial);
			Data.Write("RightBeamFlangePosition", (int)RightBeamFlangePosition);
			Data.Write("RightBeamRotation", (int)RightBeamRotation);
			QuantityRepositoryTools.Write(Data, "PlateTp", PlateTp);
			Data.Write("LPlateMaterial", LPlateMaterial);
			Data.Write("SymmetricalConnection", SymmetricalConnection);
			Data.Write("PlateNp", PlateNp);
			Data.Write("PosC", (int)PosC);
			QuantityRepositoryTools.Write(Data, "DistTopEdge", DistTopEdge);
			Data.Write("LMemberPlateBoltsBolt", LMemberPlateBoltsBolt);
			Data.Write("LMemberPlateBoltsNcol", LMemberPlateBoltsNcol);
			Data.Write("LMemberPlateBoltsNrow", LMemberPlateBoltsNrow);
			QuantityRepositoryTools.Write(Data, "LMemberPlateBoltsSpaH", LMemberPlateBoltsSpaH);
			QuantityRepositoryTools.Write(Data, "LMemberPlateBoltsSpaV", LMemberPlateBoltsSpaV);
			QuantityRepositoryTools.Write(Data, "LPlateLev", LPlateLev);
			QuantityRepositoryTools.Write(Data, "LPlateLeh", LPlateLeh);
			Data.Write("LMemberPlateBoltsBoltHT", (int)LMemberPlateBoltsBoltHT);
			Data.Write("LMemberPlateBoltsBoltVertSlot", (int)LMemberPlateBoltsBoltVertSlot);
			Data.Write("LPlateBoltsBoltHT", (int)LPlateBoltsBoltHT);
			Data.Write("LPlateBoltsBoltVertSlot", (int)LPlateBoltsBoltVertSlot);
			QuantityRepositoryTools.Write(Data, "efL", efL);
			Data.Write("RMemberPlateBoltsBolt", RMemberPlateBoltsBolt);
			Data.Write("RMemberPlateBoltsNcol", RMemberPlateBoltsNcol);
			Data.Write("RMemberPlateBoltsNrow", RMemberPlateBoltsNrow);
			QuantityRepositoryTools.Write(Data, "RMemberPlateBoltsSpaH", RMemberPlateBoltsSpaH);
			QuantityRepositoryTools.Write(Data, "RMemberPlateBoltsSpaV", RMemberPlateBoltsSpaV);
			QuantityRepositoryTools.Write(Data, "RPlateLev", RPlateLev);
			QuantityRepositoryTools.Write(Data, "RPlateLeh", RPlateLeh);
			Data.Write("RMemberPlateBoltsBoltHT", (int)RMemberPlateBoltsBoltHT);
			Data.Write("RMemberPlateBoltsBoltVertSlot", (int)RMemberPlateBoltsBoltVertSlot);
			Data.Write("RPlateBoltsBoltHT", (int)RPlateBoltsBoltHT);
			Data.Write("RPlateBoltsBoltVertSlot", (int)RPlateBoltsBoltVertSlot);
			QuantityRepositoryTools.Write(Data, "efR", efR);
		}
		
		/// <summary>
		/// Every read passes the current value as the fallback, so a key absent from Data leaves
		/// the property as it was, usually the constructor's default. Base data and Loads are read
		/// first, as in Save.
		/// </summary>
		public override void Load(IData Data)
		{
		
			base.Load(Data);
			this.Loads.ReadFromRepository(Data, "Loads");
			ShearPlanePassesThroughBoltThreads = Data.Read("ShearPlanePassesThroughBoltThreads", ShearPlanePassesThroughBoltThreads);
			IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
			ConsiderStructuralIntegrity = Data.Read("ConsiderStructuralIntegrity", ConsiderStructuralIntegrity);
			ConsiderSlipResistance = Data.Read("ConsiderSlipResistance", ConsiderSlipResistance);
			// The stored integer is cast straight to the enum. A number outside the enum's members
			// is kept as is and is not checked.
			SlipLimitState = (SlipResistanceLimitState)Data.Read("SlipLimitState", (int)SlipLimitState);
			NationalAnnexDescription = Data.Read("NationalAnnexDescription", NationalAnnexDescription);
			AllowedBoltGrades = Data.Read("AllowedBoltGrades", AllowedBoltGrades);
			TriangularLimitCalculationMethod = (TriangularLimitMethod)Data.Read("TriangularLimitCalculationMethod", (int)TriangularLimitCalculationMethod);
			BoltPreloadReductionFactor = Data.Read("BoltPreloadReductionFactor", (double)BoltPreloadReductionFactor);
			BucklingCurveLimits = Data.Read("BucklingCurveLimits", BucklingCurveLimits);
			AlphaCCFactor = Data.Read("AlphaCCFactor", (double)AlphaCCFactor);
			PartialSafetyFactorsGammaM0 = Data.Read("PartialSafetyFactorsGammaM0", (double)PartialSafetyFactorsGammaM0);
			PartialSafetyFactorsGammaM1 = Data.Read("PartialSafetyFactorsGammaM1", (double)PartialSafetyFactorsGammaM1);
			PartialSafetyFactorsGammaM2 = Data.Read("PartialSafetyFactorsGammaM2", (double)PartialSafetyFactorsGammaM2);
			PartialSafetyFactorsGammaM3 = Data.Read("PartialSafetyFactorsGammaM3", (double)PartialSafetyFactorsGammaM3);
			PartialSafetyFactorsGammaM3Ser = Data.Read("PartialSafetyFactorsGammaM3Ser", (double)PartialSafetyFactorsGammaM3Ser);
			PartialSafetyFactorsGammaM4 = Data.Read("PartialSafetyFactorsGammaM4", (double)PartialSafetyFactorsGammaM4);
			PartialSafetyFactorsGammaM5 = Data.Read("PartialSafetyFactorsGammaM5", (double)PartialSafetyFactorsGammaM5);
			PartialSafetyFactorsGammaM6Ser = Data.Read("PartialSafetyFactorsGammaM6Ser", (double)PartialSafetyFactorsGammaM6Ser);
			PartialSafetyFactorsGammaM7 = Data.Read("PartialSafetyFactorsGammaM7", (double)PartialSafetyFactorsGammaM7);
			PartialSafetyFactorsGammaM2Section = Data.Read("PartialSafetyFactorsGammaM2Section", (double)PartialSafetyFactorsGammaM2Section);
			PartialSafetyFactorsGammaMc = Data.Read("PartialSafetyFactorsGammaMc", (double)PartialSafetyFactorsGammaMc);
			PartialSafetyFactorsGammaMu = Data.Read("PartialSafetyFactorsGammaMu", (double)PartialSafetyFactorsGammaMu);
			PartialSafetyFactorsGammaMsre = Data.Read("PartialSafetyFactorsGammaMsre", (double)PartialSafetyFactorsGammaMsre);
			PartialSafetyFactorsGammaMp = Data.Read("PartialSafetyFactorsGammaMp", (double)PartialSafetyFactorsGammaMp);
			FastenersTensionPartialSafetyFactorsType = (ModificationFactor)Data.Read("FastenersTensionPartialSafetyFactorsType", (int)FastenersTensionPartialSafetyFactorsType);
			FastenersPartialSafetyFactorsGammaMsTension = Data.Read("FastenersPartialSafetyFactorsGammaMsTension", (double)FastenersPartialSafetyFactorsGammaMsTension);
			FastenersShearPartialSafetyFactorsType = (ModificationFactor)Data.Read("FastenersShearPartialSafetyFactorsType", (int)FastenersShearPartialSafetyFactorsType);
			FastenersPartialSafetyFactorsGammaMsShear = Data.Read("FastenersPartialSafetyFactorsGammaMsShear", (double)FastenersPartialSafetyFactorsGammaMsShear);
			LateralTorsionBucklingLambdaLT_x1 = Data.Read("LateralTorsionBucklingLambdaLT_x1", (double)LateralTorsionBucklingLambdaLT_x1);
			LateralTorsionBucklingLambdaLT_x2 = Data.Read("LateralTorsionBucklingLambdaLT_x2", (double)LateralTorsionBucklingLambdaLT_x2);
			LateralTorsionBucklingAlphaLTFactorType = (ModificationFactor)Data.Read("LateralTorsionBucklingAlphaLTFactorType", (int)LateralTorsionBucklingAlphaLTFactorType);
			LateralTorsionBucklingAlphaLT_x1 = Data.Read("LateralTorsionBucklingAlphaLT_x1", (double)LateralTorsionBucklingAlphaLT_x1);
			LateralTorsionBucklingAlphaLT_x2 = Data.Read("LateralTorsionBucklingAlphaLT_x2", (double)LateralTorsionBucklingAlphaLT_x2);
			LateralTorsionBucklingModificationFactorType = (ModificationFactor)Data.Read("LateralTorsionBucklingModificationFactorType", (int)LateralTorsionBucklingModificationFactorType);
			LateralTorsionBucklingModificationFactor = Data.Read("LateralTorsionBucklingModificationFactor", (double)LateralTorsionBucklingModificationFactor);
			LateralTorsionBucklingBetaFactor = Data.Read("LateralTorsionBucklingBetaFactor", (double)LateralTorsionBucklingBetaFactor);
			CenteredMembers = Data.Read("CenteredMembers", CenteredMembers);
			Setback = QuantityRepositoryTools.Read(Data, "Setback", Setback);
			LMemberSection = Data.Read("LMemberSection", LMemberSection);
			LMemberPlateMaterial = Data.Read("LMemberPlateMaterial", LMemberPlateMaterial);
			LeftBeamFlangePosition = (SteelFrameConnectionElements.BuiltUpIFlangePosition)Data.Read("LeftBeamFlangePosition", (int)LeftBeamFlangePosition);
			LeftBeamRotation = (SectionRotationAngle)Data.Read("LeftBeamRotation", (int)LeftBeamRotation);
			RMemberSection = Data.Read("RMemberSection", RMemberSection);
			RMemberPlateMaterial = Data.Read("RMemberPlateMaterial", RMemberPlateMaterial);
			RightBeamFlangePosition = (SteelFrameConnectionElements.BuiltUpIFlangePosition)Data.Read("RightBeamFlangePosition", (int)RightBeamFlangePosition);
			RightBeamRotation = (SectionRotationAngle)Data.Read("RightBeamRotation", (int)RightBeamRotation);
			PlateTp = QuantityRepositoryTools.Read(Data, "PlateTp", PlateTp);
			LPlateMaterial = Data.Read("LPlateMaterial", LPlateMaterial);
			SymmetricalConnection = Data.Read("SymmetricalConnection", SymmetricalConnection);
			PlateNp = Data.Read("PlateNp", PlateNp);
			PosC = (SteelFrameConnectionElements.ConnectionPosition)Data.Read("PosC", (int)PosC);
			DistTopEdge = QuantityRepositoryTools.Read(Data, "DistTopEdge", DistTopEdge);
			LMemberPlateBoltsBolt = Data.Read("LMemberPlateBoltsBolt", LMemberPlateBoltsBolt);
			LMemberPlateBoltsNcol = Data.Read("LMemberPlateBoltsNcol", LMemberPlateBoltsNcol);
			LMemberPlateBoltsNrow = Data.Read("LMemberPlateBoltsNrow", LMemberPlateBoltsNrow);
			LMemberPlateBoltsSpaH = QuantityRepositoryTools.Read(Data, "LMemberPlateBoltsSpaH", LMemberPlateBoltsSpaH);
			LMemberPlateBoltsSpaV = QuantityRepositoryTools.Read(Data, "LMemberPlateBoltsSpaV", LMemberPlateBoltsSpaV);
			LPlateLev = QuantityRepositoryTools.Read(Data, "LPlateLev", LPlateLev);
			LPlateLeh = QuantityRepositoryTools.Read(Data, "LPlateLeh", LPlateLeh);
			LMemberPlateBoltsBoltHT = (SteelFrameConnectionElements.HoleTypes)Data.Read("LMemberPlateBoltsBoltHT", (int)LMemberPlateBoltsBoltHT);
			LMemberPlateBoltsBoltVertSlot = (SteelFrameConnectionElements.SlotDirection)Data.Read("LMemberPlateBoltsBoltVertSlot", (int)LMemberPlateBoltsBoltVertSlot);
			LPlateBoltsBoltHT = (SteelFrameConnectionElements.HoleTypes)Data.Read("LPlateBoltsBoltHT", (int)LPlateBoltsBoltHT);
			LPlateBoltsBoltVertSlot = (SteelFrameConnectionElements.SlotDirection)Data.Read("LPlateBoltsBoltVertSlot", (int)LPlateBoltsBoltVertSlot);
			efL = QuantityRepositoryTools.Read(Data, "efL", efL);
			RMemberPlateBoltsBolt = Data.Read("RMemberPlateBoltsBolt", RMemberPlateBoltsBolt);
			RMemberPlateBoltsNcol = Data.Read("RMemberPlateBoltsNcol", RMemberPlateBoltsNcol);
			RMemberPlateBoltsNrow = Data.Read("RMemberPlateBoltsNrow", RMemberPlateBoltsNrow);
			RMemberPlateBoltsSpaH = QuantityRepositoryTools.Read(Data, "RMemberPlateBoltsSpaH", RMemberPlateBoltsSpaH);
			RMemberPlateBoltsSpaV = QuantityRepositoryTools.Read(Data, "RMemberPlateBoltsSpaV", RMemberPlateBoltsSpaV);
			RPlateLev = QuantityRepositoryTools.Read(Data, "RPlateLev", RPlateLev);
			RPlateLeh = QuantityRepositoryTools.Read(Data, "RPlateLeh", RPlateLeh);
			RMemberPlateBoltsBoltHT = (SteelFrameConnectionElements.HoleTypes)Data.Read("RMemberPlateBoltsBoltHT", (int)RMemberPlateBoltsBoltHT);
			RMemberPlateBoltsBoltVertSlot = (SteelFrameConnectionElements.SlotDirection)Data.Read("RMemberPlateBoltsBoltVertSlot", (int)RMemberPlateBoltsBoltVertSlot);
			RPlateBoltsBoltHT = (SteelFrameConnectionElements.HoleTypes)Data.Read("RPlateBoltsBoltHT", (int)RPlateBoltsBoltHT);
			RPlateBoltsBoltVertSlot = (SteelFrameConnectionElements.SlotDirection)Data.Read("RPlateBoltsBoltVertSlot", (int)RPlateBoltsBoltVertSlot);
			efR = QuantityRepositoryTools.Read(Data, "efR", efR);
		}
		
		/// <summary>
		/// Returns the current value of one editable item as an ID and display text. Location 0
		/// covers connection-level data, and locations 1 and 2 cover the left and right sides,
		/// using the same VariableName codes for mirrored properties. An inactive item gives
		/// CreateAsInvalid, and an unknown location or code throws ArgumentException.
		/// </summary>
		public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
		{
		
			switch (Location)
			{
				case 0:
					// Location 0 accepts only code 14, which returns Setback. Any other code
					// throws.
					if (VariableName == 14)
					{
						if (IsActive(40))
						{
							// Lengths are returned as text produced by
							// ToUnitSystem().ToSmartString(), not as raw numbers.
							return new EditionVariableData(40, Setback.ToUnitSystem().ToSmartString());
						}
					}
					else
					{
						throw new ArgumentException();
					}
					break;
				case 1:
					switch (VariableName)
					{
						case 15:
							if (IsActive(41))
							{
								return new EditionVariableData(41, LMemberSection);
							}
							break;
						case 16:
							if (IsActive(42))
							{
								return new EditionVariableData(42, LMemberPlateMaterial);
							}
							break;
						case 50:
							// Codes 50 and 54 return the same PlateTp and LPlateMaterial at both
							// locations 1 and 2, because both sides share one plate thickness and
							// one plate material.
							if (IsActive(49))
							{
								return new EditionVariableData(49, PlateTp.ToUnitSystem().ToSmartString());
							}
							break;
						case 54:
							if (IsActive(50))
							{
								return new EditionVariableData(50, LPlateMaterial);
							}
							break;
						case 6:
							if (IsActive(55))
							{
								return new EditionVariableData(55, LMemberPlateBoltsBolt);
							}
							break;
						case 2:
							if (IsActive(58))
							{
								return new EditionVariableData(58, LMemberPlateBoltsSpaH.ToUnitSystem().ToSmartString());
							}
							break;
						case 1:
							if (IsActive(59))
							{
								return new EditionVariableData(59, LMemberPlateBoltsSpaV.ToUnitSystem().ToSmartString());
							}
							break;
						case 4:
							if (IsActive(60))
							{
								return new EditionVariableData(60, LPlateLev.ToUnitSystem().ToSmartString());
							}
							break;
						case 5:
							if (IsActive(61))
							{
								return new EditionVariableData(61, LPlateLeh.ToUnitSystem().ToSmartString());
							}
							break;
						case 7:
							if (IsActive(62))
							{
								// Enum values are returned as text from
								// LanguageReport.Description, not as numbers.
								return new EditionVariableData(62, LanguageReport.Description(LMemberPlateBoltsBoltHT));
							}
							break;
						case 8:
							if (IsActive(63))
							{
								return new EditionVariableData(63, LanguageReport.Description(LMemberPlateBoltsBoltVertSlot));
							}
							break;
						case 9:
							if (IsActive(64))
							{
								return new EditionVariableData(64, LanguageReport.Description(LPlateBoltsBoltHT));
							}
							break;
						case 10:
							if (IsActive(65))
							{
								return new EditionVariableData(65, LanguageReport.Description(LPlateBoltsBoltVertSlot));
							}
							break;
						case 84:
							if (IsActive(66))
							{
								return new EditionVariableData(66, efL.ToUnitSystem().ToSmartString());
							}
							break;
						default:
							throw new ArgumentException();
					}
					break;
				// Right-side lookups. With SymmetricalConnection true, codes 6, 2, 1, 4, 5, 7 to
				// 10 and 84 all map to inactive IDs and return invalid data. The section,
				// material, thickness and plate material codes still return values.
				case 2:
					switch (VariableName)
					{
						case 15:
							if (IsActive(45))
							{
								return new EditionVariableData(45, RMemberSection);
							}
							break;
						case 16:
							if (IsActive(46))
							{
								return new EditionVariableData(46, RMemberPlateMaterial);
							}
							break;
						case 50:
							if (IsActive(49))
							{
								return new EditionVariableData(49, PlateTp.ToUnitSystem().ToSmartString());
							}
							break;
						case 54:
							if (IsActive(50))
							{
								return new EditionVariableData(50, LPlateMaterial);
							}
							break;
						case 6:
							if (IsActive(67))
							{
								return new EditionVariableData(67, RMemberPlateBoltsBolt);
							}
							break;
						case 2:
							if (IsActive(70))
							{
								return new EditionVariableData(70, RMemberPlateBoltsSpaH.ToUnitSystem().ToSmartString());
							}
							break;
						case 1:
							if (IsActive(71))
							{
								return new EditionVariableData(71, RMemberPlateBoltsSpaV.ToUnitSystem().ToSmartString());
							}
							break;
						case 4:
							if (IsActive(72))
							{
								return new EditionVariableData(72, RPlateLev.ToUnitSystem().ToSmartString());
							}
							break;
						case 5:
							if (IsActive(73))
							{
								return new EditionVariableData(73, RPlateLeh.ToUnitSystem().ToSmartString());
							}
							break;
						case 7:
							if (IsActive(74))
							{
								return new EditionVariableData(74, LanguageReport.Description(RMemberPlateBoltsBoltHT));
							}
							break;
						case 8:
							if (IsActive(75))
							{
								return new EditionVariableData(75, LanguageReport.Description(RMemberPlateBoltsBoltVertSlot));
							}
							break;
						case 9:
							if (IsActive(76))
							{
								return new EditionVariableData(76, LanguageReport.Description(RPlateBoltsBoltHT));
							}
							break;
						case 10:
							if (IsActive(77))
							{
								return new EditionVariableData(77, LanguageReport.Description(RPlateBoltsBoltVertSlot));
							}
							break;
						case 84:
							if (IsActive(78))
							{
								return new EditionVariableData(78, efR.ToUnitSystem().ToSmartString());
							}
							break;
						default:
							throw new ArgumentException();
					}
					break;
				default:
					throw new ArgumentException();
			}
			
			// Reached when a known code maps to an inactive ID. Unknown locations and codes throw
			// before getting here.
			return EditionVariableData.CreateAsInvalid();
		}
		
		/// <summary>
		/// Takes values from a model joint. ModelDesignParameters must be a non-null
		/// IModelJointDesignSupportBeam, because it is dereferenced without a check. Each national
		/// annex value is guarded by null checks on the objects it comes through, and a null object
		/// leaves its properties as they were. Bolt and plate settings are not taken from the
		/// model.
		/// </summary>
		public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
		{
		
			var casted__ = ModelJoint as IModelJointBeamSplice;
			var parameters = ModelDesignParameters as IModelJointDesignSupportBeam;
			if (parameters.NationalAnnexParameters != null)
				NationalAnnexDescription = parameters.NationalAnnexParameters.Description;
			if (parameters.NationalAnnexParameters != null)
				AllowedBoltGrades = parameters.NationalAnnexParameters.AllowedBoltGradesStr;
			if (parameters.NationalAnnexParameters != null)
				TriangularLimitCalculationMethod = parameters.NationalAnnexParameters.EffectiveResistancesOfBoltRows;
			if (parameters.NationalAnnexParameters != null)
				BoltPreloadReductionFactor = parameters.NationalAnnexParameters.BoltPreloadReductionFactor;
			if (parameters.NationalAnnexParameters != null)
				BucklingCurveLimits = parameters.NationalAnnexParameters.BucklingCurveLimitsStr;
			if (parameters.NationalAnnexParameters != null)
				AlphaCCFactor = parameters.NationalAnnexParameters.AlphaCCFactor;
			// Partial safety factors also need PartialSafetyFactorsData to be present. The
			// fastener and buckling values below each check their own sub-object, such as
			// lambda_LT or alpha_LT.
			if (parameters.NationalAnnexParameters != null && parameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
				PartialSafetyFactorsGammaM0 = parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0;
			if (parameters.NationalAnnexParameters != null && parameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
				PartialSafetyFactorsGammaM1 = parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1;
			if (parameters.NationalAnnexParameters != null && parameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
				PartialSafetyFactorsGammaM2 = parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2;
			if (parameters.NationalAnnexParameters != null && parameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
				PartialSafetyFactorsGammaM3 = parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3;
			if (parameters.NationalAnnexParameters != null && parameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
				PartialSafetyFactorsGammaM3Ser = parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3Ser;
			if (parameters.NationalAnnexParameters != null && parameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
				PartialSafetyFactorsGammaM4 = parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM4;
			if (parameters.NationalAnnexParameters != null && parameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
				PartialSafetyFactorsGammaM5 = parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5;
			if (parameters.NationalAnnexParameters != null && parameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
				PartialSafetyFactorsGammaM6Ser = parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM6Ser;
			if (parameters.NationalAnnexParameters != null && parameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
				PartialSafetyFactorsGammaM7 = parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7;
			if (parameters.NationalAnnexParameters != null && parameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
				PartialSafetyFactorsGammaM2Section = parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2Section;
			if (parameters.NationalAnnexParameters != null && parameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
				PartialSafetyFactorsGammaMc = parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc;
			if (parameters.NationalAnnexParameters != null && parameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
				PartialSafetyFactorsGammaMu = parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu;
			if (parameters.NationalAnnexParameters != null && parameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
				PartialSafetyFactorsGammaMsre = parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMsre;
			if (parameters.NationalAnnexParameters != null && parameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
				PartialSafetyFactorsGammaMp = parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp;
			if (parameters.NationalAnnexParameters != null && parameters.NationalAnnexParameters.FastenersGammaFactorsData != null)
				FastenersTensionPartialSafetyFactorsType = parameters.NationalAnnexParameters.FastenersGammaFactorsData.TensionSafetyFactorType;
			if (parameters.NationalAnnexParameters != null && parameters.NationalAnnexParameters.FastenersGammaFactorsData != null)
				FastenersPartialSafetyFactorsGammaMsTension = parameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsTensionValue;
			if (parameters.NationalAnnexParameters != null && parameters.NationalAnnexParameters.FastenersGammaFactorsData != null)
				FastenersShearPartialSafetyFactorsType = parameters.NationalAnnexParameters.FastenersGammaFactorsData.ShearSafetyFactorType;
			if (parameters.NationalAnnexParameters != null && parameters.NationalAnnexParameters.FastenersGammaFactorsData != null)
				FastenersPartialSafetyFactorsGammaMsShear = parameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsShearValue;
			if (parameters.NationalAnnexParameters != null && parameters.NationalAnnexParameters.LateralTorsionBucklingData != null && parameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT != null)
				LateralTorsionBucklingLambdaLT_x1 = parameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x1;
			if (parameters.NationalAnnexParameters != null && parameters.NationalAnnexParameters.LateralTorsionBucklingData != null && parameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT != null)
				LateralTorsionBucklingLambdaLT_x2 = parameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x2;
			if (parameters.NationalAnnexParameters != null && parameters.NationalAnnexParameters.LateralTorsionBucklingData != null)
				LateralTorsionBucklingAlphaLTFactorType = parameters.NationalAnnexParameters.LateralTorsionBucklingData.alphaLTFactorType;
			if (parameters.NationalAnnexParameters != null && parameters.NationalAnnexParameters.LateralTorsionBucklingData != null && parameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT != null)
				LateralTorsionBucklingAlphaLT_x1 = parameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x1;
			if (parameters.NationalAnnexParameters != null && parameters.NationalAnnexParameters.LateralTorsionBucklingData != null && parameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT != null)
				LateralTorsionBucklingAlphaLT_x2 = parameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x2;
			if (parameters.NationalAnnexParameters != null && parameters.NationalAnnexParameters.LateralTorsionBucklingData != null)
				LateralTorsionBucklingModificationFactorType = parameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorType;
			if (parameters.NationalAnnexParameters != null && parameters.NationalAnnexParameters.LateralTorsionBucklingData != null)
				LateralTorsionBucklingModificationFactor = parameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorValue;
			if (parameters.NationalAnnexParameters != null && parameters.NationalAnnexParameters.LateralTorsionBucklingData != null)
				LateralTorsionBucklingBetaFactor = parameters.NationalAnnexParameters.LateralTorsionBucklingData.BetaFactor;
			if (casted__.RightBeam != null)
				Setback = Bentley.Structural.Units.Quantity.FromSample(casted__.RightBeam.SetBack, Setback);
			if (casted__.LeftBeam != null)
				LMemberSection = casted__.LeftBeam.Section;
			if (casted__.LeftBeam != null)
				LMemberPlateMaterial = casted__.LeftBeam.Material;
			if (casted__.LeftBeam != null)
				LeftBeamFlangePosition = casted__.LeftBeam.FlangePosition;
			if (casted__.LeftBeam != null)
				LeftBeamRotation = Func_SectionRotationAngle(casted__.LeftBeam.RotationAngle);
			if (casted__.RightBeam != null)
				RMemberSection = casted__.RightBeam.Section;
			if (casted__.RightBeam != null)
				RMemberPlateMaterial = casted__.RightBeam.Material;
			if (casted__.RightBeam != null)
				RightBeamFlangePosition = casted__.RightBeam.FlangePosition;
			if (casted__.RightBeam != null)
				RightBeamRotation = Func_SectionRotationAngle(casted__.RightBeam.RotationAngle);
		}
		
		/// <summary>
		/// Collects a code for each reason the model joint cannot be used and returns true only
		/// when there are none. Code 17 is added when the members are not prismatic. Code 23 is
		/// added once per beam that has angles, so two such beams give Errors of {23, 23}.
		/// </summary>
		public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
		{
		
			var casted__ = ModelJoint as IModelJointBeamSplice;
			var amj = ModelJoint.DesignParameters;
			var oof = new List<int>();
			if (!casted__.AreMembersPrismatic)
			{
				oof.Add(17);
			}
			if (casted__.LeftBeam.HasAngles)
			{
				oof.Add(23);
			}
			if (casted__.RightBeam.HasAngles)
			{
				oof.Add(23);
			}
			Errors = oof.ToArray();
			return oof.Count == 0;
		}
		
		/// <summary>
		/// Its setter is private. The constructor creates it, and it is saved, loaded and copied
		/// with the connection, but it is never compared or reset.
		/// </summary>
		[Descriptor]
		public LoadsSerV2M3Ax Loads { get; private set; }
		[Descriptor]
		public bool ShearPlanePassesThroughBoltThreads { get; set; }
		[Descriptor]
		public bool IsCorrosionExposed { get; set; }
		[Descriptor]
		public bool ConsiderStructuralIntegrity { get; set; }
		[Descriptor]
		public bool ConsiderSlipResistance { get; set; }
		/// <summary>
		/// ID 6. Active only while ConsiderSlipResistance is true.
		/// </summary>
		[Descriptor]
		public SlipResistanceLimitState SlipLimitState { get; set; }
		/// <summary>
		/// ID 7. Compared ignoring case. AssignModelData replaces it from the model's national
		/// annex when one is present.
		/// </summary>
		[Descriptor]
		public string NationalAnnexDescription { get; set; }
		[Descriptor]
		public string AllowedBoltGrades { get; set; }
		[Descriptor]
		public TriangularLimitMethod TriangularLimitCalculationMethod { get; set; }
		[Descriptor]
		public double BoltPreloadReductionFactor { get; set; }
		[Descriptor]
		public string BucklingCurveLimits { get; set; }
		[Descriptor]
		public double AlphaCCFactor { get; set; }
		[Descriptor]
		public double PartialSafetyFactorsGammaM0 { get; set; }
		[Descriptor]
		public double PartialSafetyFactorsGammaM1 { get; set; }
		[Descriptor]
		public double PartialSafetyFactorsGammaM2 { get; set; }
		[Descriptor]
		public double PartialSafetyFactorsGammaM3 { get; set; }
		[Descriptor]
		public double PartialSafetyFactorsGammaM3Ser { get; set; }
		[Descriptor]
		public double PartialSafetyFactorsGammaM4 { get; set; }
		[Descriptor]
		public double PartialSafetyFactorsGammaM5 { get; set; }
		[Descriptor]
		public double PartialSafetyFactorsGammaM6Ser { get; set; }
		[Descriptor]
		public double PartialSafetyFactorsGammaM7 { get; set; }
		[Descriptor]
		public double PartialSafetyFactorsGammaM2Section { get; set; }
		[Descriptor]
		public double PartialSafetyFactorsGammaMc { get; set; }
		[Descriptor]
		public double PartialSafetyFactorsGammaMu { get; set; }
		[Descriptor]
		public double PartialSafetyFactorsGammaMsre { get; set; }
		[Descriptor]
		public double PartialSafetyFactorsGammaMp { get; set; }
		[Descriptor]
		public ModificationFactor FastenersTensionPartialSafetyFactorsType { get; set; }
		[Descriptor]
		public double FastenersPartialSafetyFactorsGammaMsTension { get; set; }
		[Descriptor]
		public ModificationFactor FastenersShearPartialSafetyFactorsType { get; set; }
		[Descriptor]
		public double FastenersPartialSafetyFactorsGammaMsShear { get; set; }
		[Descriptor]
		public double LateralTorsionBucklingLambdaLT_x1 { get; set; }
		[Descriptor]
		public double LateralTorsionBucklingLambdaLT_x2 { get; set; }
		[Descriptor]
		public ModificationFactor LateralTorsionBucklingAlphaLTFactorType { get; set; }
		[Descriptor]
		public double LateralTorsionBucklingAlphaLT_x1 { get; set; }
		[Descriptor]
		public double LateralTorsionBucklingAlphaLT_x2 { get; set; }
		[Descriptor]
		public ModificationFactor LateralTorsionBucklingModificationFactorType { get; set; }
		[Descriptor]
		public double LateralTorsionBucklingModificationFactor { get; set; }
		[Descriptor]
		public double LateralTorsionBucklingBetaFactor { get; set; }
		[Descriptor]
		public bool CenteredMembers { get; set; }
		/// <summary>
		/// ID 40. The only length allowed to be zero. It is the only value AssignModelData takes
		/// from the right beam's set back.
		/// </summary>
		[Descriptor]
		public Bentley.Structural.Units.Quantity Setback { get; set; }
		[Descriptor]
		public string LMemberSection { get; set; }
		[Descriptor]
		public string LMemberPlateMaterial { get; set; }
		/// <summary>
		/// ID 43. IsActive always reports it as inactive, so it is not compared, read back or
		/// edited, though it is still sent to the joint.
		/// </summary>
		[Descriptor]
		public SteelFrameConnectionElements.BuiltUpIFlangePosition LeftBeamFlangePosition { get; set; }
		[Descriptor]
		public SectionRotationAngle LeftBeamRotation { get; set; }
		[Descriptor]
		public string RMemberSection { get; set; }
		[Descriptor]
		public string RMemberPlateMaterial { get; set; }
		[Descriptor]
		public SteelFrameConnectionElements.BuiltUpIFlangePosition RightBeamFlangePosition { get; set; }
		[Descriptor]
		public SectionRotationAngle RightBeamRotation { get; set; }
		/// <summary>
		/// ID 49. One thickness shared by both sides, and it must be greater than zero.
		/// </summary>
		[Descriptor]
		public Bentley.Structural.Units.Quantity PlateTp { get; set; }
		[Descriptor]
		public string LPlateMaterial { get; set; }
		/// <summary>
		/// ID 51. When true, IDs 67 to 78 are inactive. AssingData still sends the right-side
		/// values.
		/// </summary>
		[Descriptor]
		public bool SymmetricalConnection { get; set; }
		/// <summary>
		/// ID 52. Sent to the joint as DoublePlate and read back from it.
		/// </summary>
		[Descriptor]
		public bool PlateNp { get; set; }
		/// <summary>
		/// ID 53. Only TopLocated makes DistTopEdge (ID 54) active.
		/// </summary>
		[Descriptor]
		public SteelFrameConnectionElements.ConnectionPosition PosC { get; set; }
		[Descriptor]
		public Bentley.Structural.Units.Quantity DistTopEdge { get; set; }
		[Descriptor]
		public string LMemberPlateBoltsBolt { get; set; }
		/// <summary>
		/// ID 56. Must be at least 1. Values above 1 make LMemberPlateBoltsSpaH (ID 58) active.
		/// </summary>
		[Descriptor]
		public int LMemberPlateBoltsNcol { get; set; }
		/// <summary>
		/// ID 57. Must be at least 2, or HasError returns code 10.
		/// </summary>
		[Descriptor]
		public int LMemberPlateBoltsNrow { get; set; }
		[Descriptor]
		public Bentley.Structural.Units.Quantity LMemberPlateBoltsSpaH { get; set; }
		[Descriptor]
		public Bentley.Structural.Units.Quantity LMemberPlateBoltsSpaV { get; set; }
		[Descriptor]
		public Bentley.Structural.Units.Quantity LPlateLev { get; set; }
		[Descriptor]
		public Bentley.Structural.Units.Quantity LPlateLeh { get; set; }
		/// <summary>
		/// ID 62. OversizeShortSlot or OversizeLongSlot makes the slot direction at ID 63 active.
		/// </summary>
		[Descriptor]
		public SteelFrameConnectionElements.HoleTypes LMemberPlateBoltsBoltHT { get; set; }
		[Descriptor]
		public SteelFrameConnectionElements.SlotDirection LMemberPlateBoltsBoltVertSlot { get; set; }
		[Descriptor]
		public SteelFrameConnectionElements.HoleTypes LPlateBoltsBoltHT { get; set; }
		[Descriptor]
		public SteelFrameConnectionElements.SlotDirection LPlateBoltsBoltVertSlot { get; set; }
		/// <summary>
		/// ID 66. Must be greater than zero. It is sent to the joint as LeftLongDistToEdge.
		/// </summary>
		[Descriptor]
		public Bentley.Structural.Units.Quantity efL { get; set; }
		/// <summary>
		/// ID 67. Validated like the left bolt, but inactive while SymmetricalConnection is true.
		/// </summary>
		[Descriptor]
		public string RMemberPlateBoltsBolt { get; set; }
		[Descriptor]
		public int RMemberPlateBoltsNcol { get; set; }
		[Descriptor]
		public int RMemberPlateBoltsNrow { get; set; }
		[Descriptor]
		public Bentley.Structural.Units.Quantity RMemberPlateBoltsSpaH { get; set; }
		[Descriptor]
		public Bentley.Structural.Units.Quantity RMemberPlateBoltsSpaV { get; set; }
		[Descriptor]
		public Bentley.Structural.Units.Quantity RPlateLev { get; set; }
		[Descriptor]
		public Bentley.Structural.Units.Quantity RPlateLeh { get; set; }
		[Descriptor]
		public SteelFrameConnectionElements.HoleTypes RMemberPlateBoltsBoltHT { get; set; }
		[Descriptor]
		public SteelFrameConnectionElements.SlotDirection RMemberPlateBoltsBoltVertSlot { get; set; }
		[Descriptor]
		public SteelFrameConnectionElements.HoleTypes RPlateBoltsBoltHT { get; set; }
		[Descriptor]
		public SteelFrameConnectionElements.SlotDirection RPlateBoltsBoltVertSlot { get; set; }
		/// <summary>
		/// ID 78. The right-side partner of efL, sent as RightLongDistToEdge and inactive for
		/// symmetrical connections.
		/// </summary>
		[Descriptor]
		public Bentley.Structural.Units.Quantity efR { get; set; }
	}
}
