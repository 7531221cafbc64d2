/*
 * Holds every user setting of a column base plate connection, about a hundred values plus a loads
 * spreadsheet and an anchor-coordinate spreadsheet, and moves them between storage, the editor and
 * the design engine. The constructor fills defaults, some taken from the connection database. Save
 * and Load persist each value under a fixed key, and CopyDataTo clones the values into another
 * IBasePlate. IsActive decides, for each numeric variable ID, whether a setting applies under the
 * current choices. EqualData, AcquireData and ObtainEditionVariableData consult it so inactive
 * settings are skipped. AssingData pushes the settings into a BasePlateJoint and an optional
 * DesignParametersAISC, resolving names through the database, and AcquireData reads joint values
 * back.
 */
using General.DataRepository;
using General.Core;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelConnectionElements;
using Bentley.Structural.Units;
using MathExtensions;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Model;
using AISCConnectionDesign.LanguageStrings;
using System;

namespace AISCConnectionDesign.Connections
{
	/// <summary>
	///	Definition of connection BasePlate.
	/// </summary>
	[Connection("Bentley.AISC.BasePlate", "CB", "BasePlate.html", "{B7D76F6E-86AC-4777-B2FD-319BF44ADB44}")]
	[AISCConnection( "Combined", "ColumnToBase", "Base plate")]
	[Model( typeof( IModelJointColumnBase ), typeof( IModelJointDesignColumnBaseAISC ) )]
	[Design( typeof( BasePlateJoint ), typeof( DesignParametersAISC ) )]
	public class BasePlate : SteelConnection, IBasePlate
	{
		/// <summary>
		/// Reference to database.
		/// </summary>
		private readonly IConnectionDatabase mDatabase;

		#region Private methods.

		/// <summary>
		/// Copies the data of each spreadsheet to the target connection given.
		/// </summary>
		/// <param name="Target">Target connection.</param>
		private void CopySpreadsheetsTo( IBasePlate Target )
		{
			// The data goes into the target's existing spreadsheet objects instead of replacing
			// them, because both spreadsheet properties have private setters on this class. Each
			// connection therefore keeps its own Loads and AnchorCoordinates instances after a
			// copy.
			this.Loads.CopyDataTo( Target.Loads );
			// Anchor coordinates travel only through this spreadsheet copy. The settings that pick
			// between custom and generated anchor layouts, such as AnchorGeometry, are copied
			// separately in CopyDataTo.
			this.AnchorCoordinates.CopyDataTo( Target.AnchorCoordinates );
		}

		/// <summary>
		/// Assign the default values to this connection for each variable.
		/// </summary>
		private void AssignDefaultVariablesValue()
		{
			// Base assign default values.
			base.ResetToDefaults();

			// With the design axis set to Complete, IsActive(33) makes the column longitudinal
			// offset editable and IsActive(34) hides the transversal one. AssingData derives the
			// same split: ConsiderColumnLongitudinalOffset becomes true and
			// ConsiderColumnTransversalOffset false.
			BasePlateDesignAxis = BasePlateDesignAxisOption.Complete;
			PressureDistribution = BasePlatePressureDistributionTypes.BilinearWithZeroCrossing;
			ConsiderStrainCompatibility = false;
			DesignCode = AISCDesignCode.AISC_16_LRFD;
			ConcreteDesignCode = ACIDesignCode.ACI318_11;
			SeismicProvisions = false;
			SeismicDesignCategory = SeismicDesignCategory.SeismicDesignCategoryDorE;
			BearingStressCalculationMethod = BearingStressCalcMethod.Simple;
			IncludeFrictionBetweenBasePlateAndConcrete = false;
			// The coefficient gets a value even though friction starts switched off. IsActive(11)
			// keeps it hidden and out of equality checks until
			// IncludeFrictionBetweenBasePlateAndConcrete is set to true.
			FrictionCoefficientBetweenBasePlateAndConcrete = 0.40;
			OptimizePlateThickness = true;
			// Each persistence string carries its own unit and is parsed into a Quantity. The
			// thickness search range defined here runs from 0.5 in to 3 in in 0.125 in steps, a
			// span of 2.5 in, which is 20 steps.
			OptimizationPlateMaxThickness = Quantity.ParsePersistenceString( "3 in" );
			OptimizationPlateMinThickness = Quantity.ParsePersistenceString( "0.5 in" );
			OptimizationPlateThicknessStep = Quantity.ParsePersistenceString( "0.125 in" );
			OptimizeLongDim = true;
			// The longitudinal and transversal ranges both run from 1.5 in to 15 in and share the
			// single step set at OptimizationPlateDimStep. With the 0.5 in step, each range spans
			// 13.5 in, which is 27 steps.
			OptimizationPlateMaxLongDim = Quantity.ParsePersistenceString( "15 in" );
			OptimizationPlateMinLongDim = Quantity.ParsePersistenceString( "1.5 in" );
			OptimizeTransvDim = true;
			OptimizationPlateMaxTransvDim = Quantity.ParsePersistenceString( "15 in" );
			OptimizationPlateMinTransvDim = Quantity.ParsePersistenceString( "1.5 in" );
			OptimizationPlateDimStep = Quantity.ParsePersistenceString( "0.5 in" );
			OptimizeAnchorsDiameter = false;
			// This minimum effective length is used only when the joint is built. AcquireData
			// reads it back only while IsActive(24), which here falls through to the base class.
			OptimizationMinAnchorEffectiveLength = Quantity.ParsePersistenceString( "2 in" );
			ConserveDuringOptimization = BasePlateAnchorsOptimization.LongitudinalLess;
			ColumnType = MemberSectionType.IShape;
			// Section, material, weld and anchor names come from the database defaults, so
			// mDatabase must already be assigned before this method runs. The constructor sets the
			// field first for that reason.
			ColumnSection = mDatabase.Sections.DefaultI.Name;
			ColumnTaperedSection = mDatabase.Sections.DefaultI.Name;
			ColumnInitialDepth = Quantity.ParsePersistenceString( "10 in" );
			ColumnFinalDepth = Quantity.ParsePersistenceString( "20 in" );
			ColumnLength = Quantity.ParsePersistenceString( "10 ft" );
			ColumnMaterial = mDatabase.Materials.DefaultSteel.Name;
			// These offsets are written in centimetres while most lengths here are in inches. Each
			// string is parsed with its own unit, and the value is zero either way.
			ColumnLongitudinalOffset = Quantity.ParsePersistenceString( "0 cm" );
			ColumnTransversalOffset = Quantity.ParsePersistenceString( "0 cm" );
			BasePlateShape = BasePlateShape.Rectangular;
			// A plain rectangular plate, together with the Complete axis set above, is the
			// combination under which IsActive(33) turns on the column longitudinal offset.
			BasePlateConnectionType = BasePlateType.Plain;
			StiffenerChannelSection = mDatabase.Sections.DefaultC.Name;
			IncludeOpening = false;
			// A Centered location turns off both plate offsets: IsActive(40) and IsActive(41) each
			// exclude Centered. The 1 in defaults below are therefore stored but not used at
			// first.
			BasePlateLocation = BasePlateLocationOnSupport.Centered;
			BasePlateLongitudinalOffset = Quantity.ParsePersistenceString( "1 in" );
			BasePlateTransversalOffset = Quantity.ParsePersistenceString( "1 in" );
			BasePlateLongitudinalDim = Quantity.ParsePersistenceString( "30 in" );
			BasePlateTransversalDim = Quantity.ParsePersistenceString( "20 in" );
			BasePlateThickness = Quantity.ParsePersistenceString( "1.5 in" );
			BasePlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			BasePlateWeld = mDatabase.Welds.Default.Name;
			ConsiderExternalFlangeFaceWeldOnly = false;
			// The weld size is a plain integer. ObtainEditionVariableData shows it with ToString()
			// and passes "/16" as an extra argument; the shear lug weld at ShearLugWeldD follows
			// the same integer convention.
			BasePlateWeldD = 3;
			OverrideConcreteAreaPlateAreaRatio = false;
			// The ratio 1.0 matters only when OverrideConcreteAreaPlateAreaRatio is true, which is
			// when IsActive(50) lets it be compared, edited and read back from the joint.
			ConcreteAreaPlateAreaRatio = 1.0;
			// With the shear lug off, IsActive hides IDs 52 to 61. All the lug dimensions and weld
			// values set below stay at their defaults until the lug is enabled.
			ConsiderShearLug = false;
			ShearLugOrientation = BasePlateShearLugOrientation.Outer;
			ConsiderShearLugWidthAsBasePlate = true;
			ShearLugWidth = Quantity.ParsePersistenceString( "5 in" );
			ShearLugDepth = Quantity.ParsePersistenceString( "5 in" );
			ShearLugThickness = Quantity.ParsePersistenceString( "1 in" );
			ShearLugWeldType = WeldTypeDraw.Single;
			ShearLugWeld = mDatabase.Welds.Default.Name;
			ShearLugWeldD = 3;
			AnchorsLugConsiderFriction = false;
			AnchorsLugFrictionValue = 0.50;
			SupportWithPedestal = false;
			// Both the pedestal pair and the plain support pair get values because
			// SupportWithPedestal only switches which pair is active: IDs 63 and 64 with a
			// pedestal, IDs 65 and 66 without.
			SupportPedestalLongitudinalDim = Quantity.ParsePersistenceString( "80 in" );
			SupportPedestalTransversalDim = Quantity.ParsePersistenceString( "40 in" );
			SupportLongitudinalDim = Quantity.ParsePersistenceString( "80 in" );
			SupportTransversalDim = Quantity.ParsePersistenceString( "40 in" );
			SupportThickness = Quantity.ParsePersistenceString( "20 in" );
			SupportMaterial = mDatabase.Materials.DefaultConcrete.Name;
			// Grout is on by default, so IsActive(70) makes the 2 in grout thickness set on the
			// next line editable from the start.
			SupportConsiderGrout = true;
			SupportGroutThickness = Quantity.ParsePersistenceString( "2 in" );
			AnchorGeometry = BasePlateAnchorsGeometry.Rect;
			// One row of two anchors. Because AnchorsNrRows is 1, IsActive(78) is false, so the 3
			// in spacing AnchorsSpa is neither compared in EqualData nor read back in AcquireData
			// until a second row is added.
			AnchorsNrRows = 1;
			AnchorsNrPerRow = 2;
			// The circular anchor count is set even though the geometry is Rect. IsActive(75) only
			// activates it when AnchorGeometry is Circular.
			AnchorsCircularNr = 4;
			AnchorsLeV = Quantity.ParsePersistenceString( "2 in" );
			AnchorsLeH = Quantity.ParsePersistenceString( "2 in" );
			AnchorsSpa = Quantity.ParsePersistenceString( "3 in" );
			// Hooked anchors keep IsActive(80) false, so the head type set on the next line
			// matters only once AnchorType becomes Headed.
			AnchorType = AnchorTypes.Hooked;
			AnchorHeadType = AnchorHeadTypes.Square;
			AnchorLockNutProvided = true;
			Anchor = mDatabase.Anchors.Default.Name;
			AnchorsLength = Quantity.ParsePersistenceString( "8 in" );
			AnchorMaterial = mDatabase.Materials.DefaultSteel.Name;
			CrackedConcrete = false;
			AnchorBrittleSteel = false;
			AnchorsWelded = false;
			AnchorContributionToFriction = true;
			// The seismic anchor requirements start at None and are only active, through IDs 89
			// and 90, when SeismicProvisions is on and ConcreteDesignCode is ACI318_11.
			AnchorTensionSeismicRequirements = ACI318_11_AnchorTensionSeismicRequirements.None;
			AnchorShearSeismicRequirements = ACI318_11_AnchorShearSeismicRequirements.None;
			AnchorReinforcementType = AnchorReinforcementType.Rebar;
			AnchorTensionReinforcement = false;
			AnchorTensionReinforcementDiameter = ReinforcementBarSize.No_4;
			// The reinforcement grade is parsed from its unit string like the lengths. Both grades
			// and bar counts apply only with Rebar reinforcement and the matching tension or shear
			// flag on, per IsActive IDs 93 to 100.
			AnchorTensionReinforcementGrade = Quantity.ParsePersistenceString( "40 kp in-2" );
			AnchorTensionReinforcementBarsNumber = 4;
			AnchorShearReinforcement = false;
			AnchorShearReinforcementDiameter = ReinforcementBarSize.No_4;
			AnchorShearReinforcementGrade = Quantity.ParsePersistenceString( "40 kp in-2" );
			AnchorShearReinforcementBarsNumberMajorAxis = 4;
			AnchorShearReinforcementBarsNumberMinorAxis = 4;
		}
		#endregion

		/// <summary>
		/// Returns the Total Data Count of Variables to be Assigned.
		/// </summary>
		protected override int GetDataCount()
		{
			// This is a hard-coded constant. The ID cases in VariableName, IsActive and EqualData
			// run from 1 to 100, so adding a variable means updating this count and those switches
			// together.
			return 101;
		}

