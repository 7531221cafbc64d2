/*
 * Holds the inputs of a welded beam-to-column-flange connection as descriptor properties and moves
 * them between the editing grid, a design joint and a data repository. The integer IDs 1 to 57 tie
 * the members together: VariableName labels each ID, HasError validates it, IsActive decides
 * whether it is shown, and EqualData and AcquireData compare or read back only the IDs that
 * IsActive allows. The constructor fills every property with defaults taken from the connection
 * database. AssingData resolves names against that database and pushes the values into a DWJoint
 * before calling UpdateData, and AcquireData copies design results back. Save and Load write and
 * read the same string keys, while AssignModelData and CanAssignModelJoint take input from a model
 * joint.
 */
#region Usings
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Model;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using MathExtensions;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using General.Data;
using General.Core;
using General.DataRepository;
using ASConnectionDesign.LanguageStrings;
#endregion

namespace ASConnectionDesign.Connections
{
	/// <summary>
	/// Welded beam to column
	/// </summary>
	[Connection("Bentley.AS.WeldedBeamColumnBCF", "WBC", "WeldedBeamColumnASBCF.html", "{F7F2987F-D32B-4595-9B90-2307E29CF019}")]
	[ASConnection("Combined", "BeamToColumnFlange", "Welded beam to column")]
	[Model(typeof(IModelJointBeamColumnFlange),typeof(IModelJointDesignSupportBeamAS))]
	[Design(typeof(DWJoint),typeof(DesignParametersAS))]
	public class WeldedBeamColumnBCF : SteelConnection, IWeldedBeamColumnBCF
	{
		#region Fields
		/// <summary>
		/// Connection database passed to the constructor. Default names are read from it, and every
		/// section, material and weld name is looked up in it by HasError and AssingData, so it
		/// must be set before defaults are assigned.
		/// </summary>
		private readonly IConnectionDatabase mDatabase;

		#endregion

		#region Descriptors Fields

		/// <summary>
		/// Load data created in the constructor after the defaults. It has no case in the ID
		/// switches of this class, so it is copied through CopySpreadsheetsTo and persisted under
		/// its own "Loads" key.
		/// </summary>
		[Descriptor]
		public LoadsStiffenerE Loads { get; private set; }

		/// <summary>
		/// Descriptor 2, defaulted to SP. It goes to the design parameters only when they are a
		/// DesignParametersAS, never to the joint.
		/// </summary>
		[Descriptor]
		public WeldingCategory WeldCategory { get; set; }

		/// <summary>
		/// Descriptor 3. It drives the visibility of descriptor 4 and of the opposite-beam
		/// descriptors 10 to 13, and it is set on both the joint and the design parameters.
		/// </summary>
		[Descriptor]
		public bool HasOppositeConnection { get; set; }

		/// <summary>
		/// Descriptor 4, shown only when HasOppositeConnection is true.
		/// </summary>
		[Descriptor]
		public bool CenteredBeamMembers { get; set; }

		[Descriptor]
		public string BeamSection { get; set; }

		/// <summary>
		/// Descriptor 6. Like the other material names, a blank name gives 0, an unknown one gives
		/// 1, and one rejected by ValidMaterial gives 4.
		/// </summary>
		[Descriptor]
		public string BeamPlateMaterial { get; set; }

		/// <summary>
		/// Descriptor 7, a plain double. HasError requires IsAngleLessThan(SlopeAngle, 45.0), and
		/// EqualData treats two values within MathEx.ZERO as equal.
		/// </summary>
		[Descriptor]
		public double SlopeAngle { get; set; }

		[Descriptor]
		public Bentley.Structural.Units.Quantity ConnEccHrz { get; set; }

		/// <summary>
		/// Descriptor 9. IsActive(9) always returns false, so EqualData never compares it and
		/// AcquireData never reads it back, although AssingData still sends it.
		/// </summary>
		[Descriptor]
		public BuiltUpIFlangePosition BeamFlangePosition { get; set; }

		/// <summary>
		/// Descriptor 10, the opposite beam's section. It is shown only with an opposite connection
		/// on an I-shaped support and is validated like BeamSection.
		/// </summary>
		[Descriptor]
		public string LeftBeamSection { get; set; }

		/// <summary>
		/// Descriptor 11. It has the same visibility as descriptor 10 and is validated like the
		/// other material names.
		/// </summary>
		[Descriptor]
		public string LeftBeamMaterial { get; set; }

		/// <summary>
		/// Descriptor 12. Its absolute value must be below 60 plus MathEx.ZERO, so -70 gives 70,
		/// fails, and returns 6.
		/// </summary>
		[Descriptor]
		public double LeftBeamSkewAngle { get; set; }

		/// <summary>
		/// Descriptor 13, with the same limit of 60 on the absolute value as descriptor 12.
		/// </summary>
		[Descriptor]
		public double LeftBeamSlopeAngle { get; set; }

		/// <summary>
		/// Descriptor 14. IsActive(14) always returns false, so it is neither compared nor acquired
		/// back; it is only sent to the joint.
		/// </summary>
		[Descriptor]
		public MomentConnectorTypes LeftBeamConnectorType { get; set; }

		/// <summary>
		/// Descriptor 15. Its shape decides the visibility of most stiffener descriptors through
		/// MatchesShape(SupportSection, SectionShapes.I).
		/// </summary>
		[Descriptor]
		public string SupportSection { get; set; }

		/// <summary>
		/// Descriptor 16. It is validated like the other material names and goes to the joint as
		/// SupportMaterial.
		/// </summary>
		[Descriptor]
		public string SupportPlateMaterial { get; set; }

		/// <summary>
		/// Descriptor 17, shown for an I-shaped support. It enables descriptor 18 and, together
		/// with full-depth stiffeners, descriptor 29. AssignModelData takes it from the model
		/// column's IsTop.
		/// </summary>
		[Descriptor]
		public bool ColumnEnd { get; set; }

		/// <summary>
		/// Descriptor 18, default 200 mm. It is shown only when ColumnEnd is true and must be above
		/// zero.
		/// </summary>
		[Descriptor]
		public Bentley.Structural.Units.Quantity ColumnEndDistance { get; set; }

		/// <summary>
		/// Descriptor 19. It is taken from the model column's FlangePosition and sent to the joint
		/// as SupportFlangePosition.
		/// </summary>
		[Descriptor]
		public BuiltUpIFlangePosition ColumnFlangePosition { get; set; }

		/// <summary>
		/// Descriptor 20, default FullPenetration. Any other type makes descriptors 21 and 22
		/// visible.
		/// </summary>
		[Descriptor]
		public WeldTypeDraw BeamFlangeWeldType { get; set; }

		/// <summary>
		/// Descriptor 21, the flange weld name, checked for blank (0), unknown (1) or rejected by
		/// ValidWelds (9).
		/// </summary>
		[Descriptor]
		public string FlangeWeld { get; set; }

		/// <summary>
		/// Descriptor 22, default 10 mm. It must be above zero and is shown only when the flange
		/// weld is not full penetration.
		/// </summary>
		[Descriptor]
		public Bentley.Structural.Units.Quantity BeamFlangeWeldSize { get; set; }

		/// <summary>
		/// Descriptor 23. It plays the same role for descriptors 24 and 25 as BeamFlangeWeldType
		/// does for 21 and 22.
		/// </summary>
		[Descriptor]
		public WeldTypeDraw BeamWebWeldType { get; set; }

		/// <summary>
		/// Descriptor 24. It is validated like FlangeWeld and goes to the joint as BeamWebWeld.
		/// </summary>
		[Descriptor]
		public string WebShearWeld { get; set; }

		/// <summary>
		/// Descriptor 25, default 6 mm, which must be above zero.
		/// </summary>
		[Descriptor]
		public Bentley.Structural.Units.Quantity BeamWebWeldSize { get; set; }

		/// <summary>
		/// Descriptor 26, default None. Any other value turns on the transverse stiffener
		/// descriptors 27 to 39, each subject to its own extra conditions.
		/// </summary>
		[Descriptor]
		public TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }

		/// <summary>
		/// Descriptor 27. When true it hides descriptor 30, and combined with other flags it shows
		/// descriptors 28 and 29.
		/// </summary>
		[Descriptor]
		public bool IsFullDepth { get; set; }

		/// <summary>
		/// Descriptor 28, shown only when stiffeners are present, there is an opposite connection
		/// and the stiffeners are full depth.
		/// </summary>
		[Descriptor]
		public bool IsSloped { get; set; }

		/// <summary>
		/// Descriptor 29, shown only when stiffeners are present, they are full depth and ColumnEnd
		/// is true.
		/// </summary>
		[Descriptor]
		public bool IsCapPlate { get; set; }

		/// <summary>
		/// Descriptor 30, default 150 mm. It is shown only for stiffeners that are not full depth,
		/// must be above zero, and goes to the joint as StiffenersLength.
		/// </summary>
		[Descriptor]
		public Bentley.Structural.Units.Quantity Ls { get; set; }

		/// <summary>
		/// Descriptor 31, default 120 mm. It must be above zero and goes to the joint as
		/// StiffenersWidth.
		/// </summary>
		[Descriptor]
		public Bentley.Structural.Units.Quantity Bs { get; set; }

		/// <summary>
		/// Descriptor 32. It goes to the joint as StiffenersCornerClipLength and must be above
		/// zero.
		/// </summary>
		[Descriptor]
		public Bentley.Structural.Units.Quantity CcLength { get; set; }

		/// <summary>
		/// Descriptor 33. It goes to the joint as StiffenersCornerClipWidth and must be above zero.
		/// </summary>
		[Descriptor]
		public Bentley.Structural.Units.Quantity CcWidth { get; set; }

		/// <summary>
		/// Descriptor 34, default 10 mm. It goes to the joint as StiffenersTp and must be above
		/// zero.
		/// </summary>
		[Descriptor]
		public Bentley.Structural.Units.Quantity Ts { get; set; }

		/// <summary>
		/// Descriptor 35, validated like the other material names.
		/// </summary>
		[Descriptor]
		public string StiffenersMaterial { get; set; }

		/// <summary>
		/// Descriptor 36, shown whenever transverse stiffeners are present.
		/// </summary>
		[Descriptor]
		public PlateComponentType StiffenersPlateType { get; set; }

		/// <summary>
		/// Descriptor 37, default Fillet. Only the Fillet value shows descriptors 38 and 39.
		/// </summary>
		[Descriptor]
		public WeldTypeDraw StiffenerWeldType { get; set; }

