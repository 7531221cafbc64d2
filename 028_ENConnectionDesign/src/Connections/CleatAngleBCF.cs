/*
 * Holds the inputs of a beam-to-column-flange connection made with one or two angles, bolted or
 * welded, and addresses each input by a numeric variable ID from 1 to 83. VariableName, IsActive
 * and HasError give the label, the relevance and the validity of an input by ID. EqualData,
 * AcquireData and ObtainEditionVariableData act only on the IDs that IsActive allows at the time.
 * Inputs come from the defaults, from saved data through Load, or from the analytical model
 * through AssignModelData. AssingData resolves section, material and bolt names through the shared
 * database and pushes everything into a ClipAngleJoint and a DesignParametersEN, and AcquireData
 * copies joint values back afterwards. The database reference must be set before the defaults run,
 * and the Loads table is created once and from then on only filled in place.
 */
namespace ENConnectionDesign.Connections
{
	using System;
	using System.Collections.Generic;
    using General.Core;
	using Joint = ConnectionDesignFramework.Framework.Joint;
    using SteelFrameConnectionElements;
    using SteelConnectionElements;
    using LanguageStrings = ENConnectionDesign.LanguageStrings.ENStrings;
	using ENConnectionDesign.LanguageStrings;
	using ConnectionDesignFramework.Database;
	using ConnectionDesignFramework.Framework;
	using ConnectionDesignFramework.Registry;
	using Bentley.Structural.Units;
	using MathExtensions;
    using ConnectionDesignFramework.Model;
    using ConnectionDesignFramework.Joint;
    using General.DataRepository;

    /// <summary>
    /// The types in these attributes must match the casts in the code below. AssignModelData casts
    /// its inputs to the two interfaces named in Model, and AssingData and AcquireData cast to the
    /// joint and design-parameter types named in Design. If either list changes, those casts have
    /// to change with it. The first attribute supplies the registry entry for this connection: a
    /// key, a short code, a help page name and an identifier.
    /// </summary>
    [Connection("Bentley.EN.CleatAngleBCF",
					  "CA",
					  "CleatAngleBCF.html",
					  "{E1442E32-FA50-44C6-8103-8A505BA4BD53}")]
	[ENConnection("Shear", "BeamToColumnFlange", "Angle(s)")]
	[Model(typeof(IModelJointBeamColumnFlange),
				 typeof(IModelJointDesignSupportBeam))]
    [Design(typeof(ClipAngleJoint),
				  typeof(DesignParametersEN))]
	public class CleatAngleBCF : SteelConnection, ICleatAngleBCF
	{
		/// <summary>
		/// Database given to the constructor. AssignDefaultVariablesValue takes the default
		/// section, material and bolt names from it. HasError uses its indexers to report code 1
		/// when a stored name yields null. AssingData uses the same indexers to turn names into
		/// section, material and bolt objects for the joint. The constructor assigns it before
		/// anything else reads it.
		/// </summary>
		private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;

		#region Constructors and Destructors
		/// <summary>
		/// Copies the load table into the target's own Loads object. The target keeps the instance
		/// its constructor created, because the Loads setter is private. CopyDataTo calls this
		/// last, after the base data and every scalar input.
		/// </summary>
		private void CopySpreadsheetsTo(ICleatAngleBCF Target)
		{
			Loads.CopyDataTo(Target.Loads);
		}

		/// <summary>
		/// Puts every input back to its default value. It calls base.ResetToDefaults explicitly and
		/// not this.ResetToDefaults, because the override of ResetToDefaults below calls this
		/// method, and going through it would recurse without end. Several defaults are names read
		/// from mDatabase, so that field must already be set. Loads is not touched, so a reset
		/// keeps the current load table.
		/// </summary>
		private void AssignDefaultVariablesValue()
		{
			base.ResetToDefaults();
			// Kc = 1 is the upper end of the range HasError case 2 accepts (0 < Kc ≤ 1). IsActive
			// marks Kc active only when HasCLTRestraint is false, and the default a few lines
			// below sets it true, so Kc starts inactive.
			this.BendingCorrectionFactorKc = 1;
			this.ShearPlanePassesThroughBoltThreads = true;
			this.IsCorrosionExposed = false;
			this.ConsiderStructuralIntegrity = false;
			this.HasCLTRestraint = true;
			this.McrCalculationMethod = ElasticBucklingMomentMethod.Simplified;
			this.NationalAnnexDescription = "General national annex";
			// A semicolon-separated list of bolt classes. HasError case 9 checks the whole string
			// with AreValidBoltGrades and returns code 36 when the check fails. AssingData passes
			// the string on unchanged as AllowedBoltGradesStr.
			this.AllowedBoltGrades = "Class 4.6; Class 4.8; Class 5.6; Class 5.8; Class 6.8; Class 8.8; Class 10.9";
			this.TriangularLimitCalculationMethod = TriangularLimitMethod.Standard;
			this.BoltPreloadReductionFactor = 1;
			// Two semicolon-separated numbers. HasError case 12 checks them as one string with
			// AreValidBucklingCurveLimits and returns code 35 on failure. AssingData passes the
			// string on as BucklingCurveLimitsStr.
			this.BucklingCurveLimits = "2.0;2.0";
			this.AlphaCCFactor = 0.85;
			this.PartialSafetyFactorsGammaM0 = 1;
			this.PartialSafetyFactorsGammaM1 = 1;
			this.PartialSafetyFactorsGammaM2 = 1.25;
			this.PartialSafetyFactorsGammaM3 = 1.25;
			this.PartialSafetyFactorsGammaM3Ser = 1.1;
			this.PartialSafetyFactorsGammaM4 = 1;
			this.PartialSafetyFactorsGammaM5 = 1;
			this.PartialSafetyFactorsGammaM6Ser = 1;
			this.PartialSafetyFactorsGammaM7 = 1.1;
			this.PartialSafetyFactorsGammaM2Section = 1.1;
			this.PartialSafetyFactorsGammaMc = 1.5;
			this.PartialSafetyFactorsGammaMu = 1.1;
			this.PartialSafetyFactorsGammaMsre = 1.15;
			this.PartialSafetyFactorsGammaMp = 1.5;
			// These factor-type defaults decide which neighbouring values start active. Equation
			// for both fastener types hides the fixed gammaMs values (IDs 29 and 31). Table for
			// alpha_LT hides its x1 and x2 (IDs 35 and 36). Equation for the modification factor
			// hides its value (ID 38). The hidden values are still copied, saved and passed to the
			// design parameters.
			this.FastenersTensionPartialSafetyFactorsType = ModificationFactor.Equation;
			this.FastenersPartialSafetyFactorsGammaMsTension = 1;
			this.FastenersShearPartialSafetyFactorsType = ModificationFactor.Equation;
			this.FastenersPartialSafetyFactorsGammaMsShear = 1;
			this.LateralTorsionBucklingLambdaLT_x1 = 0.40;
			this.LateralTorsionBucklingLambdaLT_x2 = 0;
			this.LateralTorsionBucklingAlphaLTFactorType = ModificationFactor.Table;
			this.LateralTorsionBucklingAlphaLT_x1 = 0.40;
			this.LateralTorsionBucklingAlphaLT_x2 = 0.20;
			this.LateralTorsionBucklingModificationFactorType = ModificationFactor.Equation;
			this.LateralTorsionBucklingModificationFactor = 1;
			this.LateralTorsionBucklingBetaFactor = 0.75;
			// Beam, support and angle sections, the three materials and both bolts are stored as
			// names taken from the database defaults. Nothing is resolved to an object until
			// AssingData builds the joint.
			this.BeamSection = mDatabase.Sections.DefaultI.Name;
			this.BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			// Quantities are parsed from persistence strings that hold a number and a unit.
			// HasError case 42 only requires the member length to be greater than zero.
			this.MemberLength1 = Quantity.ParsePersistenceString("5 mt");
			this.SkewAngle = 0;
			this.SlopeAngle = 0;
			this.ConnEccHrz = Quantity.ParsePersistenceString("0 mm");
			this.Setback = Quantity.ParsePersistenceString("10 mm");
			this.BeamFlangePosition = BuiltUpIFlangePosition.BottomFlange;
			this.Rotation = SectionRotationAngle.Angle_0;
			// All four cope dimensions start at zero, which means no cope. With zeros, none of the
			// three notch visibility methods at the end of the class returns true. HasError cases
			// 49 to 52 accept zero because they reject only negative values.
			this.Dc1 = Quantity.ParsePersistenceString("0 mm");
			this.Ct = Quantity.ParsePersistenceString("0 mm");
			this.Dc2 = Quantity.ParsePersistenceString("0 mm");
			this.Cb = Quantity.ParsePersistenceString("0 mm");
			this.SupportSection = mDatabase.Sections.DefaultI.Name;
			this.SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			this.ColumnEnd = false;
			this.SupportFlangePosition = BuiltUpIFlangePosition.BottomFlange;
			// Double = true starts with two angles, so ENCleatDoubleAngle_Visible and not
			// ENCleatSingleAngle_Visible returns true while the beam side is bolted.
			this.Double = true;
			this.Angle = mDatabase.Sections.DefaultL.Name;
			this.CangleMaterial = mDatabase.Materials.DefaultSteel.Name;
			// BottomLocated keeps DistTopEdge (ID 61) inactive, because IsActive enables it only
			// when PosC is TopLocated. The 80 mm default stays in place in case the position
			// changes.
			this.PosC = ConnectionPosition.BottomLocated;
			this.DistTopEdge = Quantity.ParsePersistenceString("80 mm");
			this.BeamPlateBoltsBolted = ConnectionTypes.Bolted;
			this.BeamPlateBoltsBolt = mDatabase.Bolts.Default.Name;
			// One column and two rows meet the minimums in HasError (Ncol ≥ 1, Nrow ≥ 2). With a
			// single column, IsActive turns off the horizontal spacing SpaH (ID 66), which needs
			// Ncol > 1.
			this.BeamPlateBoltsNcol = 1;
			this.BeamPlateBoltsNrow = 2;
			this.BeamPlateBoltsSpaH = Quantity.ParsePersistenceString("50 mm");
			this.BeamPlateBoltsSpaV = Quantity.ParsePersistenceString("70 mm");
			this.BeamSidePlateLev = Quantity.ParsePersistenceString("40 mm");
			this.BeamSidePlateLeh = Quantity.ParsePersistenceString("40 mm");
			this.BeamPlateBoltsBoltHT = HoleTypes.Standard;
			this.BeamPlateBoltsBoltVertSlot = SlotDirection.Vertical;
			this.BeamSidePlateBoltHT = HoleTypes.Standard;
			this.BeamSidePlateBoltVertSlot = SlotDirection.Vertical;
			this.SupportPlateBoltsBolted = ConnectionTypes.Bolted;
			this.SupportPlateBoltsBolt = mDatabase.Bolts.Default.Name;
			// The support side has only a row count and a vertical spacing. AssingData fixes the
			// joint's support column count at 1, so there is no support-side column count or
			// horizontal spacing input.
			this.SupportPlateBoltsNrow = 2;
			this.SupportPlateBoltsSpaV = Quantity.ParsePersistenceString("70 mm");
			this.SupSidePlateLev = Quantity.ParsePersistenceString("40 mm");
			this.SupSidePlateLeh = Quantity.ParsePersistenceString("40 mm");
			this.SupportPlateBoltsBoltHT = HoleTypes.Standard;
			this.SupportPlateBoltsBoltVertSlot = SlotDirection.Vertical;
			this.SupSidePlateBoltHT = HoleTypes.Standard;
			this.SupSidePlateBoltVertSlot = SlotDirection.Vertical;
		}
		#endregion

		#region Functions
		#region Overrides
		/// <summary>
		/// 84 is one more than the highest variable ID used in this class (83). VariableName,
		/// HasError, IsActive, EqualData, AcquireData and ObtainEditionVariableData all key on
		/// these IDs, so a new input needs a new ID here and a matching case in each of them.
		/// </summary>
		protected override int GetDataCount()
		{
			return 84;
		}

