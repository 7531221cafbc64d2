/*
 * Holds the inputs for a bolted splice that joins a top and a bottom column through one or two
 * plates, and moves those inputs between the connection, a CSShearPlateJoint with its
 * DesignParametersEN, a model joint and a data repository. Most inputs carry a fixed integer ID,
 * and VariableName, HasError, IsActive, EqualData, AcquireData and ObtainEditionVariableData all
 * switch on that same numbering, so adding or moving an input means updating every one of those
 * switches together. AssingData pushes every value into the joint and finishes with UpdateData,
 * while AcquireData reads back only active geometry IDs. Save and Load must use identical key
 * strings, and L-prefixed inputs feed the top column side while R-prefixed inputs feed the bottom
 * side.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using General.Core;
using General.Data;
using General.DataRepository;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Model;
using Bentley.Structural.Units;
using MathExtensions;
using ENConnectionDesign.LanguageStrings;
using SteelConnectionElements;
using SteelFrameConnectionElements;


namespace ENConnectionDesign.Connections
{
	/// <summary>
	/// The attributes bind this class to the framework. The Model attribute names the two model
	/// interfaces that AssignModelData and CanAssignModelJoint cast to, and the Design attribute
	/// names CSShearPlateJoint and DesignParametersEN, the types AssingData and AcquireData cast
	/// their arguments to. The casts use as, and the joint results are dereferenced without a null
	/// check. If a type changes in an attribute, the matching cast must change with it, or those
	/// methods throw NullReferenceException.
	/// </summary>
	[ConnectionAttribute("Bentley.EN.WebCoverPlateCS", "WCP", "ENWebCoverPlateCS.html", "{A5C023FB-2BB9-4B76-9789-1E2A5B7E7F6C}")]
	[ENConnection("Shear", "ColumnSplice", "Shear web plate(s)")]
	[Model(typeof(ConnectionDesignFramework.Model.IModelJointColumnSplice), typeof(ConnectionDesignFramework.Model.IModelJointDesignSupportBeam))]
	[Design(typeof(CSShearPlateJoint), typeof(DesignParametersEN))]
	public class WebCoverPlateCS : SteelConnection, IWebCoverPlateCS
	{
		/// <summary>
		/// Has a private setter and is created in the constructor after the defaults are assigned.
		/// ResetToDefaults does not touch it. CopySpreadsheetsTo copies its contents into the
		/// target's own Loads object instead of giving the target this reference, and Save and Load
		/// handle it under the key "Loads" before any other value.
		/// </summary>
		[Descriptor]
		public LoadsSerCV2M3Ax Loads { get; private set; }
		/// <summary>
		/// IDs 2 to 5 (this flag, IsCorrosionExposed, ConsiderStructuralIntegrity and
		/// ConsiderSlipResistance) travel one way. AssingData writes them only into
		/// DesignParametersEN and only when that object is present. AcquireData and AssignModelData
		/// never set them, so they change only through the property setters, Load, CopyDataTo or a
		/// reset.
		/// </summary>
		[Descriptor]
		public Boolean ShearPlanePassesThroughBoltThreads { get; set; }
		[Descriptor]
		public Boolean IsCorrosionExposed { get; set; }
		[Descriptor]
		public Boolean ConsiderStructuralIntegrity { get; set; }
		/// <summary>
		/// Drives ID 6 in IsActive. When this is false, EqualData ignores SlipLimitState, but
		/// AssingData still forwards SlipLimitState to the design parameters and Save still writes
		/// it.
		/// </summary>
		[Descriptor]
		public Boolean ConsiderSlipResistance { get; set; }
		[Descriptor]
		public ENConnectionDesign.SlipResistanceLimitState SlipLimitState { get; set; }
		/// <summary>
		/// IDs 7 to 0x26 form the national annex group. AssignModelData overwrites them from the
		/// model's NationalAnnexParameters and its nested data objects when those are present.
		/// AssingData writes them back into DesignParametersEN.NationalAnnexParameters, and
		/// AcquireData never reads them back.
		/// </summary>
		[Descriptor]
		public string NationalAnnexDescription { get; set; }
		/// <summary>
		/// Defaults to a semicolon-separated list of bolt classes. HasError passes the whole string
		/// to AreValidBoltGrades under ID 8 and reports code 0x24 when that returns false.
		/// EqualData compares it ordinally and ignores case, so "class 8.8" and "Class 8.8" count
		/// as equal.
		/// </summary>
		[Descriptor]
		public string AllowedBoltGrades { get; set; }
		[Descriptor]
		public ENConnectionDesign.TriangularLimitMethod TriangularLimitCalculationMethod { get; set; }
		[Descriptor]
		public Double BoltPreloadReductionFactor { get; set; }
		/// <summary>
		/// Defaults to "2.0;2.0". HasError validates it under ID 0xB through
		/// AreValidBucklingCurveLimits and reports code 0x23 on failure. It is forwarded as
		/// BucklingCurveLimitsStr.
		/// </summary>
		[Descriptor]
		public string BucklingCurveLimits { get; set; }
		[Descriptor]
		public Double AlphaCCFactor { get; set; }
		[Descriptor]
		public Double PartialSafetyFactorsGammaM0 { get; set; }
		[Descriptor]
		public Double PartialSafetyFactorsGammaM1 { get; set; }
		[Descriptor]
		public Double PartialSafetyFactorsGammaM2 { get; set; }
		[Descriptor]
		public Double PartialSafetyFactorsGammaM3 { get; set; }
		[Descriptor]
		public Double PartialSafetyFactorsGammaM3Ser { get; set; }
		[Descriptor]
		public Double PartialSafetyFactorsGammaM4 { get; set; }
		[Descriptor]
		public Double PartialSafetyFactorsGammaM5 { get; set; }
		[Descriptor]
		public Double PartialSafetyFactorsGammaM6Ser { get; set; }
		[Descriptor]
		public Double PartialSafetyFactorsGammaM7 { get; set; }
		[Descriptor]
		public Double PartialSafetyFactorsGammaM2Section { get; set; }
		[Descriptor]
		public Double PartialSafetyFactorsGammaMc { get; set; }
		[Descriptor]
		public Double PartialSafetyFactorsGammaMu { get; set; }
		[Descriptor]
		public Double PartialSafetyFactorsGammaMsre { get; set; }
		[Descriptor]
		public Double PartialSafetyFactorsGammaMp { get; set; }
		/// <summary>
		/// Controls whether FastenersPartialSafetyFactorsGammaMsTension (ID 0x1C) counts. IsActive
		/// enables that ID only when this is ModificationFactor.Constant. Under the default
		/// Equation, EqualData skips the gamma value, but HasError still requires it to be positive
		/// and AssingData still forwards it.
		/// </summary>
		[Descriptor]
		public ENConnectionDesign.ModificationFactor FastenersTensionPartialSafetyFactorsType { get; set; }
		[Descriptor]
		public Double FastenersPartialSafetyFactorsGammaMsTension { get; set; }
		[Descriptor]
		public ENConnectionDesign.ModificationFactor FastenersShearPartialSafetyFactorsType { get; set; }
		[Descriptor]
		public Double FastenersPartialSafetyFactorsGammaMsShear { get; set; }
		[Descriptor]
		public Double LateralTorsionBucklingLambdaLT_x1 { get; set; }
		[Descriptor]
		public Double LateralTorsionBucklingLambdaLT_x2 { get; set; }
		/// <summary>
		/// Controls the alpha_LT pair (IDs 0x22 and 0x23). IsActive enables both only when this is
		/// ModificationFactor.Equation, so under the default Table a difference in either value
		/// does not make EqualData return false.
		/// </summary>
		[Descriptor]
		public ENConnectionDesign.ModificationFactor LateralTorsionBucklingAlphaLTFactorType { get; set; }
		[Descriptor]
		public Double LateralTorsionBucklingAlphaLT_x1 { get; set; }
		[Descriptor]
		public Double LateralTorsionBucklingAlphaLT_x2 { get; set; }
		/// <summary>
		/// Controls LateralTorsionBucklingModificationFactor (ID 0x25). IsActive enables that ID
		/// only when this is ModificationFactor.Constant, and the default is Equation.
		/// </summary>
		[Descriptor]
		public ENConnectionDesign.ModificationFactor LateralTorsionBucklingModificationFactorType { get; set; }
		[Descriptor]
		public Double LateralTorsionBucklingModificationFactor { get; set; }
		[Descriptor]
		public Double LateralTorsionBucklingBetaFactor { get; set; }
		/// <summary>
		/// ID 0x27. This is the only length where HasError accepts zero, because it tests &gt;= 0
		/// and returns code 5 instead of 6. AssignModelData fills it from the bottom column's
		/// SetBack, and location 0 of ObtainEditionVariableData exposes it.
		/// </summary>
		[Descriptor]
		public Quantity Setback { get; set; }
		[Descriptor]
		public string TopColumnSection { get; set; }
		[Descriptor]
		public string TopColumnPlateMaterial { get; set; }
		/// <summary>
		/// ID 0x2A. IsActive enables it only for an I-shaped top section that
		/// IsBuiltUpSectionSymmetric reports as not symmetric. HasError returns code 2 when the top
		/// section is not I-shaped. AssingData sends it to the joint whether or not it is active.
		/// </summary>
		[Descriptor]
		public SteelFrameConnectionElements.BuiltUpIFlangePosition TopColumnFlangePosition { get; set; }
		[Descriptor]
		public string BotColumnSection { get; set; }
		[Descriptor]
		public string BotColumnPlateMaterial { get; set; }
		/// <summary>
		/// ID 0x2D. IsActive always returns false for it, so EqualData never compares it and
		/// AcquireData never reads it back. Save, Load, CopyDataTo, AssingData and AssignModelData
		/// still carry the value.
		/// </summary>
		[Descriptor]
		public SteelFrameConnectionElements.BuiltUpIFlangePosition BottomColumnFlangePosition { get; set; }
		/// <summary>
		/// The single plate thickness and material, IDs 0x2E and 0x2F, serve both sides. AssingData
		/// sends them as the joint's PlateThickness and PlateMaterial, and
		/// ObtainEditionVariableData returns them under both location 3 and location 4.
		/// </summary>
		[Descriptor]
		public Quantity LPlateTp { get; set; }
		[Descriptor]
		public string LPlateMaterial { get; set; }
		/// <summary>
		/// When true, which is the default, IsActive disables every R-prefixed ID from 0x3E to
		/// 0x49. EqualData then ignores R differences, AcquireData leaves the R values untouched,
		/// and edition requests for them return an invalid entry. AssingData still sends the R
		/// values to the bottom side of the joint.
		/// </summary>
		[Descriptor]
		public Boolean SymmetricalConnection { get; set; }
		/// <summary>
		/// Sent to the joint as DoublePlate in AssingData and read back from DoublePlate in
		/// AcquireData under ID 0x31.
		/// </summary>
		[Descriptor]
		public Boolean PlateNp { get; set; }
		/// <summary>
		/// The L-prefixed bolt-group inputs, IDs 0x32 to 0x3D, describe the top column side.
		/// AssingData sends them with rows, columns, spacings and edge distances transposed, as
		/// explained at that method.
		/// </summary>
		[Descriptor]
		public string LMemberPlateBoltsBolt { get; set; }
		/// <summary>
		/// HasError requires a value above zero and returns code 6 otherwise. A value of 1 makes
		/// IsActive disable the horizontal spacing (ID 0x35), so with a single column EqualData no
		/// longer compares LMemberPlateBoltsSpaH.
		/// </summary>
		[Descriptor]
		public Int32 LMemberPlateBoltsNcol { get; set; }
		[Descriptor]
		public Int32 LMemberPlateBoltsNrow { get; set; }
		[Descriptor]
		public Quantity LMemberPlateBoltsSpaH { get; set; }
		[Descriptor]
		public Quantity LMemberPlateBoltsSpaV { get; set; }
		[Descriptor]
		public Quantity LPlateLev { get; set; }
		[Descriptor]
		public Quantity LPlateLeh { get; set; }
		/// <summary>
		/// ID 0x39. It goes to the joint as TopLongDistToEdge and must be positive under HasError.
		/// ObtainEditionVariableData serves it for VariableName 0x54.
		/// </summary>
		[Descriptor]
		public Quantity efL { get; set; }
		/// <summary>
		/// This is the hole type in the plate, sent as TopPlateHoleType. LmemberPlateBoltsBoltHT
		/// below is the hole type in the column, sent as TopColumnHoleType. Each one's slot
		/// direction is active only when its own hole type is Oversize or Slotted.
		/// </summary>
		[Descriptor]
		public SteelFrameConnectionElements.HoleTypes LPlateBoltsBoltHT { get; set; }
		[Descriptor]
		public SteelFrameConnectionElements.SlotDirection LPlateBoltsBoltVertSlot { get; set; }
		[Descriptor]
		public SteelFrameConnectionElements.HoleTypes LmemberPlateBoltsBoltHT { get; set; }
		[Descriptor]
		public SteelFrameConnectionElements.SlotDirection LmemberPlateBoltsBoltVertSlot { get; set; }
		/// <summary>
		/// This is the bottom side mirror of LMemberPlateBoltsBolt (IDs 0x3E to 0x49). Every one of
		/// these IDs is active only when SymmetricalConnection is false.
		/// </summary>
		[Descriptor]
		public string RMemberPlateBoltsBolt { get; set; }
		/// <summary>
		/// IsActive enables the matching horizontal spacing (ID 0x41) only when the connection is
		/// not symmetrical and this count exceeds 1.
		/// </summary>
		[Descriptor]
		public Int32 RMemberPlateBoltsNcol { get; set; }
		[Descriptor]
		public Int32 RMemberPlateBoltsNrow { get; set; }
		[Descriptor]
		public Quantity RMemberPlateBoltsSpaH { get; set; }
		[Descriptor]
		public Quantity RMemberPlateBoltsSpaV { get; set; }
		[Descriptor]
		public Quantity RPlateLev { get; set; }
		[Descriptor]
		public Quantity RPlateLeh { get; set; }
		[Descriptor]
		public Quantity efR { get; set; }
		[Descriptor]
		public SteelFrameConnectionElements.HoleTypes RPlateBoltsBoltHT { get; set; }
		[Descriptor]
		public SteelFrameConnectionElements.SlotDirection RPlateBoltsBoltVertSlot { get; set; }
		[Descriptor]
		public SteelFrameConnectionElements.HoleTypes RmemberPlateBoltsBoltHT { get; set; }
		[Descriptor]
		public SteelFrameConnectionElements.SlotDirection RmemberPlateBoltsBoltVertSlot { get; set; }
		#region Variables

		/// <summary>
		/// This is the database that section, material and bolt names are resolved against in
		/// HasError, AssingData and the default values. The constructor assigns it before calling
		/// AssignDefaultVariablesValue, which reads the database's default entries.
		/// </summary>
		private readonly IConnectionDatabase mDatabase;
		#endregion
		/// <summary>
		/// Loads has a private setter, so the target's existing Loads object receives the data
		/// rather than being replaced. The target's Loads must therefore already exist.
		/// </summary>
		private void CopySpreadsheetsTo(IWebCoverPlateCS Target)
		{
			Loads.CopyDataTo(Target.Loads);
		}
		/// <summary>
		/// Sets every descriptor input except Loads to its starting value. The constructor calls it
		/// directly, and ResetToDefaults calls it too, so both paths give the same state.
		/// </summary>
		private void AssignDefaultVariablesValue()
		{
			// The base reset runs before these assignments. The overriding ResetToDefaults reaches
			// the base class reset only through this call, so removing it would leave the base
			// state unreset.
			base.ResetToDefaults();
			ShearPlanePassesThroughBoltThreads = true;
			IsCorrosionExposed = false;
			ConsiderStructuralIntegrity = false;
			ConsiderSlipResistance = false;
			SlipLimitState = ENConnectionDesign.SlipResistanceLimitState.Ultimate;
			NationalAnnexDescription = "General national annex";
			AllowedBoltGrades = "Class 4.6; Class 4.8; Class 5.6; Class 5.8; Class 6.8; Class 8.8; Class 10.9";
			TriangularLimitCalculationMethod = ENConnectionDesign.TriangularLimitMethod.Standard;
			// The national annex factors below start at values that pass HasError's positive
			// checks. LateralTorsionBucklingLambdaLT_x2 starts at 0.0, which passes only because
			// HasError has no case for ID 0x20.
			BoltPreloadReductionFactor = 1.0;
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
			// Starting both fastener factor types at Equation leaves IDs 0x1C and 0x1E inactive,
			// because IsActive enables those gamma values only for Constant.
			FastenersTensionPartialSafetyFactorsType = ENConnectionDesign.ModificationFactor.Equation;
			FastenersPartialSafetyFactorsGammaMsTension = 1.0;
			FastenersShearPartialSafetyFactorsType = ENConnectionDesign.ModificationFactor.Equation;
			FastenersPartialSafetyFactorsGammaMsShear = 1.0;
			LateralTorsionBucklingLambdaLT_x1 = 0.4;
			LateralTorsionBucklingLambdaLT_x2 = 0.0;
			// Table leaves alpha_LT x1 and x2 (IDs 0x22 and 0x23) inactive. They become active,
			// and start being compared by EqualData, only after this is switched to Equation.
			LateralTorsionBucklingAlphaLTFactorType = ENConnectionDesign.ModificationFactor.Table;
			LateralTorsionBucklingAlphaLT_x1 = 0.4;
			LateralTorsionBucklingAlphaLT_x2 = 0.2;
			LateralTorsionBucklingModificationFactorType = ENConnectionDesign.ModificationFactor.Equation;
			LateralTorsionBucklingModificationFactor = 1.0;
			LateralTorsionBucklingBetaFactor = 0.75;
			// Quantities are parsed from persistence strings that carry a unit. For example, "10
			// mm" gives the setback that HasError accepts, since it is at least zero.
			Setback = Quantity.ParsePersistenceString("10 mm");
			// Section, material and bolt names come from the database's current default entries,
			// so the starting names depend on database contents and need mDatabase to be assigned
			// already.
			TopColumnSection = this.mDatabase.Sections.DefaultI.Name;
			TopColumnPlateMaterial = this.mDatabase.Materials.DefaultSteel.Name;
			TopColumnFlangePosition = SteelFrameConnectionElements.BuiltUpIFlangePosition.TopFlange;
			BotColumnSection = this.mDatabase.Sections.DefaultI.Name;
			BotColumnPlateMaterial = this.mDatabase.Materials.DefaultSteel.Name;
			BottomColumnFlangePosition = SteelFrameConnectionElements.BuiltUpIFlangePosition.TopFlange;
			LPlateTp = Quantity.ParsePersistenceString("8 mm");
			LPlateMaterial = this.mDatabase.Materials.DefaultSteel.Name;
			// With the connection starting symmetric, every R default below equals its L
			// counterpart, so a fresh connection sends matching values for the top and bottom
			// sides even though the R inputs are inactive.
			SymmetricalConnection = true;
			PlateNp = true;
			LMemberPlateBoltsBolt = this.mDatabase.Bolts.Default.Name;
			// The starting bolt group has 2 columns and 2 rows at 80 mm spacing with 40 mm edge
			// distances. Because Ncol is 2, the horizontal spacing ID 0x35 starts active.
			LMemberPlateBoltsNcol = 2;
			LMemberPlateBoltsNrow = 2;
			LMemberPlateBoltsSpaH = Quantity.ParsePersistenceString("80 mm");
			LMemberPlateBoltsSpaV = Quantity.ParsePersistenceString("80 mm");
			LPlateLev = Quantity.ParsePersistenceString("40 mm");
			LPlateLeh = Quantity.ParsePersistenceString("40 mm");
			efL = Quantity.ParsePersistenceString("40 mm");
			LPlateBoltsBoltHT = SteelFrameConnectionElements.HoleTypes.Standard;
			LPlateBoltsBoltVertSlot = SteelFrameConnectionElements.SlotDirection.Horizontal;
			LmemberPlateBoltsBoltHT = SteelFrameConnectionElements.HoleTypes.Standard;
			LmemberPlateBoltsBoltVertSlot = SteelFrameConnectionElements.SlotDirection.Horizontal;
			RMemberPlateBoltsBolt = this.mDatabase.Bolts.Default.Name;
			RMemberPlateBoltsNcol = 2;
			RMemberPlateBoltsNrow = 2;
			RMemberPlateBoltsSpaH = Quantity.ParsePersistenceString("80 mm");
			RMemberPlateBoltsSpaV = Quantity.ParsePersistenceString("80 mm");
			RPlateLev = Quantity.ParsePersistenceString("40 mm");
			RPlateLeh = Quantity.ParsePersistenceString("40 mm");
			efR = Quantity.ParsePersistenceString("40 mm");
			RPlateBoltsBoltHT = SteelFrameConnectionElements.HoleTypes.Standard;
			RPlateBoltsBoltVertSlot = SteelFrameConnectionElements.SlotDirection.Horizontal;
			RmemberPlateBoltsBoltHT = SteelFrameConnectionElements.HoleTypes.Standard;
			RmemberPlateBoltsBoltVertSlot = SteelFrameConnectionElements.SlotDirection.Horizontal;
		}
		/// <summary>
		/// Reports 74 data slots. This is one more than the highest ID, 0x49 (73), that the
		/// switches in this class use, which means ID 0 is also counted even though VariableName
		/// gives it no label.
		/// </summary>
		protected override int GetDataCount()
		{
			return 74;
		}
		/// <summary>
		/// Maps an input ID to its localized label. IDs without a case, including 0 and anything
		/// above 0x49, return string.Empty. Labels are not unique: the bottom column section,
		/// material and flange position reuse the top column labels, and the R bolt and hole
		/// entries reuse the L ones, so a label identifies the field only together with its side.
		/// </summary>
		protected override string VariableName(int ID)
		{
			switch (ID)
			{
				case 0x00000001: return ENStrings.LABEL_SCR_00000016;
				case 0x00000002: return ENStrings.LABEL_SCR_0000009D;
				case 0x00000003: return ENStrings.LABEL_SCR_0000009E;
				case 0x00000004: return ENStrings.LABEL_SCR_00000106;
				case 0x00000005: return ENStrings.LABEL_SCR_00000165;
				case 0x00000006: return ENStrings.LABEL_SCR_00000166;
				case 0x00000007: return ENStrings.LABEL_SCR_00000028;
				case 0x00000008: return ENStrings.LABEL_SCR_00000029;
				case 0x00000009: return ENStrings.LABEL_SCR_0000002A;
				case 0x0000000A: return ENStrings.LABEL_SCR_0000002B;
				case 0x0000000B: return ENStrings.LABEL_SCR_0000002C;
				case 0x0000000C: return ENStrings.LABEL_SCR_0000002D;
				case 0x0000000D: return ENStrings.LABEL_SCR_0000002E;
				case 0x0000000E: return ENStrings.LABEL_SCR_0000002F;
				case 0x0000000F: return ENStrings.LABEL_SCR_00000030;
				case 0x00000010: return ENStrings.LABEL_SCR_00000031;
				case 0x00000011: return ENStrings.LABEL_SCR_00000032;
				case 0x00000012: return ENStrings.LABEL_SCR_00000033;
				case 0x00000013: return ENStrings.LABEL_SCR_00000034;
				case 0x00000014: return ENStrings.LABEL_SCR_00000035;
				case 0x00000015: return ENStrings.LABEL_SCR_00000036;
				case 0x00000016: return ENStrings.LABEL_SCR_00000037;
				case 0x00000017: return ENStrings.LABEL_SCR_00000038;
				case 0x00000018: return ENStrings.LABEL_SCR_00000039;
				case 0x00000019: return ENStrings.LABEL_SCR_0000003A;
				case 0x0000001A: return ENStrings.LABEL_SCR_0000003B;
				case 0x0000001B: return ENStrings.LABEL_SCR_0000003C;
				case 0x0000001C: return ENStrings.LABEL_SCR_0000003D;
				case 0x0000001D: return ENStrings.LABEL_SCR_0000003E;
				case 0x0000001E: return ENStrings.LABEL_SCR_0000003F;
				case 0x0000001F: return ENStrings.LABEL_SCR_00000040;
				case 0x00000020: return ENStrings.LABEL_SCR_00000041;
				case 0x00000021: return ENStrings.LABEL_SCR_00000042;
				case 0x00000022: return ENStrings.LABEL_SCR_00000043;
				case 0x00000023: return ENStrings.LABEL_SCR_00000044;
				case 0x00000024: return ENStrings.LABEL_SCR_00000045;
				case 0x00000025: return ENStrings.LABEL_SCR_00000046;
				case 0x00000026: return ENStrings.LABEL_SCR_00000047;
				case 0x00000027: return ENStrings.LABEL_SCR_00000180;
				case 0x00000028: return ENStrings.LABEL_SCR_00000048;
				case 0x00000029: return ENStrings.LABEL_SCR_00000049;
				case 0x0000002A: return ENStrings.LABEL_SCR_000001EA;
				case 0x0000002B: return ENStrings.LABEL_SCR_00000048;
				case 0x0000002C: return ENStrings.LABEL_SCR_00000049;
				case 0x0000002D: return ENStrings.LABEL_SCR_000001EA;
				case 0x0000002E: return ENStrings.LABEL_SCR_00000154;
				case 0x0000002F: return ENStrings.LABEL_SCR_00000049;
				case 0x00000030: return ENStrings.LABEL_SCR_000001C5;
				case 0x00000031: return ENStrings.LABEL_SCR_000001C6;
				case 0x00000032: return ENStrings.LABEL_SCR_000000BA;
				case 0x00000033: return ENStrings.LABEL_SCR_00000191;
				case 0x00000034: return ENStrings.LABEL_SCR_00000183;
				case 0x00000035: return ENStrings.LABEL_SCR_00000185;
				case 0x00000036: return ENStrings.LABEL_SCR_00000184;
				case 0x00000037: return ENStrings.LABEL_SER_00000001;
				case 0x00000038: return ENStrings.LABEL_SER_00000002;
				case 0x00000039: return ENStrings.LABEL_SCR_000001DC;
				case 0x0000003A: return ENStrings.LABEL_SCR_000000BB;
				case 0x0000003B: return ENStrings.LABEL_SCR_000000BC;
				case 0x0000003C: return ENStrings.LABEL_SCR_00000127;
				case 0x0000003D: return ENStrings.LABEL_SCR_00000128;
				case 0x0000003E: return ENStrings.LABEL_SCR_000000BA;
				case 0x0000003F: return ENStrings.LABEL_SCR_00000192;
				case 0x00000040: return ENStrings.LABEL_SCR_00000189;
				case 0x00000041: return ENStrings.LABEL_SCR_0000018B;
				case 0x00000042: return ENStrings.LABEL_SCR_0000018A;
				case 0x00000043: return ENStrings.LABEL_SER_00000003;
				case 0x00000044: return ENStrings.LABEL_SER_00000004;
				case 0x00000045: return ENStrings.LABEL_SCR_000001E1;
				case 0x00000046: return ENStrings.LABEL_SCR_000000BB;
				case 0x00000047: return ENStrings.LABEL_SCR_000000BC;
				case 0x00000048: return ENStrings.LABEL_SCR_00000127;
				case 0x00000049: return ENStrings.LABEL_SCR_00000128;
			}
			return string.Empty;
		}
		/// <summary>
		/// Returns null when the input with this ID passes, or returns an error code when it fails.
		/// Within each case the checks run in order and the first failure is returned. IDs with no
		/// case always pass. This method does not consult IsActive, so an inactive value such as
		/// FastenersPartialSafetyFactorsGammaMsTension under the default Equation type must still
		/// be positive.
		/// </summary>
		protected override int? HasError(int ID)
		{
			switch (ID)
			{
				case 0x00000008:
					if (!AreValidBoltGrades(AllowedBoltGrades))
					{
						return 0x00000024;
					}
					break;
				// Checks are written as !(value > 0.0) rather than value <= 0.0, so NaN is
				// rejected too. For NaN both comparisons are false, so only the negated form flags
				// it. The result is code 6 for 0, -1 or NaN, while 1.0 passes.
				case 0x0000000A:
					if (!(BoltPreloadReductionFactor > 0.0))
					{
						return 0x00000006;
					}
					break;
				case 0x0000000B:
					if (!AreValidBucklingCurveLimits(BucklingCurveLimits))
					{
						return 0x00000023;
					}
					break;
				case 0x0000000C:
					if (!(AlphaCCFactor > 0.0))
					{
						return 0x00000006;
					}
					break;
				case 0x0000000D:
					if (!(PartialSafetyFactorsGammaM0 > 0.0))
					{
						return 0x00000006;
					}
					break;
				case 0x0000000E:
					if (!(PartialSafetyFactorsGammaM1 > 0.0))
					{
						return 0x00000006;
					}
					break;
				case 0x0000000F:
					if (!(PartialSafetyFactorsGammaM2 > 0.0))
					{
						return 0x00000006;
					}
					break;
				case 0x00000010:
					if (!(PartialSafetyFactorsGammaM3 > 0.0))
					{
						return 0x00000006;
					}
					break;
				case 0x00000011:
					if (!(PartialSafetyFactorsGammaM3Ser > 0.0))
					{
						return 0x00000006;
					}
					break;
				case 0x00000012:
					if (!(PartialSafetyFactorsGammaM4 > 0.0))
					{
						return 0x00000006;
					}
					break;
				case 0x00000013:
					if (!(PartialSafetyFactorsGammaM5 > 0.0))
					{
						return 0x00000006;
					}
					break;
				case 0x00000014:
					if (!(PartialSafetyFactorsGammaM6Ser > 0.0))
					{
						return 0x00000006;
					}
					break;
				case 0x00000015:
					if (!(PartialSafetyFactorsGammaM7 > 0.0))
					{
						return 0x00000006;
					}
					break;
				case 0x00000016:
					if (!(PartialSafetyFactorsGammaM2Section > 0.0))
					{
						return 0x00000006;
					}
					break;
				case 0x00000017:
					if (!(PartialSafetyFactorsGammaMc > 0.0))
					{
						return 0x00000006;
					}
					break;
				case 0x00000018:
					if (!(PartialSafetyFactorsGammaMu > 0.0))
					{
						return 0x00000006;
					}
					break;
				case 0x00000019:
					if (!(PartialSafetyFactorsGammaMsre > 0.0))
					{
						return 0x00000006;
					}
					break;
				case 0x0000001A:
					if (!(PartialSafetyFactorsGammaMp > 0.0))
					{
						return 0x00000006;
					}
					break;
				case 0x0000001C:
					if (!(FastenersPartialSafetyFactorsGammaMsTension > 0.0))
					{
						return 0x00000006;
					}
					break;
				case 0x0000001E:
					if (!(FastenersPartialSafetyFactorsGammaMsShear > 0.0))
					{
						return 0x00000006;
					}
					break;
				case 0x0000001F:
					if (!(LateralTorsionBucklingLambdaLT_x1 > 0.0))
					{
						return 0x00000006;
					}
					break;
				case 0x00000022:
					if (!(LateralTorsionBucklingAlphaLT_x1 > 0.0))
					{
						return 0x00000006;
					}
					break;
				case 0x00000025:
					if (!(LateralTorsionBucklingModificationFactor > 0.0))
					{
						return 0x00000006;
					}
					break;
				case 0x00000026:
					if (!(LateralTorsionBucklingBetaFactor > 0.0))
					{
						return 0x00000006;
					}
					break;
				// The setback may be exactly zero. For example, 0 mm passes and -1 mm returns code
				// 5. NaN also fails, because the negated >= comparison is true for it.
				case 0x00000027:
					if (!(Setback.ToDouble() >= 0.0))
					{
						return 0x00000005;
					}
					break;
				// The checks go blank name first (code 0), then the database lookup (code 1), then
				// the shape test (code 8). A blank name is reported before any lookup, and the
				// shape is tested only for a name the database returns a section for.
				case 0x00000028:
					if (string.IsNullOrWhiteSpace(TopColumnSection))
					{
						return 0x00000000;
					}
					if (mDatabase.Sections[TopColumnSection] == null)
					{
						return 0x00000001;
					}
					if (!MatchesShape(TopColumnSection, SectionShapes.I))
					{
						return 0x00000008;
					}
					break;
				// Material checks follow the same order as sections: blank gives code 0, a name
				// not found gives code 1, and a name that ValidMaterial refuses gives code 0xE.
				case 0x00000029:
					if (string.IsNullOrWhiteSpace(TopColumnPlateMaterial))
					{
						return 0x00000000;
					}
					if (mDatabase.Materials[TopColumnPlateMaterial] == null)
					{
						return 0x00000001;
					}
					if (!ValidMaterial(TopColumnPlateMaterial))
					{
						return 0x0000000E;
					}
					break;
				// This tests the same condition as the section check but reports under the flange
				// position ID with its own code 2. A non-I top section therefore produces errors
				// on both ID 0x28 (code 8) and ID 0x2A (code 2).
				case 0x0000002A:
					if (!MatchesShape(TopColumnSection, SectionShapes.I))
					{
						return 0x00000002;
					}
					break;
				case 0x0000002B:
					if (string.IsNullOrWhiteSpace(BotColumnSection))
					{
						return 0x00000000;
					}
					if (mDatabase.Sections[BotColumnSection] == null)
					{
						return 0x00000001;
					}
					if (!MatchesShape(BotColumnSection, SectionShapes.I))
					{
						return 0x00000008;
					}
					break;
				case 0x0000002C:
					if (string.IsNullOrWhiteSpace(BotColumnPlateMaterial))
					{
						return 0x00000000;
					}
					if (mDatabase.Materials[BotColumnPlateMaterial] == null)
					{
						return 0x00000001;
					}
					if (!ValidMaterial(BotColumnPlateMaterial))
					{
						return 0x0000000E;
					}
					break;
				// Bottom flange position is validated here even though IsActive always reports ID
				// 0x2D as inactive.
				case 0x0000002D:
					if (!MatchesShape(BotColumnSection, SectionShapes.I))
					{
						return 0x00000002;
					}
					break;
				case 0x0000002F:
					if (string.IsNullOrWhiteSpace(LPlateMaterial))
					{
						return 0x00000000;
					}
					if (mDatabase.Materials[LPlateMaterial] == null)
					{
						return 0x00000001;
					}
					if (!ValidMaterial(LPlateMaterial))
					{
						return 0x0000000E;
					}
					break;
				// Bolt names follow the same blank, lookup and validity order, with code 0x10 when
				// ValidBolt refuses the bolt.
				case 0x00000032:
					if (string.IsNullOrWhiteSpace(LMemberPlateBoltsBolt))
					{
						return 0x00000000;
					}
					if (mDatabase.Bolts[LMemberPlateBoltsBolt] == null)
					{
						return 0x00000001;
					}
					if (!ValidBolt(LMemberPlateBoltsBolt))
					{
						return 0x00000010;
					}
					break;
				// Bolt counts are integers, so a plain <= 0 test suffices. Zero and negative
				// counts give code 6, and 1 passes.
				case 0x00000033:
					if (LMemberPlateBoltsNcol <= 0)
					{
						return 0x00000006;
					}
					break;
				case 0x00000034:
					if (LMemberPlateBoltsNrow <= 0)
					{
						return 0x00000006;
					}
					break;
				case 0x00000035:
					if (!(LMemberPlateBoltsSpaH.ToDouble() > 0.0))
					{
						return 0x00000006;
					}
					break;
				case 0x00000036:
					if (!(LMemberPlateBoltsSpaV.ToDouble() > 0.0))
					{
						return 0x00000006;
					}
					break;
				case 0x00000037:
					if (!(LPlateLev.ToDouble() > 0.0))
					{
						return 0x00000006;
					}
					break;
				case 0x00000038:
					if (!(LPlateLeh.ToDouble() > 0.0))
					{
						return 0x00000006;
					}
					break;
				case 0x00000039:
					if (!(efL.ToDouble() > 0.0))
					{
						return 0x00000006;
					}
					break;
				// The R-side checks mirror the L side and run even when SymmetricalConnection
				// makes these IDs inactive, so unused R values must still be valid.
				case 0x0000003E:
					if (string.IsNullOrWhiteSpace(RMemberPlateBoltsBolt))
					{
						return 0x00000000;
					}
					if (mDatabase.Bolts[RMemberPlateBoltsBolt] == null)
					{
						return 0x00000001;
					}
					if (!ValidBolt(RMemberPlateBoltsBolt))
					{
						return 0x00000010;
					}
					break;
				case 0x0000003F:
					if (RMemberPlateBoltsNcol <= 0)
					{
						return 0x00000006;
					}
					break;
				case 0x00000040:
					if (RMemberPlateBoltsNrow <= 0)
					{
						return 0x00000006;
					}
					break;
				case 0x00000041:
					if (!(RMemberPlateBoltsSpaH.ToDouble() > 0.0))
					{
						return 0x00000006;
					}
					break;
				case 0x00000042:
					if (!(RMemberPlateBoltsSpaV.ToDouble() > 0.0))
					{
						return 0x00000006;
					}
					break;
				case 0x00000043:
					if (!(RPlateLev.ToDouble() > 0.0))
					{
						return 0x00000006;
					}
					break;
				case 0x00000044:
					if (!(RPlateLeh.ToDouble() > 0.0))
					{
						return 0x00000006;
					}
					break;
				case 0x00000045:
					if (!(efR.ToDouble() > 0.0))
					{
						return 0x00000006;
					}
					break;
			}
			// Reached when the ID has no case or every check in its case passed.
			return null;
		}
		/// <summary>
		/// The order matters. mDatabase must be set before AssignDefaultVariablesValue reads
		/// default names from it. Loads is created last because the default assignment does not
		/// touch it.
		/// </summary>
		public WebCoverPlateCS(Guid ID, IConnectionDatabase Database) : base(ID, Database)
		{
			this.mDatabase = Database;
			AssignDefaultVariablesValue();
			this.Loads = new LoadsSerCV2M3Ax("Loads");
		}
		/// <summary>
		/// Copies every descriptor input whatever IsActive reports, then the Loads data. Target
		/// must implement IWebCoverPlateCS, otherwise the as-cast yields null and the first
		/// assignment throws NullReferenceException after base.CopyDataTo has already run.
		/// </summary>
		public override void CopyDataTo(IConnection Target)
		{
			base.CopyDataTo(Target);
			var Connection = (Target as IWebCoverPlateCS);
			Connection.ShearPlanePassesThroughBoltThreads = this.ShearPlanePassesThroughBoltThreads;
			Connection.IsCorrosionExposed = this.IsCorrosionExposed;
			Connection.ConsiderStructuralIntegrity = this.ConsiderStructuralIntegrity;
			Connection.ConsiderSlipResistance = this.ConsiderSlipResistance;
			Connection.SlipLimitState = this.SlipLimitState;
			Connection.NationalAnnexDescription = this.NationalAnnexDescription;
			Connection.AllowedBoltGrades = this.AllowedBoltGrades;
			Connection.TriangularLimitCalculationMethod = this.TriangularLimitCalculationMethod;
			Connection.BoltPreloadReductionFactor = this.BoltPreloadReductionFactor;
			Connection.BucklingCurveLimits = this.BucklingCurveLimits;
			Connection.AlphaCCFactor = this.AlphaCCFactor;
			Connection.PartialSafetyFactorsGammaM0 = this.PartialSafetyFactorsGammaM0;
			Connection.PartialSafetyFactorsGammaM1 = this.PartialSafetyFactorsGammaM1;
			Connection.PartialSafetyFactorsGammaM2 = this.PartialSafetyFactorsGammaM2;
			Connection.PartialSafetyFactorsGammaM3 = this.PartialSafetyFactorsGammaM3;
			Connection.PartialSafetyFactorsGammaM3Ser = this.PartialSafetyFactorsGammaM3Ser;
			Connection.PartialSafetyFactorsGammaM4 = this.PartialSafetyFactorsGammaM4;
			Connection.PartialSafetyFactorsGammaM5 = this.PartialSafetyFactorsGammaM5;
			Connection.PartialSafetyFactorsGammaM6Ser = this.PartialSafetyFactorsGammaM6Ser;
			Connection.PartialSafetyFactorsGammaM7 = this.PartialSafetyFactorsGammaM7;
			Connection.PartialSafetyFactorsGammaM2Section = this.PartialSafetyFactorsGammaM2Section;
			Connection.PartialSafetyFactorsGammaMc = this.PartialSafetyFactorsGammaMc;
			Connection.PartialSafetyFactorsGammaMu = this.PartialSafetyFactorsGammaMu;
			Connection.PartialSafetyFactorsGammaMsre = this.PartialSafetyFactorsGammaMsre;
			Connection.PartialSafetyFactorsGammaMp = this.PartialSafetyFactorsGammaMp;
			Connection.FastenersTensionPartialSafetyFactorsType = this.FastenersTensionPartialSafetyFactorsType;
			Connection.FastenersPartialSafetyFactorsGammaMsTension = this.FastenersPartialSafetyFactorsGammaMsTension;
			Connection.FastenersShearPartialSafetyFactorsType = this.FastenersShearPartialSafetyFactorsType;
			Connection.FastenersPartialSafetyFactorsGammaMsShear = this.FastenersPartialSafetyFactorsGammaMsShear;
			Connection.LateralTorsionBucklingLambdaLT_x1 = this.LateralTorsionBucklingLambdaLT_x1;
			Connection.LateralTorsionBucklingLambdaLT_x2 = this.LateralTorsionBucklingLambdaLT_x2;
			Connection.LateralTorsionBucklingAlphaLTFactorType = this.LateralTorsionBucklingAlphaLTFactorType;
			Connection.LateralTorsionBucklingAlphaLT_x1 = this.LateralTorsionBucklingAlphaLT_x1;
			Connection.LateralTorsionBucklingAlphaLT_x2 = this.LateralTorsionBucklingAlphaLT_x2;
			Connection.LateralTorsionBucklingModificationFactorType = this.LateralTorsionBucklingModificationFactorType;
			Connection.LateralTorsionBucklingModificationFactor = this.LateralTorsionBucklingModificationFactor;
			Connection.LateralTorsionBucklingBetaFactor = this.LateralTorsionBucklingBetaFactor;
			Connection.Setback = this.Setback;
			Connection.TopColumnSection = this.TopColumnSection;
			Connection.TopColumnPlateMaterial = this.TopColumnPlateMaterial;
			Connection.TopColumnFlangePosition = this.TopColumnFlangePosition;
			Connection.BotColumnSection = this.BotColumnSection;
			Connection.BotColumnPlateMaterial = this.BotColumnPlateMaterial;
			Connection.BottomColumnFlangePosition = this.BottomColumnFlangePosition;
			Connection.LPlateTp = this.LPlateTp;
			Connection.LPlateMaterial = this.LPlateMaterial;
			Connection.SymmetricalConnection = this.SymmetricalConnection;
			Connection.PlateNp = this.PlateNp;
			Connection.LMemberPlateBoltsBolt = this.LMemberPlateBoltsBolt;
			Connection.LMemberPlateBoltsNcol = this.LMemberPlateBoltsNcol;
			Connection.LMemberPlateBoltsNrow = this.LMemberPlateBoltsNrow;
			Connection.LMemberPlateBoltsSpaH = this.LMemberPlateBoltsSpaH;
			Connection.LMemberPlateBoltsSpaV = this.LMemberPlateBoltsSpaV;
			Connection.LPlateLev = this.LPlateLev;
			Connection.LPlateLeh = this.LPlateLeh;
			Connection.efL = this.efL;
			Connection.LPlateBoltsBoltHT = this.LPlateBoltsBoltHT;
			Connection.LPlateBoltsBoltVertSlot = this.LPlateBoltsBoltVertSlot;
			Connection.LmemberPlateBoltsBoltHT = this.LmemberPlateBoltsBoltHT;
			Connection.LmemberPlateBoltsBoltVertSlot = this.LmemberPlateBoltsBoltVertSlot;
			Connection.RMemberPlateBoltsBolt = this.RMemberPlateBoltsBolt;
			Connection.RMemberPlateBoltsNcol = this.RMemberPlateBoltsNcol;
			Connection.RMemberPlateBoltsNrow = this.RMemberPlateBoltsNrow;
			Connection.RMemberPlateBoltsSpaH = this.RMemberPlateBoltsSpaH;
			Connection.RMemberPlateBoltsSpaV = this.RMemberPlateBoltsSpaV;
			Connection.RPlateLev = this.RPlateLev;
			Connection.RPlateLeh = this.RPlateLeh;
			Connection.efR = this.efR;
			Connection.RPlateBoltsBoltHT = this.RPlateBoltsBoltHT;
			Connection.RPlateBoltsBoltVertSlot = this.RPlateBoltsBoltVertSlot;
			Connection.RmemberPlateBoltsBoltHT = this.RmemberPlateBoltsBoltHT;
			Connection.RmemberPlateBoltsBoltVertSlot = this.RmemberPlateBoltsBoltVertSlot;
			CopySpreadsheetsTo(Connection);
		}
		/// <summary>
		/// Overrides activity for IDs whose relevance depends on other inputs, and defers every
		/// other ID to the base class. The result drives EqualData, AcquireData and
		/// ObtainEditionVariableData, but not HasError, AssingData or Save.
		/// </summary>
		public override bool IsActive(int ID)
		{
			switch (ID)
			{
				case 0x00000006:
					return ConsiderSlipResistance;
				case 0x0000001C:
					return FastenersTensionPartialSafetyFactorsType == ModificationFactor.Constant;
				case 0x0000001E:
					return FastenersShearPartialSafetyFactorsType == ModificationFactor.Constant;
				case 0x00000022:
					return LateralTorsionBucklingAlphaLTFactorType == ModificationFactor.Equation;
				case 0x00000023:
					return LateralTorsionBucklingAlphaLTFactorType == ModificationFactor.Equation;
				case 0x00000025:
					return LateralTorsionBucklingModificationFactorType == ModificationFactor.Constant;
				case 0x0000002A:
					return MatchesShape(TopColumnSection, SectionShapes.I) && !IsBuiltUpSectionSymmetric(TopColumnSection);
				// The bottom flange position is never active, whatever the bottom section is.
				case 0x0000002D:
					return false;
				// Horizontal spacing only matters with more than one column. For example, Ncol 1
				// gives false and Ncol 2 gives true.
				case 0x00000035:
					return LMemberPlateBoltsNcol > 0x00000001;
				// A slot direction applies only to Oversize or Slotted holes. With the default
				// Standard hole type, IDs 0x3B and 0x3D are inactive.
				case 0x0000003B:
					return LPlateBoltsBoltHT == HoleTypes.Oversize || LPlateBoltsBoltHT == HoleTypes.Slotted;
				case 0x0000003D:
					return LmemberPlateBoltsBoltHT == HoleTypes.Oversize || LmemberPlateBoltsBoltHT == HoleTypes.Slotted;
				// Every R-side ID requires an unsymmetrical connection. Some also carry the same
				// column-count or hole-type condition as their L counterpart, joined with &&.
				case 0x0000003E:
					return !SymmetricalConnection;
				case 0x0000003F:
					return !SymmetricalConnection;
				case 0x00000040:
					return !SymmetricalConnection;
				case 0x00000041:
					return !SymmetricalConnection && RMemberPlateBoltsNcol > 0x00000001;
				case 0x00000042:
					return !SymmetricalConnection;
				case 0x00000043:
					return !SymmetricalConnection;
				case 0x00000044:
					return !SymmetricalConnection;
				case 0x00000045:
					return !SymmetricalConnection;
				case 0x00000046:
					return !SymmetricalConnection;
				case 0x00000047:
					return !SymmetricalConnection && (RPlateBoltsBoltHT == HoleTypes.Oversize || RPlateBoltsBoltHT == HoleTypes.Slotted);
				case 0x00000048:
					return !SymmetricalConnection;
				case 0x00000049:
					return !SymmetricalConnection && (RmemberPlateBoltsBoltHT == HoleTypes.Oversize || RmemberPlateBoltsBoltHT == HoleTypes.Slotted);
			}
			return base.IsActive(ID);
		}
		/// <summary>
		/// Two connections count as equal when every input that is active on this instance matches.
		/// Activity is evaluated on this object only, not on Other. For example, two symmetrical
		/// connections that differ only in RMemberPlateBoltsNcol compare equal, because ID 0x3F is
		/// inactive here. Loads is not compared.
		/// </summary>
		public override bool EqualData(CDFConnection Other)
		{
			// Any other connection type, including null, returns false before the cast, so the
			// cast below cannot yield null.
			if (!(Other is WebCoverPlateCS)) return false;
			var Connection = (Other as WebCoverPlateCS);
			if (IsActive(0x00000002) && Connection.ShearPlanePassesThroughBoltThreads != ShearPlanePassesThroughBoltThreads) return false;
			if (IsActive(0x00000003) && Connection.IsCorrosionExposed != IsCorrosionExposed) return false;
			if (IsActive(0x00000004) && Connection.ConsiderStructuralIntegrity != ConsiderStructuralIntegrity) return false;
			if (IsActive(0x00000005) && Connection.ConsiderSlipResistance != ConsiderSlipResistance) return false;
			if (IsActive(0x00000006) && Connection.SlipLimitState != SlipLimitState) return false;
			// String inputs compare ordinally ignoring case. Equals is called on Other's value, so
			// Other must hold a non-null string for every active string input, or this throws
			// NullReferenceException.
			if (IsActive(0x00000007) && !Connection.NationalAnnexDescription.Equals(NationalAnnexDescription, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(0x00000008) && !Connection.AllowedBoltGrades.Equals(AllowedBoltGrades, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(0x00000009) && Connection.TriangularLimitCalculationMethod != TriangularLimitCalculationMethod) return false;
			// Doubles compare within the tolerance MathEx.ZERO, so values that differ only by
			// rounding noise smaller than that tolerance still count as equal.
			if (IsActive(0x0000000A) && Math.Abs(Connection.BoltPreloadReductionFactor - BoltPreloadReductionFactor) > MathEx.ZERO) return false;
			if (IsActive(0x0000000B) && !Connection.BucklingCurveLimits.Equals(BucklingCurveLimits, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(0x0000000C) && Math.Abs(Connection.AlphaCCFactor - AlphaCCFactor) > MathEx.ZERO) return false;
			if (IsActive(0x0000000D) && Math.Abs(Connection.PartialSafetyFactorsGammaM0 - PartialSafetyFactorsGammaM0) > MathEx.ZERO) return false;
			if (IsActive(0x0000000E) && Math.Abs(Connection.PartialSafetyFactorsGammaM1 - PartialSafetyFactorsGammaM1) > MathEx.ZERO) return false;
			if (IsActive(0x0000000F) && Math.Abs(Connection.PartialSafetyFactorsGammaM2 - PartialSafetyFactorsGammaM2) > MathEx.ZERO) return false;
			if (IsActive(0x00000010) && Math.Abs(Connection.PartialSafetyFactorsGammaM3 - PartialSafetyFactorsGammaM3) > MathEx.ZERO) return false;
			if (IsActive(0x00000011) && Math.Abs(Connection.PartialSafetyFactorsGammaM3Ser - PartialSafetyFactorsGammaM3Ser) > MathEx.ZERO) return false;
			if (IsActive(0x00000012) && Math.Abs(Connection.PartialSafetyFactorsGammaM4 - PartialSafetyFactorsGammaM4) > MathEx.ZERO) return false;
			if (IsActive(0x00000013) && Math.Abs(Connection.PartialSafetyFactorsGammaM5 - PartialSafetyFactorsGammaM5) > MathEx.ZERO) return false;
			if (IsActive(0x00000014) && Math.Abs(Connection.PartialSafetyFactorsGammaM6Ser - PartialSafetyFactorsGammaM6Ser) > MathEx.ZERO) return false;
			if (IsActive(0x00000015) && Math.Abs(Connection.PartialSafetyFactorsGammaM7 - PartialSafetyFactorsGammaM7) > MathEx.ZERO) return false;
			if (IsActive(0x00000016) && Math.Abs(Connection.PartialSafetyFactorsGammaM2Section - PartialSafetyFactorsGammaM2Section) > MathEx.ZERO) return false;
			if (IsActive(0x00000017) && Math.Abs(Connection.PartialSafetyFactorsGammaMc - PartialSafetyFactorsGammaMc) > MathEx.ZERO) return false;
			if (IsActive(0x00000018) && Math.Abs(Connection.PartialSafetyFactorsGammaMu - PartialSafetyFactorsGammaMu) > MathEx.ZERO) return false;
			if (IsActive(0x00000019) && Math.Abs(Connection.PartialSafetyFactorsGammaMsre - PartialSafetyFactorsGammaMsre) > MathEx.ZERO) return false;
			if (IsActive(0x0000001A) && Math.Abs(Connection.PartialSafetyFactorsGammaMp - PartialSafetyFactorsGammaMp) > MathEx.ZERO) return false;
			if (IsActive(0x0000001B) && Connection.FastenersTensionPartialSafetyFactorsType != FastenersTensionPartialSafetyFactorsType) return false;
			if (IsActive(0x0000001C) && Math.Abs(Connection.FastenersPartialSafetyFactorsGammaMsTension - FastenersPartialSafetyFactorsGammaMsTension) > MathEx.ZERO) return false;
			if (IsActive(0x0000001D) && Connection.FastenersShearPartialSafetyFactorsType != FastenersShearPartialSafetyFactorsType) return false;
			if (IsActive(0x0000001E) && Math.Abs(Connection.FastenersPartialSafetyFactorsGammaMsShear - FastenersPartialSafetyFactorsGammaMsShear) > MathEx.ZERO) return false;
			if (IsActive(0x0000001F) && Math.Abs(Connection.LateralTorsionBucklingLambdaLT_x1 - LateralTorsionBucklingLambdaLT_x1) > MathEx.ZERO) return false;
			if (IsActive(0x00000020) && Math.Abs(Connection.LateralTorsionBucklingLambdaLT_x2 - LateralTorsionBucklingLambdaLT_x2) > MathEx.ZERO) return false;
			if (IsActive(0x00000021) && Connection.LateralTorsionBucklingAlphaLTFactorType != LateralTorsionBucklingAlphaLTFactorType) return false;
			if (IsActive(0x00000022) && Math.Abs(Connection.LateralTorsionBucklingAlphaLT_x1 - LateralTorsionBucklingAlphaLT_x1) > MathEx.ZERO) return false;
			if (IsActive(0x00000023) && Math.Abs(Connection.LateralTorsionBucklingAlphaLT_x2 - LateralTorsionBucklingAlphaLT_x2) > MathEx.ZERO) return false;
			if (IsActive(0x00000024) && Connection.LateralTorsionBucklingModificationFactorType != LateralTorsionBucklingModificationFactorType) return false;
			if (IsActive(0x00000025) && Math.Abs(Connection.LateralTorsionBucklingModificationFactor - LateralTorsionBucklingModificationFactor) > MathEx.ZERO) return false;
			if (IsActive(0x00000026) && Math.Abs(Connection.LateralTorsionBucklingBetaFactor - LateralTorsionBucklingBetaFactor) > MathEx.ZERO) return false;
			// Quantity inputs compare through the Quantity type's != operator. Enum, integer and
			// Boolean inputs compare exactly.
			if (IsActive(0x00000027) && Connection.Setback != Setback) return false;
			if (IsActive(0x00000028) && !Connection.TopColumnSection.Equals(TopColumnSection, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(0x00000029) && !Connection.TopColumnPlateMaterial.Equals(TopColumnPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(0x0000002A) && Connection.TopColumnFlangePosition != TopColumnFlangePosition) return false;
			if (IsActive(0x0000002B) && !Connection.BotColumnSection.Equals(BotColumnSection, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(0x0000002C) && !Connection.BotColumnPlateMaterial.Equals(BotColumnPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(0x0000002D) && Connection.BottomColumnFlangePosition != BottomColumnFlangePosition) return false;
			if (IsActive(0x0000002E) && Connection.LPlateTp != LPlateTp) return false;
			if (IsActive(0x0000002F) && !Connection.LPlateMaterial.Equals(LPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(0x00000030) && Connection.SymmetricalConnection != SymmetricalConnection) return false;
			if (IsActive(0x00000031) && Connection.PlateNp != PlateNp) return false;
			if (IsActive(0x00000032) && !Connection.LMemberPlateBoltsBolt.Equals(LMemberPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(0x00000033) && Connection.LMemberPlateBoltsNcol != LMemberPlateBoltsNcol) return false;
			if (IsActive(0x00000034) && Connection.LMemberPlateBoltsNrow != LMemberPlateBoltsNrow) return false;
			if (IsActive(0x00000035) && Connection.LMemberPlateBoltsSpaH != LMemberPlateBoltsSpaH) return false;
			if (IsActive(0x00000036) && Connection.LMemberPlateBoltsSpaV != LMemberPlateBoltsSpaV) return false;
			if (IsActive(0x00000037) && Connection.LPlateLev != LPlateLev) return false;
			if (IsActive(0x00000038) && Connection.LPlateLeh != LPlateLeh) return false;
			if (IsActive(0x00000039) && Connection.efL != efL) return false;
			if (IsActive(0x0000003A) && Connection.LPlateBoltsBoltHT != LPlateBoltsBoltHT) return false;
			if (IsActive(0x0000003B) && Connection.LPlateBoltsBoltVertSlot != LPlateBoltsBoltVertSlot) return false;
			if (IsActive(0x0000003C) && Connection.LmemberPlateBoltsBoltHT != LmemberPlateBoltsBoltHT) return false;
			if (IsActive(0x0000003D) && Connection.LmemberPlateBoltsBoltVertSlot != LmemberPlateBoltsBoltVertSlot) return false;
			if (IsActive(0x0000003E) && !Connection.RMemberPlateBoltsBolt.Equals(RMemberPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(0x0000003F) && Connection.RMemberPlateBoltsNcol != RMemberPlateBoltsNcol) return false;
			if (IsActive(0x00000040) && Connection.RMemberPlateBoltsNrow != RMemberPlateBoltsNrow) return false;
			if (IsActive(0x00000041) && Connection.RMemberPlateBoltsSpaH != RMemberPlateBoltsSpaH) return false;
			if (IsActive(0x00000042) && Connection.RMemberPlateBoltsSpaV != RMemberPlateBoltsSpaV) return false;
			if (IsActive(0x00000043) && Connection.RPlateLev != RPlateLev) return false;
			if (IsActive(0x00000044) && Connection.RPlateLeh != RPlateLeh) return false;
			if (IsActive(0x00000045) && Connection.efR != efR) return false;
			if (IsActive(0x00000046) && Connection.RPlateBoltsBoltHT != RPlateBoltsBoltHT) return false;
			if (IsActive(0x00000047) && Connection.RPlateBoltsBoltVertSlot != RPlateBoltsBoltVertSlot) return false;
			if (IsActive(0x00000048) && Connection.RmemberPlateBoltsBoltHT != RmemberPlateBoltsBoltHT) return false;
			if (IsActive(0x00000049) && Connection.RmemberPlateBoltsBoltVertSlot != RmemberPlateBoltsBoltVertSlot) return false;
			return true;
		}
		/// <summary>
		/// Pushes this connection's inputs into the joint and design parameters. The joint cast
		/// result is used without a check, so Joint must be a CSShearPlateJoint. DesignParameters
		/// may be null or of another type, and every write to it is guarded, so the joint is still
		/// filled when design parameters are absent.
		/// </summary>
		public override void AssingData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
		{
			var Cast_Joint = (Joint as CSShearPlateJoint);
			var Cast_DesignParameters = (DesignParameters as DesignParametersEN);
			Cast_Joint.SymmetricalConnection = this.SymmetricalConnection;
			// Names are resolved through the database and passed on unchecked. A name the database
			// does not return an entry for is what HasError reports as code 1.
			Cast_Joint.TopColumnSection = mDatabase.Sections[TopColumnSection];
			Cast_Joint.BottomColumnSection = mDatabase.Sections[BotColumnSection];
			// Both columns are always sent as connection type Bolted with centered members, and
			// these settings hold nothing that could change that.
			Cast_Joint.TopColumnConnectionType = SteelFrameConnectionElements.ConnectionTypes.Bolted;
			Cast_Joint.BottomColumnConnectionType = SteelFrameConnectionElements.ConnectionTypes.Bolted;
			Cast_Joint.CenteredMembers = true;
			Cast_Joint.DoublePlate = PlateNp;
			Cast_Joint.TopColumnMaterial = mDatabase.Materials[TopColumnPlateMaterial];
			Cast_Joint.BottomColumnMaterial = mDatabase.Materials[BotColumnPlateMaterial];
			Cast_Joint.Setback = Setback.ToDouble();
			if (Cast_DesignParameters != null) Cast_DesignParameters.IsCorrosionExposed = IsCorrosionExposed;
			// The top side is sent transposed. Columns become joint rows, rows become joint
			// columns, the horizontal spacing becomes the joint's vertical spacing and the
			// reverse, and Lev and Leh swap to LeH and LeV. For example, Ncol 3, Nrow 2 and SpaH
			// 75 mm become TopColumnPlateNrow 3, TopColumnPlateNcol 2 and TopColumnPlateSpaV 75.
			// AcquireData reverses exactly these pairs, so both methods must change together.
			Cast_Joint.TopColumnPlateNrow = LMemberPlateBoltsNcol;
			Cast_Joint.TopColumnPlateNcol = LMemberPlateBoltsNrow;
			Cast_Joint.TopColumnPlateSpaV = LMemberPlateBoltsSpaH.ToDouble();
			Cast_Joint.TopColumnPlateSpaH = LMemberPlateBoltsSpaV.ToDouble();
			Cast_Joint.TopColumnPlateLeH = LPlateLev.ToDouble();
			Cast_Joint.TopColumnPlateLeV = LPlateLeh.ToDouble();
			Cast_Joint.TopLongDistToEdge = efL.ToDouble();
			Cast_Joint.TopColumnBolts = mDatabase.Bolts[LMemberPlateBoltsBolt];
			Cast_Joint.TopPlateHoleType = LPlateBoltsBoltHT;
			Cast_Joint.TopPlateVertSlot = LPlateBoltsBoltVertSlot;
			Cast_Joint.TopColumnHoleType = LmemberPlateBoltsBoltHT;
			Cast_Joint.TopColumnVertSlot = LmemberPlateBoltsBoltVertSlot;
			// The bottom side uses the same transposition from the R-prefixed inputs, and it is
			// sent even when the connection is symmetrical.
			Cast_Joint.BottomColumnPlateNrow = RMemberPlateBoltsNcol;
			Cast_Joint.BottomColumnPlateNcol = RMemberPlateBoltsNrow;
			Cast_Joint.BottomColumnPlateSpaV = RMemberPlateBoltsSpaH.ToDouble();
			Cast_Joint.BottomColumnPlateSpaH = RMemberPlateBoltsSpaV.ToDouble();
			Cast_Joint.BottomColumnPlateLeH = RPlateLev.ToDouble();
			Cast_Joint.BottomColumnPlateLeV = RPlateLeh.ToDouble();
			Cast_Joint.BottomLongDistToEdge = efR.ToDouble();
			Cast_Joint.BottomColumnBolts = mDatabase.Bolts[RMemberPlateBoltsBolt];
			Cast_Joint.BottomPlateHoleType = RPlateBoltsBoltHT;
			Cast_Joint.BottomPlateVertSlot = RPlateBoltsBoltVertSlot;
			Cast_Joint.BottomColumnHoleType = RmemberPlateBoltsBoltHT;
			Cast_Joint.BottomColumnVertSlot = RmemberPlateBoltsBoltVertSlot;
			// One plate thickness and material serve both columns. The material is resolved by
			// name like the others and passed on unchecked.
			Cast_Joint.PlateThickness = LPlateTp.ToDouble();
			Cast_Joint.PlateMaterial = mDatabase.Materials[LPlateMaterial];
			// The remaining writes copy the flags and the whole national annex group into the
			// design parameters. Numeric values go through an explicit Double cast, and enum
			// values pass through unchanged.
			if (Cast_DesignParameters != null) Cast_DesignParameters.ShearPlanePassesThroughBoltThreads = ShearPlanePassesThroughBoltThreads;
			if (Cast_DesignParameters != null) Cast_DesignParameters.ConsiderStructuralIntegrity = ConsiderStructuralIntegrity;
			if (Cast_DesignParameters != null) Cast_DesignParameters.ConsiderSlipResistance = ConsiderSlipResistance;
			if (Cast_DesignParameters != null) Cast_DesignParameters.SlipLimitState = SlipLimitState;
			if (Cast_DesignParameters != null) Cast_DesignParameters.NationalAnnexParameters.Description = NationalAnnexDescription;
			if (Cast_DesignParameters != null) Cast_DesignParameters.NationalAnnexParameters.AllowedBoltGradesStr = AllowedBoltGrades;
			if (Cast_DesignParameters != null) Cast_DesignParameters.NationalAnnexParameters.EffectiveResistancesOfBoltRows = TriangularLimitCalculationMethod;
			if (Cast_DesignParameters != null) Cast_DesignParameters.NationalAnnexParameters.BoltPreloadReductionFactor = (Double)BoltPreloadReductionFactor;
			if (Cast_DesignParameters != null) Cast_DesignParameters.NationalAnnexParameters.BucklingCurveLimitsStr = BucklingCurveLimits;
			if (Cast_DesignParameters != null) Cast_DesignParameters.NationalAnnexParameters.AlphaCCFactor = AlphaCCFactor;
			if (Cast_DesignParameters != null) Cast_DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0 = (Double)PartialSafetyFactorsGammaM0;
			if (Cast_DesignParameters != null) Cast_DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1 = (Double)PartialSafetyFactorsGammaM1;
			if (Cast_DesignParameters != null) Cast_DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2 = (Double)PartialSafetyFactorsGammaM2;
			if (Cast_DesignParameters != null) Cast_DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3 = (Double)PartialSafetyFactorsGammaM3;
			if (Cast_DesignParameters != null) Cast_DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3Ser = (Double)PartialSafetyFactorsGammaM3Ser;
			if (Cast_DesignParameters != null) Cast_DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM4 = (Double)PartialSafetyFactorsGammaM4;
			if (Cast_DesignParameters != null) Cast_DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5 = (Double)PartialSafetyFactorsGammaM5;
			if (Cast_DesignParameters != null) Cast_DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM6Ser = (Double)PartialSafetyFactorsGammaM6Ser;
			if (Cast_DesignParameters != null) Cast_DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7 = (Double)PartialSafetyFactorsGammaM7;
			if (Cast_DesignParameters != null) Cast_DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2Section = (Double)PartialSafetyFactorsGammaM2Section;
			if (Cast_DesignParameters != null) Cast_DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc = (Double)PartialSafetyFactorsGammaMc;
			if (Cast_DesignParameters != null) Cast_DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu = (Double)PartialSafetyFactorsGammaMu;
			if (Cast_DesignParameters != null) Cast_DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMsre = (Double)PartialSafetyFactorsGammaMsre;
			if (Cast_DesignParameters != null) Cast_DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp = (Double)PartialSafetyFactorsGammaMp;
			if (Cast_DesignParameters != null) Cast_DesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.TensionSafetyFactorType = FastenersTensionPartialSafetyFactorsType;
			if (Cast_DesignParameters != null) Cast_DesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsTensionValue = (Double)FastenersPartialSafetyFactorsGammaMsTension;
			if (Cast_DesignParameters != null) Cast_DesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.ShearSafetyFactorType = FastenersShearPartialSafetyFactorsType;
			if (Cast_DesignParameters != null) Cast_DesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsShearValue = (Double)FastenersPartialSafetyFactorsGammaMsShear;
			if (Cast_DesignParameters != null) Cast_DesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x1 = (Double)LateralTorsionBucklingLambdaLT_x1;
			if (Cast_DesignParameters != null) Cast_DesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x2 = (Double)LateralTorsionBucklingLambdaLT_x2;
			if (Cast_DesignParameters != null) Cast_DesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alphaLTFactorType = LateralTorsionBucklingAlphaLTFactorType;
			if (Cast_DesignParameters != null) Cast_DesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x1 = (Double)LateralTorsionBucklingAlphaLT_x1;
			if (Cast_DesignParameters != null) Cast_DesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x2 = (Double)LateralTorsionBucklingAlphaLT_x2;
			if (Cast_DesignParameters != null) Cast_DesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorType = LateralTorsionBucklingModificationFactorType;
			if (Cast_DesignParameters != null) Cast_DesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorValue = (Double)LateralTorsionBucklingModificationFactor;
			if (Cast_DesignParameters != null) Cast_DesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.BetaFactor = (Double)LateralTorsionBucklingBetaFactor;
			// Flange positions are sent whatever IsActive reports, so the always-inactive bottom
			// position still reaches the joint.
			Cast_Joint.TopColumnFlangePosition = TopColumnFlangePosition;
			Cast_Joint.BottomColumnFlangePosition = BottomColumnFlangePosition;
			// UpdateData is called after every other assignment, so it sees the complete set of
			// values sent above.
			Cast_Joint.MeasureInternalTransversallDistanceToEdgeOnly = true;
			Cast_Joint.UpdateData();
		}
		/// <summary>
		/// Reads edited values back from the joint into this connection. Only IDs from 0x27 upward
		/// are read, each only when active, and DesignParameters is not read at all. Joint must be
		/// a CSShearPlateJoint, because the cast result is dereferenced.
		/// </summary>
		public override void AcquireData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
		{
			var Cast_Joint = (Joint as CSShearPlateJoint);
			// FromSample builds the new Quantity from the joint's double and uses the current
			// Quantity as its sample.
			if (IsActive(0x00000027)) Setback = Quantity.FromSample(Cast_Joint.Setback, Setback);
			// Section, material and bolt names are copied only when the joint holds an object, so
			// a null there keeps the current name instead of clearing it.
			if (IsActive(0x00000028) && Cast_Joint.TopColumnSection != null) TopColumnSection = Cast_Joint.TopColumnSection.Name;
			if (IsActive(0x00000029) && Cast_Joint.TopColumnMaterial != null) TopColumnPlateMaterial = Cast_Joint.TopColumnMaterial.Name;
			if (IsActive(0x0000002A)) TopColumnFlangePosition = Cast_Joint.TopColumnFlangePosition;
			if (IsActive(0x0000002B) && Cast_Joint.BottomColumnSection != null) BotColumnSection = Cast_Joint.BottomColumnSection.Name;
			if (IsActive(0x0000002C) && Cast_Joint.BottomColumnMaterial != null) BotColumnPlateMaterial = Cast_Joint.BottomColumnMaterial.Name;
			if (IsActive(0x0000002D)) BottomColumnFlangePosition = Cast_Joint.BottomColumnFlangePosition;
			if (IsActive(0x0000002E)) LPlateTp = Quantity.FromSample(Cast_Joint.PlateThickness, LPlateTp);
			if (IsActive(0x0000002F) && Cast_Joint.PlateMaterial != null) LPlateMaterial = Cast_Joint.PlateMaterial.Name;
			if (IsActive(0x00000030)) SymmetricalConnection = Cast_Joint.SymmetricalConnection;
			if (IsActive(0x00000031)) PlateNp = Cast_Joint.DoublePlate;
			if (IsActive(0x00000032) && Cast_Joint.TopColumnBolts != null) LMemberPlateBoltsBolt = Cast_Joint.TopColumnBolts.Name;
			// This reverses AssingData's transposition. For example, the joint's
			// TopColumnPlateNrow of 3 returns to LMemberPlateBoltsNcol, and TopColumnPlateSpaV
			// returns to LMemberPlateBoltsSpaH.
			if (IsActive(0x00000033)) LMemberPlateBoltsNcol = Cast_Joint.TopColumnPlateNrow;
			if (IsActive(0x00000034)) LMemberPlateBoltsNrow = Cast_Joint.TopColumnPlateNcol;
			if (IsActive(0x00000035)) LMemberPlateBoltsSpaH = Quantity.FromSample(Cast_Joint.TopColumnPlateSpaV, LMemberPlateBoltsSpaH);
			if (IsActive(0x00000036)) LMemberPlateBoltsSpaV = Quantity.FromSample(Cast_Joint.TopColumnPlateSpaH, LMemberPlateBoltsSpaV);
			if (IsActive(0x00000037)) LPlateLev = Quantity.FromSample(Cast_Joint.TopColumnPlateLeH, LPlateLev);
			if (IsActive(0x00000038)) LPlateLeh = Quantity.FromSample(Cast_Joint.TopColumnPlateLeV, LPlateLeh);
			if (IsActive(0x00000039)) efL = Quantity.FromSample(Cast_Joint.TopLongDistToEdge, efL);
			if (IsActive(0x0000003A)) LPlateBoltsBoltHT = Cast_Joint.TopPlateHoleType;
			if (IsActive(0x0000003B)) LPlateBoltsBoltVertSlot = Cast_Joint.TopPlateVertSlot;
			if (IsActive(0x0000003C)) LmemberPlateBoltsBoltHT = Cast_Joint.TopColumnHoleType;
			if (IsActive(0x0000003D)) LmemberPlateBoltsBoltVertSlot = Cast_Joint.TopColumnVertSlot;
			// The R side is read back only when the connection is not symmetrical, so for a
			// symmetrical connection the R values keep what they held before, whatever the joint's
			// bottom side contains.
			if (IsActive(0x0000003E) && Cast_Joint.BottomColumnBolts != null) RMemberPlateBoltsBolt = Cast_Joint.BottomColumnBolts.Name;
			if (IsActive(0x0000003F)) RMemberPlateBoltsNcol = Cast_Joint.BottomColumnPlateNrow;
			if (IsActive(0x00000040)) RMemberPlateBoltsNrow = Cast_Joint.BottomColumnPlateNcol;
			if (IsActive(0x00000041)) RMemberPlateBoltsSpaH = Quantity.FromSample(Cast_Joint.BottomColumnPlateSpaV, RMemberPlateBoltsSpaH);
			if (IsActive(0x00000042)) RMemberPlateBoltsSpaV = Quantity.FromSample(Cast_Joint.BottomColumnPlateSpaH, RMemberPlateBoltsSpaV);
			if (IsActive(0x00000043)) RPlateLev = Quantity.FromSample(Cast_Joint.BottomColumnPlateLeH, RPlateLev);
			if (IsActive(0x00000044)) RPlateLeh = Quantity.FromSample(Cast_Joint.BottomColumnPlateLeV, RPlateLeh);
			if (IsActive(0x00000045)) efR = Quantity.FromSample(Cast_Joint.BottomLongDistToEdge, efR);
			if (IsActive(0x00000046)) RPlateBoltsBoltHT = Cast_Joint.BottomPlateHoleType;
			if (IsActive(0x00000047)) RPlateBoltsBoltVertSlot = Cast_Joint.BottomPlateVertSlot;
			if (IsActive(0x00000048)) RmemberPlateBoltsBoltHT = Cast_Joint.BottomColumnHoleType;
			if (IsActive(0x00000049)) RmemberPlateBoltsBoltVertSlot = Cast_Joint.BottomColumnVertSlot;
		}
		/// <summary>
		/// Goes through AssignDefaultVariablesValue, which also runs the base reset. Loads is left
		/// as it is.
		/// </summary>
		public override void ResetToDefaults()
		{
			AssignDefaultVariablesValue();
		}
		/// <summary>
		/// Writes the base data first, then Loads, then each input under a key that equals its
		/// property name. Enums are stored as int, doubles as double, and Quantity values through
		/// QuantityRepositoryTools. Load reads the same keys, so renaming a key on one side alone
		/// loses that value.
		/// </summary>
		public override void Save(IData Data)
		{
			base.Save(Data);
			{
				Loads.SaveToRepository("Loads", Data);
				Data.Write("ShearPlanePassesThroughBoltThreads", ShearPlanePassesThroughBoltThreads);
				Data.Write("IsCorrosionExposed", IsCorrosionExposed);
				Data.Write("ConsiderStructuralIntegrity", ConsiderStructuralIntegrity);
				Data.Write("ConsiderSlipResistance", ConsiderSlipResistance);
				Data.Write("SlipLimitState", (int)SlipLimitState);
				Data.Write("NationalAnnexDescription", NationalAnnexDescription);
				Data.Write("AllowedBoltGrades", AllowedBoltGrades);
				Data.Write("TriangularLimitCalculationMethod", (int)TriangularLimitCalculationMethod);
				Data.Write("BoltPreloadReductionFactor", (double)BoltPreloadReductionFactor);
				Data.Write("BucklingCurveLimits", BucklingCurveLimits);
				Data.Write("AlphaCCFactor", (double)AlphaCCFactor);
				Data.Write("PartialSafetyFactorsGammaM0", (double)PartialSafetyFactorsGammaM0);
				Data.Write("PartialSafetyFactorsGammaM1", (double)PartialSafetyFactorsGammaM1);
				Data.Write("PartialSafetyFactorsGammaM2", (double)PartialSafetyFactorsGammaM2);
				Data.Write("PartialSafetyFactorsGammaM3", (double)PartialSafetyFactorsGammaM3);
				Data.Write("PartialSafetyFactorsGammaM3Ser", (double)PartialSafetyFactorsGammaM3Ser);
				Data.Write("PartialSafetyFactorsGammaM4", (double)PartialSafetyFactorsGammaM4);
				Data.Write("PartialSafetyFactorsGammaM5", (double)PartialSafetyFactorsGammaM5);
				Data.Write("PartialSafetyFactorsGammaM6Ser", (double)PartialSafetyFactorsGammaM6Ser);
				Data.Write("PartialSafetyFactorsGammaM7", (double)PartialSafetyFactorsGammaM7);
				Data.Write("PartialSafetyFactorsGammaM2Section", (double)PartialSafetyFactorsGammaM2Section);
				Data.Write("PartialSafetyFactorsGammaMc", (double)PartialSafetyFactorsGammaMc);
				Data.Write("PartialSafetyFactorsGammaMu", (double)PartialSafetyFactorsGammaMu);
				Data.Write("PartialSafetyFactorsGammaMsre", (double)PartialSafetyFactorsGammaMsre);
				Data.Write("PartialSafetyFactorsGammaMp", (double)PartialSafetyFactorsGammaMp);
				Data.Write("FastenersTensionPartialSafetyFactorsType", (int)FastenersTensionPartialSafetyFactorsType);
				Data.Write("FastenersPartialSafetyFactorsGammaMsTension", (double)FastenersPartialSafetyFactorsGammaMsTension);
				Data.Write("FastenersShearPartialSafetyFactorsType", (int)FastenersShearPartialSafetyFactorsType);
				Data.Write("FastenersPartialSafetyFactorsGammaMsShear", (double)FastenersPartialSafetyFactorsGammaMsShear);
				Data.Write("LateralTorsionBucklingLambdaLT_x1", (double)LateralTorsionBucklingLambdaLT_x1);
				Data.Write("LateralTorsionBucklingLambdaLT_x2", (double)LateralTorsionBucklingLambdaLT_x2);
				Data.Write("LateralTorsionBucklingAlphaLTFactorType", (int)LateralTorsionBucklingAlphaLTFactorType);
				Data.Write("LateralTorsionBucklingAlphaLT_x1", (double)LateralTorsionBucklingAlphaLT_x1);
				Data.Write("LateralTorsionBucklingAlphaLT_x2", (double)LateralTorsionBucklingAlphaLT_x2);
				Data.Write("LateralTorsionBucklingModificationFactorType", (int)LateralTorsionBucklingModificationFactorType);
				Data.Write("LateralTorsionBucklingModificationFactor", (double)LateralTorsionBucklingModificationFactor);
				Data.Write("LateralTorsionBucklingBetaFactor", (double)LateralTorsionBucklingBetaFactor);
				QuantityRepositoryTools.Write(Data, "Setback", Setback);
				Data.Write("TopColumnSection", TopColumnSection);
				Data.Write("TopColumnPlateMaterial", TopColumnPlateMaterial);
				Data.Write("TopColumnFlangePosition", (int)TopColumnFlangePosition);
				Data.Write("BotColumnSection", BotColumnSection);
				Data.Write("BotColumnPlateMaterial", BotColumnPlateMaterial);
				Data.Write("BottomColumnFlangePosition", (int)BottomColumnFlangePosition);
				QuantityRepositoryTools.Write(Data, "LPlateTp", LPlateTp);
				Data.Write("LPlateMaterial", LPlateMaterial);
				Data.Write("SymmetricalConnection", SymmetricalConnection);
				Data.Write("PlateNp", PlateNp);
				Data.Write("LMemberPlateBoltsBolt", LMemberPlateBoltsBolt);
				Data.Write("LMemberPlateBoltsNcol", LMemberPlateBoltsNcol);
				Data.Write("LMemberPlateBoltsNrow", LMemberPlateBoltsNrow);
				QuantityRepositoryTools.Write(Data, "LMemberPlateBoltsSpaH", LMemberPlateBoltsSpaH);
				QuantityRepositoryTools.Write(Data, "LMemberPlateBoltsSpaV", LMemberPlateBoltsSpaV);
				QuantityRepositoryTools.Write(Data, "LPlateLev", LPlateLev);
				QuantityRepositoryTools.Write(Data, "LPlateLeh", LPlateLeh);
				QuantityRepositoryTools.Write(Data, "efL", efL);
				Data.Write("LPlateBoltsBoltHT", (int)LPlateBoltsBoltHT);
				Data.Write("LPlateBoltsBoltVertSlot", (int)LPlateBoltsBoltVertSlot);
				Data.Write("LmemberPlateBoltsBoltHT", (int)LmemberPlateBoltsBoltHT);
				Data.Write("LmemberPlateBoltsBoltVertSlot", (int)LmemberPlateBoltsBoltVertSlot);
				Data.Write("RMemberPlateBoltsBolt", RMemberPlateBoltsBolt);
				Data.Write("RMemberPlateBoltsNcol", RMemberPlateBoltsNcol);
				Data.Write("RMemberPlateBoltsNrow", RMemberPlateBoltsNrow);
				QuantityRepositoryTools.Write(Data, "RMemberPlateBoltsSpaH", RMemberPlateBoltsSpaH);
				QuantityRepositoryTools.Write(Data, "RMemberPlateBoltsSpaV", RMemberPlateBoltsSpaV);
				QuantityRepositoryTools.Write(Data, "RPlateLev", RPlateLev);
				QuantityRepositoryTools.Write(Data, "RPlateLeh", RPlateLeh);
				QuantityRepositoryTools.Write(Data, "efR", efR);
				Data.Write("RPlateBoltsBoltHT", (int)RPlateBoltsBoltHT);
				Data.Write("RPlateBoltsBoltVertSlot", (int)RPlateBoltsBoltVertSlot);
				Data.Write("RmemberPlateBoltsBoltHT", (int)RmemberPlateBoltsBoltHT);
				Data.Write("RmemberPlateBoltsBoltVertSlot", (int)RmemberPlateBoltsBoltVertSlot);
			}
		}
		/// <summary>
		/// Reads back in the same order and under the same keys as Save. Each Read receives the
		/// property's current value next to its key, so the values already set before Load runs are
		/// what get handed in.
		/// </summary>
		public override void Load(IData Data)
		{
			base.Load(Data);
			{
				Loads.ReadFromRepository(Data, "Loads");
				ShearPlanePassesThroughBoltThreads = Data.Read("ShearPlanePassesThroughBoltThreads", ShearPlanePassesThroughBoltThreads);
				IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
				ConsiderStructuralIntegrity = Data.Read("ConsiderStructuralIntegrity", ConsiderStructuralIntegrity);
				ConsiderSlipResistance = Data.Read("ConsiderSlipResistance", ConsiderSlipResistance);
				// Enum values are restored by casting the stored int. C# performs such a cast
				// without checking that the number is a defined member of the enum.
				SlipLimitState = (ENConnectionDesign.SlipResistanceLimitState)Data.Read("SlipLimitState", (int)SlipLimitState);
				NationalAnnexDescription = Data.Read("NationalAnnexDescription", NationalAnnexDescription);
				AllowedBoltGrades = Data.Read("AllowedBoltGrades", AllowedBoltGrades);
				TriangularLimitCalculationMethod = (ENConnectionDesign.TriangularLimitMethod)Data.Read("TriangularLimitCalculationMethod", (int)TriangularLimitCalculationMethod);
				BoltPreloadReductionFactor = (Double)Data.Read("BoltPreloadReductionFactor", (double)BoltPreloadReductionFactor);
				BucklingCurveLimits = Data.Read("BucklingCurveLimits", BucklingCurveLimits);
				AlphaCCFactor = (Double)Data.Read("AlphaCCFactor", (double)AlphaCCFactor);
				PartialSafetyFactorsGammaM0 = (Double)Data.Read("PartialSafetyFactorsGammaM0", (double)PartialSafetyFactorsGammaM0);
				PartialSafetyFactorsGammaM1 = (Double)Data.Read("PartialSafetyFactorsGammaM1", (double)PartialSafetyFactorsGammaM1);
				PartialSafetyFactorsGammaM2 = (Double)Data.Read("PartialSafetyFactorsGammaM2", (double)PartialSafetyFactorsGammaM2);
				PartialSafetyFactorsGammaM3 = (Double)Data.Read("PartialSafetyFactorsGammaM3", (double)PartialSafetyFactorsGammaM3);
				PartialSafetyFactorsGammaM3Ser = (Double)Data.Read("PartialSafetyFactorsGammaM3Ser", (double)PartialSafetyFactorsGammaM3Ser);
				PartialSafetyFactorsGammaM4 = (Double)Data.Read("PartialSafetyFactorsGammaM4", (double)PartialSafetyFactorsGammaM4);
				PartialSafetyFactorsGammaM5 = (Double)Data.Read("PartialSafetyFactorsGammaM5", (double)PartialSafetyFactorsGammaM5);
				PartialSafetyFactorsGammaM6Ser = (Double)Data.Read("PartialSafetyFactorsGammaM6Ser", (double)PartialSafetyFactorsGammaM6Ser);
				PartialSafetyFactorsGammaM7 = (Double)Data.Read("PartialSafetyFactorsGammaM7", (double)PartialSafetyFactorsGammaM7);
				PartialSafetyFactorsGammaM2Section = (Double)Data.Read("PartialSafetyFactorsGammaM2Section", (double)PartialSafetyFactorsGammaM2Section);
				PartialSafetyFactorsGammaMc = (Double)Data.Read("PartialSafetyFactorsGammaMc", (double)PartialSafetyFactorsGammaMc);
				PartialSafetyFactorsGammaMu = (Double)Data.Read("PartialSafetyFactorsGammaMu", (double)PartialSafetyFactorsGammaMu);
				PartialSafetyFactorsGammaMsre = (Double)Data.Read("PartialSafetyFactorsGammaMsre", (double)PartialSafetyFactorsGammaMsre);
				PartialSafetyFactorsGammaMp = (Double)Data.Read("PartialSafetyFactorsGammaMp", (double)PartialSafetyFactorsGammaMp);
				FastenersTensionPartialSafetyFactorsType = (ENConnectionDesign.ModificationFactor)Data.Read("FastenersTensionPartialSafetyFactorsType", (int)FastenersTensionPartialSafetyFactorsType);
				FastenersPartialSafetyFactorsGammaMsTension = (Double)Data.Read("FastenersPartialSafetyFactorsGammaMsTension", (double)FastenersPartialSafetyFactorsGammaMsTension);
				FastenersShearPartialSafetyFactorsType = (ENConnectionDesign.ModificationFactor)Data.Read("FastenersShearPartialSafetyFactorsType", (int)FastenersShearPartialSafetyFactorsType);
				FastenersPartialSafetyFactorsGammaMsShear = (Double)Data.Read("FastenersPartialSafetyFactorsGammaMsShear", (double)FastenersPartialSafetyFactorsGammaMsShear);
				LateralTorsionBucklingLambdaLT_x1 = (Double)Data.Read("LateralTorsionBucklingLambdaLT_x1", (double)LateralTorsionBucklingLambdaLT_x1);
				LateralTorsionBucklingLambdaLT_x2 = (Double)Data.Read("LateralTorsionBucklingLambdaLT_x2", (double)LateralTorsionBucklingLambdaLT_x2);
				LateralTorsionBucklingAlphaLTFactorType = (ENConnectionDesign.ModificationFactor)Data.Read("LateralTorsionBucklingAlphaLTFactorType", (int)LateralTorsionBucklingAlphaLTFactorType);
				LateralTorsionBucklingAlphaLT_x1 = (Double)Data.Read("LateralTorsionBucklingAlphaLT_x1", (double)LateralTorsionBucklingAlphaLT_x1);
				LateralTorsionBucklingAlphaLT_x2 = (Double)Data.Read("LateralTorsionBucklingAlphaLT_x2", (double)LateralTorsionBucklingAlphaLT_x2);
				LateralTorsionBucklingModificationFactorType = (ENConnectionDesign.ModificationFactor)Data.Read("LateralTorsionBucklingModificationFactorType", (int)LateralTorsionBucklingModificationFactorType);
				LateralTorsionBucklingModificationFactor = (Double)Data.Read("LateralTorsionBucklingModificationFactor", (double)LateralTorsionBucklingModificationFactor);
				LateralTorsionBucklingBetaFactor = (Double)Data.Read("LateralTorsionBucklingBetaFactor", (double)LateralTorsionBucklingBetaFactor);
				Setback = QuantityRepositoryTools.Read(Data, "Setback", Setback);
				TopColumnSection = Data.Read("TopColumnSection", TopColumnSection);
				TopColumnPlateMaterial = Data.Read("TopColumnPlateMaterial", TopColumnPlateMaterial);
				TopColumnFlangePosition = (SteelFrameConnectionElements.BuiltUpIFlangePosition)Data.Read("TopColumnFlangePosition", (int)TopColumnFlangePosition);
				BotColumnSection = Data.Read("BotColumnSection", BotColumnSection);
				BotColumnPlateMaterial = Data.Read("BotColumnPlateMaterial", BotColumnPlateMaterial);
				BottomColumnFlangePosition = (SteelFrameConnectionElements.BuiltUpIFlangePosition)Data.Read("BottomColumnFlangePosition", (int)BottomColumnFlangePosition);
				LPlateTp = QuantityRepositoryTools.Read(Data, "LPlateTp", LPlateTp);
				LPlateMaterial = Data.Read("LPlateMaterial", LPlateMaterial);
				SymmetricalConnection = Data.Read("SymmetricalConnection", SymmetricalConnection);
				PlateNp = Data.Read("PlateNp", PlateNp);
				LMemberPlateBoltsBolt = Data.Read("LMemberPlateBoltsBolt", LMemberPlateBoltsBolt);
				LMemberPlateBoltsNcol = Data.Read("LMemberPlateBoltsNcol", LMemberPlateBoltsNcol);
				LMemberPlateBoltsNrow = Data.Read("LMemberPlateBoltsNrow", LMemberPlateBoltsNrow);
				LMemberPlateBoltsSpaH = QuantityRepositoryTools.Read(Data, "LMemberPlateBoltsSpaH", LMemberPlateBoltsSpaH);
				LMemberPlateBoltsSpaV = QuantityRepositoryTools.Read(Data, "LMemberPlateBoltsSpaV", LMemberPlateBoltsSpaV);
				LPlateLev = QuantityRepositoryTools.Read(Data, "LPlateLev", LPlateLev);
				LPlateLeh = QuantityRepositoryTools.Read(Data, "LPlateLeh", LPlateLeh);
				efL = QuantityRepositoryTools.Read(Data, "efL", efL);
				LPlateBoltsBoltHT = (SteelFrameConnectionElements.HoleTypes)Data.Read("LPlateBoltsBoltHT", (int)LPlateBoltsBoltHT);
				LPlateBoltsBoltVertSlot = (SteelFrameConnectionElements.SlotDirection)Data.Read("LPlateBoltsBoltVertSlot", (int)LPlateBoltsBoltVertSlot);
				LmemberPlateBoltsBoltHT = (SteelFrameConnectionElements.HoleTypes)Data.Read("LmemberPlateBoltsBoltHT", (int)LmemberPlateBoltsBoltHT);
				LmemberPlateBoltsBoltVertSlot = (SteelFrameConnectionElements.SlotDirection)Data.Read("LmemberPlateBoltsBoltVertSlot", (int)LmemberPlateBoltsBoltVertSlot);
				RMemberPlateBoltsBolt = Data.Read("RMemberPlateBoltsBolt", RMemberPlateBoltsBolt);
				RMemberPlateBoltsNcol = Data.Read("RMemberPlateBoltsNcol", RMemberPlateBoltsNcol);
				RMemberPlateBoltsNrow = Data.Read("RMemberPlateBoltsNrow", RMemberPlateBoltsNrow);
				RMemberPlateBoltsSpaH = QuantityRepositoryTools.Read(Data, "RMemberPlateBoltsSpaH", RMemberPlateBoltsSpaH);
				RMemberPlateBoltsSpaV = QuantityRepositoryTools.Read(Data, "RMemberPlateBoltsSpaV", RMemberPlateBoltsSpaV);
				RPlateLev = QuantityRepositoryTools.Read(Data, "RPlateLev", RPlateLev);
				RPlateLeh = QuantityRepositoryTools.Read(Data, "RPlateLeh", RPlateLeh);
				efR = QuantityRepositoryTools.Read(Data, "efR", efR);
				RPlateBoltsBoltHT = (SteelFrameConnectionElements.HoleTypes)Data.Read("RPlateBoltsBoltHT", (int)RPlateBoltsBoltHT);
				RPlateBoltsBoltVertSlot = (SteelFrameConnectionElements.SlotDirection)Data.Read("RPlateBoltsBoltVertSlot", (int)RPlateBoltsBoltVertSlot);
				RmemberPlateBoltsBoltHT = (SteelFrameConnectionElements.HoleTypes)Data.Read("RmemberPlateBoltsBoltHT", (int)RmemberPlateBoltsBoltHT);
				RmemberPlateBoltsBoltVertSlot = (SteelFrameConnectionElements.SlotDirection)Data.Read("RmemberPlateBoltsBoltVertSlot", (int)RmemberPlateBoltsBoltVertSlot);
			}
		}
		/// <summary>
		/// Returns the display value for one editable field, chosen by location and field code.
		/// Location 0 serves only the setback. Location 3 serves the top column and L-side inputs,
		/// and location 4 serves the bottom column and R-side inputs, with both sharing the plate
		/// thickness and material. An unknown location or field code throws ArgumentException,
		/// while a known field whose ID is inactive returns an invalid entry.
		/// </summary>
		public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
		{
			switch (Location)
			{
				case 0x00000000:
				{
					switch (VariableName)
					{
						case 0x0000000E:
						{
							if (IsActive(0x00000027))
							{
								// Quantities are converted to the current unit system and
								// formatted with ToSmartString. The entry carries the ID of the
								// input it shows.
								return new EditionVariableData(0x00000027, Setback.ToUnitSystem().ToSmartString(), null, null);
							}
							break;
						}
						default:
							throw new ArgumentException();
					}
					break;
				}
				case 0x00000003:
				{
					switch (VariableName)
					{
						case 0x00000023:
						{
							if (IsActive(0x00000028))
							{
								return new EditionVariableData(0x00000028, TopColumnSection, null, null);
							}
							break;
						}
						case 0x00000024:
						{
							if (IsActive(0x00000029))
							{
								return new EditionVariableData(0x00000029, TopColumnPlateMaterial, null, null);
							}
							break;
						}
						case 0x00000032:
						{
							// Field code 0x32 shows the shared plate thickness. Location 4 returns
							// the same LPlateTp value under the same code.
							if (IsActive(0x0000002E))
							{
								return new EditionVariableData(0x0000002E, LPlateTp.ToUnitSystem().ToSmartString(), null, null);
							}
							break;
						}
						case 0x00000036:
						{
							if (IsActive(0x0000002F))
							{
								return new EditionVariableData(0x0000002F, LPlateMaterial, null, null);
							}
							break;
						}
						case 0x00000006:
						{
							if (IsActive(0x00000032))
							{
								return new EditionVariableData(0x00000032, LMemberPlateBoltsBolt, null, null);
							}
							break;
						}
						case 0x00000001:
						{
							if (IsActive(0x00000035))
							{
								return new EditionVariableData(0x00000035, LMemberPlateBoltsSpaH.ToUnitSystem().ToSmartString(), null, null);
							}
							break;
						}
						case 0x00000002:
						{
							if (IsActive(0x00000036))
							{
								return new EditionVariableData(0x00000036, LMemberPlateBoltsSpaV.ToUnitSystem().ToSmartString(), null, null);
							}
							break;
						}
						case 0x00000005:
						{
							if (IsActive(0x00000037))
							{
								return new EditionVariableData(0x00000037, LPlateLev.ToUnitSystem().ToSmartString(), null, null);
							}
							break;
						}
						case 0x00000004:
						{
							if (IsActive(0x00000038))
							{
								return new EditionVariableData(0x00000038, LPlateLeh.ToUnitSystem().ToSmartString(), null, null);
							}
							break;
						}
						// Field code 0x54 shows the L side edge distance efL. Location 4 uses the
						// same code for efR.
						case 0x00000054:
						{
							if (IsActive(0x00000039))
							{
								return new EditionVariableData(0x00000039, efL.ToUnitSystem().ToSmartString(), null, null);
							}
							break;
						}
						// Enum inputs are shown as their Description text rather than their
						// numeric value.
						case 0x00000009:
						{
							if (IsActive(0x0000003A))
							{
								return new EditionVariableData(0x0000003A, LPlateBoltsBoltHT.Description(), null, null);
							}
							break;
						}
						case 0x0000000A:
						{
							if (IsActive(0x0000003B))
							{
								return new EditionVariableData(0x0000003B, LPlateBoltsBoltVertSlot.Description(), null, null);
							}
							break;
						}
						case 0x00000007:
						{
							if (IsActive(0x0000003C))
							{
								return new EditionVariableData(0x0000003C, LmemberPlateBoltsBoltHT.Description(), null, null);
							}
							break;
						}
						case 0x00000008:
						{
							if (IsActive(0x0000003D))
							{
								return new EditionVariableData(0x0000003D, LmemberPlateBoltsBoltVertSlot.Description(), null, null);
							}
							break;
						}
						default:
							throw new ArgumentException();
					}
					break;
				}
				case 0x00000004:
				{
					switch (VariableName)
					{
						case 0x00000023:
						{
							if (IsActive(0x0000002B))
							{
								return new EditionVariableData(0x0000002B, BotColumnSection, null, null);
							}
							break;
						}
						case 0x00000024:
						{
							if (IsActive(0x0000002C))
							{
								return new EditionVariableData(0x0000002C, BotColumnPlateMaterial, null, null);
							}
							break;
						}
						// The bottom side location also serves the shared plate thickness and
						// material from the L-prefixed inputs, because there is only one plate.
						case 0x00000032:
						{
							if (IsActive(0x0000002E))
							{
								return new EditionVariableData(0x0000002E, LPlateTp.ToUnitSystem().ToSmartString(), null, null);
							}
							break;
						}
						case 0x00000036:
						{
							if (IsActive(0x0000002F))
							{
								return new EditionVariableData(0x0000002F, LPlateMaterial, null, null);
							}
							break;
						}
						// For example, with SymmetricalConnection true, field code 6 here finds ID
						// 0x3E inactive and falls through to the invalid entry instead of showing
						// RMemberPlateBoltsBolt.
						case 0x00000006:
						{
							if (IsActive(0x0000003E))
							{
								return new EditionVariableData(0x0000003E, RMemberPlateBoltsBolt, null, null);
							}
							break;
						}
						case 0x00000001:
						{
							if (IsActive(0x00000041))
							{
								return new EditionVariableData(0x00000041, RMemberPlateBoltsSpaH.ToUnitSystem().ToSmartString(), null, null);
							}
							break;
						}
						case 0x00000002:
						{
							if (IsActive(0x00000042))
							{
								return new EditionVariableData(0x00000042, RMemberPlateBoltsSpaV.ToUnitSystem().ToSmartString(), null, null);
							}
							break;
						}
						case 0x00000005:
						{
							if (IsActive(0x00000043))
							{
								return new EditionVariableData(0x00000043, RPlateLev.ToUnitSystem().ToSmartString(), null, null);
							}
							break;
						}
						case 0x00000004:
						{
							if (IsActive(0x00000044))
							{
								return new EditionVariableData(0x00000044, RPlateLeh.ToUnitSystem().ToSmartString(), null, null);
							}
							break;
						}
						case 0x00000054:
						{
							if (IsActive(0x00000045))
							{
								return new EditionVariableData(0x00000045, efR.ToUnitSystem().ToSmartString(), null, null);
							}
							break;
						}
						case 0x00000009:
						{
							if (IsActive(0x00000046))
							{
								return new EditionVariableData(0x00000046, RPlateBoltsBoltHT.Description(), null, null);
							}
							break;
						}
						case 0x0000000A:
						{
							if (IsActive(0x00000047))
							{
								return new EditionVariableData(0x00000047, RPlateBoltsBoltVertSlot.Description(), null, null);
							}
							break;
						}
						case 0x00000007:
						{
							if (IsActive(0x00000048))
							{
								return new EditionVariableData(0x00000048, RmemberPlateBoltsBoltHT.Description(), null, null);
							}
							break;
						}
						case 0x00000008:
						{
							if (IsActive(0x00000049))
							{
								return new EditionVariableData(0x00000049, RmemberPlateBoltsBoltVertSlot.Description(), null, null);
							}
							break;
						}
						default:
							throw new ArgumentException();
					}
					break;
				}
				default:
					throw new ArgumentException();
			}
			// Reached only through a break from a known field whose input was inactive, because
			// every unknown code throws first.
			return EditionVariableData.CreateAsInvalid();
		}
		/// <summary>
		/// Fills the national annex group and the column section, material, flange position and
		/// setback from a model joint. Bolts, plate, counts and the flag inputs are left unchanged.
		/// ModelDesignParameters must be an IModelJointDesignSupportBeam and ModelJoint an
		/// IModelJointColumnSplice, because both cast results are dereferenced without a null
		/// check.
		/// </summary>
		public override void AssignModelData(Object ModelJoint, Object ModelDesignParameters, ConnectionDesignFramework.Registry.IModelTableConversors Conversors)
		{
			var Cast_Joint = (ModelJoint as ConnectionDesignFramework.Model.IModelJointColumnSplice);
			var Cast_DesignParameters = (ModelDesignParameters as ConnectionDesignFramework.Model.IModelJointDesignSupportBeam);
			// Each nested object is checked before it is read, so a missing
			// NationalAnnexParameters, or one of its data blocks, leaves the matching inputs at
			// their current values.
			if (Cast_DesignParameters.NationalAnnexParameters != null) NationalAnnexDescription = Cast_DesignParameters.NationalAnnexParameters.Description;
			if (Cast_DesignParameters.NationalAnnexParameters != null) AllowedBoltGrades = Cast_DesignParameters.NationalAnnexParameters.AllowedBoltGradesStr;
			if (Cast_DesignParameters.NationalAnnexParameters != null) TriangularLimitCalculationMethod = Cast_DesignParameters.NationalAnnexParameters.EffectiveResistancesOfBoltRows;
			if (Cast_DesignParameters.NationalAnnexParameters != null) BoltPreloadReductionFactor = (Double)Cast_DesignParameters.NationalAnnexParameters.BoltPreloadReductionFactor;
			if (Cast_DesignParameters.NationalAnnexParameters != null) BucklingCurveLimits = Cast_DesignParameters.NationalAnnexParameters.BucklingCurveLimitsStr;
			if (Cast_DesignParameters.NationalAnnexParameters != null) AlphaCCFactor = (Double)Cast_DesignParameters.NationalAnnexParameters.AlphaCCFactor;
			if (Cast_DesignParameters.NationalAnnexParameters != null && Cast_DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM0 = (Double)Cast_DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0;
			if (Cast_DesignParameters.NationalAnnexParameters != null && Cast_DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM1 = (Double)Cast_DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1;
			if (Cast_DesignParameters.NationalAnnexParameters != null && Cast_DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM2 = (Double)Cast_DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2;
			if (Cast_DesignParameters.NationalAnnexParameters != null && Cast_DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM3 = (Double)Cast_DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3;
			if (Cast_DesignParameters.NationalAnnexParameters != null && Cast_DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM3Ser = (Double)Cast_DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3Ser;
			if (Cast_DesignParameters.NationalAnnexParameters != null && Cast_DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM4 = (Double)Cast_DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM4;
			if (Cast_DesignParameters.NationalAnnexParameters != null && Cast_DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM5 = (Double)Cast_DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5;
			if (Cast_DesignParameters.NationalAnnexParameters != null && Cast_DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM6Ser = (Double)Cast_DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM6Ser;
			if (Cast_DesignParameters.NationalAnnexParameters != null && Cast_DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM7 = (Double)Cast_DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7;
			if (Cast_DesignParameters.NationalAnnexParameters != null && Cast_DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM2Section = (Double)Cast_DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2Section;
			if (Cast_DesignParameters.NationalAnnexParameters != null && Cast_DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaMc = (Double)Cast_DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc;
			if (Cast_DesignParameters.NationalAnnexParameters != null && Cast_DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaMu = (Double)Cast_DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu;
			if (Cast_DesignParameters.NationalAnnexParameters != null && Cast_DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaMsre = (Double)Cast_DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMsre;
			if (Cast_DesignParameters.NationalAnnexParameters != null && Cast_DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaMp = (Double)Cast_DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp;
			if (Cast_DesignParameters.NationalAnnexParameters != null && Cast_DesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null) FastenersTensionPartialSafetyFactorsType = Cast_DesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.TensionSafetyFactorType;
			if (Cast_DesignParameters.NationalAnnexParameters != null && Cast_DesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null) FastenersPartialSafetyFactorsGammaMsTension = (Double)Cast_DesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsTensionValue;
			if (Cast_DesignParameters.NationalAnnexParameters != null && Cast_DesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null) FastenersShearPartialSafetyFactorsType = Cast_DesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.ShearSafetyFactorType;
			if (Cast_DesignParameters.NationalAnnexParameters != null && Cast_DesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null) FastenersPartialSafetyFactorsGammaMsShear = (Double)Cast_DesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsShearValue;
			// The lambda_LT and alpha_LT pairs need their own null checks, while the factor types,
			// modification factor and beta need only LateralTorsionBucklingData to be present.
			if (Cast_DesignParameters.NationalAnnexParameters != null && Cast_DesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null && Cast_DesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT != null) LateralTorsionBucklingLambdaLT_x1 = (Double)Cast_DesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x1;
			if (Cast_DesignParameters.NationalAnnexParameters != null && Cast_DesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null && Cast_DesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT != null) LateralTorsionBucklingLambdaLT_x2 = (Double)Cast_DesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x2;
			if (Cast_DesignParameters.NationalAnnexParameters != null && Cast_DesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null) LateralTorsionBucklingAlphaLTFactorType = Cast_DesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alphaLTFactorType;
			if (Cast_DesignParameters.NationalAnnexParameters != null && Cast_DesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null && Cast_DesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT != null) LateralTorsionBucklingAlphaLT_x1 = (Double)Cast_DesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x1;
			if (Cast_DesignParameters.NationalAnnexParameters != null && Cast_DesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null && Cast_DesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT != null) LateralTorsionBucklingAlphaLT_x2 = (Double)Cast_DesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x2;
			if (Cast_DesignParameters.NationalAnnexParameters != null && Cast_DesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null) LateralTorsionBucklingModificationFactorType = Cast_DesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorType;
			if (Cast_DesignParameters.NationalAnnexParameters != null && Cast_DesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null) LateralTorsionBucklingModificationFactor = (Double)Cast_DesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorValue;
			if (Cast_DesignParameters.NationalAnnexParameters != null && Cast_DesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null) LateralTorsionBucklingBetaFactor = (Double)Cast_DesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.BetaFactor;
			// The setback is taken from the bottom column. When there is no bottom column, it
			// keeps its current value.
			if (Cast_Joint.BottomColumn != null) Setback = Quantity.FromSample(Cast_Joint.BottomColumn.SetBack, Setback);
			// Names are copied straight from the model without being checked against the database.
			// An unknown or non-I section shows up later through HasError.
			if (Cast_Joint.TopColumn != null) TopColumnSection = Cast_Joint.TopColumn.Section;
			if (Cast_Joint.TopColumn != null) TopColumnPlateMaterial = Cast_Joint.TopColumn.Material;
			if (Cast_Joint.TopColumn != null) TopColumnFlangePosition = Cast_Joint.TopColumn.FlangePosition;
			if (Cast_Joint.BottomColumn != null) BotColumnSection = Cast_Joint.BottomColumn.Section;
			if (Cast_Joint.BottomColumn != null) BotColumnPlateMaterial = Cast_Joint.BottomColumn.Material;
			if (Cast_Joint.BottomColumn != null) BottomColumnFlangePosition = Cast_Joint.BottomColumn.FlangePosition;
		}
		/// <summary>
		/// Collects error codes for a model joint. The only check is that the members are
		/// prismatic, which adds code 0x11 otherwise. Errors is always a non-null array, empty when
		/// the joint is accepted, and the result is true exactly when it is empty. ModelJoint must
		/// be an IModelJointColumnSplice, or reading AreMembersPrismatic throws
		/// NullReferenceException.
		/// </summary>
		public override bool CanAssignModelJoint(ConnectionDesignFramework.Model.IModelJoint ModelJoint, out int[] Errors)
		{
			var Joint = (ModelJoint as ConnectionDesignFramework.Model.IModelJointColumnSplice);
			var DesignParameters = (ModelJoint.DesignParameters as ConnectionDesignFramework.Model.IModelJointDesignSupportBeam);
			var Codes = new List<int>();
			if (!Joint.AreMembersPrismatic) Codes.Add(0x00000011);
			Errors = Codes.ToArray();
			return Codes.Count == 0;
		}
	}
}