		/// <summary>
		/// Descriptor 38, validated like the other weld names.
		/// </summary>
		[Descriptor]
		public string StiffenersWeld { get; set; }

		/// <summary>
		/// Descriptor 39, default 3 mm, which must be above zero.
		/// </summary>
		[Descriptor]
		public Bentley.Structural.Units.Quantity StiffenersWeldSize { get; set; }

		/// <summary>
		/// Descriptor 40, default None. Doubler and Transverse each enable their own subset of
		/// descriptors 41 to 57, and any value other than None enables the shared ones.
		/// </summary>
		[Descriptor]
		public WebStiffenerType WebPanelZoneStiffenersType { get; set; }

		/// <summary>
		/// Descriptor 41, shown only for the Doubler type.
		/// </summary>
		[Descriptor]
		public WebDoublerLocation DoublerLocation { get; set; }

		/// <summary>
		/// Descriptor 42, shown only for the Transverse type.
		/// </summary>
		[Descriptor]
		public Bentley.Structural.Units.Quantity WebStiffenerWidth { get; set; }

		/// <summary>
		/// Descriptor 43, shown for either Doubler or Transverse.
		/// </summary>
		[Descriptor]
		public Bentley.Structural.Units.Quantity WebStiffenerTp { get; set; }

		/// <summary>
		/// Descriptor 44, shown only for the Transverse type.
		/// </summary>
		[Descriptor]
		public Bentley.Structural.Units.Quantity WebStiffenerCcLength { get; set; }

		/// <summary>
		/// Descriptor 45, shown only for the Transverse type.
		/// </summary>
		[Descriptor]
		public Bentley.Structural.Units.Quantity WebStiffenerCcWidth { get; set; }

		/// <summary>
		/// Descriptor 46, shown for the Doubler type. When true it hides descriptor 47.
		/// </summary>
		[Descriptor]
		public bool DoublersFlush { get; set; }

		/// <summary>
		/// Descriptor 47, default 75 mm. It is shown only for doublers that are not flush and must
		/// be above zero.
		/// </summary>
		[Descriptor]
		public Bentley.Structural.Units.Quantity DoublersExtensionLength { get; set; }

		/// <summary>
		/// Descriptor 48. It is shown for Doubler or Transverse and validated like the other
		/// material names.
		/// </summary>
		[Descriptor]
		public string WebStiffenerMaterial { get; set; }

		/// <summary>
		/// Descriptor 49, shown for Doubler or Transverse.
		/// </summary>
		[Descriptor]
		public PlateComponentType WebStiffenerPlateType { get; set; }

		/// <summary>
		/// Descriptor 50, shown for Doubler or Transverse. Only its Fillet value shows descriptors
		/// 51, 52, 56 and 57.
		/// </summary>
		[Descriptor]
		public WeldTypeDraw WebStiffenerWeldType { get; set; }

		/// <summary>
		/// Descriptor 51, a weld name validated like the other weld names.
		/// </summary>
		[Descriptor]
		public string WebStiffenerWeld { get; set; }

		/// <summary>
		/// Descriptor 52, default 3 mm, which must be above zero.
		/// </summary>
		[Descriptor]
		public Bentley.Structural.Units.Quantity WebStiffenerWeldSize { get; set; }

		/// <summary>
		/// Descriptor 53, shown only for the Doubler type. Its Fillet value shows descriptors 54
		/// and 55.
		/// </summary>
		[Descriptor]
		public WeldTypeDraw WebStiffenerWebWeldType { get; set; }

		/// <summary>
		/// Descriptor 54, validated like the other weld names.
		/// </summary>
		[Descriptor]
		public string WebStiffenerWebWeld { get; set; }

		/// <summary>
		/// Descriptor 55, default 3 mm, which must be above zero.
		/// </summary>
		[Descriptor]
		public Bentley.Structural.Units.Quantity WebStiffenerWebWeldSize { get; set; }

		/// <summary>
		/// Descriptor 56, default true. It is shown for the Transverse type with a fillet weld, and
		/// when true it hides descriptor 57.
		/// </summary>
		[Descriptor]
		public bool WebShearStiffenerWeldedFullLength { get; set; }

		/// <summary>
		/// Descriptor 57, default 100 mm, which must be above zero.
		/// </summary>
		[Descriptor]
		public Bentley.Structural.Units.Quantity WebStiffenerWeldLength { get; set; }

		#endregion

		#region private methods

		/// <summary>
		/// Copy VariableValue between spreadsheets
		/// </summary>
		private void CopySpreadsheetsTo(IWeldedBeamColumnBCF Target)
		{
		  // Only Loads is copied here. The target's Loads object is written into, so it must
		  // already exist.
		  Loads.CopyDataTo(Target.Loads);
		}

		/// <summary>
		/// Assign default value to input variables
		/// </summary>
		private void AssignDefaultVariablesValue()
		{
			// Calls the base version non-virtually, so this does not re-enter the ResetToDefaults
			// override below, which itself calls this method.
			base.ResetToDefaults();

			WeldCategory = WeldingCategory.SP;
			HasOppositeConnection = false;
			CenteredBeamMembers = false;
			BeamSection = mDatabase.Sections.DefaultI.Name;
			BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			SlopeAngle = 0.0;
			// Quantities are parsed from millimetre persistence strings. Every default passes its
			// above-zero check in HasError; ConnEccHrz is the exception, since its 0 mm default
			// has no such check.
			ConnEccHrz = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm");
			BeamFlangePosition = BuiltUpIFlangePosition.CenteredOnWeb;
			LeftBeamSection = mDatabase.Sections.DefaultI.Name;
			LeftBeamMaterial = mDatabase.Materials.DefaultSteel.Name;
			LeftBeamSkewAngle = 0.0;
			LeftBeamSlopeAngle = 0.0;
			LeftBeamConnectorType = MomentConnectorTypes.Default;
			SupportSection = mDatabase.Sections.DefaultI.Name;
			SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			ColumnEnd = false;
			ColumnEndDistance = Bentley.Structural.Units.Quantity.ParsePersistenceString("200 mm");
			ColumnFlangePosition = BuiltUpIFlangePosition.CenteredOnWeb;
			BeamFlangeWeldType = WeldTypeDraw.FullPenetration;
			FlangeWeld = mDatabase.Welds.Default.Name;
			BeamFlangeWeldSize = Bentley.Structural.Units.Quantity.ParsePersistenceString("10 mm");
			BeamWebWeldType = WeldTypeDraw.FullPenetration;
			WebShearWeld = mDatabase.Welds.Default.Name;
			BeamWebWeldSize = Bentley.Structural.Units.Quantity.ParsePersistenceString("6 mm");
			// With None here and again for WebPanelZoneStiffenersType, every transverse and
			// panel-zone stiffener descriptor starts hidden.
			TransverseStiffenersLocation = TransverseStiffenerLocation.None;
			IsFullDepth = false;
			IsSloped = false;
			IsCapPlate = false;
			Ls = Bentley.Structural.Units.Quantity.ParsePersistenceString("150 mm");
			Bs = Bentley.Structural.Units.Quantity.ParsePersistenceString("120 mm");
			CcLength = Bentley.Structural.Units.Quantity.ParsePersistenceString("25 mm");
			CcWidth = Bentley.Structural.Units.Quantity.ParsePersistenceString("25 mm");
			Ts = Bentley.Structural.Units.Quantity.ParsePersistenceString("10 mm");
			StiffenersMaterial = mDatabase.Materials.DefaultSteel.Name;
			StiffenersPlateType = PlateComponentType.Plate;
			StiffenerWeldType = WeldTypeDraw.Fillet;
			StiffenersWeld = mDatabase.Welds.Default.Name;
			StiffenersWeldSize = Bentley.Structural.Units.Quantity.ParsePersistenceString("3 mm");
			WebPanelZoneStiffenersType = WebStiffenerType.None;
			DoublerLocation = WebDoublerLocation.OneSide;
			WebStiffenerWidth = Bentley.Structural.Units.Quantity.ParsePersistenceString("75 mm");
			WebStiffenerTp = Bentley.Structural.Units.Quantity.ParsePersistenceString("10 mm");
			WebStiffenerCcLength = Bentley.Structural.Units.Quantity.ParsePersistenceString("25 mm");
			WebStiffenerCcWidth = Bentley.Structural.Units.Quantity.ParsePersistenceString("25 mm");
			DoublersFlush = false;
			DoublersExtensionLength = Bentley.Structural.Units.Quantity.ParsePersistenceString("75 mm");
			WebStiffenerMaterial = mDatabase.Materials.DefaultSteel.Name;
			WebStiffenerPlateType = PlateComponentType.Plate;
			WebStiffenerWeldType = WeldTypeDraw.Fillet;
			WebStiffenerWeld = mDatabase.Welds.Default.Name;
			WebStiffenerWeldSize = Bentley.Structural.Units.Quantity.ParsePersistenceString("3 mm");
			WebStiffenerWebWeldType = WeldTypeDraw.Fillet;
			WebStiffenerWebWeld = mDatabase.Welds.Default.Name;
			WebStiffenerWebWeldSize = Bentley.Structural.Units.Quantity.ParsePersistenceString("3 mm");
			WebShearStiffenerWeldedFullLength = true;
			WebStiffenerWeldLength = Bentley.Structural.Units.Quantity.ParsePersistenceString("100 mm");
		}

		#endregion
		#region CDFConnection methods /////////////////////////////////////////////////////////////////////////////////////

		/// <summary>		
		/// Returns total number of variables: input variables, report variables and directive variables
		/// </summary>
		protected override int GetDataCount()
		{
		    // Descriptor IDs in this class run from 1 to 57. Adding a descriptor means raising
		    // this count and adding a case to every ID switch (VariableName, HasError, IsActive,
		    // EqualData, AcquireData) in step.
		    return 58;
		}