		/// <summary>
		/// Returns the Variable Name, given its ID.
		/// </summary>
		protected override string VariableName( int ID )
		{
			// Maps a variable ID to its label from AISCStrings. Several IDs share a label: 17 and
			// 20, 18 and 21, and 32, 45, 68 and 84. Text searches for a label therefore find more
			// than one variable.
			switch( ID )
			{
				case 1: return AISCStrings.LABEL_SCR_00000014;
				case 2: return AISCStrings.LABEL_SCR_00000015;
				case 3: return AISCStrings.LABEL_SCR_00000016;
				case 4: return AISCStrings.LABEL_SCR_00000017;
				case 5: return AISCStrings.LABEL_SCR_00000260;
				case 6: return AISCStrings.LABEL_SCR_0000025B;
				case 7: return AISCStrings.LABEL_SCR_00000019;
				case 8: return AISCStrings.LABEL_SCR_0000005A;
				case 9: return AISCStrings.LABEL_SCR_0000001A;
				case 10: return AISCStrings.LABEL_SCR_00000252;
				case 11: return AISCStrings.LABEL_CAR_0000001E;
				case 12: return AISCStrings.LABEL_SCR_0000001B;
				case 13: return AISCStrings.LABEL_SCR_0000001C;
				case 14: return AISCStrings.LABEL_SCR_0000001D;
				case 15: return AISCStrings.LABEL_SCR_0000001E;
				case 16: return AISCStrings.LABEL_SCR_0000001F;
				case 17: return AISCStrings.LABEL_SCR_00000020;
				case 18: return AISCStrings.LABEL_SCR_00000021;
				case 19: return AISCStrings.LABEL_SCR_00000022;
				case 20: return AISCStrings.LABEL_SCR_00000020;
				case 21: return AISCStrings.LABEL_SCR_00000021;
				case 22: return AISCStrings.LABEL_SCR_00000023;
				case 23: return AISCStrings.LABEL_SCR_00000024;
				case 24: return AISCStrings.LABEL_SCR_00000025;
				case 25: return AISCStrings.LABEL_SCR_00000253;
				case 26: return AISCStrings.LABEL_SCR_00000027;
				case 27: return AISCStrings.LABEL_SCR_00000028;
				case 28: return AISCStrings.LABEL_SCR_00000029;
				case 29: return AISCStrings.LABEL_SCR_0000002A;
				case 30: return AISCStrings.LABEL_SCR_0000002B;
				case 31: return AISCStrings.LABEL_SCR_0000002C;
				case 32: return AISCStrings.LABEL_SCR_0000002D;
				case 33: return AISCStrings.LABEL_SCR_0000002E;
				case 34: return AISCStrings.LABEL_SCR_0000002F;
				case 35: return AISCStrings.LABEL_CAR_00000011;
				case 36: return AISCStrings.LABEL_SCR_00000030;
				case 37: return AISCStrings.LABEL_SCR_00000031;
				case 38: return AISCStrings.LABEL_CAR_00000013;
				case 39: return AISCStrings.LABEL_SCR_00000032;
				case 40: return AISCStrings.LABEL_SCR_00000033;
				case 41: return AISCStrings.LABEL_SCR_00000034;
				case 42: return AISCStrings.LABEL_SCR_00000289;
				case 43: return AISCStrings.LABEL_SCR_0000028A;
				case 44: return AISCStrings.LABEL_SCR_00000037;
				case 45: return AISCStrings.LABEL_SCR_0000002D;
				case 46: return AISCStrings.LABEL_SCR_00000038;
				case 47: return AISCStrings.LABEL_SCR_00000262;
				case 48: return AISCStrings.LABEL_SCR_0000028B;
				case 49: return AISCStrings.LABEL_SCR_0000003A;
				case 50: return AISCStrings.LABEL_SCR_0000003B;
				case 51: return AISCStrings.LABEL_SCR_0000003C;
				case 52: return AISCStrings.LABEL_SCR_0000003D;
				case 53: return AISCStrings.LABEL_SCR_0000003E;
				case 54: return AISCStrings.LABEL_SCR_0000003F;
				case 55: return AISCStrings.LABEL_SCR_00000040;
				case 56: return AISCStrings.LABEL_SCR_00000037;
				case 57: return AISCStrings.LABEL_SCR_00000041;
				case 58: return AISCStrings.LABEL_SCR_00000042;
				case 59: return AISCStrings.LABEL_SCR_00000043;
				case 60: return AISCStrings.LABEL_SCR_00000044;
				case 61: return AISCStrings.LABEL_SCR_00000045;
				case 62: return AISCStrings.LABEL_SCR_00000046;
				case 63: return AISCStrings.LABEL_SCR_00000047;
				case 64: return AISCStrings.LABEL_SCR_00000048;
				case 65: return AISCStrings.LABEL_SCR_00000035;
				case 66: return AISCStrings.LABEL_SCR_00000036;
				case 67: return AISCStrings.LABEL_SCR_00000037;
				case 68: return AISCStrings.LABEL_SCR_0000002D;
				case 69: return AISCStrings.LABEL_SCR_00000049;
				case 70: return AISCStrings.LABEL_SCR_0000004A;
				case 71: return AISCStrings.LABEL_SCR_0000004B;
				case 72: return AISCStrings.LABEL_SCR_0000004C;
				case 73: return AISCStrings.LABEL_SCR_0000004D;
				case 74: return AISCStrings.LABEL_SCR_0000004E;
				case 75: return AISCStrings.LABEL_CAR_00000012;
				case 76: return AISCStrings.LABEL_SCR_0000004F;
				case 77: return AISCStrings.LABEL_SCR_00000050;
				case 78: return AISCStrings.LABEL_SCR_00000051;
				case 79: return AISCStrings.LABEL_SCR_00000052;
				case 80: return AISCStrings.LABEL_SCR_00000053;
				case 81: return AISCStrings.LABEL_SCR_00000054;
				case 82: return AISCStrings.LABEL_SCR_00000063;
				case 83: return AISCStrings.LABEL_SCR_00000056;
				case 84: return AISCStrings.LABEL_SCR_0000002D;
				case 85: return AISCStrings.LABEL_SCR_00000057;
				case 86: return AISCStrings.LABEL_SCR_00000058;
				case 87: return AISCStrings.LABEL_SCR_00000059;
				case 88: return AISCStrings.LABEL_JOA_00000036;
				case 89: return AISCStrings.LABEL_SCR_0000025C;
				case 90: return AISCStrings.LABEL_SCR_0000025D;
				case 91: return AISCStrings.LABEL_SCR_00000261;
				case 92: return AISCStrings.LABEL_SCR_00000256;
				case 93: return AISCStrings.LABEL_SCR_00000257;
				case 94: return AISCStrings.LABEL_SCR_0000025E;
				case 95: return AISCStrings.LABEL_SCR_00000271;
				case 96: return AISCStrings.LABEL_SCR_00000258;
				case 97: return AISCStrings.LABEL_SCR_00000259;
				case 98: return AISCStrings.LABEL_SCR_0000025F;
				case 99: return AISCStrings.LABEL_SCR_00000273;
				case 100: return AISCStrings.LABEL_SCR_00000274;
				// Any ID without a case, such as 0, a negative number or one above 100, yields an
				// empty string instead of an exception.
				default: return string.Empty;
			}
		}

		/// <summary>
		/// Initializes a new instance of the BasePlate class
		/// </summary>
		/// <param name="ID">Identifier of the connection.</param>
		/// <param name="Database">Connection database.</param>
		public BasePlate( Guid ID, IConnectionDatabase Database )
			: base( ID, Database )
		{
			// This must come before AssignDefaultVariablesValue, which reads mDatabase.Sections,
			// Materials, Welds and Anchors for its default names.
			mDatabase = Database;

			// Defaults are assigned before the two spreadsheets exist. The default routine never
			// touches Loads or AnchorCoordinates, so ResetToDefaults later resets the scalar
			// settings but leaves spreadsheet rows in place.
			AssignDefaultVariablesValue();

			// Create the Loads spreadsheet.
			this.Loads = new LoadsAxV2V3M2M3( "Loads" );

			// Create the Anchor Location spreadsheet.
			this.AnchorCoordinates = new heBPAnchorGeometry( "AnchorCoordinates" );
		}

		/// <summary>
		/// Copies the values of this object into the specified object.
		/// </summary>
		/// <param name="Target">Target connection to be copied.</param>
		public override void CopyDataTo( IConnection Target )
		{
			// The base class copies its own state first; the rest of this method then handles only
			// the base plate settings.
			base.CopyDataTo( Target );

			// Target is cast with as. If it does not implement IBasePlate, ep is null and the
			// first assignment below throws a NullReferenceException rather than skipping the
			// copy.
			var ep = Target as IBasePlate;

			// Every setting is copied whether or not IsActive reports it as active. Hidden values
			// therefore carry over and reappear in the target when a controlling option is
			// switched on.
			ep.BasePlateDesignAxis = this.BasePlateDesignAxis;
			ep.PressureDistribution = this.PressureDistribution;
			ep.ConsiderStrainCompatibility = this.ConsiderStrainCompatibility;
			ep.DesignCode = this.DesignCode;
			ep.ConcreteDesignCode = this.ConcreteDesignCode;
			ep.SeismicProvisions = this.SeismicProvisions;
			ep.SeismicDesignCategory = this.SeismicDesignCategory;
			ep.BearingStressCalculationMethod = this.BearingStressCalculationMethod;
			ep.IncludeFrictionBetweenBasePlateAndConcrete = this.IncludeFrictionBetweenBasePlateAndConcrete;
			ep.FrictionCoefficientBetweenBasePlateAndConcrete = this.FrictionCoefficientBetweenBasePlateAndConcrete;
			ep.OptimizePlateThickness = this.OptimizePlateThickness;
			ep.OptimizationPlateMaxThickness = this.OptimizationPlateMaxThickness;
			ep.OptimizationPlateMinThickness = this.OptimizationPlateMinThickness;
			ep.OptimizationPlateThicknessStep = this.OptimizationPlateThicknessStep;
			ep.OptimizeLongDim = this.OptimizeLongDim;
			ep.OptimizationPlateMaxLongDim = this.OptimizationPlateMaxLongDim;
			ep.OptimizationPlateMinLongDim = this.OptimizationPlateMinLongDim;
			ep.OptimizeTransvDim = this.OptimizeTransvDim;
			ep.OptimizationPlateMaxTransvDim = this.OptimizationPlateMaxTransvDim;
			ep.OptimizationPlateMinTransvDim = this.OptimizationPlateMinTransvDim;
			ep.OptimizationPlateDimStep = this.OptimizationPlateDimStep;
			ep.OptimizeAnchorsDiameter = this.OptimizeAnchorsDiameter;
			ep.OptimizationMinAnchorEffectiveLength = this.OptimizationMinAnchorEffectiveLength;
			ep.ConserveDuringOptimization = this.ConserveDuringOptimization;

			// This block covers column, plate, lug, support and anchor settings. String names are
			// copied as names; they are resolved to database objects only in AssingData.
			ep.ColumnType = this.ColumnType;
			ep.ColumnSection = this.ColumnSection;
			ep.ColumnTaperedSection = this.ColumnTaperedSection;
			ep.ColumnInitialDepth = this.ColumnInitialDepth;
			ep.ColumnFinalDepth = this.ColumnFinalDepth;
			ep.ColumnLength = this.ColumnLength;
			ep.ColumnMaterial = this.ColumnMaterial;
			ep.ColumnLongitudinalOffset = this.ColumnLongitudinalOffset;
			ep.ColumnTransversalOffset = this.ColumnTransversalOffset;
			ep.BasePlateShape = this.BasePlateShape;
			ep.BasePlateConnectionType = this.BasePlateConnectionType;
			ep.StiffenerChannelSection = this.StiffenerChannelSection;
			ep.IncludeOpening = this.IncludeOpening;
			ep.BasePlateLocation = this.BasePlateLocation;
			ep.BasePlateLongitudinalOffset = this.BasePlateLongitudinalOffset;
			ep.BasePlateTransversalOffset = this.BasePlateTransversalOffset;
			ep.BasePlateLongitudinalDim = this.BasePlateLongitudinalDim;
			ep.BasePlateTransversalDim = this.BasePlateTransversalDim;
			ep.BasePlateThickness = this.BasePlateThickness;
			ep.BasePlateMaterial = this.BasePlateMaterial;
			ep.BasePlateWeld = this.BasePlateWeld;
			ep.ConsiderExternalFlangeFaceWeldOnly = this.ConsiderExternalFlangeFaceWeldOnly;
			ep.BasePlateWeldD = this.BasePlateWeldD;
			ep.OverrideConcreteAreaPlateAreaRatio = this.OverrideConcreteAreaPlateAreaRatio;
			ep.ConcreteAreaPlateAreaRatio = this.ConcreteAreaPlateAreaRatio;
			ep.ConsiderShearLug = this.ConsiderShearLug;
			ep.ShearLugOrientation = this.ShearLugOrientation;
			ep.ConsiderShearLugWidthAsBasePlate = this.ConsiderShearLugWidthAsBasePlate;
			ep.ShearLugWidth = this.ShearLugWidth;
			ep.ShearLugDepth = this.ShearLugDepth;
			ep.ShearLugThickness = this.ShearLugThickness;
			ep.ShearLugWeldType = this.ShearLugWeldType;
			ep.ShearLugWeld = this.ShearLugWeld;
			ep.ShearLugWeldD = this.ShearLugWeldD;
			ep.AnchorsLugConsiderFriction = this.AnchorsLugConsiderFriction;
			ep.AnchorsLugFrictionValue = this.AnchorsLugFrictionValue;
			ep.SupportWithPedestal = this.SupportWithPedestal;
			ep.SupportPedestalLongitudinalDim = this.SupportPedestalLongitudinalDim;
			ep.SupportPedestalTransversalDim = this.SupportPedestalTransversalDim;
			ep.SupportLongitudinalDim = this.SupportLongitudinalDim;
			ep.SupportTransversalDim = this.SupportTransversalDim;
			ep.SupportThickness = this.SupportThickness;
			ep.SupportMaterial = this.SupportMaterial;
			ep.SupportConsiderGrout = this.SupportConsiderGrout;
			ep.SupportGroutThickness = this.SupportGroutThickness;
			ep.AnchorGeometry = this.AnchorGeometry;
			ep.AnchorsNrRows = this.AnchorsNrRows;
			ep.AnchorsNrPerRow = this.AnchorsNrPerRow;
			ep.AnchorsCircularNr = this.AnchorsCircularNr;
			ep.AnchorsLeV = this.AnchorsLeV;
			ep.AnchorsLeH = this.AnchorsLeH;
			ep.AnchorsSpa = this.AnchorsSpa;
			ep.AnchorType = this.AnchorType;
			ep.AnchorHeadType = this.AnchorHeadType;
			ep.AnchorLockNutProvided = this.AnchorLockNutProvided;
			ep.Anchor = this.Anchor;
			ep.AnchorsLength = this.AnchorsLength;
			ep.AnchorMaterial = this.AnchorMaterial;
			ep.CrackedConcrete = this.CrackedConcrete;
			ep.AnchorBrittleSteel = this.AnchorBrittleSteel;
			ep.AnchorsWelded = this.AnchorsWelded;
			ep.AnchorContributionToFriction = this.AnchorContributionToFriction;
			ep.AnchorTensionSeismicRequirements = this.AnchorTensionSeismicRequirements;
			ep.AnchorShearSeismicRequirements = this.AnchorShearSeismicRequirements;
			ep.AnchorReinforcementType = this.AnchorReinforcementType;
			ep.AnchorTensionReinforcement = this.AnchorTensionReinforcement;
			ep.AnchorTensionReinforcementDiameter = this.AnchorTensionReinforcementDiameter;
			ep.AnchorTensionReinforcementGrade = this.AnchorTensionReinforcementGrade;
			ep.AnchorTensionReinforcementBarsNumber = this.AnchorTensionReinforcementBarsNumber;
			ep.AnchorShearReinforcement = this.AnchorShearReinforcement;
			ep.AnchorShearReinforcementDiameter = this.AnchorShearReinforcementDiameter;
			ep.AnchorShearReinforcementGrade = this.AnchorShearReinforcementGrade;
			ep.AnchorShearReinforcementBarsNumberMajorAxis = this.AnchorShearReinforcementBarsNumberMajorAxis;
			ep.AnchorShearReinforcementBarsNumberMinorAxis = this.AnchorShearReinforcementBarsNumberMinorAxis;

			// The spreadsheets are copied last, through the private helper, so their rows land in
			// the target's own spreadsheet instances.
			CopySpreadsheetsTo( ep );
		}

