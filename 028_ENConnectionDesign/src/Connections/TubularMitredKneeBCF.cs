/*
 * Holds the user-editable inputs of a beam-to-column-flange mitred knee connection between hollow
 * sections, and moves them between the editor, storage, an analysis model and the design joint.
 * The editor addresses each input by an integer ID: VariableName labels the IDs, HasError
 * validates them and IsActive enables or disables them. EqualData, AcquireData and
 * ObtainEditionVariableData consult IsActive, so a disabled input is not compared, not overwritten
 * from the joint and not offered for editing. AssingData pushes the values into an
 * HSSMitredKneeJoint and the national annex parameters, resolving section, material and weld names
 * through the shared connection database, and AcquireData reads geometry back afterwards. Save and
 * Load use one fixed string key per input, and AssignModelData fills the inputs from a model
 * joint.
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
using SteelConnectionElements;
using SteelFrameConnectionElements;
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.Structural.Units;

namespace ENConnectionDesign.Connections
{
	#region Attributes

	// These attributes tie the class to its joint, parameter and model types. AssingData casts its
	// arguments to HSSMitredKneeJoint and DesignParametersEN, and AssignModelData casts to
	// IModelJointBeamColumnFlange and IModelJointDesignSupportBeam, so a type changed here must
	// also change in those casts.
	[ConnectionAttribute(
		ClassName: "Bentley.EN.TubularMitredKneeBCF",
		Acronym: "MKHSS",
		MainPageUrl: "HSSMitredKneeBCF.html",
		FeatureID: "{02B4C511-C12B-4949-B06C-0B5A785F3F93}")]
	[ENConnection(
		ConnectorType: "Combined",
		JointType: "BeamToColumnFlange",
		Connector: "Tubular mitred knee")]
	[ModelAttribute(
		ModelJoint: typeof(IModelJointBeamColumnFlange),
		ModelJointDesignParameters: typeof(IModelJointDesignSupportBeam))]
	[DesignAttribute(
		Joint: typeof(HSSMitredKneeJoint),
		DesignParameters: typeof(DesignParametersEN))]
	#endregion
	public class TubularMitredKneeBCF : SteelConnection, ITubularMitredKneeBCF
	{
		#region Private data

		/// <summary>
		/// Database passed to the constructor. Sections, materials and welds are held only as name
		/// strings; this database turns them into objects for the defaults, the existence checks in
		/// HasError and the joint assignment in AssingData.
		/// </summary>
		private readonly IConnectionDatabase mDatabase;
		/// <summary>
		/// Hands the loads table to the target through Loads.CopyDataTo, into the target's existing
		/// Loads instance. CopyDataTo calls this only after it has copied every scalar input.
		/// </summary>
		private void CopySpreadsheetsTo(ITubularMitredKneeBCF Target)
		{
			// Target.Loads must already exist. Every instance builds it in the constructor.
			this.Loads.CopyDataTo(Target.Loads);
		}

		#endregion

		#region Properties

		/// <summary>
		/// Load data for the connection. Because the setter is private, only this class assigns it,
		/// and it does so once in the constructor. Save and Load persist it under the key "Loads",
		/// and AssignDefaultVariablesValue does not touch it.
		/// </summary>
		[DescriptorAttribute]
		public LoadsHSSMitredKnee Loads { get; private set; }

		/// <summary>
		/// Switches the stiffening plate on or off. IsActive enables the plate material, length,
		/// width and thickness inputs (IDs 41 to 44) only while this is true, and the four
		/// note-visibility methods split on it.
		/// </summary>
		[DescriptorAttribute]
		public bool IncludeStiffeningPlate { get; set; }

		/// <summary>
		/// Free text passed to the design as NationalAnnexParameters.Description. HasError has no
		/// rule for it, and EqualData compares it without regard to case.
		/// </summary>
		[DescriptorAttribute]
		public string NationalAnnexDescription { get; set; }

		/// <summary>
		/// Semicolon-separated list of bolt classes held as one string. HasError passes it to
		/// AreValidBoltGrades (code 36 on failure), and AssingData hands it on unparsed as
		/// AllowedBoltGradesStr.
		/// </summary>
		[DescriptorAttribute]
		public string AllowedBoltGrades { get; set; }

		/// <summary>
		/// Saved as its integer value and handed to the design as EffectiveResistancesOfBoltRows.
		/// Its label, ID 5, has no validation rule.
		/// </summary>
		[DescriptorAttribute]
		public TriangularLimitMethod TriangularLimitCalculationMethod { get; set; }

		/// <summary>
		/// Must be strictly greater than zero (HasError ID 6). The default is 1.
		/// </summary>
		[DescriptorAttribute]
		public double BoltPreloadReductionFactor { get; set; }

		/// <summary>
		/// A pair of values separated by a semicolon, "2.0;2.0" by default.
		/// AreValidBucklingCurveLimits checks it (code 35), and it is passed on unparsed as
		/// BucklingCurveLimitsStr.
		/// </summary>
		[DescriptorAttribute]
		public string BucklingCurveLimits { get; set; }

		/// <summary>
		/// Must be positive (HasError ID 8). The default is 0.85.
		/// </summary>
		[DescriptorAttribute]
		public double AlphaCCFactor { get; set; }

		/// <summary>
		/// The partial safety factors from here down to PartialSafetyFactorsGammaMp map one to one
		/// onto PartialSafetyFactorsData fields in AssingData and AssignModelData. Each must be
		/// strictly positive, under HasError IDs 9 to 22 in declaration order.
		/// </summary>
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

		/// <summary>
		/// Despite its property name, this is written to and read from
		/// PartialSafetyFactorsData.gammaM2Section. Its label ID is 18.
		/// </summary>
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
		/// Chooses how the bolt tension factor is obtained. IsActive enables the numeric value
		/// below (ID 24) only when this is ModificationFactor.Constant, so with the default
		/// Equation that value is neither editable nor compared in EqualData.
		/// </summary>
		[DescriptorAttribute]
		public ModificationFactor FastenersTensionPartialSafetyFactorsType { get; set; }

		/// <summary>
		/// Used only when the tension type is Constant, and must be positive. It is still saved,
		/// loaded and passed to the design when inactive.
		/// </summary>
		[DescriptorAttribute]
		public double FastenersPartialSafetyFactorsGammaMsTension { get; set; }

		/// <summary>
		/// Same scheme as the tension pair: the shear value below (ID 26) is active only for
		/// ModificationFactor.Constant.
		/// </summary>
		[DescriptorAttribute]
		public ModificationFactor FastenersShearPartialSafetyFactorsType { get; set; }

		[DescriptorAttribute]
		public double FastenersPartialSafetyFactorsGammaMsShear { get; set; }

		/// <summary>
		/// The x1 and x2 pair goes to LateralTorsionBucklingData.lambda_LT. Only x1 (ID 27) has to
		/// be positive; x2 (ID 28) defaults to 0.0 and has no rule.
		/// </summary>
		[DescriptorAttribute]
		public double LateralTorsionBucklingLambdaLT_x1 { get; set; }

		[DescriptorAttribute]
		public double LateralTorsionBucklingLambdaLT_x2 { get; set; }

		/// <summary>
		/// With the default Table, the alpha_LT pair below (IDs 30 and 31) is inactive; choosing
		/// Equation enables both. Only x1 carries a positivity rule.
		/// </summary>
		[DescriptorAttribute]
		public ModificationFactor LateralTorsionBucklingAlphaLTFactorType { get; set; }

		[DescriptorAttribute]
		public double LateralTorsionBucklingAlphaLT_x1 { get; set; }

		[DescriptorAttribute]
		public double LateralTorsionBucklingAlphaLT_x2 { get; set; }

		/// <summary>
		/// Constant enables the numeric factor below (ID 33); the default Equation leaves it
		/// inactive.
		/// </summary>
		[DescriptorAttribute]
		public ModificationFactor LateralTorsionBucklingModificationFactorType { get; set; }

		[DescriptorAttribute]
		public double LateralTorsionBucklingModificationFactor { get; set; }

		/// <summary>
		/// Must be positive (HasError ID 34). The default is 0.75.
		/// </summary>
		[DescriptorAttribute]
		public double LateralTorsionBucklingBetaFactor { get; set; }

		/// <summary>
		/// A section name looked up in mDatabase.Sections. HasError requires a rectangular or
		/// circular hollow shape, and the rotation input (ID 38) is active only for the rectangular
		/// shape.
		/// </summary>
		[DescriptorAttribute]
		public string BeamSection { get; set; }

		[DescriptorAttribute]
		public string BeamMaterial { get; set; }

		/// <summary>
		/// HasError accepts any value whose absolute value is below 45 plus MathEx.ZERO. AssingData
		/// passes it to the joint unchanged, and AcquireData copies the joint's value back.
		/// </summary>
		[DescriptorAttribute]
		public double BeamSlopeAngle { get; set; }

		/// <summary>
		/// Saved as an integer. Through IsActive(38), EqualData and AcquireData use it only while
		/// the beam is rectangular.
		/// </summary>
		[DescriptorAttribute]
		public SectionRotationAngle BeamRotation { get; set; }

		/// <summary>
		/// A section name whose only shape rule is relative to BeamSection: HasError returns 52
		/// when SameSectionShape rejects the pair.
		/// </summary>
		[DescriptorAttribute]
		public string SupportSection { get; set; }

		[DescriptorAttribute]
		public string SupportMaterial { get; set; }

		/// <summary>
		/// A material name that is validated only while the plate is included. When
		/// IncludeStiffeningPlate is false, IsActive disables ID 41.
		/// </summary>
		[DescriptorAttribute]
		public string PlateMaterial { get; set; }

		[DescriptorAttribute]
		public Bentley.Structural.Units.Quantity PlateLength { get; set; }

		[DescriptorAttribute]
		public Bentley.Structural.Units.Quantity PlateWidth { get; set; }

		[DescriptorAttribute]
		public Bentley.Structural.Units.Quantity PlateThickness { get; set; }

		/// <summary>
		/// A weld name resolved in mDatabase.Welds. WeldSize, below, must be positive (ID 46).
		/// </summary>
		[DescriptorAttribute]
		public string Weld { get; set; }

		[DescriptorAttribute]
		public Bentley.Structural.Units.Quantity WeldSize { get; set; }

		#endregion

		#region Manage data
		/// <summary>
		/// Assign default values.
		/// </summary>
		private void AssignDefaultVariablesValue()
		{
			// Calls the base reset explicitly. The ResetToDefaults override in this class calls
			// back into this method, so an unqualified call here would recurse without end.
			base.ResetToDefaults();

			// Data default values
			this.IncludeStiffeningPlate = true;
			this.NationalAnnexDescription = "General national annex";
			// These strings use the semicolon-separated form that AreValidBoltGrades and
			// AreValidBucklingCurveLimits check in HasError, so the defaults pass validation.
			this.AllowedBoltGrades = "Class 4.6; Class 4.8; Class 5.6; Class 5.8; Class 6.8; Class 8.8; Class 10.9";
			this.TriangularLimitCalculationMethod = TriangularLimitMethod.Standard;
			this.BoltPreloadReductionFactor = 1;
			this.BucklingCurveLimits = "2.0;2.0";
			this.AlphaCCFactor = 0.85;
			this.PartialSafetyFactorsGammaM0 = 1.0;
			this.PartialSafetyFactorsGammaM1 = 1.0;
			this.PartialSafetyFactorsGammaM2 = 1.25;
			this.PartialSafetyFactorsGammaM3 = 1.25;
			this.PartialSafetyFactorsGammaM3Ser = 1.1;
			this.PartialSafetyFactorsGammaM4 = 1.0;
			this.PartialSafetyFactorsGammaM5 = 1.0;
			this.PartialSafetyFactorsGammaM6Ser = 1.0;
			this.PartialSafetyFactorsGammaM7 = 1.1;
			this.PartialSafetyFactorsGammaM2Section = 1.1;
			this.PartialSafetyFactorsGammaMc = 1.5;
			this.PartialSafetyFactorsGammaMu = 1.1;
			this.PartialSafetyFactorsGammaMsre = 1.15;
			this.PartialSafetyFactorsGammaMp = 1.5;
			// Default factor types are Equation for both fastener types, Table for alpha_LT and
			// Equation for the modification factor. As a result, IsActive reports IDs 24, 26, 30,
			// 31 and 33 as inactive on a fresh connection.
			this.FastenersTensionPartialSafetyFactorsType = ModificationFactor.Equation;
			this.FastenersPartialSafetyFactorsGammaMsTension = 1.0;
			this.FastenersShearPartialSafetyFactorsType = ModificationFactor.Equation;
			this.FastenersPartialSafetyFactorsGammaMsShear = 1.0;
			this.LateralTorsionBucklingLambdaLT_x1 = 0.4;
			this.LateralTorsionBucklingLambdaLT_x2 = 0.0;
			this.LateralTorsionBucklingAlphaLTFactorType = ModificationFactor.Table;
			this.LateralTorsionBucklingAlphaLT_x1 = 0.4;
			this.LateralTorsionBucklingAlphaLT_x2 = 0.2;
			this.LateralTorsionBucklingModificationFactorType = ModificationFactor.Equation;
			this.LateralTorsionBucklingModificationFactor = 1.0;
			this.LateralTorsionBucklingBetaFactor = 0.75;
			// Beam and support take the same default section name, and all three materials take
			// the database default steel. This is why the constructor must set mDatabase before
			// calling this method.
			this.BeamSection = mDatabase.Sections.DefaultHssRect.Name;
			this.BeamMaterial = mDatabase.Materials.DefaultSteel.Name;
			// A zero slope is inside the ±45 range that HasError enforces.
			this.BeamSlopeAngle = 0.0;
			this.BeamRotation = SectionRotationAngle.Angle_0;
			this.SupportSection = mDatabase.Sections.DefaultHssRect.Name;
			this.SupportMaterial = mDatabase.Materials.DefaultSteel.Name;
			this.PlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			// Quantities are parsed from persistence strings that carry explicit millimetre units:
			// a 500 by 300 by 28 mm plate and a 6 mm weld.
			this.PlateLength = Bentley.Structural.Units.Quantity.ParsePersistenceString("500 mm");
			this.PlateWidth = Bentley.Structural.Units.Quantity.ParsePersistenceString("300 mm");
			this.PlateThickness = Bentley.Structural.Units.Quantity.ParsePersistenceString("28 mm");
			// The weld name comes from the database default, so HasError's existence check for ID
			// 45 starts out satisfied.
			this.Weld = mDatabase.Welds.Default.Name;
			this.WeldSize = Bentley.Structural.Units.Quantity.ParsePersistenceString("6 mm");	
		}

		/// <summary>
		/// Returns number of available variables.
		/// </summary>
		protected override int GetDataCount()
		{
			// Number of variable IDs reported to the base class. VariableName, HasError, IsActive,
			// EqualData and AcquireData all switch on these IDs, so a new input needs an ID within
			// this count and a case in each of them.
			return 47;
		}

		/// <summary>
		/// Returns variable name.
		/// </summary>
		protected override string VariableName(int ID)
		{
			// Maps IDs 1 to 46 to localised labels; any other ID, including 0, yields an empty
			// string. The beam (35, 36) and the support (39, 40) reuse the same Section and
			// Material string constants, so the labels alone cannot tell them apart.
			switch (ID)
			{
				case 1:
					return ENStrings.LABEL_SCR_00000016; // "Include stiffening plate";
				case 2:
					return ENStrings.LABEL_CAR_0000000D; // "Options";
				case 3:
					return ENStrings.LABEL_SCR_00000028; // "National annex";
				case 4:
					return ENStrings.LABEL_SCR_00000029; // "Bolt grades";
				case 5:
					return ENStrings.LABEL_SCR_0000002A; // "Effective resistances of bolt rows";
				case 6:
					return ENStrings.LABEL_SCR_0000002B; // "Bolt preload reduction factor";
				case 7:
					return ENStrings.LABEL_SCR_0000002C; // "Buckling curve limits";
				case 8:
					return ENStrings.LABEL_SCR_0000002D; // "α<sub>cc</sub>";
				case 9:
					return ENStrings.LABEL_SCR_0000002E; // "<i>γ</i> <sub>M0</sub>";
				case 10:
					return ENStrings.LABEL_SCR_0000002F; // "<i>γ</i> <sub>M1</sub>";
				case 11:
					return ENStrings.LABEL_SCR_00000030; // "<i>γ</i> <sub>M2</sub>";
				case 12:
					return ENStrings.LABEL_SCR_00000031; // "<i>γ</i> <sub>M3</sub>";
				case 13:
					return ENStrings.LABEL_SCR_00000032; // "<i>γ</i> <sub>M3,ser</sub>";
				case 14:
					return ENStrings.LABEL_SCR_00000033; // "<i>γ</i> <sub>M4</sub>";
				case 15:
					return ENStrings.LABEL_SCR_00000034; // "<i>γ</i> <sub>M5</sub>";
				case 16:
					return ENStrings.LABEL_SCR_00000035; // "<i>γ</i> <sub>M6,ser</sub>";
				case 17:
					return ENStrings.LABEL_SCR_00000036; // "<i>γ</i> <sub>M7</sub>";
				case 18:
					return ENStrings.LABEL_SCR_00000037; // "<i>γ</i> <sub>M2,i</sub>";
				case 19:
					return ENStrings.LABEL_SCR_00000038; // "<i>γ</i> <sub>Mf,ser,i,c</sub>";
				case 20:
					return ENStrings.LABEL_SCR_00000039; // "<i>γ</i> <sub>Mf<sub>,d</sub></sub>";
				case 21:
					return ENStrings.LABEL_SCR_0000003A; // "<i>γ</i> <sub>Ms,ser</sub>";
				case 22:
					return ENStrings.LABEL_SCR_0000003B; // "<i>γ</i> <sub>p,ser</sub>";
				case 23:
					return ENStrings.LABEL_SCR_0000003C; // "Tensile resistance";
				case 24:
					return ENStrings.LABEL_SCR_0000003D; // "<i>γ</i> <sub>Ms,t</sub>";
				case 25:
					return ENStrings.LABEL_SCR_0000003E; // "Shear resistance";
				case 26:
					return ENStrings.LABEL_SCR_0000003F; // "<i>γ</i> <sub>Ms,v</sub>";
				case 27:
					return ENStrings.LABEL_SCR_00000040; // "<i>λ<sub>LT,x1</sub></i>";
				case 28:
					return ENStrings.LABEL_SCR_00000041; // "<i>λ<sub>LT,x2</sub></i>";
				case 29:
					return ENStrings.LABEL_SCR_00000042; // "α<sub>LT</sub>";
				case 30:
					return ENStrings.LABEL_SCR_00000043; // "<i>α<sub>LT,x1</sub></i>";
				case 31:
					return ENStrings.LABEL_SCR_00000044; // "<i>α<sub>LT,x2</sub></i>";
				case 32:
					return ENStrings.LABEL_SCR_00000045; // "<i>k<sub>LT,mod</sub></i>";
				case 33:
					return ENStrings.LABEL_SCR_00000046; // "<i>k<sub>LT,mod,x1</sub></i>";
				case 34:
					return ENStrings.LABEL_SCR_00000047; // "β";
				case 35:
					return ENStrings.LABEL_SCR_00000048; // "Section";
				case 36:
					return ENStrings.LABEL_SCR_00000049; // "Material";
				case 37:
					return ENStrings.LABEL_SCR_000000A1; // "Slope angle";
				case 38:
					return ENStrings.LABEL_SER_00000005; // "Rotation";
				case 39:
					return ENStrings.LABEL_SCR_00000048; // "Section";
				case 40:
					return ENStrings.LABEL_SCR_00000049; // "Material";
				case 41:
					return ENStrings.LABEL_CAR_0000000E; // "Plate";
				case 42:
					return ENStrings.LABEL_CAR_0000000F; // "Length";
				case 43:
					return ENStrings.LABEL_CAR_00000010; // "Width";
				case 44:
					return ENStrings.LABEL_CAR_00000011; // "Thickness";
				case 45:
					return ENStrings.LABEL_SCR_00000155; // "Weld";
				case 46:
					return ENStrings.LABEL_SCR_0000014F; // "Weld";
				default:
					return String.Empty;
			}
		}

		/// <summary>
		/// Check variables error.
		/// </summary>
		protected override Nullable<int> HasError(int ID)
		{
			// Returns a message code for the first rule the input breaks, or null when it is
			// valid. IDs 1, 2, 3, 5, 23, 25, 28, 29, 31, 32, 38, 42 and 43 have no case and so are
			// never reported.
			switch (ID)
			{	
				// AreValidBoltGrades receives the whole semicolon-separated string at once.
				case 4: // Bolt grades
					if (!AreValidBoltGrades(this.AllowedBoltGrades))
						return 36; // "Bolt grades is not valid!";
					break;

				case 6: // Bolt preload reduction factor
					// The comparison is negated, so zero, negatives and NaN all fail x > 0.0 and
					// return code 6. Every positive-only input below uses the same pattern.
					if (!(this.BoltPreloadReductionFactor > 0.0))
						return 6; // "The value have to be positive";
					break;

				// A failing limits string returns 35, not the generic code 6.
				case 7: // Buckling curve limits
					if (!AreValidBucklingCurveLimits(this.BucklingCurveLimits))
						return 35; // "Buckling curve limits is not valid.";
					break;

				case 8: // alpha_cc factor
					if (!(this.AlphaCCFactor > 0.0))
						return 6; // "The value have to be positive";
					break;

				case 9: // PSF gamma_M0
					if (!(this.PartialSafetyFactorsGammaM0 > 0.0))
						return 6; // "The value have to be positive";
					break;

				case 10: // PSF gamma_M1
					if (!(this.PartialSafetyFactorsGammaM1 > 0.0))
						return 6; // "The value have to be positive";
					break;

				case 11: // PSF gamma_M2
					if (!(this.PartialSafetyFactorsGammaM2 > 0.0))
						return 6; // "The value have to be positive";
					break;

				case 12: // PSF gamma_M3
					if (!(this.PartialSafetyFactorsGammaM3 > 0.0))
						return 6; // "The value have to be positive";
					break;

				case 13: // PSF gamma_M3,ser
					if (!(this.PartialSafetyFactorsGammaM3Ser > 0.0))
						return 6; // "The value have to be positive";
					break;

				case 14: // PSF gamma_M4
					if (!(this.PartialSafetyFactorsGammaM4 > 0.0))
						return 6; // "The value have to be positive";
					break;

				case 15: // PSF gamma_M5
					if (!(this.PartialSafetyFactorsGammaM5 > 0.0))
						return 6; // "The value have to be positive";
					break;

				case 16: // PSF gamma_M6Ser
					if (!(this.PartialSafetyFactorsGammaM6Ser > 0.0))
						return 6; // "The value have to be positive";
					break;

				case 17: // PSF gamma_M7
					if (!(this.PartialSafetyFactorsGammaM7 > 0.0))
						return 6; // "The value have to be positive";
					break;

				case 18: // PSF gamma_M2,i
					if (!(this.PartialSafetyFactorsGammaM2Section > 0.0))
						return 6; // "The value have to be positive";
					break;

				case 19: // PSF gamma_Mc
					if (!(this.PartialSafetyFactorsGammaMc > 0.0))
						return 6; // "The value have to be positive";
					break;

				case 20: // PSF gamma_Mu
					if (!(this.PartialSafetyFactorsGammaMu > 0.0))
						return 6; // "The value have to be positive";
					break;

				case 21: // PSF gamma_Msre
					if (!(this.PartialSafetyFactorsGammaMsre > 0.0))
						return 6; // "The value have to be positive";
					break;

				case 22: // PSF gamma_Mp_ser
					if (!(this.PartialSafetyFactorsGammaMp > 0.0))
						return 6; // "The value have to be positive";
					break;

				case 24: // Fasteners PSF gamma_Ms for tension
					if (!(this.FastenersPartialSafetyFactorsGammaMsTension > 0.0))
						return 6; // "The value have to be positive";
					break;

				case 26: // Fasteners PSF gamma_Ms for shear
					if (!(this.FastenersPartialSafetyFactorsGammaMsShear > 0.0))
						return 6; // "The value have to be positive";
					break;

				case 27: // Lateral torsional buckling lambda LT x1
					if (!(this.LateralTorsionBucklingLambdaLT_x1 > 0.0))
						return 6; // "The value have to be positive";
					break;

				case 30: // Lateral torsional buckling alpha LT x1
					if (!(this.LateralTorsionBucklingAlphaLT_x1 > 0.0))
						return 6; // "The value have to be positive";
					break;

				case 33: // Lateral torsional buckling modification factor
					if (!(this.LateralTorsionBucklingModificationFactor > 0.0))
						return 6; // "The value have to be positive";
					break;

				case 34: // Lateral torsional buckling beta factor
					if (!(this.LateralTorsionBucklingBetaFactor > 0.0))
						return 6; // "The value have to be positive";
					break;

				case 35: // Beam section
					{
						// Checks run in order: a blank name gives 0, a name missing from the
						// database gives 1, then the shape check gives 29. A blank name therefore
						// never reaches the database lookup.
						if (String.IsNullOrWhiteSpace(this.BeamSection))
							return 0; // "Please select a valid article.";

						// Check if the variable value is an article
						Section currentSection = mDatabase.Sections[this.BeamSection];
						// A null from the database indexer counts as not found.
						if (currentSection == null)
							return 1; // "The selected element is not an article.";

						// Only the rectangular and circular hollow shapes pass; any other section
						// gives 29.
						if (!this.MatchesShape(this.BeamSection, SectionShapes.HSS_RECT, SectionShapes.HSS_CIRC))
							return 29; // "This connection only support Circular and Rectangular sections.";
					}

					break;

				case 36: // Beam material
					{
						if (String.IsNullOrWhiteSpace(this.BeamMaterial))
							return 0; // "Please select a valid article.";

						// Check if the variable value is an article
						Material currentMaterial = mDatabase.Materials[this.BeamMaterial];
						if (currentMaterial == null)
							return 1; // "The selected element is not an article.";

						// ValidMaterial runs only after the name has resolved, so an unknown name
						// reports 1, not 14.
						if (!this.ValidMaterial(this.BeamMaterial))
							return 14; // "This product type is not supported";
					}

					break;

				case 37: // Slope angle
					// Example: -30 gives an absolute value of 30 and passes, while 50 or -50 fails
					// and returns code 4.
					if (!(Math.Abs(this.BeamSlopeAngle) < 45.0 + MathEx.ZERO))
						return 4; // "Please select a value between {0} and {1}";
					break;

				case 39: // Support section
					{
						if (String.IsNullOrWhiteSpace(this.SupportSection))
							return 0; // "Please select a valid article.";

						// Check if the variable value is an article
						Section currentSection = mDatabase.Sections[this.SupportSection];
						if (currentSection == null)
							return 1; // "The selected element is not an article.";

						// The support has no shape check of its own and is validated only against
						// the beam. Changing the beam section can therefore raise code 52 on the
						// support input.
						if (!this.SameSectionShape(this.BeamSection, this.SupportSection))
							return 52; // "The beam and the column must have the same shape section
					}

					break;

				case 40: // Support material
					{
						if (String.IsNullOrWhiteSpace(this.SupportMaterial))
							return 0; // "Please select a valid article.";

						// Check if the variable value is an article
						Material currentMaterial = mDatabase.Materials[this.SupportMaterial];
						if (currentMaterial == null)
							return 1; // "The selected element is not an article.";

						if (!this.ValidMaterial(this.SupportMaterial))
							return 14; // "This product type is not supported";
					}

					break;

				case 41: // Plate material
					{
						// Plate material follows the same blank, existence and ValidMaterial
						// sequence as the beam and support materials.
						if (String.IsNullOrWhiteSpace(this.PlateMaterial))
							return 0; // "Please select a valid article.";

						// Check if the variable value is an article
						Material currentMaterial = mDatabase.Materials[this.PlateMaterial];
						if (currentMaterial == null)
							return 1; // "The selected element is not an article.";

						if (!this.ValidMaterial(this.PlateMaterial))
							return 14; // "This product type is not supported";
					}

					break;

				case 44: // Plate thickness
					if (!(this.PlateThickness.ToDouble() > 0.0))
						return 6; // "The value have to be positive";
					break;

				case 45: // Weld
					{
						if (String.IsNullOrWhiteSpace(this.Weld))
							return 0; // "Please select a valid article.";

						// Check if the variable value is an article
						Weld currentWeld = mDatabase.Welds[this.Weld];
						if (currentWeld == null)
							return 1; // "The selected element is not an article.";

						// ValidWelds runs only for a name that exists in mDatabase.Welds, so an
						// unknown weld reports 1, not 15.
						if (!this.ValidWelds(this.Weld))
							return 15; // "The value is not a valid weld type.";
					}

					break;

				case 46: // Weld size
					// Weld size is the only weld input checked for positivity. Plate length and
					// width (42, 43) have no such rule.
					if (!(this.WeldSize.ToDouble() > 0.0))
						return 6; // "The value have to be positive";
					break;
			}

			// Reaching this point, including for an ID with no case, means no error.
			return null;
		}

		#endregion

		#region Constructor

		/// <summary>
		/// Initialize a new tubular mitred knee connection object.
		/// </summary>
		public TubularMitredKneeBCF(Guid ID, IConnectionDatabase Database)
			: base(ID, Database)
		{
			// Stored before the defaults run, because AssignDefaultVariablesValue reads the
			// default section, material and weld names from it.
			this.mDatabase = Database;
			AssignDefaultVariablesValue();
			// Created after the defaults, so AssignDefaultVariablesValue and ResetToDefaults never
			// rebuild the loads.
			this.Loads = new LoadsHSSMitredKnee("Loads");
		}

		#endregion

		#region Interface Functions

		/// <summary>
		/// Copy function
		/// </summary>
		/// <param name="Target">Target connection</param>
		public override void CopyDataTo(IConnection Target)
		{
			// Base fields are copied first, then every input of this class, then the loads. The
			// target is used through the ITubularMitredKneeBCF interface, so the data can go to
			// any implementation of it.
			base.CopyDataTo(Target);
			ITubularMitredKneeBCF target = Target as ITubularMitredKneeBCF;

			target.IncludeStiffeningPlate = this.IncludeStiffeningPlate;
			target.NationalAnnexDescription = this.NationalAnnexDescription;
			target.AllowedBoltGrades = this.AllowedBoltGrades;
			target.TriangularLimitCalculationMethod = this.TriangularLimitCalculationMethod;
			target.BoltPreloadReductionFactor = this.BoltPreloadReductionFactor;
			target.BucklingCurveLimits = this.BucklingCurveLimits;
			target.AlphaCCFactor = this.AlphaCCFactor;
			target.PartialSafetyFactorsGammaM0 = this.PartialSafetyFactorsGammaM0;
			target.PartialSafetyFactorsGammaM1 = this.PartialSafetyFactorsGammaM1;
			target.PartialSafetyFactorsGammaM2 = this.PartialSafetyFactorsGammaM2;
			target.PartialSafetyFactorsGammaM3 = this.PartialSafetyFactorsGammaM3;
			target.PartialSafetyFactorsGammaM3Ser = this.PartialSafetyFactorsGammaM3Ser;
			target.PartialSafetyFactorsGammaM4 = this.PartialSafetyFactorsGammaM4;
			target.PartialSafetyFactorsGammaM5 = this.PartialSafetyFactorsGammaM5;
			target.PartialSafetyFactorsGammaM6Ser = this.PartialSafetyFactorsGammaM6Ser;
			target.PartialSafetyFactorsGammaM7 = this.PartialSafetyFactorsGammaM7;
			target.PartialSafetyFactorsGammaM2Section = this.PartialSafetyFactorsGammaM2Section;
			target.PartialSafetyFactorsGammaMc = this.PartialSafetyFactorsGammaMc;
			target.PartialSafetyFactorsGammaMu = this.PartialSafetyFactorsGammaMu;
			target.PartialSafetyFactorsGammaMsre = this.PartialSafetyFactorsGammaMsre;
			target.PartialSafetyFactorsGammaMp = this.PartialSafetyFactorsGammaMp;
			target.FastenersTensionPartialSafetyFactorsType = this.FastenersTensionPartialSafetyFactorsType;
			target.FastenersPartialSafetyFactorsGammaMsTension = this.FastenersPartialSafetyFactorsGammaMsTension;
			target.FastenersShearPartialSafetyFactorsType = this.FastenersShearPartialSafetyFactorsType;
			target.FastenersPartialSafetyFactorsGammaMsShear = this.FastenersPartialSafetyFactorsGammaMsShear;
			target.LateralTorsionBucklingLambdaLT_x1 = this.LateralTorsionBucklingLambdaLT_x1;
			target.LateralTorsionBucklingLambdaLT_x2 = this.LateralTorsionBucklingLambdaLT_x2;
			target.LateralTorsionBucklingAlphaLTFactorType = this.LateralTorsionBucklingAlphaLTFactorType;
			target.LateralTorsionBucklingAlphaLT_x1 = this.LateralTorsionBucklingAlphaLT_x1;
			target.LateralTorsionBucklingAlphaLT_x2 = this.LateralTorsionBucklingAlphaLT_x2;
			target.LateralTorsionBucklingModificationFactorType = this.LateralTorsionBucklingModificationFactorType;
			target.LateralTorsionBucklingModificationFactor = this.LateralTorsionBucklingModificationFactor;
			target.LateralTorsionBucklingBetaFactor = this.LateralTorsionBucklingBetaFactor;
			// Section, material and weld are copied as names only; the receiver resolves them
			// through its own database when it needs objects.
			target.BeamSection = this.BeamSection;
			target.BeamMaterial = this.BeamMaterial;
			target.BeamSlopeAngle = this.BeamSlopeAngle;
			target.BeamRotation = this.BeamRotation;
			target.SupportSection = this.SupportSection;
			target.SupportMaterial = this.SupportMaterial;
			target.PlateMaterial = this.PlateMaterial;
			// Plate and weld quantities are assigned as Quantity values, with no conversion to
			// doubles.
			target.PlateLength = this.PlateLength;
			target.PlateWidth = this.PlateWidth;
			target.PlateThickness = this.PlateThickness;
			target.Weld = this.Weld;
			target.WeldSize = this.WeldSize;

			// The loads are copied last, through the target's own Loads object.
			CopySpreadsheetsTo(target);
		}

		/// <summary>
		/// Return a boolean value indicating if a field is/should be active
		/// </summary>
		public override bool IsActive(int ID)
		{
			// Decides which inputs are enabled. Inputs whose activity depends on another value are
			// handled here, and every other ID falls back to the base class.
			switch (ID)
			{
				case 24: // PSF gamma_Ms for tension
					{
						// Enabled only when a constant factor is chosen in place of the default
						// Equation type.
						return (this.FastenersTensionPartialSafetyFactorsType == ModificationFactor.Constant);
					}

				case 26: // PSF gamma_Ms for shear
					{
						// Mirrors the tension case for the shear factor, ID 26.
						return (this.FastenersShearPartialSafetyFactorsType == ModificationFactor.Constant);
					}

				case 30: // Lateral torsional buckling alpha LT x1
					{
						// Both alpha_LT values depend on one switch: they are enabled for Equation
						// and disabled for the default Table.
						return (this.LateralTorsionBucklingAlphaLTFactorType == ModificationFactor.Equation);
					}

				case 31: // Lateral torsional buckling alpha LT x2
					{
						return (this.LateralTorsionBucklingAlphaLTFactorType == ModificationFactor.Equation);
					}

				case 33: // Lateral torsional buckling modification factor
					{
						// Enabled only for a Constant modification factor type.
						return (this.LateralTorsionBucklingModificationFactorType == ModificationFactor.Constant);
					}

				case 38: // Beam section rotation
					{
						// Rotation applies only to rectangular beams. For a circular beam, ID 38
						// is inactive, so EqualData ignores it and AcquireData leaves it
						// unchanged.
						return MatchesShape(this.BeamSection, SectionShapes.HSS_RECT);
					}

				// Plate material, length, width and thickness follow IncludeStiffeningPlate.
				// Example: with the plate off, two connections that differ only in plate thickness
				// compare equal in EqualData.
				case 41:
				case 42:
				case 43:
				case 44:
					{
						return this.IncludeStiffeningPlate; // Plate material/length/width/thickness
					}

				default:
					{
						// The weld inputs (45, 46), the sections, the materials and the national
						// annex settings all take the base class answer.
						return base.IsActive(ID);
					}
			}
		}

		/// <summary>
		/// Compare equality with another connection.
		/// </summary>
		/// <param name="Other">The connection to compare to.</param>
		/// <returns>True if input variable values are equal.</returns>
		public override bool EqualData(CDFConnection Other)
		{
			// Only another TubularMitredKneeBCF can match. Whether each input counts is decided by
			// this instance's IsActive, not by Other's.
			if (!(Other is TubularMitredKneeBCF))
				return false;

			TubularMitredKneeBCF other = Other as TubularMitredKneeBCF;

			if (this.IsActive(2) && (other.IncludeStiffeningPlate != this.IncludeStiffeningPlate))
				return false;

			// Strings compare without regard to case, so "class 8.8" and "Class 8.8" match.
			if (this.IsActive(3) && !other.NationalAnnexDescription.Equals(this.NationalAnnexDescription, StringComparison.OrdinalIgnoreCase))
				return false;

			if (this.IsActive(4) && !other.AllowedBoltGrades.Equals(this.AllowedBoltGrades, StringComparison.OrdinalIgnoreCase))
				return false;

			if (this.IsActive(5) && (other.TriangularLimitCalculationMethod != this.TriangularLimitCalculationMethod))
				return false;

			// Doubles count as equal when they differ by no more than MathEx.ZERO. Example: 1.0
			// and 1.0 plus a difference smaller than that tolerance are treated as the same value.
			if (this.IsActive(6) && Math.Abs(other.BoltPreloadReductionFactor - this.BoltPreloadReductionFactor) > MathEx.ZERO)
				return false;

			if (this.IsActive(7) && !other.BucklingCurveLimits.Equals(this.BucklingCurveLimits, StringComparison.OrdinalIgnoreCase))
				return false;

			if (this.IsActive(8) && Math.Abs(other.AlphaCCFactor - this.AlphaCCFactor) > MathEx.ZERO)
				return false;

			if (this.IsActive(9) && Math.Abs(other.PartialSafetyFactorsGammaM0 - this.PartialSafetyFactorsGammaM0) > MathEx.ZERO)
				return false;

			if (this.IsActive(10) && Math.Abs(other.PartialSafetyFactorsGammaM1 - this.PartialSafetyFactorsGammaM1) > MathEx.ZERO)
				return false;

			if (this.IsActive(11) && Math.Abs(other.PartialSafetyFactorsGammaM2 - this.PartialSafetyFactorsGammaM2) > MathEx.ZERO)
				return false;

			if (this.IsActive(12) && Math.Abs(other.PartialSafetyFactorsGammaM3 - this.PartialSafetyFactorsGammaM3) > MathEx.ZERO)
				return false;

			if (this.IsActive(13) && Math.Abs(other.PartialSafetyFactorsGammaM3Ser - this.PartialSafetyFactorsGammaM3Ser) > MathEx.ZERO)
				return false;

			if (this.IsActive(14) && Math.Abs(other.PartialSafetyFactorsGammaM4 - this.PartialSafetyFactorsGammaM4) > MathEx.ZERO)
				return false;

			if (this.IsActive(15) && Math.Abs(other.PartialSafetyFactorsGammaM5 - this.PartialSafetyFactorsGammaM5) > MathEx.ZERO)
				return false;

			if (this.IsActive(16) && Math.Abs(other.PartialSafetyFactorsGammaM6Ser - this.PartialSafetyFactorsGammaM6Ser) > MathEx.ZERO)
				return false;

			if (this.IsActive(17) && Math.Abs(other.PartialSafetyFactorsGammaM7 - this.PartialSafetyFactorsGammaM7) > MathEx.ZERO)
				return false;

			if (this.IsActive(18) && Math.Abs(other.PartialSafetyFactorsGammaM2Section - this.PartialSafetyFactorsGammaM2Section) > MathEx.ZERO)
				return false;

			if (this.IsActive(19) && Math.Abs(other.PartialSafetyFactorsGammaMc - this.PartialSafetyFactorsGammaMc) > MathEx.ZERO)
				return false;

			if (this.IsActive(20) && Math.Abs(other.PartialSafetyFactorsGammaMu - this.PartialSafetyFactorsGammaMu) > MathEx.ZERO)
				return false;

			if (this.IsActive(21) && Math.Abs(other.PartialSafetyFactorsGammaMsre - this.PartialSafetyFactorsGammaMsre) > MathEx.ZERO)
				return false;

			if (this.IsActive(22) && Math.Abs(other.PartialSafetyFactorsGammaMp - this.PartialSafetyFactorsGammaMp) > MathEx.ZERO)
				return false;

			// Enum selections are compared exactly.
			if (this.IsActive(23) && !(other.FastenersTensionPartialSafetyFactorsType == this.FastenersTensionPartialSafetyFactorsType))
				return false;

			if (this.IsActive(24) && Math.Abs(other.FastenersPartialSafetyFactorsGammaMsTension - this.FastenersPartialSafetyFactorsGammaMsTension) > MathEx.ZERO)
				return false;

			if (this.IsActive(25) && !(other.FastenersShearPartialSafetyFactorsType == this.FastenersShearPartialSafetyFactorsType))
				return false;

			if (this.IsActive(26) && Math.Abs(other.FastenersPartialSafetyFactorsGammaMsShear - this.FastenersPartialSafetyFactorsGammaMsShear) > MathEx.ZERO)
				return false;

			if (this.IsActive(27) && Math.Abs(other.LateralTorsionBucklingLambdaLT_x1 - this.LateralTorsionBucklingLambdaLT_x1) > MathEx.ZERO)
				return false;

			if (this.IsActive(28) && Math.Abs(other.LateralTorsionBucklingLambdaLT_x2 - this.LateralTorsionBucklingLambdaLT_x2) > MathEx.ZERO)
				return false;

			if (this.IsActive(29) && !(other.LateralTorsionBucklingAlphaLTFactorType == this.LateralTorsionBucklingAlphaLTFactorType))
				return false;

			if (this.IsActive(30) && Math.Abs(other.LateralTorsionBucklingAlphaLT_x1 - this.LateralTorsionBucklingAlphaLT_x1) > MathEx.ZERO)
				return false;

			if (this.IsActive(31) && Math.Abs(other.LateralTorsionBucklingAlphaLT_x2 - this.LateralTorsionBucklingAlphaLT_x2) > MathEx.ZERO)
				return false;

			if (this.IsActive(32) && !(other.LateralTorsionBucklingModificationFactorType == this.LateralTorsionBucklingModificationFactorType))
				return false;

			if (this.IsActive(33) && Math.Abs(other.LateralTorsionBucklingModificationFactor - this.LateralTorsionBucklingModificationFactor) > MathEx.ZERO)
				return false;

			if (this.IsActive(34) && Math.Abs(other.LateralTorsionBucklingBetaFactor - this.LateralTorsionBucklingBetaFactor) > MathEx.ZERO)
				return false;

			// Section, material and weld names use the same case-insensitive rule as the other
			// strings.
			if (this.IsActive(35) && !other.BeamSection.Equals(this.BeamSection, StringComparison.OrdinalIgnoreCase))
				return false;

			if (this.IsActive(36) && !other.BeamMaterial.Equals(this.BeamMaterial, StringComparison.OrdinalIgnoreCase))
				return false;

			if (this.IsActive(37) && Math.Abs(other.BeamSlopeAngle - this.BeamSlopeAngle) > MathEx.ZERO)
				return false;

			if (this.IsActive(38) && !(other.BeamRotation == this.BeamRotation))
				return false;

			if (this.IsActive(39) && !other.SupportSection.Equals(this.SupportSection, StringComparison.OrdinalIgnoreCase))
				return false;

			if (this.IsActive(40) && !other.SupportMaterial.Equals(this.SupportMaterial, StringComparison.OrdinalIgnoreCase))
				return false;

			if (this.IsActive(41) && !other.PlateMaterial.Equals(this.PlateMaterial, StringComparison.OrdinalIgnoreCase))
				return false;

			if (this.IsActive(42) && other.PlateLength != this.PlateLength)
				return false;

			if (this.IsActive(43) && other.PlateWidth != this.PlateWidth)
				return false;

			if (this.IsActive(44) && other.PlateThickness != this.PlateThickness)
				return false;

			if (this.IsActive(45) && !other.Weld.Equals(this.Weld, StringComparison.OrdinalIgnoreCase))
				return false;

			if (this.IsActive(46) && other.WeldSize != this.WeldSize)
				return false;

			// Every active input matched.
			return true;
		}

		/// <summary>
		/// Assign data to design.
		/// </summary>
		public override void AssingData(Joint Joint, object DesignParameters)
		{
			// Both arguments are cast with as. The national annex settings are written only when a
			// DesignParametersEN was supplied; the joint fields are written in every case.
			HSSMitredKneeJoint joint = Joint as HSSMitredKneeJoint;
			DesignParametersEN parameters = DesignParameters as DesignParametersEN;

			// The plate flag goes to the joint, while its plate fields are set further down
			// regardless of the flag.
			joint.IncludeStiffeningPlate = this.IncludeStiffeningPlate;
			if (parameters != null) parameters.NationalAnnexParameters.Description = this.NationalAnnexDescription;
			if (parameters != null) parameters.NationalAnnexParameters.AllowedBoltGradesStr = this.AllowedBoltGrades;
			if (parameters != null) parameters.NationalAnnexParameters.EffectiveResistancesOfBoltRows = this.TriangularLimitCalculationMethod;
			if (parameters != null) parameters.NationalAnnexParameters.BoltPreloadReductionFactor = this.BoltPreloadReductionFactor;
			if (parameters != null) parameters.NationalAnnexParameters.BucklingCurveLimitsStr = this.BucklingCurveLimits;
			if (parameters != null) parameters.NationalAnnexParameters.AlphaCCFactor = this.AlphaCCFactor;
			// Each partial safety factor lands in the field of PartialSafetyFactorsData that bears
			// the matching name.
			if (parameters != null) parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0 = this.PartialSafetyFactorsGammaM0;
			if (parameters != null) parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1 = this.PartialSafetyFactorsGammaM1;
			if (parameters != null) parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2 = this.PartialSafetyFactorsGammaM2;
			if (parameters != null) parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3 = this.PartialSafetyFactorsGammaM3;
			if (parameters != null) parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3Ser = this.PartialSafetyFactorsGammaM3Ser;
			if (parameters != null) parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM4 = this.PartialSafetyFactorsGammaM4;
			if (parameters != null) parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5 = this.PartialSafetyFactorsGammaM5;
			if (parameters != null) parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM6Ser = this.PartialSafetyFactorsGammaM6Ser;
			if (parameters != null) parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7 = this.PartialSafetyFactorsGammaM7;
			if (parameters != null) parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2Section = this.PartialSafetyFactorsGammaM2Section;
			if (parameters != null) parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc = this.PartialSafetyFactorsGammaMc;
			if (parameters != null) parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu = this.PartialSafetyFactorsGammaMu;
			if (parameters != null) parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMsre = this.PartialSafetyFactorsGammaMsre;
			if (parameters != null) parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp = this.PartialSafetyFactorsGammaMp;
			// The fastener types and values are passed together, so the design receives both the
			// type and the value even while the value is inactive in the editor.
			if (parameters != null) parameters.NationalAnnexParameters.FastenersGammaFactorsData.TensionSafetyFactorType = this.FastenersTensionPartialSafetyFactorsType;
			if (parameters != null) parameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsTensionValue = this.FastenersPartialSafetyFactorsGammaMsTension;
			if (parameters != null) parameters.NationalAnnexParameters.FastenersGammaFactorsData.ShearSafetyFactorType = this.FastenersShearPartialSafetyFactorsType;
			if (parameters != null) parameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsShearValue = this.FastenersPartialSafetyFactorsGammaMsShear;
			// The x1 and x2 pairs are written field by field into the lambda_LT and alpha_LT
			// objects of LateralTorsionBucklingData.
			if (parameters != null) parameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x1 = this.LateralTorsionBucklingLambdaLT_x1;
			if (parameters != null) parameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x2 = this.LateralTorsionBucklingLambdaLT_x2;
			if (parameters != null) parameters.NationalAnnexParameters.LateralTorsionBucklingData.alphaLTFactorType = this.LateralTorsionBucklingAlphaLTFactorType;
			if (parameters != null) parameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x1 = this.LateralTorsionBucklingAlphaLT_x1;
			if (parameters != null) parameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x2 = this.LateralTorsionBucklingAlphaLT_x2;
			if (parameters != null) parameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorType = this.LateralTorsionBucklingModificationFactorType;
			if (parameters != null) parameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorValue = this.LateralTorsionBucklingModificationFactor;
			if (parameters != null) parameters.NationalAnnexParameters.LateralTorsionBucklingData.BetaFactor = this.LateralTorsionBucklingBetaFactor;
			// Names are resolved through mDatabase here. HasError reports a name whose lookup
			// gives null as code 1 before this point is reached.
			joint.BeamSection = mDatabase.Sections[this.BeamSection];
			joint.BeamMaterial = mDatabase.Materials[this.BeamMaterial];
			joint.BeamSlopeAngle = this.BeamSlopeAngle;
			joint.BeamRotation = this.BeamRotation;
			joint.SupportSection = mDatabase.Sections[this.SupportSection];
			joint.SupportMaterial = mDatabase.Materials[this.SupportMaterial];
			joint.PlateMaterial = mDatabase.Materials[this.PlateMaterial];
			joint.PlateLength = this.PlateLength.ToDouble();
			joint.PlateWidth = this.PlateWidth.ToDouble();
			joint.PlateThickness = this.PlateThickness.ToDouble();
			joint.Weld = mDatabase.Welds[this.Weld];
			joint.WeldSize = this.WeldSize.ToDouble();
			// For this connection type the column position is always a beam to column flange.
			joint.ColumnPositionType = JointType.BeamToColumnFlange;
			// UpdateData runs only after every field is set, so the joint works from the complete
			// input.
			joint.UpdateData();
		}

		/// <summary>
		/// Acquire the data from the design and assign to the variables.
		/// </summary>
		public override void AcquireData(Joint Joint, object DesignParameters)
		{
			// Reads back only the stiffening flag and the beam, support, plate and weld data, not
			// the national annex settings, and only for inputs that IsActive enables.
			HSSMitredKneeJoint joint = Joint as HSSMitredKneeJoint;

			if (this.IsActive(2)) this.IncludeStiffeningPlate = joint.IncludeStiffeningPlate;
			// A null joint object leaves the stored name as it is.
			if (this.IsActive(35) && joint.BeamSection != null) this.BeamSection = joint.BeamSection.Name;
			if (this.IsActive(36) && joint.BeamMaterial != null) this.BeamMaterial = joint.BeamMaterial.Name;
			if (this.IsActive(37)) this.BeamSlopeAngle = joint.BeamSlopeAngle;
			if (this.IsActive(38)) this.BeamRotation = joint.BeamRotation;
			if (this.IsActive(39) && joint.SupportSection != null) this.SupportSection = joint.SupportSection.Name;
			if (this.IsActive(40) && joint.SupportMaterial != null) this.SupportMaterial = joint.SupportMaterial.Name;
			if (this.IsActive(41) && joint.PlateMaterial != null) this.PlateMaterial = joint.PlateMaterial.Name;
			if (this.IsActive(42)) this.PlateLength = Bentley.Structural.Units.Quantity.FromSample(joint.PlateLength, this.PlateLength);
			if (this.IsActive(43)) this.PlateWidth = Bentley.Structural.Units.Quantity.FromSample(joint.PlateWidth, this.PlateWidth);
			if (this.IsActive(44)) this.PlateThickness = Bentley.Structural.Units.Quantity.FromSample(joint.PlateThickness, this.PlateThickness);
			if (this.IsActive(45) && joint.Weld != null) this.Weld = joint.Weld.Name;
			if (this.IsActive(46)) this.WeldSize = Bentley.Structural.Units.Quantity.FromSample(joint.WeldSize, this.WeldSize);
		}

		/// <summary>
		/// Make all assignments to a default state.
		/// </summary>
		public override void ResetToDefaults()
		{
			// Delegates to the private default routine, which calls base.ResetToDefaults first and
			// leaves Loads as it is.
			this.AssignDefaultVariablesValue();
		}

		#region Save and load data from repository

		/// <summary>
		/// Save the connection data to a given folder.
		/// </summary>
		/// <param name="Data">The repository to save the connection data in</param>
		/// <seealso cref="IData"/>
		public override void Save(IData Data)
		{
			// Base data is written first, then the loads under "Loads", then each input under a
			// key equal to its property name. Load reads the same keys, so a key renamed here must
			// also be renamed there.
			base.Save(Data);

			this.Loads.SaveToRepository("Loads", Data);
			Data.Write("IncludeStiffeningPlate", this.IncludeStiffeningPlate);
			Data.Write("NationalAnnexDescription", this.NationalAnnexDescription);
			Data.Write("AllowedBoltGrades", this.AllowedBoltGrades);
			// Enum values are written as integers, and Load casts them back.
			Data.Write("TriangularLimitCalculationMethod", (int)this.TriangularLimitCalculationMethod);
			Data.Write("BoltPreloadReductionFactor", this.BoltPreloadReductionFactor);
			Data.Write("BucklingCurveLimits", this.BucklingCurveLimits);
			Data.Write("AlphaCCFactor", this.AlphaCCFactor);
			Data.Write("PartialSafetyFactorsGammaM0", this.PartialSafetyFactorsGammaM0);
			Data.Write("PartialSafetyFactorsGammaM1", this.PartialSafetyFactorsGammaM1);
			Data.Write("PartialSafetyFactorsGammaM2", this.PartialSafetyFactorsGammaM2);
			Data.Write("PartialSafetyFactorsGammaM3", this.PartialSafetyFactorsGammaM3);
			Data.Write("PartialSafetyFactorsGammaM3Ser", this.PartialSafetyFactorsGammaM3Ser);
			Data.Write("PartialSafetyFactorsGammaM4", this.PartialSafetyFactorsGammaM4);
			Data.Write("PartialSafetyFactorsGammaM5", this.PartialSafetyFactorsGammaM5);
			Data.Write("PartialSafetyFactorsGammaM6Ser", this.PartialSafetyFactorsGammaM6Ser);
			Data.Write("PartialSafetyFactorsGammaM7", this.PartialSafetyFactorsGammaM7);
			Data.Write("PartialSafetyFactorsGammaM2Section", this.PartialSafetyFactorsGammaM2Section);
			Data.Write("PartialSafetyFactorsGammaMc", this.PartialSafetyFactorsGammaMc);
			Data.Write("PartialSafetyFactorsGammaMu", this.PartialSafetyFactorsGammaMu);
			Data.Write("PartialSafetyFactorsGammaMsre", this.PartialSafetyFactorsGammaMsre);
			Data.Write("PartialSafetyFactorsGammaMp", this.PartialSafetyFactorsGammaMp);
			Data.Write("FastenersTensionPartialSafetyFactorsType", (int)this.FastenersTensionPartialSafetyFactorsType);
			Data.Write("FastenersPartialSafetyFactorsGammaMsTension", this.FastenersPartialSafetyFactorsGammaMsTension);
			Data.Write("FastenersShearPartialSafetyFactorsType", (int)this.FastenersShearPartialSafetyFactorsType);
			Data.Write("FastenersPartialSafetyFactorsGammaMsShear", this.FastenersPartialSafetyFactorsGammaMsShear);
			Data.Write("LateralTorsionBucklingLambdaLT_x1", this.LateralTorsionBucklingLambdaLT_x1);
			Data.Write("LateralTorsionBucklingLambdaLT_x2", this.LateralTorsionBucklingLambdaLT_x2);
			Data.Write("LateralTorsionBucklingAlphaLTFactorType", (int)this.LateralTorsionBucklingAlphaLTFactorType);
			Data.Write("LateralTorsionBucklingAlphaLT_x1", this.LateralTorsionBucklingAlphaLT_x1);
			Data.Write("LateralTorsionBucklingAlphaLT_x2", this.LateralTorsionBucklingAlphaLT_x2);
			Data.Write("LateralTorsionBucklingModificationFactorType", (int)this.LateralTorsionBucklingModificationFactorType);
			Data.Write("LateralTorsionBucklingModificationFactor", this.LateralTorsionBucklingModificationFactor);
			Data.Write("LateralTorsionBucklingBetaFactor", this.LateralTorsionBucklingBetaFactor);
			Data.Write("BeamSection", this.BeamSection);
			Data.Write("BeamMaterial", this.BeamMaterial);
			Data.Write("BeamSlopeAngle", this.BeamSlopeAngle);
			Data.Write("BeamRotation", (int)this.BeamRotation);
			Data.Write("SupportSection", this.SupportSection);
			Data.Write("SupportMaterial", this.SupportMaterial);
			Data.Write("PlateMaterial", this.PlateMaterial);
			// Quantities are written through QuantityRepositoryTools, not Data.Write, and are read
			// back by the matching QuantityRepositoryTools.Read.
			QuantityRepositoryTools.Write(Data, "PlateLength", this.PlateLength);
			QuantityRepositoryTools.Write(Data, "PlateWidth", this.PlateWidth);
			QuantityRepositoryTools.Write(Data, "PlateThickness", this.PlateThickness);
			Data.Write("Weld", this.Weld);
			QuantityRepositoryTools.Write(Data, "WeldSize", this.WeldSize);
		}

		/// <summary>
		/// Load the connection data from a given folder.
		/// </summary>
		/// <param name="Data">The repository to load the connection data from</param>
		/// <seealso cref="IData"/>
		public override void Load(IData Data)
		{
			// Each read passes the value already held as the second argument of Data.Read. That
			// value is the constructor default, or whatever was set before Load was called.
			base.Load(Data);

			// The loads are read under the same "Loads" key that Save writes.
			this.Loads.ReadFromRepository(Data, "Loads");
			this.IncludeStiffeningPlate = Data.Read("IncludeStiffeningPlate", this.IncludeStiffeningPlate);
			this.NationalAnnexDescription = Data.Read("NationalAnnexDescription", this.NationalAnnexDescription);
			this.AllowedBoltGrades = Data.Read("AllowedBoltGrades", this.AllowedBoltGrades);
			// The stored integer is cast back to TriangularLimitMethod, as the other enum inputs
			// below are cast to their types.
			this.TriangularLimitCalculationMethod = (TriangularLimitMethod)Data.Read("TriangularLimitCalculationMethod", (int)this.TriangularLimitCalculationMethod);
			this.BoltPreloadReductionFactor = Data.Read("BoltPreloadReductionFactor", this.BoltPreloadReductionFactor);
			this.BucklingCurveLimits = Data.Read("BucklingCurveLimits", this.BucklingCurveLimits);
			this.AlphaCCFactor = Data.Read("AlphaCCFactor", this.AlphaCCFactor);
			this.PartialSafetyFactorsGammaM0 = Data.Read("PartialSafetyFactorsGammaM0", this.PartialSafetyFactorsGammaM0);
			this.PartialSafetyFactorsGammaM1 = Data.Read("PartialSafetyFactorsGammaM1", this.PartialSafetyFactorsGammaM1);
			this.PartialSafetyFactorsGammaM2 = Data.Read("PartialSafetyFactorsGammaM2", this.PartialSafetyFactorsGammaM2);
			this.PartialSafetyFactorsGammaM3 = Data.Read("PartialSafetyFactorsGammaM3", this.PartialSafetyFactorsGammaM3);
			this.PartialSafetyFactorsGammaM3Ser = Data.Read("PartialSafetyFactorsGammaM3Ser", this.PartialSafetyFactorsGammaM3Ser);
			this.PartialSafetyFactorsGammaM4 = Data.Read("PartialSafetyFactorsGammaM4", this.PartialSafetyFactorsGammaM4);
			this.PartialSafetyFactorsGammaM5 = Data.Read("PartialSafetyFactorsGammaM5", this.PartialSafetyFactorsGammaM5);
			this.PartialSafetyFactorsGammaM6Ser = Data.Read("PartialSafetyFactorsGammaM6Ser", this.PartialSafetyFactorsGammaM6Ser);
			this.PartialSafetyFactorsGammaM7 = Data.Read("PartialSafetyFactorsGammaM7", this.PartialSafetyFactorsGammaM7);
			this.PartialSafetyFactorsGammaM2Section = Data.Read("PartialSafetyFactorsGammaM2Section", this.PartialSafetyFactorsGammaM2Section);
			this.PartialSafetyFactorsGammaMc = Data.Read("PartialSafetyFactorsGammaMc", this.PartialSafetyFactorsGammaMc);
			this.PartialSafetyFactorsGammaMu = Data.Read("PartialSafetyFactorsGammaMu", this.PartialSafetyFactorsGammaMu);
			this.PartialSafetyFactorsGammaMsre = Data.Read("PartialSafetyFactorsGammaMsre", this.PartialSafetyFactorsGammaMsre);
			this.PartialSafetyFactorsGammaMp = Data.Read("PartialSafetyFactorsGammaMp", this.PartialSafetyFactorsGammaMp);
			this.FastenersTensionPartialSafetyFactorsType = (ModificationFactor)Data.Read("FastenersTensionPartialSafetyFactorsType", (int)this.FastenersTensionPartialSafetyFactorsType);
			this.FastenersPartialSafetyFactorsGammaMsTension = Data.Read("FastenersPartialSafetyFactorsGammaMsTension", this.FastenersPartialSafetyFactorsGammaMsTension);
			this.FastenersShearPartialSafetyFactorsType = (ModificationFactor)Data.Read("FastenersShearPartialSafetyFactorsType", (int)this.FastenersShearPartialSafetyFactorsType);
			this.FastenersPartialSafetyFactorsGammaMsShear = Data.Read("FastenersPartialSafetyFactorsGammaMsShear", this.FastenersPartialSafetyFactorsGammaMsShear);
			this.LateralTorsionBucklingLambdaLT_x1 = Data.Read("LateralTorsionBucklingLambdaLT_x1", this.LateralTorsionBucklingLambdaLT_x1);
			this.LateralTorsionBucklingLambdaLT_x2 = Data.Read("LateralTorsionBucklingLambdaLT_x2", this.LateralTorsionBucklingLambdaLT_x2);
			this.LateralTorsionBucklingAlphaLTFactorType = (ModificationFactor)Data.Read("LateralTorsionBucklingAlphaLTFactorType", (int)this.LateralTorsionBucklingAlphaLTFactorType);
			this.LateralTorsionBucklingAlphaLT_x1 = Data.Read("LateralTorsionBucklingAlphaLT_x1", this.LateralTorsionBucklingAlphaLT_x1);
			this.LateralTorsionBucklingAlphaLT_x2 = Data.Read("LateralTorsionBucklingAlphaLT_x2", this.LateralTorsionBucklingAlphaLT_x2);
			this.LateralTorsionBucklingModificationFactorType = (ModificationFactor)Data.Read("LateralTorsionBucklingModificationFactorType", (int)this.LateralTorsionBucklingModificationFactorType);
			this.LateralTorsionBucklingModificationFactor = Data.Read("LateralTorsionBucklingModificationFactor", this.LateralTorsionBucklingModificationFactor);
			this.LateralTorsionBucklingBetaFactor = Data.Read("LateralTorsionBucklingBetaFactor", this.LateralTorsionBucklingBetaFactor);
			this.BeamSection = Data.Read("BeamSection", this.BeamSection);
			this.BeamMaterial = Data.Read("BeamMaterial", this.BeamMaterial);
			this.BeamSlopeAngle = Data.Read("BeamSlopeAngle", this.BeamSlopeAngle);
			this.BeamRotation = (SectionRotationAngle)Data.Read("BeamRotation", (int)this.BeamRotation);
			this.SupportSection = Data.Read("SupportSection", this.SupportSection);
			this.SupportMaterial = Data.Read("SupportMaterial", this.SupportMaterial);
			this.PlateMaterial = Data.Read("PlateMaterial", this.PlateMaterial);
			// Plate and weld quantities use the repository helper, with the current quantity
			// passed as the second argument.
			this.PlateLength = QuantityRepositoryTools.Read(Data, "PlateLength", this.PlateLength);
			this.PlateWidth = QuantityRepositoryTools.Read(Data, "PlateWidth", this.PlateWidth);
			this.PlateThickness = QuantityRepositoryTools.Read(Data, "PlateThickness", this.PlateThickness);
			this.Weld = Data.Read("Weld", this.Weld);
			this.WeldSize = QuantityRepositoryTools.Read(Data, "WeldSize", this.WeldSize);
		}

		#endregion

		/// <summary>
		/// Get data to select variable to edit, respect to UI location.
		/// </summary>
		/// <param name="Location">Location ID of user interface.</param>
		/// <param name="VariableName">Variable ID of user interface.</param>
		/// <returns>EditionVariableData.</returns>
		public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
		{
			// Only the graphic editor (location 0) is handled. It maps the editor's own variable
			// numbers to this class's IDs; for example, editor number 15 maps to ID 35 and 51 maps
			// to ID 42.
			if (Location == 0) // Graphic editor
			{
				switch (VariableName)
				{
					case 15:
						// An inactive target input yields an invalid edition record in place of a
						// value.
						return (this.IsActive(35)) ? new EditionVariableData(35, this.BeamSection, null, null) : EditionVariableData.CreateAsInvalid();

					case 16:
						return (this.IsActive(36)) ? new EditionVariableData(36, this.BeamMaterial, null, null) : EditionVariableData.CreateAsInvalid();

					case 13:
						// The slope is formatted with ToSmartString with no unit conversion,
						// unlike the quantities below.
						return (this.IsActive(37)) ? new EditionVariableData(37, this.BeamSlopeAngle.ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();

					case 35:
						return (this.IsActive(39)) ? new EditionVariableData(39, this.SupportSection, null, null) : EditionVariableData.CreateAsInvalid();

					case 36:
						return (this.IsActive(40)) ? new EditionVariableData(40, this.SupportMaterial, null, null) : EditionVariableData.CreateAsInvalid();

					case 54:
						return (this.IsActive(41)) ? new EditionVariableData(41, this.PlateMaterial, null, null) : EditionVariableData.CreateAsInvalid();

					case 51:
						// Plate and weld quantities are converted to the current unit system
						// before formatting.
						return (this.IsActive(42)) ? new EditionVariableData(42, this.PlateLength.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();

					case 52:
						return (this.IsActive(43)) ? new EditionVariableData(43, this.PlateWidth.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();

					case 50:
						return (this.IsActive(44)) ? new EditionVariableData(44, this.PlateThickness.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();

					case 600:
						// Weld size is the only entry that passes a third argument, "z".
						return (this.IsActive(46)) ? new EditionVariableData(46, this.WeldSize.ToUnitSystem().ToSmartString(), "z", null) : EditionVariableData.CreateAsInvalid();

				}

				// Any other editor number in the graphic editor throws ArgumentException.
				throw new ArgumentException();
			}

			// Any location other than 0 also throws.
			throw new ArgumentException();
		}

		/// <summary>
		/// Assign model joint and design parameters data. 
		/// </summary>
		public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
		{
			// Both arguments are cast with as. IncludeStiffeningPlate and the plate and weld
			// inputs are never taken from the model and keep their current values.
			IModelJointBeamColumnFlange model = ModelJoint as IModelJointBeamColumnFlange;
			IModelJointDesignSupportBeam parameters = ModelDesignParameters as IModelJointDesignSupportBeam;

			// Each national annex value is copied only when its containing objects are non-null;
			// otherwise the current value stays.
			if (parameters.NationalAnnexParameters != null) this.NationalAnnexDescription = parameters.NationalAnnexParameters.Description;
			if (parameters.NationalAnnexParameters != null) this.AllowedBoltGrades = parameters.NationalAnnexParameters.AllowedBoltGradesStr;
			if (parameters.NationalAnnexParameters != null) this.TriangularLimitCalculationMethod = parameters.NationalAnnexParameters.EffectiveResistancesOfBoltRows;
			if (parameters.NationalAnnexParameters != null) this.BoltPreloadReductionFactor = parameters.NationalAnnexParameters.BoltPreloadReductionFactor;
			if (parameters.NationalAnnexParameters != null) this.BucklingCurveLimits = parameters.NationalAnnexParameters.BucklingCurveLimitsStr;
			if (parameters.NationalAnnexParameters != null) this.AlphaCCFactor = parameters.NationalAnnexParameters.AlphaCCFactor;
			// Partial safety factors also require PartialSafetyFactorsData to be present.
			if (parameters.NationalAnnexParameters != null && parameters.NationalAnnexParameters.PartialSafetyFactorsData != null) this.PartialSafetyFactorsGammaM0 = parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0;
			if (parameters.NationalAnnexParameters != null && parameters.NationalAnnexParameters.PartialSafetyFactorsData != null) this.PartialSafetyFactorsGammaM1 = parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1;
			if (parameters.NationalAnnexParameters != null && parameters.NationalAnnexParameters.PartialSafetyFactorsData != null) this.PartialSafetyFactorsGammaM2 = parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2;
			if (parameters.NationalAnnexParameters != null && parameters.NationalAnnexParameters.PartialSafetyFactorsData != null) this.PartialSafetyFactorsGammaM3 = parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3;
			if (parameters.NationalAnnexParameters != null && parameters.NationalAnnexParameters.PartialSafetyFactorsData != null) this.PartialSafetyFactorsGammaM3Ser = parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3Ser;
			if (parameters.NationalAnnexParameters != null && parameters.NationalAnnexParameters.PartialSafetyFactorsData != null) this.PartialSafetyFactorsGammaM4 = parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM4;
			if (parameters.NationalAnnexParameters != null && parameters.NationalAnnexParameters.PartialSafetyFactorsData != null) this.PartialSafetyFactorsGammaM5 = parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5;
			if (parameters.NationalAnnexParameters != null && parameters.NationalAnnexParameters.PartialSafetyFactorsData != null) this.PartialSafetyFactorsGammaM6Ser = parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM6Ser;
			if (parameters.NationalAnnexParameters != null && parameters.NationalAnnexParameters.PartialSafetyFactorsData != null) this.PartialSafetyFactorsGammaM7 = parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7;
			if (parameters.NationalAnnexParameters != null && parameters.NationalAnnexParameters.PartialSafetyFactorsData != null) this.PartialSafetyFactorsGammaM2Section = parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2Section;
			if (parameters.NationalAnnexParameters != null && parameters.NationalAnnexParameters.PartialSafetyFactorsData != null) this.PartialSafetyFactorsGammaMc = parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc;
			if (parameters.NationalAnnexParameters != null && parameters.NationalAnnexParameters.PartialSafetyFactorsData != null) this.PartialSafetyFactorsGammaMu = parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu;
			if (parameters.NationalAnnexParameters != null && parameters.NationalAnnexParameters.PartialSafetyFactorsData != null) this.PartialSafetyFactorsGammaMsre = parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMsre;
			if (parameters.NationalAnnexParameters != null && parameters.NationalAnnexParameters.PartialSafetyFactorsData != null) this.PartialSafetyFactorsGammaMp = parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp;
			// The fastener settings require FastenersGammaFactorsData to be present.
			if (parameters.NationalAnnexParameters != null && parameters.NationalAnnexParameters.FastenersGammaFactorsData != null) this.FastenersTensionPartialSafetyFactorsType = parameters.NationalAnnexParameters.FastenersGammaFactorsData.TensionSafetyFactorType;
			if (parameters.NationalAnnexParameters != null && parameters.NationalAnnexParameters.FastenersGammaFactorsData != null) this.FastenersPartialSafetyFactorsGammaMsTension = parameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsTensionValue;
			if (parameters.NationalAnnexParameters != null && parameters.NationalAnnexParameters.FastenersGammaFactorsData != null) this.FastenersShearPartialSafetyFactorsType = parameters.NationalAnnexParameters.FastenersGammaFactorsData.ShearSafetyFactorType;
			if (parameters.NationalAnnexParameters != null && parameters.NationalAnnexParameters.FastenersGammaFactorsData != null) this.FastenersPartialSafetyFactorsGammaMsShear = parameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsShearValue;
			// The lambda_LT and alpha_LT pairs need their own null checks in addition to
			// LateralTorsionBucklingData; the type, modification and beta values need only the
			// latter.
			if (parameters.NationalAnnexParameters != null && parameters.NationalAnnexParameters.LateralTorsionBucklingData != null && parameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT != null) this.LateralTorsionBucklingLambdaLT_x1 = parameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x1;
			if (parameters.NationalAnnexParameters != null && parameters.NationalAnnexParameters.LateralTorsionBucklingData != null && parameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT != null) this.LateralTorsionBucklingLambdaLT_x2 = parameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x2;
			if (parameters.NationalAnnexParameters != null && parameters.NationalAnnexParameters.LateralTorsionBucklingData != null) this.LateralTorsionBucklingAlphaLTFactorType = parameters.NationalAnnexParameters.LateralTorsionBucklingData.alphaLTFactorType;
			if (parameters.NationalAnnexParameters != null && parameters.NationalAnnexParameters.LateralTorsionBucklingData != null && parameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT != null) this.LateralTorsionBucklingAlphaLT_x1 = parameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x1;
			if (parameters.NationalAnnexParameters != null && parameters.NationalAnnexParameters.LateralTorsionBucklingData != null && parameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT != null) this.LateralTorsionBucklingAlphaLT_x2 = parameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x2;
			if (parameters.NationalAnnexParameters != null && parameters.NationalAnnexParameters.LateralTorsionBucklingData != null) this.LateralTorsionBucklingModificationFactorType = parameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorType;
			if (parameters.NationalAnnexParameters != null && parameters.NationalAnnexParameters.LateralTorsionBucklingData != null) this.LateralTorsionBucklingModificationFactor = parameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorValue;
			if (parameters.NationalAnnexParameters != null && parameters.NationalAnnexParameters.LateralTorsionBucklingData != null) this.LateralTorsionBucklingBetaFactor = parameters.NationalAnnexParameters.LateralTorsionBucklingData.BetaFactor;
			// Beam and column are each optional; a missing one keeps the current section and
			// material.
			if (model.Beam != null) this.BeamSection = model.Beam.Section;
			if (model.Beam != null) this.BeamMaterial = model.Beam.Material;
			if (model.Beam != null) this.BeamSlopeAngle = model.Beam.SlopeAngle;
			// The model's rotation angle passes through the base class converter to become a
			// SectionRotationAngle.
			if (model.Beam != null) this.BeamRotation = base.Func_SectionRotationAngle(model.Beam.RotationAngle);
			// The column supplies only section and material, and fills the support inputs.
			if (model.Column != null) this.SupportSection = model.Column.Section;
			if (model.Column != null) this.SupportMaterial = model.Column.Material;
		}

		/// <summary>
		/// Returns if the ASHSSMitredStiffenedCirc NoteField is visible.
		/// </summary>
		public bool ASHSSMitredStiffenedCirc_Visible()
		{
			// The four visibility methods choose one note by plate flag and by the shapes of beam
			// and support. Example: plate on with both sections circular makes this method true
			// and the unstiffened circular one false.
			return IncludeStiffeningPlate && MatchesShape(this.BeamSection, SectionShapes.HSS_CIRC) && MatchesShape(this.SupportSection, SectionShapes.HSS_CIRC);
		}

		/// <summary>
		/// Returns if the ASHSSMitredStiffenedRect NoteField is visible.
		/// </summary>
		public bool ASHSSMitredStiffenedRect_Visible()
		{
			// True only when the plate is included and both the beam and the support match the
			// rectangular hollow shape.
			return IncludeStiffeningPlate && MatchesShape(this.BeamSection, SectionShapes.HSS_RECT) && MatchesShape(this.SupportSection, SectionShapes.HSS_RECT);
		}

		/// <summary>
		/// Returns if the ASHSSMitredUnstiffenedCirc NoteField is visible.
		/// </summary>
		public bool ASHSSMitredUnstiffenedCirc_Visible()
		{
			// The unstiffened variants are the same tests with the plate flag negated.
			return !IncludeStiffeningPlate && MatchesShape(this.BeamSection, SectionShapes.HSS_CIRC) && MatchesShape(this.SupportSection, SectionShapes.HSS_CIRC);
		}

		/// <summary>
		/// Returns if the ASHSSMitredUnstiffenedRect NoteField is visible.
		/// </summary>
		public bool ASHSSMitredUnstiffenedRect_Visible()
		{
			// True only when the plate is excluded and both sections match the rectangular hollow
			// shape.
			return !IncludeStiffeningPlate && MatchesShape(this.BeamSection, SectionShapes.HSS_RECT) && MatchesShape(this.SupportSection, SectionShapes.HSS_RECT);
		}

		#region Model properties
		/// <summary>
		/// Returns if a model can be assigned.
		/// </summary>
		public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
		{
			// Nothing is added to errorList, so this returns true with an empty Errors array for
			// every model joint.
			var ModelDesignParameters = ModelJoint.DesignParameters;
			List<int> errorList = new List<int>();

			Errors = errorList.ToArray();
			return errorList.Count == 0;
		}

		#endregion

		#endregion
	}
}