		/// <summary>
		/// Name of the variable when displayed on report or input/output controls
		/// </summary>
		protected override string VariableName(int ID)
		{
		    // IDs outside 1 to 57 fall to default and get an empty string. Several IDs share a
		    // label constant, for example 11, 35 and 48, so a label alone does not identify a
		    // descriptor.
		    switch (ID)
		    {
		    case 1: 
				return ASStrings.LABEL_SER_0000001E;
			case 2: 
				return ASStrings.LABEL_SER_00000022;
			case 3: 
				return ASStrings.LABEL_SER_0000005C;
			case 4: 
				return ASStrings.LABEL_SER_000000ED;
			case 5: 
				return ASStrings.LABEL_SER_00000023;
			case 6: 
				return ASStrings.LABEL_SER_00000024;
			case 7: 
				return ASStrings.LABEL_SER_00000026;
			case 8: 
				return ASStrings.LABEL_SER_00000027;
			case 9: 
				return ASStrings.LABEL_SER_00000167;
			case 10: 
				return ASStrings.LABEL_SER_00000076;
			case 11: 
				return ASStrings.LABEL_SER_00000033;
			case 12: 
				return ASStrings.LABEL_SER_00000025;
			case 13: 
				return ASStrings.LABEL_SER_00000026;
			case 14: 
				return ASStrings.LABEL_SER_000000EF;
			case 15: 
				return ASStrings.LABEL_SER_0000002E;
			case 16: 
				return ASStrings.LABEL_SER_0000002F;
			case 17: 
				return ASStrings.LABEL_SER_00000030;
			case 18: 
				return ASStrings.LABEL_SER_000000F1;
			case 19: 
				return ASStrings.LABEL_SER_00000031;
			case 20: 
				return ASStrings.LABEL_SER_0000020C;
			case 21: 
				return ASStrings.LABEL_SER_0000020D;
			case 22: 
				return ASStrings.LABEL_SER_0000020E;
			case 23: 
				return ASStrings.LABEL_SER_0000020F;
			case 24: 
				return ASStrings.LABEL_SER_00000210;
			case 25: 
				return ASStrings.LABEL_SER_00000211;
			case 26: 
				return ASStrings.LABEL_SER_000000FC;
			case 27: 
				return ASStrings.LABEL_SER_000000FD;
			case 28: 
				return ASStrings.LABEL_SER_000000FE;
			case 29: 
				return ASStrings.LABEL_SER_000000FF;
			case 30: 
				return ASStrings.LABEL_SER_00000100;
			case 31: 
				return ASStrings.LABEL_SER_00000101;
			case 32: 
				return ASStrings.LABEL_SER_00000102;
			case 33: 
				return ASStrings.LABEL_SER_00000103;
			case 34: 
				return ASStrings.LABEL_SER_00000104;
			case 35: 
				return ASStrings.LABEL_SER_00000033;
			case 36: 
				return ASStrings.LABEL_SER_000000C1;
			case 37: 
				return ASStrings.LABEL_SER_0000008D;
			case 38: 
				return ASStrings.LABEL_SER_0000004B;
			case 39: 
				return ASStrings.LABEL_SER_00000105;
			case 40: 
				return ASStrings.LABEL_SER_00000106;
			case 41: 
				return ASStrings.LABEL_SER_000000FC;
			case 42: 
				return ASStrings.LABEL_SER_00000107;
			case 43: 
				return ASStrings.LABEL_SER_00000108;
			case 44: 
				return ASStrings.LABEL_SER_00000102;
			case 45: 
				return ASStrings.LABEL_SER_00000103;
			case 46: 
				return ASStrings.LABEL_SER_00000109;
			case 47: 
				return ASStrings.LABEL_SER_0000010A;
			case 48: 
				return ASStrings.LABEL_SER_00000033;
			case 49: 
				return ASStrings.LABEL_SER_000000C1;
			case 50: 
				return ASStrings.LABEL_SER_0000013B;
			case 51: 
				return ASStrings.LABEL_SER_0000004B;
			case 52: 
				return ASStrings.LABEL_SER_00000105;
			case 53: 
				return ASStrings.LABEL_SER_0000013B;
			case 54: 
				return ASStrings.LABEL_SER_0000010C;
			case 55: 
				return ASStrings.LABEL_SER_0000010D;
			case 56: 
				return ASStrings.LABEL_SER_0000010E;
			case 57: 
				return ASStrings.LABEL_SER_0000010F;
			default :
				return String.Empty;
			}
		}

		/// <summary>		
		/// Checks if value entered is consistent
		/// </summary>
		/// <returns>index of error message in the list of warnings that will be displayed, null if no error is produced</returns>
		protected override int? HasError(int ID)
		{
		    // Each case runs its checks in order and returns the first failing index, so a blank
		    // name returns 0 before any database lookup. HasError does not consult IsActive, and
		    // IDs without a case return null.
		    switch (ID)
		    {
		    case 5:
				if (string.IsNullOrWhiteSpace(BeamSection)) return 0;
				if (mDatabase.Sections[BeamSection] == null) return 1;
				if (!MatchesShape(BeamSection,SectionShapes.I)) return 12;
				break;
			case 6:
				if (string.IsNullOrWhiteSpace(BeamPlateMaterial)) return 0;
				if (mDatabase.Materials[BeamPlateMaterial] == null) return 1;
				if (!ValidMaterial(BeamPlateMaterial)) return 4;
				break;
			case 7:
				// The support-shape test comes first, so a support that fails it reports 6 even
				// when the slope would also fail with 2.
				if (!MatchesShape(SupportSection,SectionShapes.I, SectionShapes.Unclassified)) return 6;
				if (!IsAngleLessThan(SlopeAngle,45.0)) return 2;
				break;
			case 9:
				if (!MatchesShape(BeamSection,SectionShapes.I)) return 2;
				break;
			case 10:
				if (string.IsNullOrWhiteSpace(LeftBeamSection)) return 0;
				if (mDatabase.Sections[LeftBeamSection] == null) return 1;
				if (!MatchesShape(LeftBeamSection,SectionShapes.I)) return 12;
				break;
			case 11:
				if (string.IsNullOrWhiteSpace(LeftBeamMaterial)) return 0;
				if (mDatabase.Materials[LeftBeamMaterial] == null) return 1;
				if (!ValidMaterial(LeftBeamMaterial)) return 4;
				break;
			case 12:
				// MathEx.ZERO is added to the limit of 60 before the strict comparison. A skew of
				// -59 gives 59 and passes; -75 gives 75 and returns 6.
				if (!(global::System.Math.Abs(LeftBeamSkewAngle)<MathEx.ZERO+60.0)) return 6;
				break;
			case 13:
				if (!(global::System.Math.Abs(LeftBeamSlopeAngle)<MathEx.ZERO+60.0)) return 6;
				break;
			case 15:
				if (string.IsNullOrWhiteSpace(SupportSection)) return 0;
				if (mDatabase.Sections[SupportSection] == null) return 1;
				if (!MatchesShape(SupportSection,SectionShapes.I)) return 12;
				break;
			case 16:
				if (string.IsNullOrWhiteSpace(SupportPlateMaterial)) return 0;
				if (mDatabase.Materials[SupportPlateMaterial] == null) return 1;
				if (!ValidMaterial(SupportPlateMaterial)) return 4;
				break;
			case 18:
				// Both exactly zero and a NaN value fail the greater-than test and return 5.
				if (!(ColumnEndDistance.ToDouble()>0.0)) return 5;
				break;
			case 19:
				if (!MatchesShape(BeamSection,SectionShapes.I)) return 2;
				break;
			case 21:
				if (string.IsNullOrWhiteSpace(FlangeWeld)) return 0;
				if (mDatabase.Welds[FlangeWeld] == null) return 1;
				if (!ValidWelds(FlangeWeld)) return 9;
				break;
			case 22:
				if (!(BeamFlangeWeldSize.ToDouble()>0.0)) return 5;
				break;
			case 24:
				if (string.IsNullOrWhiteSpace(WebShearWeld)) return 0;
				if (mDatabase.Welds[WebShearWeld] == null) return 1;
				if (!ValidWelds(WebShearWeld)) return 9;
				break;
			case 25:
				if (!(BeamWebWeldSize.ToDouble()>0.0)) return 5;
				break;
			case 30:
				if (!(Ls.ToDouble()>0.0)) return 5;
				break;
			case 31:
				if (!(Bs.ToDouble()>0.0)) return 5;
				break;
			case 32:
				if (!(CcLength.ToDouble()>0.0)) return 5;
				break;
			case 33:
				if (!(CcWidth.ToDouble()>0.0)) return 5;
				break;
			case 34:
				if (!(Ts.ToDouble()>0.0)) return 5;
				break;
			case 35:
				if (string.IsNullOrWhiteSpace(StiffenersMaterial)) return 0;
				if (mDatabase.Materials[StiffenersMaterial] == null) return 1;
				if (!ValidMaterial(StiffenersMaterial)) return 4;
				break;
			case 38:
				if (string.IsNullOrWhiteSpace(StiffenersWeld)) return 0;
				if (mDatabase.Welds[StiffenersWeld] == null) return 1;
				if (!ValidWelds(StiffenersWeld)) return 9;
				break;
			case 39:
				if (!(StiffenersWeldSize.ToDouble()>0.0)) return 5;
				break;
			case 42:
				if (!(WebStiffenerWidth.ToDouble()>0.0)) return 5;
				break;
			case 43:
				if (!(WebStiffenerTp.ToDouble()>0.0)) return 5;
				break;
			case 44:
				if (!(WebStiffenerCcLength.ToDouble()>0.0)) return 5;
				break;
			case 45:
				if (!(WebStiffenerCcWidth.ToDouble()>0.0)) return 5;
				break;
			case 47:
				if (!(DoublersExtensionLength.ToDouble()>0.0)) return 5;
				break;
			case 48:
				if (string.IsNullOrWhiteSpace(WebStiffenerMaterial)) return 0;
				if (mDatabase.Materials[WebStiffenerMaterial] == null) return 1;
				if (!ValidMaterial(WebStiffenerMaterial)) return 4;
				break;
			case 51:
				if (string.IsNullOrWhiteSpace(WebStiffenerWeld)) return 0;
				if (mDatabase.Welds[WebStiffenerWeld] == null) return 1;
				if (!ValidWelds(WebStiffenerWeld)) return 9;
				break;
			case 52:
				if (!(WebStiffenerWeldSize.ToDouble()>0.0)) return 5;
				break;
			case 54:
				if (string.IsNullOrWhiteSpace(WebStiffenerWebWeld)) return 0;
				if (mDatabase.Welds[WebStiffenerWebWeld] == null) return 1;
				if (!ValidWelds(WebStiffenerWebWeld)) return 9;
				break;
			case 55:
				if (!(WebStiffenerWebWeldSize.ToDouble()>0.0)) return 5;
				break;
			case 57:
				if (!(WebStiffenerWeldLength.ToDouble() > 0.0)) return 5;
				break;
			}

			return null;
		}