		/// <summary>
		/// Indicates if the variable should be active.
		/// </summary>
		/// <param name="ID">Identifier of the variable.</param>
		/// <returns>Boolean indicating if the variable should be active.</returns>
		public override bool IsActive( int ID )
		{
			// Each case ties a variable ID to the settings that make it meaningful. IDs without a
			// case, such as 1 to 7, 9, 10, 12, 16, 19, 24, 26 and 92, fall through to the base
			// class's answer.
			switch( ID )
			{
				case 8: return this.SeismicProvisions;
				case 11: return this.IncludeFrictionBetweenBasePlateAndConcrete;
				case 13: return this.OptimizePlateThickness;
				case 14: return this.OptimizePlateThickness;
				case 15: return this.OptimizePlateThickness;
				case 17: return this.OptimizeLongDim;
				case 18: return this.OptimizeLongDim;
				case 20: return this.OptimizeTransvDim;
				case 21: return this.OptimizeTransvDim;
				// The dimension step is shared, so it is active when either dimension is
				// optimized. For example, OptimizeLongDim true and OptimizeTransvDim false still
				// keeps ID 22 active.
				case 22: return this.OptimizeTransvDim || this.OptimizeLongDim;
				case 23: return this.AnchorGeometry != BasePlateAnchorsGeometry.None;
				// ConserveDuringOptimization applies only when a plate dimension is being
				// optimized and the anchors are not placed by custom coordinates. A Custom
				// geometry disables it even while optimizing.
				case 25: return ( this.OptimizeLongDim || this.OptimizeTransvDim ) && this.AnchorGeometry != BasePlateAnchorsGeometry.Custom;
				// IDs 27 to 31 split by column type: the prismatic section name applies to IShape,
				// while the tapered section, both depths and ID 31 apply only to Tapered columns.
				case 27: return this.ColumnType == MemberSectionType.IShape;
				case 28: return this.ColumnType == MemberSectionType.Tapered;
				case 29: return this.ColumnType == MemberSectionType.Tapered;
				case 30: return this.ColumnType == MemberSectionType.Tapered;
				case 31: return this.ColumnType == MemberSectionType.Tapered;
				// The column longitudinal offset needs a plain, rectangular plate and a design
				// axis of Complete or SkipDesignBasePlateAndAnchors. This matches the rule
				// AssingData uses for ConsiderColumnLongitudinalOffset.
				case 33: return this.BasePlateConnectionType == BasePlateType.Plain && ( this.BasePlateDesignAxis == BasePlateDesignAxisOption.Complete || this.BasePlateDesignAxis == BasePlateDesignAxisOption.SkipDesignBasePlateAndAnchors ) && this.BasePlateShape == BasePlateShape.Rectangular;
				// The transversal offset mirrors the case above with Transversal in place of
				// Complete. Under SkipDesignBasePlateAndAnchors both offsets are active at once.
				case 34: return this.BasePlateConnectionType == BasePlateType.Plain && ( this.BasePlateDesignAxis == BasePlateDesignAxisOption.Transversal || this.BasePlateDesignAxis == BasePlateDesignAxisOption.SkipDesignBasePlateAndAnchors ) && this.BasePlateShape == BasePlateShape.Rectangular;
				// The plate connection type applies only to a non-circular IShape column section
				// carrying a non-circular plate. For example, a circular section with ColumnType
				// IShape makes ID 36 inactive.
				case 36: return !this.MatchesShape( this.ColumnSection, SectionShapes.Circular ) && this.ColumnType == MemberSectionType.IShape && this.BasePlateShape != BasePlateShape.Circular;
				case 37: return !this.MatchesShape( this.ColumnSection, SectionShapes.Circular ) && this.BasePlateConnectionType == BasePlateType.ChannelStiffened && this.ColumnType == MemberSectionType.IShape && this.BasePlateShape != BasePlateShape.Circular;
				// The opening option is the reverse of the cases above: it needs a circular column
				// section and a circular plate, with ColumnType IShape.
				case 38: return this.MatchesShape( this.ColumnSection, SectionShapes.Circular ) && this.ColumnType == MemberSectionType.IShape && this.BasePlateShape == BasePlateShape.Circular;
				// The longitudinal plate offset is inactive at Centered, TopCenter and
				// BottomCenter. For example, TopCenter disables ID 40 but leaves the transversal
				// offset, ID 41, active.
				case 40: return this.BasePlateLocation != BasePlateLocationOnSupport.Centered && this.BasePlateLocation != BasePlateLocationOnSupport.TopCenter && this.BasePlateLocation != BasePlateLocationOnSupport.BottomCenter;
				// The transversal offset drops out at Centered, CenterLeft and CenterRight. Only
				// Centered disables both IDs 40 and 41.
				case 41: return this.BasePlateLocation != BasePlateLocationOnSupport.Centered && this.BasePlateLocation != BasePlateLocationOnSupport.CenterLeft && this.BasePlateLocation != BasePlateLocationOnSupport.CenterRight;
				// Only rectangular plates have a separate transversal dimension, so a circular
				// plate hides ID 43.
				case 43: return this.BasePlateShape == BasePlateShape.Rectangular;
				case 47: return this.MatchesShape( this.ColumnSection, SectionShapes.I, SectionShapes.Capped );
				case 50: return this.OverrideConcreteAreaPlateAreaRatio;
				case 52: return this.ConsiderShearLug;
				case 53: return this.ConsiderShearLug;
				// Width is editable only when a lug exists and is not sized to match the base
				// plate. The default ConsiderShearLugWidthAsBasePlate = true keeps it hidden even
				// after the lug is enabled.
				case 54: return this.ConsiderShearLug && !this.ConsiderShearLugWidthAsBasePlate;
				case 55: return this.ConsiderShearLug;
				case 56: return this.ConsiderShearLug;
				case 57: return this.ConsiderShearLug;
				// The lug weld name and size, IDs 58 and 59, apply only to the Single weld type.
				// Any other WeldTypeDraw value hides both.
				case 58: return this.ConsiderShearLug && this.ShearLugWeldType == WeldTypeDraw.Single;
				case 59: return this.ConsiderShearLug && this.ShearLugWeldType == WeldTypeDraw.Single;
				case 60: return this.ConsiderShearLug;
				// The lug friction value needs both the lug and its friction flag. ID 60, the flag
				// itself, needs only the lug.
				case 61: return this.ConsiderShearLug && this.AnchorsLugConsiderFriction;
				case 63: return this.SupportWithPedestal;
				case 64: return this.SupportWithPedestal;
				// IDs 65 and 66 are the negation of 63 and 64, so exactly one pair of support plan
				// dimensions is active at any time.
				case 65: return !this.SupportWithPedestal;
				case 66: return !this.SupportWithPedestal;
				case 70: return this.SupportConsiderGrout;
				// Custom anchor coordinates, ID 72, are the only anchor input for Custom geometry.
				// The row, per-row and circular counts below are inactive in that case.
				case 72: return this.AnchorGeometry == BasePlateAnchorsGeometry.Custom;
				case 73: return this.AnchorGeometry == BasePlateAnchorsGeometry.Rect || this.AnchorGeometry == BasePlateAnchorsGeometry.AtFlangesOnly;
				case 74: return this.AnchorGeometry == BasePlateAnchorsGeometry.Rect || this.AnchorGeometry == BasePlateAnchorsGeometry.AtFlangesOnly;
				case 75: return this.AnchorGeometry == BasePlateAnchorsGeometry.Circular;
				case 76: return ( this.AnchorGeometry == BasePlateAnchorsGeometry.Rect || this.AnchorGeometry == BasePlateAnchorsGeometry.AtFlangesOnly || this.AnchorGeometry == BasePlateAnchorsGeometry.Circular );
				case 77: return this.AnchorGeometry == BasePlateAnchorsGeometry.Rect || this.AnchorGeometry == BasePlateAnchorsGeometry.AtFlangesOnly;
				// Spacing needs a generated layout, meaning neither None nor Custom, and more than
				// one row. Rect with 1 row gives false; Rect with 2 rows gives true.
				case 78: return ( this.AnchorGeometry != BasePlateAnchorsGeometry.None && this.AnchorGeometry != BasePlateAnchorsGeometry.Custom ) && this.AnchorsNrRows > 1;
				case 79: return this.AnchorGeometry != BasePlateAnchorsGeometry.None;
				// Head type applies only to Headed anchors and only when anchors exist at all,
				// that is, when the geometry is not None.
				case 80: return this.AnchorGeometry != BasePlateAnchorsGeometry.None && this.AnchorType == AnchorTypes.Headed;
				case 81: return this.AnchorGeometry != BasePlateAnchorsGeometry.None;
				case 83: return this.AnchorGeometry != BasePlateAnchorsGeometry.None;
				case 84: return this.AnchorGeometry != BasePlateAnchorsGeometry.None;
				case 85: return this.AnchorGeometry != BasePlateAnchorsGeometry.None;
				case 86: return this.AnchorGeometry != BasePlateAnchorsGeometry.None;
				// ID 88 uses the same condition as ID 11, so anchor contribution to friction and
				// the plate friction coefficient appear and disappear together.
				case 88: return this.IncludeFrictionBetweenBasePlateAndConcrete;
				// The anchor seismic requirement options belong to the ACI318_11 concrete code
				// only. Another code hides them even when SeismicProvisions is true.
				case 89: return this.SeismicProvisions && this.ConcreteDesignCode == ACIDesignCode.ACI318_11;
				case 90: return this.SeismicProvisions && this.ConcreteDesignCode == ACIDesignCode.ACI318_11;
				// Tension reinforcement details need both the tension flag and Rebar type. IDs 97
				// to 100 apply the same rule to the shear reinforcement settings.
				case 93: return this.AnchorTensionReinforcement && this.AnchorReinforcementType == AnchorReinforcementType.Rebar;
				case 94: return this.AnchorTensionReinforcement && this.AnchorReinforcementType == AnchorReinforcementType.Rebar;
				case 95: return this.AnchorTensionReinforcement && this.AnchorReinforcementType == AnchorReinforcementType.Rebar;
				case 97: return this.AnchorShearReinforcement && this.AnchorReinforcementType == AnchorReinforcementType.Rebar;
				case 98: return this.AnchorShearReinforcement && this.AnchorReinforcementType == AnchorReinforcementType.Rebar;
				case 99: return this.AnchorShearReinforcement && this.AnchorReinforcementType == AnchorReinforcementType.Rebar;
				case 100: return this.AnchorShearReinforcement && this.AnchorReinforcementType == AnchorReinforcementType.Rebar;
				// Unlisted IDs defer to the base class rather than defaulting to true, so the base
				// class's rules decide settings such as the design code and anchor type.
				default: return base.IsActive( ID );
			}
		}

		/// <summary>
		/// Determines whether the object is equal or not.
		/// </summary>
		/// <param name="Other">Object to compare.</param>
		/// <returns>True if both objects are equal, false otherwise.</returns>
		public override bool EqualData( CDFConnection Other )
		{
			// Only another BasePlate can be equal. A null value or a different connection type
			// returns false before any field is compared.
			var oother = Other as BasePlate;
			if( oother == null ) return false;

			// Each field is compared only where this instance reports its ID active, and the other
			// object's IsActive is not consulted. For example, with OptimizePlateThickness false
			// on this side, differing max, min and step thicknesses (IDs 13 to 15) do not break
			// equality.
			if( IsActive( 2 ) && oother.BasePlateDesignAxis != this.BasePlateDesignAxis ) return false;
			if( IsActive( 3 ) && oother.PressureDistribution != this.PressureDistribution ) return false;
			if( IsActive( 4 ) && oother.ConsiderStrainCompatibility != this.ConsiderStrainCompatibility ) return false;
			if( IsActive( 5 ) && oother.DesignCode != this.DesignCode ) return false;
			if( IsActive( 6 ) && oother.ConcreteDesignCode != this.ConcreteDesignCode ) return false;
			if( IsActive( 7 ) && oother.SeismicProvisions != this.SeismicProvisions ) return false;
			if( IsActive( 8 ) && oother.SeismicDesignCategory != this.SeismicDesignCategory ) return false;
			if( IsActive( 9 ) && oother.BearingStressCalculationMethod != this.BearingStressCalculationMethod ) return false;
			if( IsActive( 10 ) && oother.IncludeFrictionBetweenBasePlateAndConcrete != this.IncludeFrictionBetweenBasePlateAndConcrete ) return false;
			// Double settings are compared within the MathEx.ZERO tolerance instead of with !=, so
			// tiny rounding differences in the coefficient count as equal.
			if( IsActive( 11 ) && Math.Abs( oother.FrictionCoefficientBetweenBasePlateAndConcrete - this.FrictionCoefficientBetweenBasePlateAndConcrete ) > MathEx.ZERO ) return false;
			if( IsActive( 12 ) && oother.OptimizePlateThickness != this.OptimizePlateThickness ) return false;
			// Quantity values use the type's own != operator. Whether two equal lengths in
			// different units compare equal depends on how Quantity defines that operator.
			if( IsActive( 13 ) && oother.OptimizationPlateMaxThickness != this.OptimizationPlateMaxThickness ) return false;
			if( IsActive( 14 ) && oother.OptimizationPlateMinThickness != this.OptimizationPlateMinThickness ) return false;
			if( IsActive( 15 ) && oother.OptimizationPlateThicknessStep != this.OptimizationPlateThicknessStep ) return false;
			if( IsActive( 16 ) && oother.OptimizeLongDim != this.OptimizeLongDim ) return false;
			if( IsActive( 17 ) && oother.OptimizationPlateMaxLongDim != this.OptimizationPlateMaxLongDim ) return false;
			if( IsActive( 18 ) && oother.OptimizationPlateMinLongDim != this.OptimizationPlateMinLongDim ) return false;
			if( IsActive( 19 ) && oother.OptimizeTransvDim != this.OptimizeTransvDim ) return false;
			if( IsActive( 20 ) && oother.OptimizationPlateMaxTransvDim != this.OptimizationPlateMaxTransvDim ) return false;
			if( IsActive( 21 ) && oother.OptimizationPlateMinTransvDim != this.OptimizationPlateMinTransvDim ) return false;
			if( IsActive( 22 ) && oother.OptimizationPlateDimStep != this.OptimizationPlateDimStep ) return false;
			if( IsActive( 23 ) && oother.OptimizeAnchorsDiameter != this.OptimizeAnchorsDiameter ) return false;
			if( IsActive( 24 ) && oother.OptimizationMinAnchorEffectiveLength != this.OptimizationMinAnchorEffectiveLength ) return false;
			if( IsActive( 25 ) && oother.ConserveDuringOptimization != this.ConserveDuringOptimization ) return false;
			if( IsActive( 26 ) && oother.ColumnType != this.ColumnType ) return false;
			// Database names compare with OrdinalIgnoreCase, so names differing only in letter
			// case count as equal.
			if( IsActive( 27 ) && !oother.ColumnSection.Equals( this.ColumnSection, StringComparison.OrdinalIgnoreCase ) ) return false;
			if( IsActive( 28 ) && !oother.ColumnTaperedSection.Equals( this.ColumnTaperedSection, StringComparison.OrdinalIgnoreCase ) ) return false;
			if( IsActive( 29 ) && oother.ColumnInitialDepth != this.ColumnInitialDepth ) return false;
			if( IsActive( 30 ) && oother.ColumnFinalDepth != this.ColumnFinalDepth ) return false;
			if( IsActive( 31 ) && oother.ColumnLength != this.ColumnLength ) return false;
			if( IsActive( 32 ) && !oother.ColumnMaterial.Equals( this.ColumnMaterial, StringComparison.OrdinalIgnoreCase ) ) return false;
			if( IsActive( 33 ) && oother.ColumnLongitudinalOffset != this.ColumnLongitudinalOffset ) return false;
			if( IsActive( 34 ) && oother.ColumnTransversalOffset != this.ColumnTransversalOffset ) return false;
			if( IsActive( 35 ) && oother.BasePlateShape != this.BasePlateShape ) return false;
			if( IsActive( 36 ) && oother.BasePlateConnectionType != this.BasePlateConnectionType ) return false;
			if( IsActive( 37 ) && !oother.StiffenerChannelSection.Equals( this.StiffenerChannelSection, StringComparison.OrdinalIgnoreCase ) ) return false;
			if( IsActive( 38 ) && oother.IncludeOpening != this.IncludeOpening ) return false;
			if( IsActive( 39 ) && oother.BasePlateLocation != this.BasePlateLocation ) return false;
			if( IsActive( 40 ) && oother.BasePlateLongitudinalOffset != this.BasePlateLongitudinalOffset ) return false;
			if( IsActive( 41 ) && oother.BasePlateTransversalOffset != this.BasePlateTransversalOffset ) return false;
			if( IsActive( 42 ) && oother.BasePlateLongitudinalDim != this.BasePlateLongitudinalDim ) return false;
			if( IsActive( 43 ) && oother.BasePlateTransversalDim != this.BasePlateTransversalDim ) return false;
			if( IsActive( 44 ) && oother.BasePlateThickness != this.BasePlateThickness ) return false;
			if( IsActive( 45 ) && !oother.BasePlateMaterial.Equals( this.BasePlateMaterial, StringComparison.OrdinalIgnoreCase ) ) return false;
			if( IsActive( 46 ) && !oother.BasePlateWeld.Equals( this.BasePlateWeld, StringComparison.OrdinalIgnoreCase ) ) return false;
			if( IsActive( 47 ) && oother.ConsiderExternalFlangeFaceWeldOnly != this.ConsiderExternalFlangeFaceWeldOnly ) return false;
			if( IsActive( 48 ) && oother.BasePlateWeldD != this.BasePlateWeldD ) return false;
			if( IsActive( 49 ) && oother.OverrideConcreteAreaPlateAreaRatio != this.OverrideConcreteAreaPlateAreaRatio ) return false;
			if( IsActive( 50 ) && Math.Abs( oother.ConcreteAreaPlateAreaRatio - this.ConcreteAreaPlateAreaRatio ) > MathEx.ZERO ) return false;
			if( IsActive( 51 ) && oother.ConsiderShearLug != this.ConsiderShearLug ) return false;
			if( IsActive( 52 ) && oother.ShearLugOrientation != this.ShearLugOrientation ) return false;
			if( IsActive( 53 ) && oother.ConsiderShearLugWidthAsBasePlate != this.ConsiderShearLugWidthAsBasePlate ) return false;
			if( IsActive( 54 ) && oother.ShearLugWidth != this.ShearLugWidth ) return false;
			if( IsActive( 55 ) && oother.ShearLugDepth != this.ShearLugDepth ) return false;
			if( IsActive( 56 ) && oother.ShearLugThickness != this.ShearLugThickness ) return false;
			if( IsActive( 57 ) && oother.ShearLugWeldType != this.ShearLugWeldType ) return false;
			if( IsActive( 58 ) && !oother.ShearLugWeld.Equals( this.ShearLugWeld, StringComparison.OrdinalIgnoreCase ) ) return false;
			if( IsActive( 59 ) && oother.ShearLugWeldD != this.ShearLugWeldD ) return false;
			if( IsActive( 60 ) && oother.AnchorsLugConsiderFriction != this.AnchorsLugConsiderFriction ) return false;
			if( IsActive( 61 ) && Math.Abs( oother.AnchorsLugFrictionValue - this.AnchorsLugFrictionValue ) > MathEx.ZERO ) return false;
			if( IsActive( 62 ) && oother.SupportWithPedestal != this.SupportWithPedestal ) return false;
			if( IsActive( 63 ) && oother.SupportPedestalLongitudinalDim != this.SupportPedestalLongitudinalDim ) return false;
			if( IsActive( 64 ) && oother.SupportPedestalTransversalDim != this.SupportPedestalTransversalDim ) return false;
			if( IsActive( 65 ) && oother.SupportLongitudinalDim != this.SupportLongitudinalDim ) return false;
			if( IsActive( 66 ) && oother.SupportTransversalDim != this.SupportTransversalDim ) return false;
			if( IsActive( 67 ) && oother.SupportThickness != this.SupportThickness ) return false;
			if( IsActive( 68 ) && !oother.SupportMaterial.Equals( this.SupportMaterial, StringComparison.OrdinalIgnoreCase ) ) return false;
			if( IsActive( 69 ) && oother.SupportConsiderGrout != this.SupportConsiderGrout ) return false;
			if( IsActive( 70 ) && oother.SupportGroutThickness != this.SupportGroutThickness ) return false;
			// The check skips from ID 71 to 73. The custom anchor coordinates spreadsheet, ID 72,
			// and the Loads spreadsheet are not compared in this method.
			if( IsActive( 71 ) && oother.AnchorGeometry != this.AnchorGeometry ) return false;
			if( IsActive( 73 ) && oother.AnchorsNrRows != this.AnchorsNrRows ) return false;
			if( IsActive( 74 ) && oother.AnchorsNrPerRow != this.AnchorsNrPerRow ) return false;
			if( IsActive( 75 ) && oother.AnchorsCircularNr != this.AnchorsCircularNr ) return false;
			if( IsActive( 76 ) && oother.AnchorsLeV != this.AnchorsLeV ) return false;
			if( IsActive( 77 ) && oother.AnchorsLeH != this.AnchorsLeH ) return false;
			if( IsActive( 78 ) && oother.AnchorsSpa != this.AnchorsSpa ) return false;
			if( IsActive( 79 ) && oother.AnchorType != this.AnchorType ) return false;
			if( IsActive( 80 ) && oother.AnchorHeadType != this.AnchorHeadType ) return false;
			if( IsActive( 81 ) && oother.AnchorLockNutProvided != this.AnchorLockNutProvided ) return false;
			if( IsActive( 82 ) && !oother.Anchor.Equals( this.Anchor, StringComparison.OrdinalIgnoreCase ) ) return false;
			if( IsActive( 83 ) && oother.AnchorsLength != this.AnchorsLength ) return false;
			if( IsActive( 84 ) && !oother.AnchorMaterial.Equals( this.AnchorMaterial, StringComparison.OrdinalIgnoreCase ) ) return false;
			if( IsActive( 85 ) && oother.CrackedConcrete != this.CrackedConcrete ) return false;
			if( IsActive( 86 ) && oother.AnchorBrittleSteel != this.AnchorBrittleSteel ) return false;
			if( IsActive( 87 ) && oother.AnchorsWelded != this.AnchorsWelded ) return false;
			if( IsActive( 88 ) && oother.AnchorContributionToFriction != this.AnchorContributionToFriction ) return false;
			if( IsActive( 89 ) && oother.AnchorTensionSeismicRequirements != this.AnchorTensionSeismicRequirements ) return false;
			if( IsActive( 90 ) && oother.AnchorShearSeismicRequirements != this.AnchorShearSeismicRequirements ) return false;
			if( IsActive( 91 ) && oother.AnchorReinforcementType != this.AnchorReinforcementType ) return false;
			if( IsActive( 92 ) && oother.AnchorTensionReinforcement != this.AnchorTensionReinforcement ) return false;
			if( IsActive( 93 ) && oother.AnchorTensionReinforcementDiameter != this.AnchorTensionReinforcementDiameter ) return false;
			if( IsActive( 94 ) && oother.AnchorTensionReinforcementGrade != this.AnchorTensionReinforcementGrade ) return false;
			if( IsActive( 95 ) && oother.AnchorTensionReinforcementBarsNumber != this.AnchorTensionReinforcementBarsNumber ) return false;
			if( IsActive( 96 ) && oother.AnchorShearReinforcement != this.AnchorShearReinforcement ) return false;
			if( IsActive( 97 ) && oother.AnchorShearReinforcementDiameter != this.AnchorShearReinforcementDiameter ) return false;
			if( IsActive( 98 ) && oother.AnchorShearReinforcementGrade != this.AnchorShearReinforcementGrade ) return false;
			if( IsActive( 99 ) && oother.AnchorShearReinforcementBarsNumberMajorAxis != this.AnchorShearReinforcementBarsNumberMajorAxis ) return false;
			if( IsActive( 100 ) && oother.AnchorShearReinforcementBarsNumberMinorAxis != this.AnchorShearReinforcementBarsNumberMinorAxis ) return false;

			// Reached only when every active field matched, including a case where every field is
			// inactive.
			return true;
		}

