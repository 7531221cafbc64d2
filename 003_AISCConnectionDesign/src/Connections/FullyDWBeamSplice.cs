/*
 * Holds the inputs of a welded splice between a right and a left beam, each prismatic, tapered or
 * haunched, together with weld, plate and load data. It moves those inputs between the edit
 * spreadsheet, a saved repository, a model joint and a FullyWeldedBeamSpliceJoint design object.
 * The properties at the end are the shared state, and every method reads or writes them either by
 * variable ID or by repository key. IsActive decides which inputs apply for the current IsApex and
 * section types, and EqualData, AcquireData and the edit-data lookup all follow it. HasError
 * checks one variable at a time and returns a numeric code or null. The constructor must store the
 * database before defaults are assigned, because the weld defaults read it.
 */
using System;
using System.Collections.Generic;
using AISCConnectionDesign.LanguageStrings;
using AISCSpecifications;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.DataRepository;
using General.Core;
using MathExtensions;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using System.Linq;
using SectionShapes = ConnectionDesignFramework.Database.SectionShapes;

namespace AISCConnectionDesign.Connections
{
	[Connection("Bentley.AISC.FullyDWBeamSplice",
				"FWBS",
				"FWeldedBeamSplice.html",
				"")]
	[AISCConnection("Combined",
					"BeamSplice",
					"Fully welded")]
	[Model(typeof(IModelJointBeamSplice),
				  typeof(IModelJointDesignSupportBeamMomentAISC))]
	[Design(typeof(FullyWeldedBeamSpliceJoint),
			typeof(DesignParametersAISC))]
	public partial class FullyDWBeamSplice : SteelConnection, IFullyDWBeamSplice
	{
		/// <summary>
		/// Used for internal uses to read the database, created automatically,  do not erase
		/// </summary>
		readonly IConnectionDatabase mDatabase;

		/// <summary>
		/// Copies data to referencing spreadsheets
		/// </summary>
		/// <param name="Target">Reference spreadsheet to copy</param>
		private void CopySpreadsheetsTo( IFullyDWBeamSplice Target ) {
			// Copies the load table into the target's own Loads, which each instance creates in
			// its constructor. No other table-style data is handled here.
			Loads.CopyDataTo( Target.Loads );
		}

		/// <summary>
		/// Called from class constructor, assigns default variables values
		/// </summary>
		void AssignDefaultVariablesValue() {
			// Base-class inputs are reset before this class's own ones. Loads is not touched in
			// this method, so resetting defaults leaves the load table as it is.
			base.ResetToDefaults(); // Sets other predefined inputs in base classes

			DesignCode = AISCDesignCode.AISC_16_LRFD;
			// A new connection starts as a non-apex splice with zero slope. When IsApex is false,
			// zero is the only slope HasError accepts; any other value returns 54.
			IsApex = false;
			SlopeAngle = 0.0;
			// Both sides start prismatic, a pairing that passes the type-pairing check without an
			// apex. The tapered and haunch values below are still filled, so those fields already
			// hold the positive values their HasError checks require when a type is switched.
			BeamType = MemberSectionType.Prismatic;
			// ParsePersistenceString builds each quantity from a value-and-unit text. Here a
			// tapered beam defaults to an initial depth of 20 in and a final depth of 10 in over a
			// 10 ft length.
			BeamInitialDepth = Quantity.ParsePersistenceString("20 in");
			BeamFinalDepth = Quantity.ParsePersistenceString("10 in");
			BeamLength = Quantity.ParsePersistenceString("10 ft");
			RightBeamFlangePosition = BuiltUpIFlangePosition.FlangeDown;
			HaunchInitialDepth = Quantity.ParsePersistenceString("10 in");
			// A zero default raises no error: HasError has no check for the haunch final depth,
			// and IsActive keeps it inactive.
			HaunchFinalDepth = Quantity.ParsePersistenceString("0 in");
			HaunchLength = Quantity.ParsePersistenceString("1 ft");
			// The left side takes exactly the same defaults as the right side, so the end-matching
			// checks in HasError start from matching values.
			LeftBeamType = MemberSectionType.Prismatic;
			LeftBeamInitialDepth = Quantity.ParsePersistenceString("20 in");
			LeftBeamFinalDepth = Quantity.ParsePersistenceString("10 in");
			LeftBeamLength = Quantity.ParsePersistenceString("10 ft");
			LeftBeamFlangePosition = BuiltUpIFlangePosition.FlangeDown;
			LeftHaunchInitialDepth = Quantity.ParsePersistenceString("10 in");
			LeftHaunchFinalDepth = Quantity.ParsePersistenceString("0 in");
			LeftHaunchLength = Quantity.ParsePersistenceString("1 ft");
			// Every weld starts with the database's default weld name and size 4. Because this
			// reads mDatabase.Welds.Default, the constructor must assign mDatabase before calling
			// this method, or the lookup would run on a null field.
			BeamTopFlangeWeldType = WeldTypeDraw.Fillet;
			BeamTopFlangeWeld = mDatabase.Welds.Default.Name;
			// Weld sizes are integers. HasError rejects zero and negative sizes, and the edit data
			// hands the integer out as text next to a "/16" string, so the default 4 goes out as
			// "4" with "/16".
			BeamTopFlangeWeldD = 4;
			BeamBottomFlangeWeldType = WeldTypeDraw.Fillet;
			BeamBottomFlangeWeld = mDatabase.Welds.Default.Name;
			BeamBottomFlangeWeldD = 4;
			// The web shear weld has no type field of its own. It always gets a weld name and a
			// size, unlike the flange welds, whose name and size apply only to fillets.
			WebShearWeld = mDatabase.Welds.Default.Name;
			WebShearWeldD = 4;
			HaunchFlangeWeldType = WeldTypeDraw.Fillet;
			HaunchFlangeWeld = mDatabase.Welds.Default.Name;
			HaunchFlangeWeldD = 4;
			HaunchToBeamWeld = mDatabase.Welds.Default.Name;
			HaunchToBeamWeldD = 4;
			// Section and material names get no value in this method. A blank name is reported by
			// HasError as code 56 until one is chosen or taken from a model joint.
			PlateThickness = Quantity.ParsePersistenceString("1 in");
		}

		/// <summary>
		/// virtual  function, do not erase
		/// </summary>
		protected override int GetDataCount() => 44;

		/// <summary>
		/// Maps a variable ID to its display label from AISCStrings. This override does not forward
		/// to the base class, so any ID not listed, including base-class IDs, gets an empty string.
		/// </summary>
		protected override string VariableName(int ID)
		{
			switch ((VariablesID)ID)
			{
				case VariablesID.eLoads: return AISCStrings.LABEL_SCR_00000014;
				case VariablesID.eDesignCode: return AISCStrings.LABEL_SCR_00000018;
				case VariablesID.eIsApex: return AISCStrings.LABEL_SCR_000001BF;
				case VariablesID.eSlopeAngle: return AISCStrings.LABEL_SCR_000000E8;
				case VariablesID.eType: return AISCStrings.LABEL_SCR_000001C2;
				case VariablesID.eTaperedBeamSection: return AISCStrings.LABEL_SCR_0000006D;
				// Tapered and prismatic section IDs share one label. IsActive makes exactly one of
				// them active for any BeamType: tapered when the type is Tapered, prismatic
				// otherwise.
				case VariablesID.ePrismaticBeamSection: return AISCStrings.LABEL_SCR_0000006D;
				case VariablesID.eBeamInitialDepth: return AISCStrings.LABEL_SCR_000001C3;
				case VariablesID.eBeamFinalDepth: return AISCStrings.LABEL_SCR_000001C4;
				case VariablesID.eBeamLength: return AISCStrings.LABEL_SCR_000001C5;
				case VariablesID.eBeamMaterial: return AISCStrings.LABEL_SCR_0000006E;
				case VariablesID.eRightFlangePosition: return AISCStrings.LABEL_SCR_0000029E;
				case VariablesID.eHaunchSection: return AISCStrings.LABEL_SCR_00000028;
				case VariablesID.eHaunchInitialDepth: return AISCStrings.LABEL_SCR_00000279;
				case VariablesID.eHaunchFinalDepth: return AISCStrings.LABEL_SCR_000001C7;
				case VariablesID.eHaunchLength: return AISCStrings.LABEL_SCR_0000027A;
				// Left-side entries return the same labels as their right-side counterparts, so
				// the label text alone does not tell the two sides apart.
				case VariablesID.eLeftBeamType: return AISCStrings.LABEL_SCR_000001C2;
				case VariablesID.eLeftTaperedBeamSection: return AISCStrings.LABEL_SCR_0000006D;
				case VariablesID.eLeftPrismaticBeamSection: return AISCStrings.LABEL_SCR_0000006D;
				case VariablesID.eLeftBeamInitialDepth: return AISCStrings.LABEL_SCR_000001C3;
				case VariablesID.eLeftBeamFinalDepth: return AISCStrings.LABEL_SCR_000001C4;
				case VariablesID.eLeftBeamLength: return AISCStrings.LABEL_SCR_000001C5;
				case VariablesID.eLeftBeamMaterial: return AISCStrings.LABEL_SCR_0000006E;
				case VariablesID.eLeftFlangePosition: return AISCStrings.LABEL_SCR_0000029E;
				case VariablesID.eLeftHaunchSection: return AISCStrings.LABEL_SCR_00000028;
				case VariablesID.eLeftHaunchInitialDepth: return AISCStrings.LABEL_SCR_00000279;
				case VariablesID.eLeftHaunchFinalDepth: return AISCStrings.LABEL_SCR_000001C7;
				case VariablesID.eLeftHaunchLength: return AISCStrings.LABEL_SCR_0000027A;
				case VariablesID.eBeamTopFlangeWeldType: return AISCStrings.LABEL_SCR_000001CA;
				case VariablesID.eBeamTopFlangeWeld: return AISCStrings.LABEL_SCR_000001CB;
				case VariablesID.eBeamTopFlangeWeldD: return AISCStrings.LABEL_SCR_000001CC;
				case VariablesID.eBeamBottomFlangeWeldType: return AISCStrings.LABEL_SCR_000001CD;
				case VariablesID.eBeamBottomFlangeWeld: return AISCStrings.LABEL_SCR_000001CE;
				case VariablesID.eBeamBottomFlangeWeldD: return AISCStrings.LABEL_SCR_000001CF;
				case VariablesID.eWebShearWeld: return AISCStrings.LABEL_SCR_000001D0;
				case VariablesID.eWebShearWeldD: return AISCStrings.LABEL_SCR_000001D1;
				case VariablesID.eHaunchFlangeWeldType: return AISCStrings.LABEL_SCR_000001D2;
				case VariablesID.eHaunchFlangeWeld: return AISCStrings.LABEL_SCR_000001D3;
				case VariablesID.eHaunchFlangeWeldD: return AISCStrings.LABEL_SCR_000001D4;
				case VariablesID.eHaunchToBeamWeld: return AISCStrings.LABEL_SCR_000001D5;
				case VariablesID.eHaunchToBeamWeldD: return AISCStrings.LABEL_SCR_000001D6;
				case VariablesID.ePlateThickness: return AISCStrings.LABEL_MAR_00000041;
				case VariablesID.ePlateMaterial: return AISCStrings.LABEL_SCR_0000002D;
				// An unknown ID produces an empty label rather than an exception.
				default: return string.Empty;
			}
		}