		/// <summary>
		/// Maps a variable ID to its display label. ID 0 and any other ID without a case get an
		/// empty string. Some IDs share one label because they name the same kind of input on
		/// different parts. IDs 40, 53 and 58 share a label, and 41, 54 and 59 share another
		/// (section and material of beam, support and angle). Most support-side bolt IDs reuse the
		/// beam-side labels, but the support hole type and slot direction (80, 81) have labels of
		/// their own.
		/// </summary>
		protected override string VariableName(int ID)
		{
			switch (ID)
			{
				case 1:
					return LanguageStrings.LABEL_SCR_00000016;

				case 2:
					return LanguageStrings.LABEL_SCR_00000105;

				case 3:
					return LanguageStrings.LABEL_SCR_0000009D;

				case 4:
					return LanguageStrings.LABEL_SCR_0000009E;

				case 5:
					return LanguageStrings.LABEL_SCR_00000106;

				case 6:
					return LanguageStrings.LABEL_SCR_00000107;

				case 7:
					return LanguageStrings.LABEL_SCR_00000108;

				case 8:
					return LanguageStrings.LABEL_SCR_00000028;

				case 9:
					return LanguageStrings.LABEL_SCR_00000029;

				case 10:
					return LanguageStrings.LABEL_SCR_0000002A;

				case 11:
					return LanguageStrings.LABEL_SCR_0000002B;

				case 12:
					return LanguageStrings.LABEL_SCR_0000002C;

				case 13:
					return LanguageStrings.LABEL_SCR_0000002D;

				case 14:
					return LanguageStrings.LABEL_SCR_0000002E;

				case 15:
					return LanguageStrings.LABEL_SCR_0000002F;

				case 16:
					return LanguageStrings.LABEL_SCR_00000030;

				case 17:
					return LanguageStrings.LABEL_SCR_00000031;

				case 18:
					return LanguageStrings.LABEL_SCR_00000032;

				case 19:
					return LanguageStrings.LABEL_SCR_00000033;

				case 20:
					return LanguageStrings.LABEL_SCR_00000034;

				case 21:
					return LanguageStrings.LABEL_SCR_00000035;

				case 22:
					return LanguageStrings.LABEL_SCR_00000036;

				case 23:
					return LanguageStrings.LABEL_SCR_00000037;

				case 24:
					return LanguageStrings.LABEL_SCR_00000038;

				case 25:
					return LanguageStrings.LABEL_SCR_00000039;

				case 26:
					return LanguageStrings.LABEL_SCR_0000003A;

				case 27:
					return LanguageStrings.LABEL_SCR_0000003B;

				case 28:
					return LanguageStrings.LABEL_SCR_0000003C;

				case 29:
					return LanguageStrings.LABEL_SCR_0000003D;

				case 30:
					return LanguageStrings.LABEL_SCR_0000003E;

				case 31:
					return LanguageStrings.LABEL_SCR_0000003F;

				case 32:
					return LanguageStrings.LABEL_SCR_00000040;

				case 33:
					return LanguageStrings.LABEL_SCR_00000041;

				case 34:
					return LanguageStrings.LABEL_SCR_00000042;

				case 35:
					return LanguageStrings.LABEL_SCR_00000043;

				case 36:
					return LanguageStrings.LABEL_SCR_00000044;

				case 37:
					return LanguageStrings.LABEL_SCR_00000045;

				case 38:
					return LanguageStrings.LABEL_SCR_00000046;

				case 39:
					return LanguageStrings.LABEL_SCR_00000047;

				case 40:
					return LanguageStrings.LABEL_SCR_00000048;

				case 41:
					return LanguageStrings.LABEL_SCR_00000049;

				case 42:
					return LanguageStrings.LABEL_SCR_000000A7;

				case 43:
					return LanguageStrings.LABEL_SCR_000000DD;

				case 44:
					return LanguageStrings.LABEL_SCR_000000A1;

				case 45:
					return LanguageStrings.LABEL_SCR_00000109;

				case 46:
					return LanguageStrings.LABEL_SCR_0000010A;

				case 47:
					return LanguageStrings.LABEL_SCR_000001EA;

				case 48:
					return LanguageStrings.LABEL_SER_00000005;

				case 49:
					return LanguageStrings.LABEL_SCR_0000010B;

				case 50:
					return LanguageStrings.LABEL_SCR_0000010C;

				case 51:
					return LanguageStrings.LABEL_SCR_0000010D;

				case 52:
					return LanguageStrings.LABEL_SCR_0000010E;

				case 53:
					return LanguageStrings.LABEL_SCR_00000048;

				case 54:
					return LanguageStrings.LABEL_SCR_00000049;

				case 55:
					return LanguageStrings.LABEL_SCR_0000010F;

				case 56:
					return LanguageStrings.LABEL_SCR_000001EE;

				case 57:
					return LanguageStrings.LABEL_SCR_00000110;

				case 58:
					return LanguageStrings.LABEL_SCR_00000048;

				case 59:
					return LanguageStrings.LABEL_SCR_00000049;

				case 60:
					return LanguageStrings.LABEL_SCR_00000111;

				case 61:
					return LanguageStrings.LABEL_SCR_00000112;

				case 62:
					return LanguageStrings.LABEL_SCR_0000009B;

				case 63:
					return LanguageStrings.LABEL_SCR_000000BA;

				case 64:
					return LanguageStrings.LABEL_SCR_00000113;

				case 65:
					return LanguageStrings.LABEL_SCR_00000114;

				case 66:
					return LanguageStrings.LABEL_SCR_00000115;

				case 67:
					return LanguageStrings.LABEL_SCR_00000116;

				case 68:
					return LanguageStrings.LABEL_SCR_00000117;

				case 69:
					return LanguageStrings.LABEL_SCR_00000118;

				case 70:
					return LanguageStrings.LABEL_SCR_00000119;

				case 71:
					return LanguageStrings.LABEL_SCR_0000011A;

				case 72:
					return LanguageStrings.LABEL_SCR_0000011B;

				case 73:
					return LanguageStrings.LABEL_SCR_0000011C;

				case 74:
					return LanguageStrings.LABEL_SCR_0000009B;

				case 75:
					return LanguageStrings.LABEL_SCR_000000BA;

				case 76:
					return LanguageStrings.LABEL_SCR_00000114;

				case 77:
					return LanguageStrings.LABEL_SCR_00000116;

				case 78:
					return LanguageStrings.LABEL_SCR_00000117;

				case 79:
					return LanguageStrings.LABEL_SCR_00000118;

				case 80:
					return LanguageStrings.LABEL_SCR_000000E0;

				case 81:
					return LanguageStrings.LABEL_SCR_000000E1;

				case 82:
					return LanguageStrings.LABEL_SCR_0000011B;

				case 83:
					return LanguageStrings.LABEL_SCR_0000011C;

				default:
					return string.Empty;
			}
		}

		/// <summary>
		/// Returns an error code for one variable ID, or null when the value is acceptable or the
		/// ID has no check. The same code is reused for the same kind of rule: 6 for a value that
		/// must be strictly positive, 5 for a value that must not be negative. The method does not
		/// consult IsActive, so it also returns codes for inputs that are inactive.
		/// </summary>
		protected override int? HasError(int ID)
		{
			switch (ID)
			{
				case 2:
					// Kc must lie in (0, 1]. For example, 1 and 0.5 pass, while 0 and 1.2 give
					// code 30. NaN also fails, since both comparisons are false for it.
					if (!((BendingCorrectionFactorKc > 0) && (BendingCorrectionFactorKc <= 1)))
						return 30;
					break;

				case 9:
					if (!AreValidBoltGrades(AllowedBoltGrades))
						return 36;
					break;

				case 11:
					// Written as !(x > 0) rather than x <= 0 so that NaN, for which every
					// comparison is false, also produces the error. All the positive-value checks
					// below use the same form.
					if (!(BoltPreloadReductionFactor > 0))
						return 6;
					break;

				case 12:
					if (!AreValidBucklingCurveLimits(BucklingCurveLimits))
						return 35;
					break;

				case 13:
					if (!(AlphaCCFactor > 0))
						return 6;
					break;

				case 14:
					if (!(PartialSafetyFactorsGammaM0 > 0))
						return 6;
					break;

				case 15:
					if (!(PartialSafetyFactorsGammaM1 > 0))
						return 6;
					break;

				case 16:
					if (!(PartialSafetyFactorsGammaM2 > 0))
						return 6;
					break;

				case 17:
					if (!(PartialSafetyFactorsGammaM3 > 0))
						return 6;
					break;

				case 18:
					if (!(PartialSafetyFactorsGammaM3Ser > 0))
						return 6;
					break;

				case 19:
					if (!(PartialSafetyFactorsGammaM4 > 0))
						return 6;
					break;

				case 20:
					if (!(PartialSafetyFactorsGammaM5 > 0))
						return 6;
					break;

				case 21:
					if (!(PartialSafetyFactorsGammaM6Ser > 0))
						return 6;
					break;

				case 22:
					if (!(PartialSafetyFactorsGammaM7 > 0))
						return 6;
					break;

				case 23:
					if (!(PartialSafetyFactorsGammaM2Section > 0))
						return 6;
					break;

				case 24:
					if (!(PartialSafetyFactorsGammaMc > 0))
						return 6;
					break;

				case 25:
					if (!(PartialSafetyFactorsGammaMu > 0))
						return 6;
					break;

				case 26:
					if (!(PartialSafetyFactorsGammaMsre > 0))
						return 6;
					break;

				case 27:
					if (!(PartialSafetyFactorsGammaMp > 0))
						return 6;
					break;

				case 29:
					if (!(FastenersPartialSafetyFactorsGammaMsTension > 0))
						return 6;
					break;

				case 31:
					if (!(FastenersPartialSafetyFactorsGammaMsShear > 0))
						return 6;
					break;

				case 32:
					if (!(LateralTorsionBucklingLambdaLT_x1 > 0))
						return 6;
					break;

				case 35:
					if (!(LateralTorsionBucklingAlphaLT_x1 > 0))
						return 6;
					break;

				case 38:
					if (!(LateralTorsionBucklingModificationFactor > 0))
						return 6;
					break;

				case 39:
					if (!(LateralTorsionBucklingBetaFactor > 0))
						return 6;
					break;

				case 40:
					if (string.IsNullOrWhiteSpace(BeamSection))
						return 0;
					if (mDatabase.Sections[BeamSection] == null)
						return 1;
					if (!MatchesShape(BeamSection, SectionShapes.I, SectionShapes.C))
						return 45;
					if (((Math.Abs(SkewAngle) <= MathExtensions.MathEx.ZERO || !MatchesShape(BeamSection, SectionShapes.I)) && Math.Abs(SkewAngle) >= 1) ||
						((Math.Abs(SlopeAngle) <= MathExtensions.MathEx.ZERO || !MatchesShape(BeamSection, SectionShapes.I)) && Math.Abs(SlopeAngle) >= 1))
						return 46;
					break;

				case 41:
					if (string.IsNullOrWhiteSpace(BeamPlateMaterial))
						return 0;
					if (mDatabase.Materials[BeamPlateMaterial] == null)
						return 1;
					if (!ValidMaterial(BeamPlateMaterial))
						return 14;
					break;

				case 42:
					if (!(MemberLength1.ToDouble() > 0))
						return 6;
					break;

				case 43:
					// Skew must be below 15 in magnitude. MathEx.ZERO is added as a tolerance, so
					// a value equal to 15 within that tolerance is accepted. For example, −14
					// passes and 20 gives code 3. Slope in case 44 works the same way with 45 and
					// code 4.
					if (!(Math.Abs(SkewAngle) < 15 + MathEx.ZERO))
						return 3;
					break;

				case 44:
					if (!(Math.Abs(SlopeAngle) < 45 + MathEx.ZERO))
						return 4;
					break;

				case 46:
					if (!((Setback.ToDouble()) >= 0))
						return 5;
					break;

				case 47:
					if (!MatchesShape(BeamSection, SectionShapes.I))
						return 2;
					break;

				case 49:
					if (!((Dc1.ToDouble()) >= 0))
						return 5;
					break;

				case 50:
					if (!((Ct.ToDouble()) >= 0))
						return 5;
					break;

				case 51:
					if (!((Dc2.ToDouble()) >= 0))
						return 5;
					break;

				case 52:
					if (!((Cb.ToDouble()) >= 0))
						return 5;
					break;

				case 53:
					if (string.IsNullOrWhiteSpace(SupportSection))
						return 0;
					if (mDatabase.Sections[SupportSection] == null)
						return 1;
					if (!MatchesShape(SupportSection, SectionShapes.I, SectionShapes.C))
						return 7;
					break;

				case 54:
					if (string.IsNullOrWhiteSpace(SupportPlateMaterial))
						return 0;
					if (mDatabase.Materials[SupportPlateMaterial] == null)
						return 1;
					if (!ValidMaterial(SupportPlateMaterial))
						return 14;
					break;

				case 58:
					// The angle is checked with ValidSection and not with a shape match, giving
					// code 13 when it fails. Materials use ValidMaterial with code 14, and bolts
					// use ValidBolt with code 16.
					if (string.IsNullOrWhiteSpace(Angle))
						return 0;
					if (mDatabase.Sections[Angle] == null)
						return 1;
					if (!ValidSection(Angle))
						return 13;
					break;

				case 59:
					if (string.IsNullOrWhiteSpace(CangleMaterial))
						return 0;
					if (mDatabase.Materials[CangleMaterial] == null)
						return 1;
					if (!ValidMaterial(CangleMaterial))
						return 14;
					break;

				case 61:
					if (!(DistTopEdge.ToDouble() > 0))
						return 6;
					break;

				case 63:
					if (string.IsNullOrWhiteSpace(BeamPlateBoltsBolt))
						return 0;
					if (mDatabase.Bolts[BeamPlateBoltsBolt] == null)
						return 1;
					if (!ValidBolt(BeamPlateBoltsBolt))
						return 16;
					break;

				// A beam-side bolt group needs at least one column (code 10) and two rows (code
				// 11). Case 76 applies the same two-row minimum to the support side.
				case 64:
					if (!(BeamPlateBoltsNcol >= 1))
						return 10;
					break;

				case 65:
					if (!(BeamPlateBoltsNrow >= 2))
						return 11;
					break;

				case 66:
					if (!((BeamPlateBoltsSpaH.ToDouble()) > 0))
						return 6;
					break;

				case 67:
					if (!((BeamPlateBoltsSpaV.ToDouble()) > 0))
						return 6;
					break;

				case 68:
					if (!((BeamSidePlateLev.ToDouble()) > 0))
						return 6;
					break;

				case 69:
					if (!((BeamSidePlateLeh.ToDouble()) > 0))
						return 6;
					break;

				case 74:
					if (!((MatchesShape(SupportSection, SectionShapes.C) && SupportPlateBoltsBolted == ConnectionTypes.Welded) ||
						MatchesShape(SupportSection, SectionShapes.I)))
						return 12;
					break;

				case 75:
					if (string.IsNullOrWhiteSpace(SupportPlateBoltsBolt))
						return 0;
					if (mDatabase.Bolts[SupportPlateBoltsBolt] == null)
						return 1;
					if (!ValidBolt(SupportPlateBoltsBolt))
						return 16;
					break;

				case 76:
					if (!(SupportPlateBoltsNrow >= 2))
						return 11;
					break;

				case 77:
					if (!(SupportPlateBoltsSpaV.ToDouble() > 0))
						return 6;
					break;

				case 78:
					if (!(SupSidePlateLev.ToDouble() > 0))
						return 6;
					break;

				case 79:
					if (!(SupSidePlateLeh.ToDouble() > 0))
						return 6;
					break;
			}

			// Any ID without a case falls through to null. This includes ID 1, the bool and enum
			// choices, and the fields checked only through other IDs.
			return null;
		}
		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="CleatAngleBCF"/> class.
		/// </summary>
		/// <param name="ID"> The ID. </param>
		/// <param name="Database"> The Database. </param>
		public CleatAngleBCF(Guid ID, IConnectionDatabase Database)
				: base(ID, Database)
		{
			// The order matters here. The database must be stored before
			// AssignDefaultVariablesValue reads default names from it. Loads is created
			// afterwards, so it exists before any copy, save or load uses it.
			mDatabase = Database;
			AssignDefaultVariablesValue();
			Loads = new LoadsV2AxMmaxMLT("Loads");
		}
		#endregion