		/// <summary>
		/// Initializes the new instance of the welded beam to column connection
		/// </summary>
		public WeldedBeamColumnBCF(Guid ID, IConnectionDatabase Database) : base(ID,Database)
		{
		    // Must be assigned before AssignDefaultVariablesValue, which reads its default names.
		    mDatabase = Database;
		    AssignDefaultVariablesValue();
		    // Loads is still null while the defaults are assigned and is created afterwards;
		    // ResetToDefaults later leaves it untouched.
		    Loads = new LoadsStiffenerE("Loads");        
		}
		/// <summary>
		/// Copies data from this instance to target
		/// </summary>
		public override void CopyDataTo(IConnection Target)
		{
			// Base data is copied first, then every descriptor, then Loads.
			base.CopyDataTo(Target);

			// The target is cast with as, so it is expected to implement IWeldedBeamColumnBCF.
			IWeldedBeamColumnBCF TargetSpreadsheet = Target as IWeldedBeamColumnBCF;

			TargetSpreadsheet.WeldCategory = WeldCategory;
			TargetSpreadsheet.HasOppositeConnection = HasOppositeConnection;
			TargetSpreadsheet.CenteredBeamMembers = CenteredBeamMembers;
			TargetSpreadsheet.BeamSection = BeamSection;
			TargetSpreadsheet.BeamPlateMaterial = BeamPlateMaterial;
			TargetSpreadsheet.SlopeAngle = SlopeAngle;
			TargetSpreadsheet.ConnEccHrz = ConnEccHrz;
			TargetSpreadsheet.BeamFlangePosition = BeamFlangePosition;
			TargetSpreadsheet.LeftBeamSection = LeftBeamSection;
			TargetSpreadsheet.LeftBeamMaterial = LeftBeamMaterial;
			TargetSpreadsheet.LeftBeamSkewAngle = LeftBeamSkewAngle;
			TargetSpreadsheet.LeftBeamSlopeAngle = LeftBeamSlopeAngle;
			TargetSpreadsheet.LeftBeamConnectorType = LeftBeamConnectorType;
			TargetSpreadsheet.SupportSection = SupportSection;
			TargetSpreadsheet.SupportPlateMaterial = SupportPlateMaterial;
			TargetSpreadsheet.ColumnEnd = ColumnEnd;
			TargetSpreadsheet.ColumnEndDistance = ColumnEndDistance;
			TargetSpreadsheet.ColumnFlangePosition = ColumnFlangePosition;
			TargetSpreadsheet.BeamFlangeWeldType = BeamFlangeWeldType;
			TargetSpreadsheet.FlangeWeld = FlangeWeld;
			TargetSpreadsheet.BeamFlangeWeldSize = BeamFlangeWeldSize;
			TargetSpreadsheet.BeamWebWeldType = BeamWebWeldType;
			TargetSpreadsheet.WebShearWeld = WebShearWeld;
			TargetSpreadsheet.BeamWebWeldSize = BeamWebWeldSize;
			TargetSpreadsheet.TransverseStiffenersLocation = TransverseStiffenersLocation;
			TargetSpreadsheet.IsFullDepth = IsFullDepth;
			TargetSpreadsheet.IsSloped = IsSloped;
			TargetSpreadsheet.IsCapPlate = IsCapPlate;
			TargetSpreadsheet.Ls = Ls;
			TargetSpreadsheet.Bs = Bs;
			TargetSpreadsheet.CcLength = CcLength;
			TargetSpreadsheet.CcWidth = CcWidth;
			TargetSpreadsheet.Ts = Ts;
			TargetSpreadsheet.StiffenersMaterial = StiffenersMaterial;
			TargetSpreadsheet.StiffenersPlateType = StiffenersPlateType;
			TargetSpreadsheet.StiffenerWeldType = StiffenerWeldType;
			TargetSpreadsheet.StiffenersWeld = StiffenersWeld;
			TargetSpreadsheet.StiffenersWeldSize = StiffenersWeldSize;
			TargetSpreadsheet.WebPanelZoneStiffenersType = WebPanelZoneStiffenersType;
			TargetSpreadsheet.DoublerLocation = DoublerLocation;
			TargetSpreadsheet.WebStiffenerWidth = WebStiffenerWidth;
			TargetSpreadsheet.WebStiffenerTp = WebStiffenerTp;
			TargetSpreadsheet.WebStiffenerCcLength = WebStiffenerCcLength;
			TargetSpreadsheet.WebStiffenerCcWidth = WebStiffenerCcWidth;
			TargetSpreadsheet.DoublersFlush = DoublersFlush;
			TargetSpreadsheet.DoublersExtensionLength = DoublersExtensionLength;
			TargetSpreadsheet.WebStiffenerMaterial = WebStiffenerMaterial;
			TargetSpreadsheet.WebStiffenerPlateType = WebStiffenerPlateType;
			TargetSpreadsheet.WebStiffenerWeldType = WebStiffenerWeldType;
			TargetSpreadsheet.WebStiffenerWeld = WebStiffenerWeld;
			TargetSpreadsheet.WebStiffenerWeldSize = WebStiffenerWeldSize;
			TargetSpreadsheet.WebStiffenerWebWeldType = WebStiffenerWebWeldType;
			TargetSpreadsheet.WebStiffenerWebWeld = WebStiffenerWebWeld;
			TargetSpreadsheet.WebStiffenerWebWeldSize = WebStiffenerWebWeldSize;
			TargetSpreadsheet.WebShearStiffenerWeldedFullLength = WebShearStiffenerWeldedFullLength;
			TargetSpreadsheet.WebStiffenerWeldLength = WebStiffenerWeldLength;

			// Loads goes last because it is an object with its own CopyDataTo rather than a value
			// to assign.
			CopySpreadsheetsTo(TargetSpreadsheet);

		}

		/// <summary>
		/// Returns true if a variable should be made visible on report and input window
		/// </summary>
		public override bool IsActive(int ID)
		{
		    // Unlisted IDs (1, 2, 3, 5, 6, 7, 15, 16, 20, 23 and any outside the range) defer to
		    // base.IsActive. With defaults on an I-shaped support, 8, 17, 26 and 40 are active,
		    // while 18, 21, 22, 24, 25, 27 to 39 and 41 to 57 are not.
		    switch (ID)
		    {
			case 4:
				return HasOppositeConnection;
				
			case 8:
				return MatchesShape(SupportSection, SectionShapes.I);
				
			case 9:
				// IDs 9 and 14 are never active, so EqualData skips them and AcquireData leaves
				// them unchanged.
				return false;
				
			case 10:
				return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I);
				
			case 11:
				return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I);
				