		/// <summary>
		/// Validates one variable by ID and returns an error code, or null when the value passes or
		/// the ID has no check here. Codes are shared across variables: 56 for a blank name, 55 for
		/// a name the database cannot find, and 27 for a size or length that is not positive.
		/// Checks within a case run in order, so the first failure decides the code.
		/// </summary>
		protected override int? HasError(int ID)
		{
			switch ((VariablesID)ID)
			{
				// When IsApex is false, a slope whose absolute value is not below MathEx.ZERO
				// returns 54; for example, 0.0 passes and 2.0 fails. An apex splice may have any
				// slope here and is limited only by the eSlopeAngle case.
				case VariablesID.eIsApex:
					if (!IsApex)
					{
						if (IsApex || !(Math.Abs(SlopeAngle) < MathEx.ZERO)) return 54;
					}
					break;
				case VariablesID.eSlopeAngle:
					// Allows up to 30 in either direction, plus the MathEx.ZERO tolerance, because
					// Math.Abs drops the sign. For example, -25 passes and 31 returns 34.
					if (!(Math.Abs(SlopeAngle) < 30.0 + MathEx.ZERO)) return 34;
					break;
				case VariablesID.eType:
					// Traced over the Prismatic, Tapered and Haunched values, the five clauses all
					// hold only when exactly one side is Haunched. For example, (Haunched,
					// Prismatic) and (Tapered, Haunched) reach the inner test, while (Prismatic,
					// Tapered) fails the first clause and (Haunched, Haunched) fails the last.
					// Such a mix returns 59 unless the splice is an apex.
					if ((BeamType != MemberSectionType.Prismatic || LeftBeamType == MemberSectionType.Haunched) &&
					    (LeftBeamType != MemberSectionType.Prismatic || BeamType == MemberSectionType.Haunched) &&
					    (BeamType != MemberSectionType.Tapered || LeftBeamType == MemberSectionType.Haunched) &&
					    (LeftBeamType != MemberSectionType.Tapered || BeamType == MemberSectionType.Haunched) &&
					    (BeamType != MemberSectionType.Haunched || LeftBeamType != MemberSectionType.Haunched))
					{
						if (!IsApex) return 59;
					}
					break;
				case VariablesID.eTaperedBeamSection:
					// Blank, missing and wrong-shape checks run in that order. A name not found in
					// mDatabase.Sections gives 55 before its shape is ever looked at, and a non-I
					// tapered section gives 25.
					if (string.IsNullOrWhiteSpace(BeamSectionTapered)) return 56;
					if (mDatabase.Sections[BeamSectionTapered] == null) return 55;
					if (!MatchesShape(BeamSectionTapered, SectionShapes.I)) return 25;
					// For a non-apex splice, the right and left ends must match. Each type pairing
					// has its own depth helper, and the first branch whose types and helper both
					// hold ends the check with no error. A pairing not listed here, such as
					// haunched against prismatic, or a listed pairing whose helper fails, returns
					// 5.
					if (!IsApex)
					{
						// Haunched against haunched compares the two prismatic section names
						// together with each side's haunch initial depth, taken as a double.
						if (BeamType == MemberSectionType.Haunched && LeftBeamType == MemberSectionType.Haunched &&
						IsDepthEqualHaunchedHaunched(BeamSection, LeftBeamSection, HaunchInitialDepth.ToDouble(), LeftHaunchInitialDepth.ToDouble())) break;
						if (BeamType == MemberSectionType.Tapered && LeftBeamType == MemberSectionType.Tapered &&
						IsDepthEqualTaperedTapered(BeamSectionTapered, LeftBeamSectionTapered, BeamInitialDepth.ToDouble(), LeftBeamInitialDepth.ToDouble())) break;
						if (BeamType == MemberSectionType.Prismatic && LeftBeamType == MemberSectionType.Tapered &&
						IsDepthEqualPrismaticTapered(BeamSection, LeftBeamSectionTapered, LeftBeamInitialDepth.ToDouble())) break;
						// The tapered-right case swaps the arguments so the prismatic section
						// always comes first. The tapered side's own initial depth is passed.
						if (BeamType == MemberSectionType.Tapered && LeftBeamType == MemberSectionType.Prismatic &&
						IsDepthEqualPrismaticTapered(LeftBeamSection, BeamSectionTapered, BeamInitialDepth.ToDouble())) break;
						// Prismatic against prismatic compares the two section names through
						// PrismaticFlangesCoincide, with no depth value.
						if (BeamType == MemberSectionType.Prismatic && LeftBeamType == MemberSectionType.Prismatic &&
						    PrismaticFlangesCoincide(BeamSection, LeftBeamSection)) break;
						return 5;
					}
					break;
				// Same checks as the tapered section, except a non-I shape returns 33 instead of
				// 25. The end-matching block is repeated, so a mismatch is reported on both
				// right-side section IDs.
				case VariablesID.ePrismaticBeamSection:
					if (string.IsNullOrWhiteSpace(BeamSection)) return 56;
					if (mDatabase.Sections[BeamSection] == null) return 55;
					if (!MatchesShape(BeamSection, SectionShapes.I)) return 33;
					if (!IsApex)
					{
						if (BeamType == MemberSectionType.Haunched && LeftBeamType == MemberSectionType.Haunched &&
						IsDepthEqualHaunchedHaunched(BeamSection, LeftBeamSection, HaunchInitialDepth.ToDouble(), LeftHaunchInitialDepth.ToDouble())) break;
						if (BeamType == MemberSectionType.Tapered && LeftBeamType == MemberSectionType.Tapered &&
						IsDepthEqualTaperedTapered(BeamSectionTapered, LeftBeamSectionTapered, BeamInitialDepth.ToDouble(), LeftBeamInitialDepth.ToDouble())) break;
						if (BeamType == MemberSectionType.Prismatic && LeftBeamType == MemberSectionType.Tapered &&
						IsDepthEqualPrismaticTapered(BeamSection, LeftBeamSectionTapered, LeftBeamInitialDepth.ToDouble())) break;
						if (BeamType == MemberSectionType.Tapered && LeftBeamType == MemberSectionType.Prismatic &&
						IsDepthEqualPrismaticTapered(LeftBeamSection, BeamSectionTapered, BeamInitialDepth.ToDouble())) break;
						if (BeamType == MemberSectionType.Prismatic && LeftBeamType == MemberSectionType.Prismatic &&
						    PrismaticFlangesCoincide(BeamSection, LeftBeamSection)) break;
						return 5;
					}
					break;
				case VariablesID.eBeamInitialDepth:
					if (BeamInitialDepth.ToDouble() <= MathEx.ZERO) return 27;
					break;
				case VariablesID.eBeamFinalDepth:
					if (BeamFinalDepth.ToDouble() <= MathEx.ZERO) return 27;
					break;
				case VariablesID.eBeamLength:
					if (BeamLength.ToDouble() <= MathEx.ZERO) return 27;
					break;
				case VariablesID.eBeamMaterial:
					// The right beam material is checked for a blank name, then a missing database
					// entry, and ValidMaterial decides the 45 case only after the name is found.
					if (string.IsNullOrWhiteSpace(BeamPlateMaterial)) return 56;
					if (mDatabase.Materials[BeamPlateMaterial] == null) return 55;
					if (!ValidMaterial(BeamPlateMaterial)) return 45;
					break;
				case VariablesID.eRightFlangePosition:
					if (!MatchesShape(BeamSection, SectionShapes.I)) return 22;
					break;
				case VariablesID.eHaunchSection:
					if (string.IsNullOrWhiteSpace(HaunchSection)) return 56;
					if (mDatabase.Sections[HaunchSection] == null) return 55;
					if (!MatchesShape(HaunchSection, SectionShapes.I) &&
					    !MatchesShape(HaunchSection, new[] { SectionShapes.BPlate })) return 44;
					break;
				case VariablesID.eHaunchInitialDepth:
					// Haunch depth and length reject only zero and negative values, without the
					// MathEx.ZERO tolerance used for beam depths. The haunch final depth has no
					// case at all.
					if (HaunchInitialDepth.ToDouble() <= 0.0) return 27;
					break;
				case VariablesID.eHaunchLength:
					if (HaunchLength.ToDouble() <= 0.0) return 27;
					break;
				case VariablesID.eLeftBeamType:
					// Repeats the type-pairing test from eType, so a one-sided haunch shows code
					// 59 on both type fields.
					if ((BeamType != MemberSectionType.Prismatic || LeftBeamType == MemberSectionType.Haunched) &&
					    (LeftBeamType != MemberSectionType.Prismatic || BeamType == MemberSectionType.Haunched) &&
					    (BeamType != MemberSectionType.Tapered || LeftBeamType == MemberSectionType.Haunched) &&
					    (LeftBeamType != MemberSectionType.Tapered || BeamType == MemberSectionType.Haunched) &&
					    (BeamType != MemberSectionType.Haunched || LeftBeamType != MemberSectionType.Haunched))
					{
						if (!IsApex) return 59;
					}
					break;
				case VariablesID.eLeftTaperedBeamSection:
					// Left sections get only the blank, missing and shape checks. The end-matching
					// comparison runs under the right-side section IDs and already covers both
					// sides.
					if (string.IsNullOrWhiteSpace(LeftBeamSectionTapered)) return 56;
					if (mDatabase.Sections[LeftBeamSectionTapered] == null) return 55;
					if (!MatchesShape(LeftBeamSectionTapered, SectionShapes.I)) return 25;
					break;
				case VariablesID.eLeftPrismaticBeamSection:
					if (string.IsNullOrWhiteSpace(LeftBeamSection)) return 56;
					if (mDatabase.Sections[LeftBeamSection] == null) return 55;
					if (!MatchesShape(LeftBeamSection, SectionShapes.I)) return 33;
					break;
				case VariablesID.eLeftBeamInitialDepth:
					if (LeftBeamInitialDepth.ToDouble() <= MathEx.ZERO) return 27;
					break;
				case VariablesID.eLeftBeamFinalDepth:
					if (LeftBeamFinalDepth.ToDouble() <= MathEx.ZERO) return 27;
					break;
				case VariablesID.eLeftBeamLength:
					if (LeftBeamLength.ToDouble() <= MathEx.ZERO) return 27;
					break;
				case VariablesID.eLeftBeamMaterial:
					// Same three-step material check as the right beam, applied to the left beam's
					// material name.
					if (string.IsNullOrWhiteSpace(LeftBeamMaterial)) return 56;
					if (mDatabase.Materials[LeftBeamMaterial] == null) return 55;
					if (!ValidMaterial(LeftBeamMaterial)) return 45;
					break;
				case VariablesID.eLeftFlangePosition:
					if (!MatchesShape(LeftBeamSection, SectionShapes.I)) return 22;
					break;
				case VariablesID.eLeftHaunchSection:
					if (string.IsNullOrWhiteSpace(LeftHaunchSection)) return 56;
					if (mDatabase.Sections[LeftHaunchSection] == null) return 55;
					if (!MatchesShape(LeftHaunchSection, SectionShapes.I) &&
					    !MatchesShape(LeftHaunchSection, new[] { SectionShapes.BPlate })) return 44;
					break;
				case VariablesID.eLeftHaunchInitialDepth:
					if (LeftHaunchInitialDepth.ToDouble() <= 0.0) return 27;
					break;
				case VariablesID.eLeftHaunchLength:
					if (LeftHaunchLength.ToDouble() <= 0.0) return 27;
					break;
				case VariablesID.eBeamTopFlangeWeld:
					// Each weld name is checked for blank, then for a missing entry in
					// mDatabase.Welds, then with ValidWelds, which returns 47 here on failure.
					if (string.IsNullOrWhiteSpace(BeamTopFlangeWeld)) return 56;
					if (mDatabase.Welds[BeamTopFlangeWeld] == null) return 55;
					if (!ValidWelds(BeamTopFlangeWeld)) return 47;
					break;
				case VariablesID.eBeamTopFlangeWeldD:
					// Weld sizes are integers, so any value of 0 or less returns 27.
					if (BeamTopFlangeWeldD <= 0) return 27;
					break;
				case VariablesID.eBeamBottomFlangeWeld:
					if (string.IsNullOrWhiteSpace(BeamBottomFlangeWeld)) return 56;
					if (mDatabase.Welds[BeamBottomFlangeWeld] == null) return 55;
					if (!ValidWelds(BeamBottomFlangeWeld)) return 47;
					break;
				case VariablesID.eBeamBottomFlangeWeldD:
					if (BeamBottomFlangeWeldD <= 0) return 27;
					break;
				case VariablesID.eWebShearWeld:
					if (string.IsNullOrWhiteSpace(WebShearWeld)) return 56;
					if (mDatabase.Welds[WebShearWeld] == null) return 55;
					if (!ValidWelds(WebShearWeld)) return 47;
					break;
				case VariablesID.eWebShearWeldD:
					if (WebShearWeldD <= 0) return 27;
					break;
				case VariablesID.eHaunchFlangeWeld:
					if (string.IsNullOrWhiteSpace(HaunchFlangeWeld)) return 56;
					if (mDatabase.Welds[HaunchFlangeWeld] == null) return 55;
					if (!ValidWelds(HaunchFlangeWeld)) return 47;
					break;
				case VariablesID.eHaunchFlangeWeldD:
					if (HaunchFlangeWeldD <= 0) return 27;
					break;
				case VariablesID.eHaunchToBeamWeld:
					if (string.IsNullOrWhiteSpace(HaunchToBeamWeld)) return 56;
					if (mDatabase.Welds[HaunchToBeamWeld] == null) return 55;
					if (!ValidWelds(HaunchToBeamWeld)) return 22;
					break;
				case VariablesID.eHaunchToBeamWeldD:
					if (HaunchToBeamWeldD <= 0) return 27;
					break;
				case VariablesID.ePlateThickness:
					// Plate thickness is compared with 0.0 directly, without the MathEx.ZERO
					// tolerance.
					if (PlateThickness.ToDouble() <= 0.0) return 27;
					break;
				case VariablesID.ePlateMaterial:
					// Plate material is checked only for a blank or missing name; ValidMaterial is
					// not called for it.
					if (string.IsNullOrWhiteSpace(PlateMaterial)) return 56;
					if (mDatabase.Materials[PlateMaterial] == null) return 55;
					break;
			}

			// Reached when the ID passes its checks or has no checks here, which includes every
			// base-class ID.
			return null;
		}