		/// <summary>
		/// Assigns the data of this connection onto the Joint instance.
		/// </summary>
		public override void AssingData( Joint Joint, object DesignParameters )
		{
			// Both arguments are cast with as. The joint is used without a null check, while every
			// DesignParametersAISC write below is guarded so a null or mismatched parameter object
			// is simply skipped.
			var jnt = Joint as BasePlateJoint;
			var dp = DesignParameters as DesignParametersAISC;

			// Values split across two targets: geometry, materials and anchor layout go into the
			// joint, while code, seismic, friction and concrete-condition flags go into the design
			// parameters.
			jnt.BasePlateLocation = this.BasePlateLocation;
			jnt.BasePlateLongitudinalOffset = this.BasePlateLongitudinalOffset.ToDouble();
			jnt.BasePlateTransversalOffset = this.BasePlateTransversalOffset.ToDouble();
			jnt.BasePlateLongitudinalDim = this.BasePlateLongitudinalDim.ToDouble();
			jnt.BasePlateTransversalDim = this.BasePlateTransversalDim.ToDouble();
			jnt.BasePlateThickness = this.BasePlateThickness.ToDouble();
			// Material, weld, section and anchor names are resolved through the database indexers.
			// The joint receives the looked-up objects rather than the stored strings.
			jnt.BasePlateMaterial = mDatabase.Materials[this.BasePlateMaterial];
			jnt.BasePlateWeld = mDatabase.Welds[this.BasePlateWeld];
			jnt.BasePlateWeldD = this.BasePlateWeldD;
			jnt.OverrideConcreteAreaPlateAreaRatio = this.OverrideConcreteAreaPlateAreaRatio;
			jnt.ConcreteAreaPlateAreaRatio = this.ConcreteAreaPlateAreaRatio;
			// ConsiderShearLug feeds two targets: the design parameters get it directly, and the
			// joint gets it as HasShearLug on the next line.
			if ( dp != null ) dp.ConsiderShearLug = this.ConsiderShearLug;
			jnt.HasShearLug = this.ConsiderShearLug;
			jnt.ShearLugOrientation = this.ShearLugOrientation;
			jnt.ConsiderShearLugWidthAsBasePlate = this.ConsiderShearLugWidthAsBasePlate;
			jnt.ShearLugWidth = this.ShearLugWidth.ToDouble();
			jnt.ShearLugDepth = this.ShearLugDepth.ToDouble();
			jnt.ShearLugThickness = this.ShearLugThickness.ToDouble();
			jnt.ShearLugWeldType = this.ShearLugWeldType;
			jnt.ShearLugWeld = mDatabase.Welds[this.ShearLugWeld];
			jnt.ShearLugWeldD = this.ShearLugWeldD;
			if ( dp != null ) dp.AnchorsLugConsiderFriction = this.AnchorsLugConsiderFriction;
			if ( dp != null ) dp.AnchorsLugFrictionValue = this.AnchorsLugFrictionValue;
			jnt.SupportWithPedestal = this.SupportWithPedestal;
			jnt.SupportPedestalLongitudinalDim = this.SupportPedestalLongitudinalDim.ToDouble();
			jnt.SupportPedestalTransversalDim = this.SupportPedestalTransversalDim.ToDouble();
			jnt.SupportLongitudinalDim = this.SupportLongitudinalDim.ToDouble();
			jnt.SupportTransversalDim = this.SupportTransversalDim.ToDouble();
			jnt.SupportThickness = this.SupportThickness.ToDouble();
			jnt.SupportMaterial = mDatabase.Materials[this.SupportMaterial];
			jnt.SupportConsiderGrout = this.SupportConsiderGrout;
			jnt.SupportGroutThickness = this.SupportGroutThickness.ToDouble();
			jnt.AnchorGeometry = this.AnchorGeometry;
			// SpreadsheetConverter.AssignFrom turns the coordinate spreadsheet into the joint's
			// own representation. AcquireData converts it back with AssignTo.
			jnt.AnchorCoordinates = SpreadsheetConverter.AssignFrom( this.AnchorCoordinates );
			jnt.AnchorsNrRows = this.AnchorsNrRows;
			jnt.AnchorsNrPerRow = this.AnchorsNrPerRow;
			jnt.AnchorsLeV = this.AnchorsLeV.ToDouble();
			jnt.AnchorsLeH = this.AnchorsLeH.ToDouble();
			jnt.AnchorsSpa = this.AnchorsSpa.ToDouble();
			jnt.AnchorType = this.AnchorType;
			jnt.AnchorHeadType = this.AnchorHeadType;
			jnt.AnchorLockNutProvided = this.AnchorLockNutProvided;
			jnt.AnchorsLength = this.AnchorsLength.ToDouble();
			jnt.AnchorMaterial = mDatabase.Materials[this.AnchorMaterial];
			if ( dp != null ) dp.CrackedConcrete = this.CrackedConcrete;
			if ( dp != null ) dp.AnchorBrittleSteel = this.AnchorBrittleSteel;
			if ( dp != null ) dp.AnchorsWelded = this.AnchorsWelded;
			jnt.Anchor = mDatabase.Anchors[this.Anchor];
			jnt.AnchorReinforcementType = this.AnchorReinforcementType;
			jnt.AnchorTensionReinforcement = this.AnchorTensionReinforcement;
			jnt.AnchorTensionReinforcementDiameter = this.AnchorTensionReinforcementDiameter;
			jnt.AnchorTensionReinforcementGrade = this.AnchorTensionReinforcementGrade.ToDouble();
			jnt.AnchorShearReinforcement = this.AnchorShearReinforcement;
			jnt.AnchorShearReinforcementDiameter = this.AnchorShearReinforcementDiameter;
			jnt.AnchorShearReinforcementGrade = this.AnchorShearReinforcementGrade.ToDouble();
			if ( dp != null ) dp.BasePlateDesignAxis = this.BasePlateDesignAxis;
			if ( dp != null ) dp.PressureDistribution = this.PressureDistribution;
			if ( dp != null ) dp.ConsiderStrainCompatibility = this.ConsiderStrainCompatibility;
			if ( dp != null ) dp.DesignCode = this.DesignCode;
			if ( dp != null ) dp.ConcreteDesignCode = this.ConcreteDesignCode;
			if ( dp != null ) dp.SeismicProvisions = this.SeismicProvisions;
			// SeismicDesignCategory lands in a parameter named AnchorSeismicDesignCategory; the
			// two names differ but carry the same value.
			if ( dp != null ) dp.AnchorSeismicDesignCategory = this.SeismicDesignCategory;
			jnt.BearingStressCalculationMethod = this.BearingStressCalculationMethod;
			if ( dp != null ) dp.IncludeFrictionBetweenBasePlateAndConcrete = this.IncludeFrictionBetweenBasePlateAndConcrete;
			if ( dp != null ) dp.FrictionCoefficientBetweenBasePlateAndConcrete = this.FrictionCoefficientBetweenBasePlateAndConcrete;
			jnt.OptimizePlateThickness = this.OptimizePlateThickness;
			jnt.OptimizationPlateMaxThickness = this.OptimizationPlateMaxThickness.ToDouble();
			jnt.OptimizationPlateMinThickness = this.OptimizationPlateMinThickness.ToDouble();
			jnt.OptimizationPlateThicknessStep = this.OptimizationPlateThicknessStep.ToDouble();
			jnt.OptimizeLongDim = this.OptimizeLongDim;
			jnt.OptimizationPlateMaxLongDim = this.OptimizationPlateMaxLongDim.ToDouble();
			jnt.OptimizationPlateMinLongDim = this.OptimizationPlateMinLongDim.ToDouble();
			jnt.OptimizeTransvDim = this.OptimizeTransvDim;
			jnt.OptimizationPlateMaxTransvDim = this.OptimizationPlateMaxTransvDim.ToDouble();
			jnt.OptimizationPlateMinTransvDim = this.OptimizationPlateMinTransvDim.ToDouble();
			jnt.OptimizationPlateDimStep = this.OptimizationPlateDimStep.ToDouble();
			jnt.OptimizeAnchorsDiameter = this.OptimizeAnchorsDiameter;
			jnt.OptimizationMinAnchorEffectiveLength = this.OptimizationMinAnchorEffectiveLength.ToDouble();
			jnt.ConserveDuringOptimization = this.ConserveDuringOptimization;
			jnt.ColumnType = this.ColumnType;
			jnt.ColumnSection = mDatabase.Sections[this.ColumnSection];
			jnt.ColumnTaperedSection = mDatabase.Sections[this.ColumnTaperedSection];
			jnt.ColumnInitialDepth = this.ColumnInitialDepth.ToDouble();
			jnt.ColumnFinalDepth = this.ColumnFinalDepth.ToDouble();
			jnt.ColumnLength = this.ColumnLength.ToDouble();
			jnt.ColumnMaterial = mDatabase.Materials[this.ColumnMaterial];
			jnt.ColumnLongitudinalOffset = this.ColumnLongitudinalOffset.ToDouble();
			jnt.ColumnTransversalOffset = this.ColumnTransversalOffset.ToDouble();
			jnt.BasePlateShape = this.BasePlateShape;
			jnt.BasePlateConnectionType = this.BasePlateConnectionType;
			jnt.StiffenerChannelSection = mDatabase.Sections[this.StiffenerChannelSection];
			jnt.IncludeOpening = this.IncludeOpening;
			if ( dp != null ) dp.ConsiderExternalFlangeFaceWeldOnly = this.ConsiderExternalFlangeFaceWeldOnly;
			// The external flange face weld flag goes to both targets, as
			// ConsiderExternalFlangeFaceWeldOnly on the parameters and
			// HasExternalFlangeFaceWeldOnly on the joint.
			jnt.HasExternalFlangeFaceWeldOnly = this.ConsiderExternalFlangeFaceWeldOnly;
			jnt.AnchorsCircularNr = this.AnchorsCircularNr;
			if ( dp != null ) dp.AnchorContributionToFriction = this.AnchorContributionToFriction;
			if ( dp != null ) dp.AnchorTensionSeismicRequirements = this.AnchorTensionSeismicRequirements;
			if ( dp != null ) dp.AnchorShearSeismicRequirements = this.AnchorShearSeismicRequirements;
			jnt.AnchorTensionReinforcementBarsNumber = this.AnchorTensionReinforcementBarsNumber;
			jnt.AnchorShearReinforcementBarsNumberMajorAxis = this.AnchorShearReinforcementBarsNumberMajorAxis;
			jnt.AnchorShearReinforcementBarsNumberMinorAxis = this.AnchorShearReinforcementBarsNumberMinorAxis;

			// The joint's offset flags follow the design axis. Complete gives longitudinal true
			// and transversal false; Transversal gives the reverse; SkipDesignBasePlateAndAnchors
			// gives both true; any other option gives both false.
			jnt.ConsiderColumnLongitudinalOffset = ( this.BasePlateDesignAxis == BasePlateDesignAxisOption.Complete || this.BasePlateDesignAxis == BasePlateDesignAxisOption.SkipDesignBasePlateAndAnchors );
			jnt.ConsiderColumnTransversalOffset = ( this.BasePlateDesignAxis == BasePlateDesignAxisOption.Transversal || this.BasePlateDesignAxis == BasePlateDesignAxisOption.SkipDesignBasePlateAndAnchors );

			// UpdateData runs only after every field, including the two derived offset flags, has
			// been assigned, so the joint works from the complete input.
			jnt.UpdateData();
		}