		#region Endurance
		/// <summary>
		/// Copies every input to another connection: first through the base class, then field by
		/// field whether or not IsActive marks it active, and last the load table. Target is cast
		/// with as and then used directly, so it must implement ICleatAngleBCF.
		/// </summary>
		public override void CopyDataTo(IConnection Target)
		{
			base.CopyDataTo(Target);
			ICleatAngleBCF iTarget = Target as ICleatAngleBCF;
			iTarget.BendingCorrectionFactorKc = BendingCorrectionFactorKc;
			iTarget.ShearPlanePassesThroughBoltThreads = ShearPlanePassesThroughBoltThreads;
			iTarget.IsCorrosionExposed = IsCorrosionExposed;
			iTarget.ConsiderStructuralIntegrity = ConsiderStructuralIntegrity;
			iTarget.HasCLTRestraint = HasCLTRestraint;
			iTarget.McrCalculationMethod = McrCalculationMethod;
			iTarget.NationalAnnexDescription = NationalAnnexDescription;
			iTarget.AllowedBoltGrades = AllowedBoltGrades;
			iTarget.TriangularLimitCalculationMethod = TriangularLimitCalculationMethod;
			iTarget.BoltPreloadReductionFactor = BoltPreloadReductionFactor;
			iTarget.BucklingCurveLimits = BucklingCurveLimits;
			iTarget.AlphaCCFactor = AlphaCCFactor;
			iTarget.PartialSafetyFactorsGammaM0 = PartialSafetyFactorsGammaM0;
			iTarget.PartialSafetyFactorsGammaM1 = PartialSafetyFactorsGammaM1;
			iTarget.PartialSafetyFactorsGammaM2 = PartialSafetyFactorsGammaM2;
			iTarget.PartialSafetyFactorsGammaM3 = PartialSafetyFactorsGammaM3;
			iTarget.PartialSafetyFactorsGammaM3Ser = PartialSafetyFactorsGammaM3Ser;
			iTarget.PartialSafetyFactorsGammaM4 = PartialSafetyFactorsGammaM4;
			iTarget.PartialSafetyFactorsGammaM5 = PartialSafetyFactorsGammaM5;
			iTarget.PartialSafetyFactorsGammaM6Ser = PartialSafetyFactorsGammaM6Ser;
			iTarget.PartialSafetyFactorsGammaM7 = PartialSafetyFactorsGammaM7;
			iTarget.PartialSafetyFactorsGammaM2Section = PartialSafetyFactorsGammaM2Section;
			iTarget.PartialSafetyFactorsGammaMc = PartialSafetyFactorsGammaMc;
			iTarget.PartialSafetyFactorsGammaMu = PartialSafetyFactorsGammaMu;
			iTarget.PartialSafetyFactorsGammaMsre = PartialSafetyFactorsGammaMsre;
			iTarget.PartialSafetyFactorsGammaMp = PartialSafetyFactorsGammaMp;
			iTarget.FastenersTensionPartialSafetyFactorsType = FastenersTensionPartialSafetyFactorsType;
			iTarget.FastenersPartialSafetyFactorsGammaMsTension = FastenersPartialSafetyFactorsGammaMsTension;
			iTarget.FastenersShearPartialSafetyFactorsType = FastenersShearPartialSafetyFactorsType;
			iTarget.FastenersPartialSafetyFactorsGammaMsShear = FastenersPartialSafetyFactorsGammaMsShear;
			iTarget.LateralTorsionBucklingLambdaLT_x1 = LateralTorsionBucklingLambdaLT_x1;
			iTarget.LateralTorsionBucklingLambdaLT_x2 = LateralTorsionBucklingLambdaLT_x2;
			iTarget.LateralTorsionBucklingAlphaLTFactorType = LateralTorsionBucklingAlphaLTFactorType;
			iTarget.LateralTorsionBucklingAlphaLT_x1 = LateralTorsionBucklingAlphaLT_x1;
			iTarget.LateralTorsionBucklingAlphaLT_x2 = LateralTorsionBucklingAlphaLT_x2;
			iTarget.LateralTorsionBucklingModificationFactorType = LateralTorsionBucklingModificationFactorType;
			iTarget.LateralTorsionBucklingModificationFactor = LateralTorsionBucklingModificationFactor;
			iTarget.LateralTorsionBucklingBetaFactor = LateralTorsionBucklingBetaFactor;
			iTarget.BeamSection = BeamSection;
			iTarget.BeamPlateMaterial = BeamPlateMaterial;
			iTarget.MemberLength1 = MemberLength1;
			iTarget.SkewAngle = SkewAngle;
			iTarget.SlopeAngle = SlopeAngle;
			iTarget.ConnEccHrz = ConnEccHrz;
			iTarget.Setback = Setback;
			iTarget.BeamFlangePosition = BeamFlangePosition;
			iTarget.Rotation = Rotation;
			iTarget.Dc1 = Dc1;
			iTarget.Ct = Ct;
			iTarget.Dc2 = Dc2;
			iTarget.Cb = Cb;
			iTarget.SupportSection = SupportSection;
			iTarget.SupportPlateMaterial = SupportPlateMaterial;
			iTarget.ColumnEnd = ColumnEnd;
			iTarget.SupportFlangePosition = SupportFlangePosition;
			iTarget.Double = Double;
			iTarget.Angle = Angle;
			iTarget.CangleMaterial = CangleMaterial;
			iTarget.PosC = PosC;
			iTarget.DistTopEdge = DistTopEdge;
			iTarget.BeamPlateBoltsBolted = BeamPlateBoltsBolted;
			iTarget.BeamPlateBoltsBolt = BeamPlateBoltsBolt;
			iTarget.BeamPlateBoltsNcol = BeamPlateBoltsNcol;
			iTarget.BeamPlateBoltsNrow = BeamPlateBoltsNrow;
			iTarget.BeamPlateBoltsSpaH = BeamPlateBoltsSpaH;
			iTarget.BeamPlateBoltsSpaV = BeamPlateBoltsSpaV;
			iTarget.BeamSidePlateLev = BeamSidePlateLev;
			iTarget.BeamSidePlateLeh = BeamSidePlateLeh;
			iTarget.BeamPlateBoltsBoltHT = BeamPlateBoltsBoltHT;
			iTarget.BeamPlateBoltsBoltVertSlot = BeamPlateBoltsBoltVertSlot;
			iTarget.BeamSidePlateBoltHT = BeamSidePlateBoltHT;
			iTarget.BeamSidePlateBoltVertSlot = BeamSidePlateBoltVertSlot;
			iTarget.SupportPlateBoltsBolted = SupportPlateBoltsBolted;
			iTarget.SupportPlateBoltsBolt = SupportPlateBoltsBolt;
			iTarget.SupportPlateBoltsNrow = SupportPlateBoltsNrow;
			iTarget.SupportPlateBoltsSpaV = SupportPlateBoltsSpaV;
			iTarget.SupSidePlateLev = SupSidePlateLev;
			iTarget.SupSidePlateLeh = SupSidePlateLeh;
			iTarget.SupportPlateBoltsBoltHT = SupportPlateBoltsBoltHT;
			iTarget.SupportPlateBoltsBoltVertSlot = SupportPlateBoltsBoltVertSlot;
			iTarget.SupSidePlateBoltHT = SupSidePlateBoltHT;
			iTarget.SupSidePlateBoltVertSlot = SupSidePlateBoltVertSlot;
			// Runs after the field copies, so the target receives the loads once its own scalar
			// inputs are set.
			CopySpreadsheetsTo(iTarget);
		}

		/// <summary>
		/// Decides which variables matter for the current inputs, and any ID not listed defers to
		/// the base class. EqualData, AcquireData and ObtainEditionVariableData all check it.
		/// Marking an ID inactive here therefore also removes it from comparison, from read-back
		/// out of the joint, and from the summary.
		/// </summary>
		public override bool IsActive(int ID)
		{
			switch (ID)
			{
				case 2:
					// Kc (ID 2) and the Mcr method (ID 7) apply only when the beam has no CLT
					// restraint. With the default HasCLTRestraint = true, both are inactive.
					return (!HasCLTRestraint);

				case 7:
					return (!HasCLTRestraint);

				case 29:
					// A fixed fastener partial factor is used only when its type is Constant. The
					// Equation default hides it.
					return (FastenersTensionPartialSafetyFactorsType == ModificationFactor.Constant);

				case 31:
					return (FastenersShearPartialSafetyFactorsType == ModificationFactor.Constant);

				case 35:
					// The alpha_LT pair is active under Equation and hidden under the Table
					// default. This is the reverse of the gammaMs values and the modification
					// factor, which are active only under Constant.
					return (LateralTorsionBucklingAlphaLTFactorType == ModificationFactor.Equation);

				case 36:
					return (LateralTorsionBucklingAlphaLTFactorType == ModificationFactor.Equation);

				case 38:
					return (LateralTorsionBucklingModificationFactorType == ModificationFactor.Constant);

				case 43:
					// Five inputs are always inactive: skew (43), beam flange position (47),
					// double angle (57), beam connection type (62) and support connection type
					// (74). They are still copied, saved and passed to the joint, but EqualData
					// ignores them and AcquireData never reads them back.
					return (false);

				case 44:
					return MatchesShape(BeamSection, SectionShapes.I);

				case 47:
					return (false);

				case 48:
					return MatchesShape(BeamSection, SectionShapes.C);

				case 56:
					return (MatchesShape(SupportSection, SectionShapes.I) && !IsBuiltUpSectionSymmetric(SupportSection));

				case 57:
					return (false);

				case 61:
					// Distance from the top edge is needed only when the angle position is TopLocated.
					return (PosC == ConnectionPosition.TopLocated);

				case 62:
					return (false);

				case 63:
					// Beam-side bolt inputs (63 to 73) are active only while the beam side is
					// bolted. The type that controls them (62) is itself always inactive.
					return (BeamPlateBoltsBolted == ConnectionTypes.Bolted);

				case 64:
					return (BeamPlateBoltsBolted == ConnectionTypes.Bolted);

				case 65:
					return (BeamPlateBoltsBolted == ConnectionTypes.Bolted);

				case 66:
					// Horizontal spacing needs a second column. With Ncol = 1, the default, it is
					// inactive even when the beam side is bolted.
					return BeamPlateBoltsBolted == ConnectionTypes.Bolted && BeamPlateBoltsNcol > 1;

				case 67:
					return (BeamPlateBoltsBolted == ConnectionTypes.Bolted);

				case 68:
					return (BeamPlateBoltsBolted == ConnectionTypes.Bolted);

				case 69:
					return (BeamPlateBoltsBolted == ConnectionTypes.Bolted);

				case 70:
					return (BeamPlateBoltsBolted == ConnectionTypes.Bolted);

				case 71:
					// Slot direction is active only for oversize or slotted holes. ID 71 follows
					// the beam-plate hole type (70), and 73 follows the side-plate hole type (72).
					// The support side pairs 81 with 80 and 83 with 82 in the same way.
					return BeamPlateBoltsBolted == ConnectionTypes.Bolted &&
						(BeamPlateBoltsBoltHT == HoleTypes.Oversize || BeamPlateBoltsBoltHT == HoleTypes.Slotted);

				case 72:
					return (BeamPlateBoltsBolted == ConnectionTypes.Bolted);

				case 73:
					return BeamPlateBoltsBolted == ConnectionTypes.Bolted &&
						(BeamSidePlateBoltHT == HoleTypes.Oversize || BeamSidePlateBoltHT == HoleTypes.Slotted);

				case 74:
					return (false);

				case 75:
					return (SupportPlateBoltsBolted == ConnectionTypes.Bolted);

				case 76:
					return (SupportPlateBoltsBolted == ConnectionTypes.Bolted);

				case 77:
					return (SupportPlateBoltsBolted == ConnectionTypes.Bolted);

				case 78:
					return (SupportPlateBoltsBolted == ConnectionTypes.Bolted);

				case 79:
					return (SupportPlateBoltsBolted == ConnectionTypes.Bolted);

				case 80:
					return (SupportPlateBoltsBolted == ConnectionTypes.Bolted);

				case 81:
					return SupportPlateBoltsBolted == ConnectionTypes.Bolted &&
						(SupportPlateBoltsBoltHT == HoleTypes.Oversize || SupportPlateBoltsBoltHT == HoleTypes.Slotted);

				case 82:
					return (SupportPlateBoltsBolted == ConnectionTypes.Bolted);

				case 83:
					return SupportPlateBoltsBolted == ConnectionTypes.Bolted &&
						(SupSidePlateBoltHT == HoleTypes.Oversize || SupSidePlateBoltHT == HoleTypes.Slotted);

				default:
					return (base.IsActive(ID));
			}
		}
		#endregion