		/// <summary>
		/// Stores the database before assigning defaults, because the weld defaults read
		/// mDatabase.Welds.Default. Loads is created after the defaults, so later calls to
		/// ResetToDefaults never replace it.
		/// </summary>
		public FullyDWBeamSplice( Guid ID, IConnectionDatabase Database ) : base( ID, Database ) {
			mDatabase = Database;
			AssignDefaultVariablesValue();
			// The load table gets the name "Loads", the same text Save and Load pass as the
			// repository key for it.
			Loads = new LoadsV2M3Ax( "Loads" );
		}

		/// <summary>
		/// Copies every input to the target, whether active or not; EqualData, by contrast,
		/// compares only active ones. Section, material and weld names are copied as strings, not
		/// as database entries. Target must implement IFullyDWBeamSplice, because the cast result
		/// is used without a null check.
		/// </summary>
		public override void CopyDataTo( IConnection Target ) {
			base.CopyDataTo( Target ); // Sets other copyable inputs from base classes

			var t = Target as IFullyDWBeamSplice;
			t.DesignCode = DesignCode;
			t.IsApex = IsApex;
			t.SlopeAngle = SlopeAngle;
			t.BeamType = BeamType;
			t.BeamSectionTapered = BeamSectionTapered;
			t.BeamSection = BeamSection;
			t.BeamInitialDepth = BeamInitialDepth;
			t.BeamFinalDepth = BeamFinalDepth;
			t.BeamLength = BeamLength;
			t.BeamPlateMaterial = BeamPlateMaterial;
			t.RightBeamFlangePosition = RightBeamFlangePosition;
			t.HaunchSection = HaunchSection;
			t.HaunchInitialDepth = HaunchInitialDepth;
			t.HaunchFinalDepth = HaunchFinalDepth;
			t.HaunchLength = HaunchLength;
			t.LeftBeamType = LeftBeamType;
			t.LeftBeamSectionTapered = LeftBeamSectionTapered;
			t.LeftBeamSection = LeftBeamSection;
			t.LeftBeamInitialDepth = LeftBeamInitialDepth;
			t.LeftBeamFinalDepth = LeftBeamFinalDepth;
			t.LeftBeamLength = LeftBeamLength;
			t.LeftBeamMaterial = LeftBeamMaterial;
			t.LeftBeamFlangePosition = LeftBeamFlangePosition;
			t.LeftHaunchSection = LeftHaunchSection;
			t.LeftHaunchInitialDepth = LeftHaunchInitialDepth;
			t.LeftHaunchFinalDepth = LeftHaunchFinalDepth;
			t.LeftHaunchLength = LeftHaunchLength;
			t.BeamTopFlangeWeldType = BeamTopFlangeWeldType;
			t.BeamTopFlangeWeld = BeamTopFlangeWeld;
			t.BeamTopFlangeWeldD = BeamTopFlangeWeldD;
			t.BeamBottomFlangeWeldType = BeamBottomFlangeWeldType;
			t.BeamBottomFlangeWeld = BeamBottomFlangeWeld;
			t.BeamBottomFlangeWeldD = BeamBottomFlangeWeldD;
			t.WebShearWeld = WebShearWeld;
			t.WebShearWeldD = WebShearWeldD;
			t.HaunchFlangeWeldType = HaunchFlangeWeldType;
			t.HaunchFlangeWeld = HaunchFlangeWeld;
			t.HaunchFlangeWeldD = HaunchFlangeWeldD;
			t.HaunchToBeamWeld = HaunchToBeamWeld;
			t.HaunchToBeamWeldD = HaunchToBeamWeldD;
			t.PlateThickness = PlateThickness;
			t.PlateMaterial = PlateMaterial;

			// The load table is copied last, after all scalar inputs.
			CopySpreadsheetsTo( t ); // Sets referenced spreadsheets data
		}

