/*
 * Holds the editable settings of a column splice made with four angle cleats, validates them, and
 * moves them between the persistent store, the design joint and the structural model. Each setting
 * is a public property with a numeric parameter ID. IDs 2 to 68 follow the property declaration
 * order after Loads, and GetDataCount, VariableName, HasError, IsActive, EqualData and
 * ObtainEditionVariableData all use that numbering. The constructor stores the connection database
 * and fills defaults from it. AssingData resolves names through that database onto a
 * ColumnWebCleatAngleSpliceJoint and DesignParametersEN, and AcquireData reads joint values back.
 * Save, Load and CopyDataTo carry every property, while EqualData compares only parameters that
 * IsActive reports as active.
 */
#region Using directives
using System;
using System.Collections.Generic;

using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;

using Bentley.Structural.Units;
using General.Core;
using General.DataRepository;
using SteelFrameConnectionElements;

using ENConnectionDesign.LanguageStrings;
#endregion // Using directives

namespace ENConnectionDesign.Connections
{
	// class CS4Angles
	#region class CS4Angles
	/// <summary><para>Class that represents the Column Splice 4 angles Connection (Eurocode version).</para></summary>
	[ConnectionAttribute("Bentley.EN.CS4Angles", "4AWCS", "CS4AnglesEN.html", "{3E5B78B3-A223-4A2C-95BF-886AF51F5891}")]
	[ENConnection("Shear", "ColumnSplice", "Angle(s)")]
	[ModelAttribute(typeof(IModelJointColumnSplice), typeof(IModelJointDesignSupportBeam))]
	[DesignAttribute(typeof(ColumnWebCleatAngleSpliceJoint), typeof(DesignParametersEN))]
	public class CS4Angles : SteelConnectionElements.SteelConnection, ICS4Angles
	{
		/// <summary>
		/// Source for every name lookup in this class: default section, material and bolt names,
		/// the existence checks in HasError, and the section, material and bolt objects AssingData
		/// hands to the joint. It is set once in the constructor and must be assigned before
		/// AssignDefaultVariablesValue runs, because that method reads it at once.
		/// </summary>
		private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;

		#region setters

		/// <summary>
		/// Copies the load spreadsheet into the target's own Loads object. CopyDataTo calls it only
		/// after all scalar properties are assigned.
		/// </summary>
		private void CopySpreadsheetsTo(ICS4Angles Target) //ok
		{
			Loads.CopyDataTo(Target.Loads);
		} //ok

		/// <summary>
		/// Shared by the constructor and ResetToDefaults. It runs the base reset first and then
		/// sets every variable of this connection, so a reset always covers base state as well. The
		/// database-derived names come from mDatabase, which must already be set.
		/// </summary>
		private void AssignDefaultVariablesValue() //ok
		{
			base.ResetToDefaults();

			//Variables
			ShearPlanePassesThroughBoltThreads = true;
			IsCorrosionExposed = false;
			NationalAnnexDescription = "General national annex";
			// A semicolon-separated list of grade names. HasError passes it to AreValidBoltGrades
			// for ID 5 and returns code 36 if that check fails.
			AllowedBoltGrades = "Class 4.6; Class 4.8; Class 5.6; Class 5.8; Class 6.8; Class 8.8; Class 10.9";
			TriangularLimitCalculationMethod = TriangularLimitMethod.Standard;
			BoltPreloadReductionFactor = 1.0;
			// Two semicolon-separated numbers. HasError checks them for ID 8 with
			// AreValidBucklingCurveLimits and returns code 35 on failure.
			BucklingCurveLimits = "2.0;2.0";
			AlphaCCFactor = 0.85;
			PartialSafetyFactorsGammaM0 = 1.0;
			PartialSafetyFactorsGammaM1 = 1.0;
			PartialSafetyFactorsGammaM2 = 1.25;
			PartialSafetyFactorsGammaM3 = 1.25;
			PartialSafetyFactorsGammaM3Ser = 1.1;
			PartialSafetyFactorsGammaM4 = 1.0;
			PartialSafetyFactorsGammaM5 = 1.0;
			PartialSafetyFactorsGammaM6Ser = 1.0;
			PartialSafetyFactorsGammaM7 = 1.1;
			PartialSafetyFactorsGammaM2Section = 1.1;
			PartialSafetyFactorsGammaMc = 1.5;
			PartialSafetyFactorsGammaMu = 1.1;
			PartialSafetyFactorsGammaMsre = 1.15;
			PartialSafetyFactorsGammaMp = 1.5;
			// With the type left at Equation, IsActive(25) is false, so the constant value on the
			// next line is stored and saved but ignored by EqualData. It only matters once the
			// type is switched to Constant.
			FastenersTensionPartialSafetyFactorsType = ModificationFactor.Equation;
			FastenersPartialSafetyFactorsGammaMsTension = 1.0;
			FastenersShearPartialSafetyFactorsType = ModificationFactor.Equation;
			FastenersPartialSafetyFactorsGammaMsShear = 1.0;
			LateralTorsionBucklingLambdaLT_x1 = 0.4;
			// LambdaLT x2 defaults to 0.0, which is allowed because HasError validates only x1 (ID
			// 28) for being positive.
			LateralTorsionBucklingLambdaLT_x2 = 0.0;
			// The Table type makes IsActive false for both AlphaLT values (IDs 31 and 32), which
			// are active only under Equation. Their defaults of 0.4 and 0.2 are therefore kept but
			// not compared.
			LateralTorsionBucklingAlphaLTFactorType = ModificationFactor.Table;
			LateralTorsionBucklingAlphaLT_x1 = 0.4;
			LateralTorsionBucklingAlphaLT_x2 = 0.2;
			// Equation here leaves the constant modification factor (ID 34) inactive, because
			// IsActive enables it only for Constant.
			LateralTorsionBucklingModificationFactorType = ModificationFactor.Equation;
			LateralTorsionBucklingModificationFactor = 1.0;
			LateralTorsionBucklingBetaFactor = 0.75;
			// Section, material and bolt defaults are names, not objects. They come from the
			// database's default entries and are resolved back into objects only in AssingData.
			TopColumnSection = mDatabase.Sections.DefaultI.Name;
			TopColumnPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			TopColumnFlangePosition = BuiltUpIFlangePosition.Single;
			BotColumnSection = mDatabase.Sections.DefaultI.Name;
			BotColumnPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			BottomColumnFlangePosition = BuiltUpIFlangePosition.Single;
			ShortSideOnBeam = true;
			AngleCleatSection = mDatabase.Sections.DefaultL.Name;
			AngleCleatMaterial = mDatabase.Materials.DefaultSteel.Name;
			AngleCleatColumnBolts = mDatabase.Bolts.Default.Name;
			// One row and two columns of bolts in the cleat-to-column group. With this default,
			// IsActive(48) is false because rows must exceed 1, while IsActive(49) is true because
			// 2 columns exceed 1.
			AngleConnectorColumnNrows = 1;
			AngleConnectorColumnNcols = 2;
			AngleConnectorColumnSpaV = Quantity.ParsePersistenceString("80 mm");
			AngleConnectorColumnSpaH = Quantity.ParsePersistenceString("80 mm");
			AngleConnectorColumnLeh = Quantity.ParsePersistenceString("40 mm");
			AngleConnectorColumnLev = Quantity.ParsePersistenceString("40 mm");
			AngleCleatColumnHoleType = HoleTypes.Standard;
			AngleCleatColumnVertSlot = SlotDirection.Vertical;
			ColumnHoleType = HoleTypes.Standard;
			ColumnVertSlot = SlotDirection.Vertical;
			ConnectionAngleCleatBolts = mDatabase.Bolts.Default.Name;
			// Same layout as the column bolt group: one row and two columns, so ID 59 starts
			// inactive and ID 60 starts active.
			ConnectionAngleConnectorNrows = 1;
			ConnectionAngleConnectorNcols = 2;
			ConnectionAngleConnectorSpaV = Quantity.ParsePersistenceString("80 mm");
			ConnectionAngleConnectorSpaH = Quantity.ParsePersistenceString("80 mm");
			ConnectionAngleConnectorLeh = Quantity.ParsePersistenceString("40 mm");
			ConnectionAngleConnectorLev = Quantity.ParsePersistenceString("40 mm");
			ConnectionAngleCleatHoleType = HoleTypes.Standard;
			ConnectionAngleCleatVertSlot = SlotDirection.Vertical;
			BearingPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			// The bearing plate thickness is the one Quantity that AcquireData overwrites without
			// asking IsActive.
			BearingPlateThickness = Quantity.ParsePersistenceString("25 mm");
			BearingPlateHoleType = HoleTypes.Standard;
			BearingPlateVertSlot = SlotDirection.Vertical;
		} //ok
		#endregion // setters

		#region implementation of the ISpreadSheet

		/// <summary>Method to get the number of parameters used for sheetstyle.</summary>
		/// <returns>Returns the number of parameters used.</returns>
		protected override int GetDataCount() //autogenerated
		{
			// Reports 69 slots. VariableName names IDs 1 through 68, so ID 0 and any ID above 68
			// get an empty label.
			return 69;
		} //ok