		#region IConnection Members
		#region Input/Output
		/// <summary>
		/// Compares only the inputs active on this instance, so inactive ones may differ. Doubles
		/// must match within MathEx.ZERO, and strings match ordinally ignoring case. Quantity, bool
		/// and enum values are compared with !=. The method returns false at the first difference,
		/// and for any object that is not a CleatAngleBCF. Activity is taken from this instance and
		/// not from Other, so a.EqualData(b) and b.EqualData(a) can disagree when the two have
		/// different active sets.
		/// </summary>
		public override bool EqualData(CDFConnection Other)
		{
			if (!(Other is CleatAngleBCF))
				return false;

			CleatAngleBCF t = Other as CleatAngleBCF;

			if (IsActive(2))
				if (Math.Abs(t.BendingCorrectionFactorKc - BendingCorrectionFactorKc) > MathEx.ZERO)
					return false;

			if (IsActive(3))
				if (t.ShearPlanePassesThroughBoltThreads != ShearPlanePassesThroughBoltThreads)
					return false;

			if (IsActive(4))
				if (t.IsCorrosionExposed != IsCorrosionExposed)
					return false;

			if (IsActive(5))
				if (t.ConsiderStructuralIntegrity != ConsiderStructuralIntegrity)
					return false;

			if (IsActive(6))
				if (t.HasCLTRestraint != HasCLTRestraint)
					return false;

			if (IsActive(7))
				if (t.McrCalculationMethod != McrCalculationMethod)
					return false;

			if (IsActive(8))
				if (!t.NationalAnnexDescription.Equals(NationalAnnexDescription, StringComparison.OrdinalIgnoreCase))
					return false;

			if (IsActive(9))
				if (!t.AllowedBoltGrades.Equals(AllowedBoltGrades, StringComparison.OrdinalIgnoreCase))
					return false;

			if (IsActive(10))
				if (t.TriangularLimitCalculationMethod != TriangularLimitCalculationMethod)
					return false;

			if (IsActive(11))
				if (Math.Abs(t.BoltPreloadReductionFactor - BoltPreloadReductionFactor) > MathEx.ZERO)
					return false;

			if (IsActive(12))
				if (!t.BucklingCurveLimits.Equals(BucklingCurveLimits, StringComparison.OrdinalIgnoreCase))
					return false;

			if (IsActive(13))
				if (Math.Abs(t.AlphaCCFactor - AlphaCCFactor) > MathEx.ZERO)
					return false;

			if (IsActive(14))
				if (Math.Abs(t.PartialSafetyFactorsGammaM0 - PartialSafetyFactorsGammaM0) > MathEx.ZERO)
					return false;

			if (IsActive(15))
				if (Math.Abs(t.PartialSafetyFactorsGammaM1 - PartialSafetyFactorsGammaM1) > MathEx.ZERO)
					return false;

			if (IsActive(16))
				if (Math.Abs(t.PartialSafetyFactorsGammaM2 - PartialSafetyFactorsGammaM2) > MathEx.ZERO)
					return false;

			if (IsActive(17))
				if (Math.Abs(t.PartialSafetyFactorsGammaM3 - PartialSafetyFactorsGammaM3) > MathEx.ZERO)
					return false;

			if (IsActive(18))
				if (Math.Abs(t.PartialSafetyFactorsGammaM3Ser - PartialSafetyFactorsGammaM3Ser) > MathEx.ZERO)
					return false;

			if (IsActive(19))
				if (Math.Abs(t.PartialSafetyFactorsGammaM4 - PartialSafetyFactorsGammaM4) > MathEx.ZERO)
					return false;

			if (IsActive(20))
				if (Math.Abs(t.PartialSafetyFactorsGammaM5 - PartialSafetyFactorsGammaM5) > MathEx.ZERO)
					return false;

			if (IsActive(21))
				if (Math.Abs(t.PartialSafetyFactorsGammaM6Ser - PartialSafetyFactorsGammaM6Ser) > MathEx.ZERO)
					return false;

			if (IsActive(22))
				if (Math.Abs(t.PartialSafetyFactorsGammaM7 - PartialSafetyFactorsGammaM7) > MathEx.ZERO)
					return false;

			if (IsActive(23))
				if (Math.Abs(t.PartialSafetyFactorsGammaM2Section - PartialSafetyFactorsGammaM2Section) > MathEx.ZERO)
					return false;

			if (IsActive(24))
				if (Math.Abs(t.PartialSafetyFactorsGammaMc - PartialSafetyFactorsGammaMc) > MathEx.ZERO)
					return false;

			if (IsActive(25))
				if (Math.Abs(t.PartialSafetyFactorsGammaMu - PartialSafetyFactorsGammaMu) > MathEx.ZERO)
					return false;

			if (IsActive(26))
				if (Math.Abs(t.PartialSafetyFactorsGammaMsre - PartialSafetyFactorsGammaMsre) > MathEx.ZERO)
					return false;

			if (IsActive(27))
				if (Math.Abs(t.PartialSafetyFactorsGammaMp - PartialSafetyFactorsGammaMp) > MathEx.ZERO)
					return false;

			if (IsActive(28))
				if (t.FastenersTensionPartialSafetyFactorsType != FastenersTensionPartialSafetyFactorsType)
					return false;

			if (IsActive(29))
				if (Math.Abs(t.FastenersPartialSafetyFactorsGammaMsTension - FastenersPartialSafetyFactorsGammaMsTension) > MathEx.ZERO)
					return false;

			if (IsActive(30))
				if (t.FastenersShearPartialSafetyFactorsType != FastenersShearPartialSafetyFactorsType)
					return false;

			if (IsActive(31))
				if (Math.Abs(t.FastenersPartialSafetyFactorsGammaMsShear - FastenersPartialSafetyFactorsGammaMsShear) > MathEx.ZERO)
					return false;

			if (IsActive(32))
				if (Math.Abs(t.LateralTorsionBucklingLambdaLT_x1 - LateralTorsionBucklingLambdaLT_x1) > MathEx.ZERO)
					return false;

			if (IsActive(33))
				if (Math.Abs(t.LateralTorsionBucklingLambdaLT_x2 - LateralTorsionBucklingLambdaLT_x2) > MathEx.ZERO)
					return false;

			if (IsActive(34))
				if (t.LateralTorsionBucklingAlphaLTFactorType != LateralTorsionBucklingAlphaLTFactorType)
					return false;

			if (IsActive(35))
				if (Math.Abs(t.LateralTorsionBucklingAlphaLT_x1 - LateralTorsionBucklingAlphaLT_x1) > MathEx.ZERO)
					return false;

			if (IsActive(36))
				if (Math.Abs(t.LateralTorsionBucklingAlphaLT_x2 - LateralTorsionBucklingAlphaLT_x2) > MathEx.ZERO)
					return false;

			if (IsActive(37))
				if (t.LateralTorsionBucklingModificationFactorType != LateralTorsionBucklingModificationFactorType)
					return false;

			if (IsActive(38))
				if (Math.Abs(t.LateralTorsionBucklingModificationFactor - LateralTorsionBucklingModificationFactor) > MathEx.ZERO)
					return false;

			if (IsActive(39))
				if (Math.Abs(t.LateralTorsionBucklingBetaFactor - LateralTorsionBucklingBetaFactor) > MathEx.ZERO)
					return false;

			// Section, material and bolt names that differ only in letter case count as equal.
			if (IsActive(40))
				if (!t.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase))
					return false;

			if (IsActive(41))
				if (!t.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase))
					return false;

			if (IsActive(42))
				if (t.MemberLength1 != MemberLength1)
					return false;

			if (IsActive(43))
				if (Math.Abs(t.SkewAngle - SkewAngle) > MathEx.ZERO)
					return false;

			if (IsActive(44))
				if (Math.Abs(t.SlopeAngle - SlopeAngle) > MathEx.ZERO)
					return false;

			if (IsActive(45))
				if (t.ConnEccHrz != ConnEccHrz)
					return false;

			if (IsActive(46))
				if (t.Setback != Setback)
					return false;

			if (IsActive(47))
				if (t.BeamFlangePosition != BeamFlangePosition)
					return false;

			if (IsActive(48))
				if (t.Rotation != Rotation)
					return false;

			if (IsActive(49))
				if (t.Dc1 != Dc1)
					return false;

			if (IsActive(50))
				if (t.Ct != Ct)
					return false;

			if (IsActive(51))
				if (t.Dc2 != Dc2)
					return false;

			if (IsActive(52))
				if (t.Cb != Cb)
					return false;