		/// <summary>
		/// Acquires the data from the joint into this connection.
		/// </summary>
		public override void AcquireData( Joint Joint, object DesignParameters )
		{
			// Only joint values are read back. Settings held solely in DesignParametersAISC, such
			// as the design codes, seismic flags and CrackedConcrete, keep their current values
			// here.
			var jnt = Joint as BasePlateJoint;

			// Reading starts at ID 9 and uses the same IDs as IsActive, so a setting that is
			// inactive under the current choices keeps its stored value instead of taking the
			// joint's.
			if ( IsActive( 9 ) ) this.BearingStressCalculationMethod = jnt.BearingStressCalculationMethod;
			// Order matters here: each controlling flag is read before the IDs it governs are
			// tested. OptimizePlateThickness is updated before IsActive(13) to IsActive(15), so
			// those tests see the new flag.
			if ( IsActive( 12 ) ) this.OptimizePlateThickness = jnt.OptimizePlateThickness;
			// Quantity.FromSample rebuilds a Quantity from the joint's double, with the current
			// property value passed as the sample argument.
			if ( IsActive( 13 ) ) this.OptimizationPlateMaxThickness = Quantity.FromSample( jnt.OptimizationPlateMaxThickness, this.OptimizationPlateMaxThickness );
			if ( IsActive( 14 ) ) this.OptimizationPlateMinThickness = Quantity.FromSample( jnt.OptimizationPlateMinThickness, this.OptimizationPlateMinThickness );
			if ( IsActive( 15 ) ) this.OptimizationPlateThicknessStep = Quantity.FromSample( jnt.OptimizationPlateThicknessStep, this.OptimizationPlateThicknessStep );
			if ( IsActive( 16 ) ) this.OptimizeLongDim = jnt.OptimizeLongDim;
			if ( IsActive( 17 ) ) this.OptimizationPlateMaxLongDim = Quantity.FromSample( jnt.OptimizationPlateMaxLongDim, this.OptimizationPlateMaxLongDim );
			if ( IsActive( 18 ) ) this.OptimizationPlateMinLongDim = Quantity.FromSample( jnt.OptimizationPlateMinLongDim, this.OptimizationPlateMinLongDim );
			if ( IsActive( 19 ) ) this.OptimizeTransvDim = jnt.OptimizeTransvDim;
			if ( IsActive( 20 ) ) this.OptimizationPlateMaxTransvDim = Quantity.FromSample( jnt.OptimizationPlateMaxTransvDim, this.OptimizationPlateMaxTransvDim );
			if ( IsActive( 21 ) ) this.OptimizationPlateMinTransvDim = Quantity.FromSample( jnt.OptimizationPlateMinTransvDim, this.OptimizationPlateMinTransvDim );
			if ( IsActive( 22 ) ) this.OptimizationPlateDimStep = Quantity.FromSample( jnt.OptimizationPlateDimStep, this.OptimizationPlateDimStep );
			if ( IsActive( 23 ) ) this.OptimizeAnchorsDiameter = jnt.OptimizeAnchorsDiameter;
			if ( IsActive( 24 ) ) this.OptimizationMinAnchorEffectiveLength = Quantity.FromSample( jnt.OptimizationMinAnchorEffectiveLength, this.OptimizationMinAnchorEffectiveLength );
			if ( IsActive( 25 ) ) this.ConserveDuringOptimization = jnt.ConserveDuringOptimization;
			// ColumnType is read before IDs 27 to 31 are tested, so switching the joint to Tapered
			// makes the tapered section and depths, not the prismatic section, the ones read back.
			if ( IsActive( 26 ) ) this.ColumnType = jnt.ColumnType;
			// A null section object on the joint leaves the stored name untouched rather than
			// clearing it. The material, weld, anchor and stiffener reads below follow the same
			// rule.
			if ( IsActive( 27 ) && jnt.ColumnSection != null ) this.ColumnSection = jnt.ColumnSection.Name;
			if ( IsActive( 28 ) && jnt.ColumnTaperedSection != null ) this.ColumnTaperedSection = jnt.ColumnTaperedSection.Name;
			if ( IsActive( 29 ) ) this.ColumnInitialDepth = Quantity.FromSample( jnt.ColumnInitialDepth, this.ColumnInitialDepth );
			if ( IsActive( 30 ) ) this.ColumnFinalDepth = Quantity.FromSample( jnt.ColumnFinalDepth, this.ColumnFinalDepth );
			if ( IsActive( 31 ) ) this.ColumnLength = Quantity.FromSample( jnt.ColumnLength, this.ColumnLength );
			if ( IsActive( 32 ) && jnt.ColumnMaterial != null ) this.ColumnMaterial = jnt.ColumnMaterial.Name;
			if ( IsActive( 33 ) ) this.ColumnLongitudinalOffset = Quantity.FromSample( jnt.ColumnLongitudinalOffset, this.ColumnLongitudinalOffset );
			if ( IsActive( 34 ) ) this.ColumnTransversalOffset = Quantity.FromSample( jnt.ColumnTransversalOffset, this.ColumnTransversalOffset );
			// Shape and connection type are updated before ID 37, and the location before IDs 40
			// and 41, so the visibility rules use the joint's new choices.
			if ( IsActive( 35 ) ) this.BasePlateShape = jnt.BasePlateShape;
			if ( IsActive( 36 ) ) this.BasePlateConnectionType = jnt.BasePlateConnectionType;
			if ( IsActive( 37 ) && jnt.StiffenerChannelSection != null ) this.StiffenerChannelSection = jnt.StiffenerChannelSection.Name;
			if ( IsActive( 38 ) ) this.IncludeOpening = jnt.IncludeOpening;
			if ( IsActive( 39 ) ) this.BasePlateLocation = jnt.BasePlateLocation;
			if ( IsActive( 40 ) ) this.BasePlateLongitudinalOffset = Quantity.FromSample( jnt.BasePlateLongitudinalOffset, this.BasePlateLongitudinalOffset );
			if ( IsActive( 41 ) ) this.BasePlateTransversalOffset = Quantity.FromSample( jnt.BasePlateTransversalOffset, this.BasePlateTransversalOffset );
			if ( IsActive( 42 ) ) this.BasePlateLongitudinalDim = Quantity.FromSample( jnt.BasePlateLongitudinalDim, this.BasePlateLongitudinalDim );
			if ( IsActive( 43 ) ) this.BasePlateTransversalDim = Quantity.FromSample( jnt.BasePlateTransversalDim, this.BasePlateTransversalDim );
			if ( IsActive( 44 ) ) this.BasePlateThickness = Quantity.FromSample( jnt.BasePlateThickness, this.BasePlateThickness );
			if ( IsActive( 45 ) && jnt.BasePlateMaterial != null ) this.BasePlateMaterial = jnt.BasePlateMaterial.Name;
			if ( IsActive( 46 ) && jnt.BasePlateWeld != null ) this.BasePlateWeld = jnt.BasePlateWeld.Name;
			if ( IsActive( 48 ) ) this.BasePlateWeldD = jnt.BasePlateWeldD;
			if ( IsActive( 49 ) ) this.OverrideConcreteAreaPlateAreaRatio = jnt.OverrideConcreteAreaPlateAreaRatio;
			if ( IsActive( 50 ) ) this.ConcreteAreaPlateAreaRatio = jnt.ConcreteAreaPlateAreaRatio;
			if ( IsActive( 52 ) ) this.ShearLugOrientation = jnt.ShearLugOrientation;
			if ( IsActive( 53 ) ) this.ConsiderShearLugWidthAsBasePlate = jnt.ConsiderShearLugWidthAsBasePlate;
			if ( IsActive( 54 ) ) this.ShearLugWidth = Quantity.FromSample( jnt.ShearLugWidth, this.ShearLugWidth );
			if ( IsActive( 55 ) ) this.ShearLugDepth = Quantity.FromSample( jnt.ShearLugDepth, this.ShearLugDepth );
			if ( IsActive( 56 ) ) this.ShearLugThickness = Quantity.FromSample( jnt.ShearLugThickness, this.ShearLugThickness );
			if ( IsActive( 57 ) ) this.ShearLugWeldType = jnt.ShearLugWeldType;
			if ( IsActive( 58 ) && jnt.ShearLugWeld != null ) this.ShearLugWeld = jnt.ShearLugWeld.Name;
			if ( IsActive( 59 ) ) this.ShearLugWeldD = jnt.ShearLugWeldD;
			// The pedestal flag is read before IDs 63 to 66 are tested, so only the support
			// dimensions that apply to the new support type are copied.
			if ( IsActive( 62 ) ) this.SupportWithPedestal = jnt.SupportWithPedestal;
			if ( IsActive( 63 ) ) this.SupportPedestalLongitudinalDim = Quantity.FromSample( jnt.SupportPedestalLongitudinalDim, this.SupportPedestalLongitudinalDim );
			if ( IsActive( 64 ) ) this.SupportPedestalTransversalDim = Quantity.FromSample( jnt.SupportPedestalTransversalDim, this.SupportPedestalTransversalDim );
			if ( IsActive( 65 ) ) this.SupportLongitudinalDim = Quantity.FromSample( jnt.SupportLongitudinalDim, this.SupportLongitudinalDim );
			if ( IsActive( 66 ) ) this.SupportTransversalDim = Quantity.FromSample( jnt.SupportTransversalDim, this.SupportTransversalDim );
			if ( IsActive( 67 ) ) this.SupportThickness = Quantity.FromSample( jnt.SupportThickness, this.SupportThickness );
			if ( IsActive( 68 ) && jnt.SupportMaterial != null ) this.SupportMaterial = jnt.SupportMaterial.Name;
			if ( IsActive( 69 ) ) this.SupportConsiderGrout = jnt.SupportConsiderGrout;
			if ( IsActive( 70 ) ) this.SupportGroutThickness = Quantity.FromSample( jnt.SupportGroutThickness, this.SupportGroutThickness );
			// AnchorGeometry is read before every anchor ID from 72 to 86 is tested. A joint
			// switched to Custom, for example, updates the coordinate spreadsheet and skips the
			// row counts.
			if ( IsActive( 71 ) ) this.AnchorGeometry = jnt.AnchorGeometry;
			// The spreadsheet is filled in place from the joint's coordinates; the
			// AnchorCoordinates instance itself is not replaced.
			if ( IsActive( 72 ) ) SpreadsheetConverter.AssignTo( this.AnchorCoordinates, jnt.AnchorCoordinates );
			if ( IsActive( 73 ) ) this.AnchorsNrRows = jnt.AnchorsNrRows;
			if ( IsActive( 74 ) ) this.AnchorsNrPerRow = jnt.AnchorsNrPerRow;
			if ( IsActive( 75 ) ) this.AnchorsCircularNr = jnt.AnchorsCircularNr;
			if ( IsActive( 76 ) ) this.AnchorsLeV = Quantity.FromSample( jnt.AnchorsLeV, this.AnchorsLeV );
			if ( IsActive( 77 ) ) this.AnchorsLeH = Quantity.FromSample( jnt.AnchorsLeH, this.AnchorsLeH );
			if ( IsActive( 78 ) ) this.AnchorsSpa = Quantity.FromSample( jnt.AnchorsSpa, this.AnchorsSpa );
			if ( IsActive( 79 ) ) this.AnchorType = jnt.AnchorType;
			if ( IsActive( 80 ) ) this.AnchorHeadType = jnt.AnchorHeadType;
			if ( IsActive( 81 ) ) this.AnchorLockNutProvided = jnt.AnchorLockNutProvided;
			if ( IsActive( 82 ) && jnt.Anchor != null ) this.Anchor = jnt.Anchor.Name;
			if ( IsActive( 83 ) ) this.AnchorsLength = Quantity.FromSample( jnt.AnchorsLength, this.AnchorsLength );
			if ( IsActive( 84 ) && jnt.AnchorMaterial != null ) this.AnchorMaterial = jnt.AnchorMaterial.Name;
			if ( IsActive( 91 ) ) this.AnchorReinforcementType = jnt.AnchorReinforcementType;
			// The tension and shear flags, IDs 92 and 96, are read before their detail IDs, whose
			// activity also requires AnchorReinforcementType to be Rebar.
			if ( IsActive( 92 ) ) this.AnchorTensionReinforcement = jnt.AnchorTensionReinforcement;
			if ( IsActive( 93 ) ) this.AnchorTensionReinforcementDiameter = jnt.AnchorTensionReinforcementDiameter;
			if ( IsActive( 94 ) ) this.AnchorTensionReinforcementGrade = Quantity.FromSample( jnt.AnchorTensionReinforcementGrade, this.AnchorTensionReinforcementGrade );
			if ( IsActive( 95 ) ) this.AnchorTensionReinforcementBarsNumber = jnt.AnchorTensionReinforcementBarsNumber;
			if ( IsActive( 96 ) ) this.AnchorShearReinforcement = jnt.AnchorShearReinforcement;
			if ( IsActive( 97 ) ) this.AnchorShearReinforcementDiameter = jnt.AnchorShearReinforcementDiameter;
			if ( IsActive( 98 ) ) this.AnchorShearReinforcementGrade = Quantity.FromSample( jnt.AnchorShearReinforcementGrade, this.AnchorShearReinforcementGrade );
			if ( IsActive( 99 ) ) this.AnchorShearReinforcementBarsNumberMajorAxis = jnt.AnchorShearReinforcementBarsNumberMajorAxis;
			if ( IsActive( 100 ) ) this.AnchorShearReinforcementBarsNumberMinorAxis = jnt.AnchorShearReinforcementBarsNumberMinorAxis;
		}

		/// <summary>
		/// Resets the connection to its initial values.
		/// </summary>
		public override void ResetToDefaults()
		{
			// This calls the same private routine the constructor uses, which itself calls
			// base.ResetToDefaults. Because that base call is not virtual, the two methods do not
			// recurse into each other.
			this.AssignDefaultVariablesValue();
		}