		/// <summary>Method to get the variable's name.</summary>
		/// <param name="ID">Parameter ID.</param>
		/// <returns>Returns the parameter's name.</returns>
		protected override string VariableName(int ID) //autogenerated
		{
			// Several labels repeat across groups. IDs 36, 39 and 43 share one label, the cleat
			// and column bolt groups 45 to 53 and 56 to 64 reuse the same sequence, and 37, 40, 44
			// and 65 share another. Within those groups the label alone does not identify a
			// parameter; the ID does.
			switch (ID)
			{
				case 1:
					return ENStrings.LABEL_SCR_00000016;
				case 2:
					return ENStrings.LABEL_SCR_0000009D;
				case 3:
					return ENStrings.LABEL_SCR_0000009E;
				case 4:
					return ENStrings.LABEL_SCR_00000028;
				case 5:
					return ENStrings.LABEL_SCR_00000029;
				case 6:
					return ENStrings.LABEL_SCR_0000002A;
				case 7:
					return ENStrings.LABEL_SCR_0000002B;
				case 8:
					return ENStrings.LABEL_SCR_0000002C;
				case 9:
					return ENStrings.LABEL_SCR_0000002D;
				case 10:
					return ENStrings.LABEL_SCR_0000002E;
				case 11:
					return ENStrings.LABEL_SCR_0000002F;
				case 12:
					return ENStrings.LABEL_SCR_00000030;
				case 13:
					return ENStrings.LABEL_SCR_00000031;
				case 14:
					return ENStrings.LABEL_SCR_00000032;
				case 15:
					return ENStrings.LABEL_SCR_00000033;
				case 16:
					return ENStrings.LABEL_SCR_00000034;
				case 17:
					return ENStrings.LABEL_SCR_00000035;
				case 18:
					return ENStrings.LABEL_SCR_00000036;
				case 19:
					return ENStrings.LABEL_SCR_00000037;
				case 20:
					return ENStrings.LABEL_SCR_00000038;
				case 21:
					return ENStrings.LABEL_SCR_00000039;
				case 22:
					return ENStrings.LABEL_SCR_0000003A;
				case 23:
					return ENStrings.LABEL_SCR_0000003B;
				case 24:
					return ENStrings.LABEL_SCR_0000003C;
				case 25:
					return ENStrings.LABEL_SCR_0000003D;
				case 26:
					return ENStrings.LABEL_SCR_0000003E;
				case 27:
					return ENStrings.LABEL_SCR_0000003F;
				case 28:
					return ENStrings.LABEL_SCR_00000040;
				case 29:
					return ENStrings.LABEL_SCR_00000041;
				case 30:
					return ENStrings.LABEL_SCR_00000042;
				case 31:
					return ENStrings.LABEL_SCR_00000043;
				case 32:
					return ENStrings.LABEL_SCR_00000044;
				case 33:
					return ENStrings.LABEL_SCR_00000045;
				case 34:
					return ENStrings.LABEL_SCR_00000046;
				case 35:
					return ENStrings.LABEL_SCR_00000047;
				case 36:
					return ENStrings.LABEL_SCR_00000048;
				case 37:
					return ENStrings.LABEL_SCR_00000049;
				case 38:
					return ENStrings.LABEL_SCR_000001EA;
				case 39:
					return ENStrings.LABEL_SCR_00000048;
				case 40:
					return ENStrings.LABEL_SCR_00000049;
				case 41:
					return ENStrings.LABEL_SCR_000001EA;
				case 42:
					return ENStrings.LABEL_SCR_00000124;
				case 43:
					return ENStrings.LABEL_SCR_00000048;
				case 44:
					return ENStrings.LABEL_SCR_00000049;
				case 45:
					return ENStrings.LABEL_SCR_000000BA;
				case 46:
					return ENStrings.LABEL_SCR_00000114;
				case 47:
					return ENStrings.LABEL_SCR_00000113;
				case 48:
					return ENStrings.LABEL_SCR_00000116;
				case 49:
					return ENStrings.LABEL_SCR_00000115;
				case 50:
					return ENStrings.LABEL_SCR_00000125;
				case 51:
					return ENStrings.LABEL_SCR_00000126;
				case 52:
					return ENStrings.LABEL_SCR_0000011B;
				case 53:
					return ENStrings.LABEL_SCR_0000011C;
				case 54:
					return ENStrings.LABEL_SCR_00000127;
				case 55:
					return ENStrings.LABEL_SCR_00000128;
				case 56:
					return ENStrings.LABEL_SCR_000000BA;
				case 57:
					return ENStrings.LABEL_SCR_00000114;
				case 58:
					return ENStrings.LABEL_SCR_00000113;
				case 59:
					return ENStrings.LABEL_SCR_00000116;
				case 60:
					return ENStrings.LABEL_SCR_00000115;
				case 61:
					return ENStrings.LABEL_SCR_00000125;
				case 62:
					return ENStrings.LABEL_SCR_00000126;
				case 63:
					return ENStrings.LABEL_SCR_0000011B;
				case 64:
					return ENStrings.LABEL_SCR_0000011C;
				case 65:
					return ENStrings.LABEL_SCR_00000049;
				case 66:
					return ENStrings.LABEL_SCR_00000129;
				case 67:
					return ENStrings.LABEL_SCR_0000012A;
				case 68:
					return ENStrings.LABEL_SCR_0000012B;
				// Any ID without a case, including 0, gets String.Empty rather than an exception.
				default:
					return String.Empty;
			}
		} //ok

		/// <summary>Method to check of the parameters has any error.</summary>
		/// <param name="ID">Parameter ID.</param>
		/// <returns>An int that represents de error. If no error a null is returned.</returns>
		protected override int? HasError(int ID) //autogenerated
		{
			// Runs only the check for the given ID and returns the first failing code, or null
			// when the value passes. IDs without a case, such as the boolean and enum parameters
			// 2, 3, 6, 24 and 26, always return null. The method does not consult IsActive itself,
			// so an inactive value is still checked if the caller asks for its ID.
			switch (ID)
			{
				case 5:
					if (!AreValidBoltGrades(AllowedBoltGrades)) return 36;
					break;
				case 7:
					// The negated comparison `!(x > 0.0)` rejects zero, negative values and NaN,
					// since NaN > 0.0 is false. All positivity checks below use this form and
					// share code 6.
					if (!(BoltPreloadReductionFactor > 0.0)) return 6;
					break;
				case 8:
					if (!AreValidBucklingCurveLimits(BucklingCurveLimits)) return 35;
					break;
				case 9:
					if (!(this.AlphaCCFactor > 0.0)) return 6;
					break;
				case 10:
					if (!(this.PartialSafetyFactorsGammaM0 > 0.0)) return 6;
					break;
				case 11:
					if (!(this.PartialSafetyFactorsGammaM1 > 0.0)) return 6;
					break;
				case 12:
					if (!(this.PartialSafetyFactorsGammaM2 > 0.0)) return 6;
					break;
				case 13:
					if (!(this.PartialSafetyFactorsGammaM3 > 0.0)) return 6;
					break;
				case 14:
					if (!(this.PartialSafetyFactorsGammaM3Ser > 0.0)) return 6;
					break;
				case 15:
					if (!(this.PartialSafetyFactorsGammaM4 > 0.0)) return 6;
					break;
				case 16:
					if (!(this.PartialSafetyFactorsGammaM5 > 0.0)) return 6;
					break;
				case 17:
					if (!(this.PartialSafetyFactorsGammaM6Ser > 0.0)) return 6;
					break;
				case 18:
					if (!(this.PartialSafetyFactorsGammaM7 > 0.0)) return 6;
					break;
				case 19:
					if (!(this.PartialSafetyFactorsGammaM2Section > 0.0)) return 6;
					break;
				case 20:
					if (!(this.PartialSafetyFactorsGammaMc > 0.0)) return 6;
					break;
				case 21:
					if (!(this.PartialSafetyFactorsGammaMu > 0.0)) return 6;
					break;
				case 22:
					if (!(this.PartialSafetyFactorsGammaMsre > 0.0)) return 6;
					break;
				case 23:
					if (!(this.PartialSafetyFactorsGammaMp > 0.0)) return 6;
					break;
				// Only the constant gamma values are checked here. The type selectors at IDs 24
				// and 26 are enums and have no check.
				case 25:
					if (!(FastenersPartialSafetyFactorsGammaMsTension > 0.0)) return 6;
					break;
				case 27:
					if (!(FastenersPartialSafetyFactorsGammaMsShear > 0.0)) return 6;
					break;
				case 28:
					// Only x1 of the LambdaLT pair is required to be positive. x2 (ID 29) has no
					// check and defaults to 0.0.
					if (!(LateralTorsionBucklingLambdaLT_x1 > 0.0)) return 6;
					break;
				case 31:
					// Likewise only x1 of the AlphaLT pair (ID 31) is checked. ID 32 has no case.
					if (!(LateralTorsionBucklingAlphaLT_x1 > 0.0)) return 6;
					break;
				case 34:
					if (!(LateralTorsionBucklingModificationFactor > 0.0)) return 6;
					break;
				case 35:
					if (!(LateralTorsionBucklingBetaFactor > 0.0)) return 6;
					break;
				case 36:
					if (String.IsNullOrWhiteSpace(TopColumnSection)) return 0;
					if (mDatabase.Sections[TopColumnSection] == null) return 1;
					if (!MatchesShape(TopColumnSection, SectionShapes.I)) return 8;
					break;
				case 37:
					// Material checks follow the same order: empty gives 0, unknown gives 1, and a
					// material ValidMaterial rejects gives 14.
					if (String.IsNullOrWhiteSpace(TopColumnPlateMaterial)) return 0;
					if (mDatabase.Materials[TopColumnPlateMaterial] == null) return 1;
					if (!ValidMaterial(TopColumnPlateMaterial)) return 14;
					break;
				case 38:
					if (!MatchesShape(TopColumnSection, SectionShapes.I)) return 2;
					break;
				case 39:
					if (String.IsNullOrWhiteSpace(BotColumnSection)) return 0;
					if (mDatabase.Sections[BotColumnSection] == null) return 1;
					if (!MatchesShape(BotColumnSection, SectionShapes.I)) return 8;
					break;
				case 40:
					if (String.IsNullOrWhiteSpace(BotColumnPlateMaterial)) return 0;
					if (mDatabase.Materials[BotColumnPlateMaterial] == null) return 1;
					if (!ValidMaterial(BotColumnPlateMaterial)) return 14;
					break;
				case 41:
					// Mirrors ID 38 for the bottom column, although IsActive always returns false
					// for ID 41.
					if (!MatchesShape(BotColumnSection, SectionShapes.I)) return 2;
					break;
				case 43:
					if (String.IsNullOrWhiteSpace(AngleCleatSection)) return 0;
					if (mDatabase.Sections[AngleCleatSection] == null) return 1;
					// The cleat section is checked with ValidSection rather than a fixed shape,
					// and a rejection gives code 13.
					if (!ValidSection(AngleCleatSection)) return 13;
					break;
				case 44:
					if (String.IsNullOrWhiteSpace(AngleCleatMaterial)) return 0;
					if (mDatabase.Materials[AngleCleatMaterial] == null) return 1;
					if (!ValidMaterial(AngleCleatMaterial)) return 14;
					break;
				case 45:
					if (String.IsNullOrWhiteSpace(AngleCleatColumnBolts)) return 0;
					if (mDatabase.Bolts[AngleCleatColumnBolts] == null) return 1;
					// Bolt names follow the empty, unknown, invalid order, with code 16 when
					// ValidBolt rejects the bolt.
					if (!ValidBolt(AngleCleatColumnBolts)) return 16;
					break;
				case 46:
					// Row and column counts are integers, so the test is `<= 0`. Zero or negative
					// counts give code 6.
					if (AngleConnectorColumnNrows <= 0) return 6;
					break;
				case 47:
					if (AngleConnectorColumnNcols <= 0) return 6;
					break;
				case 48:
					if (!(AngleConnectorColumnSpaV.ToDouble() > 0.0)) return 6;
					break;
				case 49:
					if (!(AngleConnectorColumnSpaH.ToDouble() > 0.0)) return 6;
					break;
				case 50:
					if (!(AngleConnectorColumnLeh.ToDouble() > 0.0)) return 6;
					break;
				case 51:
					if (!(AngleConnectorColumnLev.ToDouble() > 0.0)) return 6;
					break;
				// The connection-angle bolt group repeats the column group's checks (IDs 56 to 62)
				// with the same codes.
				case 56:
					if (String.IsNullOrWhiteSpace(ConnectionAngleCleatBolts)) return 0;
					if (mDatabase.Bolts[ConnectionAngleCleatBolts] == null) return 1;
					if (!ValidBolt(ConnectionAngleCleatBolts)) return 16;
					break;
				case 57:
					if (ConnectionAngleConnectorNrows <= 0) return 6;
					break;
				case 58:
					if (ConnectionAngleConnectorNcols <= 0) return 6;
					break;
				case 59:
					if (!(ConnectionAngleConnectorSpaV.ToDouble() > 0.0)) return 6;
					break;
				case 60:
					if (!(ConnectionAngleConnectorSpaH.ToDouble() > 0.0)) return 6;
					break;
				case 61:
					if (!(ConnectionAngleConnectorLeh.ToDouble() > 0.0)) return 6;
					break;
				case 62:
					if (!(ConnectionAngleConnectorLev.ToDouble() > 0.0)) return 6;
					break;
				case 65:
					// The bearing plate material gets only the emptiness and existence checks,
					// with no ValidMaterial test. The thickness, hole type and slot (IDs 66 to 68)
					// have no case here.
					if (String.IsNullOrWhiteSpace(BearingPlateMaterial)) return 0;
					if (mDatabase.Materials[BearingPlateMaterial] == null) return 1;
					break;
				default:
					break;
			}
			// Reached when the ID has no case or its checks all pass; null is the no-error signal.
			return null;
		} //ok
		#endregion // implementation of the ISpreadSheet

		#region ctor