			if (IsActive(53))
				if (!t.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase))
					return false;

			if (IsActive(54))
				if (!t.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase))
					return false;

			if (IsActive(55))
				if (t.ColumnEnd != ColumnEnd)
					return false;

			if (IsActive(56))
				if (t.SupportFlangePosition != SupportFlangePosition)
					return false;

			if (IsActive(57))
				if (t.Double != Double)
					return false;

			if (IsActive(58))
				if (!t.Angle.Equals(Angle, StringComparison.OrdinalIgnoreCase))
					return false;

			if (IsActive(59))
				if (!t.CangleMaterial.Equals(CangleMaterial, StringComparison.OrdinalIgnoreCase))
					return false;

			if (IsActive(60))
				if (t.PosC != PosC)
					return false;

			if (IsActive(61))
				if (t.DistTopEdge != DistTopEdge)
					return false;

			if (IsActive(62))
				if (t.BeamPlateBoltsBolted != BeamPlateBoltsBolted)
					return false;

			if (IsActive(63))
				if (!t.BeamPlateBoltsBolt.Equals(BeamPlateBoltsBolt, StringComparison.OrdinalIgnoreCase))
					return false;

			if (IsActive(64))
				if (t.BeamPlateBoltsNcol != BeamPlateBoltsNcol)
					return false;

			if (IsActive(65))
				if (t.BeamPlateBoltsNrow != BeamPlateBoltsNrow)
					return false;

			if (IsActive(66))
				if (t.BeamPlateBoltsSpaH != BeamPlateBoltsSpaH)
					return false;

			if (IsActive(67))
				if (t.BeamPlateBoltsSpaV != BeamPlateBoltsSpaV)
					return false;

			if (IsActive(68))
				if (t.BeamSidePlateLev != BeamSidePlateLev)
					return false;

			if (IsActive(69))
				if (t.BeamSidePlateLeh != BeamSidePlateLeh)
					return false;

			if (IsActive(70))
				if (t.BeamPlateBoltsBoltHT != BeamPlateBoltsBoltHT)
					return false;

			if (IsActive(71))
				if (t.BeamPlateBoltsBoltVertSlot != BeamPlateBoltsBoltVertSlot)
					return false;

			if (IsActive(72))
				if (t.BeamSidePlateBoltHT != BeamSidePlateBoltHT)
					return false;

			if (IsActive(73))
				if (t.BeamSidePlateBoltVertSlot != BeamSidePlateBoltVertSlot)
					return false;

			if (IsActive(74))
				if (t.SupportPlateBoltsBolted != SupportPlateBoltsBolted)
					return false;

			if (IsActive(75))
				if (!t.SupportPlateBoltsBolt.Equals(SupportPlateBoltsBolt, StringComparison.OrdinalIgnoreCase))
					return false;

			if (IsActive(76))
				if (t.SupportPlateBoltsNrow != SupportPlateBoltsNrow)
					return false;

			if (IsActive(77))
				if (t.SupportPlateBoltsSpaV != SupportPlateBoltsSpaV)
					return false;

			if (IsActive(78))
				if (t.SupSidePlateLev != SupSidePlateLev)
					return false;

			if (IsActive(79))
				if (t.SupSidePlateLeh != SupSidePlateLeh)
					return false;

			if (IsActive(80))
				if (t.SupportPlateBoltsBoltHT != SupportPlateBoltsBoltHT)
					return false;

			if (IsActive(81))
				if (t.SupportPlateBoltsBoltVertSlot != SupportPlateBoltsBoltVertSlot)
					return false;

			if (IsActive(82))
				if (t.SupSidePlateBoltHT != SupSidePlateBoltHT)
					return false;

			if (IsActive(83))
				if (t.SupSidePlateBoltVertSlot != SupSidePlateBoltVertSlot)
					return false;

			return (true);
		}

		public override void AssingData(Joint Joint, object DesignParameters)
		{
			ClipAngleJoint joint = Joint as ClipAngleJoint;
			DesignParametersEN designParameters = DesignParameters as DesignParametersEN;
			// Names are resolved through the database indexers here. A name that HasError reports
			// with code 1 reaches the joint as the null the indexer returned.
			joint.SupportSection = mDatabase.Sections[SupportSection];
			joint.BeamConnectionType = BeamPlateBoltsBolted;
			joint.SupportConnectionType = SupportPlateBoltsBolted;
			// These are fixed for this connection type and are not user inputs: a
			// beam-to-column-flange position, one support bolt column, and ShortSideOnBeam set to
			// false.
			joint.SupportPositionType = JointType.BeamToColumnFlange;
			joint.AngleSupportNcol = 1;
			joint.ShortSideOnBeam = false;
			joint.BeamSection = mDatabase.Sections[BeamSection];
			joint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
			joint.TopCopeDepth = Dc1.ToDouble();
			joint.TopCopeLength = Ct.ToDouble();
			joint.BottomCopeDepth = Dc2.ToDouble();
			joint.BottomCopeLength = Cb.ToDouble();
			joint.SkewAngle = SkewAngle;
			joint.SlopeAngle = SlopeAngle;
			joint.HorizontalEccentricity = ConnEccHrz.ToDouble();
			// The member length goes only to the design parameters, not to the joint, so it is
			// dropped when DesignParameters is null.
			if (designParameters != null)
				designParameters.MemberLength1 = MemberLength1.ToDouble();
			joint.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
			joint.Setback = Setback.ToDouble();

			if (designParameters != null)
				designParameters.IsCorrosionExposed = IsCorrosionExposed;
			if (designParameters != null)
				designParameters.IsColumnEnd = ColumnEnd;
			// ColumnEnd is written to both the design parameters and the joint.
			joint.IsColumnEnd = ColumnEnd;
			if (designParameters != null)
				designParameters.ConsiderStructuralIntegrity = ConsiderStructuralIntegrity;
			if (designParameters != null)
				designParameters.HasCLTRestraint = HasCLTRestraint;

			joint.Section = mDatabase.Sections[Angle];
			joint.DoubleAngle = Double;
			joint.Material = mDatabase.Materials[CangleMaterial];
			joint.PosOfConnection = PosC;
			joint.DistTopEdge = DistTopEdge.ToDouble();
			// The names change here. BeamPlateBolts counts and spacings and the BeamSidePlate edge
			// distances go to the joint's AngleBeam fields. BeamPlateBoltsBoltHT and its slot
			// direction go to BeamHoleType and BeamVertSlot. BeamSidePlateBoltHT and its slot go
			// to AngleBeamHoleType and AngleBeamVertSlot. AcquireData reads the same pairs back,
			// and the support side follows the same scheme.
			joint.AngleBeamNcol = BeamPlateBoltsNcol;
			joint.AngleBeamNrow = BeamPlateBoltsNrow;
			joint.AngleBeamSpaH = BeamPlateBoltsSpaH.ToDouble();
			joint.AngleBeamSpaV = BeamPlateBoltsSpaV.ToDouble();
			joint.AngleBeamLeV = BeamSidePlateLev.ToDouble();
			joint.AngleBeamLeH = BeamSidePlateLeh.ToDouble();
			joint.BoltsBeam = mDatabase.Bolts[BeamPlateBoltsBolt];
			joint.BeamHoleType = BeamPlateBoltsBoltHT;
			joint.BeamVertSlot = BeamPlateBoltsBoltVertSlot;
			joint.AngleBeamHoleType = BeamSidePlateBoltHT;
			joint.AngleBeamVertSlot = BeamSidePlateBoltVertSlot;
			joint.AngleSupportNrow = SupportPlateBoltsNrow;
			joint.AngleSupportSpaV = SupportPlateBoltsSpaV.ToDouble();
			joint.AngleSupportLeV = SupSidePlateLev.ToDouble();
			joint.AngleSupportLeH = SupSidePlateLeh.ToDouble();
			joint.BoltsSupport = mDatabase.Bolts[SupportPlateBoltsBolt];
			joint.SupportHoleType = SupportPlateBoltsBoltHT;
			joint.SupportVertSlot = SupportPlateBoltsBoltVertSlot;
			joint.AngleSupportHoleType = SupSidePlateBoltHT;
			joint.AngleSupportVertSlot = SupSidePlateBoltVertSlot;
			if (designParameters != null)
				designParameters.BendingCorrectionFactorKc = BendingCorrectionFactorKc;
			if (designParameters != null)
				designParameters.ShearPlanePassesThroughBoltThreads = ShearPlanePassesThroughBoltThreads;
			if (designParameters != null)
				designParameters.McrCalculationMethod = McrCalculationMethod;
			// National annex values are written into nested objects of the design parameters,
			// which must already exist. TriangularLimitCalculationMethod goes to
			// EffectiveResistancesOfBoltRows.
			if (designParameters != null)
				designParameters.NationalAnnexParameters.Description = NationalAnnexDescription;
			if (designParameters != null)
				designParameters.NationalAnnexParameters.AllowedBoltGradesStr = AllowedBoltGrades;
			if (designParameters != null)
				designParameters.NationalAnnexParameters.EffectiveResistancesOfBoltRows = TriangularLimitCalculationMethod;
			if (designParameters != null)
				designParameters.NationalAnnexParameters.BoltPreloadReductionFactor = BoltPreloadReductionFactor;
			if (designParameters != null)
				designParameters.NationalAnnexParameters.BucklingCurveLimitsStr = BucklingCurveLimits;
			if (designParameters != null)
				designParameters.NationalAnnexParameters.AlphaCCFactor = AlphaCCFactor;
			if (designParameters != null)
				designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0 = PartialSafetyFactorsGammaM0;
			if (designParameters != null)
				designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1 = PartialSafetyFactorsGammaM1;
			if (designParameters != null)
				designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2 = PartialSafetyFactorsGammaM2;
			if (designParameters != null)
				designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3 = PartialSafetyFactorsGammaM3;
			if (designParameters != null)
				designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3Ser = PartialSafetyFactorsGammaM3Ser;
			if (designParameters != null)
				designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM4 = PartialSafetyFactorsGammaM4;
			if (designParameters != null)
				designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5 = PartialSafetyFactorsGammaM5;
			if (designParameters != null)
				designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM6Ser = PartialSafetyFactorsGammaM6Ser;
			if (designParameters != null)
				designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7 = PartialSafetyFactorsGammaM7;
			if (designParameters != null)
				designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2Section = PartialSafetyFactorsGammaM2Section;
			if (designParameters != null)
				designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc = PartialSafetyFactorsGammaMc;
			if (designParameters != null)
				designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu = PartialSafetyFactorsGammaMu;
			if (designParameters != null)
				designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMsre = PartialSafetyFactorsGammaMsre;
			if (designParameters != null)
				designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp = PartialSafetyFactorsGammaMp;
			if (designParameters != null)
				designParameters.NationalAnnexParameters.FastenersGammaFactorsData.TensionSafetyFactorType = FastenersTensionPartialSafetyFactorsType;
			if (designParameters != null)
				designParameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsTensionValue = FastenersPartialSafetyFactorsGammaMsTension;
			if (designParameters != null)
				designParameters.NationalAnnexParameters.FastenersGammaFactorsData.ShearSafetyFactorType = FastenersShearPartialSafetyFactorsType;
			if (designParameters != null)
				designParameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsShearValue = FastenersPartialSafetyFactorsGammaMsShear;
			if (designParameters != null)
				designParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x1 = LateralTorsionBucklingLambdaLT_x1;
			if (designParameters != null)
				designParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x2 = LateralTorsionBucklingLambdaLT_x2;
			if (designParameters != null)
				designParameters.NationalAnnexParameters.LateralTorsionBucklingData.alphaLTFactorType = LateralTorsionBucklingAlphaLTFactorType;
			if (designParameters != null)
				designParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x1 = LateralTorsionBucklingAlphaLT_x1;
			if (designParameters != null)
				designParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x2 = LateralTorsionBucklingAlphaLT_x2;
			if (designParameters != null)
				designParameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorType = LateralTorsionBucklingModificationFactorType;
			if (designParameters != null)
				designParameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorValue = LateralTorsionBucklingModificationFactor;
			if (designParameters != null)
				designParameters.NationalAnnexParameters.LateralTorsionBucklingData.BetaFactor = LateralTorsionBucklingBetaFactor;
			joint.BeamFlangePosition = BeamFlangePosition;
			joint.Rotation = Rotation;
			joint.SupportFlangePosition = SupportFlangePosition;
			// UpdateData runs once every joint field has been set, so any new assignment belongs
			// above this line.
			joint.UpdateData();
		}

		/// <summary>
		/// Copies values from the joint back into the inputs, but only for IDs active at that
		/// moment. Inactive inputs keep their values. MemberLength1, ColumnEnd and the
		/// design-parameter values have no case here, and DesignParameters is not used at all.
		/// Joint objects are read only when not null, so a missing section, material or bolt keeps
		/// the old name. Quantities are rebuilt with Quantity.FromSample, with the current value
		/// passed as the sample.
		/// </summary>
		public override void AcquireData(Joint Joint, object DesignParameters)
		{
			ClipAngleJoint joint = Joint as ClipAngleJoint;
			// Activity is evaluated while inputs are being overwritten, so the order of these
			// steps matters. BeamSection is set first, and the later IsActive(44) and IsActive(48)
			// checks already see the new beam shape. Likewise the hole type from ID 70 is set
			// before the slot direction in ID 71 is checked.
			if (IsActive(40) && joint.BeamSection != null)
				BeamSection = joint.BeamSection.Name;
			if (IsActive(41) && joint.BeamMaterial != null)
				BeamPlateMaterial = joint.BeamMaterial.Name;
			if (IsActive(43))
				SkewAngle = joint.SkewAngle;
			if (IsActive(44))
				SlopeAngle = joint.SlopeAngle;
			if (IsActive(45))
				ConnEccHrz = Quantity.FromSample(joint.HorizontalEccentricity, ConnEccHrz);
			if (IsActive(46))
				Setback = Quantity.FromSample(joint.Setback, Setback);
			if (IsActive(47))
				BeamFlangePosition = joint.BeamFlangePosition;
			if (IsActive(48))
				Rotation = joint.Rotation;
			if (IsActive(49))
				Dc1 = Quantity.FromSample(joint.TopCopeDepth, Dc1);
			if (IsActive(50))
				Ct = Quantity.FromSample(joint.TopCopeLength, Ct);
			if (IsActive(51))
				Dc2 = Quantity.FromSample(joint.BottomCopeDepth, Dc2);
			if (IsActive(52))
				Cb = Quantity.FromSample(joint.BottomCopeLength, Cb);
			if (IsActive(53) && joint.SupportSection != null)
				SupportSection = joint.SupportSection.Name;
			if (IsActive(54) && joint.SupportMaterial != null)
				SupportPlateMaterial = joint.SupportMaterial.Name;
			if (IsActive(56))
				SupportFlangePosition = joint.SupportFlangePosition;
			if (IsActive(57))
				Double = joint.DoubleAngle;
			if (IsActive(58) && joint.Section != null)
				Angle = joint.Section.Name;
			if (IsActive(59) && joint.Material != null)
				CangleMaterial = joint.Material.Name;
			if (IsActive(60))
				PosC = joint.PosOfConnection;
			if (IsActive(61))
				DistTopEdge = Quantity.FromSample(joint.DistTopEdge, DistTopEdge);
			if (IsActive(62))
				BeamPlateBoltsBolted = joint.BeamConnectionType;
			if (IsActive(63) && joint.BoltsBeam != null)
				BeamPlateBoltsBolt = joint.BoltsBeam.Name;
			// Ncol is written before the IsActive(66) check. If the joint comes back with two
			// columns, its horizontal spacing is read too; with one column, SpaH keeps its old
			// value.
			if (IsActive(64))
				BeamPlateBoltsNcol = joint.AngleBeamNcol;
			if (IsActive(65))
				BeamPlateBoltsNrow = joint.AngleBeamNrow;
			if (IsActive(66))
				BeamPlateBoltsSpaH = Quantity.FromSample(joint.AngleBeamSpaH, BeamPlateBoltsSpaH);
			if (IsActive(67))
				BeamPlateBoltsSpaV = Quantity.FromSample(joint.AngleBeamSpaV, BeamPlateBoltsSpaV);
			if (IsActive(68))
				BeamSidePlateLev = Quantity.FromSample(joint.AngleBeamLeV, BeamSidePlateLev);
			if (IsActive(69))
				BeamSidePlateLeh = Quantity.FromSample(joint.AngleBeamLeH, BeamSidePlateLeh);
			if (IsActive(70))
				BeamPlateBoltsBoltHT = joint.BeamHoleType;
			if (IsActive(71))
				BeamPlateBoltsBoltVertSlot = joint.BeamVertSlot;
			if (IsActive(72))
				BeamSidePlateBoltHT = joint.AngleBeamHoleType;
			if (IsActive(73))
				BeamSidePlateBoltVertSlot = joint.AngleBeamVertSlot;
			if (IsActive(74))
				SupportPlateBoltsBolted = joint.SupportConnectionType;
			if (IsActive(75) && joint.BoltsSupport != null)
				SupportPlateBoltsBolt = joint.BoltsSupport.Name;
			if (IsActive(76))
				SupportPlateBoltsNrow = joint.AngleSupportNrow;
			if (IsActive(77))
				SupportPlateBoltsSpaV = Quantity.FromSample(joint.AngleSupportSpaV, SupportPlateBoltsSpaV);
			if (IsActive(78))
				SupSidePlateLev = Quantity.FromSample(joint.AngleSupportLeV, SupSidePlateLev);
			if (IsActive(79))
				SupSidePlateLeh = Quantity.FromSample(joint.AngleSupportLeH, SupSidePlateLeh);
			if (IsActive(80))
				SupportPlateBoltsBoltHT = joint.SupportHoleType;
			if (IsActive(81))
				SupportPlateBoltsBoltVertSlot = joint.SupportVertSlot;
			if (IsActive(82))
				SupSidePlateBoltHT = joint.AngleSupportHoleType;
			if (IsActive(83))
				SupSidePlateBoltVertSlot = joint.AngleSupportVertSlot;
		}

		/// <summary>
		/// Resets through AssignDefaultVariablesValue, which calls the base reset itself. The Loads
		/// content is left as it is.
		/// </summary>
		public override void ResetToDefaults()
		{
			AssignDefaultVariablesValue();
		}

		/// <summary>
		/// Writes the base data, then the load table, then each input under a key equal to its
		/// property name. Enums are stored as int, and Quantities go through
		/// QuantityRepositoryTools. Load reads the same keys with the same types, so the two lists
		/// must change together.
		/// </summary>
		public override void Save(IData Data)
		{
			base.Save(Data);
			// The load table is saved under the key "Loads", and Load reads it back under that
			// same key.
			Loads.SaveToRepository("Loads", Data);
			Data.Write("BendingCorrectionFactorKc", BendingCorrectionFactorKc);
			Data.Write("ShearPlanePassesThroughBoltThreads", ShearPlanePassesThroughBoltThreads);
			Data.Write("IsCorrosionExposed", IsCorrosionExposed);
			Data.Write("ConsiderStructuralIntegrity", ConsiderStructuralIntegrity);
			Data.Write("HasCLTRestraint", HasCLTRestraint);
			Data.Write("McrCalculationMethod", (int)McrCalculationMethod);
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
			Data.Write("BeamSection", BeamSection);
			Data.Write("BeamPlateMaterial", BeamPlateMaterial);
			QuantityRepositoryTools.Write(Data, "MemberLength1", MemberLength1);
			Data.Write("SkewAngle", SkewAngle);
			Data.Write("SlopeAngle", SlopeAngle);
			QuantityRepositoryTools.Write(Data, "ConnEccHrz", ConnEccHrz);
			QuantityRepositoryTools.Write(Data, "Setback", Setback);
			Data.Write("BeamFlangePosition", (int)BeamFlangePosition);
			Data.Write("Rotation", (int)Rotation);
			QuantityRepositoryTools.Write(Data, "Dc1", Dc1);
			QuantityRepositoryTools.Write(Data, "Ct", Ct);
			QuantityRepositoryTools.Write(Data, "Dc2", Dc2);
			QuantityRepositoryTools.Write(Data, "Cb", Cb);
			Data.Write("SupportSection", SupportSection);
			Data.Write("SupportPlateMaterial", SupportPlateMaterial);
			Data.Write("ColumnEnd", ColumnEnd);
			Data.Write("SupportFlangePosition", (int)SupportFlangePosition);
			Data.Write("Double", Double);
			Data.Write("Angle", Angle);
			Data.Write("CangleMaterial", CangleMaterial);
			Data.Write("PosC", (int)PosC);
			QuantityRepositoryTools.Write(Data, "DistTopEdge", DistTopEdge);
			Data.Write("BeamPlateBoltsBolted", (int)BeamPlateBoltsBolted);
			Data.Write("BeamPlateBoltsBolt", BeamPlateBoltsBolt);
			Data.Write("BeamPlateBoltsNcol", BeamPlateBoltsNcol);
			Data.Write("BeamPlateBoltsNrow", BeamPlateBoltsNrow);
			QuantityRepositoryTools.Write(Data, "BeamPlateBoltsSpaH", BeamPlateBoltsSpaH);
			QuantityRepositoryTools.Write(Data, "BeamPlateBoltsSpaV", BeamPlateBoltsSpaV);
			QuantityRepositoryTools.Write(Data, "BeamSidePlateLev", BeamSidePlateLev);
			QuantityRepositoryTools.Write(Data, "BeamSidePlateLeh", BeamSidePlateLeh);
			Data.Write("BeamPlateBoltsBoltHT", (int)BeamPlateBoltsBoltHT);
			Data.Write("BeamPlateBoltsBoltVertSlot", (int)BeamPlateBoltsBoltVertSlot);
			Data.Write("BeamSidePlateBoltHT", (int)BeamSidePlateBoltHT);
			Data.Write("BeamSidePlateBoltVertSlot", (int)BeamSidePlateBoltVertSlot);
			Data.Write("SupportPlateBoltsBolted", (int)SupportPlateBoltsBolted);
			Data.Write("SupportPlateBoltsBolt", SupportPlateBoltsBolt);
			Data.Write("SupportPlateBoltsNrow", SupportPlateBoltsNrow);
			QuantityRepositoryTools.Write(Data, "SupportPlateBoltsSpaV", SupportPlateBoltsSpaV);
			QuantityRepositoryTools.Write(Data, "SupSidePlateLev", SupSidePlateLev);
			QuantityRepositoryTools.Write(Data, "SupSidePlateLeh", SupSidePlateLeh);
			Data.Write("SupportPlateBoltsBoltHT", (int)SupportPlateBoltsBoltHT);
			Data.Write("SupportPlateBoltsBoltVertSlot", (int)SupportPlateBoltsBoltVertSlot);
			Data.Write("SupSidePlateBoltHT", (int)SupSidePlateBoltHT);
			Data.Write("SupSidePlateBoltVertSlot", (int)SupSidePlateBoltVertSlot);
		}

		/// <summary>
		/// Each read passes the current value as the fallback, so a key missing from the data
		/// leaves the value as it was, normally the constructor's default. Enums are read as int
		/// and cast back to their enum type.
		/// </summary>
		public override void Load(IData Data)
		{
			base.Load(Data);
			// The load table is filled in place through the instance the constructor created.
			Loads.ReadFromRepository(Data, "Loads");
			BendingCorrectionFactorKc = Data.Read("BendingCorrectionFactorKc", BendingCorrectionFactorKc);
			ShearPlanePassesThroughBoltThreads = Data.Read("ShearPlanePassesThroughBoltThreads", ShearPlanePassesThroughBoltThreads);
			IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
			ConsiderStructuralIntegrity = Data.Read("ConsiderStructuralIntegrity", ConsiderStructuralIntegrity);
			HasCLTRestraint = Data.Read("HasCLTRestraint", HasCLTRestraint);
			McrCalculationMethod = (ElasticBucklingMomentMethod)Data.Read("McrCalculationMethod", (int)McrCalculationMethod);
			NationalAnnexDescription = Data.Read("NationalAnnexDescription", NationalAnnexDescription);
			AllowedBoltGrades = Data.Read("AllowedBoltGrades", AllowedBoltGrades);
			TriangularLimitCalculationMethod = (TriangularLimitMethod)Data.Read("TriangularLimitCalculationMethod", (int)TriangularLimitCalculationMethod);
			BoltPreloadReductionFactor = Data.Read("BoltPreloadReductionFactor", BoltPreloadReductionFactor);
			BucklingCurveLimits = Data.Read("BucklingCurveLimits", BucklingCurveLimits);
			AlphaCCFactor = Data.Read("AlphaCCFactor", AlphaCCFactor);
			PartialSafetyFactorsGammaM0 = Data.Read("PartialSafetyFactorsGammaM0", PartialSafetyFactorsGammaM0);
			PartialSafetyFactorsGammaM1 = Data.Read("PartialSafetyFactorsGammaM1", PartialSafetyFactorsGammaM1);
			PartialSafetyFactorsGammaM2 = Data.Read("PartialSafetyFactorsGammaM2", PartialSafetyFactorsGammaM2);
			PartialSafetyFactorsGammaM3 = Data.Read("PartialSafetyFactorsGammaM3", PartialSafetyFactorsGammaM3);
			PartialSafetyFactorsGammaM3Ser = Data.Read("PartialSafetyFactorsGammaM3Ser", PartialSafetyFactorsGammaM3Ser);
			PartialSafetyFactorsGammaM4 = Data.Read("PartialSafetyFactorsGammaM4", PartialSafetyFactorsGammaM4);
			PartialSafetyFactorsGammaM5 = Data.Read("PartialSafetyFactorsGammaM5", PartialSafetyFactorsGammaM5);
			PartialSafetyFactorsGammaM6Ser = Data.Read("PartialSafetyFactorsGammaM6Ser", PartialSafetyFactorsGammaM6Ser);
			PartialSafetyFactorsGammaM7 = Data.Read("PartialSafetyFactorsGammaM7", PartialSafetyFactorsGammaM7);
			PartialSafetyFactorsGammaM2Section = Data.Read("PartialSafetyFactorsGammaM2Section", PartialSafetyFactorsGammaM2Section);
			PartialSafetyFactorsGammaMc = Data.Read("PartialSafetyFactorsGammaMc", PartialSafetyFactorsGammaMc);
			PartialSafetyFactorsGammaMu = Data.Read("PartialSafetyFactorsGammaMu", PartialSafetyFactorsGammaMu);
			PartialSafetyFactorsGammaMsre = Data.Read("PartialSafetyFactorsGammaMsre", PartialSafetyFactorsGammaMsre);
			PartialSafetyFactorsGammaMp = Data.Read("PartialSafetyFactorsGammaMp", PartialSafetyFactorsGammaMp);
			FastenersTensionPartialSafetyFactorsType = (ModificationFactor)Data.Read("FastenersTensionPartialSafetyFactorsType", (int)FastenersTensionPartialSafetyFactorsType);
			FastenersPartialSafetyFactorsGammaMsTension = Data.Read("FastenersPartialSafetyFactorsGammaMsTension", FastenersPartialSafetyFactorsGammaMsTension);
			FastenersShearPartialSafetyFactorsType = (ModificationFactor)Data.Read("FastenersShearPartialSafetyFactorsType", (int)FastenersShearPartialSafetyFactorsType);
			FastenersPartialSafetyFactorsGammaMsShear = Data.Read("FastenersPartialSafetyFactorsGammaMsShear", FastenersPartialSafetyFactorsGammaMsShear);
			LateralTorsionBucklingLambdaLT_x1 = Data.Read("LateralTorsionBucklingLambdaLT_x1", LateralTorsionBucklingLambdaLT_x1);
			LateralTorsionBucklingLambdaLT_x2 = Data.Read("LateralTorsionBucklingLambdaLT_x2", LateralTorsionBucklingLambdaLT_x2);
			LateralTorsionBucklingAlphaLTFactorType = (ModificationFactor)Data.Read("LateralTorsionBucklingAlphaLTFactorType", (int)LateralTorsionBucklingAlphaLTFactorType);
			LateralTorsionBucklingAlphaLT_x1 = Data.Read("LateralTorsionBucklingAlphaLT_x1", LateralTorsionBucklingAlphaLT_x1);
			LateralTorsionBucklingAlphaLT_x2 = Data.Read("LateralTorsionBucklingAlphaLT_x2", LateralTorsionBucklingAlphaLT_x2);
			LateralTorsionBucklingModificationFactorType = (ModificationFactor)Data.Read("LateralTorsionBucklingModificationFactorType", (int)LateralTorsionBucklingModificationFactorType);
			LateralTorsionBucklingModificationFactor = Data.Read("LateralTorsionBucklingModificationFactor", LateralTorsionBucklingModificationFactor);
			LateralTorsionBucklingBetaFactor = Data.Read("LateralTorsionBucklingBetaFactor", LateralTorsionBucklingBetaFactor);
			BeamSection = Data.Read("BeamSection", BeamSection);
			BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
			MemberLength1 = QuantityRepositoryTools.Read(Data, "MemberLength1", MemberLength1);
			SkewAngle = Data.Read("SkewAngle", SkewAngle);
			SlopeAngle = Data.Read("SlopeAngle", SlopeAngle);
			ConnEccHrz = QuantityRepositoryTools.Read(Data, "ConnEccHrz", ConnEccHrz);
			Setback = QuantityRepositoryTools.Read(Data, "Setback", Setback);
			BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
			Rotation = (SectionRotationAngle)Data.Read("Rotation", (int)Rotation);
			Dc1 = QuantityRepositoryTools.Read(Data, "Dc1", Dc1);
			Ct = QuantityRepositoryTools.Read(Data, "Ct", Ct);
			Dc2 = QuantityRepositoryTools.Read(Data, "Dc2", Dc2);
			Cb = QuantityRepositoryTools.Read(Data, "Cb", Cb);
			SupportSection = Data.Read("SupportSection", SupportSection);
			SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
			ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);
			SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);
			Double = Data.Read("Double", Double);
			Angle = Data.Read("Angle", Angle);
			CangleMaterial = Data.Read("CangleMaterial", CangleMaterial);
			PosC = (ConnectionPosition)Data.Read("PosC", (int)PosC);
			DistTopEdge = QuantityRepositoryTools.Read(Data, "DistTopEdge", DistTopEdge);
			BeamPlateBoltsBolted = (ConnectionTypes)Data.Read("BeamPlateBoltsBolted", (int)BeamPlateBoltsBolted);
			BeamPlateBoltsBolt = Data.Read("BeamPlateBoltsBolt", BeamPlateBoltsBolt);
			BeamPlateBoltsNcol = Data.Read("BeamPlateBoltsNcol", BeamPlateBoltsNcol);
			BeamPlateBoltsNrow = Data.Read("BeamPlateBoltsNrow", BeamPlateBoltsNrow);
			BeamPlateBoltsSpaH = QuantityRepositoryTools.Read(Data, "BeamPlateBoltsSpaH", BeamPlateBoltsSpaH);
			BeamPlateBoltsSpaV = QuantityRepositoryTools.Read(Data, "BeamPlateBoltsSpaV", BeamPlateBoltsSpaV);
			BeamSidePlateLev = QuantityRepositoryTools.Read(Data, "BeamSidePlateLev", BeamSidePlateLev);
			BeamSidePlateLeh = QuantityRepositoryTools.Read(Data, "BeamSidePlateLeh", BeamSidePlateLeh);
			BeamPlateBoltsBoltHT = (HoleTypes)Data.Read("BeamPlateBoltsBoltHT", (int)BeamPlateBoltsBoltHT);
			BeamPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("BeamPlateBoltsBoltVertSlot", (int)BeamPlateBoltsBoltVertSlot);
			BeamSidePlateBoltHT = (HoleTypes)Data.Read("BeamSidePlateBoltHT", (int)BeamSidePlateBoltHT);
			BeamSidePlateBoltVertSlot = (SlotDirection)Data.Read("BeamSidePlateBoltVertSlot", (int)BeamSidePlateBoltVertSlot);
			SupportPlateBoltsBolted = (ConnectionTypes)Data.Read("SupportPlateBoltsBolted", (int)SupportPlateBoltsBolted);
			SupportPlateBoltsBolt = Data.Read("SupportPlateBoltsBolt", SupportPlateBoltsBolt);
			SupportPlateBoltsNrow = Data.Read("SupportPlateBoltsNrow", SupportPlateBoltsNrow);
			SupportPlateBoltsSpaV = QuantityRepositoryTools.Read(Data, "SupportPlateBoltsSpaV", SupportPlateBoltsSpaV);
			SupSidePlateLev = QuantityRepositoryTools.Read(Data, "SupSidePlateLev", SupSidePlateLev);
			SupSidePlateLeh = QuantityRepositoryTools.Read(Data, "SupSidePlateLeh", SupSidePlateLeh);
			SupportPlateBoltsBoltHT = (HoleTypes)Data.Read("SupportPlateBoltsBoltHT", (int)SupportPlateBoltsBoltHT);
			SupportPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("SupportPlateBoltsBoltVertSlot", (int)SupportPlateBoltsBoltVertSlot);
			SupSidePlateBoltHT = (HoleTypes)Data.Read("SupSidePlateBoltHT", (int)SupSidePlateBoltHT);
			SupSidePlateBoltVertSlot = (SlotDirection)Data.Read("SupSidePlateBoltVertSlot", (int)SupSidePlateBoltVertSlot);
		}
		#endregion
		#endregion

		#region Summary
		/// <summary>
		/// Returns the summary entry for one input. Location must be 0, and any other location
		/// throws ArgumentException. VariableName is a summary slot number, not a variable ID; for
		/// example, slot 14 maps to ID 46 (Setback) and slot 1 to ID 67 (beam-side vertical
		/// spacing). A known slot returns its ID and formatted value when that ID is active, and an
		/// invalid entry when it is not. An unknown slot throws ArgumentException.
		/// </summary>
		public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
		{
			if (Location == 0)
			{
				switch (VariableName)
				{
					case 15:
						if (IsActive(40))
							return new EditionVariableData(40, BeamSection);
						break;

					case 16:
						if (IsActive(41))
							return new EditionVariableData(41, BeamPlateMaterial);
						break;

					case 12:
						if (IsActive(43))
							return new EditionVariableData(43, DoubleExtension.ToSmartString(SkewAngle, DataType.Abstract));
						break;

					case 13:
						if (IsActive(44))
							return new EditionVariableData(44, DoubleExtension.ToSmartString(SlopeAngle, DataType.Abstract));
						break;

					case 86:
						if (IsActive(45))
							return new EditionVariableData(45, ConnEccHrz.ToUnitSystem().ToSmartString());
						break;

					case 14:
						if (IsActive(46))
							return new EditionVariableData(46, Setback.ToUnitSystem().ToSmartString());
						break;

					case 18:
						if (IsActive(49))
							return new EditionVariableData(49, Dc1.ToUnitSystem().ToSmartString());
						break;

					case 17:
						if (IsActive(50))
							return new EditionVariableData(50, Ct.ToUnitSystem().ToSmartString());
						break;

					case 20:
						if (IsActive(51))
							return new EditionVariableData(51, Dc2.ToUnitSystem().ToSmartString());
						break;

					case 19:
						if (IsActive(52))
							return new EditionVariableData(52, Cb.ToUnitSystem().ToSmartString());
						break;

					case 35:
						if (IsActive(53))
							return new EditionVariableData(53, SupportSection);
						break;

					case 36:
						if (IsActive(54))
							return new EditionVariableData(54, SupportPlateMaterial);
						break;

					case 53:
						if (IsActive(58))
							return new EditionVariableData(58, Angle);
						break;

					case 54:
						if (IsActive(59))
							return new EditionVariableData(59, CangleMaterial);
						break;

					case 6:
						if (IsActive(63))
							return new EditionVariableData(63, BeamPlateBoltsBolt);
						break;

					case 2:
						if (IsActive(66))
							return new EditionVariableData(66, BeamPlateBoltsSpaH.ToUnitSystem().ToSmartString());
						break;

					case 1:
						if (IsActive(67))
							return new EditionVariableData(67, BeamPlateBoltsSpaV.ToUnitSystem().ToSmartString());
						break;

					case 4:
						if (IsActive(68))
							return new EditionVariableData(68, BeamSidePlateLev.ToUnitSystem().ToSmartString());
						break;

					case 5:
						if (IsActive(69))
							return new EditionVariableData(69, BeamSidePlateLeh.ToUnitSystem().ToSmartString());
						break;

					case 7:
						if (IsActive(70))
							return new EditionVariableData(70, BeamPlateBoltsBoltHT.Description());
						break;

					case 8:
						if (IsActive(71))
							return new EditionVariableData(71, BeamPlateBoltsBoltVertSlot.Description());
						break;

					case 9:
						if (IsActive(72))
							return new EditionVariableData(72, BeamSidePlateBoltHT.Description());
						break;

					case 10:
						if (IsActive(73))
							return new EditionVariableData(73, BeamSidePlateBoltVertSlot.Description());
						break;

					case 30:
						if (IsActive(75))
							return new EditionVariableData(75, SupportPlateBoltsBolt);
						break;

					case 25:
						if (IsActive(77))
							return new EditionVariableData(77, SupportPlateBoltsSpaV.ToUnitSystem().ToSmartString());
						break;

					case 28:
						if (IsActive(78))
							return new EditionVariableData(78, SupSidePlateLev.ToUnitSystem().ToSmartString());
						break;

					case 29:
						if (IsActive(79))
							return new EditionVariableData(79, SupSidePlateLeh.ToUnitSystem().ToSmartString());
						break;

					case 31:
						if (IsActive(80))
							return new EditionVariableData(80, SupportPlateBoltsBoltHT.Description());
						break;

					case 32:
						if (IsActive(81))
							return new EditionVariableData(81, SupportPlateBoltsBoltVertSlot.Description());
						break;

					case 33:
						if (IsActive(82))
							return new EditionVariableData(82, SupSidePlateBoltHT.Description());
						break;

					case 34:
						if (IsActive(83))
							return new EditionVariableData(83, SupSidePlateBoltVertSlot.Description());
						break;

					default:
						throw new ArgumentException();
				}
				// Reached only from a known slot whose ID is inactive. Unknown slots have already
				// thrown.
				return EditionVariableData.CreateAsInvalid();
			}
			throw new ArgumentException();
		}
		#endregion

		#region Model Interface
		/// <summary>
		/// Fills inputs from the analytical model. The beam restraint and national annex values
		/// come from the design-support-beam interface, and beam and column data come from the
		/// joint. Each value is copied only when its source object is not null, so missing parts
		/// keep the current inputs. Some inputs are never taken from the model: the angle, bolts,
		/// copes, eccentricity, connection position, Kc, the bolt-thread and corrosion flags,
		/// structural integrity and the Mcr method.
		/// </summary>
		public override void AssignModelData(object ModelJoint, object ModelDesignParameters,
											 IModelTableConversors Conversors)
		{
			IModelJointBeamColumnFlange mJoint = ModelJoint as IModelJointBeamColumnFlange;
			IModelJointDesignSupportBeam mDesignParameters = ModelDesignParameters as IModelJointDesignSupportBeam;
			// HasCLTRestraint from the beam controls whether Kc and the Mcr method are active.
			if (mDesignParameters.Beam != null)
				HasCLTRestraint = mDesignParameters.Beam.HasCLTRestraint;
			if (mDesignParameters.NationalAnnexParameters != null)
				NationalAnnexDescription = mDesignParameters.NationalAnnexParameters.Description;
			if (mDesignParameters.NationalAnnexParameters != null)
				AllowedBoltGrades = mDesignParameters.NationalAnnexParameters.AllowedBoltGradesStr;
			if (mDesignParameters.NationalAnnexParameters != null)
				TriangularLimitCalculationMethod = mDesignParameters.NationalAnnexParameters.EffectiveResistancesOfBoltRows;
			if (mDesignParameters.NationalAnnexParameters != null)
				BoltPreloadReductionFactor = mDesignParameters.NationalAnnexParameters.BoltPreloadReductionFactor;
			if (mDesignParameters.NationalAnnexParameters != null)
				BucklingCurveLimits = mDesignParameters.NationalAnnexParameters.BucklingCurveLimitsStr;
			if (mDesignParameters.NationalAnnexParameters != null)
				AlphaCCFactor = mDesignParameters.NationalAnnexParameters.AlphaCCFactor;
			// Partial safety factors also need PartialSafetyFactorsData to be non-null, and the
			// fastener values below need FastenersGammaFactorsData in the same way.
			if (mDesignParameters.NationalAnnexParameters != null &&
				mDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
				PartialSafetyFactorsGammaM0 = mDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0;
			if (mDesignParameters.NationalAnnexParameters != null &&
				mDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
				PartialSafetyFactorsGammaM1 = mDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1;
			if (mDesignParameters.NationalAnnexParameters != null &&
				mDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
				PartialSafetyFactorsGammaM2 = mDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2;
			if (mDesignParameters.NationalAnnexParameters != null &&
				mDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
				PartialSafetyFactorsGammaM3 = mDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3;
			if (mDesignParameters.NationalAnnexParameters != null &&
				mDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
				PartialSafetyFactorsGammaM3Ser = mDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3Ser;
			if (mDesignParameters.NationalAnnexParameters != null &&
				mDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
				PartialSafetyFactorsGammaM4 = mDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM4;
			if (mDesignParameters.NationalAnnexParameters != null &&
				mDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
				PartialSafetyFactorsGammaM5 = mDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5;
			if (mDesignParameters.NationalAnnexParameters != null &&
				mDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
				PartialSafetyFactorsGammaM6Ser = mDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM6Ser;
			if (mDesignParameters.NationalAnnexParameters != null &&
				mDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
				PartialSafetyFactorsGammaM7 = mDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7;
			if (mDesignParameters.NationalAnnexParameters != null &&
				mDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
				PartialSafetyFactorsGammaM2Section = mDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2Section;
			if (mDesignParameters.NationalAnnexParameters != null &&
				mDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
				PartialSafetyFactorsGammaMc = mDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc;
			if (mDesignParameters.NationalAnnexParameters != null &&
				mDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
				PartialSafetyFactorsGammaMu = mDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu;
			if (mDesignParameters.NationalAnnexParameters != null &&
				mDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
				PartialSafetyFactorsGammaMsre = mDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMsre;
			if (mDesignParameters.NationalAnnexParameters != null &&
				mDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
				PartialSafetyFactorsGammaMp = mDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp;
			if (mDesignParameters.NationalAnnexParameters != null &&
				mDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null)
				FastenersTensionPartialSafetyFactorsType = mDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.TensionSafetyFactorType;
			if (mDesignParameters.NationalAnnexParameters != null &&
				mDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null)
				FastenersPartialSafetyFactorsGammaMsTension = mDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsTensionValue;
			if (mDesignParameters.NationalAnnexParameters != null &&
				mDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null)
				FastenersShearPartialSafetyFactorsType = mDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.ShearSafetyFactorType;
			if (mDesignParameters.NationalAnnexParameters != null &&
				mDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null)
				FastenersPartialSafetyFactorsGammaMsShear = mDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsShearValue;
			// The lambda_LT and alpha_LT pairs each need their own null check in addition to
			// LateralTorsionBucklingData. The factor types, the modification factor value and beta
			// need only the outer check.
			if (mDesignParameters.NationalAnnexParameters != null &&
				mDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null &&
				mDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT != null)
				LateralTorsionBucklingLambdaLT_x1 = mDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x1;
			if (mDesignParameters.NationalAnnexParameters != null &&
				mDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null &&
				mDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT != null)
				LateralTorsionBucklingLambdaLT_x2 = mDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x2;
			if (mDesignParameters.NationalAnnexParameters != null &&
				mDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null)
				LateralTorsionBucklingAlphaLTFactorType = mDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alphaLTFactorType;
			if (mDesignParameters.NationalAnnexParameters != null &&
				mDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null &&
				mDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT != null)
				LateralTorsionBucklingAlphaLT_x1 = mDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x1;
			if (mDesignParameters.NationalAnnexParameters != null &&
				mDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null &&
				mDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT != null)
				LateralTorsionBucklingAlphaLT_x2 = mDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x2;
			if (mDesignParameters.NationalAnnexParameters != null &&
				mDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null)
				LateralTorsionBucklingModificationFactorType = mDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorType;
			if (mDesignParameters.NationalAnnexParameters != null &&
				mDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null)
				LateralTorsionBucklingModificationFactor = mDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorValue;
			if (mDesignParameters.NationalAnnexParameters != null &&
				mDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null)
				LateralTorsionBucklingBetaFactor = mDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.BetaFactor;
			// Beam values come from mJoint.Beam. Length and setback are rebuilt from plain numbers
			// with the current Quantity as the sample, and the rotation is converted by
			// Func_SectionRotationAngle.
			if (mJoint.Beam != null)
				BeamSection = mJoint.Beam.Section;
			if (mJoint.Beam != null)
				BeamPlateMaterial = mJoint.Beam.Material;
			if (mJoint.Beam != null)
				MemberLength1 = Quantity.FromSample(mJoint.Beam.Length, MemberLength1);
			if (mJoint.Beam != null)
				SkewAngle = mJoint.Beam.SkewAngle;
			if (mJoint.Beam != null)
				SlopeAngle = mJoint.Beam.SlopeAngle;
			if (mJoint.Beam != null)
				Setback = Quantity.FromSample(mJoint.Beam.SetBack, Setback);
			if (mJoint.Beam != null)
				BeamFlangePosition = mJoint.Beam.FlangePosition;
			if (mJoint.Beam != null)
				Rotation = this.Func_SectionRotationAngle(mJoint.Beam.RotationAngle);
			if (mJoint.Column != null)
				SupportSection = mJoint.Column.Section;
			if (mJoint.Column != null)
				SupportPlateMaterial = mJoint.Column.Material;
			if (mJoint.Column != null)
				ColumnEnd = mJoint.Column.IsTop;
			if (mJoint.Column != null)
				SupportFlangePosition = mJoint.Column.FlangePosition;
		}
		#endregion

		#region ISteelConnection Members
		/// <summary>
		/// Created once in the constructor. The private setter means CopyDataTo and Load can only
		/// fill this object, never replace it.
		/// </summary>
		[DescriptorAttribute]
		public LoadsV2AxMmaxMLT Loads { get; private set; }

		[DescriptorAttribute]
		public double BendingCorrectionFactorKc { get; set; }

		[DescriptorAttribute]
		public bool ShearPlanePassesThroughBoltThreads { get; set; }

		[DescriptorAttribute]
		public bool IsCorrosionExposed { get; set; }

		[DescriptorAttribute]
		public bool ConsiderStructuralIntegrity { get; set; }

		[DescriptorAttribute]
		public bool HasCLTRestraint { get; set; }

		[DescriptorAttribute]
		public ElasticBucklingMomentMethod McrCalculationMethod { get; set; }

		[DescriptorAttribute]
		public string NationalAnnexDescription { get; set; }

		[DescriptorAttribute]
		public string AllowedBoltGrades { get; set; }

		[DescriptorAttribute]
		public TriangularLimitMethod TriangularLimitCalculationMethod { get; set; }

		[DescriptorAttribute]
		public double BoltPreloadReductionFactor { get; set; }

		[DescriptorAttribute]
		public string BucklingCurveLimits { get; set; }

		[DescriptorAttribute]
		public double AlphaCCFactor { get; set; }

		[DescriptorAttribute]
		public double PartialSafetyFactorsGammaM0 { get; set; }

		[DescriptorAttribute]
		public double PartialSafetyFactorsGammaM1 { get; set; }

		[DescriptorAttribute]
		public double PartialSafetyFactorsGammaM2 { get; set; }

		[DescriptorAttribute]
		public double PartialSafetyFactorsGammaM3 { get; set; }

		[DescriptorAttribute]
		public double PartialSafetyFactorsGammaM3Ser { get; set; }

		[DescriptorAttribute]
		public double PartialSafetyFactorsGammaM4 { get; set; }

		[DescriptorAttribute]
		public double PartialSafetyFactorsGammaM5 { get; set; }

		[DescriptorAttribute]
		public double PartialSafetyFactorsGammaM6Ser { get; set; }

		[DescriptorAttribute]
		public double PartialSafetyFactorsGammaM7 { get; set; }

		[DescriptorAttribute]
		public double PartialSafetyFactorsGammaM2Section { get; set; }

		[DescriptorAttribute]
		public double PartialSafetyFactorsGammaMc { get; set; }

		[DescriptorAttribute]
		public double PartialSafetyFactorsGammaMu { get; set; }

		[DescriptorAttribute]
		public double PartialSafetyFactorsGammaMsre { get; set; }

		[DescriptorAttribute]
		public double PartialSafetyFactorsGammaMp { get; set; }

		[DescriptorAttribute]
		public ModificationFactor FastenersTensionPartialSafetyFactorsType { get; set; }

		[DescriptorAttribute]
		public double FastenersPartialSafetyFactorsGammaMsTension { get; set; }

		[DescriptorAttribute]
		public ModificationFactor FastenersShearPartialSafetyFactorsType { get; set; }

		[DescriptorAttribute]
		public double FastenersPartialSafetyFactorsGammaMsShear { get; set; }

		[DescriptorAttribute]
		public double LateralTorsionBucklingLambdaLT_x1 { get; set; }

		[DescriptorAttribute]
		public double LateralTorsionBucklingLambdaLT_x2 { get; set; }

		[DescriptorAttribute]
		public ModificationFactor LateralTorsionBucklingAlphaLTFactorType { get; set; }

		[DescriptorAttribute]
		public double LateralTorsionBucklingAlphaLT_x1 { get; set; }

		[DescriptorAttribute]
		public double LateralTorsionBucklingAlphaLT_x2 { get; set; }

		[DescriptorAttribute]
		public ModificationFactor LateralTorsionBucklingModificationFactorType { get; set; }

		[DescriptorAttribute]
		public double LateralTorsionBucklingModificationFactor { get; set; }

		[DescriptorAttribute]
		public double LateralTorsionBucklingBetaFactor { get; set; }

		/// <summary>
		/// Section and material names stay strings until AssingData resolves them through
		/// mDatabase.
		/// </summary>
		[DescriptorAttribute]
		public string BeamSection { get; set; }

		[DescriptorAttribute]
		public string BeamPlateMaterial { get; set; }

		[DescriptorAttribute]
		public Quantity MemberLength1 { get; set; }

		[DescriptorAttribute]
		public double SkewAngle { get; set; }

		[DescriptorAttribute]
		public double SlopeAngle { get; set; }

		[DescriptorAttribute]
		public Quantity ConnEccHrz { get; set; }

		[DescriptorAttribute]
		public Quantity Setback { get; set; }

		[DescriptorAttribute]
		public BuiltUpIFlangePosition BeamFlangePosition { get; set; }

		[DescriptorAttribute]
		public SectionRotationAngle Rotation { get; set; }

		/// <summary>
		/// AssingData maps Dc1 to TopCopeDepth, Ct to TopCopeLength, Dc2 to BottomCopeDepth and Cb
		/// to BottomCopeLength. A cope counts in the notch methods only when both its depth and its
		/// length are positive.
		/// </summary>
		[DescriptorAttribute]
		public Quantity Dc1 { get; set; }

		[DescriptorAttribute]
		public Quantity Ct { get; set; }

		[DescriptorAttribute]
		public Quantity Dc2 { get; set; }

		[DescriptorAttribute]
		public Quantity Cb { get; set; }

		[DescriptorAttribute]
		public string SupportSection { get; set; }

		[DescriptorAttribute]
		public string SupportPlateMaterial { get; set; }

		[DescriptorAttribute]
		public bool ColumnEnd { get; set; }

		[DescriptorAttribute]
		public BuiltUpIFlangePosition SupportFlangePosition { get; set; }

		/// <summary>
		/// Passed to the joint as DoubleAngle, and it selects which of the two cleat visibility
		/// methods returns true.
		/// </summary>
		[DescriptorAttribute]
		public bool Double { get; set; }

		[DescriptorAttribute]
		public string Angle { get; set; }

		[DescriptorAttribute]
		public string CangleMaterial { get; set; }

		/// <summary>
		/// TopLocated is the only position for which IsActive enables DistTopEdge (ID 61).
		/// </summary>
		[DescriptorAttribute]
		public ConnectionPosition PosC { get; set; }

		[DescriptorAttribute]
		public Quantity DistTopEdge { get; set; }

		[DescriptorAttribute]
		public ConnectionTypes BeamPlateBoltsBolted { get; set; }

		[DescriptorAttribute]
		public string BeamPlateBoltsBolt { get; set; }

		/// <summary>
		/// HasError requires at least 1 column and at least 2 rows. A value above 1 activates the
		/// horizontal spacing.
		/// </summary>
		[DescriptorAttribute]
		public int BeamPlateBoltsNcol { get; set; }

		[DescriptorAttribute]
		public int BeamPlateBoltsNrow { get; set; }

		[DescriptorAttribute]
		public Quantity BeamPlateBoltsSpaH { get; set; }

		[DescriptorAttribute]
		public Quantity BeamPlateBoltsSpaV { get; set; }

		[DescriptorAttribute]
		public Quantity BeamSidePlateLev { get; set; }

		[DescriptorAttribute]
		public Quantity BeamSidePlateLeh { get; set; }

		[DescriptorAttribute]
		public HoleTypes BeamPlateBoltsBoltHT { get; set; }

		[DescriptorAttribute]
		public SlotDirection BeamPlateBoltsBoltVertSlot { get; set; }

		[DescriptorAttribute]
		public HoleTypes BeamSidePlateBoltHT { get; set; }

		[DescriptorAttribute]
		public SlotDirection BeamSidePlateBoltVertSlot { get; set; }

		[DescriptorAttribute]
		public ConnectionTypes SupportPlateBoltsBolted { get; set; }

		[DescriptorAttribute]
		public string SupportPlateBoltsBolt { get; set; }

		[DescriptorAttribute]
		public int SupportPlateBoltsNrow { get; set; }

		[DescriptorAttribute]
		public Quantity SupportPlateBoltsSpaV { get; set; }

		[DescriptorAttribute]
		public Quantity SupSidePlateLev { get; set; }

		[DescriptorAttribute]
		public Quantity SupSidePlateLeh { get; set; }

		[DescriptorAttribute]
		public HoleTypes SupportPlateBoltsBoltHT { get; set; }

		[DescriptorAttribute]
		public SlotDirection SupportPlateBoltsBoltVertSlot { get; set; }

		[DescriptorAttribute]
		public HoleTypes SupSidePlateBoltHT { get; set; }

		[DescriptorAttribute]
		public SlotDirection SupSidePlateBoltVertSlot { get; set; }
		#endregion

		#region Externals
		/// <summary>
		/// Both cleat methods require a bolted beam side. While it is bolted, exactly one of them
		/// is true, chosen by Double.
		/// </summary>
		public bool ENCleatDoubleAngle_Visible()
		{
			return Double && BeamPlateBoltsBolted == ConnectionTypes.Bolted;
		}

		public bool ENCleatSingleAngle_Visible()
		{
			return !Double && BeamPlateBoltsBolted == ConnectionTypes.Bolted;
		}

		public bool ENCleatAngleBCF_Visible()
		{
			return (MatchesShape(SupportSection, SectionShapes.I) && BeamPlateBoltsBolted == ConnectionTypes.Bolted);
		}

		public bool ENCleatAngleRHSBCF_Visible()
		{
			return (MatchesShape(SupportSection, SectionShapes.C) && BeamPlateBoltsBolted == ConnectionTypes.Bolted);
		}

		/// <summary>
		/// A notch case is chosen from the cope dimensions, and at most one of the three methods is
		/// true. For example, Dc1 = 30 and Ct = 100 with Dc2 = 0 makes only the top method true.
		/// Adding Dc2 = 30 and Cb = 100 makes only the double method true. All zeros makes none
		/// true.
		/// </summary>
		public bool ENSingleNotchedSup_Visible()
		{
			return (Dc1.ToDouble() > 0 && Ct.ToDouble() > 0 && (Dc2.ToDouble() <= 0 || Cb.ToDouble() <= 0));
		}

		public bool ENSingleNotchedInf_Visible()
		{
			return (Dc2.ToDouble() > 0 && Cb.ToDouble() > 0 && (Dc1.ToDouble() <= 0 || Ct.ToDouble() <= 0));
		}

		public bool ENDoubleNotched_Visible()
		{
			return (Dc1.ToDouble() > 0 && Ct.ToDouble() > 0 && Dc2.ToDouble() > 0 && Cb.ToDouble() > 0);
		}

		/// <summary>
		/// False only when both the beam side and the support side are welded.
		/// </summary>
		public bool ConnectorAngleLength_Visible()
		{
			return BeamPlateBoltsBolted == ConnectionTypes.Bolted ||
				SupportPlateBoltsBolted == ConnectionTypes.Bolted;
		}

		public bool DistTopEdge_Visible()
		{
			return PosC != ConnectionPosition.TopLocated;
		}
		#endregion

		/// <summary>
		/// Refuses a model joint with non-prismatic members (17) or a beam skew above the tolerance
		/// (18). It returns true only when no code was added. ModelJoint is cast and dereferenced
		/// without a check; a missing Beam is skipped.
		/// </summary>
		public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
		{
			IModelJointBeamColumnFlange mJoint = ModelJoint as IModelJointBeamColumnFlange;
			List<int> errors = new List<int>();

			if (!mJoint.AreMembersPrismatic)
				errors.Add(17);
			if (mJoint.Beam != null && mJoint.Beam.SkewAngle > MathEx.ZERO)
				errors.Add(18);

			// Errors is always assigned, and it is empty when the joint is accepted.
			Errors = errors.ToArray();

			return (errors.Count == 0);
		}
	}
}