		/// <summary>
		/// Saves the connection into a data file.
		/// </summary>
		public override void Save( IData Data )
		{
			// The base class writes its data first, then the Loads spreadsheet under the "Loads"
			// key, then every setting under a key equal to its property name.
			base.Save( Data );

			this.Loads.SaveToRepository( "Loads", Data );

			// Enums are stored as their integer values, so renumbering any of these enum types
			// would change how existing files load.
			Data.Write( "BasePlateDesignAxis", (int)this.BasePlateDesignAxis );
			Data.Write( "PressureDistribution", (int)this.PressureDistribution );
			Data.Write( "ConsiderStrainCompatibility", this.ConsiderStrainCompatibility );
			Data.Write( "DesignCode", (int)this.DesignCode );
			Data.Write( "ConcreteDesignCode", (int)this.ConcreteDesignCode );
			Data.Write( "SeismicProvisions", this.SeismicProvisions );
			Data.Write( "SeismicDesignCategory", (int)this.SeismicDesignCategory );
			Data.Write( "BearingStressCalculationMethod", (int)this.BearingStressCalculationMethod );
			Data.Write( "IncludeFrictionBetweenBasePlateAndConcrete", this.IncludeFrictionBetweenBasePlateAndConcrete );
			Data.Write( "FrictionCoefficientBetweenBasePlateAndConcrete", this.FrictionCoefficientBetweenBasePlateAndConcrete );
			Data.Write( "OptimizePlateThickness", this.OptimizePlateThickness );
			// Quantities go through QuantityRepositoryTools rather than Data.Write, so each is
			// stored in that helper's format and must be read back with
			// QuantityRepositoryTools.Read.
			QuantityRepositoryTools.Write( Data, "OptimizationPlateMaxThickness", this.OptimizationPlateMaxThickness );
			QuantityRepositoryTools.Write( Data, "OptimizationPlateMinThickness", this.OptimizationPlateMinThickness );
			QuantityRepositoryTools.Write( Data, "OptimizationPlateThicknessStep", this.OptimizationPlateThicknessStep );
			Data.Write( "OptimizeLongDim", this.OptimizeLongDim );
			QuantityRepositoryTools.Write( Data, "OptimizationPlateMaxLongDim", this.OptimizationPlateMaxLongDim );
			QuantityRepositoryTools.Write( Data, "OptimizationPlateMinLongDim", this.OptimizationPlateMinLongDim );
			Data.Write( "OptimizeTransvDim", this.OptimizeTransvDim );
			QuantityRepositoryTools.Write( Data, "OptimizationPlateMaxTransvDim", this.OptimizationPlateMaxTransvDim );
			QuantityRepositoryTools.Write( Data, "OptimizationPlateMinTransvDim", this.OptimizationPlateMinTransvDim );
			QuantityRepositoryTools.Write( Data, "OptimizationPlateDimStep", this.OptimizationPlateDimStep );
			Data.Write( "OptimizeAnchorsDiameter", this.OptimizeAnchorsDiameter );
			QuantityRepositoryTools.Write( Data, "OptimizationMinAnchorEffectiveLength", this.OptimizationMinAnchorEffectiveLength );
			Data.Write( "ConserveDuringOptimization", (int)this.ConserveDuringOptimization );

			Data.Write( "ColumnType", (int)this.ColumnType );
			// Sections, materials, welds and anchors are stored by name. Load restores only the
			// names, and they are resolved against the database later in AssingData.
			Data.Write( "ColumnSection", this.ColumnSection );
			Data.Write( "ColumnTaperedSection", this.ColumnTaperedSection );
			QuantityRepositoryTools.Write( Data, "ColumnInitialDepth", this.ColumnInitialDepth );
			QuantityRepositoryTools.Write( Data, "ColumnFinalDepth", this.ColumnFinalDepth );
			QuantityRepositoryTools.Write( Data, "ColumnLength", this.ColumnLength );
			Data.Write( "ColumnMaterial", this.ColumnMaterial );
			QuantityRepositoryTools.Write( Data, "ColumnLongitudinalOffset", this.ColumnLongitudinalOffset );
			QuantityRepositoryTools.Write( Data, "ColumnTransversalOffset", this.ColumnTransversalOffset );
			Data.Write( "BasePlateShape", (int)this.BasePlateShape );
			Data.Write( "BasePlateConnectionType", (int)this.BasePlateConnectionType );
			Data.Write( "StiffenerChannelSection", this.StiffenerChannelSection );
			Data.Write( "IncludeOpening", this.IncludeOpening );

			Data.Write( "BasePlateLocation", (int)this.BasePlateLocation );
			QuantityRepositoryTools.Write( Data, "BasePlateLongitudinalOffset", this.BasePlateLongitudinalOffset );
			QuantityRepositoryTools.Write( Data, "BasePlateTransversalOffset", this.BasePlateTransversalOffset );
			QuantityRepositoryTools.Write( Data, "BasePlateLongitudinalDim", this.BasePlateLongitudinalDim );
			QuantityRepositoryTools.Write( Data, "BasePlateTransversalDim", this.BasePlateTransversalDim );
			QuantityRepositoryTools.Write( Data, "BasePlateThickness", this.BasePlateThickness );
			Data.Write( "BasePlateMaterial", this.BasePlateMaterial );
			Data.Write( "BasePlateWeld", this.BasePlateWeld );
			Data.Write( "ConsiderExternalFlangeFaceWeldOnly", this.ConsiderExternalFlangeFaceWeldOnly );
			Data.Write( "BasePlateWeldD", this.BasePlateWeldD );
			Data.Write( "OverrideConcreteAreaPlateAreaRatio", this.OverrideConcreteAreaPlateAreaRatio );
			Data.Write( "ConcreteAreaPlateAreaRatio", this.ConcreteAreaPlateAreaRatio );
			Data.Write( "ConsiderShearLug", this.ConsiderShearLug );
			Data.Write( "ShearLugOrientation", (int)this.ShearLugOrientation );
			Data.Write( "ConsiderShearLugWidthAsBasePlate", this.ConsiderShearLugWidthAsBasePlate );
			QuantityRepositoryTools.Write( Data, "ShearLugWidth", this.ShearLugWidth );
			QuantityRepositoryTools.Write( Data, "ShearLugDepth", this.ShearLugDepth );
			QuantityRepositoryTools.Write( Data, "ShearLugThickness", this.ShearLugThickness );
			Data.Write( "ShearLugWeldType", (int)this.ShearLugWeldType );
			Data.Write( "ShearLugWeld", this.ShearLugWeld );
			Data.Write( "ShearLugWeldD", this.ShearLugWeldD );
			Data.Write( "AnchorsLugConsiderFriction", this.AnchorsLugConsiderFriction );
			Data.Write( "AnchorsLugFrictionValue", this.AnchorsLugFrictionValue );

			Data.Write( "SupportWithPedestal", this.SupportWithPedestal );
			QuantityRepositoryTools.Write( Data, "SupportPedestalLongitudinalDim", this.SupportPedestalLongitudinalDim );
			QuantityRepositoryTools.Write( Data, "SupportPedestalTransversalDim", this.SupportPedestalTransversalDim );
			QuantityRepositoryTools.Write( Data, "SupportLongitudinalDim", this.SupportLongitudinalDim );
			QuantityRepositoryTools.Write( Data, "SupportTransversalDim", this.SupportTransversalDim );
			QuantityRepositoryTools.Write( Data, "SupportThickness", this.SupportThickness );
			Data.Write( "SupportMaterial", this.SupportMaterial );
			Data.Write( "SupportConsiderGrout", this.SupportConsiderGrout );
			QuantityRepositoryTools.Write( Data, "SupportGroutThickness", this.SupportGroutThickness );
			Data.Write( "AnchorGeometry", (int)this.AnchorGeometry );
			// The coordinate spreadsheet is written in the middle of the anchor settings under the
			// "AnchorCoordinates" key, the same key Load reads it from.
			this.AnchorCoordinates.SaveToRepository( "AnchorCoordinates", Data );
			Data.Write( "AnchorsNrRows", this.AnchorsNrRows );
			Data.Write( "AnchorsNrPerRow", this.AnchorsNrPerRow );
			Data.Write( "AnchorsCircularNr", this.AnchorsCircularNr );
			QuantityRepositoryTools.Write( Data, "AnchorsLeV", this.AnchorsLeV );
			QuantityRepositoryTools.Write( Data, "AnchorsLeH", this.AnchorsLeH );
			QuantityRepositoryTools.Write( Data, "AnchorsSpa", this.AnchorsSpa );
			Data.Write( "AnchorType", (int)this.AnchorType );
			Data.Write( "AnchorHeadType", (int)this.AnchorHeadType );
			Data.Write( "AnchorLockNutProvided", this.AnchorLockNutProvided );
			Data.Write( "Anchor", this.Anchor );
			QuantityRepositoryTools.Write( Data, "AnchorsLength", this.AnchorsLength );
			Data.Write( "AnchorMaterial", this.AnchorMaterial );
			Data.Write( "CrackedConcrete", this.CrackedConcrete );
			Data.Write( "AnchorBrittleSteel", this.AnchorBrittleSteel );
			Data.Write( "AnchorsWelded", this.AnchorsWelded );
			Data.Write( "AnchorContributionToFriction", this.AnchorContributionToFriction );
			Data.Write( "AnchorTensionSeismicRequirements", (int)this.AnchorTensionSeismicRequirements );
			Data.Write( "AnchorShearSeismicRequirements", (int)this.AnchorShearSeismicRequirements );
			Data.Write( "AnchorReinforcementType", (int)this.AnchorReinforcementType );
			Data.Write( "AnchorTensionReinforcement", this.AnchorTensionReinforcement );
			Data.Write( "AnchorTensionReinforcementDiameter", (int)this.AnchorTensionReinforcementDiameter );
			QuantityRepositoryTools.Write( Data, "AnchorTensionReinforcementGrade", this.AnchorTensionReinforcementGrade );
			Data.Write( "AnchorTensionReinforcementBarsNumber", this.AnchorTensionReinforcementBarsNumber );
			Data.Write( "AnchorShearReinforcement", this.AnchorShearReinforcement );
			Data.Write( "AnchorShearReinforcementDiameter", (int)this.AnchorShearReinforcementDiameter );
			QuantityRepositoryTools.Write( Data, "AnchorShearReinforcementGrade", this.AnchorShearReinforcementGrade );
			Data.Write( "AnchorShearReinforcementBarsNumberMajorAxis", this.AnchorShearReinforcementBarsNumberMajorAxis );
			Data.Write( "AnchorShearReinforcementBarsNumberMinorAxis", this.AnchorShearReinforcementBarsNumberMinorAxis );
		}

		/// <summary>
		/// Loads the connection from a data file.
		/// </summary>
		public override void Load( IData Data )
		{
			// Load mirrors Save: the same keys and the same readers, with the base class and the
			// Loads spreadsheet first.
			base.Load( Data );

			this.Loads.ReadFromRepository( Data, "Loads" );

			// Each read passes the property's current value as its second argument; on a fresh
			// instance these are the constructor's defaults. Enum values are cast back from the
			// stored integer without range checking.
			this.BasePlateDesignAxis = (BasePlateDesignAxisOption)Data.Read( "BasePlateDesignAxis", (int)this.BasePlateDesignAxis );
			this.PressureDistribution = (BasePlatePressureDistributionTypes)Data.Read( "PressureDistribution", (int)this.PressureDistribution );
			this.ConsiderStrainCompatibility = Data.Read( "ConsiderStrainCompatibility", this.ConsiderStrainCompatibility );
			this.DesignCode = (AISCDesignCode)Data.Read( "DesignCode", (int)this.DesignCode );
			this.ConcreteDesignCode = (ACIDesignCode)Data.Read( "ConcreteDesignCode", (int)this.ConcreteDesignCode );
			this.SeismicProvisions = Data.Read( "SeismicProvisions", this.SeismicProvisions );
			this.SeismicDesignCategory = (SeismicDesignCategory)Data.Read( "SeismicDesignCategory", (int)this.SeismicDesignCategory );
			this.BearingStressCalculationMethod = (BearingStressCalcMethod)Data.Read( "BearingStressCalculationMethod", (int)this.BearingStressCalculationMethod );
			this.IncludeFrictionBetweenBasePlateAndConcrete = Data.Read( "IncludeFrictionBetweenBasePlateAndConcrete", this.IncludeFrictionBetweenBasePlateAndConcrete );
			this.FrictionCoefficientBetweenBasePlateAndConcrete = Data.Read( "FrictionCoefficientBetweenBasePlateAndConcrete", this.FrictionCoefficientBetweenBasePlateAndConcrete );
			this.OptimizePlateThickness = Data.Read( "OptimizePlateThickness", this.OptimizePlateThickness );
			// Quantities must be read with QuantityRepositoryTools to match how Save wrote them
			// with that helper.
			this.OptimizationPlateMaxThickness = QuantityRepositoryTools.Read( Data, "OptimizationPlateMaxThickness", this.OptimizationPlateMaxThickness );
			this.OptimizationPlateMinThickness = QuantityRepositoryTools.Read( Data, "OptimizationPlateMinThickness", this.OptimizationPlateMinThickness );
			this.OptimizationPlateThicknessStep = QuantityRepositoryTools.Read( Data, "OptimizationPlateThicknessStep", this.OptimizationPlateThicknessStep );
			this.OptimizeLongDim = Data.Read( "OptimizeLongDim", this.OptimizeLongDim );
			this.OptimizationPlateMaxLongDim = QuantityRepositoryTools.Read( Data, "OptimizationPlateMaxLongDim", this.OptimizationPlateMaxLongDim );
			this.OptimizationPlateMinLongDim = QuantityRepositoryTools.Read( Data, "OptimizationPlateMinLongDim", this.OptimizationPlateMinLongDim );
			this.OptimizeTransvDim = Data.Read( "OptimizeTransvDim", this.OptimizeTransvDim );
			this.OptimizationPlateMaxTransvDim = QuantityRepositoryTools.Read( Data, "OptimizationPlateMaxTransvDim", this.OptimizationPlateMaxTransvDim );
			this.OptimizationPlateMinTransvDim = QuantityRepositoryTools.Read( Data, "OptimizationPlateMinTransvDim", this.OptimizationPlateMinTransvDim );
			this.OptimizationPlateDimStep = QuantityRepositoryTools.Read( Data, "OptimizationPlateDimStep", this.OptimizationPlateDimStep );
			this.OptimizeAnchorsDiameter = Data.Read( "OptimizeAnchorsDiameter", this.OptimizeAnchorsDiameter );
			this.OptimizationMinAnchorEffectiveLength = QuantityRepositoryTools.Read( Data, "OptimizationMinAnchorEffectiveLength", this.OptimizationMinAnchorEffectiveLength );
			this.ConserveDuringOptimization = (BasePlateAnchorsOptimization)Data.Read( "ConserveDuringOptimization", (int)this.ConserveDuringOptimization );

			this.ColumnType = (MemberSectionType)Data.Read( "ColumnType", (int)this.ColumnType );
			// Names are restored as plain strings. No database lookup happens here, so a name
			// missing from the database is only found when AssingData looks it up.
			this.ColumnSection = Data.Read( "ColumnSection", this.ColumnSection );
			this.ColumnTaperedSection = Data.Read( "ColumnTaperedSection", this.ColumnTaperedSection );
			this.ColumnInitialDepth = QuantityRepositoryTools.Read( Data, "ColumnInitialDepth", this.ColumnInitialDepth );
			this.ColumnFinalDepth = QuantityRepositoryTools.Read( Data, "ColumnFinalDepth", this.ColumnFinalDepth );
			this.ColumnLength = QuantityRepositoryTools.Read( Data, "ColumnLength", this.ColumnLength );
			this.ColumnMaterial = Data.Read( "ColumnMaterial", this.ColumnMaterial );
			this.ColumnLongitudinalOffset = QuantityRepositoryTools.Read( Data, "ColumnLongitudinalOffset", this.ColumnLongitudinalOffset );
			this.ColumnTransversalOffset = QuantityRepositoryTools.Read( Data, "ColumnTransversalOffset", this.ColumnTransversalOffset );
			this.BasePlateShape = (BasePlateShape)Data.Read( "BasePlateShape", (int)this.BasePlateShape );
			this.BasePlateConnectionType = (BasePlateType)Data.Read( "BasePlateConnectionType", (int)this.BasePlateConnectionType );
			this.StiffenerChannelSection = Data.Read( "StiffenerChannelSection", this.StiffenerChannelSection );
			this.IncludeOpening = Data.Read( "IncludeOpening", this.IncludeOpening );

			this.BasePlateLocation = (BasePlateLocationOnSupport)Data.Read( "BasePlateLocation", (int)this.BasePlateLocation );
			this.BasePlateLongitudinalOffset = QuantityRepositoryTools.Read( Data, "BasePlateLongitudinalOffset", this.BasePlateLongitudinalOffset );
			this.BasePlateTransversalOffset = QuantityRepositoryTools.Read( Data, "BasePlateTransversalOffset", this.BasePlateTransversalOffset );
			this.BasePlateLongitudinalDim = QuantityRepositoryTools.Read( Data, "BasePlateLongitudinalDim", this.BasePlateLongitudinalDim );
			this.BasePlateTransversalDim = QuantityRepositoryTools.Read( Data, "BasePlateTransversalDim", this.BasePlateTransversalDim );
			this.BasePlateThickness = QuantityRepositoryTools.Read( Data, "BasePlateThickness", this.BasePlateThickness );
			this.BasePlateMaterial = Data.Read( "BasePlateMaterial", this.BasePlateMaterial );
			this.BasePlateWeld = Data.Read( "BasePlateWeld", this.BasePlateWeld );
			this.ConsiderExternalFlangeFaceWeldOnly = Data.Read( "ConsiderExternalFlangeFaceWeldOnly", this.ConsiderExternalFlangeFaceWeldOnly );
			this.BasePlateWeldD = Data.Read( "BasePlateWeldD", this.BasePlateWeldD );
			this.OverrideConcreteAreaPlateAreaRatio = Data.Read( "OverrideConcreteAreaPlateAreaRatio", this.OverrideConcreteAreaPlateAreaRatio );
			this.ConcreteAreaPlateAreaRatio = Data.Read( "ConcreteAreaPlateAreaRatio", this.ConcreteAreaPlateAreaRatio );
			this.ConsiderShearLug = Data.Read( "ConsiderShearLug", this.ConsiderShearLug );
			this.ShearLugOrientation = (BasePlateShearLugOrientation)Data.Read( "ShearLugOrientation", (int)this.ShearLugOrientation );
			this.ConsiderShearLugWidthAsBasePlate = Data.Read( "ConsiderShearLugWidthAsBasePlate", this.ConsiderShearLugWidthAsBasePlate );
			this.ShearLugWidth = QuantityRepositoryTools.Read( Data, "ShearLugWidth", this.ShearLugWidth );
			this.ShearLugDepth = QuantityRepositoryTools.Read( Data, "ShearLugDepth", this.ShearLugDepth );
			this.ShearLugThickness = QuantityRepositoryTools.Read( Data, "ShearLugThickness", this.ShearLugThickness );
			this.ShearLugWeldType = (WeldTypeDraw)Data.Read( "ShearLugWeldType", (int)this.ShearLugWeldType );
			this.ShearLugWeld = Data.Read( "ShearLugWeld", this.ShearLugWeld );
			this.ShearLugWeldD = Data.Read( "ShearLugWeldD", this.ShearLugWeldD );
			this.AnchorsLugConsiderFriction = Data.Read( "AnchorsLugConsiderFriction", this.AnchorsLugConsiderFriction );
			this.AnchorsLugFrictionValue = Data.Read( "AnchorsLugFrictionValue", this.AnchorsLugFrictionValue );
			this.SupportWithPedestal = Data.Read( "SupportWithPedestal", this.SupportWithPedestal );
			this.SupportPedestalLongitudinalDim = QuantityRepositoryTools.Read( Data, "SupportPedestalLongitudinalDim", this.SupportPedestalLongitudinalDim );
			this.SupportPedestalTransversalDim = QuantityRepositoryTools.Read( Data, "SupportPedestalTransversalDim", this.SupportPedestalTransversalDim );
			this.SupportLongitudinalDim = QuantityRepositoryTools.Read( Data, "SupportLongitudinalDim", this.SupportLongitudinalDim );
			this.SupportTransversalDim = QuantityRepositoryTools.Read( Data, "SupportTransversalDim", this.SupportTransversalDim );
			this.SupportThickness = QuantityRepositoryTools.Read( Data, "SupportThickness", this.SupportThickness );
			this.SupportMaterial = Data.Read( "SupportMaterial", this.SupportMaterial );
			this.SupportConsiderGrout = Data.Read( "SupportConsiderGrout", this.SupportConsiderGrout );
			this.SupportGroutThickness = QuantityRepositoryTools.Read( Data, "SupportGroutThickness", this.SupportGroutThickness );
			this.AnchorGeometry = (BasePlateAnchorsGeometry)Data.Read( "AnchorGeometry", (int)this.AnchorGeometry );
			// The spreadsheet reads its rows into the existing AnchorCoordinates instance under
			// the key Save used.
			this.AnchorCoordinates.ReadFromRepository( Data, "AnchorCoordinates" );
			this.AnchorsNrRows = Data.Read( "AnchorsNrRows", this.AnchorsNrRows );
			this.AnchorsNrPerRow = Data.Read( "AnchorsNrPerRow", this.AnchorsNrPerRow );
			this.AnchorsCircularNr = Data.Read( "AnchorsCircularNr", this.AnchorsCircularNr );
			this.AnchorsLeV = QuantityRepositoryTools.Read( Data, "AnchorsLeV", this.AnchorsLeV );
			this.AnchorsLeH = QuantityRepositoryTools.Read( Data, "AnchorsLeH", this.AnchorsLeH );
			this.AnchorsSpa = QuantityRepositoryTools.Read( Data, "AnchorsSpa", this.AnchorsSpa );
			this.AnchorType = (AnchorTypes)Data.Read( "AnchorType", (int)this.AnchorType );
			this.AnchorHeadType = (AnchorHeadTypes)Data.Read( "AnchorHeadType", (int)this.AnchorHeadType );
			this.AnchorLockNutProvided = Data.Read( "AnchorLockNutProvided", this.AnchorLockNutProvided );
			this.Anchor = Data.Read( "Anchor", this.Anchor );
			this.AnchorsLength = QuantityRepositoryTools.Read( Data, "AnchorsLength", this.AnchorsLength );
			this.AnchorMaterial = Data.Read( "AnchorMaterial", this.AnchorMaterial );
			this.CrackedConcrete = Data.Read( "CrackedConcrete", this.CrackedConcrete );
			this.AnchorBrittleSteel = Data.Read( "AnchorBrittleSteel", this.AnchorBrittleSteel );
			this.AnchorsWelded = Data.Read( "AnchorsWelded", this.AnchorsWelded );
			this.AnchorContributionToFriction = Data.Read( "AnchorContributionToFriction", this.AnchorContributionToFriction );
			this.AnchorTensionSeismicRequirements = (ACI318_11_AnchorTensionSeismicRequirements)Data.Read( "AnchorTensionSeismicRequirements", (int)this.AnchorTensionSeismicRequirements );
			this.AnchorShearSeismicRequirements = (ACI318_11_AnchorShearSeismicRequirements)Data.Read( "AnchorShearSeismicRequirements", (int)this.AnchorShearSeismicRequirements );
			this.AnchorReinforcementType = (AnchorReinforcementType)Data.Read( "AnchorReinforcementType", (int)this.AnchorReinforcementType );
			this.AnchorTensionReinforcement = Data.Read( "AnchorTensionReinforcement", this.AnchorTensionReinforcement );
			this.AnchorTensionReinforcementDiameter = (ReinforcementBarSize)Data.Read( "AnchorTensionReinforcementDiameter", (int)this.AnchorTensionReinforcementDiameter );
			this.AnchorTensionReinforcementGrade = QuantityRepositoryTools.Read( Data, "AnchorTensionReinforcementGrade", this.AnchorTensionReinforcementGrade );
			this.AnchorTensionReinforcementBarsNumber = Data.Read( "AnchorTensionReinforcementBarsNumber", this.AnchorTensionReinforcementBarsNumber );
			this.AnchorShearReinforcement = Data.Read( "AnchorShearReinforcement", this.AnchorShearReinforcement );
			this.AnchorShearReinforcementDiameter = (ReinforcementBarSize)Data.Read( "AnchorShearReinforcementDiameter", (int)this.AnchorShearReinforcementDiameter );
			this.AnchorShearReinforcementGrade = QuantityRepositoryTools.Read( Data, "AnchorShearReinforcementGrade", this.AnchorShearReinforcementGrade );
			this.AnchorShearReinforcementBarsNumberMajorAxis = Data.Read( "AnchorShearReinforcementBarsNumberMajorAxis", this.AnchorShearReinforcementBarsNumberMajorAxis );
			this.AnchorShearReinforcementBarsNumberMinorAxis = Data.Read( "AnchorShearReinforcementBarsNumberMinorAxis", this.AnchorShearReinforcementBarsNumberMinorAxis );
		}