		/// <summary>Connection default constructor.</summary>
		/// <param name="ID">Connection ID.</param>
		/// <param name="Database">Connection database.</param>
		public CS4Angles(Guid ID, ConnectionDesignFramework.Database.IConnectionDatabase Database) : base(ID, Database) //ok
		{
			// Must come before AssignDefaultVariablesValue, which reads mDatabase for the default
			// names; reversing the two lines would dereference an unset field.
			mDatabase = Database;
			AssignDefaultVariablesValue();
			// Loads is created after the defaults and named "Loads", the same key that Save and
			// Load use for the repository.
			Loads = new LoadsCV2Ax("Loads");
		} //ok
		#endregion // ctor

		#region ICloneable

		/// <summary>Method that copies this CS4Angles data into Target.</summary>
		/// <param name="Target">The connection that will contain the data of this one.</param>
		public override void CopyDataTo(IConnection Target) //ok
		{
			// Base data is copied first. The target is then treated as ICS4Angles; a target of
			// another connection type cannot receive the variables below.
			base.CopyDataTo(Target);

			// Every variable is copied unconditionally, whether or not it is active, so inactive
			// values such as the constant gamma for fasteners survive a clone.
			ICS4Angles targetConnection = Target as ICS4Angles;
			//Variables
			targetConnection.ShearPlanePassesThroughBoltThreads = ShearPlanePassesThroughBoltThreads;
			targetConnection.IsCorrosionExposed = IsCorrosionExposed;
			targetConnection.NationalAnnexDescription = NationalAnnexDescription;
			targetConnection.AllowedBoltGrades = AllowedBoltGrades;
			targetConnection.TriangularLimitCalculationMethod = TriangularLimitCalculationMethod;
			targetConnection.BoltPreloadReductionFactor = BoltPreloadReductionFactor;
			targetConnection.BucklingCurveLimits = BucklingCurveLimits;
			targetConnection.AlphaCCFactor = AlphaCCFactor;
			targetConnection.PartialSafetyFactorsGammaM0 = PartialSafetyFactorsGammaM0;
			targetConnection.PartialSafetyFactorsGammaM1 = PartialSafetyFactorsGammaM1;
			targetConnection.PartialSafetyFactorsGammaM2 = PartialSafetyFactorsGammaM2;
			targetConnection.PartialSafetyFactorsGammaM3 = PartialSafetyFactorsGammaM3;
			targetConnection.PartialSafetyFactorsGammaM3Ser = PartialSafetyFactorsGammaM3Ser;
			targetConnection.PartialSafetyFactorsGammaM4 = PartialSafetyFactorsGammaM4;
			targetConnection.PartialSafetyFactorsGammaM5 = PartialSafetyFactorsGammaM5;
			targetConnection.PartialSafetyFactorsGammaM6Ser = PartialSafetyFactorsGammaM6Ser;
			targetConnection.PartialSafetyFactorsGammaM7 = PartialSafetyFactorsGammaM7;
			targetConnection.PartialSafetyFactorsGammaM2Section = PartialSafetyFactorsGammaM2Section;
			targetConnection.PartialSafetyFactorsGammaMc = PartialSafetyFactorsGammaMc;
			targetConnection.PartialSafetyFactorsGammaMu = PartialSafetyFactorsGammaMu;
			targetConnection.PartialSafetyFactorsGammaMsre = PartialSafetyFactorsGammaMsre;
			targetConnection.PartialSafetyFactorsGammaMp = PartialSafetyFactorsGammaMp;
			targetConnection.FastenersTensionPartialSafetyFactorsType = FastenersTensionPartialSafetyFactorsType;
			targetConnection.FastenersPartialSafetyFactorsGammaMsTension = FastenersPartialSafetyFactorsGammaMsTension;
			targetConnection.FastenersShearPartialSafetyFactorsType = FastenersShearPartialSafetyFactorsType;
			targetConnection.FastenersPartialSafetyFactorsGammaMsShear = FastenersPartialSafetyFactorsGammaMsShear;
			targetConnection.LateralTorsionBucklingLambdaLT_x1 = LateralTorsionBucklingLambdaLT_x1;
			targetConnection.LateralTorsionBucklingLambdaLT_x2 = LateralTorsionBucklingLambdaLT_x2;
			targetConnection.LateralTorsionBucklingAlphaLTFactorType = LateralTorsionBucklingAlphaLTFactorType;
			targetConnection.LateralTorsionBucklingAlphaLT_x1 = LateralTorsionBucklingAlphaLT_x1;
			targetConnection.LateralTorsionBucklingAlphaLT_x2 = LateralTorsionBucklingAlphaLT_x2;
			targetConnection.LateralTorsionBucklingModificationFactorType = LateralTorsionBucklingModificationFactorType;
			targetConnection.LateralTorsionBucklingModificationFactor = LateralTorsionBucklingModificationFactor;
			targetConnection.LateralTorsionBucklingBetaFactor = LateralTorsionBucklingBetaFactor;
			targetConnection.TopColumnSection = TopColumnSection;
			targetConnection.TopColumnPlateMaterial = TopColumnPlateMaterial;
			targetConnection.TopColumnFlangePosition = TopColumnFlangePosition;
			targetConnection.BotColumnSection = BotColumnSection;
			targetConnection.BotColumnPlateMaterial = BotColumnPlateMaterial;
			targetConnection.BottomColumnFlangePosition = BottomColumnFlangePosition;
			targetConnection.ShortSideOnBeam = ShortSideOnBeam;
			targetConnection.AngleCleatSection = AngleCleatSection;
			targetConnection.AngleCleatMaterial = AngleCleatMaterial;
			targetConnection.AngleCleatColumnBolts = AngleCleatColumnBolts;
			targetConnection.AngleConnectorColumnNrows = AngleConnectorColumnNrows;
			targetConnection.AngleConnectorColumnNcols = AngleConnectorColumnNcols;
			targetConnection.AngleConnectorColumnSpaV = AngleConnectorColumnSpaV;
			targetConnection.AngleConnectorColumnSpaH = AngleConnectorColumnSpaH;
			targetConnection.AngleConnectorColumnLeh = AngleConnectorColumnLeh;
			targetConnection.AngleConnectorColumnLev = AngleConnectorColumnLev;
			targetConnection.AngleCleatColumnHoleType = AngleCleatColumnHoleType;
			targetConnection.AngleCleatColumnVertSlot = AngleCleatColumnVertSlot;
			targetConnection.ColumnHoleType = ColumnHoleType;
			targetConnection.ColumnVertSlot = ColumnVertSlot;
			targetConnection.ConnectionAngleCleatBolts = ConnectionAngleCleatBolts;
			targetConnection.ConnectionAngleConnectorNrows = ConnectionAngleConnectorNrows;
			targetConnection.ConnectionAngleConnectorNcols = ConnectionAngleConnectorNcols;
			targetConnection.ConnectionAngleConnectorSpaV = ConnectionAngleConnectorSpaV;
			targetConnection.ConnectionAngleConnectorSpaH = ConnectionAngleConnectorSpaH;
			targetConnection.ConnectionAngleConnectorLeh = ConnectionAngleConnectorLeh;
			targetConnection.ConnectionAngleConnectorLev = ConnectionAngleConnectorLev;
			targetConnection.ConnectionAngleCleatHoleType = ConnectionAngleCleatHoleType;
			targetConnection.ConnectionAngleCleatVertSlot = ConnectionAngleCleatVertSlot;
			targetConnection.BearingPlateMaterial = BearingPlateMaterial;
			targetConnection.BearingPlateThickness = BearingPlateThickness;
			targetConnection.BearingPlateHoleType = BearingPlateHoleType;
			targetConnection.BearingPlateVertSlot = BearingPlateVertSlot;
			//Fills the target data
			CopySpreadsheetsTo(targetConnection);
		} //ok
		#endregion // ICloneable

		#region override the design methods

		/// <summary>Method that controls if a parameter is active or not.</summary>
		/// <param name="ID">Parameter ID.</param>
		/// <returns>True if active or False if not.</returns>
		public override bool IsActive(int ID) //generated
		{
			// Decides which parameters are relevant given the current selections. EqualData and
			// AcquireData skip inactive IDs, and ObtainEditionVariableData returns an invalid
			// entry for them. Unlisted IDs defer to the base class.
			switch (ID)
			{
				case 25: //FastenersPartialSafetyFactorsGammaMsTension
					// The constant tension gamma applies only when its type is Constant; under the
					// default Equation it is inactive.
					return (this.FastenersTensionPartialSafetyFactorsType == ModificationFactor.Constant);
				case 27: //FastenersPartialSafetyFactorsGammaMsShear
					return (this.FastenersShearPartialSafetyFactorsType == ModificationFactor.Constant);
				case 31: //LateralTorsionBucklingAlphaLT_x1
					// Both AlphaLT values are active only for the Equation type, so under the
					// default Table neither is compared or read.
					return (this.LateralTorsionBucklingAlphaLTFactorType == ModificationFactor.Equation);
				case 32: //LateralTorsionBucklingAlphaLT_x2
					return (this.LateralTorsionBucklingAlphaLTFactorType == ModificationFactor.Equation);
				case 34: //LateralTorsionBucklingModificationFactor
					return (this.LateralTorsionBucklingModificationFactorType == ModificationFactor.Constant);
				case 38:
					return MatchesShape(TopColumnSection, SectionShapes.I) && !IsBuiltUpSectionSymmetric(TopColumnSection);
				case 41:
					// The bottom flange position is never active. EqualData therefore ignores it,
					// AcquireData never reads it from the joint, and ObtainEditionVariableData
					// does not expose it. Save, Load and CopyDataTo still carry it.
					return false;
				case 48:
					// Vertical spacing needs at least two rows, and horizontal spacing at least
					// two columns. With the defaults of 1 row and 2 columns, ID 48 is inactive and
					// ID 49 is active.
					return (AngleConnectorColumnNrows > 1);
				case 49:
					return (AngleConnectorColumnNcols > 1);
				case 53:
					// A slot direction is active only for the Slotted and FloorSlot hole types;
					// for Standard holes it is ignored.
					return (AngleCleatColumnHoleType == HoleTypes.Slotted || AngleCleatColumnHoleType == HoleTypes.FloorSlot);
				case 55:
					return (ColumnHoleType == HoleTypes.Slotted || ColumnHoleType == HoleTypes.FloorSlot);
				case 59:
					return (ConnectionAngleConnectorNrows > 1);
				case 60:
					return (ConnectionAngleConnectorNcols > 1);
				case 64:
					return (ConnectionAngleCleatHoleType == HoleTypes.Slotted || ConnectionAngleCleatHoleType == HoleTypes.FloorSlot);
			}
			// Every ID not listed above, including all the gamma factors, takes its active state
			// from the base class.
			return base.IsActive(ID);
		}