			case 12:
				return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I);
				
			case 13:
				return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I);
				
			case 14:
				return false;
				
			case 17:
				return MatchesShape(SupportSection, SectionShapes.I);
				
			case 18:
				return ColumnEnd;
				
			case 19:
				// Column flange position is shown only for a BuiltUp column whose built-up section
				// is not symmetric.
				return MatchesShape(SupportSection, SectionShapes.I) && !IsBuiltUpSectionSymmetric(SupportSection);
				
			case 21:
				return BeamFlangeWeldType != WeldTypeDraw.FullPenetration;
				
			case 22:
				return BeamFlangeWeldType != WeldTypeDraw.FullPenetration;
				
			case 24:
				return BeamWebWeldType != WeldTypeDraw.FullPenetration;
				
			case 25:
				return BeamWebWeldType != WeldTypeDraw.FullPenetration;
				
			case 26:
				return MatchesShape(SupportSection, SectionShapes.I);
				
			case 27:
				return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
				
			case 28:
				// For example, with a location set, HasOppositeConnection true and IsFullDepth
				// false, this returns false, because all three must hold.
				return TransverseStiffenersLocation != TransverseStiffenerLocation.None && HasOppositeConnection && IsFullDepth;
				
			case 29:
				return TransverseStiffenersLocation != TransverseStiffenerLocation.None && IsFullDepth && ColumnEnd;
				
			case 30:
				return TransverseStiffenersLocation != TransverseStiffenerLocation.None && !IsFullDepth;
				
			case 31:
				return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
				
			case 32:
				return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
				
			case 33:
				return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
				
			case 34:
				return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
				
			case 35:
				return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
				
			case 36:
				return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
				
			case 37:
				return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
				
			case 38:
				// The stiffener weld name and size apply only to a fillet weld; any other
				// StiffenerWeldType hides both.
				return TransverseStiffenersLocation != TransverseStiffenerLocation.None && StiffenerWeldType == WeldTypeDraw.Fillet;
				
			case 39:
				return TransverseStiffenersLocation != TransverseStiffenerLocation.None && StiffenerWeldType == WeldTypeDraw.Fillet;
				
			// All panel-zone descriptors require an I-shaped support. On top of that, 41, 46, 47,
			// 53, 54 and 55 need Doubler; 42, 44, 45, 56 and 57 need Transverse; and 43 and 48 to
			// 52 need any type but None.
			case 40:
				return MatchesShape(SupportSection, SectionShapes.I);
				
			case 41:
				return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
				
			case 42:
				return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Transverse;
				
			case 43:
				return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType != WebStiffenerType.None;
				
			case 44:
				return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Transverse;
				
			case 45:
				return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Transverse;
				
			case 46:
				return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
				
			case 47:
				return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Doubler && !DoublersFlush;
				
			case 48:
				return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType != WebStiffenerType.None;
				
			case 49:
				return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType != WebStiffenerType.None;
				
			case 50:
				return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType != WebStiffenerType.None;
				
			case 51:
				return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType != WebStiffenerType.None && WebStiffenerWeldType == WeldTypeDraw.Fillet;
				
			case 52:
				return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType != WebStiffenerType.None && WebStiffenerWeldType == WeldTypeDraw.Fillet;
				
			case 53:
				return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
				
			case 54:
				return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Doubler && WebStiffenerWebWeldType == WeldTypeDraw.Fillet;
				
			case 55:
				return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Doubler && WebStiffenerWebWeldType == WeldTypeDraw.Fillet;
				
			case 56:
				return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Transverse && WebStiffenerWeldType == WeldTypeDraw.Fillet;
				
			case 57:
				// All four conditions must hold: an I-shaped support, the Transverse type, a
				// fillet weld, and a weld that is not full length.
				return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Transverse && WebStiffenerWeldType == WeldTypeDraw.Fillet && !WebShearStiffenerWeldedFullLength;
				
		    }
		    return base.IsActive(ID);
		}
			/// <summary>
			///  Check if connection spreadsheet is the same for all data
			/// </summary>
			public override bool EqualData(CDFConnection Other)
			{
				// Only another WeldedBeamColumnBCF can be equal; any other type, or null, returns
				// false.
				if (!(Other is WeldedBeamColumnBCF)) return false;
				WeldedBeamColumnBCF theOther = Other as WeldedBeamColumnBCF;

				// Each descriptor is compared only while IsActive reports it active on this
				// instance, not on Other, so hidden values may differ. Names compare ordinal and
				// case-insensitive, doubles within MathEx.ZERO, and quantities and enums with !=.
				// ID 1 and Loads are not compared.
				if (IsActive(2) && theOther.WeldCategory != WeldCategory) return false;
				if (IsActive(3) && theOther.HasOppositeConnection != HasOppositeConnection) return false;
				if (IsActive(4) && theOther.CenteredBeamMembers != CenteredBeamMembers) return false;
				if (IsActive(5) && !theOther.BeamSection.Equals(BeamSection,StringComparison.OrdinalIgnoreCase)) return false;
				if (IsActive(6) && !theOther.BeamPlateMaterial.Equals(BeamPlateMaterial,StringComparison.OrdinalIgnoreCase)) return false;
				// For example, 10.0 and 10.0 plus half of MathEx.ZERO count as equal; a difference
				// above MathEx.ZERO returns false.
				if (IsActive(7) && Math.Abs(theOther.SlopeAngle - SlopeAngle)>MathEx.ZERO) return false;
				if (IsActive(8) && theOther.ConnEccHrz != ConnEccHrz) return false;
				if (IsActive(9) && theOther.BeamFlangePosition != BeamFlangePosition) return false;
				if (IsActive(10) && !theOther.LeftBeamSection.Equals(LeftBeamSection,StringComparison.OrdinalIgnoreCase)) return false;
				if (IsActive(11) && !theOther.LeftBeamMaterial.Equals(LeftBeamMaterial,StringComparison.OrdinalIgnoreCase)) return false;
				if (IsActive(12) && Math.Abs(theOther.LeftBeamSkewAngle - LeftBeamSkewAngle)>MathEx.ZERO) return false;
				if (IsActive(13) && Math.Abs(theOther.LeftBeamSlopeAngle - LeftBeamSlopeAngle)>MathEx.ZERO) return false;
				if (IsActive(14) && theOther.LeftBeamConnectorType != LeftBeamConnectorType) return false;
				if (IsActive(15) && !theOther.SupportSection.Equals(SupportSection,StringComparison.OrdinalIgnoreCase)) return false;
				if (IsActive(16) && !theOther.SupportPlateMaterial.Equals(SupportPlateMaterial,StringComparison.OrdinalIgnoreCase)) return false;
				if (IsActive(17) && theOther.ColumnEnd != ColumnEnd) return false;
				if (IsActive(18) && theOther.ColumnEndDistance != ColumnEndDistance) return false;
				if (IsActive(19) && theOther.ColumnFlangePosition != ColumnFlangePosition) return false;
				if (IsActive(20) && theOther.BeamFlangeWeldType != BeamFlangeWeldType) return false;
				if (IsActive(21) && !theOther.FlangeWeld.Equals(FlangeWeld,StringComparison.OrdinalIgnoreCase)) return false;
				if (IsActive(22) && theOther.BeamFlangeWeldSize != BeamFlangeWeldSize) return false;
				if (IsActive(23) && theOther.BeamWebWeldType != BeamWebWeldType) return false;
				if (IsActive(24) && !theOther.WebShearWeld.Equals(WebShearWeld,StringComparison.OrdinalIgnoreCase)) return false;
				if (IsActive(25) && theOther.BeamWebWeldSize != BeamWebWeldSize) return false;
				if (IsActive(26) && theOther.TransverseStiffenersLocation != TransverseStiffenersLocation) return false;
				if (IsActive(27) && theOther.IsFullDepth != IsFullDepth) return false;
				if (IsActive(28) && theOther.IsSloped != IsSloped) return false;
				if (IsActive(29) && theOther.IsCapPlate != IsCapPlate) return false;
				if (IsActive(30) && theOther.Ls != Ls) return false;
				if (IsActive(31) && theOther.Bs != Bs) return false;
				if (IsActive(32) && theOther.CcLength != CcLength) return false;
				if (IsActive(33) && theOther.CcWidth != CcWidth) return false;
				if (IsActive(34) && theOther.Ts != Ts) return false;
				if (IsActive(35) && !theOther.StiffenersMaterial.Equals(StiffenersMaterial,StringComparison.OrdinalIgnoreCase)) return false;
				if (IsActive(36) && theOther.StiffenersPlateType != StiffenersPlateType) return false;
				if (IsActive(37) && theOther.StiffenerWeldType != StiffenerWeldType) return false;
				if (IsActive(38) && !theOther.StiffenersWeld.Equals(StiffenersWeld,StringComparison.OrdinalIgnoreCase)) return false;
				if (IsActive(39) && theOther.StiffenersWeldSize != StiffenersWeldSize) return false;
				if (IsActive(40) && theOther.WebPanelZoneStiffenersType != WebPanelZoneStiffenersType) return false;
				if (IsActive(41) && theOther.DoublerLocation != DoublerLocation) return false;
				if (IsActive(42) && theOther.WebStiffenerWidth != WebStiffenerWidth) return false;
				if (IsActive(43) && theOther.WebStiffenerTp != WebStiffenerTp) return false;
				if (IsActive(44) && theOther.WebStiffenerCcLength != WebStiffenerCcLength) return false;
				if (IsActive(45) && theOther.WebStiffenerCcWidth != WebStiffenerCcWidth) return false;
				if (IsActive(46) && theOther.DoublersFlush != DoublersFlush) return false;
				if (IsActive(47) && theOther.DoublersExtensionLength != DoublersExtensionLength) return false;
				if (IsActive(48) && !theOther.WebStiffenerMaterial.Equals(WebStiffenerMaterial,StringComparison.OrdinalIgnoreCase)) return false;
				if (IsActive(49) && theOther.WebStiffenerPlateType != WebStiffenerPlateType) return false;
				if (IsActive(50) && theOther.WebStiffenerWeldType != WebStiffenerWeldType) return false;
				if (IsActive(51) && !theOther.WebStiffenerWeld.Equals(WebStiffenerWeld,StringComparison.OrdinalIgnoreCase)) return false;
				if (IsActive(52) && theOther.WebStiffenerWeldSize != WebStiffenerWeldSize) return false;
				if (IsActive(53) && theOther.WebStiffenerWebWeldType != WebStiffenerWebWeldType) return false;
				if (IsActive(54) && !theOther.WebStiffenerWebWeld.Equals(WebStiffenerWebWeld,StringComparison.OrdinalIgnoreCase)) return false;
				if (IsActive(55) && theOther.WebStiffenerWebWeldSize != WebStiffenerWebWeldSize) return false;
				if (IsActive(56) && theOther.WebShearStiffenerWeldedFullLength != WebShearStiffenerWeldedFullLength) return false;
				if (IsActive(57) && theOther.WebStiffenerWeldLength != WebStiffenerWeldLength) return false;

				// Reached only when every active descriptor matched.
				return true;
			}

			/// <summary>
			/// Assigns data from the current connection to the joint object and design parameters
			/// </summary>
			public override void AssingData(Joint Joint, object DesignParameters)
			{
				// theSteelJoint is null-checked before each use, so other parameter types skip the
				// two values set on it; WJoint is used directly.
				DWJoint WJoint = Joint as DWJoint;
				DesignParametersAS theSteelJoint = DesignParameters as DesignParametersAS;

				// The joint type is fixed to BeamToColumnFlange for this connection.
				WJoint.SupportPositionType = JointType.BeamToColumnFlange;
				// Names are resolved to database objects through the indexer. HasError reports 1
				// for a name whose lookup returns null.
				WJoint.SupportSection = mDatabase.Sections[SupportSection];
				WJoint.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
				WJoint.BeamSection = mDatabase.Sections[BeamSection];
				WJoint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
				WJoint.SlopeAngle = SlopeAngle;
				WJoint.HorizontalEccentricity = ConnEccHrz.ToDouble();

				if (theSteelJoint!=null)
					theSteelJoint.HasOppositeConnection = HasOppositeConnection;

				WJoint.HasOppositeBeam = HasOppositeConnection;

				WJoint.CenteredBeamMembers = CenteredBeamMembers;
				WJoint.IsColumnEnd = ColumnEnd;
				WJoint.BeamFlangeWeldType = BeamFlangeWeldType;
				WJoint.BeamFlangeWeld = mDatabase.Welds[FlangeWeld];
				WJoint.BeamFlangeWeldSize = BeamFlangeWeldSize.ToDouble();
				WJoint.BeamWebWeldType = BeamWebWeldType;
				WJoint.BeamWebWeld = mDatabase.Welds[WebShearWeld];
				WJoint.BeamWebWeldSize = BeamWebWeldSize.ToDouble();
				WJoint.LeftBeamSection = mDatabase.Sections[LeftBeamSection];
				WJoint.LeftBeamMaterial = mDatabase.Materials[LeftBeamMaterial];
				WJoint.LeftBeamSkewAngle = LeftBeamSkewAngle;
				WJoint.LeftBeamSlopeAngle = LeftBeamSlopeAngle;
				WJoint.LeftBeamConnectorType = LeftBeamConnectorType;

				if (theSteelJoint!=null)
					theSteelJoint.WeldCategory = WeldCategory;

				WJoint.BeamFlangePosition = BeamFlangePosition;
				WJoint.ColumnEndDistance = ColumnEndDistance.ToDouble();
				WJoint.SupportFlangePosition = ColumnFlangePosition;
				WJoint.TransverseStiffenersLocation = TransverseStiffenersLocation;
				WJoint.IsStiffenersFullDepth = IsFullDepth;
				WJoint.IsStiffenersSloped = IsSloped;
				WJoint.IsStiffenerCapPlate = IsCapPlate;
				WJoint.StiffenersLength = Ls.ToDouble();
				WJoint.StiffenersWidth = Bs.ToDouble();
				WJoint.StiffenersCornerClipLength = CcLength.ToDouble();
				WJoint.StiffenersCornerClipWidth = CcWidth.ToDouble();
				WJoint.StiffenersTp = Ts.ToDouble();
				WJoint.StiffenersMaterial = mDatabase.Materials[StiffenersMaterial];
				WJoint.StiffenersPlateType = StiffenersPlateType;
				WJoint.StiffenerWeldType = StiffenerWeldType;
				WJoint.StiffenersWeld = mDatabase.Welds[StiffenersWeld];
				WJoint.StiffenersWeldSize = StiffenersWeldSize.ToDouble();
				WJoint.WebPanelZoneStiffenersType = WebPanelZoneStiffenersType;
				WJoint.DoublerLocation = DoublerLocation;
				WJoint.WebStiffenerWidth = WebStiffenerWidth.ToDouble();
				WJoint.WebStiffenerTp = WebStiffenerTp.ToDouble();
				WJoint.WebStiffenerCornerClipLength = WebStiffenerCcLength.ToDouble();
				WJoint.WebStiffenerCornerClipWidth = WebStiffenerCcWidth.ToDouble();
				WJoint.DoublersFlush = DoublersFlush;
				WJoint.DoublersExtensionLength = DoublersExtensionLength.ToDouble();
				WJoint.WebStiffenerMaterial = mDatabase.Materials[WebStiffenerMaterial];
				WJoint.WebStiffenerPlateType = WebStiffenerPlateType;
				WJoint.WebStiffenerWeldType = WebStiffenerWeldType;
				WJoint.WebStiffenerWeld = mDatabase.Welds[WebStiffenerWeld];
				WJoint.WebStiffenerWeldSize = WebStiffenerWeldSize.ToDouble();
				WJoint.WebStiffenerWebWeldType = WebStiffenerWebWeldType;
				WJoint.WebStiffenerWebWeld = mDatabase.Welds[WebStiffenerWebWeld];
				WJoint.WebStiffenerWebWeldSize = WebStiffenerWebWeldSize.ToDouble();
				WJoint.WebShearStiffenerWeldedFullLength = WebShearStiffenerWeldedFullLength;
				WJoint.WebStiffenerWeldLength = WebStiffenerWeldLength.ToDouble();

				// These three options are set to true on every call, regardless of any descriptor.
				WJoint.ConsiderStandardWeldAccessHoles = true;
				WJoint.UseDoublerPlateExtendedLength = true;
				WJoint.ConsiderDoublerTopBottomWelds = true;

				// UpdateData runs last, after every field has been assigned.
				WJoint.UpdateData();
			
			}

			/// <summary>
			/// Acquire results from joint design 
			/// </summary>
			public override void AcquireData(Joint Joint, object DesignParameters)
			{
				DWJoint WJoint = Joint as DWJoint;

				// Each value is read back only while its descriptor is active, so hidden inputs
				// keep their current values. IsActive is evaluated as the fields change, so order
				// matters: ColumnEnd (17) is updated before 18 is tested,
				// TransverseStiffenersLocation (26) before 27 to 39, and
				// WebPanelZoneStiffenersType (40) before 41 to 57.
				if (IsActive(4 ))
					CenteredBeamMembers = WJoint.CenteredBeamMembers;

				// A null object from the joint leaves the current name in place.
				if (IsActive(5 ) && WJoint.BeamSection != null)
					BeamSection = WJoint.BeamSection.Name;

				if (IsActive(6 ) && WJoint.BeamMaterial != null)
					BeamPlateMaterial = WJoint.BeamMaterial.Name;

				if (IsActive(7 ))
					SlopeAngle = WJoint.SlopeAngle;

				// FromSample builds a Quantity from the joint's double, with the current quantity
				// passed as the sample.
				if (IsActive(8 ))
					ConnEccHrz = Bentley.Structural.Units.Quantity.FromSample(WJoint.HorizontalEccentricity, ConnEccHrz);

				if (IsActive(9 ))
					BeamFlangePosition = WJoint.BeamFlangePosition;

				if (IsActive(10 ) && WJoint.LeftBeamSection != null)
					LeftBeamSection = WJoint.LeftBeamSection.Name;

				if (IsActive(11 ) && WJoint.LeftBeamMaterial != null)
					LeftBeamMaterial = WJoint.LeftBeamMaterial.Name;

				if (IsActive(12 ))
					LeftBeamSkewAngle = WJoint.LeftBeamSkewAngle;

				if (IsActive(13 ))
					LeftBeamSlopeAngle = WJoint.LeftBeamSlopeAngle;

				if (IsActive(14 ))
					LeftBeamConnectorType = WJoint.LeftBeamConnectorType;

				// SupportSection is replaced here, and the later MatchesShape tests inside
				// IsActive then use the new section.
				if (IsActive(15 ) && WJoint.SupportSection != null)
					SupportSection = WJoint.SupportSection.Name;

				if (IsActive(16 ) && WJoint.SupportMaterial != null)
					SupportPlateMaterial = WJoint.SupportMaterial.Name;

				if (IsActive(17 ))
					ColumnEnd = WJoint.IsColumnEnd;

				if (IsActive(18 ))
					ColumnEndDistance = Bentley.Structural.Units.Quantity.FromSample(WJoint.ColumnEndDistance, ColumnEndDistance);

				if (IsActive(19 ))
					ColumnFlangePosition = WJoint.SupportFlangePosition;

				if (IsActive(20 ))
					BeamFlangeWeldType = WJoint.BeamFlangeWeldType;

				if (IsActive(21 ) && WJoint.BeamFlangeWeld != null)
					FlangeWeld = WJoint.BeamFlangeWeld.Name;

				if (IsActive(22 ))
					BeamFlangeWeldSize = Bentley.Structural.Units.Quantity.FromSample(WJoint.BeamFlangeWeldSize, BeamFlangeWeldSize);

				if (IsActive(23 ))
					BeamWebWeldType = WJoint.BeamWebWeldType;

				if (IsActive(24 ) && WJoint.BeamWebWeld != null)
					WebShearWeld = WJoint.BeamWebWeld.Name;

				if (IsActive(25 ))
					BeamWebWeldSize = Bentley.Structural.Units.Quantity.FromSample(WJoint.BeamWebWeldSize, BeamWebWeldSize);

				if (IsActive(26 ))
					TransverseStiffenersLocation = WJoint.TransverseStiffenersLocation;

				if (IsActive(27 ))
					IsFullDepth = WJoint.IsStiffenersFullDepth;

				if (IsActive(28 ))
					IsSloped = WJoint.IsStiffenersSloped;

				if (IsActive(29 ))
					IsCapPlate = WJoint.IsStiffenerCapPlate;

				if (IsActive(30 ))
					Ls = Bentley.Structural.Units.Quantity.FromSample(WJoint.StiffenersLength, Ls);

				if (IsActive(31 ))
					Bs = Bentley.Structural.Units.Quantity.FromSample(WJoint.StiffenersWidth, Bs);

				if (IsActive(32 ))
					CcLength = Bentley.Structural.Units.Quantity.FromSample(WJoint.StiffenersCornerClipLength, CcLength);

				if (IsActive(33 ))
					CcWidth = Bentley.Structural.Units.Quantity.FromSample(WJoint.StiffenersCornerClipWidth, CcWidth);

				if (IsActive(34 ))
					Ts = Bentley.Structural.Units.Quantity.FromSample(WJoint.StiffenersTp, Ts);

				if (IsActive(35 ) && WJoint.StiffenersMaterial != null)
					StiffenersMaterial = WJoint.StiffenersMaterial.Name;

				if (IsActive(36 ))
					StiffenersPlateType = WJoint.StiffenersPlateType;

				if (IsActive(37 ))
					StiffenerWeldType = WJoint.StiffenerWeldType;

				if (IsActive(38 ) && WJoint.StiffenersWeld != null)
					StiffenersWeld = WJoint.StiffenersWeld.Name;

				if (IsActive(39 ))
					StiffenersWeldSize = Bentley.Structural.Units.Quantity.FromSample(WJoint.StiffenersWeldSize, StiffenersWeldSize);

				// Updated before IDs 41 to 57 are tested, so the new panel-zone type decides which
				// of them are read back.
				if (IsActive(40 ))
					WebPanelZoneStiffenersType = WJoint.WebPanelZoneStiffenersType;

				if (IsActive(41 ))
					DoublerLocation = WJoint.DoublerLocation;

				if (IsActive(42 ))
					WebStiffenerWidth = Bentley.Structural.Units.Quantity.FromSample(WJoint.WebStiffenerWidth, WebStiffenerWidth);

				if (IsActive(43 ))
					WebStiffenerTp = Bentley.Structural.Units.Quantity.FromSample(WJoint.WebStiffenerTp, WebStiffenerTp);

				if (IsActive(44 ))
					WebStiffenerCcLength = Bentley.Structural.Units.Quantity.FromSample(WJoint.WebStiffenerCornerClipLength, WebStiffenerCcLength);

				if (IsActive(45 ))
					WebStiffenerCcWidth = Bentley.Structural.Units.Quantity.FromSample(WJoint.WebStiffenerCornerClipWidth, WebStiffenerCcWidth);

				if (IsActive(46 ))
					DoublersFlush = WJoint.DoublersFlush;

				if (IsActive(47 ))
					DoublersExtensionLength = Bentley.Structural.Units.Quantity.FromSample(WJoint.DoublersExtensionLength, DoublersExtensionLength);

				if (IsActive(48 ) && WJoint.WebStiffenerMaterial != null)
					WebStiffenerMaterial = WJoint.WebStiffenerMaterial.Name;

				if (IsActive(49 ))
					WebStiffenerPlateType = WJoint.WebStiffenerPlateType;

				if (IsActive(50 ))
					WebStiffenerWeldType = WJoint.WebStiffenerWeldType;

				if (IsActive(51 ) && WJoint.WebStiffenerWeld != null)
					WebStiffenerWeld = WJoint.WebStiffenerWeld.Name;

				if (IsActive(52 ))
					WebStiffenerWeldSize = Bentley.Structural.Units.Quantity.FromSample(WJoint.WebStiffenerWeldSize, WebStiffenerWeldSize);

				if (IsActive(53 ))
					WebStiffenerWebWeldType = WJoint.WebStiffenerWebWeldType;

				if (IsActive(54 ) && WJoint.WebStiffenerWebWeld != null)
					WebStiffenerWebWeld = WJoint.WebStiffenerWebWeld.Name;

				if (IsActive(55 ))
					WebStiffenerWebWeldSize = Bentley.Structural.Units.Quantity.FromSample(WJoint.WebStiffenerWebWeldSize, WebStiffenerWebWeldSize);

				if (IsActive(56 ))
					WebShearStiffenerWeldedFullLength = WJoint.WebShearStiffenerWeldedFullLength;

				if (IsActive(57 ))
					WebStiffenerWeldLength = Bentley.Structural.Units.Quantity.FromSample(WJoint.WebStiffenerWeldLength, WebStiffenerWeldLength);
		
			}

			/// <summary>
			/// Sets default values for all properties
			/// </summary>
			public override void ResetToDefaults()
			{
				// Resets every descriptor and the base state through AssignDefaultVariablesValue;
				// Loads keeps its data.
				AssignDefaultVariablesValue();
			}

			/// <summary>
			/// Saves states of all properties
			/// </summary>
			public override void Save(IData Data)
			{
				// Writes base data, then Loads, then the descriptors. Load reads them in the same
				// order under the same keys, so a renamed key must change in both methods.
				base.Save(Data);

				Loads.SaveToRepository("Loads",Data);

				// Enums are stored as int and cast back in Load, so their numeric values must stay
				// stable for stored data to load back as the same option.
				Data.Write("WeldCategory", (int)WeldCategory);
				Data.Write("HasOppositeConnection", HasOppositeConnection);
				Data.Write("CenteredBeamMembers", CenteredBeamMembers);
				Data.Write("BeamSection", BeamSection);
				Data.Write("BeamPlateMaterial", BeamPlateMaterial);
				Data.Write("SlopeAngle", SlopeAngle);
				// Quantities go through QuantityRepositoryTools rather than Data.Write, and Load
				// reads them back the same way.
				QuantityRepositoryTools.Write(Data, "ConnEccHrz", ConnEccHrz);
				Data.Write("BeamFlangePosition", (int)BeamFlangePosition);
				Data.Write("LeftBeamSection", LeftBeamSection);
				Data.Write("LeftBeamMaterial", LeftBeamMaterial);
				Data.Write("LeftBeamSkewAngle", LeftBeamSkewAngle);
				Data.Write("LeftBeamSlopeAngle", LeftBeamSlopeAngle);
				Data.Write("LeftBeamConnectorType", (int)LeftBeamConnectorType);
				Data.Write("SupportSection", SupportSection);
				Data.Write("SupportPlateMaterial", SupportPlateMaterial);
				Data.Write("ColumnEnd", ColumnEnd);
				QuantityRepositoryTools.Write(Data, "ColumnEndDistance", ColumnEndDistance);
				Data.Write("ColumnFlangePosition", (int)ColumnFlangePosition);
				Data.Write("BeamFlangeWeldType", (int)BeamFlangeWeldType);
				Data.Write("FlangeWeld", FlangeWeld);
				QuantityRepositoryTools.Write(Data, "BeamFlangeWeldSize", BeamFlangeWeldSize);
				Data.Write("BeamWebWeldType", (int)BeamWebWeldType);
				Data.Write("WebShearWeld", WebShearWeld);
				QuantityRepositoryTools.Write(Data, "BeamWebWeldSize", BeamWebWeldSize);
				Data.Write("TransverseStiffenersLocation", (int)TransverseStiffenersLocation);
				Data.Write("IsFullDepth", IsFullDepth);
				Data.Write("IsSloped", IsSloped);
				Data.Write("IsCapPlate", IsCapPlate);
				QuantityRepositoryTools.Write(Data, "Ls", Ls);
				QuantityRepositoryTools.Write(Data, "Bs", Bs);
				QuantityRepositoryTools.Write(Data, "CcLength", CcLength);
				QuantityRepositoryTools.Write(Data, "CcWidth", CcWidth);
				QuantityRepositoryTools.Write(Data, "Ts", Ts);
				Data.Write("StiffenersMaterial", StiffenersMaterial);
				Data.Write("StiffenersPlateType", (int)StiffenersPlateType);
				Data.Write("StiffenerWeldType", (int)StiffenerWeldType);
				Data.Write("StiffenersWeld", StiffenersWeld);
				QuantityRepositoryTools.Write(Data, "StiffenersWeldSize", StiffenersWeldSize);
				Data.Write("WebPanelZoneStiffenersType", (int)WebPanelZoneStiffenersType);
				Data.Write("DoublerLocation", (int)DoublerLocation);
				QuantityRepositoryTools.Write(Data, "WebStiffenerWidth", WebStiffenerWidth);
				QuantityRepositoryTools.Write(Data, "WebStiffenerTp", WebStiffenerTp);
				QuantityRepositoryTools.Write(Data, "WebStiffenerCcLength", WebStiffenerCcLength);
				QuantityRepositoryTools.Write(Data, "WebStiffenerCcWidth", WebStiffenerCcWidth);
				Data.Write("DoublersFlush", DoublersFlush);
				QuantityRepositoryTools.Write(Data, "DoublersExtensionLength", DoublersExtensionLength);
				Data.Write("WebStiffenerMaterial", WebStiffenerMaterial);
				Data.Write("WebStiffenerPlateType", (int)WebStiffenerPlateType);
				Data.Write("WebStiffenerWeldType", (int)WebStiffenerWeldType);
				Data.Write("WebStiffenerWeld", WebStiffenerWeld);
				QuantityRepositoryTools.Write(Data, "WebStiffenerWeldSize", WebStiffenerWeldSize);
				Data.Write("WebStiffenerWebWeldType", (int)WebStiffenerWebWeldType);
				Data.Write("WebStiffenerWebWeld", WebStiffenerWebWeld);
				QuantityRepositoryTools.Write(Data, "WebStiffenerWebWeldSize", WebStiffenerWebWeldSize);
				Data.Write("WebShearStiffenerWeldedFullLength", WebShearStiffenerWeldedFullLength);
				QuantityRepositoryTools.Write(Data, "WebStiffenerWeldLength", WebStiffenerWeldLength);
		    }
			/// <summary>
			/// Loads properties with values retrieved from the data repository
			/// </summary>
			public override void Load(IData Data)
			{
				// Base data is read first, matching the order in Save.
				base.Load(Data);

				Loads.ReadFromRepository(Data, "Loads");
				
				// Each read passes the current value alongside the key; on a new instance that
				// value is the constructor default.
				WeldCategory = (WeldingCategory)Data.Read("WeldCategory", (int)WeldCategory);
				HasOppositeConnection = Data.Read("HasOppositeConnection", HasOppositeConnection);
				CenteredBeamMembers = Data.Read("CenteredBeamMembers", CenteredBeamMembers);
				BeamSection = Data.Read("BeamSection", BeamSection);
				BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
				SlopeAngle = Data.Read("SlopeAngle", SlopeAngle);
				ConnEccHrz = QuantityRepositoryTools.Read(Data, "ConnEccHrz", ConnEccHrz);
				BeamFlangePosition =  (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
				LeftBeamSection = Data.Read("LeftBeamSection", LeftBeamSection);
				LeftBeamMaterial = Data.Read("LeftBeamMaterial", LeftBeamMaterial);
				LeftBeamSkewAngle = Data.Read("LeftBeamSkewAngle", LeftBeamSkewAngle);
				LeftBeamSlopeAngle = Data.Read("LeftBeamSlopeAngle", LeftBeamSlopeAngle);
				LeftBeamConnectorType =  (MomentConnectorTypes)Data.Read("LeftBeamConnectorType", (int)LeftBeamConnectorType);
				SupportSection = Data.Read("SupportSection", SupportSection);
				SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
				ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);
				ColumnEndDistance = QuantityRepositoryTools.Read(Data, "ColumnEndDistance", ColumnEndDistance);
				ColumnFlangePosition =  (BuiltUpIFlangePosition)Data.Read("ColumnFlangePosition", (int)ColumnFlangePosition);
				BeamFlangeWeldType =  (WeldTypeDraw)Data.Read("BeamFlangeWeldType", (int)BeamFlangeWeldType);
				FlangeWeld = Data.Read("FlangeWeld", FlangeWeld);
				BeamFlangeWeldSize = QuantityRepositoryTools.Read(Data, "BeamFlangeWeldSize", BeamFlangeWeldSize);
				BeamWebWeldType =  (WeldTypeDraw)Data.Read("BeamWebWeldType", (int)BeamWebWeldType);
				WebShearWeld = Data.Read("WebShearWeld", WebShearWeld);
				BeamWebWeldSize = QuantityRepositoryTools.Read(Data, "BeamWebWeldSize", BeamWebWeldSize);
				TransverseStiffenersLocation =  (TransverseStiffenerLocation)Data.Read("TransverseStiffenersLocation", (int)TransverseStiffenersLocation);
				IsFullDepth = Data.Read("IsFullDepth", IsFullDepth);
				IsSloped = Data.Read("IsSloped", IsSloped);
				IsCapPlate = Data.Read("IsCapPlate", IsCapPlate);
				Ls = QuantityRepositoryTools.Read(Data, "Ls", Ls);
				Bs = QuantityRepositoryTools.Read(Data, "Bs", Bs);
				CcLength = QuantityRepositoryTools.Read(Data, "CcLength", CcLength);
				CcWidth = QuantityRepositoryTools.Read(Data, "CcWidth", CcWidth);
				Ts = QuantityRepositoryTools.Read(Data, "Ts", Ts);
				StiffenersMaterial = Data.Read("StiffenersMaterial", StiffenersMaterial);
				StiffenersPlateType =  (PlateComponentType)Data.Read("StiffenersPlateType", (int)StiffenersPlateType);
				StiffenerWeldType =  (WeldTypeDraw)Data.Read("StiffenerWeldType", (int)StiffenerWeldType);
				StiffenersWeld = Data.Read("StiffenersWeld", StiffenersWeld);
				StiffenersWeldSize = QuantityRepositoryTools.Read(Data, "StiffenersWeldSize", StiffenersWeldSize);
				WebPanelZoneStiffenersType =  (WebStiffenerType)Data.Read("WebPanelZoneStiffenersType", (int)WebPanelZoneStiffenersType);
				DoublerLocation =  (WebDoublerLocation)Data.Read("DoublerLocation", (int)DoublerLocation);
				WebStiffenerWidth = QuantityRepositoryTools.Read(Data, "WebStiffenerWidth", WebStiffenerWidth);
				WebStiffenerTp = QuantityRepositoryTools.Read(Data, "WebStiffenerTp", WebStiffenerTp);
				WebStiffenerCcLength = QuantityRepositoryTools.Read(Data, "WebStiffenerCcLength", WebStiffenerCcLength);
				WebStiffenerCcWidth = QuantityRepositoryTools.Read(Data, "WebStiffenerCcWidth", WebStiffenerCcWidth);
				DoublersFlush = Data.Read("DoublersFlush", DoublersFlush);
				DoublersExtensionLength = QuantityRepositoryTools.Read(Data, "DoublersExtensionLength", DoublersExtensionLength);
				WebStiffenerMaterial = Data.Read("WebStiffenerMaterial", WebStiffenerMaterial);
				WebStiffenerPlateType =  (PlateComponentType)Data.Read("WebStiffenerPlateType", (int)WebStiffenerPlateType);
				WebStiffenerWeldType =  (WeldTypeDraw)Data.Read("WebStiffenerWeldType", (int)WebStiffenerWeldType);
				WebStiffenerWeld = Data.Read("WebStiffenerWeld", WebStiffenerWeld);
				WebStiffenerWeldSize = QuantityRepositoryTools.Read(Data, "WebStiffenerWeldSize", WebStiffenerWeldSize);
				WebStiffenerWebWeldType =  (WeldTypeDraw)Data.Read("WebStiffenerWebWeldType", (int)WebStiffenerWebWeldType);
				WebStiffenerWebWeld = Data.Read("WebStiffenerWebWeld", WebStiffenerWebWeld);
				WebStiffenerWebWeldSize = QuantityRepositoryTools.Read(Data, "WebStiffenerWebWeldSize", WebStiffenerWebWeldSize);
				WebShearStiffenerWeldedFullLength = Data.Read("WebShearStiffenerWeldedFullLength", WebShearStiffenerWeldedFullLength);
				WebStiffenerWeldLength = QuantityRepositoryTools.Read(Data, "WebStiffenerWeldLength", WebStiffenerWeldLength);
			}

			#endregion	
			#region InfragisticsSpreadsheet methods //////////////////////////////////////////////////////////	
			/// <summary>
			/// Obtains data required to allow edition of certain variable in a text box
			/// </summary>
			public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
			{
				// Only location 0 is supported; any other location throws ArgumentException.
				if (Location!=0)
					throw new ArgumentException();
				
				// VariableName uses its own numbering here, mapped to a descriptor ID inside each
				// case; for example, 15 maps to descriptor 5 and 86 to descriptor 8. Unlisted
				// numbers throw.
				switch (VariableName)
				{
				case 15:
					if (!IsActive(5)) break;
					// With descriptor 5 active, the result carries ID 5 and the BeamSection
					// string. When it is inactive the case breaks and falls through to
					// CreateAsInvalid.
					return new EditionVariableData(5  ,BeamSection);
				case 16:
					if (!IsActive(6)) break;
					return new EditionVariableData(6  ,BeamPlateMaterial);
				case 13:
					if (!IsActive(7)) break;
					// SlopeAngle is a double, so it is formatted with ToSmartString without the
					// unit-system conversion used for quantities.
					return new EditionVariableData(7  ,SlopeAngle.ToSmartString());
				case 86:
					if (!IsActive(8)) break;
					return new EditionVariableData(8  ,ConnEccHrz.ToUnitSystem().ToSmartString());
				case 35:
					if (!IsActive(15)) break;
					return new EditionVariableData(15 ,SupportSection);
				case 36:
					if (!IsActive(16)) break;
					return new EditionVariableData(16 ,SupportPlateMaterial);
				case 40:
					if (!IsActive(22)) break;
					return new EditionVariableData(22 ,BeamFlangeWeldSize.ToUnitSystem().ToSmartString());
				case 43:
					if (!IsActive(25)) break;
					return new EditionVariableData(25 ,BeamWebWeldSize.ToUnitSystem().ToSmartString());
				case 67:
					if (!IsActive(30)) break;
					return new EditionVariableData(30 ,Ls.ToUnitSystem().ToSmartString());
				case 68:
					if (!IsActive(31)) break;
					return new EditionVariableData(31 ,Bs.ToUnitSystem().ToSmartString());
				case 69:
					if (!IsActive(32)) break;
					return new EditionVariableData(32 ,CcLength.ToUnitSystem().ToSmartString());
				case 66:
					if (!IsActive(34)) break;
					return new EditionVariableData(34 ,Ts.ToUnitSystem().ToSmartString());
				case 70:
					if (!IsActive(39)) break;
					return new EditionVariableData(39 ,StiffenersWeldSize.ToUnitSystem().ToSmartString());
				case 71:
					if (!IsActive(43)) break;
					return new EditionVariableData(43 ,WebStiffenerTp.ToUnitSystem().ToSmartString());
				case 72:
					if (!IsActive(47)) break;
					return new EditionVariableData(47 ,DoublersExtensionLength.ToUnitSystem().ToSmartString());
				case 73:
					if (!IsActive(52)) break;
					return new EditionVariableData(52 ,WebStiffenerWeldSize.ToUnitSystem().ToSmartString());
				default:
					throw new ArgumentException();
				}

				// Reached only when the matching descriptor is inactive.
				return EditionVariableData.CreateAsInvalid();
			}
			#endregion
			#region CN_Model /////////////////////////////////////////////////////////////////

			/// <summary>
			/// Assigns data from model joint to infragistics spreadsheet
			/// </summary>
			public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
			{
				// ModelJoint is cast with as and used directly; ModelDesignParameters and
				// Conversors are not read.
				IModelJointBeamColumnFlange theBCJoint = ModelJoint as IModelJointBeamColumnFlange;

				// HasOppositeConnection is always overwritten; the other values change only when
				// their model member exists.
				HasOppositeConnection = theBCJoint.HasOppositeConnection;
			
				// A missing beam leaves the section, material, slope and flange position at their
				// current values.
				if (theBCJoint.Beam !=null) 
				BeamSection = theBCJoint.Beam.Section;
			
				if (theBCJoint.Beam!=null) 
				BeamPlateMaterial = theBCJoint.Beam.Material;
			
				if (theBCJoint.Beam !=null) 
				SlopeAngle = theBCJoint.Beam.SlopeAngle;
			
				if (theBCJoint.Beam !=null) 
				BeamFlangePosition = theBCJoint.Beam.FlangePosition;
				
				// OppositeBeam feeds the Left* descriptors, and a missing one leaves all four
				// unchanged.
				if (theBCJoint.OppositeBeam!=null) 
				LeftBeamSection = theBCJoint.OppositeBeam.Section;
			
				if (theBCJoint.OppositeBeam!=null) 
				LeftBeamMaterial = theBCJoint.OppositeBeam.Material;
			
				if (theBCJoint.OppositeBeam !=null) 
				LeftBeamSkewAngle = theBCJoint.OppositeBeam.SkewAngle;
			
				if (theBCJoint.OppositeBeam !=null) 
				LeftBeamSlopeAngle = theBCJoint.OppositeBeam.SlopeAngle;

				// A missing column leaves the support section, material, ColumnEnd and flange
				// position unchanged.
				if (theBCJoint.Column !=null) 
				SupportSection = theBCJoint.Column.Section;
			
				if (theBCJoint.Column !=null) 
				SupportPlateMaterial = theBCJoint.Column.Material;
			
				if (theBCJoint.Column !=null) 
				ColumnEnd = theBCJoint.Column.IsTop;
			
				if (theBCJoint.Column !=null) 
				ColumnFlangePosition = theBCJoint.Column.FlangePosition;
			}
			#endregion	
			
			#region Other
			/// <summary>
			/// True when either the flange or the web weld is full penetration. With a
			/// FullPenetration flange weld and a Fillet web weld, this method and the next both
			/// return true.
			/// </summary>
			public bool ASFullyWeldedFlangesWebFull_Visible()
			{
				return BeamFlangeWeldType == WeldTypeDraw.FullPenetration
					|| BeamWebWeldType == WeldTypeDraw.FullPenetration;

			}

			/// <summary>
			/// Tests only Fillet, so a weld type that is neither full penetration nor fillet counts
			/// toward neither of these two methods.
			/// </summary>
			public bool ASFullyWeldedFlangesWebPenetration_Visible()
			{
				return BeamFlangeWeldType == WeldTypeDraw.Fillet
					|| BeamWebWeldType == WeldTypeDraw.Fillet;

			}

			/// <summary>
			/// Unlike TransStiffenerDescription_Visible, this does not test the support shape.
			/// </summary>
			public bool ASTransverseStiffeners_Visible()
			{
				return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
			}

			/// <summary>
			/// Matches the condition IsActive uses for descriptors 27, 31 and 33 to 37, plus the
			/// support-shape test.
			/// </summary>
			public bool TransStiffenerDescription_Visible()
			{
				return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation != TransverseStiffenerLocation.None;
			}

			/// <summary>
			/// Uses the same condition as TransStiffenerDescription_Visible.
			/// </summary>
			public bool TransStiffenerLength_Visible()
			{
				return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation != TransverseStiffenerLocation.None;
			}

			/// <summary>
			/// Omits the support-shape test that IsActive applies to the Transverse descriptors.
			/// </summary>
			public bool ASDiagonalStiffener_Visible()
			{
				return WebPanelZoneStiffenersType == WebStiffenerType.Transverse;
			}

			/// <summary>
			/// Tests only for Doubler, without the support-shape test.
			/// </summary>
			public bool ASDoubler_Visible()
			{
				return WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
			}

			/// <summary>
			/// Uses the same condition as IsActive(41).
			/// </summary>
			public bool PanelZoneStiffenerDescription_Visible()
			{
				return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
			}

			/// <summary>
			/// Uses the same condition as IsActive(42).
			/// </summary>
			public bool PanelZoneBSDiagonalStiffenerDescription_Visible()
			{
				return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Transverse;
			}

			/// <summary>
			/// Tests only for Transverse, the same test as ASDiagonalStiffener_Visible.
			/// </summary>
			public bool PanelZoneStiffenerWidth_Visible()
			{
				return WebPanelZoneStiffenersType == WebStiffenerType.Transverse;
			}

			/// <summary>
			/// Uses the same test as PanelZoneStiffenerWidth_Visible.
			/// </summary>
			public bool PanelZoneStiffenerLength_Visible()
			{
				return WebPanelZoneStiffenersType == WebStiffenerType.Transverse;
			}

			/// <summary>
			/// Checks if the model joint can be assigned to this connection
			/// </summary>
			public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
			{
				// jointData is used without a null check, so a joint that is not an
				// IModelJointBeamColumnFlange throws instead of reporting errors.
				IModelJointBeamColumnFlange jointData = ModelJoint as IModelJointBeamColumnFlange;
				// Error indices are collected in the order they are tested.
				var result = new List<int>();

				// Error 13 marks non-prismatic members, and error 35 marks a skewed beam, at a
				// positive or negative angle.
				if (!jointData.AreMembersPrismatic)
					result.Add(13);

				if (jointData.Beam != null && Math.Abs(jointData.Beam.SkewAngle) > 0)
					result.Add(35);

				// Errors is always assigned, and an empty array means the joint can be assigned. A
				// non-prismatic joint whose beam has a skew of 5 yields 13 then 35 and returns
				// false.
				Errors = result.ToArray();
				return result.Count == 0;
			}
			#endregion
		}
}