		/// <summary>
		/// Says whether an input applies in the current state; any ID not listed is decided by the
		/// base class. IsApex switches off every left-side input, BeamType and LeftBeamType pick
		/// each side's section and geometry fields, and each flange weld type decides whether its
		/// weld name and size apply.
		/// </summary>
		public override bool IsActive(int ID)
		{
			switch ((VariablesID)ID)
			{
				case VariablesID.eSlopeAngle: return IsApex;
				case VariablesID.eTaperedBeamSection: return BeamType == MemberSectionType.Tapered;
				// The prismatic section stays active for haunched beams too, so a haunched side
				// uses both a prismatic section and a haunch section.
				case VariablesID.ePrismaticBeamSection: return BeamType != MemberSectionType.Tapered;
				// Initial depth, final depth and length apply only to a tapered beam; a prismatic
				// or haunched beam uses the section's own depth.
				case VariablesID.eBeamInitialDepth: return BeamType == MemberSectionType.Tapered;
				case VariablesID.eBeamFinalDepth: return BeamType == MemberSectionType.Tapered;
				case VariablesID.eBeamLength: return BeamType == MemberSectionType.Tapered;
				// Flange positions and haunch final depths always report inactive. As a result,
				// EqualData never compares them and AcquireData never takes them from the joint,
				// although Save, Load, CopyDataTo and AssingData still carry them.
				case VariablesID.eRightFlangePosition: return false;
				case VariablesID.eHaunchSection: return BeamType == MemberSectionType.Haunched;
				case VariablesID.eHaunchInitialDepth: return BeamType == MemberSectionType.Haunched;
				case VariablesID.eHaunchFinalDepth: return false;
				case VariablesID.eHaunchLength: return BeamType == MemberSectionType.Haunched;
				case VariablesID.eLeftBeamType: return !IsApex;
				case VariablesID.eLeftTaperedBeamSection: return !IsApex && LeftBeamType == MemberSectionType.Tapered;
				case VariablesID.eLeftPrismaticBeamSection: return !IsApex && LeftBeamType != MemberSectionType.Tapered;
				case VariablesID.eLeftBeamInitialDepth: return !IsApex && LeftBeamType == MemberSectionType.Tapered;
				case VariablesID.eLeftBeamFinalDepth: return !IsApex && LeftBeamType == MemberSectionType.Tapered;
				case VariablesID.eLeftBeamLength: return !IsApex && LeftBeamType == MemberSectionType.Tapered;
				case VariablesID.eLeftBeamMaterial: return !IsApex;
				case VariablesID.eLeftFlangePosition: return false;
				case VariablesID.eLeftHaunchSection: return !IsApex && LeftBeamType == MemberSectionType.Haunched;
				case VariablesID.eLeftHaunchInitialDepth: return !IsApex && LeftBeamType == MemberSectionType.Haunched;
				case VariablesID.eLeftHaunchFinalDepth: return false;
				case VariablesID.eLeftHaunchLength: return !IsApex && LeftBeamType == MemberSectionType.Haunched;
				// Top and bottom flange weld names and sizes apply only to fillet welds; for any
				// other weld type, both stay inactive.
				case VariablesID.eBeamTopFlangeWeld: return BeamTopFlangeWeldType == WeldTypeDraw.Fillet;
				case VariablesID.eBeamTopFlangeWeldD: return BeamTopFlangeWeldType == WeldTypeDraw.Fillet;
				case VariablesID.eBeamBottomFlangeWeld: return BeamBottomFlangeWeldType == WeldTypeDraw.Fillet;
				case VariablesID.eBeamBottomFlangeWeldD: return BeamBottomFlangeWeldType == WeldTypeDraw.Fillet;
				// Haunch weld inputs follow the right beam's type only. This class has no separate
				// haunch weld fields for the left side.
				case VariablesID.eHaunchFlangeWeldType: return BeamType == MemberSectionType.Haunched;
				case VariablesID.eHaunchFlangeWeld: return BeamType == MemberSectionType.Haunched &&
				                                           HaunchFlangeWeldType == WeldTypeDraw.Fillet;
				case VariablesID.eHaunchFlangeWeldD: return BeamType == MemberSectionType.Haunched &&
				                                            HaunchFlangeWeldType == WeldTypeDraw.Fillet;
				case VariablesID.eHaunchToBeamWeld: return BeamType == MemberSectionType.Haunched;
				case VariablesID.eHaunchToBeamWeldD: return BeamType == MemberSectionType.Haunched;
				default: return base.IsActive(ID);
			}
		}