		/// <summary>Method that returns if the data in this CS4Angles and the one in the Other are the same.</summary>
		/// <param name="Other">The design to compare with this CS4Angles data.</param>
		/// <returns>True if they are the same or False if they are different.</returns>
		public override bool EqualData(CDFConnection Other) //ok
		{
			// Only another CS4Angles can compare equal; any other connection type returns false at
			// once.
			if (!(Other is CS4Angles))
			{
				return (false);
			}
			CS4Angles other = (CS4Angles)Other;
			//Variables
			if (IsActive(2) && other.ShearPlanePassesThroughBoltThreads != ShearPlanePassesThroughBoltThreads)
			{
				return (false);
			}
			if (IsActive(3) && other.IsCorrosionExposed != IsCorrosionExposed)
			{
				return (false);
			}
			// Strings are compared with OrdinalIgnoreCase, so "abc" and "ABC" count as equal.
			if (IsActive(4) && !other.NationalAnnexDescription.Equals(NationalAnnexDescription, StringComparison.OrdinalIgnoreCase))
			{
				return (false);
			}
			if (IsActive(5) && !other.AllowedBoltGrades.Equals(AllowedBoltGrades, StringComparison.OrdinalIgnoreCase))
			{
				return (false);
			}
			if (IsActive(6) && other.TriangularLimitCalculationMethod != TriangularLimitCalculationMethod)
			{
				return (false);
			}
			// Doubles count as different only when they differ by more than MathEx.ZERO, so tiny
			// rounding differences compare equal.
			if (IsActive(7) && Math.Abs(other.BoltPreloadReductionFactor - BoltPreloadReductionFactor) > MathExtensions.MathEx.ZERO)
			{
				return (false);
			}
			if (IsActive(8) && !other.BucklingCurveLimits.Equals(BucklingCurveLimits, StringComparison.OrdinalIgnoreCase))
			{
				return (false);
			}
			if (IsActive(9) && Math.Abs(other.AlphaCCFactor - AlphaCCFactor) > MathExtensions.MathEx.ZERO)
			{
				return (false);
			}
			if (IsActive(10) && Math.Abs(other.PartialSafetyFactorsGammaM0 - PartialSafetyFactorsGammaM0) > MathExtensions.MathEx.ZERO)
			{
				return (false);
			}
			if (IsActive(11) && Math.Abs(other.PartialSafetyFactorsGammaM1 - PartialSafetyFactorsGammaM1) > MathExtensions.MathEx.ZERO)
			{
				return (false);
			}
			if (IsActive(12) && Math.Abs(other.PartialSafetyFactorsGammaM2 - PartialSafetyFactorsGammaM2) > MathExtensions.MathEx.ZERO)
			{
				return (false);
			}
			if (IsActive(13) && Math.Abs(other.PartialSafetyFactorsGammaM3 - PartialSafetyFactorsGammaM3) > MathExtensions.MathEx.ZERO)
			{
				return (false);
			}
			if (IsActive(14) && Math.Abs(other.PartialSafetyFactorsGammaM3Ser - PartialSafetyFactorsGammaM3Ser) > MathExtensions.MathEx.ZERO)
			{
				return (false);
			}
			if (IsActive(15) && Math.Abs(other.PartialSafetyFactorsGammaM4 - PartialSafetyFactorsGammaM4) > MathExtensions.MathEx.ZERO)
			{
				return (false);
			}
			if (IsActive(16) && Math.Abs(other.PartialSafetyFactorsGammaM5 - PartialSafetyFactorsGammaM5) > MathExtensions.MathEx.ZERO)
			{
				return (false);
			}
			if (IsActive(17) && Math.Abs(other.PartialSafetyFactorsGammaM6Ser - PartialSafetyFactorsGammaM6Ser) > MathExtensions.MathEx.ZERO)
			{
				return (false);
			}
			if (IsActive(18) && Math.Abs(other.PartialSafetyFactorsGammaM7 - PartialSafetyFactorsGammaM7) > MathExtensions.MathEx.ZERO)
			{
				return (false);
			}
			if (IsActive(19) && Math.Abs(other.PartialSafetyFactorsGammaM2Section - PartialSafetyFactorsGammaM2Section) > MathExtensions.MathEx.ZERO)
			{
				return (false);
			}
			if (IsActive(20) && Math.Abs(other.PartialSafetyFactorsGammaMc - PartialSafetyFactorsGammaMc) > MathExtensions.MathEx.ZERO)
			{
				return (false);
			}
			if (IsActive(21) && Math.Abs(other.PartialSafetyFactorsGammaMu - PartialSafetyFactorsGammaMu) > MathExtensions.MathEx.ZERO)
			{
				return (false);
			}
			if (IsActive(22) && Math.Abs(other.PartialSafetyFactorsGammaMsre - PartialSafetyFactorsGammaMsre) > MathExtensions.MathEx.ZERO)
			{
				return (false);
			}
			if (IsActive(23) && Math.Abs(other.PartialSafetyFactorsGammaMp - PartialSafetyFactorsGammaMp) > MathExtensions.MathEx.ZERO)
			{
				return (false);
			}
			if (IsActive(24) && other.FastenersTensionPartialSafetyFactorsType != FastenersTensionPartialSafetyFactorsType)
			{
				return (false);
			}
			// Worked case: with both tension types at Equation, GammaMsTension values of 1.0 and
			// 1.2 still compare equal, because IsActive(25) is false and this test is skipped.
			if (IsActive(25) && Math.Abs(other.FastenersPartialSafetyFactorsGammaMsTension - FastenersPartialSafetyFactorsGammaMsTension) > MathExtensions.MathEx.ZERO)
			{
				return (false);
			}
			if (IsActive(26) && other.FastenersShearPartialSafetyFactorsType != FastenersShearPartialSafetyFactorsType)
			{
				return (false);
			}
			if (IsActive(27) && Math.Abs(other.FastenersPartialSafetyFactorsGammaMsShear - FastenersPartialSafetyFactorsGammaMsShear) > MathExtensions.MathEx.ZERO)
			{
				return (false);
			}
			if (IsActive(28) && Math.Abs(other.LateralTorsionBucklingLambdaLT_x1 - LateralTorsionBucklingLambdaLT_x1) > MathExtensions.MathEx.ZERO)
			{
				return (false);
			}
			if (IsActive(29) && Math.Abs(other.LateralTorsionBucklingLambdaLT_x2 - LateralTorsionBucklingLambdaLT_x2) > MathExtensions.MathEx.ZERO)
			{
				return (false);
			}
			if (IsActive(30) && other.LateralTorsionBucklingAlphaLTFactorType != LateralTorsionBucklingAlphaLTFactorType)
			{
				return (false);
			}
			if (IsActive(31) && Math.Abs(other.LateralTorsionBucklingAlphaLT_x1 - LateralTorsionBucklingAlphaLT_x1) > MathExtensions.MathEx.ZERO)
			{
				return (false);
			}
			if (IsActive(32) && Math.Abs(other.LateralTorsionBucklingAlphaLT_x2 - LateralTorsionBucklingAlphaLT_x2) > MathExtensions.MathEx.ZERO)
			{
				return (false);
			}
			if (IsActive(33) && other.LateralTorsionBucklingModificationFactorType != LateralTorsionBucklingModificationFactorType)
			{
				return (false);
			}
			if (IsActive(34) && Math.Abs(other.LateralTorsionBucklingModificationFactor - LateralTorsionBucklingModificationFactor) > MathExtensions.MathEx.ZERO)
			{
				return (false);
			}
			if (IsActive(35) && Math.Abs(other.LateralTorsionBucklingBetaFactor - LateralTorsionBucklingBetaFactor) > MathExtensions.MathEx.ZERO)
			{
				return (false);
			}
			if (IsActive(36) && !other.TopColumnSection.Equals(TopColumnSection, StringComparison.OrdinalIgnoreCase))
			{
				return (false);
			}
			if (IsActive(37) && !other.TopColumnPlateMaterial.Equals(TopColumnPlateMaterial, StringComparison.OrdinalIgnoreCase))
			{
				return (false);
			}
			if (IsActive(38) && other.TopColumnFlangePosition != TopColumnFlangePosition)
			{
				return (false);
			}
			if (IsActive(39) && !other.BotColumnSection.Equals(BotColumnSection, StringComparison.OrdinalIgnoreCase))
			{
				return (false);
			}
			if (IsActive(40) && !other.BotColumnPlateMaterial.Equals(BotColumnPlateMaterial, StringComparison.OrdinalIgnoreCase))
			{
				return (false);
			}
			if (IsActive(41) && other.BottomColumnFlangePosition != BottomColumnFlangePosition)
			{
				return (false);
			}
			if (IsActive(42) && other.ShortSideOnBeam != ShortSideOnBeam)
			{
				return (false);
			}
			if (IsActive(43) && !other.AngleCleatSection.Equals(AngleCleatSection, StringComparison.OrdinalIgnoreCase))
			{
				return (false);
			}
			if (IsActive(44) && !other.AngleCleatMaterial.Equals(AngleCleatMaterial, StringComparison.OrdinalIgnoreCase))
			{
				return (false);
			}
			if (IsActive(45) && !other.AngleCleatColumnBolts.Equals(AngleCleatColumnBolts, StringComparison.OrdinalIgnoreCase))
			{
				return (false);
			}
			if (IsActive(46) && other.AngleConnectorColumnNrows != AngleConnectorColumnNrows)
			{
				return (false);
			}
			if (IsActive(47) && other.AngleConnectorColumnNcols != AngleConnectorColumnNcols)
			{
				return (false);
			}
			// Quantity values are compared with the `!=` operator of Quantity.
			if (IsActive(48) && other.AngleConnectorColumnSpaV != AngleConnectorColumnSpaV)
			{
				return (false);
			}
			if (IsActive(49) && other.AngleConnectorColumnSpaH != AngleConnectorColumnSpaH)
			{
				return (false);
			}
			if (IsActive(50) && other.AngleConnectorColumnLeh != AngleConnectorColumnLeh)
			{
				return (false);
			}
			if (IsActive(51) && other.AngleConnectorColumnLev != AngleConnectorColumnLev)
			{
				return (false);
			}
			if (IsActive(52) && other.AngleCleatColumnHoleType != AngleCleatColumnHoleType)
			{
				return (false);
			}
			if (IsActive(53) && other.AngleCleatColumnVertSlot != AngleCleatColumnVertSlot)
			{
				return (false);
			}
			if (IsActive(54) && other.ColumnHoleType != ColumnHoleType)
			{
				return (false);
			}
			if (IsActive(55) && other.ColumnVertSlot != ColumnVertSlot)
			{
				return (false);
			}
			if (IsActive(56) && !other.ConnectionAngleCleatBolts.Equals(ConnectionAngleCleatBolts, StringComparison.OrdinalIgnoreCase))
			{
				return (false);
			}
			if (IsActive(57) && other.ConnectionAngleConnectorNrows != ConnectionAngleConnectorNrows)
			{
				return (false);
			}
			if (IsActive(58) && other.ConnectionAngleConnectorNcols != ConnectionAngleConnectorNcols)
			{
				return (false);
			}
			if (IsActive(59) && other.ConnectionAngleConnectorSpaV != ConnectionAngleConnectorSpaV)
			{
				return (false);
			}
			if (IsActive(60) && other.ConnectionAngleConnectorSpaH != ConnectionAngleConnectorSpaH)
			{
				return (false);
			}
			if (IsActive(61) && other.ConnectionAngleConnectorLeh != ConnectionAngleConnectorLeh)
			{
				return (false);
			}
			if (IsActive(62) && other.ConnectionAngleConnectorLev != ConnectionAngleConnectorLev)
			{
				return (false);
			}
			if (IsActive(63) && other.ConnectionAngleCleatHoleType != ConnectionAngleCleatHoleType)
			{
				return (false);
			}
			if (IsActive(64) && other.ConnectionAngleCleatVertSlot != ConnectionAngleCleatVertSlot)
			{
				return (false);
			}
			if (IsActive(65) && !other.BearingPlateMaterial.Equals(BearingPlateMaterial, StringComparison.OrdinalIgnoreCase))
			{
				return (false);
			}
			if (IsActive(66) && other.BearingPlateThickness != BearingPlateThickness)
			{
				return (false);
			}
			if (IsActive(67) && other.BearingPlateHoleType != BearingPlateHoleType)
			{
				return (false);
			}
			if (IsActive(68) && other.BearingPlateVertSlot != BearingPlateVertSlot)
			{
				return (false);
			}
			// Reached only when no active parameter differed.
			return (true);
		} //ok