		/// <summary>
		/// Gets the edition variable given its identifier.
		/// </summary>
		/// <param name="Location">Location of the variable.</param>
		/// <param name="VariableName">Identifier of the variable.</param>
		/// <returns>Edition data of the variable, or an invalid one if the variable is not active.</returns>
		public override EditionVariableData ObtainEditionVariableData( int Location, int VariableName )
		{
			// Only Location 0 is handled. Any other location, or an unmapped VariableName within
			// location 0, throws an ArgumentException.
			if( Location == 0 )
			{
				switch( VariableName )
				{
					// VariableName is an external code that differs from the internal ID. Here
					// code 35 maps to ID 27, the column section, which is returned only while
					// IsActive(27), that is, for an IShape column.
					case 35: return this.IsActive( 27 ) ? new EditionVariableData( 27, this.ColumnSection ) : EditionVariableData.CreateAsInvalid();
					case 110: return this.IsActive( 28 ) ? new EditionVariableData( 28, this.ColumnTaperedSection ) : EditionVariableData.CreateAsInvalid();
					case 36: return this.IsActive( 32 ) ? new EditionVariableData( 32, this.ColumnMaterial ) : EditionVariableData.CreateAsInvalid();
					case 1005: return this.IsActive( 37 ) ? new EditionVariableData( 37, this.StiffenerChannelSection ) : EditionVariableData.CreateAsInvalid();
					// Quantities are converted with ToUnitSystem() and formatted with
					// ToSmartString() before being returned. An inactive variable yields
					// EditionVariableData.CreateAsInvalid() instead of a value.
					case 51: return this.IsActive( 42 ) ? new EditionVariableData( 42, this.BasePlateLongitudinalDim.ToUnitSystem().ToSmartString() ) : EditionVariableData.CreateAsInvalid();
					case 52: return this.IsActive( 43 ) ? new EditionVariableData( 43, this.BasePlateTransversalDim.ToUnitSystem().ToSmartString() ) : EditionVariableData.CreateAsInvalid();
					case 50: return this.IsActive( 44 ) ? new EditionVariableData( 44, this.BasePlateThickness.ToUnitSystem().ToSmartString() ) : EditionVariableData.CreateAsInvalid();
					case 54: return this.IsActive( 45 ) ? new EditionVariableData( 45, this.BasePlateMaterial ) : EditionVariableData.CreateAsInvalid();
					// The integer weld size is returned through ToString(), with null and "/16"
					// passed as the extra arguments.
					case 37: return this.IsActive( 48 ) ? new EditionVariableData( 48, this.BasePlateWeldD.ToString(), null, "/16" ) : EditionVariableData.CreateAsInvalid();
					case 1006: return this.IsActive( 54 ) ? new EditionVariableData( 54, this.ShearLugWidth.ToUnitSystem().ToSmartString() ) : EditionVariableData.CreateAsInvalid();
					case 1007: return this.IsActive( 55 ) ? new EditionVariableData( 55, this.ShearLugDepth.ToUnitSystem().ToSmartString() ) : EditionVariableData.CreateAsInvalid();
					case 1008: return this.IsActive( 56 ) ? new EditionVariableData( 56, this.ShearLugThickness.ToUnitSystem().ToSmartString() ) : EditionVariableData.CreateAsInvalid();
					case 1002: return this.IsActive( 63 ) ? new EditionVariableData( 63, this.SupportPedestalLongitudinalDim.ToUnitSystem().ToSmartString() ) : EditionVariableData.CreateAsInvalid();
					case 1003: return this.IsActive( 64 ) ? new EditionVariableData( 64, this.SupportPedestalTransversalDim.ToUnitSystem().ToSmartString() ) : EditionVariableData.CreateAsInvalid();
					case 1000: return this.IsActive( 65 ) ? new EditionVariableData( 65, this.SupportLongitudinalDim.ToUnitSystem().ToSmartString() ) : EditionVariableData.CreateAsInvalid();
					case 1001: return this.IsActive( 66 ) ? new EditionVariableData( 66, this.SupportTransversalDim.ToUnitSystem().ToSmartString() ) : EditionVariableData.CreateAsInvalid();
					case 1004: return this.IsActive( 67 ) ? new EditionVariableData( 67, this.SupportThickness.ToUnitSystem().ToSmartString() ) : EditionVariableData.CreateAsInvalid();
					case 1009: return this.IsActive( 82 ) ? new EditionVariableData( 82, this.Anchor ) : EditionVariableData.CreateAsInvalid();
					case 1010: return this.IsActive( 83 ) ? new EditionVariableData( 83, this.AnchorsLength.ToUnitSystem().ToSmartString() ) : EditionVariableData.CreateAsInvalid();
					// Codes not listed here, even valid internal IDs such as 27, raise
					// ArgumentException; callers must use the external codes from this switch.
					default: throw new ArgumentException();
				}
			}
			throw new ArgumentException();
		}

		/// <summary>
		/// Assigns the given model joint to this connection.
		/// </summary>
		/// <param name="ModelJoint">Model of the joint.</param>
		/// <param name="ModelDesignParameters">Model with the design parameters for this joint.</param>
		/// <param name="Conversors">Conversors used to transform them into this connection.</param>
		public override void AssignModelData( object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors )
		{
			// Both model objects are cast with as and then used without null checks. Only the
			// column block below is guarded against a missing column.
			var mjnt = ModelJoint as IModelJointColumnBase;
			var mdp = ModelDesignParameters as IModelJointDesignColumnBaseAISC;

			// The design code and seismic settings always come from the model design parameters
			// and overwrite the stored values.
			this.DesignCode = mdp.DesignCode;
			this.SeismicProvisions = mdp.ConsiderSeismicProvisions;
			this.SeismicDesignCategory = mdp.SeismicDesignCategory;

			// Column data is taken only when the model joint has a column; otherwise the stored
			// column settings stay as they are.
			if( mjnt.Column != null ) this.ColumnType = mjnt.Column.MemberType;
			if( mjnt.Column != null ) this.ColumnSection = mjnt.Column.Section;
			// Tapered section and depths are taken only when the column carries tapered
			// parameters, so a prismatic model column leaves the previous tapered values
			// unchanged.
			if( mjnt.Column != null && mjnt.Column.TaperedMemberParameters != null ) this.ColumnTaperedSection = mjnt.Column.TaperedMemberParameters.SectionTapered;
			// Model depths and length are wrapped with Quantity.FromSample, with the current
			// property passed as the sample argument.
			if( mjnt.Column != null && mjnt.Column.TaperedMemberParameters != null ) this.ColumnInitialDepth = Quantity.FromSample( mjnt.Column.TaperedMemberParameters.InitialDepth, this.ColumnInitialDepth );
			if( mjnt.Column != null && mjnt.Column.TaperedMemberParameters != null ) this.ColumnFinalDepth = Quantity.FromSample( mjnt.Column.TaperedMemberParameters.FinalDepth, this.ColumnFinalDepth );
			if( mjnt.Column != null ) this.ColumnLength = Quantity.FromSample( mjnt.Column.Length, this.ColumnLength );
			if( mjnt.Column != null ) this.ColumnMaterial = mjnt.Column.Material;
		}
		#region Visible conditions for BasePlate tab

		public bool BasePlateShapeIWithoutStiffener_Visible()
		{
			return ( MatchesShape( ColumnSection, SectionShapes.I ) || MatchesShape( ColumnSection, SectionShapes.Capped ) ) && BasePlateConnectionType == BasePlateType.Plain;
		}

		public bool BasePlateShapeIWithPlateStiffener_Visible()
		{
			return ( MatchesShape( ColumnSection, SectionShapes.I ) || MatchesShape( ColumnSection, SectionShapes.Capped ) ) && BasePlateConnectionType == BasePlateType.PlateStiffened;
		}

		public bool BasePlateShapeIWithChannelStiffener_Visible()
		{
			return ( MatchesShape( ColumnSection, SectionShapes.I ) || MatchesShape( ColumnSection, SectionShapes.Capped ) ) && BasePlateConnectionType == BasePlateType.ChannelStiffened;
		}

		/// <summary>
		/// The rectangular HSS predicates repeat the plain, plate-stiffened and channel-stiffened
		/// split above, keyed on MatchesShape with HSS_RECT.
		/// </summary>
		public bool BasePlateShapeHSSRectWithoutStiffener_Visible()
		{
			return MatchesShape( ColumnSection, SectionShapes.HSS_RECT ) && BasePlateConnectionType == BasePlateType.Plain;
		}

		/// <summary>
		/// Rectangular HSS section with a PlateStiffened plate.
		/// </summary>
		public bool BasePlateShapeHSSRectWithPlateStiffener_Visible()
		{
			return MatchesShape( ColumnSection, SectionShapes.HSS_RECT ) && BasePlateConnectionType == BasePlateType.PlateStiffened;
		}

		/// <summary>
		/// Rectangular HSS section with a ChannelStiffened plate.
		/// </summary>
		public bool BasePlateShapeHSSRectWithChannelStiffener_Visible()
		{
			return MatchesShape( ColumnSection, SectionShapes.HSS_RECT ) && BasePlateConnectionType == BasePlateType.ChannelStiffened;
		}

		/// <summary>
		/// Depends only on the section matching Circular; the plate shape and connection type are
		/// not checked.
		/// </summary>
		public bool BasePlateShapeHSSCirc_Visible()
		{
			return MatchesShape( ColumnSection, SectionShapes.Circular );
		}

		public bool BasePlateShapeBuiltUpI_Visible()
		{
			return MatchesShape( ColumnSection, SectionShapes.I );
		}

		public bool BasePlateCircShapeWithWideFlangeColumn_Visible()
		{
			return MatchesShape( ColumnSection, SectionShapes.I ) && BasePlateShape == BasePlateShape.Circular;
		}

		/// <summary>
		/// A circular section with a circular plate; the opening variant below also requires
		/// IncludeOpening.
		/// </summary>
		public bool BasePlateCircShapeWithHSSCircColumn_Visible()
		{
			return MatchesShape( ColumnSection, SectionShapes.Circular ) && BasePlateShape == BasePlateShape.Circular;
		}

		/// <summary>
		/// All three conditions must hold; turning IncludeOpening off hides this variant while
		/// BasePlateCircShapeWithHSSCircColumn_Visible stays true.
		/// </summary>
		public bool BasePlateCircShapeWithOpening_Visible()
		{
			return MatchesShape( ColumnSection, SectionShapes.Circular ) && BasePlateShape == BasePlateShape.Circular && IncludeOpening;
		}

		/// <summary>
		/// Depends solely on MatchesShape with SectionShapes.AISCSection.
		/// </summary>
		public bool BasePlateShapeCAISC_Visible()
		{
			return MatchesShape( ColumnSection, SectionShapes.AISCSection );
		}
		#endregion