		/// <summary>
		/// Used for internal uses, do not erase
		/// </summary>
		public override bool EqualData( CDFConnection Other ) {
			// If Equals = true then check if data is equals in variables between this and Other
			if( !(Other is FullyDWBeamSplice) ) return false;

			// Compares only fields active on this instance, so inactive values may differ and
			// still count as equal. String names compare without regard to case; a null section
			// or material name equals only another null.
			var e = Other as FullyDWBeamSplice;
			if (IsActive((int)VariablesID.eDesignCode) && e.DesignCode != DesignCode) return false;
			if (IsActive((int)VariablesID.eIsApex) && e.IsApex != IsApex) return false;
			// Slopes count as equal when they differ by no more than MathEx.ZERO; every other
			// numeric or enum field needs an exact match.
			if (IsActive((int)VariablesID.eSlopeAngle) && Math.Abs(e.SlopeAngle - SlopeAngle) > MathEx.ZERO) return false;
			if (IsActive((int)VariablesID.eType) && e.BeamType != BeamType) return false;
			if (IsActive((int)VariablesID.eTaperedBeamSection) && !string.Equals(e.BeamSectionTapered, BeamSectionTapered,
					StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive((int)VariablesID.ePrismaticBeamSection) && !string.Equals(e.BeamSection, BeamSection,
					StringComparison.OrdinalIgnoreCase)) return false;
			// Quantities are compared with the Quantity != operator, so what counts as equal is
			// whatever that type defines.
			if (IsActive((int)VariablesID.eBeamInitialDepth) && e.BeamInitialDepth != BeamInitialDepth) return false;
			if (IsActive((int)VariablesID.eBeamFinalDepth) && e.BeamFinalDepth != BeamFinalDepth) return false;
			if (IsActive((int)VariablesID.eBeamLength) && e.BeamLength != BeamLength) return false;
			if (IsActive((int)VariablesID.eBeamMaterial) && !string.Equals(e.BeamPlateMaterial, BeamPlateMaterial,
					StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive((int)VariablesID.eRightFlangePosition) && e.RightBeamFlangePosition != RightBeamFlangePosition) return false;
			if (IsActive((int)VariablesID.eHaunchSection) && !string.Equals(e.HaunchSection, HaunchSection,
					StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive((int)VariablesID.eHaunchInitialDepth) && e.HaunchInitialDepth != HaunchInitialDepth) return false;
			if (IsActive((int)VariablesID.eHaunchFinalDepth) && e.HaunchFinalDepth != HaunchFinalDepth) return false;
			if (IsActive((int)VariablesID.eHaunchLength) && e.HaunchLength != HaunchLength) return false;
			if (IsActive((int)VariablesID.eLeftBeamType) && e.LeftBeamType != LeftBeamType) return false;
			if (IsActive((int)VariablesID.eLeftTaperedBeamSection) && !string.Equals(e.LeftBeamSectionTapered, LeftBeamSectionTapered,
					StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive((int)VariablesID.eLeftPrismaticBeamSection) && !string.Equals(e.LeftBeamSection, LeftBeamSection,
					StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive((int)VariablesID.eLeftBeamInitialDepth) && e.LeftBeamInitialDepth != LeftBeamInitialDepth) return false;
			if (IsActive((int)VariablesID.eLeftBeamFinalDepth) && e.LeftBeamFinalDepth != LeftBeamFinalDepth) return false;
			if (IsActive((int)VariablesID.eLeftBeamLength) && e.LeftBeamLength != LeftBeamLength) return false;
			if (IsActive((int)VariablesID.eLeftBeamMaterial) && !string.Equals(e.LeftBeamMaterial, LeftBeamMaterial,
					StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive((int)VariablesID.eLeftFlangePosition) && e.LeftBeamFlangePosition != LeftBeamFlangePosition) return false;
			if (IsActive((int)VariablesID.eLeftHaunchSection) && !string.Equals(e.LeftHaunchSection, LeftHaunchSection,
					StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive((int)VariablesID.eLeftHaunchInitialDepth) && e.LeftHaunchInitialDepth != LeftHaunchInitialDepth) return false;
			if (IsActive((int)VariablesID.eLeftHaunchFinalDepth) && e.LeftHaunchFinalDepth != LeftHaunchFinalDepth) return false;
			if (IsActive((int)VariablesID.eLeftHaunchLength) && e.LeftHaunchLength != LeftHaunchLength) return false;
			if (IsActive((int)VariablesID.eBeamTopFlangeWeldType) && e.BeamTopFlangeWeldType != BeamTopFlangeWeldType) return false;
			if (IsActive((int)VariablesID.eBeamTopFlangeWeld) && !e.BeamTopFlangeWeld.Equals(BeamTopFlangeWeld,
					StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive((int)VariablesID.eBeamTopFlangeWeldD) && e.BeamTopFlangeWeldD != BeamTopFlangeWeldD) return false;
			if (IsActive((int)VariablesID.eBeamBottomFlangeWeldType) && e.BeamBottomFlangeWeldType != BeamBottomFlangeWeldType) return false;
			if (IsActive((int)VariablesID.eBeamBottomFlangeWeld) && !e.BeamBottomFlangeWeld.Equals(BeamBottomFlangeWeld,
					StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive((int)VariablesID.eBeamBottomFlangeWeldD) && e.BeamBottomFlangeWeldD != BeamBottomFlangeWeldD) return false;
			if (IsActive((int)VariablesID.eWebShearWeld) && !e.WebShearWeld.Equals(WebShearWeld,
					StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive((int)VariablesID.eWebShearWeldD) && e.WebShearWeldD != WebShearWeldD) return false;
			if (IsActive((int)VariablesID.eHaunchFlangeWeldType) && e.HaunchFlangeWeldType != HaunchFlangeWeldType) return false;
			if (IsActive((int)VariablesID.eHaunchFlangeWeld) && !e.HaunchFlangeWeld.Equals(HaunchFlangeWeld,
					StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive((int)VariablesID.eHaunchFlangeWeldD) && e.HaunchFlangeWeldD != HaunchFlangeWeldD) return false;
			if (IsActive((int)VariablesID.eHaunchToBeamWeld) && !e.HaunchToBeamWeld.Equals(HaunchToBeamWeld,
					StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive((int)VariablesID.eHaunchToBeamWeldD) && e.HaunchToBeamWeldD != HaunchToBeamWeldD) return false;
			if (IsActive((int)VariablesID.ePlateThickness) && e.PlateThickness != PlateThickness) return false;
			if (IsActive((int)VariablesID.ePlateMaterial) && !string.Equals(e.PlateMaterial, PlateMaterial,
					StringComparison.OrdinalIgnoreCase)) return false;

			// Reached only when every active field matches.
			return true;
		}

		/// <summary>
		/// assigns variables Get (from spreadsheet to design), do not erase
		/// </summary>
		public override void AssingData( Joint Joint, object DesignParameters ) {
			// Pushes every input into the design joint, inactive ones included, resolving section,
			// material and weld names to database entries through mDatabase. Joint must be a
			// FullyWeldedBeamSpliceJoint, because j is used without a check. DesignParameters may
			// be another type, in which case only the design code is skipped.
			var j = Joint as FullyWeldedBeamSpliceJoint;
			var d = DesignParameters as DesignParametersAISC;
			if (d != null)
				d.DesignCode = DesignCode;
			j.IsApex = IsApex;
			j.SlopeAngle = SlopeAngle;
			j.BeamType = BeamType;
			j.BeamSectionTapered = mDatabase.Sections[BeamSectionTapered];
			j.BeamSection = mDatabase.Sections[BeamSection];
			j.BeamInitialDepth = BeamInitialDepth.ToDouble();
			j.BeamFinalDepth = BeamFinalDepth.ToDouble();
			j.BeamLength = BeamLength.ToDouble();
			j.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
			j.RightBeamFlangePosition = RightBeamFlangePosition;
			j.HaunchSection = mDatabase.Sections[HaunchSection];
			j.HaunchInitialDepth = HaunchInitialDepth.ToDouble();
			j.HaunchFinalDepth = HaunchFinalDepth.ToDouble();
			j.HaunchLength = HaunchLength.ToDouble();
			j.LeftBeamType = LeftBeamType;
			j.LeftBeamSectionTapered = mDatabase.Sections[LeftBeamSectionTapered];
			j.LeftBeamSection = mDatabase.Sections[LeftBeamSection];
			j.LeftBeamInitialDepth = LeftBeamInitialDepth.ToDouble();
			j.LeftBeamFinalDepth = LeftBeamFinalDepth.ToDouble();
			j.LeftBeamLength = LeftBeamLength.ToDouble();
			j.LeftBeamMaterial = mDatabase.Materials[LeftBeamMaterial];
			j.LeftBeamFlangePosition = LeftBeamFlangePosition;
			j.LeftHaunchSection = mDatabase.Sections[LeftHaunchSection];
			j.LeftHaunchInitialDepth = LeftHaunchInitialDepth.ToDouble();
			j.LeftHaunchFinalDepth = LeftHaunchFinalDepth.ToDouble();
			j.LeftHaunchLength = LeftHaunchLength.ToDouble();
			j.BeamTopFlangeWeldType = BeamTopFlangeWeldType;
			j.BeamTopFlangeWeld = mDatabase.Welds[BeamTopFlangeWeld];
			j.BeamTopFlangeWeldD = BeamTopFlangeWeldD;
			j.BeamBottomFlangeWeldType = BeamBottomFlangeWeldType;
			j.BeamBottomFlangeWeld = mDatabase.Welds[BeamBottomFlangeWeld];
			j.BeamBottomFlangeWeldD = BeamBottomFlangeWeldD;
			// The web shear weld is stored in the joint's BeamWebWeld and BeamWebWeldD fields.
			j.BeamWebWeld = mDatabase.Welds[WebShearWeld];
			j.BeamWebWeldD = WebShearWeldD;
			j.HaunchFlangeWeldType = HaunchFlangeWeldType;
			j.HaunchFlangeWeld = mDatabase.Welds[HaunchFlangeWeld];
			j.HaunchFlangeWeldD = HaunchFlangeWeldD;
			j.HaunchToBeamWeld = mDatabase.Welds[HaunchToBeamWeld];
			j.HaunchToBeamWeldD = HaunchToBeamWeldD;
			j.PlateThickness = PlateThickness.ToDouble();
			j.PlateMaterial = mDatabase.Materials[PlateMaterial];

			// Runs once, after every input has been assigned, so the joint works from the complete
			// set.
			j.UpdateData();
		}

		/// <summary>
		/// assigns variables Get (from design to spreadsheet), do not erase
		/// </summary>
		public override void AcquireData( Joint Joint, object DesignParameters ) {
			// Takes values back from the design joint, but only for inputs IsActive reports as
			// active. Since IsActive reads IsApex and BeamType, taking those two first means every
			// later check sees the newly acquired values.
			var j = Joint as FullyWeldedBeamSpliceJoint;
			if (IsActive((int)VariablesID.eIsApex)) IsApex = j.IsApex;
			if (IsActive((int)VariablesID.eSlopeAngle)) SlopeAngle = j.SlopeAngle;
			if (IsActive((int)VariablesID.eType)) BeamType = j.BeamType;
			// A null section, material or weld in the joint is skipped, so the current name is
			// kept.
			if (IsActive((int)VariablesID.eTaperedBeamSection) && j.BeamSectionTapered != null)
				BeamSectionTapered = j.BeamSectionTapered.Name;
			if (IsActive((int)VariablesID.ePrismaticBeamSection) && j.BeamSection != null)
				BeamSection = j.BeamSection.Name;
			// Each double from the joint is rebuilt through Quantity.FromSample, with the current
			// quantity passed as the sample.
			if (IsActive((int)VariablesID.eBeamInitialDepth))
				BeamInitialDepth = Quantity.FromSample(j.BeamInitialDepth, BeamInitialDepth); 
			if (IsActive((int)VariablesID.eBeamFinalDepth)) 
				BeamFinalDepth = Quantity.FromSample(j.BeamFinalDepth, BeamFinalDepth);
			if (IsActive((int)VariablesID.eBeamLength)) 
				BeamLength = Quantity.FromSample(j.BeamLength, BeamLength);
			if (IsActive((int)VariablesID.eBeamMaterial) && j.BeamMaterial != null)
				BeamPlateMaterial = j.BeamMaterial.Name;
			if (IsActive((int)VariablesID.eRightFlangePosition)) RightBeamFlangePosition = j.RightBeamFlangePosition;
			if (IsActive((int)VariablesID.eHaunchSection) && j.HaunchSection != null)
				HaunchSection = j.HaunchSection.Name;
			if (IsActive((int)VariablesID.eHaunchInitialDepth)) 
				HaunchInitialDepth = Quantity.FromSample(j.HaunchInitialDepth, HaunchInitialDepth);
			if (IsActive((int)VariablesID.eHaunchFinalDepth)) 
				HaunchFinalDepth = Quantity.FromSample(j.HaunchFinalDepth, HaunchFinalDepth);
			if (IsActive((int)VariablesID.eHaunchLength)) 
				HaunchLength = Quantity.FromSample(j.HaunchLength, HaunchLength);
			if (IsActive((int)VariablesID.eLeftBeamType)) LeftBeamType = j.LeftBeamType;
			if (IsActive((int)VariablesID.eLeftTaperedBeamSection) && j.LeftBeamSectionTapered != null)
				LeftBeamSectionTapered = j.LeftBeamSectionTapered.Name;
			if (IsActive((int)VariablesID.eLeftPrismaticBeamSection) && j.LeftBeamSection != null)
				LeftBeamSection = j.LeftBeamSection.Name;
			if (IsActive((int)VariablesID.eLeftBeamInitialDepth)) 
				LeftBeamInitialDepth = Quantity.FromSample(j.LeftBeamInitialDepth, LeftBeamInitialDepth);
			if (IsActive((int)VariablesID.eLeftBeamFinalDepth)) 
				LeftBeamFinalDepth = Quantity.FromSample(j.LeftBeamFinalDepth, LeftBeamFinalDepth);
			if (IsActive((int)VariablesID.eLeftBeamLength)) 
				LeftBeamLength = Quantity.FromSample(j.LeftBeamLength, LeftBeamLength);
			if (IsActive((int)VariablesID.eLeftBeamMaterial) && j.LeftBeamMaterial != null)
				LeftBeamMaterial = j.LeftBeamMaterial.Name;
			if (IsActive((int)VariablesID.eLeftFlangePosition)) LeftBeamFlangePosition = j.LeftBeamFlangePosition;
			if (IsActive((int)VariablesID.eLeftHaunchSection) && j.LeftHaunchSection != null)
				LeftHaunchSection = j.LeftHaunchSection.Name;
			if (IsActive((int)VariablesID.eLeftHaunchInitialDepth)) 
				LeftHaunchInitialDepth = Quantity.FromSample(j.LeftHaunchInitialDepth, LeftHaunchInitialDepth);
			if (IsActive((int)VariablesID.eLeftHaunchFinalDepth)) 
				LeftHaunchFinalDepth = Quantity.FromSample(j.LeftHaunchFinalDepth, LeftHaunchFinalDepth);
			if (IsActive((int)VariablesID.eLeftHaunchLength)) 
				LeftHaunchLength = Quantity.FromSample(j.LeftHaunchLength, LeftHaunchLength);
			if (IsActive((int)VariablesID.eBeamTopFlangeWeldType)) 
				BeamTopFlangeWeldType = j.BeamTopFlangeWeldType;
			if (IsActive((int)VariablesID.eBeamTopFlangeWeld) && j.BeamTopFlangeWeld != null)
				BeamTopFlangeWeld = j.BeamTopFlangeWeld.Name;
			// Weld sizes come back as integers with no conversion.
			if (IsActive((int)VariablesID.eBeamTopFlangeWeldD)) BeamTopFlangeWeldD = j.BeamTopFlangeWeldD;
			if (IsActive((int)VariablesID.eBeamBottomFlangeWeldType)) 
				BeamBottomFlangeWeldType = j.BeamBottomFlangeWeldType;
			if (IsActive((int)VariablesID.eBeamBottomFlangeWeld) && j.BeamBottomFlangeWeld != null)
				BeamBottomFlangeWeld = j.BeamBottomFlangeWeld.Name;
			if (IsActive( (int)VariablesID.eBeamBottomFlangeWeldD) ) 
				BeamBottomFlangeWeldD = j.BeamBottomFlangeWeldD;
			if (IsActive((int)VariablesID.eWebShearWeld) && j.BeamWebWeld != null)
				WebShearWeld = j.BeamWebWeld.Name;
			if (IsActive((int)VariablesID.eWebShearWeldD)) WebShearWeldD = j.BeamWebWeldD;
			if (IsActive((int)VariablesID.eHaunchFlangeWeldType)) 
				HaunchFlangeWeldType = j.HaunchFlangeWeldType;
			if (IsActive((int)VariablesID.eHaunchFlangeWeld) && j.HaunchFlangeWeld != null)
				HaunchFlangeWeld = j.HaunchFlangeWeld.Name;
			if (IsActive((int)VariablesID.eHaunchFlangeWeldD)) HaunchFlangeWeldD = j.HaunchFlangeWeldD;
			if (IsActive((int)VariablesID.eHaunchToBeamWeld) && j.HaunchToBeamWeld != null)
				HaunchToBeamWeld = j.HaunchToBeamWeld.Name;
			if (IsActive((int)VariablesID.eHaunchToBeamWeldD)) HaunchToBeamWeldD = j.HaunchToBeamWeldD;
			if (IsActive((int)VariablesID.ePlateThickness)) 
				PlateThickness = Quantity.FromSample(j.PlateThickness, PlateThickness);
			if (IsActive((int)VariablesID.ePlateMaterial) && j.PlateMaterial != null)
				PlateMaterial = j.PlateMaterial.Name;
		}
		
		/// <summary>
		/// Restores defaults values, do not erase
		/// </summary>
		public override void ResetToDefaults() {
			// Resets through the same method the constructor uses, which also calls
			// base.ResetToDefaults. Loads keeps its data.
			AssignDefaultVariablesValue();
		}

		/// <summary>
		/// Saves to file variables values, called from SaveCnx procedure, do not erase
		/// </summary>
		public override void Save( IData Data ) {
			// Writes every input regardless of IsActive. Enums are written as int and quantities
			// through QuantityRepositoryTools. Each key here must match the key Load reads, or the
			// value will not come back.
			base.Save( Data ); // Writes also other savable inputs from base classes

			Loads.SaveToRepository( "Loads", Data );

			// Enums are stored by their integer value, so renumbering AISCDesignCode,
			// MemberSectionType, BuiltUpIFlangePosition or WeldTypeDraw would change how stored
			// data loads.
			Data.Write( "DesignCode", ( int )DesignCode );
			Data.Write( "IsApex", IsApex );
			Data.Write( "SlopeAngle", SlopeAngle );
			Data.Write( "BeamType", ( int )BeamType );
			Data.Write( "BeamSectionTapered", BeamSectionTapered );
			Data.Write( "BeamSection", BeamSection );
			QuantityRepositoryTools.Write( Data, "BeamInitialDepth", BeamInitialDepth );
			QuantityRepositoryTools.Write( Data, "BeamFinalDepth", BeamFinalDepth );
			QuantityRepositoryTools.Write( Data, "BeamLength", BeamLength );
			Data.Write( "BeamPlateMaterial", BeamPlateMaterial );
			Data.Write( "RightBeamFlangePosition", ( int )RightBeamFlangePosition );
			Data.Write( "HaunchSection", HaunchSection );
			QuantityRepositoryTools.Write( Data, "HaunchInitialDepth", HaunchInitialDepth );
			QuantityRepositoryTools.Write( Data, "HaunchFinalDepth", HaunchFinalDepth );
			QuantityRepositoryTools.Write( Data, "HaunchLength", HaunchLength);
			Data.Write( "LeftBeamType", ( int )LeftBeamType );
			Data.Write( "LeftBeamSectionTapered", LeftBeamSectionTapered );
			Data.Write( "LeftBeamSection", LeftBeamSection );
			QuantityRepositoryTools.Write( Data, "LeftBeamInitialDepth", LeftBeamInitialDepth );
			QuantityRepositoryTools.Write( Data, "LeftBeamFinalDepth", LeftBeamFinalDepth );
			QuantityRepositoryTools.Write( Data, "LeftBeamLength", LeftBeamLength );
			Data.Write( "LeftBeamMaterial", LeftBeamMaterial );
			Data.Write( "LeftBeamFlangePosition", ( int )LeftBeamFlangePosition );
			Data.Write( "LeftHaunchSection", LeftHaunchSection );
			QuantityRepositoryTools.Write( Data, "LeftHaunchInitialDepth", LeftHaunchInitialDepth );
			QuantityRepositoryTools.Write( Data, "LeftHaunchFinalDepth", LeftHaunchFinalDepth );
			QuantityRepositoryTools.Write( Data, "LeftHaunchLength", LeftHaunchLength);
			Data.Write( "BeamTopFlangeWeldType", ( int )BeamTopFlangeWeldType );
			Data.Write( "BeamTopFlangeWeld", BeamTopFlangeWeld );
			Data.Write( "BeamTopFlangeWeldD", BeamTopFlangeWeldD);
			Data.Write( "BeamBottomFlangeWeldType", ( int )BeamBottomFlangeWeldType );
			Data.Write( "BeamBottomFlangeWeld", BeamBottomFlangeWeld );
			Data.Write( "BeamBottomFlangeWeldD", BeamBottomFlangeWeldD);
			Data.Write( "WebShearWeld", WebShearWeld );
			Data.Write( "WebShearWeldD", WebShearWeldD);
			Data.Write( "HaunchFlangeWeldType", ( int )HaunchFlangeWeldType );
			Data.Write( "HaunchFlangeWeld", HaunchFlangeWeld );
			Data.Write( "HaunchFlangeWeldD", HaunchFlangeWeldD);
			Data.Write( "HaunchToBeamWeld", HaunchToBeamWeld );
			Data.Write( "HaunchToBeamWeldD", HaunchToBeamWeldD);
			QuantityRepositoryTools.Write( Data, "PlateThickness", PlateThickness );
			Data.Write( "PlateMaterial", PlateMaterial );
		}

		/// <summary>
		/// Loads from file variables values, called from LoadCnx procedure, do not erase
		/// </summary>
		public override void Load( IData Data ) {
			// Base inputs and Loads are read before this class's own fields, in the same order
			// Save writes them.
			base.Load( Data ); // Reads also other savable inputs from base classes

			Loads.ReadFromRepository( Data, "Loads" );

			// Each read passes the current value along with the key. The returned int is cast back
			// to the enum without a range check.
			DesignCode = (AISCDesignCode)Data.Read("DesignCode", (int)DesignCode);
			IsApex = Data.Read("IsApex", IsApex);
			SlopeAngle = Data.Read("SlopeAngle", SlopeAngle);
			BeamType = (MemberSectionType)Data.Read("BeamType", (int)BeamType);
			BeamSectionTapered = Data.Read("BeamSectionTapered", BeamSectionTapered);
			BeamSection = Data.Read("BeamSection", BeamSection);
			BeamInitialDepth = QuantityRepositoryTools.Read(Data, "BeamInitialDepth", BeamInitialDepth);
			BeamFinalDepth = QuantityRepositoryTools.Read(Data, "BeamFinalDepth", BeamFinalDepth);
			BeamLength = QuantityRepositoryTools.Read(Data, "BeamLength", BeamLength);
			BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
			RightBeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("RightBeamFlangePosition", (int)RightBeamFlangePosition);
			HaunchSection = Data.Read("HaunchSection", HaunchSection);
			HaunchInitialDepth = QuantityRepositoryTools.Read(Data, "HaunchInitialDepth", HaunchInitialDepth);
			HaunchFinalDepth = QuantityRepositoryTools.Read(Data, "HaunchFinalDepth", HaunchFinalDepth);
			HaunchLength = QuantityRepositoryTools.Read(Data, "HaunchLength", HaunchLength);
			LeftBeamType = (MemberSectionType)Data.Read("LeftBeamType", (int)LeftBeamType);
			LeftBeamSectionTapered = Data.Read("LeftBeamSectionTapered", LeftBeamSectionTapered);
			LeftBeamSection = Data.Read("LeftBeamSection", LeftBeamSection);
			LeftBeamInitialDepth = QuantityRepositoryTools.Read(Data, "LeftBeamInitialDepth", LeftBeamInitialDepth);
			LeftBeamFinalDepth = QuantityRepositoryTools.Read(Data, "LeftBeamFinalDepth", LeftBeamFinalDepth);
			LeftBeamLength = QuantityRepositoryTools.Read(Data, "LeftBeamLength", LeftBeamLength);
			LeftBeamMaterial = Data.Read("LeftBeamMaterial", LeftBeamMaterial);
			LeftBeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("LeftBeamFlangePosition", (int)LeftBeamFlangePosition);
			LeftHaunchSection = Data.Read("LeftHaunchSection", LeftHaunchSection);
			LeftHaunchInitialDepth = QuantityRepositoryTools.Read(Data, "LeftHaunchInitialDepth", LeftHaunchInitialDepth);
			LeftHaunchFinalDepth = QuantityRepositoryTools.Read(Data, "LeftHaunchFinalDepth", LeftHaunchFinalDepth);
			LeftHaunchLength = QuantityRepositoryTools.Read(Data, "LeftHaunchLength", LeftHaunchLength);
			BeamTopFlangeWeldType = (WeldTypeDraw)Data.Read("BeamTopFlangeWeldType", (int)BeamTopFlangeWeldType);
			BeamTopFlangeWeld = Data.Read("BeamTopFlangeWeld", BeamTopFlangeWeld);
			BeamTopFlangeWeldD = Data.Read("BeamTopFlangeWeldD", BeamTopFlangeWeldD);
			BeamBottomFlangeWeldType = (WeldTypeDraw)Data.Read("BeamBottomFlangeWeldType", (int)BeamBottomFlangeWeldType);
			BeamBottomFlangeWeld = Data.Read("BeamBottomFlangeWeld", BeamBottomFlangeWeld);
			BeamBottomFlangeWeldD = Data.Read("BeamBottomFlangeWeldD", BeamBottomFlangeWeldD);
			WebShearWeld = Data.Read("WebShearWeld", WebShearWeld);
			WebShearWeldD = Data.Read("WebShearWeldD", WebShearWeldD);
			HaunchFlangeWeldType = (WeldTypeDraw)Data.Read("HaunchFlangeWeldType", (int)HaunchFlangeWeldType);
			HaunchFlangeWeld = Data.Read("HaunchFlangeWeld", HaunchFlangeWeld);
			HaunchFlangeWeldD = Data.Read("HaunchFlangeWeldD", HaunchFlangeWeldD);
			HaunchToBeamWeld = Data.Read("HaunchToBeamWeld", HaunchToBeamWeld);
			HaunchToBeamWeldD = Data.Read("HaunchToBeamWeldD", HaunchToBeamWeldD);
			PlateThickness = QuantityRepositoryTools.Read(Data, "PlateThickness", PlateThickness);
			PlateMaterial = Data.Read("PlateMaterial", PlateMaterial);
		}

		/// <summary>
		/// Only has content if any variable use .Value2, .Value3 and/or .Value4, do not erase.
		/// Related to EditForm.cs class
		/// </summary>
		public override EditionVariableData ObtainEditionVariableData( int Location, int VariableName ) {
			// Returns a field's edit text, looked up by form location and resource name.
			// eProperties maps to right-side inputs, eColumnProperties to the matching left-side
			// inputs, and eSpliceWeldsProperties to the weld sizes. An inactive field breaks out
			// and falls through to CreateAsInvalid, while an unknown location or name throws
			// ArgumentException.
			switch( ( Locations )Location ) {
				case Locations.eProperties:
					switch( ( LanguageResourcesID )VariableName ) {
						// Slope is a plain double and goes straight to ToSmartString. The
						// quantities below are first converted with ToUnitSystem.
						case LanguageResourcesID.eSlopeAngle:
							if (IsActive((int)VariablesID.eSlopeAngle))
							return new EditionVariableData((int)VariablesID.eSlopeAngle, SlopeAngle.ToSmartString());
							break;
						case LanguageResourcesID.eBeamSectionTapered:
							if( IsActive( (int)VariablesID.eTaperedBeamSection ) ) return new EditionVariableData( (int)VariablesID.eTaperedBeamSection, BeamSectionTapered );
							break;
						case LanguageResourcesID.eBeamSection:
							if( IsActive( (int)VariablesID.ePrismaticBeamSection ) ) return new EditionVariableData( (int)VariablesID.ePrismaticBeamSection, BeamSection );
							break;
						case LanguageResourcesID.eBeamMaterial:
							if (IsActive((int)VariablesID.eBeamMaterial)) return new EditionVariableData((int)VariablesID.eBeamMaterial, BeamPlateMaterial);
							break;
						case LanguageResourcesID.eHaunchSection:
							if( IsActive( (int)VariablesID.eHaunchSection ) ) return new EditionVariableData( (int)VariablesID.eHaunchSection, HaunchSection );
							break;
						case LanguageResourcesID.eHaunchHeightAtEndOfMember:
							if( IsActive( (int)VariablesID.eHaunchInitialDepth ) ) return new EditionVariableData( (int)VariablesID.eHaunchInitialDepth, HaunchInitialDepth.ToUnitSystem().ToSmartString() );
							break;
						case LanguageResourcesID.eHaunchLength:
							if( IsActive( (int)VariablesID.eHaunchLength ) ) return new EditionVariableData( (int)VariablesID.eHaunchLength, HaunchLength.ToUnitSystem().ToSmartString() );
							break;
						default: throw new ArgumentException();
					} break;
				case Locations.eColumnProperties:
					switch( ( LanguageResourcesID )VariableName ) {
						// Slope appears under both locations with the same IsApex gate. The other
						// column entries need !IsApex, so an apex splice offers slope but no
						// left-side fields.
						case LanguageResourcesID.eSlopeAngle:
							if (IsActive((int)VariablesID.eSlopeAngle))
							return new EditionVariableData((int)VariablesID.eSlopeAngle, SlopeAngle.ToSmartString());
							break;
						case LanguageResourcesID.eBeamSectionTapered:
							if( IsActive( (int)VariablesID.eLeftTaperedBeamSection ) ) return new EditionVariableData( (int)VariablesID.eLeftTaperedBeamSection, LeftBeamSectionTapered );
							break;
						case LanguageResourcesID.eBeamSection:
							if( IsActive( (int)VariablesID.eLeftPrismaticBeamSection ) ) return new EditionVariableData( (int)VariablesID.eLeftPrismaticBeamSection, LeftBeamSection );
							break;
						case LanguageResourcesID.eBeamMaterial:
							if (IsActive((int)VariablesID.eLeftBeamMaterial)) return new EditionVariableData((int)VariablesID.eLeftBeamMaterial, LeftBeamMaterial);
							break;
						case LanguageResourcesID.eHaunchSection:
							if( IsActive( (int)VariablesID.eLeftHaunchSection ) ) return new EditionVariableData( (int)VariablesID.eLeftHaunchSection, LeftHaunchSection );
							break;
						case LanguageResourcesID.eHaunchHeightAtEndOfMember:
							if( IsActive( (int)VariablesID.eLeftHaunchInitialDepth ) ) return new EditionVariableData( (int)VariablesID.eLeftHaunchInitialDepth, LeftHaunchInitialDepth.ToUnitSystem().ToSmartString() );
							break;
						case LanguageResourcesID.eHaunchLength:
							if( IsActive( (int)VariablesID.eLeftHaunchLength ) ) return new EditionVariableData( (int)VariablesID.eLeftHaunchLength, LeftHaunchLength.ToUnitSystem().ToSmartString() );
							break;
						default: throw new ArgumentException();
					} break;
				case Locations.eSpliceWeldsProperties:
					switch( ( LanguageResourcesID )VariableName ) {
						case LanguageResourcesID.eBeamTopFlangeWeldD:
							// Weld sizes go out as the bare integer text with "/16" as a separate
							// argument; for example, size 4 becomes "4" with "/16".
							if( IsActive( (int)VariablesID.eBeamTopFlangeWeldD ) ) return new EditionVariableData( (int)VariablesID.eBeamTopFlangeWeldD, $"{BeamTopFlangeWeldD}", null, "/16" );
							break;
						case LanguageResourcesID.eBeamBottomFlangeWeldD:
							if( IsActive( (int)VariablesID.eBeamBottomFlangeWeldD ) ) return new EditionVariableData( (int)VariablesID.eBeamBottomFlangeWeldD, $"{BeamBottomFlangeWeldD}", null, "/16" );
							break;
						case LanguageResourcesID.eBeamWebWeldD:
							if( IsActive( (int)VariablesID.eWebShearWeldD ) ) return new EditionVariableData( (int)VariablesID.eWebShearWeldD, $"{WebShearWeldD}", null, "/16" );
							break;
						case LanguageResourcesID.eHaunchFlangeWeldD:
							if( IsActive( (int)VariablesID.eHaunchFlangeWeldD ) ) return new EditionVariableData( (int)VariablesID.eHaunchFlangeWeldD, $"{HaunchFlangeWeldD}", null, "/16" );
							break;
						case LanguageResourcesID.eHaunchToBeamWeldD:
							if( IsActive( (int)VariablesID.eHaunchToBeamWeldD ) ) return new EditionVariableData( (int)VariablesID.eHaunchToBeamWeldD, $"{HaunchToBeamWeldD}", null, "/16" );
							break;
						default: throw new ArgumentException();
					} break;
				default: throw new ArgumentException();
			}

			// Reached only through a break, that is, when the requested field is inactive.
			return EditionVariableData.CreateAsInvalid();
		}

		/// <summary>
		/// Assigns values from the model joint, do not erase
		/// </summary>
		public override void AssignModelData( object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors )
		{
			// Copies geometry from a model joint: the right beam fills the unprefixed properties
			// and the left beam fills the Left ones. A value is taken only when its beam, and for
			// tapered or haunch data its parameter block, is present; otherwise the current value
			// stays. j and d are used without null checks, and IsApex, welds and plate inputs are
			// not set here.
			var j = ModelJoint as IModelJointBeamSplice;
			var d = ModelDesignParameters as IModelJointDesignSupportBeamMomentAISC;

			DesignCode = d.DesignCode;
			// Slope comes from the right beam only; the left beam's slope is never read.
			if (j.RightBeam != null)
				SlopeAngle = j.RightBeam.SlopeAngle;
			if (j.RightBeam != null)
				BeamType = j.RightBeam.MemberType;
			if (j.RightBeam != null && j.RightBeam.TaperedMemberParameters != null)
				BeamSectionTapered = j.RightBeam.TaperedMemberParameters.SectionTapered;
			if (j.RightBeam != null)
				BeamSection = j.RightBeam.Section;
			if (j.RightBeam != null && j.RightBeam.TaperedMemberParameters != null)
				BeamInitialDepth = Quantity.FromSample(j.RightBeam.TaperedMemberParameters.InitialDepth, BeamInitialDepth);
			if (j.RightBeam != null && j.RightBeam.TaperedMemberParameters != null)
				BeamFinalDepth = Quantity.FromSample(j.RightBeam.TaperedMemberParameters.FinalDepth, BeamFinalDepth);
			// Beam length is taken from the member itself, even when there are no tapered
			// parameters.
			if (j.RightBeam != null)
				BeamLength = Quantity.FromSample(j.RightBeam.Length, BeamLength);
			if (j.RightBeam != null)
				BeamPlateMaterial = j.RightBeam.Material;
			if (j.RightBeam != null)
				RightBeamFlangePosition = j.RightBeam.FlangePosition;
			if (j.RightBeam != null && j.RightBeam.HaunchMemberParameters != null)
				HaunchSection = j.RightBeam.HaunchMemberParameters.HaunchSection;
			if (j.RightBeam != null && j.RightBeam.HaunchMemberParameters != null)
				HaunchInitialDepth = Quantity.FromSample(j.RightBeam.HaunchMemberParameters.InitialDepth, HaunchInitialDepth);
			if (j.RightBeam != null && j.RightBeam.HaunchMemberParameters != null)
				HaunchFinalDepth = Quantity.FromSample(j.RightBeam.HaunchMemberParameters.FinalDepth, HaunchFinalDepth);
			if (j.RightBeam != null && j.RightBeam.HaunchMemberParameters != null)
				HaunchLength = Quantity.FromSample(j.RightBeam.HaunchMemberParameters.Length, HaunchLength);
			if (j.LeftBeam != null)
				LeftBeamType = j.LeftBeam.MemberType;
			if (j.LeftBeam != null && j.LeftBeam.TaperedMemberParameters != null)
				LeftBeamSectionTapered = j.LeftBeam.TaperedMemberParameters.SectionTapered;
			if (j.LeftBeam != null)
				LeftBeamSection = j.LeftBeam.Section;
			if (j.LeftBeam != null && j.LeftBeam.TaperedMemberParameters != null)
				LeftBeamInitialDepth = Quantity.FromSample(j.LeftBeam.TaperedMemberParameters.InitialDepth, LeftBeamInitialDepth);
			if (j.LeftBeam != null && j.LeftBeam.TaperedMemberParameters != null)
				LeftBeamFinalDepth = Quantity.FromSample(j.LeftBeam.TaperedMemberParameters.FinalDepth, LeftBeamFinalDepth);
			if (j.LeftBeam != null)
				LeftBeamLength = Quantity.FromSample(j.LeftBeam.Length, LeftBeamLength);
			if (j.LeftBeam != null)
				LeftBeamMaterial = j.LeftBeam.Material;
			if (j.LeftBeam != null)
				LeftBeamFlangePosition = j.LeftBeam.FlangePosition;
			if (j.LeftBeam != null && j.LeftBeam.HaunchMemberParameters != null)
				LeftHaunchSection = j.LeftBeam.HaunchMemberParameters.HaunchSection;
			if (j.LeftBeam != null && j.LeftBeam.HaunchMemberParameters != null)
				LeftHaunchInitialDepth = Quantity.FromSample(j.LeftBeam.HaunchMemberParameters.InitialDepth, LeftHaunchInitialDepth);
			if (j.LeftBeam != null && j.LeftBeam.HaunchMemberParameters != null)
				LeftHaunchFinalDepth = Quantity.FromSample(j.LeftBeam.HaunchMemberParameters.FinalDepth, LeftHaunchFinalDepth);
			if (j.LeftBeam != null && j.LeftBeam.HaunchMemberParameters != null)
				LeftHaunchLength = Quantity.FromSample(j.LeftBeam.HaunchMemberParameters.Length, LeftHaunchLength);
		}
		
        /// <summary>
        /// Used internally to enable controls
        /// </summary>
        public bool cnxFullyWeldedPrismaticBeamSplice_Visible() => BeamType == MemberSectionType.Prismatic;
        
        /// <summary>
        /// Used internally to enable controls
        /// </summary>
        public bool cnxFullyWeldedTaperedBeamSplice_Visible() => BeamType == MemberSectionType.Tapered;
        
        /// <summary>
        /// Used internally to enable controls
        /// </summary>
        public bool cnxFullyWeldedHaunchedBeamSplice_Visible() => BeamType == MemberSectionType.Haunched;

        /// <summary>
        /// Used internally to enable controls
        /// </summary>
        public bool BeamTopFlangeWeldD_Visible() => BeamTopFlangeWeldType != WeldTypeDraw.Fillet;

        /// <summary>
        /// Used internally to enable controls
        /// </summary>
        public bool BeamBottomFlangeWeldD_Visible() => BeamBottomFlangeWeldType != WeldTypeDraw.Fillet;

        /// <summary>
        /// Used internally to enable controls
        /// </summary>
        public bool HaunchFlangeWeldD_Visible() => BeamType != MemberSectionType.Haunched && 
                                                   HaunchFlangeWeldType != WeldTypeDraw.Fillet;

        /// <summary>
        /// Checks whether the model joint can be assigned to this connection
        /// </summary>
        public override bool CanAssignModelJoint( IModelJoint ModelJoint, out int[] Errors ) {
            // Both beams are dereferenced without null checks, so the model joint must supply
            // both. Any skew, positive or negative, on either side adds eSkewAngleNotSupported, and the same
            // code appears twice when both sides are skewed.
            var j = ModelJoint as IModelJointBeamSplice;
            var d = ModelJoint.DesignParameters as IModelJointDesignSupportBeamMomentAISC;

            // Collects error codes; the caller receives them as an array through Errors.
            var E = new List<int>();

            if (Math.Abs(j.LeftBeam.SkewAngle) > 0.0) E.Add( ( int )ErrorsDetected.eSkewAngleNotSupported );
            if (Math.Abs(j.RightBeam.SkewAngle) > 0.0) E.Add((int)ErrorsDetected.eSkewAngleNotSupported);

            Errors = E.ToArray();
            // Errors is always assigned, and it is empty when the joint can be assigned. The
            // result is true only when no code was added.
            return E.Count == 0;
        }

        /// <summary>
        /// Set once in the constructor through the private setter; the instance is never replaced
        /// afterwards.
        /// </summary>
        [Descriptor]
        public LoadsV2M3Ax Loads { get; private set; }

		// --------------------- [ Changes below here will be overwritten by code manager and program assistant ] ------------------------ //
		// --------------------- [              Do not change text of red lines                                 ] ------------------------ //

		// --- [ CodeManagerProperties START ] ---



		// --- [ CodeManagerProperties END ] ---
		[Descriptor]
		public AISCDesignCode DesignCode { get; set; }
	

		/// <summary>
		/// When true, every left-side input is inactive, and the type-pairing and end-matching
		/// checks in HasError are skipped.
		/// </summary>
		[Descriptor]
		public bool IsApex { get; set; }
	

		/// <summary>
		/// Active only for apex splices. HasError limits its absolute value to 30 plus MathEx.ZERO,
		/// and requires it to be zero when IsApex is false.
		/// </summary>
		[Descriptor]
		public double SlopeAngle { get; set; }
	

		/// <summary>
		/// Right beam type. It selects which right-side section and geometry inputs are active and
		/// whether the haunch welds apply.
		/// </summary>
		[Descriptor]
		public  MemberSectionType BeamType { get; set; }
	

		[Descriptor]
		public string BeamSectionTapered { get; set; }


		/// <summary>
		/// Section name used by a prismatic or haunched right beam; it is resolved through
		/// mDatabase.Sections.
		/// </summary>
		[Descriptor]
		public string BeamSection { get; set; }
	

		[Descriptor]
		public Quantity BeamInitialDepth { get; set; }
	

		[Descriptor]
		public Quantity BeamFinalDepth { get; set; }
	

		[Descriptor]
		public Quantity BeamLength { get; set; }
	

		/// <summary>
		/// Right beam material name. It is stored under the key "BeamPlateMaterial" but handed to
		/// the joint's BeamMaterial.
		/// </summary>
		[Descriptor]
		public string BeamPlateMaterial { get; set; }


		/// <summary>
		/// Never active in IsActive, yet still saved, loaded, copied and sent to the joint.
		/// AssignModelData fills it from the right beam.
		/// </summary>
		[Descriptor]
		public  BuiltUpIFlangePosition RightBeamFlangePosition{ get; set; }
	

		[Descriptor]
		public string HaunchSection { get; set; }
	

		[Descriptor]
		public Quantity HaunchInitialDepth { get; set; }
	

		/// <summary>
		/// Has no HasError check and is never active. It is filled from the model's haunch
		/// parameters and passed to the joint.
		/// </summary>
		[Descriptor]
		public Quantity HaunchFinalDepth { get; set; }
	

		[Descriptor]
		public Quantity HaunchLength { get; set; }
	

		/// <summary>
		/// Left beam type. It is considered only when IsApex is false, and together with BeamType
		/// it must not leave exactly one side haunched.
		/// </summary>
		[Descriptor]
		public  MemberSectionType LeftBeamType { get; set; }


		[Descriptor]
		public string LeftBeamSectionTapered { get; set; }


		[Descriptor]
		public string LeftBeamSection { get; set; }
	

		[Descriptor]
		public Quantity LeftBeamInitialDepth { get; set; }
	

		[Descriptor]
		public Quantity LeftBeamFinalDepth { get; set; }
	

		[Descriptor]
		public Quantity LeftBeamLength { get; set; }
	

		/// <summary>
		/// Left beam material name; it gets the same three-step check as the right beam's material.
		/// </summary>
		[Descriptor]
		public string LeftBeamMaterial { get; set; }


		[Descriptor]
		public  BuiltUpIFlangePosition LeftBeamFlangePosition{ get; set; }
	

		[Descriptor]
		public string LeftHaunchSection { get; set; }
	

		[Descriptor]
		public Quantity LeftHaunchInitialDepth { get; set; }
	

		[Descriptor]
		public Quantity LeftHaunchFinalDepth { get; set; }
	

		[Descriptor]
		public Quantity LeftHaunchLength { get; set; }
	

		[Descriptor]
		public  WeldTypeDraw BeamTopFlangeWeldType{ get; set; }
	

		[Descriptor]
		public string BeamTopFlangeWeld { get; set; }
	

		/// <summary>
		/// Integer weld size, which must be greater than zero. It is active only while
		/// BeamTopFlangeWeldType is Fillet.
		/// </summary>
		[Descriptor]
		public int BeamTopFlangeWeldD { get; set; }


		[Descriptor]
		public  WeldTypeDraw BeamBottomFlangeWeldType{ get; set; }
	

		[Descriptor]
		public string BeamBottomFlangeWeld { get; set; }
	

		[Descriptor]
		public int BeamBottomFlangeWeldD { get; set; }
	

		/// <summary>
		/// Web weld name with no type of its own. The joint receives it as BeamWebWeld, and its
		/// active state is left to the base class.
		/// </summary>
		[Descriptor]
		public string WebShearWeld { get; set; }
	

		[Descriptor]
		public int WebShearWeldD { get; set; }
	

		[Descriptor]
		public  WeldTypeDraw HaunchFlangeWeldType{ get; set; }
	

		[Descriptor]
		public string HaunchFlangeWeld { get; set; }
	

		[Descriptor]
		public int HaunchFlangeWeldD { get; set; }
	

		[Descriptor]
		public string HaunchToBeamWeld { get; set; }
	

		/// <summary>
		/// Integer size of the haunch-to-beam weld, which applies only while the right beam is
		/// haunched.
		/// </summary>
		[Descriptor]
		public int HaunchToBeamWeldD { get; set; }
	

		/// <summary>
		/// Must be above 0.0. Its active state is left to the base class, and the joint receives it
		/// as a double.
		/// </summary>
		[Descriptor]
		public Quantity PlateThickness { get; set; }
	

		/// <summary>
		/// Resolved through mDatabase.Materials when sent to the joint; HasError checks only that
		/// the name is present and found.
		/// </summary>
		[Descriptor]
		public string PlateMaterial { get; set; }
	}
}