		/// <summary>Method that pass the data from the Connection to the Joint.</summary>
		/// <param name="Joint">The joint we are going to assing the data for.</param>
		/// <param name="DesignParameters">The typed design parameters we are going to assign.</param>
		public override void AssingData(Joint Joint, Object DesignParameters) //ok
		{
			// Writes this connection's settings into the design joint and the design parameters.
			// The joint is expected to be a ColumnWebCleatAngleSpliceJoint.
			ColumnWebCleatAngleSpliceJoint joint = Joint as ColumnWebCleatAngleSpliceJoint;
			//Variables
			DesignParametersEN designParameters = DesignParameters as DesignParametersEN;
			// National annex data is written only when the parameters are DesignParametersEN. Each
			// assignment repeats the null test, so with any other type all these blocks are
			// skipped and the joint data below is still written.
			if (designParameters != null)
			{
				designParameters.ShearPlanePassesThroughBoltThreads = this.ShearPlanePassesThroughBoltThreads; //autogenerated
			}
			if (designParameters != null)
			{
				designParameters.IsCorrosionExposed = this.IsCorrosionExposed; //autogenerated
			}
			if (designParameters != null)
			{
				designParameters.NationalAnnexParameters.Description = NationalAnnexDescription; //autogenerated
			}
			if (designParameters != null)
			{
				designParameters.NationalAnnexParameters.AllowedBoltGradesStr = AllowedBoltGrades; //autogenerated
			}
			if (designParameters != null)
			{
				// The triangular-limit setting lands on a field named
				// EffectiveResistancesOfBoltRows. The names differ, but it is the same value that
				// AssignModelData reads back.
				designParameters.NationalAnnexParameters.EffectiveResistancesOfBoltRows = TriangularLimitCalculationMethod; //autogenerated
			}
			if (designParameters != null)
			{
				designParameters.NationalAnnexParameters.BoltPreloadReductionFactor = BoltPreloadReductionFactor; //autogenerated
			}
			if (designParameters != null)
			{
				designParameters.NationalAnnexParameters.BucklingCurveLimitsStr = BucklingCurveLimits; //autogenerated
			}
			if (designParameters != null)
			{
				designParameters.NationalAnnexParameters.AlphaCCFactor = AlphaCCFactor; //autogenerated
			}
			if (designParameters != null)
			{
				// The fourteen partial safety factors go one-to-one into PartialSafetyFactorsData,
				// whether or not they are active.
				designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0 = PartialSafetyFactorsGammaM0; //autogenerated
			}
			if (designParameters != null)
			{
				designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1 = PartialSafetyFactorsGammaM1; //autogenerated
			}
			if (designParameters != null)
			{
				designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2 = PartialSafetyFactorsGammaM2; //autogenerated
			}
			if (designParameters != null)
			{
				designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3 = PartialSafetyFactorsGammaM3; //autogenerated
			}
			if (designParameters != null)
			{
				designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3Ser = PartialSafetyFactorsGammaM3Ser; //autogenerated
			}
			if (designParameters != null)
			{
				designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM4 = PartialSafetyFactorsGammaM4; //autogenerated
			}
			if (designParameters != null)
			{
				designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5 = PartialSafetyFactorsGammaM5; //autogenerated
			}
			if (designParameters != null)
			{
				designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM6Ser = PartialSafetyFactorsGammaM6Ser; //autogenerated
			}
			if (designParameters != null)
			{
				designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7 = PartialSafetyFactorsGammaM7; //autogenerated
			}
			if (designParameters != null)
			{
				designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2Section = PartialSafetyFactorsGammaM2Section; //autogenerated
			}
			if (designParameters != null)
			{
				designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc = PartialSafetyFactorsGammaMc; //autogenerated
			}
			if (designParameters != null)
			{
				designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu = PartialSafetyFactorsGammaMu; //autogenerated
			}
			if (designParameters != null)
			{
				designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMsre = PartialSafetyFactorsGammaMsre; //autogenerated
			}
			if (designParameters != null)
			{
				designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp = PartialSafetyFactorsGammaMp; //autogenerated
			}
			if (designParameters != null)
			{
				// The fastener type selectors and constant gammas are both passed on. The design
				// side receives the constant even when the type makes it inactive here.
				designParameters.NationalAnnexParameters.FastenersGammaFactorsData.TensionSafetyFactorType = FastenersTensionPartialSafetyFactorsType; //autogenerated
			}
			if (designParameters != null)
			{
				designParameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsTensionValue = FastenersPartialSafetyFactorsGammaMsTension; //autogenerated
			}
			if (designParameters != null)
			{
				designParameters.NationalAnnexParameters.FastenersGammaFactorsData.ShearSafetyFactorType = FastenersShearPartialSafetyFactorsType; //autogenerated
			}
			if (designParameters != null)
			{
				designParameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsShearValue = FastenersPartialSafetyFactorsGammaMsShear; //autogenerated
			}
			if (designParameters != null)
			{
				designParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x1 = LateralTorsionBucklingLambdaLT_x1; //autogenerated
			}
			if (designParameters != null)
			{
				designParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x2 = LateralTorsionBucklingLambdaLT_x2; //autogenerated
			}
			if (designParameters != null)
			{
				designParameters.NationalAnnexParameters.LateralTorsionBucklingData.alphaLTFactorType = LateralTorsionBucklingAlphaLTFactorType; //autogenerated
			}
			if (designParameters != null)
			{
				designParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x1 = LateralTorsionBucklingAlphaLT_x1; //autogenerated
			}
			if (designParameters != null)
			{
				designParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x2 = LateralTorsionBucklingAlphaLT_x2; //autogenerated
			}
			if (designParameters != null)
			{
				designParameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorType = LateralTorsionBucklingModificationFactorType; //autogenerated
			}
			if (designParameters != null)
			{
				designParameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorValue = LateralTorsionBucklingModificationFactor; //autogenerated
			}
			if (designParameters != null)
			{
				designParameters.NationalAnnexParameters.LateralTorsionBucklingData.BetaFactor = LateralTorsionBucklingBetaFactor; //autogenerated
			}
			// Names are resolved through mDatabase at this point. A name the database does not
			// know gives the null lookup result that HasError reports as code 1, and that result
			// is what the joint receives.
			joint.TopColumnSection = mDatabase.Sections[this.TopColumnSection]; //autogenerated
			joint.TopColumnMaterial = mDatabase.Materials[this.TopColumnPlateMaterial]; //autogenerated
			joint.TopColumnFlangePosition = TopColumnFlangePosition; //autogenerated
			joint.BottomColumnSection = mDatabase.Sections[this.BotColumnSection]; //autogenerated
			joint.BottomColumnMaterial = mDatabase.Materials[this.BotColumnPlateMaterial]; //autogenerated
			joint.BottomColumnFlangePosition = BottomColumnFlangePosition; //autogenerated
			joint.ShortSideonBeam = ShortSideOnBeam; //autogenerated
			joint.AngleCleatSection = mDatabase.Sections[this.AngleCleatSection]; //autogenerated
			joint.AngleCleatMaterial = mDatabase.Materials[this.AngleCleatMaterial]; //autogenerated
			joint.AngleCleatColumnBolts = mDatabase.Bolts[this.AngleCleatColumnBolts]; //autogenerated
			// Rows and columns are crossed when handed to the joint: the connection's row count
			// goes to the joint's column count and the reverse. With the defaults, the joint gets
			// Ncols = 1 and Nrows = 2. AcquireData applies the inverse mapping, so changing either
			// side requires changing the other.
			joint.AngleCleatColumnNcols = AngleConnectorColumnNrows; //autogenerated
			joint.AngleCleatColumnNrows = AngleConnectorColumnNcols; //autogenerated
			joint.AngleCleatColumnSpaH = AngleConnectorColumnSpaV.ToDouble(); //autogenerated
			joint.AngleCleatColumnSpaV = AngleConnectorColumnSpaH.ToDouble(); //autogenerated
			// Edge distances are crossed too: Leh feeds the joint's Lev and Lev feeds its Leh.
			joint.AngleCleatColumnLev = AngleConnectorColumnLeh.ToDouble(); //autogenerated
			joint.AngleCleatColumnLeh = AngleConnectorColumnLev.ToDouble(); //autogenerated
			joint.AngleCleatColumnHoleType = AngleCleatColumnHoleType; //autogenerated
			joint.AngleCleatColumnVertSlot = AngleCleatColumnVertSlot; //autogenerated
			joint.ColumnHoleType = ColumnHoleType; //autogenerated
			joint.ColumnVertSlot = ColumnVertSlot; //autogenerated
			joint.ConnectionAngleCleatBolts = mDatabase.Bolts[this.ConnectionAngleCleatBolts]; //autogenerated
			// The connection-angle bolt group uses the same crossed mapping for counts, spacings
			// and edge distances as the column group above.
			joint.ConnectionAngleCleatNcols = ConnectionAngleConnectorNrows; //autogenerated
			joint.ConnectionAngleCleatNrows = ConnectionAngleConnectorNcols; //autogenerated
			joint.ConnectionAngleCleatSpaH = ConnectionAngleConnectorSpaV.ToDouble(); //autogenerated
			joint.ConnectionAngleCleatSpaV = ConnectionAngleConnectorSpaH.ToDouble(); //autogenerated
			joint.ConnectionAngleCleatLev = ConnectionAngleConnectorLeh.ToDouble(); //autogenerated
			joint.ConnectionAngleCleatLeh = ConnectionAngleConnectorLev.ToDouble(); //autogenerated
			joint.ConnectionAngleCleatHoleType = ConnectionAngleCleatHoleType; //autogenerated
			joint.ConnectionAngleCleatVertSlot = ConnectionAngleCleatVertSlot; //autogenerated
			joint.BearingPlateMaterial = mDatabase.Materials[this.BearingPlateMaterial]; //autogenerated
			joint.BearingPlateThickness = BearingPlateThickness.ToDouble(); //autogenerated
			joint.BearingPlateHoleType = BearingPlateHoleType; //autogenerated
			joint.BearingPlateVertSlot = BearingPlateVertSlot; //autogenerated
			// These three joint settings are fixed for this connection and have no matching
			// property, so the user cannot change them.
			joint.CenteredMembers = true;
			joint.ColumnConnectionType = ConnectionTypes.WeakAxis;
			joint.AngleConnectionType = ConnectionTypes.WeakAxis;
			// Called last, after every field above has been set, so the joint updates from a
			// complete set of values.
			joint.UpdateData();
		} //ok
		#endregion // override the design methods

		#region override the editing methods

