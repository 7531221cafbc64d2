/*
 * Holds the input of a welded beam-to-column-flange steel connection as properties addressed by
 * IDs 1 to 82. VariableName, HasError, IsActive, EqualData, AcquireData and
 * ObtainEditionVariableData all use the same IDs, so they must stay in step.
 * AssignDefaultVariablesValue, called by the constructor and by ResetToDefaults, fills in defaults
 * from the database held in mDatabase. AssingData resolves names into a DWJoint and
 * DesignParametersEN, and AcquireData reads the active IDs back. CanAssignModelJoint screens model
 * joints and AssignModelData copies them in, while Save, Load and CopyDataTo persist or clone the
 * properties together with the Loads table.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Registry;
using ENConnectionDesign.LanguageStrings;
using General.Core;
using General.DataRepository;
using Bentley.Structural.Units;
using System;
using System.Collections.Generic;
using MathExtensions;
using WeldTypeDraw = SteelFrameConnectionElements.WeldTypeDraw;
using ConnectionDesignFramework.Framework;
using Model = ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Joint;
using Database = ConnectionDesignFramework.Database;
using TransverseStiffenerLocation = SteelFrameConnectionElements.TransverseStiffenerLocation;
using BuiltUpIFlangePosition = SteelFrameConnectionElements.BuiltUpIFlangePosition;
using ConnectionDesignFramework.Database;
using System.Linq;

namespace ENConnectionDesign.Connections
{
	/// <summary>
	/// The Model attribute names the two interfaces that AssignModelData casts its arguments to.
	/// The Design attribute names DWJoint and DesignParametersEN, the types AssingData and
	/// AcquireData cast to, so these attributes and those casts must change together.
	/// </summary>
	[Connection("Bentley.EN.FullyWeldedBCF", "FWW", "FullyWeldedENBCF.html", "{C760119B-66DC-4FF7-843D-DDADE1D5F7CB}")]
	[ENConnection("Combined", "BeamToColumnFlange", "Flanges welded")]  
	[Model(typeof(Model.IModelJointBeamColumnFlange), typeof(Model.IModelJointDesignSupportBeam))]
	[Design(typeof(DWJoint),typeof(DesignParametersEN))]
	public class FullyWeldedBCF : SteelConnectionElements.SteelConnection, IFullyWeldedBCF
	{
		/// <summary>
		/// Database that every section, material and weld name is looked up in: for defaults, in
		/// HasError checks and when AssingData turns names into objects. It is set in the
		/// constructor before any defaults are assigned.
		/// </summary>
		private readonly IConnectionDatabase mDatabase;


        /// <summary>
        /// Copies the Loads table into the target's Loads. CopyDataTo calls it as its last step,
        /// after all scalar properties are copied.
        /// </summary>
        private void CopySpreadsheetsTo(IFullyWeldedBCF Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Puts every property back to its starting value. The chosen enum values decide which IDs
        /// IsActive reports as active on a fresh connection. For example, with both weld types set
        /// to TypeIAndDoubleBevels, IDs 51, 52, 54 and 55 start inactive.
        /// </summary>
        private void AssignDefaultVariablesValue()
		{
            // The base reset runs first, so the values below overwrite anything the base class
            // sets for the same members.
            base.ResetToDefaults();

            // Semicolon-separated lists are stored as plain strings here. HasError validates them
            // through AreValidBoltGrades and AreValidBucklingCurveLimits for IDs 3 and 6.
            NationalAnnexDescription = "General national annex";
            AllowedBoltGrades = "Class 4.6; Class 4.8; Class 5.6; Class 5.8; Class 6.8; Class 8.8; Class 10.9";
            TriangularLimitCalculationMethod = TriangularLimitMethod.Standard;
            // Every numeric factor here is positive, so the default state passes each "greater
            // than zero" check in HasError.
            BoltPreloadReductionFactor = 1;
            AlphaCCFactor = 0.85;
            BucklingCurveLimits = "2.0;2.0";
            // Each partial factor has its own ID from 8 to 21, in the same order used by
            // VariableName, HasError and EqualData.
            PartialSafetyFactorsGammaM0 = 1.0;
            PartialSafetyFactorsGammaM1 = 1.0;
            PartialSafetyFactorsGammaM2 = 1.25;
            PartialSafetyFactorsGammaM3 = 1.25;
            PartialSafetyFactorsGammaM3Ser = 1.1;
            // Chained assignment: gamma_M5 gets 1.0 and gamma_M4 gets that same result, so both
            // start at 1.0.
            PartialSafetyFactorsGammaM4 = PartialSafetyFactorsGammaM5 = 1.0;
            PartialSafetyFactorsGammaM6Ser = 1.0;
            PartialSafetyFactorsGammaM7 = 1.1;
            PartialSafetyFactorsGammaM2Section = 1.1;
            PartialSafetyFactorsGammaMc = 1.5;
            PartialSafetyFactorsGammaMu = 1.1;
            PartialSafetyFactorsGammaMsre = 1.15;
            PartialSafetyFactorsGammaMp = 1.5;
            // With the type set to Equation, IsActive reports the constant values for IDs 23 and
            // 25 as inactive, because those become active only when the type is Constant.
            FastenersTensionPartialSafetyFactorsType = ModificationFactor.Equation;
            FastenersPartialSafetyFactorsGammaMsTension = 1.0;
            FastenersShearPartialSafetyFactorsType = ModificationFactor.Equation;
            FastenersPartialSafetyFactorsGammaMsShear = 1.0;

            // The alpha_LT factor type starts as Table, so IDs 29 and 30 (alpha_LT x1 and x2)
            // start inactive; IsActive enables them only for Equation.
            LateralTorsionBucklingLambdaLT_x1 = 0.4;
            LateralTorsionBucklingLambdaLT_x2 = 0.0;
            LateralTorsionBucklingAlphaLTFactorType = ModificationFactor.Table;
            LateralTorsionBucklingAlphaLT_x1 = 0.4;
            LateralTorsionBucklingAlphaLT_x2 = 0.2;
            // Equation here keeps ID 32 (the constant modification factor) inactive until the type
            // is switched to Constant.
            LateralTorsionBucklingModificationFactorType = ModificationFactor.Equation;
            LateralTorsionBucklingModificationFactor = 1.0;
            LateralTorsionBucklingBetaFactor = 0.75;          

            // No opposite beam by default, which leaves ID 35 and the left-beam IDs 41 to 44
            // inactive whatever the support section is.
            HasOppositeConnection = false;
            CenteredBeamMembers = false;
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SlopeAngle = 0.0;
            // Length-like inputs are Quantity values parsed from persistence strings with a unit,
            // and they are converted to plain doubles only when passed to the DWJoint.
            ConnEccHrz = Quantity.ParsePersistenceString("0 mm");
            BeamFlangePosition = BuiltUpIFlangePosition.Standard;
            LeftBeamSection = mDatabase.Sections.DefaultI.Name;
            LeftBeamMaterial = mDatabase.Materials.DefaultSteel.Name;
            LeftBeamSkewAngle = 0.0;
            LeftBeamSlopeAngle = 0.0;
            // The connector type of the left beam starts as flanges; IsActive always reports ID 45
            // inactive, so this default is what AssingData passes on.
            LeftBeamConnectorType = SteelFrameConnectionElements.MomentConnectorTypes.Flanges;
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            IsColumnEnd = false;
            ColumnFlangePosition = BuiltUpIFlangePosition.Standard;
            // TypeIAndDoubleBevels makes IDs 51/52 (flange weld and size) and 54/55 (web weld and
            // size) inactive, so the weld names and 6 mm sizes below are only used once another
            // weld type is picked.
            BeamFlangeWeldType = WeldTypeDraw.TypeIAndDoubleBevels;
            FlangeWeld = mDatabase.Welds.Default.Name;
            BeamFlangeWeldSize = Quantity.ParsePersistenceString("6 mm");
            BeamWebWeldType = WeldTypeDraw.TypeIAndDoubleBevels;
            WebShearWeld = mDatabase.Welds.Default.Name;
            BeamWebWeldSize = Quantity.ParsePersistenceString("6 mm");
            // No transverse stiffeners by default, so IDs 57 to 68 are inactive until a location
            // is chosen.
            TransverseStiffenersLocation = TransverseStiffenerLocation.None;
            IsFullDepth = false;
            IsSloped = false;
            IsCapPlate = false;
            // Stiffener plate dimensions kept as given. Each must be positive when its ID is
            // checked by HasError (IDs 60 to 64).
            Ls = Quantity.ParsePersistenceString("150 mm");
            Bs = Quantity.ParsePersistenceString("120 mm");
            CcLength = Quantity.ParsePersistenceString("25 mm");
            CcWidth = Quantity.ParsePersistenceString("25 mm");
            Ts = Quantity.ParsePersistenceString("10 mm");
            StiffenersMaterial = mDatabase.Materials.DefaultSteel.Name;
            // TypeISquare is the one stiffener weld type for which IsActive enables the stiffener
            // weld and its size (IDs 67 and 68).
            StiffenerWeldType = WeldTypeDraw.TypeISquare;
            StiffenersWeld = mDatabase.Welds.Default.Name;
            StiffenersWeldSize = Quantity.ParsePersistenceString("3 mm");
            // No panel-zone stiffening by default, so IDs 70 to 82 are all inactive. The location
            // and size values below wait for a type to be chosen.
            WebPanelZoneStiffenersType = SteelFrameConnectionElements.WebStiffenerType.None;
            MorrisStiffenerLocation = SteelFrameConnectionElements.StiffenerLocation.InternalBoth;
            DoublerLocation = SteelFrameConnectionElements.WebDoublerLocation.InternalBoth;
            WebStiffenerWidth = Quantity.ParsePersistenceString("75 mm");
            WebStiffenerTp = Quantity.ParsePersistenceString("10 mm");
            WebStiffenerCcLength = Quantity.ParsePersistenceString("25 mm");
            WebStiffenerCcWidth = Quantity.ParsePersistenceString("25 mm");
            DoublersFlush = false;
            DoublersExtensionLength = Quantity.ParsePersistenceString("75 mm");
            MorrisStiffenerHorizontalLength = Quantity.ParsePersistenceString("100 mm");
            WebStiffenerMaterial = mDatabase.Materials.DefaultSteel.Name;
            WebStiffenerWeldType = WeldTypeDraw.TypeISquare;
            WebStiffenerWeld = mDatabase.Welds.Default.Name;
            WebStiffenerWeldSize = Quantity.ParsePersistenceString("3 mm");
        }

		/// <summary>
		/// Number of data IDs reported to the base class; the switches in this class use IDs 1 to
		/// 82.
		/// </summary>
		protected override int GetDataCount()
		{
            return 83;
		}

		/// <summary>
		/// Returns the label for an ID. Several IDs share one label string: 38 and 44 share the
		/// slope-angle label, 42, 65 and 79 share the material label, and 56 and 71 share the
		/// transverse-stiffeners label. The ID, not the text, is what tells them apart.
		/// </summary>
		protected override string VariableName(int ID)
		{ 
			switch (ID)
			{
				// ID 1 has a label here but no case in HasError or in this class's IsActive, so
				// its checks and activity come from the base class.
				case 1:
					return ENStrings.LABEL_SCR_00000016; // Design member section
				case 2:
					return ENStrings.LABEL_SCR_00000028; // National annex. Description.
				case 3:
					return ENStrings.LABEL_SCR_00000029; // Allowed bolt grades.
				case 4:
					return ENStrings.LABEL_SCR_0000002A; // Triangle Limitation Approach .
				case 5:
					return ENStrings.LABEL_SCR_0000002B; // reduction factor of installed preload .
				case 6:
					return ENStrings.LABEL_SCR_0000002C; // Buckling curve limits .
				case 7:
					return ENStrings.LABEL_SCR_0000002D; // alpha_cc static factor .
				case 8:
					return ENStrings.LABEL_SCR_0000002E; // gamma_M0 partial safety factors .
				case 9:
					return ENStrings.LABEL_SCR_0000002F; // gamma_M1 partial safety factors .
				case 10:
					return ENStrings.LABEL_SCR_00000030; // gamma_M2 partial safety factors .
				case 11:
					return ENStrings.LABEL_SCR_00000031; // gamma_M3 partial safety factors .
				case 12:
					return ENStrings.LABEL_SCR_00000032; // gamma_M3.ser partial safety factors .
				case 13:
					return ENStrings.LABEL_SCR_00000033; // gamma_M4 partial safety factors .
				case 14:
					return ENStrings.LABEL_SCR_00000034; // gamma_M5 partial safety factors .
				case 15:
					return ENStrings.LABEL_SCR_00000035; // gamma_M6.ser partial safety factors .
				case 16:
					return ENStrings.LABEL_SCR_00000036; // gamma_M7 partial safety factors .
				case 17:
					return ENStrings.LABEL_SCR_00000037; // gamma_M2.Section partial safety factors .
				case 18:
					return ENStrings.LABEL_SCR_00000038; // gamma_Mc partial safety factors .
				case 19:
					return ENStrings.LABEL_SCR_00000039; // gamma_Mu partial safety factors .
				case 20:
					return ENStrings.LABEL_SCR_0000003A; // gamma_Msre partial safety factors .
				case 21:
					return ENStrings.LABEL_SCR_0000003B; // gamma_Mp partial safety factors .
				case 22:
					return ENStrings.LABEL_SCR_0000003C; // Tension.
				case 23:
					return ENStrings.LABEL_SCR_0000003D; // gamma_Ms.Tension partial safety factor.
				case 24:
					return ENStrings.LABEL_SCR_0000003E; // Shear.
				case 25:
					return ENStrings.LABEL_SCR_0000003F; // gamma_Ms.Shear partial safety factor.
				case 26:
					return ENStrings.LABEL_SCR_00000040; // lambda_LT.x1.
				case 27:
					return ENStrings.LABEL_SCR_00000041; // lambda_LT.x2.
				case 28:
					return ENStrings.LABEL_SCR_00000042; // alpha_LT.factor.
				case 29:
					return ENStrings.LABEL_SCR_00000043; // alpha_LT.x1.
				case 30:
					return ENStrings.LABEL_SCR_00000044; // alpha_LT.x2.
				case 31:
					return ENStrings.LABEL_SCR_00000045; // Modification factor.
				case 32:
					return ENStrings.LABEL_SCR_00000046; // Mod_f or mod_f1.
				case 33:
					return ENStrings.LABEL_SCR_00000047; // beta_Wpl.
				case 34:
					// IDs 34 to 40 cover the main beam: opposite-beam flag, centring, section,
					// material, slope, eccentricity and flange position.
					return ENStrings.LABEL_SCR_000000DA; // Opposite beam.
				case 35:
					return ENStrings.LABEL_SCR_000000DB; // Support center... Includes both ENCenteredBeamMembers - CenteredBeamMembers
				case 36:
					return ENStrings.LABEL_SCR_000000A3; // Section.
				case 37:
					return ENStrings.LABEL_SCR_000000A4; // Section and material.
				case 38:
					return ENStrings.LABEL_SCR_000000A1; // ENBeamSlopeAngle
				case 39:
					return ENStrings.LABEL_SCR_00000109; // beamEccentricity
				case 40:
					return ENStrings.LABEL_SCR_000001EB; // Beam web position. ENCLineOfBeamWeb - BeamFlangePosition
				case 41:
                    return ENStrings.LABEL_SCR_00000048; // Left beam section
				case 42:
                    return ENStrings.LABEL_SCR_00000049; // Left beam material
				case 43:
					return ENStrings.LABEL_SCR_000000DD; // Skew angle.
                case 44:
					return ENStrings.LABEL_SCR_000000A1; // Slope angle.
                case 45:
                    return ENStrings.LABEL_SCR_000000DE; // Connector type.
                case 46:
                    return ENStrings.LABEL_SCR_00000132; // Support section.
                case 47:
                    return ENStrings.LABEL_SCR_00000133; // Support section material.
				case 48:
					// IDs 46 to 49 describe the support column. ID 48 is the column-end flag
					// passed to both the joint and the design parameters.
					return ENStrings.LABEL_SCR_0000010F; // whereColumnEndConnects
				case 49:
					return ENStrings.LABEL_SCR_000001EE; // Support web position.
				case 50:
					return ENStrings.LABEL_SCR_00000134; // Beam weld type partial or full. Beam flanges joint preparation
				case 51:
					return ENStrings.LABEL_SCR_00000135; // Beam flanges weld.
				case 52:
					return ENStrings.LABEL_SCR_00000136; // Beam flanges weld size.
				case 53:
					return ENStrings.LABEL_SCR_00000146; // Beam web weld type.
				case 54:
					return ENStrings.LABEL_SCR_000000B3; // Beam web weld.
				case 55:
					return ENStrings.LABEL_SCR_00000147; // Beam web weld size.
				case 56:
					// IDs 56 to 68 cover transverse stiffeners: location, depth options, plate
					// size, material and weld.
					return ENStrings.LABEL_SCR_000000E3; // Transverse stiffeners.
                case 57:
					return ENStrings.LABEL_SCR_000000E4; // Stiffeners full depth.
                case 58:
					return ENStrings.LABEL_SCR_000000E5; // Stiffeners sloped.
                case 59:
					return ENStrings.LABEL_SCR_000000E6; // Cap plate. 
                case 60:
					return ENStrings.LABEL_SCR_000000E7; // Length.
                case 61:
					return ENStrings.LABEL_SCR_000000E8; // Width.
                case 62:
					return ENStrings.LABEL_SCR_000000E9; // Corner clip length.
                case 63:
					return ENStrings.LABEL_SCR_000000EA; // Corner clip width.
                case 64:
					return ENStrings.LABEL_SCR_000000EB; // Thickness.
                case 65:
					return ENStrings.LABEL_SCR_00000049; // Material
                case 66:
					return ENStrings.LABEL_SCR_0000005C; // Weld type partial or full.
                case 67:
					return ENStrings.LABEL_SCR_000000EC; // Weld.
                case 68:
					return ENStrings.LABEL_SCR_000000ED; // Weld Size.
                case 69:
					// IDs 69 to 82 cover web panel-zone stiffening, with type-specific members
					// switched on by IsActive.
					return ENStrings.LABEL_SCR_000000F7; // Panel zone stiffeners.
                case 70:
					return ENStrings.LABEL_SCR_000000F8; // Type.
                case 71:
					return ENStrings.LABEL_SCR_000000E3; // Transverse stiffeners.
                case 72:
					return ENStrings.LABEL_SCR_000000E8; // Width.
                case 73:
					return ENStrings.LABEL_SCR_000000EB; // Thickness.
                case 74:
					return ENStrings.LABEL_SCR_000000E9; // Corner clip length.
                case 75:
					return ENStrings.LABEL_SCR_000000EA; // Corner clip width.
                case 76:
					return ENStrings.LABEL_SCR_000000F9; // Doublers flush.
                case 77:
					return ENStrings.LABEL_SCR_00000137; // Doublers extension length.
                case 78:
					return ENStrings.LABEL_SCR_00000138; // Horizontal length.
                case 79:
					return ENStrings.LABEL_SCR_00000049; // Material
                case 80:
					return ENStrings.LABEL_JOA_00000001; // Weld type.
                case 81:
					return ENStrings.LABEL_SCR_000000EC; // Weld
                case 82:
					return ENStrings.LABEL_SCR_000000ED; // Weld Size.
                // Any ID outside 1 to 82 yields an empty label rather than an exception.
                default:
					return string.Empty;
			} 
		}

		/// <summary>
		/// Returns an error code for an ID, or null when its value is acceptable. It does not
		/// consult IsActive, so an inactive value is still checked when asked. For name fields the
		/// code reflects the first failing test: 0 for a blank name, 1 when the database has no
		/// such entry, then 8 for a wrong section shape, 14 for an invalid material or 15 for an
		/// invalid weld.
		/// </summary>
		protected override int? HasError(int ID)
		{
			switch (ID)
			{ 
				// Any string that AreValidBoltGrades rejects returns code 36; the default list of
				// seven grades is the baseline.
				case 3:
                    if (!AreValidBoltGrades(AllowedBoltGrades))
                        return 36;
					break;
				case 5:
                    // The check is written as "not greater than zero", so zero, negatives and NaN
                    // (which fails every comparison) all return 6. For example, 0.0 gives 6 and
                    // 0.5 gives null.
                    if (!(BoltPreloadReductionFactor > 0.0))
						return 6;
					break;
				// A buckling-curve string rejected by AreValidBucklingCurveLimits returns 35. The
				// default is "2.0;2.0".
				case 6:
                    if (!AreValidBucklingCurveLimits(BucklingCurveLimits))
                        return 35;
                    break;
                case 7:
                    if (!(AlphaCCFactor > 0.0))
						return 6;
					break;
				case 8:
                    if (!(PartialSafetyFactorsGammaM0 > 0.0))
						return 6;
					break;
				case 9:
                    if (!(PartialSafetyFactorsGammaM1 > 0.0))
						return 6;
					break;
				case 10:
                    if (!(PartialSafetyFactorsGammaM2 > 0.0))
						return 6;
					break;
				case 11:
                    if (!(PartialSafetyFactorsGammaM3 > 0.0))
						return 6;
					break;
				case 12:
                    if (!(PartialSafetyFactorsGammaM3Ser > 0.0))
						return 6;
					break;
				case 13:
                    if (!(PartialSafetyFactorsGammaM4 > 0.0))
						return 6;
					break;
				case 14:
                    if (!(PartialSafetyFactorsGammaM5 > 0.0))
						return 6;
					break;
				case 15:
                    if (!(PartialSafetyFactorsGammaM6Ser > 0.0))
						return 6;
					break;
				case 16:
                    if (!(PartialSafetyFactorsGammaM7 > 0.0))
						return 6;
					break;
				case 17:
                    if (!(PartialSafetyFactorsGammaM2Section > 0.0))
						return 6;
					break;
				case 18:
                    if (!(PartialSafetyFactorsGammaMc > 0.0))
						return 6;
					break;
				case 19:
					if (!(PartialSafetyFactorsGammaMu > 0.0))
						return 6;
					break;
				case 20:
                    if (!(PartialSafetyFactorsGammaMsre > 0.0))
						return 6;
					break;
				case 21:
                    if (!(PartialSafetyFactorsGammaMp > 0.0))
						return 6;
					break;
				// IDs 22, 24, 27, 28, 30 and 31 have no case here, so those values fall through to
				// the final null.
				case 23:
                    if (!(FastenersPartialSafetyFactorsGammaMsTension > 0.0))
						return 6;
					break;
                case 25:
					if (!(FastenersPartialSafetyFactorsGammaMsShear > 0.0))
						return 6;
					break;
                case 26:
					if (!(LateralTorsionBucklingLambdaLT_x1 > 0.0))
						return 6;
					break;
				case 29:
                    if (!(LateralTorsionBucklingAlphaLT_x1 > 0.0))
						return 6;
					break;
				case 32:
                    if (!(LateralTorsionBucklingModificationFactor > 0.0))
						return 6;
					break;
				case 33:
                    if (!(LateralTorsionBucklingBetaFactor > 0.0))
						return 6;
					break;
				// The order matters: the blank test comes before the database lookup, and the
				// lookup comes before MatchesShape, so a missing section reports 1 rather than a
				// shape code.
				case 36:
					if (string.IsNullOrWhiteSpace(BeamSection))
						return 0;
					if (mDatabase.Sections[BeamSection] == null)
						return 1;
					if (!MatchesShape(BeamSection, Database.SectionShapes.I))
						return 8;
					break;
				// The same three-step pattern applies to materials, ending with ValidMaterial and
				// code 14.
				case 37:
					if (string.IsNullOrWhiteSpace(BeamPlateMaterial))
						return 0;
					if (mDatabase.Materials[BeamPlateMaterial] == null)
						return 1;
					if (!ValidMaterial(BeamPlateMaterial))
						return 14;
					break;
				case 38:
					if (!MatchesShape(SupportSection, Database.SectionShapes.I, Database.SectionShapes.HSS))
						return 4;
                    if (!IsAngleLessThan(SlopeAngle, 45.0))
						return 2; 
					break;
				case 40:
					if (!MatchesShape(BeamSection, Database.SectionShapes.I))
						return 2;
					break;
                case 41:
					if (string.IsNullOrWhiteSpace(LeftBeamSection))
						return 0;
					if (mDatabase.Sections[LeftBeamSection] == null)
						return 1;
					if (!MatchesShape(LeftBeamSection, Database.SectionShapes.I))
						return 8;
					break;
                case 42:
					if (string.IsNullOrWhiteSpace(LeftBeamMaterial))
						return 0;
					if (mDatabase.Materials[LeftBeamMaterial] == null)
						return 1;
					if (!ValidMaterial(LeftBeamMaterial))
						return 14;
					break;
                // The magnitude must be below 60 plus the MathEx.ZERO tolerance. With a positive
                // tolerance, -59.9 and 60 pass while 61 and -61 return 4.
                case 43:
					if (!(Math.Abs(LeftBeamSkewAngle) < 60.0 + MathEx.ZERO))
						return 4; // This connection should not be skewed nor sloped more than 60°.
                    break;
                case 44:
					if (!(Math.Abs(LeftBeamSlopeAngle) < 60.0 + MathEx.ZERO))
						return 4; // This connection should not be skewed nor sloped more than 60°.
                    break;
                case 46:
					if (string.IsNullOrWhiteSpace(SupportSection))
						return 0;
					if (mDatabase.Sections[SupportSection] == null)
						return 1;
					if (!MatchesShape(SupportSection, Database.SectionShapes.I))
						return 8;
					break;
                case 47:
					if (string.IsNullOrWhiteSpace(SupportPlateMaterial))
						return 0;
					if (mDatabase.Materials[SupportPlateMaterial] == null)
						return 1;
					if (!ValidMaterial(SupportPlateMaterial))
						return 14;
					break;
				case 49:
					if (!MatchesShape(BeamSection, Database.SectionShapes.I))
						return 2;
					break;
				// Weld names follow the blank, lookup and ValidWelds sequence, with 15 as the
				// final code.
				case 51:
					if (string.IsNullOrWhiteSpace(FlangeWeld))
						return 0;
					if (mDatabase.Welds[FlangeWeld] == null)
						return 1;
					if (!ValidWelds(FlangeWeld))
						return 15;
					break;
				case 52:
                    if (!(BeamFlangeWeldSize.ToDouble() > 0.0))	
						return 6;
					break;
				case 54:
					if (string.IsNullOrWhiteSpace(WebShearWeld))
						return 0;
					if (mDatabase.Welds[WebShearWeld] == null)
						return 1;
					if (!ValidWelds(WebShearWeld))
						return 15;
					break;
				case 55:
                    if (!(BeamWebWeldSize.ToDouble() > 0.0))	
						return 6;
					break;
				case 60:
                    if (!(Ls.ToDouble() > 0.0))
						return 6;
					break;
				case 61:
                    if (!(Bs.ToDouble() > 0.0))
						return 6;
					break;
				case 62:
                    if (!(CcLength.ToDouble() > 0.0))	
						return 6;
					break;
				case 63:
                    if (!(CcWidth.ToDouble() > 0.0))	
						return 6;
					break;
				case 64:
                    if (!(Ts.ToDouble() > 0.0))	
						return 6;
					break;
				case 65:
					if (string.IsNullOrWhiteSpace(StiffenersMaterial))
						return 0;
					if (mDatabase.Materials[StiffenersMaterial] == null)
						return 1;
					if (!ValidMaterial(StiffenersMaterial))
						return 14;
					break;
				case 67:
					if (string.IsNullOrWhiteSpace(StiffenersWeld))
						return 0;
					if (mDatabase.Welds[StiffenersWeld] == null)
						return 1;
					if (!ValidWelds(StiffenersWeld))
						return 15;
					break;
				case 68:
                    if (!(StiffenersWeldSize.ToDouble() > 0.0))	
						return 6;
					break;
				case 72:
                    if (!(WebStiffenerWidth.ToDouble() > 0.0))	
						return 6;
					break;
				case 73:
                    if (!(WebStiffenerTp.ToDouble() > 0.0))	
						return 6;
					break;
				case 74:
                    if (!(WebStiffenerCcLength.ToDouble() > 0.0))	
						return 6;
					break;
				case 75:
                    if (!(WebStiffenerCcWidth.ToDouble() > 0.0))	
						return 6;
					break;
				case 77:
                    if (!(DoublersExtensionLength.ToDouble() > 0.0))	
						return 6;
					break;
				// The Morris horizontal length uses code 2 for a non-positive value, unlike the
				// other dimensions here, which use 6.
				case 78:
                    if (!(MorrisStiffenerHorizontalLength.ToDouble() > 0.0))	
						return 2;
					break;
				case 79:
					if (string.IsNullOrWhiteSpace(WebStiffenerMaterial))
						return 0;
					if (mDatabase.Materials[WebStiffenerMaterial] == null)
						return 1;
					if (!ValidMaterial(WebStiffenerMaterial))
						return 14;
					break;
				case 81:
					if (string.IsNullOrWhiteSpace(WebStiffenerWeld))
						return 0;
					if (mDatabase.Welds[WebStiffenerWeld] == null)
						return 1;
					if (!ValidWelds(WebStiffenerWeld))
						return 15;
					break;
				case 82:
                    if (!(WebStiffenerWeldSize.ToDouble() > 0.0))	
						return 6;
					break;
            }
			// Reaching here means either no rule exists for the ID or its rule passed.
			return null;
		}

		/// <summary>
		/// The database is kept before defaults are set, because AssignDefaultVariablesValue reads
		/// the default section, material and weld names from it.
		/// </summary>
		public FullyWeldedBCF(Guid ID, IConnectionDatabase Database) : base(ID, Database)
		{
			mDatabase = Database;
            AssignDefaultVariablesValue();
            // Loads is created after the defaults and is never replaced afterwards.
            // ResetToDefaults does not touch it, and Load and CopyDataTo only fill its contents.
            Loads = new LoadsStiffenerE("Loads");
        }

		/// <summary>
		/// Clones this connection's input onto another connection that implements IFullyWeldedBCF.
		/// Base data is copied first, then every property listed here, then the Loads table.
		/// </summary>
		public override void CopyDataTo(IConnection Target)
		{
			base.CopyDataTo(Target);
			// The target must implement IFullyWeldedBCF, because every following line writes
			// through this cast.
			var target = Target as IFullyWeldedBCF;
            target.NationalAnnexDescription = NationalAnnexDescription;
            target.AllowedBoltGrades = AllowedBoltGrades;
            target.TriangularLimitCalculationMethod = TriangularLimitCalculationMethod;
            target.BoltPreloadReductionFactor = BoltPreloadReductionFactor;
            target.BucklingCurveLimits = BucklingCurveLimits;
            target.AlphaCCFactor = AlphaCCFactor;
            target.PartialSafetyFactorsGammaM0 = PartialSafetyFactorsGammaM0;
            target.PartialSafetyFactorsGammaM1 = PartialSafetyFactorsGammaM1;
            target.PartialSafetyFactorsGammaM2 = PartialSafetyFactorsGammaM2;
            target.PartialSafetyFactorsGammaM3 = PartialSafetyFactorsGammaM3;
            target.PartialSafetyFactorsGammaM3Ser = PartialSafetyFactorsGammaM3Ser;
            target.PartialSafetyFactorsGammaM4 = PartialSafetyFactorsGammaM4;
            target.PartialSafetyFactorsGammaM5 = PartialSafetyFactorsGammaM5;
            target.PartialSafetyFactorsGammaM6Ser = PartialSafetyFactorsGammaM6Ser;
            target.PartialSafetyFactorsGammaM7 = PartialSafetyFactorsGammaM7;
            target.PartialSafetyFactorsGammaM2Section = PartialSafetyFactorsGammaM2Section;
            target.PartialSafetyFactorsGammaMc = PartialSafetyFactorsGammaMc;
            target.PartialSafetyFactorsGammaMu = PartialSafetyFactorsGammaMu;
            target.PartialSafetyFactorsGammaMsre = PartialSafetyFactorsGammaMsre;
            target.PartialSafetyFactorsGammaMp = PartialSafetyFactorsGammaMp;
            target.FastenersTensionPartialSafetyFactorsType = FastenersTensionPartialSafetyFactorsType;
            target.FastenersPartialSafetyFactorsGammaMsTension = FastenersPartialSafetyFactorsGammaMsTension;
            target.FastenersShearPartialSafetyFactorsType = FastenersShearPartialSafetyFactorsType;
            target.FastenersPartialSafetyFactorsGammaMsShear = FastenersPartialSafetyFactorsGammaMsShear;
            target.LateralTorsionBucklingLambdaLT_x1 = LateralTorsionBucklingLambdaLT_x1;
            target.LateralTorsionBucklingLambdaLT_x2 = LateralTorsionBucklingLambdaLT_x2;
            target.LateralTorsionBucklingAlphaLTFactorType = LateralTorsionBucklingAlphaLTFactorType;
            target.LateralTorsionBucklingAlphaLT_x1 = LateralTorsionBucklingAlphaLT_x1;
            target.LateralTorsionBucklingAlphaLT_x2 = LateralTorsionBucklingAlphaLT_x2;
            target.LateralTorsionBucklingModificationFactorType = LateralTorsionBucklingModificationFactorType;
            target.LateralTorsionBucklingModificationFactor = LateralTorsionBucklingModificationFactor;
            target.LateralTorsionBucklingBetaFactor = LateralTorsionBucklingBetaFactor;
            target.HasOppositeConnection = HasOppositeConnection;
            target.CenteredBeamMembers = CenteredBeamMembers;
            target.BeamSection = BeamSection;
            target.BeamPlateMaterial = BeamPlateMaterial;
            target.SlopeAngle = SlopeAngle;
            target.ConnEccHrz = ConnEccHrz;
            target.BeamFlangePosition = BeamFlangePosition;
            target.LeftBeamSection = LeftBeamSection;
            target.LeftBeamMaterial = LeftBeamMaterial;
            target.LeftBeamSkewAngle = LeftBeamSkewAngle;
            target.LeftBeamSlopeAngle = LeftBeamSlopeAngle;
            target.LeftBeamConnectorType = LeftBeamConnectorType;
            target.SupportSection = SupportSection;
            target.SupportPlateMaterial = SupportPlateMaterial;
            target.IsColumnEnd = IsColumnEnd;
            target.ColumnFlangePosition = ColumnFlangePosition;
            target.BeamFlangeWeldType = BeamFlangeWeldType;
            target.FlangeWeld = FlangeWeld;
            target.BeamFlangeWeldSize = BeamFlangeWeldSize;
            target.BeamWebWeldType = BeamWebWeldType;
            target.WebShearWeld = WebShearWeld;
            target.BeamWebWeldSize = BeamWebWeldSize;
            target.TransverseStiffenersLocation = TransverseStiffenersLocation;
            target.IsFullDepth = IsFullDepth;
            target.IsSloped = IsSloped;
            target.IsCapPlate = IsCapPlate;
            target.Ls = Ls;
            target.Bs = Bs;
            target.CcLength = CcLength;
            target.CcWidth = CcWidth;
            target.Ts = Ts;
            target.StiffenersMaterial = StiffenersMaterial;
            target.StiffenerWeldType = StiffenerWeldType;
            target.StiffenersWeld = StiffenersWeld;
            target.StiffenersWeldSize = StiffenersWeldSize;
            target.WebPanelZoneStiffenersType = WebPanelZoneStiffenersType;
            target.MorrisStiffenerLocation = MorrisStiffenerLocation;
            target.DoublerLocation = DoublerLocation;
            target.WebStiffenerWidth = WebStiffenerWidth;
            target.WebStiffenerTp = WebStiffenerTp;
            target.WebStiffenerCcLength = WebStiffenerCcLength;
            target.WebStiffenerCcWidth = WebStiffenerCcWidth;
            target.DoublersFlush = DoublersFlush;
            target.DoublersExtensionLength = DoublersExtensionLength;
            target.MorrisStiffenerHorizontalLength = MorrisStiffenerHorizontalLength;
            target.WebStiffenerMaterial = WebStiffenerMaterial;
            target.WebStiffenerWeldType = WebStiffenerWeldType;
            target.WebStiffenerWeld = WebStiffenerWeld;
            target.WebStiffenerWeldSize = WebStiffenerWeldSize;
            // The table copy runs last, after all scalar properties have been set on the target.
            CopySpreadsheetsTo(target);
        }

		/// <summary>
		/// Decides whether an ID applies in the current configuration. EqualData, AcquireData and
		/// ObtainEditionVariableData all use it to skip IDs. IDs without a case here defer to the
		/// base class.
		/// </summary>
		public override bool IsActive(int ID)
		{
			switch (ID) 
			{ 
                // The constant gamma_Ms values apply only when their type is Constant; with
                // Equation or Table they are hidden and ignored by EqualData.
                case 23:
                    return FastenersTensionPartialSafetyFactorsType == ModificationFactor.Constant;
                case 25:
                    return FastenersShearPartialSafetyFactorsType == ModificationFactor.Constant;
                // Both alpha_LT values (IDs 29 and 30) depend on the same factor type and are
                // active only for Equation.
                case 29:
                    return LateralTorsionBucklingAlphaLTFactorType == ModificationFactor.Equation;
                case 30:
                    return LateralTorsionBucklingAlphaLTFactorType == ModificationFactor.Equation;
                case 32:
                    return LateralTorsionBucklingModificationFactorType == ModificationFactor.Constant;
                // Centring of beam members matters only when there is an opposite beam.
                case 35:
                    return HasOppositeConnection;
                // Horizontal eccentricity (ID 39) is active only for an I-shaped support, so for
                // an HSS support AcquireData leaves ConnEccHrz unchanged.
                case 39:
                    return MatchesShape(SupportSection, Database.SectionShapes.I);
                // Beam flange position is never active. EqualData therefore never compares it and
                // AcquireData never reads it back, although AssingData still passes it on.
                case 40:
                    return false;
                case 41:
                    return HasOppositeConnection && MatchesShape(SupportSection, Database.SectionShapes.I);
                case 42:
                    return HasOppositeConnection && MatchesShape(SupportSection, Database.SectionShapes.I);
                case 43:
                    return HasOppositeConnection && MatchesShape(SupportSection, Database.SectionShapes.I);
                case 44:
                    return HasOppositeConnection && MatchesShape(SupportSection, Database.SectionShapes.I);
                // The left-beam connector type is never active, so only its stored value, set by
                // defaults, CopyDataTo or Load, reaches the joint.
                case 45:
                    return false;
                case 48:
                    return MatchesShape(SupportSection, Database.SectionShapes.I);
                case 49:
                    return MatchesShape(BeamSection, Database.SectionShapes.I) && !IsBuiltUpSectionSymmetric(BeamSection);
                // The flange weld name and size (IDs 51 and 52) apply only when the weld type is
                // something other than TypeIAndDoubleBevels. IDs 54 and 55 follow the same rule
                // for the web.
                case 51:
                    return BeamFlangeWeldType != WeldTypeDraw.TypeIAndDoubleBevels;
                case 52:
                    return BeamFlangeWeldType != WeldTypeDraw.TypeIAndDoubleBevels;
                case 54:
                    return BeamWebWeldType != WeldTypeDraw.TypeIAndDoubleBevels;
                case 55:
                    return BeamWebWeldType != WeldTypeDraw.TypeIAndDoubleBevels;
				// Transverse stiffeners are offered only for an I-shaped support.
				case 56:
                    return MatchesShape(SupportSection, Database.SectionShapes.I);
                case 57:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                // The sloped option needs all three: stiffeners present, an opposite connection
                // and full-depth stiffeners.
                case 58:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None && HasOppositeConnection && IsFullDepth;
                // The cap plate needs stiffeners present, full depth, and the connection at a
                // column end.
                case 59:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None && IsFullDepth && IsColumnEnd;
                // Stiffener length is active only for stiffeners that are not full depth.
                case 60:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None && !IsFullDepth ;
                case 61:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                case 62:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                case 63:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                case 64:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                case 65:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                case 66:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                // Stiffener weld name and size are used only with TypeISquare welds on existing
                // stiffeners.
                case 67:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None && StiffenerWeldType == WeldTypeDraw.TypeISquare;
                case 68:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None && StiffenerWeldType == WeldTypeDraw.TypeISquare;
                case 69:
                    return MatchesShape(SupportSection, Database.SectionShapes.I);
                // ID 70 (Morris stiffener location) and ID 71 (doubler location) each belong to
                // one panel-zone type. Switching type swaps which location is active.
                case 70:
                    return MatchesShape(SupportSection, Database.SectionShapes.I) && WebPanelZoneStiffenersType == SteelFrameConnectionElements.WebStiffenerType.Morris;
                case 71:
                    return MatchesShape(SupportSection, Database.SectionShapes.I) && WebPanelZoneStiffenersType == SteelFrameConnectionElements.WebStiffenerType.Doubler;
                // Width and corner clips apply to Diagonal and Morris stiffeners but not to
                // doublers; thickness, material, weld and weld size (73, 79, 81, 82) apply to any
                // type other than None.
                case 72:
                    return MatchesShape(SupportSection, Database.SectionShapes.I) && (WebPanelZoneStiffenersType == SteelFrameConnectionElements.WebStiffenerType.Diagonal || WebPanelZoneStiffenersType == SteelFrameConnectionElements.WebStiffenerType.Morris);
                case 73:
                    return MatchesShape(SupportSection, Database.SectionShapes.I) && WebPanelZoneStiffenersType != SteelFrameConnectionElements.WebStiffenerType.None;
                case 74:
                    return MatchesShape(SupportSection, Database.SectionShapes.I) && (WebPanelZoneStiffenersType == SteelFrameConnectionElements.WebStiffenerType.Diagonal || WebPanelZoneStiffenersType == SteelFrameConnectionElements.WebStiffenerType.Morris);
                case 75:
                    return MatchesShape(SupportSection, Database.SectionShapes.I) && (WebPanelZoneStiffenersType == SteelFrameConnectionElements.WebStiffenerType.Diagonal || WebPanelZoneStiffenersType == SteelFrameConnectionElements.WebStiffenerType.Morris);
                // Doubler-only settings: the flush flag, and the extension length, which applies
                // only when the doublers are not flush.
                case 76:
                    return MatchesShape(SupportSection, Database.SectionShapes.I) && WebPanelZoneStiffenersType == SteelFrameConnectionElements.WebStiffenerType.Doubler;
                case 77:
                    return MatchesShape(SupportSection, Database.SectionShapes.I) && WebPanelZoneStiffenersType == SteelFrameConnectionElements.WebStiffenerType.Doubler && DoublersFlush == false;
                case 78:
                    return MatchesShape(SupportSection, Database.SectionShapes.I) && WebPanelZoneStiffenersType == SteelFrameConnectionElements.WebStiffenerType.Morris;
                case 79:
                    return MatchesShape(SupportSection, Database.SectionShapes.I) && WebPanelZoneStiffenersType != SteelFrameConnectionElements.WebStiffenerType.None;
                case 80:
                    return MatchesShape(SupportSection, Database.SectionShapes.I) && WebPanelZoneStiffenersType == SteelFrameConnectionElements.WebStiffenerType.Doubler;
                case 81:
                    return MatchesShape(SupportSection, Database.SectionShapes.I) && WebPanelZoneStiffenersType != SteelFrameConnectionElements.WebStiffenerType.None;
                case 82:
                    return MatchesShape(SupportSection, Database.SectionShapes.I) && WebPanelZoneStiffenersType != SteelFrameConnectionElements.WebStiffenerType.None;
                // IDs 1 to 22 (except those above), 26 to 28, 31, 33, 34, 36 to 38, 46, 47, 50, 53
                // and 65 and 66 are among those decided here by the base class.
                default:
					return base.IsActive(ID);
			}
		}

		/// <summary>
		/// Reports whether another connection holds the same input. Only IDs that are active on
		/// this instance are compared, using this instance's IsActive, not the other's. Doubles are
		/// compared within MathEx.ZERO, names case-insensitively, and enums, flags and Quantities
		/// exactly.
		/// </summary>
		public override bool EqualData(CDFConnection Other)
		{
			// Any other connection type is unequal, even one that implements IFullyWeldedBCF.
			if (!(Other is FullyWeldedBCF))
				return false;

			// After the type test this cast cannot give null.
			var Conn = Other as IFullyWeldedBCF;

			// Names and text lists compare ignoring case, so "class 8.8" and "Class 8.8" count as
			// equal.
			if (IsActive(2) && !Conn.NationalAnnexDescription.Equals(NationalAnnexDescription, StringComparison.OrdinalIgnoreCase))
				return false;

			if (IsActive(3) && !Conn.AllowedBoltGrades.Equals(AllowedBoltGrades, StringComparison.OrdinalIgnoreCase))
				return false;

			if (IsActive(4) && Conn.TriangularLimitCalculationMethod != TriangularLimitCalculationMethod)
				return false;

			// A difference up to MathEx.ZERO counts as equal; only a larger gap makes the
			// connections differ.
			if (IsActive(5) && Math.Abs(Conn.BoltPreloadReductionFactor - BoltPreloadReductionFactor) > MathEx.ZERO)
				return false;

            if (IsActive(6) && !Conn.BucklingCurveLimits.Equals(BucklingCurveLimits, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(7) && Math.Abs(Conn.AlphaCCFactor - AlphaCCFactor) > MathEx.ZERO)
				return false;

			if (IsActive(8) && Math.Abs(Conn.PartialSafetyFactorsGammaM0 - PartialSafetyFactorsGammaM0) > MathEx.ZERO)
				return false;

			if (IsActive(9) && Math.Abs(Conn.PartialSafetyFactorsGammaM1 - PartialSafetyFactorsGammaM1) > MathEx.ZERO)
				return false;

			if (IsActive(10) && Math.Abs(Conn.PartialSafetyFactorsGammaM2 - PartialSafetyFactorsGammaM2) > MathEx.ZERO)
				return false;

			if (IsActive(11) && Math.Abs(Conn.PartialSafetyFactorsGammaM3 - PartialSafetyFactorsGammaM3) > MathEx.ZERO)
				return false;

			if (IsActive(12) && Math.Abs(Conn.PartialSafetyFactorsGammaM3Ser - PartialSafetyFactorsGammaM3Ser) > MathEx.ZERO)
				return false;

			if (IsActive(13) && Math.Abs(Conn.PartialSafetyFactorsGammaM4 - PartialSafetyFactorsGammaM4) > MathEx.ZERO)
				return false;

			if (IsActive(14) && Math.Abs(Conn.PartialSafetyFactorsGammaM5 - PartialSafetyFactorsGammaM5) > MathEx.ZERO)
				return false;

			if (IsActive(15) && Math.Abs(Conn.PartialSafetyFactorsGammaM6Ser - PartialSafetyFactorsGammaM6Ser) > MathEx.ZERO)
				return false;

			if (IsActive(16) && Math.Abs(Conn.PartialSafetyFactorsGammaM7 - PartialSafetyFactorsGammaM7) > MathEx.ZERO)
				return false;

			if (IsActive(17) && Math.Abs(Conn.PartialSafetyFactorsGammaM2Section - PartialSafetyFactorsGammaM2Section) > MathEx.ZERO)
				return false;

			if (IsActive(18) && Math.Abs(Conn.PartialSafetyFactorsGammaMc - PartialSafetyFactorsGammaMc) > MathEx.ZERO)
				return false;

			if (IsActive(19) && Math.Abs(Conn.PartialSafetyFactorsGammaMu - PartialSafetyFactorsGammaMu) > MathEx.ZERO)
				return false;

			if (IsActive(20) && Math.Abs(Conn.PartialSafetyFactorsGammaMsre - PartialSafetyFactorsGammaMsre) > MathEx.ZERO)
				return false;

			if (IsActive(21) && Math.Abs(Conn.PartialSafetyFactorsGammaMp - PartialSafetyFactorsGammaMp) > MathEx.ZERO)
				return false;

			if (IsActive(22) && Conn.FastenersTensionPartialSafetyFactorsType != FastenersTensionPartialSafetyFactorsType)
				return false;

			if (IsActive(23) && Math.Abs(Conn.FastenersPartialSafetyFactorsGammaMsTension - FastenersPartialSafetyFactorsGammaMsTension) > MathEx.ZERO)
				return false;

			if (IsActive(24) && Conn.FastenersShearPartialSafetyFactorsType != FastenersShearPartialSafetyFactorsType)
				return false;

			if (IsActive(25) && Math.Abs(Conn.FastenersPartialSafetyFactorsGammaMsShear - FastenersPartialSafetyFactorsGammaMsShear) > MathEx.ZERO)
				return false;

			if (IsActive(26) && Math.Abs(Conn.LateralTorsionBucklingLambdaLT_x1 - LateralTorsionBucklingLambdaLT_x1) > MathEx.ZERO)
				return false;

			if (IsActive(27) && Math.Abs(Conn.LateralTorsionBucklingLambdaLT_x2 - LateralTorsionBucklingLambdaLT_x2) > MathEx.ZERO)
				return false;

			if (IsActive(28) && Conn.LateralTorsionBucklingAlphaLTFactorType != LateralTorsionBucklingAlphaLTFactorType)
				return false;

			if (IsActive(29) && Math.Abs(Conn.LateralTorsionBucklingAlphaLT_x1 - LateralTorsionBucklingAlphaLT_x1) > MathEx.ZERO)
				return false;

			if (IsActive(30) && Math.Abs(Conn.LateralTorsionBucklingAlphaLT_x2 - LateralTorsionBucklingAlphaLT_x2) > MathEx.ZERO)
				return false;

			if (IsActive(31) && Conn.LateralTorsionBucklingModificationFactorType != LateralTorsionBucklingModificationFactorType)
				return false;

			if (IsActive(32) && Math.Abs(Conn.LateralTorsionBucklingModificationFactor - LateralTorsionBucklingModificationFactor) > MathEx.ZERO)
				return false;

			if (IsActive(33) && Math.Abs(Conn.LateralTorsionBucklingBetaFactor - LateralTorsionBucklingBetaFactor) > MathEx.ZERO)
				return false;

			if (IsActive(34) && Conn.HasOppositeConnection != HasOppositeConnection)
				return false;

			if (IsActive(35) && Conn.CenteredBeamMembers != CenteredBeamMembers)
				return false;

			if (IsActive(36) && !Conn.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase))
				return false;

			if (IsActive(37) && !Conn.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase))
				return false;

			if (IsActive(38) && Math.Abs(Conn.SlopeAngle - SlopeAngle) > MathEx.ZERO)
				return false;

			// Quantity values use the Quantity inequality operator rather than the numeric
			// tolerance used for doubles.
			if (IsActive(39) && Conn.ConnEccHrz != ConnEccHrz)
				return false;

			if (IsActive(40) && Conn.BeamFlangePosition != BeamFlangePosition)
				return false;

			if (IsActive(41) && !Conn.LeftBeamSection.Equals(LeftBeamSection, StringComparison.OrdinalIgnoreCase))
				return false;

			if (IsActive(42) && !Conn.LeftBeamMaterial.Equals(LeftBeamMaterial, StringComparison.OrdinalIgnoreCase))
				return false;

			if (IsActive(43) && Math.Abs(Conn.LeftBeamSkewAngle - LeftBeamSkewAngle) > MathEx.ZERO)
				return false;

			if (IsActive(44) && Math.Abs(Conn.LeftBeamSlopeAngle - LeftBeamSlopeAngle) > MathEx.ZERO)
				return false;

			if (IsActive(45) && Conn.LeftBeamConnectorType != LeftBeamConnectorType)
				return false;

			if (IsActive(46) && !Conn.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase))
				return false;

			if (IsActive(47) && !Conn.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase))
				return false;

			if (IsActive(48) && Conn.IsColumnEnd != IsColumnEnd)
				return false;

			if (IsActive(49) && Conn.ColumnFlangePosition != ColumnFlangePosition)
				return false;

			if (IsActive(50) && Conn.BeamFlangeWeldType != BeamFlangeWeldType)
				return false;

			if (IsActive(51) && !Conn.FlangeWeld.Equals(FlangeWeld, StringComparison.OrdinalIgnoreCase))
				return false;

			if (IsActive(52) && Conn.BeamFlangeWeldSize != BeamFlangeWeldSize)
				return false;

			if (IsActive(53) && Conn.BeamWebWeldType != BeamWebWeldType)
				return false;

			if (IsActive(54) && !Conn.WebShearWeld.Equals(WebShearWeld, StringComparison.OrdinalIgnoreCase))
				return false;

			if (IsActive(55) && Conn.BeamWebWeldSize != BeamWebWeldSize)
				return false;

			if (IsActive(56) && Conn.TransverseStiffenersLocation != TransverseStiffenersLocation)
				return false;

			if (IsActive(57) && Conn.IsFullDepth != IsFullDepth)
				return false;

			if (IsActive(58) && Conn.IsSloped != IsSloped)
				return false;

			if (IsActive(59) && Conn.IsCapPlate != IsCapPlate)
				return false;

			if (IsActive(60) && Conn.Ls != Ls)
				return false;

			if (IsActive(61) && Conn.Bs != Bs)
				return false;

			if (IsActive(62) && Conn.CcLength != CcLength)
				return false;

			if (IsActive(63) && Conn.CcWidth != CcWidth)
				return false;

			if (IsActive(64) && Conn.Ts != Ts)
				return false;

			if (IsActive(65) && !Conn.StiffenersMaterial.Equals(StiffenersMaterial, StringComparison.OrdinalIgnoreCase))
				return false;

			if (IsActive(66) && Conn.StiffenerWeldType != StiffenerWeldType)
				return false;

			if (IsActive(67) && !Conn.StiffenersWeld.Equals(StiffenersWeld, StringComparison.OrdinalIgnoreCase))
				return false;

			if (IsActive(68) && Conn.StiffenersWeldSize != StiffenersWeldSize)
				return false;

			if (IsActive(69) && Conn.WebPanelZoneStiffenersType != WebPanelZoneStiffenersType)
				return false;

			if (IsActive(70) && Conn.MorrisStiffenerLocation != MorrisStiffenerLocation)
				return false;

			if (IsActive(71) && Conn.DoublerLocation != DoublerLocation)
				return false;

			if (IsActive(72) && Conn.WebStiffenerWidth != WebStiffenerWidth)
				return false;

			if (IsActive(73) && Conn.WebStiffenerTp != WebStiffenerTp)
				return false;

			if (IsActive(74) && Conn.WebStiffenerCcLength != WebStiffenerCcLength)
				return false;

			if (IsActive(75) && Conn.WebStiffenerCcWidth != WebStiffenerCcWidth)
				return false;

			if (IsActive(76) && Conn.DoublersFlush != DoublersFlush)
				return false;

			if (IsActive(77) && Conn.DoublersExtensionLength != DoublersExtensionLength)
				return false;

			if (IsActive(78) && Conn.MorrisStiffenerHorizontalLength != MorrisStiffenerHorizontalLength)
				return false;

			if (IsActive(79) && !Conn.WebStiffenerMaterial.Equals(WebStiffenerMaterial, StringComparison.OrdinalIgnoreCase))
				return false;

			if (IsActive(80) && Conn.WebStiffenerWeldType != WebStiffenerWeldType)
				return false;

			if (IsActive(81) && !Conn.WebStiffenerWeld.Equals(WebStiffenerWeld, StringComparison.OrdinalIgnoreCase))
				return false;

			if (IsActive(82) && Conn.WebStiffenerWeldSize != WebStiffenerWeldSize)
				return false;

			// Every active ID matched.
			return true;
		}
        
		/// <summary>
		/// Transfers the input into the design joint and design parameters. Name properties are
		/// turned into database objects through the mDatabase indexers, Quantities into doubles,
		/// and the design parameters are filled only when supplied. The call to UpdateData comes
		/// last, after every assignment.
		/// </summary>
		public override void AssingData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
		{      
			// Joint is expected to be a DWJoint, as named in the Design attribute. The parameters
			// may be absent or of another type, which is why every use of designParameters is
			// null-checked.
			var target = Joint as DWJoint;
            var designParameters = DesignParameters as DesignParametersEN;

			// The joint type is fixed here, not taken from any property, so this class always
			// produces a beam-to-column-flange joint.
			target.SupportPositionType = SteelFrameConnectionElements.JointType.BeamToColumnFlange;
			// The indexer is given the stored name as is; HasError codes 0 and 1 report blank or
			// unknown names to the user.
			target.SupportSection = mDatabase.Sections[SupportSection];
			target.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
			target.BeamSection = mDatabase.Sections[BeamSection];
			target.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
			target.SlopeAngle = SlopeAngle;
			target.HorizontalEccentricity = ConnEccHrz.ToDouble();
			// HasOppositeConnection and IsColumnEnd go to both the parameters and the joint, so
			// both sides see the same flag.
			if(designParameters!=null)
				designParameters.HasOppositeConnection = HasOppositeConnection;
            target.HasOppositeBeam = HasOppositeConnection;
            target.CenteredBeamMembers = CenteredBeamMembers;
            if (designParameters!=null)
                designParameters.IsColumnEnd = IsColumnEnd;
            target.IsColumnEnd = IsColumnEnd;
			target.BeamFlangeWeldType = BeamFlangeWeldType;
			target.BeamFlangeWeld = mDatabase.Welds[FlangeWeld];
			target.BeamFlangeWeldSize = BeamFlangeWeldSize.ToDouble();
			target.BeamWebWeldType = BeamWebWeldType;
			target.BeamWebWeld = mDatabase.Welds[WebShearWeld];
			target.BeamWebWeldSize = BeamWebWeldSize.ToDouble();

            // Left-beam data is always written, even when IDs 41 to 45 are inactive, so the joint
            // receives the stored or default values.
            target.LeftBeamSection = mDatabase.Sections[LeftBeamSection];
            target.LeftBeamMaterial = mDatabase.Materials[LeftBeamMaterial];
            target.LeftBeamSkewAngle = LeftBeamSkewAngle;
            target.LeftBeamSlopeAngle = LeftBeamSlopeAngle;
            target.LeftBeamConnectorType = LeftBeamConnectorType;

            // Each national-annex value maps to a differently named member: for example,
            // TriangularLimitCalculationMethod becomes EffectiveResistancesOfBoltRows, and the
            // strings become the Str members.
            if (designParameters != null)
            {
                designParameters.NationalAnnexParameters.Description = NationalAnnexDescription;
                designParameters.NationalAnnexParameters.AllowedBoltGradesStr = AllowedBoltGrades;
                designParameters.NationalAnnexParameters.EffectiveResistancesOfBoltRows = TriangularLimitCalculationMethod;
                designParameters.NationalAnnexParameters.BoltPreloadReductionFactor = BoltPreloadReductionFactor;
                designParameters.NationalAnnexParameters.BucklingCurveLimitsStr = BucklingCurveLimits;
                designParameters.NationalAnnexParameters.AlphaCCFactor = AlphaCCFactor;
                designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0 = PartialSafetyFactorsGammaM0;
                designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1 = PartialSafetyFactorsGammaM1;
                designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2 = PartialSafetyFactorsGammaM2;
                designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3 = PartialSafetyFactorsGammaM3;
                designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3Ser = PartialSafetyFactorsGammaM3Ser;
                designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM4 = PartialSafetyFactorsGammaM4;
                designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5 = PartialSafetyFactorsGammaM5;
                designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM6Ser = PartialSafetyFactorsGammaM6Ser;
                designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7 = PartialSafetyFactorsGammaM7;
                designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2Section = PartialSafetyFactorsGammaM2Section;
                designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc = PartialSafetyFactorsGammaMc;
                designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu = PartialSafetyFactorsGammaMu;
                designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMsre = PartialSafetyFactorsGammaMsre;
                designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp = PartialSafetyFactorsGammaMp;
                designParameters.NationalAnnexParameters.FastenersGammaFactorsData.TensionSafetyFactorType = FastenersTensionPartialSafetyFactorsType;
                designParameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsTensionValue = FastenersPartialSafetyFactorsGammaMsTension;
                designParameters.NationalAnnexParameters.FastenersGammaFactorsData.ShearSafetyFactorType = FastenersShearPartialSafetyFactorsType;
                designParameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsShearValue = FastenersPartialSafetyFactorsGammaMsShear;
                designParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x1 = LateralTorsionBucklingLambdaLT_x1;
                designParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x2 = LateralTorsionBucklingLambdaLT_x2;
                designParameters.NationalAnnexParameters.LateralTorsionBucklingData.alphaLTFactorType = LateralTorsionBucklingAlphaLTFactorType;
                designParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x1 = LateralTorsionBucklingAlphaLT_x1;
                designParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x2 = LateralTorsionBucklingAlphaLT_x2;
                designParameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorType = LateralTorsionBucklingModificationFactorType;
                designParameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorValue = LateralTorsionBucklingModificationFactor;
                designParameters.NationalAnnexParameters.LateralTorsionBucklingData.BetaFactor = LateralTorsionBucklingBetaFactor;
            }

            // The column flange position is stored on the joint as SupportFlangePosition.
            target.BeamFlangePosition = BeamFlangePosition;
            target.SupportFlangePosition = ColumnFlangePosition;
    
			// Stiffener settings are written whether or not a location is chosen.
			// TransverseStiffenersLocation tells the joint whether they exist.
			target.TransverseStiffenersLocation = TransverseStiffenersLocation;
			target.IsStiffenersFullDepth = IsFullDepth; 
			target.IsStiffenersSloped = IsSloped;
			target.IsStiffenerCapPlate = IsCapPlate;
			target.StiffenersLength = Ls.ToDouble();
			target.StiffenersWidth = Bs.ToDouble();
			target.StiffenersCornerClipLength = CcLength.ToDouble();
			target.StiffenersCornerClipWidth = CcWidth.ToDouble();
			target.StiffenersTp = Ts.ToDouble();
			target.StiffenersMaterial = mDatabase.Materials[StiffenersMaterial];
			target.StiffenerWeldType = StiffenerWeldType;
			target.StiffenersWeld = mDatabase.Welds[StiffenersWeld];
			target.StiffenersWeldSize = StiffenersWeldSize.ToDouble();
            
			// Panel-zone data is likewise written in full, with WebPanelZoneStiffenersType
			// selecting which values apply.
			target.WebPanelZoneStiffenersType = WebPanelZoneStiffenersType;
			target.MorrisStiffenerLocation = MorrisStiffenerLocation;
			target.DoublerLocation = DoublerLocation;
			target.WebStiffenerWidth = WebStiffenerWidth.ToDouble();
			target.WebStiffenerTp = WebStiffenerTp.ToDouble();
			target.WebStiffenerCornerClipLength = WebStiffenerCcLength.ToDouble();
			target.WebStiffenerCornerClipWidth = WebStiffenerCcWidth.ToDouble();
			target.DoublersFlush = DoublersFlush;
			target.DoublersExtensionLength = DoublersExtensionLength.ToDouble();
			target.MorrisStiffenerHorizontalLength = MorrisStiffenerHorizontalLength.ToDouble();
			target.WebStiffenerMaterial = mDatabase.Materials[WebStiffenerMaterial];
			target.WebStiffenerWeldType = WebStiffenerWeldType;
			target.WebStiffenerWeld = mDatabase.Welds[WebStiffenerWeld];
			target.WebStiffenerWeldSize = WebStiffenerWeldSize.ToDouble();

            // These two joint options are fixed for this connection and have no matching property
            // or ID.
            target.ConsiderStandardWeldAccessHoles = true;
			target.UseDoublerPlateExtendedLength = true;

			// Called after every property is assigned, so the joint works from the complete set of
			// values.
			target.UpdateData();

		}

		/// <summary>
		/// Reads values back from the design joint into the properties, one ID at a time and only
		/// for active IDs. Object references that are null leave the stored name unchanged.
		/// HasOppositeConnection and IsColumnEnd are not read back here.
		/// </summary>
		public override void AcquireData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
		{
			var target = Joint as DWJoint;

			// The IsActive checks here use the property values as they stand during the call, so a
			// value changed earlier in this method can affect later checks.
			if (IsActive(35))
				CenteredBeamMembers = target.CenteredBeamMembers;

			// Only the Name of a returned section is kept, which keeps storage name-based; a null
			// reference keeps the earlier name.
			if (IsActive(36) && target.BeamSection is not null)
				BeamSection = target.BeamSection.Name;

			if (IsActive(37) && target.BeamMaterial is not null)
				BeamPlateMaterial = target.BeamMaterial.Name;

			if (IsActive(38))
				SlopeAngle = target.SlopeAngle;

			// FromSample is given the joint's double and the current Quantity as the sample.
			if (IsActive(39))
				ConnEccHrz = Quantity.FromSample(target.HorizontalEccentricity, ConnEccHrz);
 
			if (IsActive(40))
				BeamFlangePosition = target.BeamFlangePosition; 

            if (IsActive(41) && target.LeftBeamSection is not null)
				LeftBeamSection = target.LeftBeamSection.Name;

			if (IsActive(42) && target.LeftBeamMaterial is not null)
				LeftBeamMaterial = target.LeftBeamMaterial.Name;

			if (IsActive(43))
				LeftBeamSkewAngle = target.LeftBeamSkewAngle;

			if (IsActive(44))
				LeftBeamSlopeAngle = target.LeftBeamSlopeAngle;

			if (IsActive(45))
				LeftBeamConnectorType = target.LeftBeamConnectorType;

			if (IsActive(46) && target.SupportSection is not null)
				SupportSection = target.SupportSection.Name; 

            if (IsActive(47) && target.SupportMaterial is not null)
				SupportPlateMaterial = target.SupportMaterial.Name;

            // The joint's SupportFlangePosition returns to ColumnFlangePosition, the reverse of
            // the mapping in AssingData.
            if (IsActive(49))
				ColumnFlangePosition = target.SupportFlangePosition;

            if (IsActive(50))
				BeamFlangeWeldType = target.BeamFlangeWeldType;

            if (IsActive(51) && target.BeamFlangeWeld is not null)
				FlangeWeld = target.BeamFlangeWeld.Name;

            if (IsActive(52))
				BeamFlangeWeldSize = Quantity.FromSample(target.BeamFlangeWeldSize, BeamFlangeWeldSize);

            if (IsActive(53))
				BeamWebWeldType = target.BeamWebWeldType;

            if (IsActive(54) && target.BeamWebWeld is not null)
				WebShearWeld = target.BeamWebWeld.Name;

            if (IsActive(55))
				BeamWebWeldSize = Quantity.FromSample(target.BeamWebWeldSize, BeamWebWeldSize);

            // Reading back the stiffener location can change which of the following stiffener IDs
            // count as active for the rest of this method.
            if (IsActive(56)) 
				TransverseStiffenersLocation = target.TransverseStiffenersLocation;

            if (IsActive(57))
				IsFullDepth = target.IsStiffenersFullDepth;

            if (IsActive(58))
				IsSloped = target.IsStiffenersSloped;

            if (IsActive(59))
				IsCapPlate = target.IsStiffenerCapPlate;

            if (IsActive(60))
				Ls = Quantity.FromSample(target.StiffenersLength, Ls);

            if (IsActive(61))
				Bs = Quantity.FromSample(target.StiffenersWidth, Bs);

            if (IsActive(62))
				CcLength = Quantity.FromSample(target.StiffenersCornerClipLength, CcLength);

            if (IsActive(63))
				CcWidth = Quantity.FromSample(target.StiffenersCornerClipWidth, CcWidth);

            if (IsActive(64))
				Ts = Quantity.FromSample(target.StiffenersTp, Ts);

            if (IsActive(65) && target.StiffenersMaterial is not null)
				StiffenersMaterial = target.StiffenersMaterial.Name;

            if (IsActive(66))
				StiffenerWeldType = target.StiffenerWeldType;

            if (IsActive(67) && target.StiffenersWeld is not null)
				StiffenersWeld = target.StiffenersWeld.Name;

            if (IsActive(68))
				StiffenersWeldSize = Quantity.FromSample(target.StiffenersWeldSize, StiffenersWeldSize);

            // The panel-zone type is read before IDs 70 to 82, so their activity checks use the
            // newly read type.
            if (IsActive(69))
				WebPanelZoneStiffenersType = target.WebPanelZoneStiffenersType;

            if (IsActive(70))
				MorrisStiffenerLocation = target.MorrisStiffenerLocation;

            if (IsActive(71))
				DoublerLocation = target.DoublerLocation;

            if (IsActive(72))
				WebStiffenerWidth = Quantity.FromSample(target.WebStiffenerWidth, WebStiffenerWidth);

            if (IsActive(73))
				WebStiffenerTp = Quantity.FromSample(target.WebStiffenerTp, WebStiffenerTp);

            if (IsActive(74))
				WebStiffenerCcLength = Quantity.FromSample(target.WebStiffenerCornerClipLength, WebStiffenerCcLength);

            if (IsActive(75))
				WebStiffenerCcWidth = Quantity.FromSample(target.WebStiffenerCornerClipWidth, WebStiffenerCcWidth);

            if (IsActive(76))
				DoublersFlush = target.DoublersFlush;

            if (IsActive(77))
				DoublersExtensionLength = Quantity.FromSample(target.DoublersExtensionLength, DoublersExtensionLength);

            if (IsActive(78))
				MorrisStiffenerHorizontalLength = Quantity.FromSample(target.MorrisStiffenerHorizontalLength, MorrisStiffenerHorizontalLength);

            if (IsActive(79) && target.WebStiffenerMaterial is not null)
				WebStiffenerMaterial = target.WebStiffenerMaterial.Name;

            if (IsActive(80))
				WebStiffenerWeldType = target.WebStiffenerWeldType;

            if (IsActive(81) && target.WebStiffenerWeld is not null)
				WebStiffenerWeld = target.WebStiffenerWeld.Name;

            if (IsActive(82))
				WebStiffenerWeldSize = Quantity.FromSample(target.WebStiffenerWeldSize, WebStiffenerWeldSize);
		}

		/// <summary>
		/// Delegates to the same routine the constructor uses; the Loads table keeps its contents.
		/// </summary>
		public override void ResetToDefaults()
		{
			AssignDefaultVariablesValue();
		}

		/// <summary>
		/// Writes base data, the Loads table under key "Loads", then each property under a key
		/// equal to its name. Load must use the same keys.
		/// </summary>
		public override void Save(IData Data)
		{
			base.Save(Data);
			Loads.SaveToRepository("Loads", Data);
		    Data.Write("NationalAnnexDescription", NationalAnnexDescription);
		    Data.Write("AllowedBoltGrades", AllowedBoltGrades);
		    // Enums are written as ints, so reordering an enum's members changes how existing
		    // saved values are read back.
		    Data.Write("TriangularLimitCalculationMethod", (int) TriangularLimitCalculationMethod);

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
		    Data.Write("FastenersTensionPartialSafetyFactorsType", (int) FastenersTensionPartialSafetyFactorsType);
		    Data.Write("FastenersPartialSafetyFactorsGammaMsTension", FastenersPartialSafetyFactorsGammaMsTension);
		    Data.Write("FastenersShearPartialSafetyFactorsType", (int) FastenersShearPartialSafetyFactorsType);
		    Data.Write("FastenersPartialSafetyFactorsGammaMsShear", FastenersPartialSafetyFactorsGammaMsShear);
		    Data.Write("LateralTorsionBucklingLambdaLT_x1", LateralTorsionBucklingLambdaLT_x1);
		    Data.Write("LateralTorsionBucklingLambdaLT_x2", LateralTorsionBucklingLambdaLT_x2);
		    Data.Write("LateralTorsionBucklingAlphaLTFactorType", (int) LateralTorsionBucklingAlphaLTFactorType);
		    Data.Write("LateralTorsionBucklingAlphaLT_x1", LateralTorsionBucklingAlphaLT_x1);
		    Data.Write("LateralTorsionBucklingAlphaLT_x2", LateralTorsionBucklingAlphaLT_x2);
		    Data.Write("LateralTorsionBucklingModificationFactorType", (int) LateralTorsionBucklingModificationFactorType);
		    Data.Write("LateralTorsionBucklingModificationFactor", LateralTorsionBucklingModificationFactor);
		    Data.Write("LateralTorsionBucklingBetaFactor", LateralTorsionBucklingBetaFactor);

		    Data.Write("HasOppositeConnection", HasOppositeConnection);
		    Data.Write("CenteredBeamMembers", CenteredBeamMembers);
		    Data.Write("BeamSection", BeamSection);
		    Data.Write("BeamPlateMaterial", BeamPlateMaterial);
		    Data.Write("SlopeAngle", SlopeAngle);
		    // Quantities go through QuantityRepositoryTools instead of Data.Write, and Load reads
		    // them back through the same helper.
		    QuantityRepositoryTools.Write(Data, "ConnEccHrz", ConnEccHrz);
		    Data.Write("BeamFlangePosition", (int) BeamFlangePosition);
		    Data.Write("LeftBeamSection", LeftBeamSection);
		    Data.Write("LeftBeamMaterial", LeftBeamMaterial);
		    Data.Write("LeftBeamSkewAngle", LeftBeamSkewAngle);
		    Data.Write("LeftBeamSlopeAngle", LeftBeamSlopeAngle);
		    Data.Write("LeftBeamConnectorType", (int) LeftBeamConnectorType);
		    Data.Write("SupportSection", SupportSection);
		    Data.Write("SupportPlateMaterial", SupportPlateMaterial);
		    Data.Write("IsColumnEnd", IsColumnEnd);
		    Data.Write("ColumnFlangePosition", (int) ColumnFlangePosition);
		    Data.Write("BeamFlangeWeldType",(int) BeamFlangeWeldType);
		    Data.Write("FlangeWeld", FlangeWeld);
		    QuantityRepositoryTools.Write(Data, "BeamFlangeWeldSize", BeamFlangeWeldSize);
		    Data.Write("BeamWebWeldType", (int) BeamWebWeldType);
		    Data.Write("WebShearWeld", WebShearWeld);
		    QuantityRepositoryTools.Write(Data, "BeamWebWeldSize", BeamWebWeldSize);

		    Data.Write("TransverseStiffenersLocation", (int) TransverseStiffenersLocation);
		    Data.Write("IsFullDepth", IsFullDepth);
		    Data.Write("IsSloped", IsSloped);
		    Data.Write("IsCapPlate", IsCapPlate);
		    QuantityRepositoryTools.Write(Data, "Ls", Ls);
		    QuantityRepositoryTools.Write(Data, "Bs", Bs);
		    QuantityRepositoryTools.Write(Data, "CcLength", CcLength);
		    QuantityRepositoryTools.Write(Data, "CcWidth", CcWidth);
		    QuantityRepositoryTools.Write(Data, "Ts", Ts);
		    Data.Write("StiffenersMaterial", StiffenersMaterial);
		    Data.Write("StiffenerWeldType", (int) StiffenerWeldType);
		    Data.Write("StiffenersWeld", StiffenersWeld);
            QuantityRepositoryTools.Write(Data, "StiffenersWeldSize", StiffenersWeldSize);
		    Data.Write("WebPanelZoneStiffenersType", (int)WebPanelZoneStiffenersType);
            Data.Write("MorrisStiffenerLocation", (int)MorrisStiffenerLocation);
            Data.Write("DoublerLocation", (int)DoublerLocation);
            QuantityRepositoryTools.Write(Data, "WebStiffenerWidth", WebStiffenerWidth);
            QuantityRepositoryTools.Write(Data, "WebStiffenerTp", WebStiffenerTp);
            QuantityRepositoryTools.Write(Data, "WebStiffenerCcLength", WebStiffenerCcLength);
            QuantityRepositoryTools.Write(Data, "WebStiffenerCcWidth", WebStiffenerCcWidth);
            Data.Write("DoublersFlush", DoublersFlush);
            QuantityRepositoryTools.Write(Data, "DoublersExtensionLength", DoublersExtensionLength);
            QuantityRepositoryTools.Write(Data, "MorrisStiffenerHorizontalLength", MorrisStiffenerHorizontalLength);
            Data.Write("WebStiffenerMaterial", WebStiffenerMaterial);
            Data.Write("WebStiffenerWeldType", (int)WebStiffenerWeldType);
            Data.Write("WebStiffenerWeld", WebStiffenerWeld);
            QuantityRepositoryTools.Write(Data, "WebStiffenerWeldSize", WebStiffenerWeldSize);
        }

		/// <summary>
		/// Reads base data, the Loads table, then every property by the keys Save uses. Each read
		/// is given the current value as its second argument, which is what it returns in place of
		/// a value that cannot be read.
		/// </summary>
		public override void Load(IData Data)
		{
			base.Load(Data);
			// Argument order differs from Save: Loads.ReadFromRepository takes Data first and the
			// key second.
			Loads.ReadFromRepository(Data, "Loads");
		   NationalAnnexDescription = Data.Read("NationalAnnexDescription", NationalAnnexDescription);
		   AllowedBoltGrades = Data.Read("AllowedBoltGrades", AllowedBoltGrades);
		   // Ints are cast back to the enum without range checks, so any stored int becomes a
		   // value of that enum type.
		   TriangularLimitCalculationMethod = (TriangularLimitMethod) Data.Read("TriangularLimitCalculationMethod", (int) TriangularLimitCalculationMethod);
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
		   FastenersTensionPartialSafetyFactorsType = (ModificationFactor) Data.Read("FastenersTensionPartialSafetyFactorsType", (int) FastenersTensionPartialSafetyFactorsType);
		   FastenersPartialSafetyFactorsGammaMsTension = Data.Read("FastenersPartialSafetyFactorsGammaMsTension", FastenersPartialSafetyFactorsGammaMsTension);
		   FastenersShearPartialSafetyFactorsType = (ModificationFactor) Data.Read("FastenersShearPartialSafetyFactorsType", (int) FastenersShearPartialSafetyFactorsType);
		   FastenersPartialSafetyFactorsGammaMsShear = Data.Read("FastenersPartialSafetyFactorsGammaMsShear", FastenersPartialSafetyFactorsGammaMsShear);
		   LateralTorsionBucklingLambdaLT_x1 = Data.Read("LateralTorsionBucklingLambdaLT_x1", LateralTorsionBucklingLambdaLT_x1);
		   LateralTorsionBucklingLambdaLT_x2 = Data.Read("LateralTorsionBucklingLambdaLT_x2", LateralTorsionBucklingLambdaLT_x2);
		   LateralTorsionBucklingAlphaLTFactorType = (ModificationFactor) Data.Read("LateralTorsionBucklingAlphaLTFactorType", (int) LateralTorsionBucklingAlphaLTFactorType);
		   LateralTorsionBucklingAlphaLT_x1 = Data.Read("LateralTorsionBucklingAlphaLT_x1", LateralTorsionBucklingAlphaLT_x1);
		   LateralTorsionBucklingAlphaLT_x2 = Data.Read("LateralTorsionBucklingAlphaLT_x2", LateralTorsionBucklingAlphaLT_x2);
		   LateralTorsionBucklingModificationFactorType = (ModificationFactor) Data.Read("LateralTorsionBucklingModificationFactorType", (int) LateralTorsionBucklingModificationFactorType);
		   LateralTorsionBucklingModificationFactor = Data.Read("LateralTorsionBucklingModificationFactor", LateralTorsionBucklingModificationFactor);
		   LateralTorsionBucklingBetaFactor = Data.Read("LateralTorsionBucklingBetaFactor", LateralTorsionBucklingBetaFactor);
		   HasOppositeConnection = Data.Read("HasOppositeConnection", HasOppositeConnection);
		   CenteredBeamMembers = Data.Read("CenteredBeamMembers", CenteredBeamMembers);
		   BeamSection = Data.Read("BeamSection", BeamSection);
		   BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
		   SlopeAngle = Data.Read("SlopeAngle", SlopeAngle);
		   ConnEccHrz = QuantityRepositoryTools.Read(Data, "ConnEccHrz", ConnEccHrz);
		   BeamFlangePosition = (BuiltUpIFlangePosition) Data.Read("BeamFlangePosition", (int) BeamFlangePosition);
		   LeftBeamSection = Data.Read("LeftBeamSection", LeftBeamSection);
		   LeftBeamMaterial = Data.Read("LeftBeamMaterial", LeftBeamMaterial);
		   LeftBeamSkewAngle = Data.Read("LeftBeamSkewAngle", LeftBeamSkewAngle);
		   LeftBeamSlopeAngle = Data.Read("LeftBeamSlopeAngle", LeftBeamSlopeAngle);
		   LeftBeamConnectorType = (SteelFrameConnectionElements.MomentConnectorTypes) Data.Read("LeftBeamConnectorType", (int) LeftBeamConnectorType);
		   SupportSection = Data.Read("SupportSection", SupportSection);
		   SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
		   IsColumnEnd = Data.Read("IsColumnEnd", IsColumnEnd);
		   ColumnFlangePosition = (BuiltUpIFlangePosition) Data.Read("ColumnFlangePosition", (int) ColumnFlangePosition);
		   BeamFlangeWeldType = (WeldTypeDraw) Data.Read("BeamFlangeWeldType", (int) BeamFlangeWeldType);
		   FlangeWeld = Data.Read("FlangeWeld", FlangeWeld);
		   BeamFlangeWeldSize = QuantityRepositoryTools.Read(Data, "BeamFlangeWeldSize", BeamFlangeWeldSize);
		   BeamWebWeldType = (WeldTypeDraw) Data.Read("BeamWebWeldType", (int) BeamWebWeldType);
		   WebShearWeld = Data.Read("WebShearWeld", WebShearWeld);
		   BeamWebWeldSize = QuantityRepositoryTools.Read(Data, "BeamWebWeldSize", BeamWebWeldSize);
		   TransverseStiffenersLocation = (TransverseStiffenerLocation) Data.Read("TransverseStiffenersLocation", (int) TransverseStiffenersLocation);
		   IsFullDepth = Data.Read("IsFullDepth", IsFullDepth);
		   IsSloped = Data.Read("IsSloped", IsSloped);
		   IsCapPlate = Data.Read("IsCapPlate", IsCapPlate);
		   Ls = QuantityRepositoryTools.Read(Data, "Ls", Ls);
		   Bs = QuantityRepositoryTools.Read(Data, "Bs", Bs);
		   CcLength = QuantityRepositoryTools.Read(Data, "CcLength", CcLength);
		   CcWidth = QuantityRepositoryTools.Read(Data, "CcWidth", CcWidth);
		   Ts = QuantityRepositoryTools.Read(Data, "Ts", Ts);
		   StiffenersMaterial = Data.Read("StiffenersMaterial", StiffenersMaterial);
		   StiffenerWeldType = (WeldTypeDraw) Data.Read("StiffenerWeldType", (int) StiffenerWeldType);
		   StiffenersWeld = Data.Read("StiffenersWeld", StiffenersWeld);
            StiffenersWeldSize = QuantityRepositoryTools.Read(Data, "StiffenersWeldSize", StiffenersWeldSize);
		   WebPanelZoneStiffenersType = (SteelFrameConnectionElements.WebStiffenerType) Data.Read("WebPanelZoneStiffenersType", (int) WebPanelZoneStiffenersType);
		   MorrisStiffenerLocation = (SteelFrameConnectionElements.StiffenerLocation) Data.Read("MorrisStiffenerLocation", (int) MorrisStiffenerLocation);
		   DoublerLocation = (SteelFrameConnectionElements.WebDoublerLocation) Data.Read("DoublerLocation", (int) DoublerLocation);
		   WebStiffenerWidth = QuantityRepositoryTools.Read(Data, "WebStiffenerWidth", WebStiffenerWidth);
		   WebStiffenerTp = QuantityRepositoryTools.Read(Data, "WebStiffenerTp", WebStiffenerTp);
		   WebStiffenerCcLength = QuantityRepositoryTools.Read(Data, "WebStiffenerCcLength", WebStiffenerCcLength);
		   WebStiffenerCcWidth = QuantityRepositoryTools.Read(Data, "WebStiffenerCcWidth", WebStiffenerCcWidth);
		   DoublersFlush = Data.Read("DoublersFlush", DoublersFlush);
		   DoublersExtensionLength = QuantityRepositoryTools.Read(Data, "DoublersExtensionLength", DoublersExtensionLength);
		   MorrisStiffenerHorizontalLength = QuantityRepositoryTools.Read(Data, "MorrisStiffenerHorizontalLength", MorrisStiffenerHorizontalLength);
		   WebStiffenerMaterial = Data.Read("WebStiffenerMaterial", WebStiffenerMaterial);
		   WebStiffenerWeldType = (WeldTypeDraw) Data.Read("WebStiffenerWeldType", (int) WebStiffenerWeldType);
		   WebStiffenerWeld = Data.Read("WebStiffenerWeld", WebStiffenerWeld);
            WebStiffenerWeldSize = QuantityRepositoryTools.Read(Data, "WebStiffenerWeldSize", WebStiffenerWeldSize);
        }

        /// <summary>
        /// Returns the value of one editable input for an external variable number. Location must
        /// be 0, and unknown numbers throw ArgumentException. A known number whose ID is inactive
        /// returns an invalid result rather than throwing.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
		{
            if (Location != 0)
                throw new ArgumentException();

            switch (VariableName)
            {
                // External numbers differ from internal IDs: for example, 15 maps to ID 36 and
                // returns BeamSection, provided ID 36 is active.
                case 15:
                    if (!IsActive(36))
                        return EditionVariableData.CreateAsInvalid();
                    return new EditionVariableData(36, BeamSection, null, null);
                case 16:
                    if (!IsActive(37))
                        return EditionVariableData.CreateAsInvalid();
                    return new EditionVariableData(37, BeamPlateMaterial, null, null);
                case 13:
                    if (!IsActive(38))
                        return EditionVariableData.CreateAsInvalid();
                    // The slope angle is a plain double, so it is formatted with
                    // DoubleExtension.ToSmartString and a default DataType rather than converted
                    // to a unit system.
                    return new EditionVariableData(38, DoubleExtension.ToSmartString(SlopeAngle, default(DataType)), null, null);
                case 86:
                    if (!IsActive(39))
                        return EditionVariableData.CreateAsInvalid();
                    // Quantities are converted with ToUnitSystem and formatted with ToSmartString
                    // before being returned.
                    return new EditionVariableData(39, CoreExtensions.ToSmartString(General.Core.QuantityExtensions.ToUnitSystem(ConnEccHrz)), null, null);
                case 35:
                    if (!IsActive(46))
                        return EditionVariableData.CreateAsInvalid();
                    return new EditionVariableData(46, SupportSection, null, null);
                case 36:
                    if (!IsActive(47))
                        return EditionVariableData.CreateAsInvalid();
                    return new EditionVariableData(47, SupportPlateMaterial, null, null);
                case 40:
                    if (!IsActive(52))
                        return EditionVariableData.CreateAsInvalid();
                    // The three weld-size entries (IDs 52, 55 and 68 here, plus 82) carry the
                    // extra "z" argument; the other entries pass null.
                    return new EditionVariableData(52, CoreExtensions.ToSmartString(General.Core.QuantityExtensions.ToUnitSystem(BeamFlangeWeldSize)), "z", null);
                case 43:
                    if (!IsActive(55))
                        return EditionVariableData.CreateAsInvalid();
                    return new EditionVariableData(55, CoreExtensions.ToSmartString(General.Core.QuantityExtensions.ToUnitSystem(BeamWebWeldSize)), "z", null);
                case 67:
                    if (!IsActive(60))
                        return EditionVariableData.CreateAsInvalid();
                    return new EditionVariableData(60, CoreExtensions.ToSmartString(General.Core.QuantityExtensions.ToUnitSystem(Ls)), null, null);
                case 68:
                    if (!IsActive(61))
                        return EditionVariableData.CreateAsInvalid();
                    return new EditionVariableData(61, CoreExtensions.ToSmartString(General.Core.QuantityExtensions.ToUnitSystem(Bs)), null, null);
                case 69:
                    if (!IsActive(62))
                        return EditionVariableData.CreateAsInvalid();
                    return new EditionVariableData(62, CoreExtensions.ToSmartString(General.Core.QuantityExtensions.ToUnitSystem(CcLength)), null, null);
                case 66:
                    if (!IsActive(64))
                        return EditionVariableData.CreateAsInvalid();
                    return new EditionVariableData(64, CoreExtensions.ToSmartString(General.Core.QuantityExtensions.ToUnitSystem(Ts)), null, null);
                case 70:
                    if (!IsActive(68))
                        return EditionVariableData.CreateAsInvalid();
                    return new EditionVariableData(68, CoreExtensions.ToSmartString(General.Core.QuantityExtensions.ToUnitSystem(StiffenersWeldSize)), "z", null);
                case 71:
                    if (!IsActive(73))
                        return EditionVariableData.CreateAsInvalid();
                    return new EditionVariableData(73, CoreExtensions.ToSmartString(General.Core.QuantityExtensions.ToUnitSystem(WebStiffenerTp)), null, null);
                case 72:
                    if (!IsActive(77))
                        return EditionVariableData.CreateAsInvalid();
                    return new EditionVariableData(77, CoreExtensions.ToSmartString(General.Core.QuantityExtensions.ToUnitSystem(DoublersExtensionLength)), null, null);
                case 73:
                    if (!IsActive(82))
                        return EditionVariableData.CreateAsInvalid();
                    return new EditionVariableData(82, CoreExtensions.ToSmartString(General.Core.QuantityExtensions.ToUnitSystem(WebStiffenerWeldSize)), "z", null);
                // Any number not in the mapping throws, including a known ID passed by mistake in
                // place of an external number.
                default:
                    throw new ArgumentException();
            }
        }

		/// <summary>
		/// Copies data from a model joint and its design parameters. National-annex values are
		/// copied only where the containing objects are not null, and member data only where the
		/// beam, opposite beam or column exists. Properties without a source here, such as welds,
		/// stiffeners, centring and eccentricity, keep their current values.
		/// </summary>
		public override void AssignModelData(object ModelJoint, object ModelDesignParameters, ConnectionDesignFramework.Registry.IModelTableConversors Conversors)
		{
			// The arguments are expected to be the two interfaces named in the Model attribute.
			var joint = ModelJoint as Model.IModelJointBeamColumnFlange;
            var designParameters = ModelDesignParameters as Model.IModelJointDesignSupportBeam;

            // Each assignment repeats its own null test. When NationalAnnexParameters is null,
            // every national-annex property keeps its previous value.
            if (designParameters.NationalAnnexParameters is not null)
                NationalAnnexDescription = designParameters.NationalAnnexParameters.Description;
            if (designParameters.NationalAnnexParameters is not null)
                AllowedBoltGrades = designParameters.NationalAnnexParameters.AllowedBoltGradesStr;
            if (designParameters.NationalAnnexParameters is not null)
                TriangularLimitCalculationMethod = designParameters.NationalAnnexParameters.EffectiveResistancesOfBoltRows;
            if (designParameters.NationalAnnexParameters is not null)
                BoltPreloadReductionFactor = designParameters.NationalAnnexParameters.BoltPreloadReductionFactor;
            if (designParameters.NationalAnnexParameters is not null)
                BucklingCurveLimits = designParameters.NationalAnnexParameters.BucklingCurveLimitsStr;
            if (designParameters.NationalAnnexParameters is not null)
                AlphaCCFactor = designParameters.NationalAnnexParameters.AlphaCCFactor;
            // Partial factors also need PartialSafetyFactorsData; the fastener and
            // lateral-torsional groups below test their own sub-objects in the same way.
            if (designParameters.NationalAnnexParameters is not null && designParameters.NationalAnnexParameters.PartialSafetyFactorsData is not null)
                PartialSafetyFactorsGammaM0 = designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0;
            if (designParameters.NationalAnnexParameters is not null && designParameters.NationalAnnexParameters.PartialSafetyFactorsData is not null)
                PartialSafetyFactorsGammaM1 = designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1;
            if (designParameters.NationalAnnexParameters is not null && designParameters.NationalAnnexParameters.PartialSafetyFactorsData is not null)
                PartialSafetyFactorsGammaM2 = designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2;
            if (designParameters.NationalAnnexParameters is not null && designParameters.NationalAnnexParameters.PartialSafetyFactorsData is not null)
                PartialSafetyFactorsGammaM3 = designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3;
            if (designParameters.NationalAnnexParameters is not null && designParameters.NationalAnnexParameters.PartialSafetyFactorsData is not null)
                PartialSafetyFactorsGammaM3Ser = designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3Ser;
            if (designParameters.NationalAnnexParameters is not null && designParameters.NationalAnnexParameters.PartialSafetyFactorsData is not null)
                PartialSafetyFactorsGammaM4 = designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM4;
            if (designParameters.NationalAnnexParameters is not null && designParameters.NationalAnnexParameters.PartialSafetyFactorsData is not null)
                PartialSafetyFactorsGammaM5 = designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5;
            if (designParameters.NationalAnnexParameters is not null && designParameters.NationalAnnexParameters.PartialSafetyFactorsData is not null)
                PartialSafetyFactorsGammaM6Ser = designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM6Ser;
            if (designParameters.NationalAnnexParameters is not null && designParameters.NationalAnnexParameters.PartialSafetyFactorsData is not null)
                PartialSafetyFactorsGammaM7 = designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7;
            if (designParameters.NationalAnnexParameters is not null && designParameters.NationalAnnexParameters.PartialSafetyFactorsData is not null)
                PartialSafetyFactorsGammaM2Section = designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2Section;
            if (designParameters.NationalAnnexParameters is not null && designParameters.NationalAnnexParameters.PartialSafetyFactorsData is not null)
                PartialSafetyFactorsGammaMc = designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc;
            if (designParameters.NationalAnnexParameters is not null && designParameters.NationalAnnexParameters.PartialSafetyFactorsData is not null)
                PartialSafetyFactorsGammaMu = designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu;
            if (designParameters.NationalAnnexParameters is not null && designParameters.NationalAnnexParameters.PartialSafetyFactorsData is not null)
                PartialSafetyFactorsGammaMsre = designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMsre;
            if (designParameters.NationalAnnexParameters is not null && designParameters.NationalAnnexParameters.PartialSafetyFactorsData is not null)
                PartialSafetyFactorsGammaMp = designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp;
            if (designParameters.NationalAnnexParameters is not null && designParameters.NationalAnnexParameters.FastenersGammaFactorsData is not null)
                FastenersTensionPartialSafetyFactorsType = designParameters.NationalAnnexParameters.FastenersGammaFactorsData.TensionSafetyFactorType;
            if (designParameters.NationalAnnexParameters is not null && designParameters.NationalAnnexParameters.FastenersGammaFactorsData is not null)
                FastenersPartialSafetyFactorsGammaMsTension = designParameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsTensionValue;
            if (designParameters.NationalAnnexParameters is not null && designParameters.NationalAnnexParameters.FastenersGammaFactorsData is not null)
                FastenersShearPartialSafetyFactorsType = designParameters.NationalAnnexParameters.FastenersGammaFactorsData.ShearSafetyFactorType;
            if (designParameters.NationalAnnexParameters is not null && designParameters.NationalAnnexParameters.FastenersGammaFactorsData is not null)
                FastenersPartialSafetyFactorsGammaMsShear = designParameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsShearValue;
            // The x1 and x2 values need the lambda_LT or alpha_LT object as well, while the factor
            // types, modification factor and beta factor need only LateralTorsionBucklingData.
            if (designParameters.NationalAnnexParameters is not null && designParameters.NationalAnnexParameters.LateralTorsionBucklingData is not null && designParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT is not null)
                LateralTorsionBucklingLambdaLT_x1 = designParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x1;
            if (designParameters.NationalAnnexParameters is not null && designParameters.NationalAnnexParameters.LateralTorsionBucklingData is not null && designParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT is not null)
                LateralTorsionBucklingLambdaLT_x2 = designParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x2;
            if (designParameters.NationalAnnexParameters is not null && designParameters.NationalAnnexParameters.LateralTorsionBucklingData is not null)
                LateralTorsionBucklingAlphaLTFactorType = designParameters.NationalAnnexParameters.LateralTorsionBucklingData.alphaLTFactorType;
            if (designParameters.NationalAnnexParameters is not null && designParameters.NationalAnnexParameters.LateralTorsionBucklingData is not null && designParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT is not null)
                LateralTorsionBucklingAlphaLT_x1 = designParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x1;
            if (designParameters.NationalAnnexParameters is not null && designParameters.NationalAnnexParameters.LateralTorsionBucklingData is not null && designParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT is not null)
                LateralTorsionBucklingAlphaLT_x2 = designParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x2;
            if (designParameters.NationalAnnexParameters is not null && designParameters.NationalAnnexParameters.LateralTorsionBucklingData is not null)
                LateralTorsionBucklingModificationFactorType = designParameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorType;
            if (designParameters.NationalAnnexParameters is not null && designParameters.NationalAnnexParameters.LateralTorsionBucklingData is not null)
                LateralTorsionBucklingModificationFactor = designParameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorValue;
            if (designParameters.NationalAnnexParameters is not null && designParameters.NationalAnnexParameters.LateralTorsionBucklingData is not null)
                LateralTorsionBucklingBetaFactor = designParameters.NationalAnnexParameters.LateralTorsionBucklingData.BetaFactor;

            // The opposite-connection flag is taken unconditionally, so a joint without an
            // opposite beam clears it even though the left-beam values stay as they were.
            HasOppositeConnection = joint.HasOppositeConnection;
            // Beam data is copied only when a beam exists; with no beam, the section, material,
            // slope and flange position keep their old values.
            if(joint.Beam is not null)
                BeamSection = joint.Beam.Section;
            if (joint.Beam is not null)
                BeamPlateMaterial = joint.Beam.Material;
            if (joint.Beam is not null)
                SlopeAngle = joint.Beam.SlopeAngle;
            if (joint.Beam is not null)
                BeamFlangePosition = joint.Beam.FlangePosition;
            if (joint.OppositeBeam is not null)
                LeftBeamSection = joint.OppositeBeam.Section;
            if (joint.OppositeBeam is not null)
                LeftBeamMaterial = joint.OppositeBeam.Material;
            if (joint.OppositeBeam is not null)
                LeftBeamSkewAngle = joint.OppositeBeam.SkewAngle;
            if (joint.OppositeBeam is not null)
                LeftBeamSlopeAngle = joint.OppositeBeam.SlopeAngle;
            // Column data fills the support properties, so the support section and material come
            // from the model's column.
            if (joint.Column is not null)
                SupportSection = joint.Column.Section;
            if (joint.Column is not null)
                SupportPlateMaterial = joint.Column.Material;
            // The column's IsTop flag becomes IsColumnEnd.
            if (joint.Column is not null)
                IsColumnEnd = joint.Column.IsTop;
            if (joint.Column is not null)
                ColumnFlangePosition = joint.Column.FlangePosition;
        }

        #region Variables to be hidden
        /// <summary>
        /// Visibility queries with the same kind of conditions as IsActive. Each returns true for
        /// an HSS support, a chosen stiffener location, or a given panel-zone type.
        /// </summary>
        public bool ENDWeldedFlangesFlangeHss_Visible()
        {
            return MatchesShape(SupportSection, Database.SectionShapes.HSS);
        }

        /// <summary>
        /// Unlike TransStiffenerDescription_Visible, this check does not look at the support shape.
        /// </summary>
        public bool ENTransverseStiffeners_Visible()
        {
            return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
        }

        public bool TransStiffenerDescription_Visible()
        {
            return MatchesShape(SupportSection, Database.SectionShapes.I) && TransverseStiffenersLocation != TransverseStiffenerLocation.None;
        }

        public bool TransStiffenerLength_Visible()
        {
            return MatchesShape(SupportSection, Database.SectionShapes.I) && TransverseStiffenersLocation != TransverseStiffenerLocation.None && WebPanelZoneStiffenersType != SteelFrameConnectionElements.WebStiffenerType.Morris;
        }

        /// <summary>
        /// These three checks each test one panel-zone type and ignore the support shape.
        /// </summary>
        public bool ENDiagonalStiffener_Visible()
        {
            return WebPanelZoneStiffenersType == SteelFrameConnectionElements.WebStiffenerType.Diagonal;
        }

        public bool ENDoubler_Visible()
        {
            return WebPanelZoneStiffenersType == SteelFrameConnectionElements.WebStiffenerType.Doubler;
        }

        public bool ENMorris_Visible()
        {
            return WebPanelZoneStiffenersType == SteelFrameConnectionElements.WebStiffenerType.Morris;
        }

        /// <summary>
        /// The description checks add the I-support condition to the type test.
        /// </summary>
        public bool PanelZoneStiffenerDescription_Visible()
        {
            return MatchesShape(SupportSection, Database.SectionShapes.I) && WebPanelZoneStiffenersType == SteelFrameConnectionElements.WebStiffenerType.Morris;
        }

        public bool PanelZoneDiagonalStiffenerDescription_Visible()
        {
            return MatchesShape(SupportSection, Database.SectionShapes.I) && WebPanelZoneStiffenersType == SteelFrameConnectionElements.WebStiffenerType.Diagonal;
        }

        /// <summary>
        /// Width and length visibility both follow the Morris type alone.
        /// </summary>
        public bool PanelZoneStiffenerWidth_Visible()
        {
            return WebPanelZoneStiffenersType == SteelFrameConnectionElements.WebStiffenerType.Morris;
        }

        public bool PanelZoneStiffenerLength_Visible()
        {
            return WebPanelZoneStiffenersType == SteelFrameConnectionElements.WebStiffenerType.Morris;
        }
        #endregion
        /// <summary>
        /// Lists the reasons a model joint cannot be used: 17 for members that are not prismatic,
        /// 18 for a beam skew other than zero, positive or negative. The joint is accepted
        /// when the list is empty.
        /// </summary>
        public override bool CanAssignModelJoint(Model.IModelJoint ModelJoint, out int[] Errors)
        {
            // The joint is expected to be an IModelJointBeamColumnFlange; designParameters is read
            // but not used in the checks below.
            var joint = ModelJoint as Model.IModelJointBeamColumnFlange;
            var designParameters = ModelJoint.DesignParameters;

            var resultList = new List<int>();
            // Each failed check adds its code independently, so both 17 and 18 can be returned
            // together.
            if (!joint.AreMembersPrismatic) resultList.Add(17);
            // Any non-zero skew is rejected: for example, a skew of 0.01 or -5 adds 18, and a
            // missing beam skips the test entirely.
            if (joint.Beam is not null && Math.Abs(joint.Beam.SkewAngle) > 0) resultList.Add(18);

            Errors = resultList.ToArray();
            // Equivalent to returning whether the list is empty.
            return resultList.Count == 0
                ? true
                : false;
        }
        #region Variables
        /// <summary>
        /// Created once in the constructor; the private setter keeps outside code from replacing
        /// it, while its contents are copied, saved and loaded alongside the other properties.
        /// </summary>
        [Descriptor()] public LoadsStiffenerE Loads { get; private set; }
        /// <summary>
        /// Each property below matches one ID in VariableName, except Loads above. Section,
        /// material and weld properties hold database names, which AssingData resolves through
        /// mDatabase.
        /// </summary>
        [Descriptor()] public string NationalAnnexDescription { get; set; }
        [Descriptor()] public string AllowedBoltGrades { get; set; }
        [Descriptor()] public TriangularLimitMethod TriangularLimitCalculationMethod { get; set; }
        [Descriptor()] public double BoltPreloadReductionFactor { get; set; }
        [Descriptor()] public string BucklingCurveLimits { get; set; }
        [Descriptor()] public double AlphaCCFactor { get; set; }
        [Descriptor()] public double PartialSafetyFactorsGammaM0 { get; set; }
        [Descriptor()] public double PartialSafetyFactorsGammaM1 { get; set; }
        [Descriptor()] public double PartialSafetyFactorsGammaM2 { get; set; }
        [Descriptor()] public double PartialSafetyFactorsGammaM3 { get; set; }
        [Descriptor()] public double PartialSafetyFactorsGammaM3Ser { get; set; }
        [Descriptor()] public double PartialSafetyFactorsGammaM4 { get; set; }
        [Descriptor()] public double PartialSafetyFactorsGammaM5 { get; set; }
        [Descriptor()] public double PartialSafetyFactorsGammaM6Ser { get; set; }
        [Descriptor()] public double PartialSafetyFactorsGammaM7 { get; set; }
        [Descriptor()] public double PartialSafetyFactorsGammaM2Section { get; set; }
        [Descriptor()] public double PartialSafetyFactorsGammaMc { get; set; }
        [Descriptor()] public double PartialSafetyFactorsGammaMu { get; set; }
        [Descriptor()] public double PartialSafetyFactorsGammaMsre { get; set; }
        [Descriptor()] public double PartialSafetyFactorsGammaMp { get; set; }
        [Descriptor()] public ModificationFactor FastenersTensionPartialSafetyFactorsType { get; set; }
        [Descriptor()] public double FastenersPartialSafetyFactorsGammaMsTension { get; set; }
        [Descriptor()] public ModificationFactor FastenersShearPartialSafetyFactorsType { get; set; }
        [Descriptor()] public double FastenersPartialSafetyFactorsGammaMsShear { get; set; }
        [Descriptor()] public double LateralTorsionBucklingLambdaLT_x1 { get; set; }
        [Descriptor()] public double LateralTorsionBucklingLambdaLT_x2 { get; set; }
        [Descriptor()] public ModificationFactor LateralTorsionBucklingAlphaLTFactorType { get; set; }
        [Descriptor()] public double LateralTorsionBucklingAlphaLT_x1 { get; set; }
        [Descriptor()] public double LateralTorsionBucklingAlphaLT_x2 { get; set; }
        [Descriptor()] public ModificationFactor LateralTorsionBucklingModificationFactorType { get; set; }
        [Descriptor()] public double LateralTorsionBucklingModificationFactor { get; set; }
        [Descriptor()] public double LateralTorsionBucklingBetaFactor { get; set; }
        /// <summary>
        /// Drives which opposite-beam IDs are active and is copied to both the joint and the design
        /// parameters.
        /// </summary>
        [Descriptor()] public bool HasOppositeConnection { get; set; }
        [Descriptor()] public bool CenteredBeamMembers { get; set; }
        [Descriptor()] public string BeamSection { get; set; }
        [Descriptor()] public string BeamPlateMaterial { get; set; }
        [Descriptor()] public double SlopeAngle { get; set; }
        [Descriptor()] public Quantity ConnEccHrz { get; set; }
        [Descriptor()] public SteelFrameConnectionElements.BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        [Descriptor()] public string LeftBeamSection { get; set; }
        [Descriptor()] public string LeftBeamMaterial { get; set; }
        [Descriptor()] public double LeftBeamSkewAngle { get; set; }
        [Descriptor()] public double LeftBeamSlopeAngle { get; set; }
        [Descriptor()] public SteelFrameConnectionElements.MomentConnectorTypes LeftBeamConnectorType { get; set; }
        [Descriptor()] public string SupportSection { get; set; }
        [Descriptor()] public string SupportPlateMaterial { get; set; }
        [Descriptor()] public bool IsColumnEnd { get; set; }
        [Descriptor()] public SteelFrameConnectionElements.BuiltUpIFlangePosition ColumnFlangePosition { get; set; }
        [Descriptor()] public WeldTypeDraw BeamFlangeWeldType { get; set; }
        [Descriptor()] public string FlangeWeld { get; set; }
        [Descriptor()] public Quantity BeamFlangeWeldSize { get; set; }
        [Descriptor()] public WeldTypeDraw BeamWebWeldType { get; set; }
        [Descriptor()] public string WebShearWeld { get; set; }
        [Descriptor()] public Quantity BeamWebWeldSize { get; set; }
        [Descriptor()] public TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }
        [Descriptor()] public bool IsFullDepth { get; set; }
        [Descriptor()] public bool IsSloped { get; set; }
        [Descriptor()] public bool IsCapPlate { get; set; }
        /// <summary>
        /// Stiffener dimensions kept under their short names. Save, Load and the edition data use
        /// the same names, so renaming one also changes its saved key.
        /// </summary>
        [Descriptor()] public Quantity Ls { get; set; }
        [Descriptor()] public Quantity Bs { get; set; }
        [Descriptor()] public Quantity CcLength { get; set; }
        [Descriptor()] public Quantity CcWidth { get; set; }
        [Descriptor()] public Quantity Ts { get; set; }
        [Descriptor()] public string StiffenersMaterial { get; set; }
        [Descriptor()] public WeldTypeDraw StiffenerWeldType { get; set; }
        [Descriptor()] public string StiffenersWeld { get; set; }
        [Descriptor()] public Quantity StiffenersWeldSize { get; set; }
        [Descriptor()] public SteelFrameConnectionElements.WebStiffenerType WebPanelZoneStiffenersType { get; set; }
        [Descriptor()] public SteelFrameConnectionElements.StiffenerLocation MorrisStiffenerLocation { get; set; }
        [Descriptor()] public SteelFrameConnectionElements.WebDoublerLocation DoublerLocation { get; set; }
        [Descriptor()] public Quantity WebStiffenerWidth { get; set; }
        [Descriptor()] public Quantity WebStiffenerTp { get; set; }
        [Descriptor()] public Quantity WebStiffenerCcLength { get; set; }
        [Descriptor()] public Quantity WebStiffenerCcWidth { get; set; }
        [Descriptor()] public bool DoublersFlush { get; set; }
        [Descriptor()] public Quantity DoublersExtensionLength { get; set; }
        [Descriptor()] public Quantity MorrisStiffenerHorizontalLength { get; set; }
        [Descriptor()] public string WebStiffenerMaterial { get; set; }
        [Descriptor()] public WeldTypeDraw WebStiffenerWeldType { get; set; }
        [Descriptor()] public string WebStiffenerWeld { get; set; }
        [Descriptor()] public Quantity WebStiffenerWeldSize { get; set; }
        #endregion
    }
}