		/// <summary>
		/// Indicates if the given model joint can be assigned, also giving a list of the errors on those that cannot be acquired because
		/// of restrictions on this connection.
		/// </summary>
		public override bool CanAssignModelJoint( IModelJoint ModelJoint, out int[] Errors )
		{
			// The model joint is cast with as and used without a null check. Every applicable rule
			// adds its error code, so several errors can be reported together.
			var mjnt = ModelJoint as IModelJointColumnBase;

			var errorsList = new System.Collections.Generic.List<int>();

			// Code 14 is added only when a column exists and its member type is BUILT_UP; a joint
			// with no column skips this rule.
			if( mjnt.Column != null && mjnt.Column.MemberType == MemberSectionType.BUILT_UP ) errorsList.Add( 14 );

			// Brace member.
			if( mjnt.HasBrace1 || mjnt.HasBrace2 ) errorsList.Add( 62 ); // Braced column.

			// The joint is accepted only when no code was collected. For example, a built-up
			// column that also has a brace yields Errors = {14, 62} and returns false.
			Errors = errorsList.ToArray();
			return errorsList.Count == 0;
		}

		/// <summary>
		/// Loads spreadsheet.
		/// </summary>
		[Descriptor()]
		public LoadsAxV2V3M2M3 Loads { get; private set; }

		/// <summary>
		/// Design axis.
		/// </summary>
		[Descriptor()]
		public BasePlateDesignAxisOption BasePlateDesignAxis { get; set; }

		/// <summary>
		/// Load transfer method.
		/// </summary>
		[Descriptor()]
		public BasePlatePressureDistributionTypes PressureDistribution { get; set; }

		/// <summary>
		/// Consider strain compatibility (depending on the load transfer method).
		/// </summary>
		[Descriptor()]
		public bool ConsiderStrainCompatibility { get; set; }

		/// <summary>
		/// Design code AISC.
		/// </summary>
		[Descriptor()]
		public AISCDesignCode DesignCode { get; set; }

		/// <summary>
		/// Concrete Design code.
		/// </summary>
		[Descriptor()]
		public ACIDesignCode ConcreteDesignCode { get; set; }

		/// <summary>
		/// Consider seismic provisions.
		/// </summary>
		[Descriptor()]
		public bool SeismicProvisions { get; set; }

		/// <summary>
		/// Seismic Design Category.
		/// </summary>
		[Descriptor()]
		public SeismicDesignCategory SeismicDesignCategory { get; set; }

		/// <summary>
		/// Bearing stress calculation method.
		/// </summary>
		[Descriptor()]
		public BearingStressCalcMethod BearingStressCalculationMethod { get; set; }

		/// <summary>
		/// Add friction betweeen base plate and concrete.
		/// </summary>
		[Descriptor()]
		public bool IncludeFrictionBetweenBasePlateAndConcrete { get; set; }

		/// <summary>
		/// Friction coefficient between base plate and concrete.
		/// </summary>
		[Descriptor()]
		public double FrictionCoefficientBetweenBasePlateAndConcrete { get; set; }

		/// <summary>
		/// Optimize plate thickness.
		/// </summary>
		[Descriptor()]
		public bool OptimizePlateThickness { get; set; }

		/// <summary>
		/// Optimization max thickness.
		/// </summary>
		[Descriptor()]
		public Quantity OptimizationPlateMaxThickness { get; set; }

		/// <summary>
		/// Optimization min thickness.
		/// </summary>
		[Descriptor()]
		public Quantity OptimizationPlateMinThickness { get; set; }

		/// <summary>
		/// Optimization thickness step.
		/// </summary>
		[Descriptor()]
		public Quantity OptimizationPlateThicknessStep { get; set; }

		/// <summary>
		/// Optimize long dimension.
		/// </summary>
		[Descriptor()]
		public bool OptimizeLongDim { get; set; }

		/// <summary>
		/// Optimization max long dimension.
		/// </summary>
		[Descriptor()]
		public Quantity OptimizationPlateMaxLongDim { get; set; }

		/// <summary>
		/// Optimization min long dimension.
		/// </summary>
		[Descriptor()]
		public Quantity OptimizationPlateMinLongDim { get; set; }

		/// <summary>
		/// Optimize transverse dimension.
		/// </summary>
		[Descriptor()]
		public bool OptimizeTransvDim { get; set; }

		/// <summary>
		/// Optimization max transverse dimension.
		/// </summary>
		[Descriptor()]
		public Quantity OptimizationPlateMaxTransvDim { get; set; }

		/// <summary>
		/// Optimization min transverse dimension.
		/// </summary>
		[Descriptor()]
		public Quantity OptimizationPlateMinTransvDim { get; set; }

		/// <summary>
		/// Optimization dimension step.
		/// </summary>
		[Descriptor()]
		public Quantity OptimizationPlateDimStep { get; set; }

		/// <summary>
		/// Optimize anchors diameter.
		/// </summary>
		[Descriptor()]
		public bool OptimizeAnchorsDiameter { get; set; }

		/// <summary>
		/// Optimization min anchor effective length.
		/// </summary>
		[Descriptor()]
		public Quantity OptimizationMinAnchorEffectiveLength { get; set; }

		/// <summary>
		/// Conserve during optimization.
		/// </summary>
		[Descriptor()]
		public BasePlateAnchorsOptimization ConserveDuringOptimization { get; set; }

		/// <summary>
		/// Column member type.
		/// </summary>
		[Descriptor()]
		public MemberSectionType ColumnType { get; set; }

		/// <summary>
		/// Column section.
		/// </summary>
		[Descriptor()]
		public string ColumnSection { get; set; }

		/// <summary>
		/// Column tapered section.
		/// </summary>
		[Descriptor()]
		public string ColumnTaperedSection { get; set; }

		/// <summary>
		/// Column initial depth.
		/// </summary>
		[Descriptor()]
		public Quantity ColumnInitialDepth { get; set; }

		/// <summary>
		/// Column final depth.
		/// </summary>
		[Descriptor()]
		public Quantity ColumnFinalDepth { get; set; }

		/// <summary>
		/// Column length.
		/// </summary>
		[Descriptor()]
		public Quantity ColumnLength { get; set; }

		/// <summary>
		/// Column material.
		/// </summary>
		[Descriptor()]
		public string ColumnMaterial { get; set; }

		/// <summary>
		/// Column longitudinal offset.
		/// </summary>
		[Descriptor()]
		public Quantity ColumnLongitudinalOffset { get; set; }

		/// <summary>
		/// Column transversal offset.
		/// </summary>
		[Descriptor()]
		public Quantity ColumnTransversalOffset { get; set; }

		/// <summary>
		/// Base Plate shape.
		/// </summary>
		[Descriptor()]
		public BasePlateShape BasePlateShape { get; set; }

		/// <summary>
		/// Base Plate connection type.
		/// </summary>
		[Descriptor()]
		public BasePlateType BasePlateConnectionType { get; set; }

		/// <summary>
		/// Stiffener channel section.
		/// </summary>
		[Descriptor()]
		public string StiffenerChannelSection { get; set; }

		/// <summary>
		/// Include opening.
		/// </summary>
		[Descriptor()]
		public bool IncludeOpening { get; set; }

		/// <summary>
		/// Base Plate location on support.
		/// </summary>
		[Descriptor()]
		public BasePlateLocationOnSupport BasePlateLocation { get; set; }

		/// <summary>
		/// Longitudinal offset.
		/// </summary>
		[Descriptor()]
		public Quantity BasePlateLongitudinalOffset { get; set; }

		/// <summary>
		/// Transversal offset.
		/// </summary>
		[Descriptor()]
		public Quantity BasePlateTransversalOffset { get; set; }

		/// <summary>
		/// Base Plate longitudinal dimension.
		/// </summary>
		[Descriptor()]
		public Quantity BasePlateLongitudinalDim { get; set; }

		/// <summary>
		/// Base Plate transversal dimension.
		/// </summary>
		[Descriptor()]
		public Quantity BasePlateTransversalDim { get; set; }

		/// <summary>
		/// Base Plate Thickness.
		/// </summary>
		[Descriptor()]
		public Quantity BasePlateThickness { get; set; }

		/// <summary>
		/// Base Plate material.
		/// </summary>
		[Descriptor()]
		public string BasePlateMaterial { get; set; }

		/// <summary>
		/// Base Plate weld.
		/// </summary>
		[Descriptor()]
		public string BasePlateWeld { get; set; }

		/// <summary>
		/// Consider external flange face weld only.
		/// </summary>
		[Descriptor()]
		public bool ConsiderExternalFlangeFaceWeldOnly { get; set; }

		/// <summary>
		/// Base Plate weld D.
		/// </summary>
		[Descriptor()]
		public int BasePlateWeldD { get; set; }

		/// <summary>
		/// Override concrete area to base plate area ratio.
		/// </summary>
		[Descriptor()]
		public bool OverrideConcreteAreaPlateAreaRatio { get; set; }

		/// <summary>
		/// Concrete area to Base Plate area ratio.
		/// </summary>
		[Descriptor()]
		public double ConcreteAreaPlateAreaRatio { get; set; }

		/// <summary>
		/// Shear lug.
		/// </summary>
		[Descriptor()]
		public bool ConsiderShearLug { get; set; }

		/// <summary>
		/// Shear lug orientation.
		/// </summary>
		[Descriptor()]
		public BasePlateShearLugOrientation ShearLugOrientation { get; set; }

		/// <summary>
		/// Consider shear lug width as base plate.
		/// </summary>
		[Descriptor()]
		public bool ConsiderShearLugWidthAsBasePlate { get; set; }

		/// <summary>
		/// Shear lug width.
		/// </summary>
		[Descriptor()]
		public Quantity ShearLugWidth { get; set; }

		/// <summary>
		/// Shear lug depth.
		/// </summary>
		[Descriptor()]
		public Quantity ShearLugDepth { get; set; }

		/// <summary>
		/// Shear lug thickness.
		/// </summary>
		[Descriptor()]
		public Quantity ShearLugThickness { get; set; }

		/// <summary>
		/// Shear lug weld type.
		/// </summary>
		[Descriptor()]
		public WeldTypeDraw ShearLugWeldType { get; set; }

		/// <summary>
		/// Shear lug weld.
		/// </summary>
		[Descriptor()]
		public string ShearLugWeld { get; set; }

		/// <summary>
		/// Shear lug weld D.
		/// </summary>
		[Descriptor()]
		public int ShearLugWeldD { get; set; }

		/// <summary>
		/// Shear lug anchors consider friction.
		/// </summary>
		[Descriptor()]
		public bool AnchorsLugConsiderFriction { get; set; }

		/// <summary>
		/// Shear lug anchors friction value.
		/// </summary>
		[Descriptor()]
		public double AnchorsLugFrictionValue { get; set; }

		/// <summary>
		/// Support with pedestal.
		/// </summary>
		[Descriptor()]
		public bool SupportWithPedestal { get; set; }

		/// <summary>
		/// Support pedestal longitudinal dimension.
		/// </summary>
		[Descriptor()]
		public Quantity SupportPedestalLongitudinalDim { get; set; }

		/// <summary>
		/// Support pedestal transversal dimension.
		/// </summary>
		[Descriptor()]
		public Quantity SupportPedestalTransversalDim { get; set; }

		/// <summary>
		/// Support longitudinal dimension.
		/// </summary>
		[Descriptor()]
		public Quantity SupportLongitudinalDim { get; set; }

		/// <summary>
		/// Support transversal dimension.
		/// </summary>
		[Descriptor()]
		public Quantity SupportTransversalDim { get; set; }

		/// <summary>
		/// Support thickness.
		/// </summary>
		[Descriptor()]
		public Quantity SupportThickness { get; set; }

		/// <summary>
		/// Support material.
		/// </summary>
		[Descriptor()]
		public string SupportMaterial { get; set; }

		/// <summary>
		/// Support consider grout.
		/// </summary>
		[Descriptor()]
		public bool SupportConsiderGrout { get; set; }

		/// <summary>
		/// Support grout thickness.
		/// </summary>
		[Descriptor()]
		public Quantity SupportGroutThickness { get; set; }

		/// <summary>
		/// Anchor geometry.
		/// </summary>
		[Descriptor()]
		public BasePlateAnchorsGeometry AnchorGeometry { get; set; }

		/// <summary>
		/// Anchor coordinates.
		/// </summary>
		[Descriptor()]
		public heBPAnchorGeometry AnchorCoordinates { get; private set; }
		
		/// <summary>
		/// Anchors number of rows.
		/// </summary>
		[Descriptor()]
		public int AnchorsNrRows { get; set; }

		/// <summary>
		/// Anchors number per row.
		/// </summary>
		[Descriptor()]
		public int AnchorsNrPerRow { get; set; }

		/// <summary>
		/// Anchors circular number.
		/// </summary>
		[Descriptor()]
		public int AnchorsCircularNr { get; set; }

		/// <summary>
		/// Anchors lev.
		/// </summary>
		[Descriptor()]
		public Quantity AnchorsLeV { get; set; }

		/// <summary>
		/// Anchors leh.
		/// </summary>
		[Descriptor()]
		public Quantity AnchorsLeH { get; set; }

		/// <summary>
		/// Anchors spa.
		/// </summary>
		[Descriptor()]
		public Quantity AnchorsSpa { get; set; }

		/// <summary>
		/// Anchor type.
		/// </summary>
		[Descriptor()]
		public AnchorTypes AnchorType { get; set; }

		/// <summary>
		/// Anchor head type.
		/// </summary>
		[Descriptor()]
		public AnchorHeadTypes AnchorHeadType { get; set; }

		/// <summary>
		/// Anchor lock nut provided.
		/// </summary>
		[Descriptor()]
		public bool AnchorLockNutProvided { get; set; }

		/// <summary>
		/// Anchor.
		/// </summary>
		[Descriptor()]
		public string Anchor { get; set; }

		/// <summary>
		/// Anchor length.
		/// </summary>
		[Descriptor()]
		public Quantity AnchorsLength { get; set; }

		/// <summary>
		/// Anchor material.
		/// </summary>
		[Descriptor()]
		public string AnchorMaterial { get; set; }

		/// <summary>
		/// Cracked concrete.
		/// </summary>
		[Descriptor()]
		public bool CrackedConcrete { get; set; }

		/// <summary>
		/// Brittle steel.
		/// </summary>
		[Descriptor()]
		public bool AnchorBrittleSteel { get; set; }

		/// <summary>
		/// Anchors welded.
		/// </summary>
		[Descriptor()]
		public bool AnchorsWelded { get; set; }
		
		/// <summary>
		/// Anchor contribution to friction.
		/// </summary>
		[Descriptor()]
		public bool AnchorContributionToFriction { get; set; }
		
		/// <summary>
		/// Anchor tension seismic requirements (ACI 318-11).
		/// </summary>
		[Descriptor()]
		public ACI318_11_AnchorTensionSeismicRequirements AnchorTensionSeismicRequirements { get; set; }
		
		/// <summary>
		/// Anchor shear seismic requirements (ACI 318-11).
		/// </summary>
		[Descriptor()]
		public ACI318_11_AnchorShearSeismicRequirements AnchorShearSeismicRequirements { get; set; }
		
		/// <summary>
		/// Anchor reinforcement type.
		/// </summary>
		[Descriptor()]
		public AnchorReinforcementType AnchorReinforcementType { get; set; }

		/// <summary>
		/// Anchors tension reinforcement.
		/// </summary>
		[Descriptor()]
		public bool AnchorTensionReinforcement { get; set; }
		
		/// <summary>
		/// Anchor tension reinforcement diameter.
		/// </summary>
		[Descriptor()]
		public ReinforcementBarSize AnchorTensionReinforcementDiameter { get; set; }
		
		/// <summary>
		/// Anchor tension reinforcement grade.
		/// </summary>
		[Descriptor()]
		public Quantity AnchorTensionReinforcementGrade { get; set; }
		
		/// <summary>
		/// Anchor tension reinforcement bars number.
		/// </summary>
		[Descriptor()]
		public int AnchorTensionReinforcementBarsNumber { get; set; }
		
		/// <summary>
		/// Anchors shear reinforcement.
		/// </summary>
		[Descriptor()]
		public bool AnchorShearReinforcement { get; set; }
		
		/// <summary>
		/// Anchor shear reinforcement diameter.
		/// </summary>
		[Descriptor()]
		public ReinforcementBarSize AnchorShearReinforcementDiameter { get; set; }
		
		/// <summary>
		/// Anchor shear reinforcement grade.
		/// </summary>
		[Descriptor()]
		public Quantity AnchorShearReinforcementGrade { get; set; }
		
		/// <summary>
		/// Anchor shear reinforcement bars number major axis.
		/// </summary>
		[Descriptor()]
		public int AnchorShearReinforcementBarsNumberMajorAxis { get; set; }
		
		/// <summary>
		/// Anchor shear reinforcement bars number minor axis.
		/// </summary>
		[Descriptor()]
		public int AnchorShearReinforcementBarsNumberMinorAxis { get; set; }
	}
}