		/// <summary>Method that pass the data from the joint to the connection.</summary>
		/// <param name="Joint">The joint we are going to aquire the data from.</param>
		/// <param name="DesignParameters">The typed design parameters we are going to aquifrom.</param>
		public override void AcquireData(Joint Joint, Object DesignParameters) //ok
		{
			// Reads edited joint values back into the properties, but only for active IDs. The
			// DesignParameters argument is not read, so national annex values are not pulled back
			// here. Object-valued joint fields are read through their Name and are skipped when
			// the object is null, leaving the previous name in place.
			ColumnWebCleatAngleSpliceJoint joint = Joint as ColumnWebCleatAngleSpliceJoint;
			//Variables
			if (IsActive(36) && null != joint.TopColumnSection)
			{
				TopColumnSection = joint.TopColumnSection.Name;
			}
			if (IsActive(37) && null != joint.TopColumnMaterial)
			{
				TopColumnPlateMaterial = joint.TopColumnMaterial.Name;
			}
			if (IsActive(38))
			{
				TopColumnFlangePosition = joint.TopColumnFlangePosition; //autogenerated
			}
			if (IsActive(39) && null != joint.BottomColumnSection)
			{
				BotColumnSection = joint.BottomColumnSection.Name;
			}
			if (IsActive(40) && null != joint.BottomColumnMaterial)
			{
				BotColumnPlateMaterial = joint.BottomColumnMaterial.Name;
			}
			// IsActive(41) is always false, so this branch never runs and the bottom flange
			// position is never taken from the joint.
			if (IsActive(41))
			{
				BottomColumnFlangePosition = joint.BottomColumnFlangePosition; //autogenerated
			}
			if (IsActive(42))
			{
				ShortSideOnBeam = joint.ShortSideonBeam; //autogenerated
			}
			if (IsActive(43) && null != joint.AngleCleatSection)
			{
				AngleCleatSection = joint.AngleCleatSection.Name;
			}
			if (IsActive(44) && null != joint.AngleCleatMaterial)
			{
				AngleCleatMaterial = joint.AngleCleatMaterial.Name;
			}
			if (IsActive(45) && null != joint.AngleCleatColumnBolts)
			{
				AngleCleatColumnBolts = joint.AngleCleatColumnBolts.Name;
			}
			if (IsActive(46))
			{
				// Inverse of the crossed mapping in AssingData: the joint's column count returns
				// to Nrows and its row count to Ncols. A round trip therefore restores the
				// original values.
				AngleConnectorColumnNrows = joint.AngleCleatColumnNcols; //autogenerated
			}
			if (IsActive(47))
			{
				AngleConnectorColumnNcols = joint.AngleCleatColumnNrows; //autogenerated
			}
			if (IsActive(48))
			{
				// The joint's double is turned back into a Quantity with FromSample, passing the
				// current Quantity as the sample. As in AssingData, the vertical value comes from
				// the joint's horizontal field.
				AngleConnectorColumnSpaV = Quantity.FromSample(joint.AngleCleatColumnSpaH, AngleConnectorColumnSpaV); //autogenerated
			}
			if (IsActive(49))
			{
				AngleConnectorColumnSpaH = Quantity.FromSample(joint.AngleCleatColumnSpaV, AngleConnectorColumnSpaH); //autogenerated
			}
			if (IsActive(50))
			{
				// Edge distances are read back crossed: Leh from the joint's Lev and Lev from its
				// Leh.
				AngleConnectorColumnLeh = Quantity.FromSample(joint.AngleCleatColumnLev, AngleConnectorColumnLeh); //autogenerated
			}
			if (IsActive(51))
			{
				AngleConnectorColumnLev = Quantity.FromSample(joint.AngleCleatColumnLeh, AngleConnectorColumnLev); //autogenerated
			}
			if (IsActive(52))
			{
				AngleCleatColumnHoleType = joint.AngleCleatColumnHoleType; //autogenerated
			}
			if (IsActive(53))
			{
				AngleCleatColumnVertSlot = joint.AngleCleatColumnVertSlot; //autogenerated
			}
			if (IsActive(54))
			{
				ColumnHoleType = joint.ColumnHoleType; //autogenerated
			}
			if (IsActive(55))
			{
				ColumnVertSlot = joint.ColumnVertSlot; //autogenerated
			}
			if (IsActive(56) && null != joint.ConnectionAngleCleatBolts)
			{
				ConnectionAngleCleatBolts = joint.ConnectionAngleCleatBolts.Name;
			}
			if (IsActive(57))
			{
				// The connection-angle group reverses its crossed mapping the same way as the
				// column group.
				ConnectionAngleConnectorNrows = joint.ConnectionAngleCleatNcols; //autogenerated
			}
			if (IsActive(58))
			{
				ConnectionAngleConnectorNcols = joint.ConnectionAngleCleatNrows; //autogenerated
			}
			if (IsActive(59))
			{
				ConnectionAngleConnectorSpaV = Quantity.FromSample(joint.ConnectionAngleCleatSpaH, ConnectionAngleConnectorSpaV); //autogenerated
			}
			if (IsActive(60))
			{
				ConnectionAngleConnectorSpaH = Quantity.FromSample(joint.ConnectionAngleCleatSpaV, ConnectionAngleConnectorSpaH); //autogenerated
			}
			if (IsActive(61))
			{
				ConnectionAngleConnectorLeh = Quantity.FromSample(joint.ConnectionAngleCleatLev, ConnectionAngleConnectorLeh); //autogenerated
			}
			if (IsActive(62))
			{
				ConnectionAngleConnectorLev = Quantity.FromSample(joint.ConnectionAngleCleatLeh, ConnectionAngleConnectorLev); //autogenerated
			}
			if (IsActive(63))
			{
				ConnectionAngleCleatHoleType = joint.ConnectionAngleCleatHoleType; //autogenerated
			}
			if (IsActive(64))
			{
				ConnectionAngleCleatVertSlot = joint.ConnectionAngleCleatVertSlot; //autogenerated
			}
			if (IsActive(65) && null != joint.BearingPlateMaterial)
			{
				BearingPlateMaterial = joint.BearingPlateMaterial.Name;
			}
			// Unlike every other parameter here, the thickness is read without an IsActive guard.
			BearingPlateThickness = Quantity.FromSample(joint.BearingPlateThickness, BearingPlateThickness); //autogenerated
			if (IsActive(67))
			{
				BearingPlateHoleType = joint.BearingPlateHoleType; //autogenerated
			}
			if (IsActive(68))
			{
				BearingPlateVertSlot = joint.BearingPlateVertSlot; //autogenerated
			}

		} //ok

		/// <summary>Reset the specifications to factory default.</summary>
		public override void ResetToDefaults() //ok
		{
			// Delegates to the same routine the constructor uses, which also resets base state.
			// Loads is not recreated here.
			AssignDefaultVariablesValue();
		} //ok
		#endregion // override the editing methods

		#region override ISaveLoad

		/// <summary>Method that saves the design data.</summary>
		/// <param name="Data">The repository data handler.</param>
		public override void Save(IData Data) //ok
		{
			// Writes the base data first, then Loads under "Loads", then every variable under a
			// key equal to its property name. These key strings must stay identical to those in
			// Load, or stored values will no longer be found.
			base.Save(Data);
			Loads.SaveToRepository("Loads", Data);
			//Variables
			Data.Write("ShearPlanePassesThroughBoltThreads", ShearPlanePassesThroughBoltThreads);
			Data.Write("IsCorrosionExposed", IsCorrosionExposed);
			Data.Write("NationalAnnexDescription", NationalAnnexDescription);
			Data.Write("AllowedBoltGrades", AllowedBoltGrades);
			// Enums are stored as their int values. Load casts them back, so reordering or
			// renumbering an enum's members would change what saved data means.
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
			Data.Write("TopColumnSection", TopColumnSection);
			Data.Write("TopColumnPlateMaterial", TopColumnPlateMaterial);
			Data.Write("TopColumnFlangePosition", (int)TopColumnFlangePosition);
			Data.Write("BotColumnSection", BotColumnSection);
			Data.Write("BotColumnPlateMaterial", BotColumnPlateMaterial);
			Data.Write("BottomColumnFlangePosition", (int)BottomColumnFlangePosition);
			Data.Write("ShortSideOnBeam", ShortSideOnBeam);
			Data.Write("AngleCleatSection", AngleCleatSection);
			Data.Write("AngleCleatMaterial", AngleCleatMaterial);
			Data.Write("AngleCleatColumnBolts", AngleCleatColumnBolts);
			Data.Write("AngleConnectorColumnNrows", AngleConnectorColumnNrows);
			Data.Write("AngleConnectorColumnNcols", AngleConnectorColumnNcols);
			// Quantities go through QuantityRepositoryTools rather than Data.Write, and Load reads
			// them back through the same helper.
			QuantityRepositoryTools.Write(Data, "AngleConnectorColumnSpaV", AngleConnectorColumnSpaV);
			QuantityRepositoryTools.Write(Data, "AngleConnectorColumnSpaH", AngleConnectorColumnSpaH);
			QuantityRepositoryTools.Write(Data, "AngleConnectorColumnLeh", AngleConnectorColumnLeh);
			QuantityRepositoryTools.Write(Data, "AngleConnectorColumnLev", AngleConnectorColumnLev);
			Data.Write("AngleCleatColumnHoleType", (int)AngleCleatColumnHoleType);
			Data.Write("AngleCleatColumnVertSlot", (int)AngleCleatColumnVertSlot);
			Data.Write("ColumnHoleType", (int)ColumnHoleType);
			Data.Write("ColumnVertSlot", (int)ColumnVertSlot);
			Data.Write("ConnectionAngleCleatBolts", ConnectionAngleCleatBolts);
			Data.Write("ConnectionAngleConnectorNrows", ConnectionAngleConnectorNrows);
			Data.Write("ConnectionAngleConnectorNcols", ConnectionAngleConnectorNcols);
			QuantityRepositoryTools.Write(Data, "ConnectionAngleConnectorSpaV", ConnectionAngleConnectorSpaV);
			QuantityRepositoryTools.Write(Data, "ConnectionAngleConnectorSpaH", ConnectionAngleConnectorSpaH);
			QuantityRepositoryTools.Write(Data, "ConnectionAngleConnectorLeh", ConnectionAngleConnectorLeh);
			QuantityRepositoryTools.Write(Data, "ConnectionAngleConnectorLev", ConnectionAngleConnectorLev);
			Data.Write("ConnectionAngleCleatHoleType", (int)ConnectionAngleCleatHoleType);
			Data.Write("ConnectionAngleCleatVertSlot", (int)ConnectionAngleCleatVertSlot);
			Data.Write("BearingPlateMaterial", BearingPlateMaterial);
			QuantityRepositoryTools.Write(Data, "BearingPlateThickness", BearingPlateThickness);
			Data.Write("BearingPlateHoleType", (int)BearingPlateHoleType);
			Data.Write("BearingPlateVertSlot", (int)BearingPlateVertSlot);
		} //ok

		/// <summary>Method that loads the design data.</summary>
		/// <param name="Data">The repository data handler.</param>
		public override void Load(IData Data) //ok
		{
			// Mirrors Save in the same order: base, then Loads, then variables. Each read passes
			// the property's current value as the second argument, which is normally the
			// constructor's default.
			base.Load(Data);
			Loads.ReadFromRepository(Data, "Loads");
			//Variables
			ShearPlanePassesThroughBoltThreads = Data.Read("ShearPlanePassesThroughBoltThreads", ShearPlanePassesThroughBoltThreads);
			IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
			NationalAnnexDescription = Data.Read("NationalAnnexDescription", NationalAnnexDescription);
			AllowedBoltGrades = Data.Read("AllowedBoltGrades", AllowedBoltGrades);
			// The stored int is cast straight back to the enum type, the inverse of the int cast
			// in Save.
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
			TopColumnSection = Data.Read("TopColumnSection", TopColumnSection);
			TopColumnPlateMaterial = Data.Read("TopColumnPlateMaterial", TopColumnPlateMaterial);
			TopColumnFlangePosition = (BuiltUpIFlangePosition)Data.Read("TopColumnFlangePosition", (int)TopColumnFlangePosition);
			BotColumnSection = Data.Read("BotColumnSection", BotColumnSection);
			BotColumnPlateMaterial = Data.Read("BotColumnPlateMaterial", BotColumnPlateMaterial);
			BottomColumnFlangePosition = (BuiltUpIFlangePosition)Data.Read("BottomColumnFlangePosition", (int)BottomColumnFlangePosition);
			ShortSideOnBeam = Data.Read("ShortSideOnBeam", ShortSideOnBeam);
			AngleCleatSection = Data.Read("AngleCleatSection", AngleCleatSection);
			AngleCleatMaterial = Data.Read("AngleCleatMaterial", AngleCleatMaterial);
			AngleCleatColumnBolts = Data.Read("AngleCleatColumnBolts", AngleCleatColumnBolts);
			AngleConnectorColumnNrows = Data.Read("AngleConnectorColumnNrows", AngleConnectorColumnNrows);
			AngleConnectorColumnNcols = Data.Read("AngleConnectorColumnNcols", AngleConnectorColumnNcols);
			// Quantity reads pass the current Quantity, such as the default 80 mm, as the fallback
			// argument to the helper.
			AngleConnectorColumnSpaV = QuantityRepositoryTools.Read(Data, "AngleConnectorColumnSpaV", AngleConnectorColumnSpaV);
			AngleConnectorColumnSpaH = QuantityRepositoryTools.Read(Data, "AngleConnectorColumnSpaH", AngleConnectorColumnSpaH);
			AngleConnectorColumnLeh = QuantityRepositoryTools.Read(Data, "AngleConnectorColumnLeh", AngleConnectorColumnLeh);
			AngleConnectorColumnLev = QuantityRepositoryTools.Read(Data, "AngleConnectorColumnLev", AngleConnectorColumnLev);
			AngleCleatColumnHoleType = (HoleTypes)Data.Read("AngleCleatColumnHoleType", (int)AngleCleatColumnHoleType);
			AngleCleatColumnVertSlot = (SlotDirection)Data.Read("AngleCleatColumnVertSlot", (int)AngleCleatColumnVertSlot);
			ColumnHoleType = (HoleTypes)Data.Read("ColumnHoleType", (int)ColumnHoleType);
			ColumnVertSlot = (SlotDirection)Data.Read("ColumnVertSlot", (int)ColumnVertSlot);
			ConnectionAngleCleatBolts = Data.Read("ConnectionAngleCleatBolts", ConnectionAngleCleatBolts);
			ConnectionAngleConnectorNrows = Data.Read("ConnectionAngleConnectorNrows", ConnectionAngleConnectorNrows);
			ConnectionAngleConnectorNcols = Data.Read("ConnectionAngleConnectorNcols", ConnectionAngleConnectorNcols);
			ConnectionAngleConnectorSpaV = QuantityRepositoryTools.Read(Data, "ConnectionAngleConnectorSpaV", ConnectionAngleConnectorSpaV);
			ConnectionAngleConnectorSpaH = QuantityRepositoryTools.Read(Data, "ConnectionAngleConnectorSpaH", ConnectionAngleConnectorSpaH);
			ConnectionAngleConnectorLeh = QuantityRepositoryTools.Read(Data, "ConnectionAngleConnectorLeh", ConnectionAngleConnectorLeh);
			ConnectionAngleConnectorLev = QuantityRepositoryTools.Read(Data, "ConnectionAngleConnectorLev", ConnectionAngleConnectorLev);
			ConnectionAngleCleatHoleType = (HoleTypes)Data.Read("ConnectionAngleCleatHoleType", (int)ConnectionAngleCleatHoleType);
			ConnectionAngleCleatVertSlot = (SlotDirection)Data.Read("ConnectionAngleCleatVertSlot", (int)ConnectionAngleCleatVertSlot);
			BearingPlateMaterial = Data.Read("BearingPlateMaterial", BearingPlateMaterial);
			BearingPlateThickness = QuantityRepositoryTools.Read(Data, "BearingPlateThickness", BearingPlateThickness);
			BearingPlateHoleType = (HoleTypes)Data.Read("BearingPlateHoleType", (int)BearingPlateHoleType);
			BearingPlateVertSlot = (SlotDirection)Data.Read("BearingPlateVertSlot", (int)BearingPlateVertSlot);
		} //ok
		#endregion // override ISaveLoad

		/// <summary>Method that obtain edition variable data.</summary>
		/// <param name="Location">Location of the edition variable.</param>
		/// <param name="VariableName">Name of the edition variable.</param>
		/// <returns>An EditionVariableData structure with the data of the edition variable, or if the edition variable
		/// is not active an invalid structure.</returns>
		public override EditionVariableData ObtainEditionVariableData(Int32 Location, Int32 VariableName) //autogenerated
		{
			// Maps an editor location and variable number to a parameter ID and its display value.
			// An unknown location or variable number throws ArgumentException. A known pair whose
			// parameter is inactive falls through to an invalid result.
			switch (Location)
			{
				// Location 3 serves the top column section and material (IDs 36 and 37) under
				// variable numbers 35 and 36.
				case 3:
					switch (VariableName)
					{
						case 35:
							if (IsActive(36))
							{
								return new EditionVariableData(36, this.TopColumnSection);
							}
							break;
						case 36:
							if (IsActive(37))
							{
								return new EditionVariableData(37, this.TopColumnPlateMaterial);
							}
							break;
						default:
							// Any other variable number at this location is rejected with an
							// exception rather than an invalid result.
							throw new ArgumentException();
					}
					break;
				// Location 4 uses the same variable numbers as location 3 but returns the bottom
				// column's section and material (IDs 39 and 40).
				case 4:
					switch (VariableName)
					{
						case 35:
							if (IsActive(39))
							{
								return new EditionVariableData(39, this.BotColumnSection);
							}
							break;
						case 36:
							if (IsActive(40))
							{
								return new EditionVariableData(40, this.BotColumnPlateMaterial);
							}
							break;
						default:
							throw new ArgumentException();
					}
					break;
				// Location 0 covers the cleat section and material, both bolt groups' spacings,
				// edge distances, hole types and slots, and the bearing plate material and
				// thickness. Row and column counts are not exposed here.
				case 0:
					switch (VariableName)
					{
						case 53:
							if (IsActive(43))
							{
								return new EditionVariableData(43, this.AngleCleatSection);
							}
							break;
						case 54:
							if (IsActive(44))
							{
								return new EditionVariableData(44, this.AngleCleatMaterial);
							}
							break;
						case 6:
							if (IsActive(45))
							{
								return new EditionVariableData(45, this.AngleCleatColumnBolts);
							}
							break;
						case 2:
							// Worked case: with the default single row, IsActive(48) is false, so
							// this case breaks and the method returns the invalid result instead
							// of a spacing.
							if (IsActive(48))
							{
								// Quantities are converted to the current unit system and
								// formatted with ToSmartString before display.
								return new EditionVariableData(48, AngleConnectorColumnSpaV.ToUnitSystem().ToSmartString());
							}
							break;
						case 1:
							if (IsActive(49))
							{
								return new EditionVariableData(49, AngleConnectorColumnSpaH.ToUnitSystem().ToSmartString());
							}
							break;
						case 4:
							if (IsActive(50))
							{
								return new EditionVariableData(50, AngleConnectorColumnLeh.ToUnitSystem().ToSmartString());
							}
							break;
						case 5:
							if (IsActive(51))
							{
								return new EditionVariableData(51, AngleConnectorColumnLev.ToUnitSystem().ToSmartString());
							}
							break;
						case 9:
							if (IsActive(52))
							{
								// Enum values are shown through their Description text, not their
								// member names.
								return new EditionVariableData(52, AngleCleatColumnHoleType.Description());
							}
							break;
						case 10:
							if (IsActive(53))
							{
								return new EditionVariableData(53, AngleCleatColumnVertSlot.Description());
							}
							break;
						case 7:
							if (IsActive(54))
							{
								return new EditionVariableData(54, ColumnHoleType.Description());
							}
							break;
						case 8:
							if (IsActive(55))
							{
								return new EditionVariableData(55, ColumnVertSlot.Description());
							}
							break;
						case 30:
							if (IsActive(56))
							{
								return new EditionVariableData(56, this.ConnectionAngleCleatBolts);
							}
							break;
						case 26:
							if (IsActive(59))
							{
								return new EditionVariableData(59, ConnectionAngleConnectorSpaV.ToUnitSystem().ToSmartString());
							}
							break;
						case 25:
							if (IsActive(60))
							{
								return new EditionVariableData(60, ConnectionAngleConnectorSpaH.ToUnitSystem().ToSmartString());
							}
							break;
						case 28:
							if (IsActive(61))
							{
								return new EditionVariableData(61, ConnectionAngleConnectorLeh.ToUnitSystem().ToSmartString());
							}
							break;
						case 29:
							if (IsActive(62))
							{
								return new EditionVariableData(62, ConnectionAngleConnectorLev.ToUnitSystem().ToSmartString());
							}
							break;
						case 33:
							if (IsActive(63))
							{
								return new EditionVariableData(63, ConnectionAngleCleatHoleType.Description());
							}
							break;
						case 34:
							if (IsActive(64))
							{
								return new EditionVariableData(64, ConnectionAngleCleatVertSlot.Description());
							}
							break;
						case 208:
							if (IsActive(65))
							{
								return new EditionVariableData(65, this.BearingPlateMaterial);
							}
							break;
						case 50:
							if (IsActive(66))
							{
								return new EditionVariableData(66, BearingPlateThickness.ToUnitSystem().ToSmartString());
							}
							break;
						default:
							throw new ArgumentException();
					}
					break;
				default:
					throw new ArgumentException();
			}
			// Returned for a known location and variable whose parameter is currently inactive.
			return EditionVariableData.CreateAsInvalid();
		} //ok

		/// <summary>
		/// Copies national annex settings and column section data from the structural model into
		/// this connection. Each value is taken only when every object on its path is non-null, so
		/// missing model data leaves the current value unchanged. Cleat, bolt and bearing plate
		/// settings are not touched here.
		/// </summary>
		public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
		{
			IModelJointColumnSplice joint = ModelJoint as IModelJointColumnSplice; //ok
			
			IModelJointDesignSupportBeam designParameters = ModelDesignParameters as IModelJointDesignSupportBeam; //ok
			// Every national annex assignment repeats this guard, so a null
			// NationalAnnexParameters skips all of them without an exception.
			if (designParameters.NationalAnnexParameters != null)
				NationalAnnexDescription = designParameters.NationalAnnexParameters.Description; //ok
			if (designParameters.NationalAnnexParameters != null)
				AllowedBoltGrades = designParameters.NationalAnnexParameters.AllowedBoltGradesStr; //ok
			if (designParameters.NationalAnnexParameters != null)
				TriangularLimitCalculationMethod = designParameters.NationalAnnexParameters.EffectiveResistancesOfBoltRows; //ok
			if (designParameters.NationalAnnexParameters != null)
				BoltPreloadReductionFactor = designParameters.NationalAnnexParameters.BoltPreloadReductionFactor; //ok
			if (designParameters.NationalAnnexParameters != null)
				BucklingCurveLimits = designParameters.NationalAnnexParameters.BucklingCurveLimitsStr; //ok
			if (designParameters.NationalAnnexParameters != null)
				AlphaCCFactor = designParameters.NationalAnnexParameters.AlphaCCFactor; //ok
			// The safety factor values also require PartialSafetyFactorsData to be present. If it
			// is null, all fourteen gammas keep their current values.
			if (designParameters.NationalAnnexParameters != null && designParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
				PartialSafetyFactorsGammaM0 = designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0; //ok
			if (designParameters.NationalAnnexParameters != null && designParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
				PartialSafetyFactorsGammaM1 = designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1; //ok
			if (designParameters.NationalAnnexParameters != null && designParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
				PartialSafetyFactorsGammaM2 = designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2; //ok
			if (designParameters.NationalAnnexParameters != null && designParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
				PartialSafetyFactorsGammaM3 = designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3; //ok
			if (designParameters.NationalAnnexParameters != null && designParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
				PartialSafetyFactorsGammaM3Ser = designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3Ser; //ok
			if (designParameters.NationalAnnexParameters != null && designParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
				PartialSafetyFactorsGammaM4 = designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM4; //ok
			if (designParameters.NationalAnnexParameters != null && designParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
				PartialSafetyFactorsGammaM5 = designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5; //ok
			if (designParameters.NationalAnnexParameters != null && designParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
				PartialSafetyFactorsGammaM6Ser = designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM6Ser; //ok
			if (designParameters.NationalAnnexParameters != null && designParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
				PartialSafetyFactorsGammaM7 = designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7; //ok
			if (designParameters.NationalAnnexParameters != null && designParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
				PartialSafetyFactorsGammaM2Section = designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2Section; //ok
			if (designParameters.NationalAnnexParameters != null && designParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
				PartialSafetyFactorsGammaMc = designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc; //ok
			if (designParameters.NationalAnnexParameters != null && designParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
				PartialSafetyFactorsGammaMu = designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu; //ok
			if (designParameters.NationalAnnexParameters != null && designParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
				PartialSafetyFactorsGammaMsre = designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMsre; //ok
			if (designParameters.NationalAnnexParameters != null && designParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
				PartialSafetyFactorsGammaMp = designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp; //ok
			// The fastener values need FastenersGammaFactorsData to be non-null in addition to the
			// annex itself.
			if (designParameters.NationalAnnexParameters != null && designParameters.NationalAnnexParameters.FastenersGammaFactorsData != null)
				FastenersTensionPartialSafetyFactorsType = designParameters.NationalAnnexParameters.FastenersGammaFactorsData.TensionSafetyFactorType; //ok
			if (designParameters.NationalAnnexParameters != null && designParameters.NationalAnnexParameters.FastenersGammaFactorsData != null)
				FastenersPartialSafetyFactorsGammaMsTension = designParameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsTensionValue; //ok
			if (designParameters.NationalAnnexParameters != null && designParameters.NationalAnnexParameters.FastenersGammaFactorsData != null)
				FastenersShearPartialSafetyFactorsType = designParameters.NationalAnnexParameters.FastenersGammaFactorsData.ShearSafetyFactorType; //ok
			if (designParameters.NationalAnnexParameters != null && designParameters.NationalAnnexParameters.FastenersGammaFactorsData != null)
				FastenersPartialSafetyFactorsGammaMsShear = designParameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsShearValue; //ok
			// The LambdaLT pair needs the buckling data and its lambda_LT entry. The type,
			// modification and beta values below need only the buckling data.
			if (designParameters.NationalAnnexParameters != null && designParameters.NationalAnnexParameters.LateralTorsionBucklingData != null && designParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT != null)
				LateralTorsionBucklingLambdaLT_x1 = designParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x1; //ok
			if (designParameters.NationalAnnexParameters != null && designParameters.NationalAnnexParameters.LateralTorsionBucklingData != null && designParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT != null)
				LateralTorsionBucklingLambdaLT_x2 = designParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x2; //ok
			if (designParameters.NationalAnnexParameters != null && designParameters.NationalAnnexParameters.LateralTorsionBucklingData != null)
				LateralTorsionBucklingAlphaLTFactorType = designParameters.NationalAnnexParameters.LateralTorsionBucklingData.alphaLTFactorType; //ok
			if (designParameters.NationalAnnexParameters != null && designParameters.NationalAnnexParameters.LateralTorsionBucklingData != null && designParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT != null)
				LateralTorsionBucklingAlphaLT_x1 = designParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x1; //ok
			if (designParameters.NationalAnnexParameters != null && designParameters.NationalAnnexParameters.LateralTorsionBucklingData != null && designParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT != null)
				LateralTorsionBucklingAlphaLT_x2 = designParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x2; //ok
			if (designParameters.NationalAnnexParameters != null && designParameters.NationalAnnexParameters.LateralTorsionBucklingData != null)
				LateralTorsionBucklingModificationFactorType = designParameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorType; //ok
			if (designParameters.NationalAnnexParameters != null && designParameters.NationalAnnexParameters.LateralTorsionBucklingData != null)
				LateralTorsionBucklingModificationFactor = designParameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorValue; //ok
			if (designParameters.NationalAnnexParameters != null && designParameters.NationalAnnexParameters.LateralTorsionBucklingData != null)
				LateralTorsionBucklingBetaFactor = designParameters.NationalAnnexParameters.LateralTorsionBucklingData.BetaFactor; //ok

			// Section, material and flange position come from the model's top and bottom column
			// objects. A null column skips its three values.
			if (joint.TopColumn != null)
				TopColumnSection = joint.TopColumn.Section; //ok
			
			if (joint.TopColumn != null)
				TopColumnPlateMaterial = joint.TopColumn.Material; //ok

			if (joint.TopColumn != null)
				TopColumnFlangePosition = joint.TopColumn.FlangePosition; //ok

			if (joint.BottomColumn != null)
				BotColumnSection = joint.BottomColumn.Section; //ok

			if (joint.BottomColumn != null)
				BotColumnPlateMaterial = joint.BottomColumn.Material; //ok

			if (joint.BottomColumn != null)
				BottomColumnFlangePosition = joint.BottomColumn.FlangePosition; //ok
		}

		/// <summary>
		/// Returns whether a model joint can be assigned and lists every blocking error code in
		/// Errors.
		/// </summary>
		public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
		{
			IModelJointColumnSplice joint = ModelJoint as IModelJointColumnSplice; //ok
			List<int> errors = new List<int>();
			// A joint whose members are not prismatic is rejected with code 17.
			if (!joint.AreMembersPrismatic)
				errors.Add(17);
			// Errors is always assigned, as an empty array when nothing failed, and the result is
			// true only when that array is empty.
			Errors = errors.ToArray();
			return errors.Count == 0;
		}

		#region ICS4Angles Members

		/// <summary>
		/// Created in the constructor and replaceable only from inside this class. CopyDataTo fills
		/// the target's instance through CopyDataTo rather than replacing it.
		/// </summary>
		[DescriptorAttribute]
		public LoadsCV2Ax Loads { get; private set; }

		[DescriptorAttribute]
		public bool ShearPlanePassesThroughBoltThreads { get; set; }

		[DescriptorAttribute]
		public bool IsCorrosionExposed { get; set; }

		[DescriptorAttribute]
		public string NationalAnnexDescription { get; set; }

		/// <summary>
		/// A semicolon-separated list that HasError validates for ID 5 with AreValidBoltGrades.
		/// </summary>
		[DescriptorAttribute]
		public string AllowedBoltGrades { get; set; }

		[DescriptorAttribute]
		public TriangularLimitMethod TriangularLimitCalculationMethod { get; set; }

		/// <summary>
		/// Must be greater than zero; HasError returns code 6 for ID 7 otherwise.
		/// </summary>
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

		/// <summary>
		/// Selects whether the constant tension gamma at ID 25 is active; only Constant enables it.
		/// </summary>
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

		/// <summary>
		/// Selects whether the AlphaLT values at IDs 31 and 32 are active; only Equation enables
		/// them.
		/// </summary>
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

		[DescriptorAttribute]
		public string TopColumnSection { get; set; }

		[DescriptorAttribute]
		public string TopColumnPlateMaterial { get; set; }

		[DescriptorAttribute]
		public BuiltUpIFlangePosition TopColumnFlangePosition { get; set; }

		[DescriptorAttribute]
		public string BotColumnSection { get; set; }

		[DescriptorAttribute]
		public string BotColumnPlateMaterial { get; set; }

		/// <summary>
		/// Never active, but still saved, loaded, copied and passed to the joint by AssingData.
		/// </summary>
		[DescriptorAttribute]
		public BuiltUpIFlangePosition BottomColumnFlangePosition { get; set; }

		/// <summary>
		/// Passed to the joint's ShortSideonBeam field and read back from it while ID 42 is active.
		/// </summary>
		[DescriptorAttribute]
		public bool ShortSideOnBeam { get; set; }

		[DescriptorAttribute]
		public string AngleCleatSection { get; set; }

		[DescriptorAttribute]
		public string AngleCleatMaterial { get; set; }

		[DescriptorAttribute]
		public string AngleCleatColumnBolts { get; set; }

		/// <summary>
		/// Must be at least 1 according to HasError. A value above 1 activates the vertical spacing
		/// at ID 48, and AssingData hands this count to the joint's column count.
		/// </summary>
		[DescriptorAttribute]
		public Int32 AngleConnectorColumnNrows { get; set; }

		[DescriptorAttribute]
		public Int32 AngleConnectorColumnNcols { get; set; }

		/// <summary>
		/// Active only with more than one row. AssingData passes it to the joint as the horizontal
		/// spacing.
		/// </summary>
		[DescriptorAttribute]
		public Quantity AngleConnectorColumnSpaV { get; set; }

		[DescriptorAttribute]
		public Quantity AngleConnectorColumnSpaH { get; set; }

		[DescriptorAttribute]
		public Quantity AngleConnectorColumnLeh { get; set; }

		[DescriptorAttribute]
		public Quantity AngleConnectorColumnLev { get; set; }

		[DescriptorAttribute]
		public HoleTypes AngleCleatColumnHoleType { get; set; }

		[DescriptorAttribute]
		public SlotDirection AngleCleatColumnVertSlot { get; set; }

		[DescriptorAttribute]
		public HoleTypes ColumnHoleType { get; set; }

		[DescriptorAttribute]
		public SlotDirection ColumnVertSlot { get; set; }

		[DescriptorAttribute]
		public string ConnectionAngleCleatBolts { get; set; }

		/// <summary>
		/// Works like the column group's row count: at least 1 by HasError, above 1 activating ID
		/// 59, and crossed into the joint's column count.
		/// </summary>
		[DescriptorAttribute]
		public Int32 ConnectionAngleConnectorNrows { get; set; }

		[DescriptorAttribute]
		public Int32 ConnectionAngleConnectorNcols { get; set; }

		[DescriptorAttribute]
		public Quantity ConnectionAngleConnectorSpaV { get; set; }

		[DescriptorAttribute]
		public Quantity ConnectionAngleConnectorSpaH { get; set; }

		[DescriptorAttribute]
		public Quantity ConnectionAngleConnectorLeh { get; set; }

		[DescriptorAttribute]
		public Quantity ConnectionAngleConnectorLev { get; set; }

		[DescriptorAttribute]
		public HoleTypes ConnectionAngleCleatHoleType { get; set; }

		[DescriptorAttribute]
		public SlotDirection ConnectionAngleCleatVertSlot { get; set; }

		[DescriptorAttribute]
		public string BearingPlateMaterial { get; set; }

		/// <summary>
		/// Stored as a Quantity, with a default of 25 mm. AssingData passes it to the joint as a
		/// double, and AcquireData reads it back on every call.
		/// </summary>
		[DescriptorAttribute]
		public Quantity BearingPlateThickness { get; set; }

		[DescriptorAttribute]
		public HoleTypes BearingPlateHoleType { get; set; }

		[DescriptorAttribute]
		public SlotDirection BearingPlateVertSlot { get; set; }
		#endregion // ICS4Angles Members
	} //class CS4Angles
	#endregion // class CS4Angles
} // ENConnectionDesign.Connections
