/*
 * Defines the mitred-knee beam-to-column-flange connection. It holds the inputs for the beam,
 * haunch, column, bolts, end plate, welds, top and bottom bolt formations and stiffeners, and it
 * labels, validates, enables and compares each input through a numeric ID. That ID is shared by
 * VariableName, HasError, IsActive, EqualData, AcquireData and ObtainEditionVariableData, so one
 * property must keep the same number in all of them. Values arrive from the analytical model
 * through AssignModelData and go out to a MitredKneeJoint through AssingData, where names are
 * resolved against the connection database and quantities become doubles. They come back through
 * AcquireData. Save, Load and CopyDataTo carry every property, plus the Loads spreadsheet, under
 * fixed keys.
 */
using System;
using ASConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using MathExtensions;
using SteelFrameConnectionElements;


namespace ASConnectionDesign.Connections
{

	/// <summary>
	/// The attributes bind this connection to the model and design types that the methods below
	/// cast to. AssignModelData and CanAssignModelJoint treat the model joint as an
	/// IModelJointBeamColumnFlange. AssingData and AcquireData treat the joint as a MitredKneeJoint
	/// and the design parameters as DesignParametersAS. If a type named here changes, those casts
	/// must change with it.
	/// </summary>
	[Connection("Bentley.AS.MitredKneeBCF", "MKBEP", "MitredKneeBCF.html", "{88060D8B-614C-4007-BB6A-FC0A503DBBAF}")]
	[ASConnection("Combined", "BeamToColumnFlange", "Mitred knee")]
	[Model(typeof(IModelJointBeamColumnFlange), typeof(IModelJointDesignSupportBeamAS))]
	[Design(typeof(MitredKneeJoint), typeof(DesignParametersAS))]
	public class MitredKneeBCF : SteelConnectionElements.SteelConnection, IMitredKneeBCF
	{

		#region Fields (1) 

		/// <summary>
		/// Connection database kept from the constructor. AssignDefaultVariablesValue reads default
		/// section, material, bolt and weld names from it. HasError uses it to check that a typed
		/// name exists. AssingData uses it to turn each stored name into the database object that
		/// the joint receives.
		/// </summary>
		private readonly IConnectionDatabase mDatabase;

		#endregion Fields 

		#region Constructors (1) 

		/// <summary>
		/// Builds a connection with the default inputs and an empty Loads spreadsheet.
		/// </summary>
		public MitredKneeBCF(Guid ID, IConnectionDatabase Database) : base(ID, Database)
		{
			// This must come before AssignDefaultVariablesValue, because the defaults read names
			// from mDatabase. Swapping the two lines would make every database lookup in the
			// defaults run against an unset field.
			mDatabase = Database;
			// Fills every property with its default. It runs before Loads exists, which is fine
			// because AssignDefaultVariablesValue does not touch Loads.
			AssignDefaultVariablesValue();
			// Loads is created once here and keeps the same instance afterwards. Save and Load use
			// the key "Loads" for it, and CopySpreadsheetsTo copies its contents into the target's
			// own Loads.
			Loads = new LoadsMitredKnee("Loads");
		}

		#endregion Constructors 

		#region Properties (60) 

		/// <summary>
		/// Load spreadsheet for this connection. It has a private setter and is filled in place by
		/// Load and CopyDataTo, not replaced.
		/// </summary>
		[Descriptor]
		public LoadsMitredKnee Loads { get; private set; }
		[Descriptor]
		public ElementEdgeType EdgeType { get; set; }
		[Descriptor]
		public bool IsCorrosionExposed { get; set; }
		[Descriptor]
		public bool ThreadsIncludedInShearPlane { get; set; }
		[Descriptor]
		public WeldingCategory WeldCategory { get; set; }
		[Descriptor]
		public bool CheckRecommendedLimits { get; set; }
		/// <summary>
		/// Selects which beam inputs take part. Tapered enables the beam depths and length (IDs 10
		/// to 12). BUILT_UP enables the haunch inputs (IDs 15 to 18), the stitch-bolt option (ID
		/// 28) and ASBEPMitredHaunched_Visible.
		/// </summary>
		[Descriptor]
		public MemberSectionType BeamType { get; set; }
		[Descriptor]
		public string BeamSection { get; set; }
		[Descriptor]
		public string BeamMaterial { get; set; }
		[Descriptor]
		public Quantity BeamInitialDepth { get; set; }
		[Descriptor]
		public Quantity BeamFinalDepth { get; set; }
		[Descriptor]
		public Quantity BeamLength { get; set; }
		/// <summary>
		/// A plain double, not a Quantity, so it is stored and copied without units. HasError
		/// limits its absolute value to about 45. EqualData compares it within MathEx.ZERO instead
		/// of with exact equality.
		/// </summary>
		[Descriptor]
		public double BeamSlopeAngle { get; set; }
		/// <summary>
		/// Its ID is 14, which IsActive reports as inactive in every case. EqualData therefore
		/// ignores it and AcquireData never reads it back, while AssignModelData, Save, Load and
		/// CopyDataTo still carry it.
		/// </summary>
		[Descriptor]
		public BuiltUpIFlangePosition BeamFlangePosition { get; set; }
		[Descriptor]
		public string HaunchSection { get; set; }
		[Descriptor]
		public Quantity HaunchInitialDepth { get; set; }
		[Descriptor]
		public Quantity HaunchFinalDepth { get; set; }
		[Descriptor]
		public Quantity HaunchLength { get; set; }
		/// <summary>
		/// Tapered enables the column depths and length (IDs 22 to 24). CanAssignModelJoint refuses
		/// a model joint whose column member type is BUILT_UP.
		/// </summary>
		[Descriptor]
		public MemberSectionType ColumnType { get; set; }
		[Descriptor]
		public string ColumnSection { get; set; }
		[Descriptor]
		public string ColumnMaterial { get; set; }
		[Descriptor]
		public Quantity ColumnInitialDepth { get; set; }
		[Descriptor]
		public Quantity ColumnFinalDepth { get; set; }
		[Descriptor]
		public Quantity ColumnLength { get; set; }
		[Descriptor]
		public BuiltUpIFlangePosition ColumnFlangePosition { get; set; }
		[Descriptor]
		public string Bolt { get; set; }
		/// <summary>
		/// ID 27, which IsActive reports as inactive. EqualData does not compare it and AcquireData
		/// does not read it back. Its default of 2 is kept unless Load, CopyDataTo or a direct set
		/// changes it.
		/// </summary>
		[Descriptor]
		public int BoltColumns { get; set; }
		[Descriptor]
		public bool IncludeStitchBolts { get; set; }
		[Descriptor]
		public string EndPlateMaterial { get; set; }
		[Descriptor]
		public PlateComponentType PlateComponentType { get; set; }
		[Descriptor]
		public Quantity EndPlateThickness { get; set; }
		[Descriptor]
		public Quantity EndPlateLeV { get; set; }
		[Descriptor]
		public Quantity EndPlateLeH { get; set; }
		[Descriptor]
		public Quantity EndPlateSpaH { get; set; }
		/// <summary>
		/// A ShortSlot or LongSlot value enables EndPlateVertSlot (ID 36). Any other hole type
		/// leaves the slot direction inactive.
		/// </summary>
		[Descriptor]
		public HoleTypes EndPlateHoleType { get; set; }
		[Descriptor]
		public SlotDirection EndPlateVertSlot { get; set; }
		/// <summary>
		/// Only Fillet enables FlangeWeld and FlangeWeldSize (IDs 38 and 39). With the default Butt
		/// type, these two are neither compared nor read back from the joint.
		/// </summary>
		[Descriptor]
		public WeldTypeDraw FlangeWeldType { get; set; }
		[Descriptor]
		public string FlangeWeld { get; set; }
		[Descriptor]
		public Quantity FlangeWeldSize { get; set; }
		/// <summary>
		/// WebWeldType works like FlangeWeldType: only Fillet enables WebWeld and WebWeldSize (IDs
		/// 41 and 42). The default is Fillet, so both are active out of the box.
		/// </summary>
		[Descriptor]
		public WeldTypeDraw WebWeldType { get; set; }
		[Descriptor]
		public string WebWeld { get; set; }
		[Descriptor]
		public Quantity WebWeldSize { get; set; }
		/// <summary>
		/// The top bolt formation decides which of the four top bolt distances (IDs 44 to 47) are
		/// active. Together with the bottom formation, it also decides whether the stiffener inputs
		/// take part.
		/// </summary>
		[Descriptor]
		public ExtendedEndPlateForms ExtendedEndPlateFormTop { get; set; }
		[Descriptor]
		public Quantity OuterTopBoltSpaV { get; set; }
		[Descriptor]
		public Quantity OuterTopBoltBeamFlangeDistance { get; set; }
		[Descriptor]
		public Quantity InnerTopBoltBeamFlangeDistance { get; set; }
		[Descriptor]
		public Quantity InnerTopBoltSpaV { get; set; }
		/// <summary>
		/// Mirrors the top formation for the bottom bolts. IDs 49 to 52 follow the same rules as 44
		/// to 47.
		/// </summary>
		[Descriptor]
		public ExtendedEndPlateForms ExtendedEndPlateFormBottom { get; set; }
		[Descriptor]
		public Quantity OuterBottomBoltSpaV { get; set; }
		[Descriptor]
		public Quantity OuterBottomBoltBeamFlangeDistance { get; set; }
		[Descriptor]
		public Quantity InnerBottomBoltBeamFlangeDistance { get; set; }
		[Descriptor]
		public Quantity InnerBottomBoltSpaV { get; set; }
		[Descriptor]
		public HoleTypes ColumnHoleType { get; set; }
		[Descriptor]
		public SlotDirection ColumnBoltsVertSlot { get; set; }
		/// <summary>
		/// The stiffener inputs (IDs 55 to 60) become active when either formation is
		/// Stiffened4Bolts or Stiffened8Bolts. StiffenerWeld and StiffenerWeldSize also need
		/// StiffenerWeldType to be Fillet.
		/// </summary>
		[Descriptor]
		public Quantity ThicknessOfStiffener { get; set; }
		[Descriptor]
		public WeldTypeDraw StiffenerWeldType { get; set; }
		[Descriptor]
		public string StiffenerWeld { get; set; }
		[Descriptor]
		public Quantity StiffenerWeldSize { get; set; }
		[Descriptor]
		public string BeamStiffenerMaterial { get; set; }
		[Descriptor]
		public PlateComponentType BeamStiffenerPlateType { get; set; }

		#endregion Properties 

		#region Methods (24) 

		// Private Methods (2) 

		private void AssignDefaultVariablesValue()
		{
			// Calls the base implementation directly rather than the ResetToDefaults override. The
			// override calls back into this method, so calling it here would recurse without end.
			base.ResetToDefaults();
			EdgeType = ElementEdgeType.Sheared;
			IsCorrosionExposed = false;
			ThreadsIncludedInShearPlane = true;
			WeldCategory = WeldingCategory.SP;
			CheckRecommendedLimits = true;
			BeamType = MemberSectionType.Prismatic;

			// Section, material, bolt and weld defaults are names taken from the database
			// defaults, not objects. They stay plain strings until AssingData resolves them.
			BeamSection = mDatabase.Sections.DefaultI.Name;
			BeamMaterial = mDatabase.Materials.DefaultSteel.Name;
			// Quantities are built from persistence strings. The defaults satisfy HasError: every
			// depth, length, spacing, distance and size here is above zero.
			BeamInitialDepth = Quantity.ParsePersistenceString("400 mm");
			BeamFinalDepth = Quantity.ParsePersistenceString("200 mm");
			BeamLength = Quantity.ParsePersistenceString("3 mt");
			// 0 lies inside the ±45 range that HasError checks for the slope angle.
			BeamSlopeAngle =  0;
			BeamFlangePosition = BuiltUpIFlangePosition.TopFlange;
			
			HaunchSection = mDatabase.Sections.DefaultI.Name;
			HaunchInitialDepth = Quantity.ParsePersistenceString("200 mm");
			// A final haunch depth of 0 is allowed. HasError ID 17 only needs a value of at least
			// zero, unlike the other depths, which must be greater than zero.
			HaunchFinalDepth = Quantity.ParsePersistenceString("0 mm");
			HaunchLength = Quantity.ParsePersistenceString("500 mm");
			ColumnType = MemberSectionType.Prismatic;

			ColumnSection = mDatabase.Sections.DefaultI.Name;
			ColumnMaterial = mDatabase.Materials.DefaultSteel.Name;
			ColumnInitialDepth = Quantity.ParsePersistenceString("400 mm");
			ColumnFinalDepth = Quantity.ParsePersistenceString("200 mm");
			ColumnLength = Quantity.ParsePersistenceString("3 mt");
			ColumnFlangePosition = BuiltUpIFlangePosition.TopFlange;
			Bolt = mDatabase.Bolts.Default.Name;

			// Bolt column count stored as an int. Save writes it directly, without conversion.
			BoltColumns = 2;
			IncludeStitchBolts = true;
			EndPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			PlateComponentType = PlateComponentType.Plate;
			EndPlateThickness = Quantity.ParsePersistenceString("28 mm");
			EndPlateLeV = Quantity.ParsePersistenceString("40 mm");
			EndPlateLeH = Quantity.ParsePersistenceString("35 mm");
			EndPlateSpaH = Quantity.ParsePersistenceString("140 mm");
			EndPlateHoleType = HoleTypes.Standard;
			// The slot direction is set here, but it stays inactive while EndPlateHoleType is
			// Standard.
			EndPlateVertSlot = SlotDirection.Long;

			FlangeWeldType = WeldTypeDraw.Butt;
			FlangeWeld = mDatabase.Welds.Default.Name;
			FlangeWeldSize = Quantity.ParsePersistenceString("10 mm");
			WebWeldType = WeldTypeDraw.Fillet;
			WebWeld = mDatabase.Welds.Default.Name;
			WebWeldSize = Quantity.ParsePersistenceString("10 mm");
			
			// Both formations default to Unstiffened4Bolts. With these defaults, IDs 45 and 46 are
			// active, IDs 44 and 47 are inactive, and all stiffener IDs 55 to 60 are inactive
			// because neither formation is stiffened.
			ExtendedEndPlateFormTop = ExtendedEndPlateForms.Unstiffened4Bolts;
			OuterTopBoltSpaV = Quantity.ParsePersistenceString("70 mm");
			OuterTopBoltBeamFlangeDistance = Quantity.ParsePersistenceString("65 mm");
			InnerTopBoltBeamFlangeDistance = Quantity.ParsePersistenceString("65 mm");
			InnerTopBoltSpaV = Quantity.ParsePersistenceString("70 mm");
			
			ExtendedEndPlateFormBottom = ExtendedEndPlateForms.Unstiffened4Bolts;
			OuterBottomBoltSpaV = Quantity.ParsePersistenceString("70 mm");
			OuterBottomBoltBeamFlangeDistance = Quantity.ParsePersistenceString("65 mm");
			InnerBottomBoltBeamFlangeDistance = Quantity.ParsePersistenceString("65 mm");
			InnerBottomBoltSpaV = Quantity.ParsePersistenceString("70 mm");
			
			// Column holes default to Standard, so ColumnBoltsVertSlot (ID 54) starts inactive.
			ColumnHoleType = HoleTypes.Standard;
			ColumnBoltsVertSlot = SlotDirection.Long;
			ThicknessOfStiffener = Quantity.ParsePersistenceString("5 mm");
			StiffenerWeldType = WeldTypeDraw.Fillet;
			StiffenerWeld = mDatabase.Welds.Default.Name;
			StiffenerWeldSize = Quantity.ParsePersistenceString("5 mm");
			BeamStiffenerMaterial = mDatabase.Materials.DefaultSteel.Name;
			BeamStiffenerPlateType = PlateComponentType.Plate;
		}

		private void CopySpreadsheetsTo(IMitredKneeBCF Target)
		{
			// Copies the Loads spreadsheet contents into the target's existing Loads object, not
			// by sharing the reference.
			Loads.CopyDataTo(Target.Loads);
		}


		// Protected Methods (3) 

		protected override int GetDataCount()
		{
			// Fixed count of data entries reported to the base class.
			return 61;
		}

		/// <summary>
		/// 
		/// <list type="table">
		/// <listheader>
		///		<description>Index - Label</description>
		/// </listheader>
		///	<item><description>1 - @lblDesignSummary</description></item>
		///	<item><description>2 - @lblEdgeType</description></item>
		///	<item><description>3 - @lblIsCorrosionExposed</description></item>
		///	<item><description>4 - @lblThreadsIncludedInShearPlane</description></item>
		///	<item><description>5 - @lblWeldingCategory</description></item>
		///	<item><description>6 - @lblCheckRecomendedLimits</description></item>
		///	<item><description>7 - @lblBeamType</description></item>
		///	<item><description>8 - @lblSection</description></item>
		///	<item><description>9 - @lblMaterial</description></item>
		///	<item><description>10 - @lblBeamInitDepth</description></item>
		///	<item><description>11 - @lblBeamFinalDepth</description></item>
		///	<item><description>12 - @lblBeamLength</description></item>
		///	<item><description>13 - @lblBeamSlopeAngle</description></item>
		///	<item><description>14 - @lblBeamFlangePosition</description></item>
		///	<item><description>15 - @lblHaunchSection</description></item>
		///	<item><description>16 - @lblHaunchInitDepth</description></item>
		///	<item><description>17 - @lblHaunchEndDepth</description></item>
		///	<item><description>18 - @lblHaunchLength</description></item>
		///	<item><description>19 - @lblColumnType</description></item>
		///	<item><description>20 - @lblSection</description></item>
		///	<item><description>21 - @lblMaterial</description></item>
		///	<item><description>22 - @lblColumnInitDepth</description></item>
		///	<item><description>23 - @lblColumnFinalDepth</description></item>
		///	<item><description>24 - @lblColumnLength</description></item>
		///	<item><description>25 - @lblColumnFlangePosition</description></item>
		///	<item><description>26 - @lblBolt</description></item>
		///	<item><description>27 - @lblBoltColumns</description></item>
		///	<item><description>28 - @lblIncludeStitchBolts</description></item>
		///	<item><description>29 - @lblEndPlateMaterial</description></item>
		///	<item><description>30 - @lblPlateBehaviour</description></item>
		///	<item><description>31 - @lblEndPlateThickness</description></item>
		///	<item><description>32 - @lblEndPlateLeV</description></item>
		///	<item><description>33 - @lblEndPlateLeH</description></item>
		///	<item><description>34 - @lblEndPlateSpaH</description></item>
		///	<item><description>35 - @lblEndPlateHoleType</description></item>
		///	<item><description>36 - @lblEndPlateVertSlot</description></item>
		///	<item><description>37 - @lblFlangeWeldType</description></item>
		///	<item><description>38 - @lblFlangeWeld</description></item>
		///	<item><description>39 - @lblFlangeWeldSize</description></item>
		///	<item><description>40 - @lblWebWeldType</description></item>
		///	<item><description>41 - @lblWebWeld</description></item>
		///	<item><description>42 - @lblWebWeldSize</description></item>
		///	<item><description>43 - @lblTopFormation</description></item>
		///	<item><description>44 - @lblOuterTopBoltSpaV</description></item>
		///	<item><description>45 - @lblOuterTopBoltToBeamFlange</description></item>
		///	<item><description>46 - @lblInnerTopBoltToBeamFlange</description></item>
		///	<item><description>47 - @lblInnerTopBoltSpaV</description></item>
		///	<item><description>48 - @lblBottomFormation</description></item>
		///	<item><description>49 - @lblOuterBottomBoltSpaV</description></item>
		///	<item><description>50 - @lblOuterBottomBoltToBeamFlange</description></item>
		///	<item><description>51 - @lblInnerBottomBoltToBeamFlange</description></item>
		///	<item><description>52 - @lblInnerBottomBoltSpaV</description></item>
		///	<item><description>53 - @lblColumnHoleType</description></item>
		///	<item><description>54 - @lblColumnBoltsVertSlot</description></item>
		///	<item><description>55 - @lblThicknessOfStiffener</description></item>
		///	<item><description>56 - @lblStiffenerWeldType</description></item>
		///	<item><description>57 - @lblStiffenerWeld</description></item>
		///	<item><description>58 - @lblStiffenerWeldSize</description></item>
		///	<item><description>59 - @lblBeamStiffenerMaterial</description></item>
		///	<item><description>60 - @lblBeamStiffenerType</description></item>
		/// </list>
		/// 
		/// </summary>
		protected override string VariableName(int ID)
		{
			// Maps an input ID to its display label from ASStrings. Several IDs share one label.
			// For example, IDs 8, 15 and 20 (beam, haunch and column section) use the same entry,
			// and the top bolt group 43 to 47 reuses the labels of the bottom group 48 to 52.
			switch (ID)
			{
				case 1: return ASStrings.LABEL_SER_0000001E;
				case 2: return ASStrings.LABEL_SER_0000001F;
				case 3: return ASStrings.LABEL_SER_00000020;
				case 4: return ASStrings.LABEL_SER_00000021;
				case 5: return ASStrings.LABEL_SER_00000022;
				case 6: return ASStrings.LABEL_SER_000000CE;
				case 7: return ASStrings.LABEL_SER_000000CF;
				case 8: return ASStrings.LABEL_SER_00000076;
				case 9: return ASStrings.LABEL_SER_00000033;
				case 10: return ASStrings.LABEL_SER_000001AD;
				case 11: return ASStrings.LABEL_SER_000001AE;
				case 12: return ASStrings.LABEL_SER_000000BD;
				case 13: return ASStrings.LABEL_SER_00000026;
				case 14: return ASStrings.LABEL_SER_00000029;
				case 15: return ASStrings.LABEL_SER_00000076;
				case 16: return ASStrings.LABEL_SER_000000D0;
				case 17: return ASStrings.LABEL_SER_000000D1;
				case 18: return ASStrings.LABEL_SER_000000BD;
				case 19: return ASStrings.LABEL_SER_000000CF;
				case 20: return ASStrings.LABEL_SER_00000076;
				case 21: return ASStrings.LABEL_SER_00000033;
				case 22: return ASStrings.LABEL_SER_000001AD;
				case 23: return ASStrings.LABEL_SER_000001AE;
				case 24: return ASStrings.LABEL_SER_000000BD;
				case 25: return ASStrings.LABEL_SER_00000031;
				case 26: return ASStrings.LABEL_SER_0000003A;
				case 27: return ASStrings.LABEL_MAR_00000013;
				case 28: return ASStrings.LABEL_SER_000000F2;
				case 29: return ASStrings.LABEL_SER_000000D2;
				case 30: return ASStrings.LABEL_SER_000000C1;
				case 31: return ASStrings.LABEL_SER_000000D3;
				case 32: return ASStrings.LABEL_SER_000000D4;
				case 33: return ASStrings.LABEL_SER_000000D5;
				case 34: return ASStrings.LABEL_SER_000000D6;
				case 35: return ASStrings.LABEL_SER_000000D7;
				case 36: return ASStrings.LABEL_SER_000000D8;
				case 37: return ASStrings.LABEL_SER_0000008D;
				case 38: return ASStrings.LABEL_SER_0000008E;
				case 39: return ASStrings.LABEL_SER_0000008F;
				case 40: return ASStrings.LABEL_SER_0000008D;
				case 41: return ASStrings.LABEL_SER_0000008E;
				case 42: return ASStrings.LABEL_SER_0000008F;
				case 43: return ASStrings.LABEL_SER_000000D9;
				case 44: return ASStrings.LABEL_SER_000000DA;
				case 45: return ASStrings.LABEL_SER_000000DB;
				case 46: return ASStrings.LABEL_SER_000000DC;
				case 47: return ASStrings.LABEL_SER_000000DD;
				case 48: return ASStrings.LABEL_SER_000000D9;
				case 49: return ASStrings.LABEL_SER_000000DA;
				case 50: return ASStrings.LABEL_SER_000000DB;
				case 51: return ASStrings.LABEL_SER_000000DC;
				case 52: return ASStrings.LABEL_SER_000000DD;
				case 53: return ASStrings.LABEL_SER_00000049;
				case 54: return ASStrings.LABEL_SER_0000004A;
				case 55: return ASStrings.LABEL_SER_000000DE;
				case 56: return ASStrings.LABEL_SER_000000DF;
				case 57: return ASStrings.LABEL_SER_000000E0;
				case 58: return ASStrings.LABEL_SER_000000E1;
				case 59: return ASStrings.LABEL_SER_000000E2;
				case 60: return ASStrings.LABEL_SER_000000C1;
				// IDs outside 1 to 60 get an empty label rather than an exception.
				default: return "";
			}
		}

		/// <summary>
		/// 
		/// <list type="table">
		/// <listheader>
		///		<description>Index - Error</description>
		/// </listheader>
		///	<item><description>0 - IDS_ERROR_EMPTY_FIELD</description></item>
		///	<item><description>1 - IDS_ERROR_GENERIC</description></item>
		///	<item><description>2 - IDS_ERROR_INCORRECT_SHAPE</description></item>
		///	<item><description>3 - IDS_ERROR_CONNECTABLE</description></item>
		///	<item><description>4 - IDS_ERROR_MATERIAL_FY</description></item>
		///	<item><description>5 - IDS_ERROR_QUANTITY_MINIMUM_ZERO_VALUE</description></item>
		///	<item><description>6 - IDS_ERROR_ANGLE</description></item>
		///	<item><description>7 - IDS_ERROR_QUANTITY_MINIMUM_POSITIVO</description></item>
		///	<item><description>12 - IDS_ERROR_INCORRECT_BUILT_UP_SHAPE</description></item>
		///	<item><description>21 - IDS_ERROR_INCORRECT_BUILT_UP_HAUNCH_SHAPE</description></item>
		/// </list>
		/// </summary>
		protected override int? HasError(int ID)
		{
			// Returns an error code for one input ID, or null when the value passes. IDs with no
			// case here, such as the enum-only inputs, always pass. None of the checks consult
			// IsActive, so an inactive field with a bad value still reports its error. For
			// example, ID 10 returns 5 for a beam initial depth of 0 even while BeamType is
			// Prismatic.
			switch (ID)
			{
				// Named references are checked in a fixed order: empty or whitespace gives 0, a
				// name the database indexer cannot find gives 1, and a wrong shape gives 12. Only
				// the first failure is reported, so an unknown name never reaches the shape test.
				case 8:
					if (string.IsNullOrWhiteSpace(BeamSection))
						return 0;
					if (mDatabase.Sections[BeamSection] == null)
						return 1;
					if (!MatchesShape(BeamSection, SectionShapes.I))
						return 12; //Incorrect built up shape
					break;
				case 9:
					if (string.IsNullOrWhiteSpace(BeamMaterial))
						return 0; //empty field
					if (mDatabase.Materials[BeamMaterial] == null)
						return 1; //doesn't exist in database
					if (!ValidMaterial(BeamMaterial))
						return 4; //invalid material, Fy must greater than zero
					break;
				case 10:
					// The negated form !(x > 0) also catches NaN, because every comparison with
					// NaN is false. A depth of 400 passes, while 0, -5 or NaN return 5.
					if (!(BeamInitialDepth.ToDouble() > 0))
						return 5; //error: value must be greater than 0
					break;
				case 11:
					if (!(BeamFinalDepth.ToDouble() > 0))
						return 5; //error: value must be greater than 0
					break;
				case 12:
					if (!(BeamLength.ToDouble() > 0))
						return 5; //error: value must be greater than 0
					break;
				case 13:
					// Compares the absolute angle against 45 plus the MathEx.ZERO tolerance. For
					// example, 30 and -30 pass, and 50 or -60 return 6.
					if (!(Math.Abs(BeamSlopeAngle) < 45 + MathEx.ZERO))
						return 6; //Maximum/Minimum angle (within a range of -45° and 45°)
					break;
				case 14:
					// Repeats the I-shape test on BeamSection, but reports it under the
					// flange-position ID with code 2.
					if (!MatchesShape(BeamSection, SectionShapes.I))
						return 2; //Beam section not match, must be I
					break;
				case 15:
					if (string.IsNullOrWhiteSpace(HaunchSection))
						return 0;
					if (mDatabase.Sections[HaunchSection] == null)
						return 1;
					if (!MatchesShape(HaunchSection, SectionShapes.I) &&
							!MatchesShape(HaunchSection, SectionShapes.T2L))
						return 21; //Incorrect built up shape
					break;
				case 16:
					if (!(HaunchInitialDepth.ToDouble() > 0))
						return 5; //error: value must be greater than 0
					break;
				case 17:
					// Unlike the other depths, 0 passes here. A negative or NaN final haunch depth
					// returns 7.
					if (!(HaunchFinalDepth.ToDouble() >= 0))
						return 7; //error: value must be greater or equal than 0
					break;
				case 18:
					if (!(HaunchLength.ToDouble() > 0))
						return 5; //error: value must be greater than 0
					break;
				case 20:
					if (string.IsNullOrWhiteSpace(ColumnSection))
						return 0;
					if (mDatabase.Sections[ColumnSection] == null)
						return 1;
					if (!MatchesShape(ColumnSection, SectionShapes.I))
						return 12; //Incorrect built up shape
					break;
				case 21:
					if (string.IsNullOrWhiteSpace(ColumnMaterial))
						return 0; //empty field
					if (mDatabase.Materials[ColumnMaterial] == null)
						return 1; //doesn't exist in database
					if (!ValidMaterial(ColumnMaterial))
						return 4; //invalid material, Fy must greater than zero
					break;
				case 22:
					if (!(ColumnInitialDepth.ToDouble() > 0))
						return 5; //error: value must be greater than 0
					break;
				case 23:
					if (!(ColumnFinalDepth.ToDouble() > 0))
						return 5; //error: value must be greater than 0
					break;
				case 24:
					if (!(ColumnLength.ToDouble() > 0))
						return 5; //error: value must be greater than 0
					break;
				case 26:
					if (string.IsNullOrWhiteSpace(Bolt))
						return 0; //empty field
					if (mDatabase.Bolts[Bolt] == null)
						return 1; //doesn't exist in database
					// A bolt that exists in the database but fails ValidBolt returns 10.
					if (!ValidBolt(Bolt))
						return 10; //invalid Bolts
					break;
				case 29:
					if (string.IsNullOrWhiteSpace(EndPlateMaterial))
						return 0; //empty field
					if (mDatabase.Materials[EndPlateMaterial] == null)
						return 1; //doesn't exist in database
					if (!ValidMaterial(EndPlateMaterial))
						return 4; //invalid material, Fy must greater than zero
					break;
				case 31:
					if (!(EndPlateThickness.ToDouble() > 0))
						return 5; //error: value must be greater than 0
					break;
				case 32:
					if (!(EndPlateLeV.ToDouble() > 0))
						return 5; //error: value must be greater than 0
					break;
				case 33:
					if (!(EndPlateLeH.ToDouble() > 0))
						return 5; //error: value must be greater than 0
					break;
				case 34:
					if (!(EndPlateSpaH.ToDouble() > 0))
						return 5; //error: value must be greater than 0
					break;
				case 38:
					if (string.IsNullOrWhiteSpace(FlangeWeld))
						return 0; //empty field
					if (mDatabase.Welds[FlangeWeld] == null)
						return 1; //doesn't exist in database
					// A weld that exists but fails ValidWelds returns 9. The web weld and
					// stiffener weld checks below follow the same three steps.
					if (!ValidWelds(FlangeWeld))
						return 9; //invalid welds
					break;
				case 39:
					if (!(FlangeWeldSize.ToDouble() > 0))
						return 5; //error: value must be greater than 0
					break;
				case 41:
					if (string.IsNullOrWhiteSpace(WebWeld))
						return 0; //empty field
					if (mDatabase.Welds[WebWeld] == null)
						return 1; //doesn't exist in database
					if (!ValidWelds(WebWeld))
						return 9; //invalid welds
					break;
				case 42:
					if (!(WebWeldSize.ToDouble() > 0))
						return 5; //error: value must be greater than 0
					break;
				case 44:
					if (!(OuterTopBoltSpaV.ToDouble() > 0))
						return 5; //error: value must be greater than 0
					break;
				case 45:
					if (!(OuterTopBoltBeamFlangeDistance.ToDouble() > 0))
						return 5; //error: value must be greater than 0
					break;
				case 46:
					if (!(InnerTopBoltBeamFlangeDistance.ToDouble() > 0))
						return 5; //error: value must be greater than 0
					break;
				case 47:
					if (!(InnerTopBoltSpaV.ToDouble() > 0))
						return 5; //error: value must be greater than 0
					break;
				case 49:
					if (!(OuterBottomBoltSpaV.ToDouble() > 0))
						return 5; //error: value must be greater than 0
					break;
				case 50:
					if (!(OuterBottomBoltBeamFlangeDistance.ToDouble() > 0))
						return 5; //error: value must be greater than 0
					break;
				case 51:
					if (!(InnerBottomBoltBeamFlangeDistance.ToDouble() > 0))
						return 5; //error: value must be greater than 0
					break;
				case 52:
					if (!(InnerBottomBoltSpaV.ToDouble() > 0))
						return 5; //error: value must be greater than 0
					break;
				case 57:
					if (string.IsNullOrWhiteSpace(StiffenerWeld))
						return 0; //empty field
					if (mDatabase.Welds[StiffenerWeld] == null)
						return 1; //doesn't exist in database
					if (!ValidWelds(StiffenerWeld))
						return 9; //invalid welds
					break;
				case 58:
					if (!(StiffenerWeldSize.ToDouble() > 0))
						return 5; //error: value must be greater than 0
					break;
				case 59:
					if (string.IsNullOrWhiteSpace(BeamStiffenerMaterial))
						return 0; //empty field
					if (mDatabase.Materials[BeamStiffenerMaterial] == null)
						return 1; //doesn't exist in database
					if (!ValidMaterial(BeamStiffenerMaterial))
						return 4; //invalid material, Fy must greater than zero
					break;
			}

			// Reached when the ID has no case or when every check in its case passed. Null means
			// no error.
			return null;
		}

		// Public Methods (19) 

		public override void CopyDataTo(IConnection Target)
		{
			// The base class copies its own data first. The rest of this method then overwrites
			// the target's mitred-knee properties.
			base.CopyDataTo(Target);
			// The target is treated as an IMitredKneeBCF, so CopyDataTo expects a connection of
			// this family.
			var mitredKneeBCF = Target as IMitredKneeBCF;

			mitredKneeBCF.EdgeType = EdgeType;
			mitredKneeBCF.IsCorrosionExposed = IsCorrosionExposed;
			mitredKneeBCF.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
			mitredKneeBCF.WeldCategory = WeldCategory;
			mitredKneeBCF.CheckRecommendedLimits = CheckRecommendedLimits;
			mitredKneeBCF.BeamType = BeamType;
			mitredKneeBCF.BeamSection = BeamSection;
			mitredKneeBCF.BeamMaterial = BeamMaterial;
			mitredKneeBCF.BeamInitialDepth = BeamInitialDepth;
			mitredKneeBCF.BeamFinalDepth = BeamFinalDepth;
			mitredKneeBCF.BeamLength = BeamLength;
			mitredKneeBCF.BeamSlopeAngle = BeamSlopeAngle;
			mitredKneeBCF.BeamFlangePosition = BeamFlangePosition;

			mitredKneeBCF.HaunchSection = HaunchSection;
			mitredKneeBCF.HaunchInitialDepth = HaunchInitialDepth;
			mitredKneeBCF.HaunchFinalDepth = HaunchFinalDepth;
			mitredKneeBCF.HaunchLength = HaunchLength;
			mitredKneeBCF.ColumnType = ColumnType;

			mitredKneeBCF.ColumnSection = ColumnSection;
			mitredKneeBCF.ColumnMaterial = ColumnMaterial;
			mitredKneeBCF.ColumnInitialDepth = ColumnInitialDepth;
			mitredKneeBCF.ColumnFinalDepth = ColumnFinalDepth;
			mitredKneeBCF.ColumnLength = ColumnLength;
			mitredKneeBCF.ColumnFlangePosition = ColumnFlangePosition;
			mitredKneeBCF.Bolt = Bolt;

			mitredKneeBCF.BoltColumns = BoltColumns;
			mitredKneeBCF.IncludeStitchBolts = IncludeStitchBolts;
			mitredKneeBCF.EndPlateMaterial = EndPlateMaterial;
			mitredKneeBCF.PlateComponentType = PlateComponentType;
			mitredKneeBCF.EndPlateThickness = EndPlateThickness;
			mitredKneeBCF.EndPlateLeV = EndPlateLeV;
			mitredKneeBCF.EndPlateLeH = EndPlateLeH;
			mitredKneeBCF.EndPlateSpaH = EndPlateSpaH;
			mitredKneeBCF.EndPlateHoleType = EndPlateHoleType;
			mitredKneeBCF.EndPlateVertSlot = EndPlateVertSlot;

			mitredKneeBCF.FlangeWeldType = FlangeWeldType;
			mitredKneeBCF.FlangeWeld = FlangeWeld;
			mitredKneeBCF.FlangeWeldSize = FlangeWeldSize;
			mitredKneeBCF.WebWeldType = WebWeldType;
			mitredKneeBCF.WebWeld = WebWeld;
			mitredKneeBCF.WebWeldSize = WebWeldSize;

			mitredKneeBCF.ExtendedEndPlateFormTop = ExtendedEndPlateFormTop;
			mitredKneeBCF.OuterTopBoltSpaV = OuterTopBoltSpaV;
			mitredKneeBCF.OuterTopBoltBeamFlangeDistance = OuterTopBoltBeamFlangeDistance;
			mitredKneeBCF.InnerTopBoltBeamFlangeDistance = InnerTopBoltBeamFlangeDistance;
			mitredKneeBCF.InnerTopBoltSpaV = InnerTopBoltSpaV;
			mitredKneeBCF.ExtendedEndPlateFormBottom = ExtendedEndPlateFormBottom;
			mitredKneeBCF.OuterBottomBoltSpaV = OuterBottomBoltSpaV;
			mitredKneeBCF.OuterBottomBoltBeamFlangeDistance = OuterBottomBoltBeamFlangeDistance;
			mitredKneeBCF.InnerBottomBoltBeamFlangeDistance = InnerBottomBoltBeamFlangeDistance;
			mitredKneeBCF.InnerBottomBoltSpaV = InnerBottomBoltSpaV;

			mitredKneeBCF.ColumnHoleType = ColumnHoleType;
			mitredKneeBCF.ColumnBoltsVertSlot = ColumnBoltsVertSlot;
			mitredKneeBCF.ThicknessOfStiffener = ThicknessOfStiffener;
			mitredKneeBCF.StiffenerWeldType = StiffenerWeldType;
			mitredKneeBCF.StiffenerWeld = StiffenerWeld;
			mitredKneeBCF.StiffenerWeldSize = StiffenerWeldSize;
			mitredKneeBCF.BeamStiffenerMaterial = BeamStiffenerMaterial;
			mitredKneeBCF.BeamStiffenerPlateType = BeamStiffenerPlateType;

			// The Loads spreadsheet is copied last, after all scalar properties.
			CopySpreadsheetsTo(mitredKneeBCF);
		}

		public override bool IsActive(int ID)
		{
			// Decides whether an input ID takes part in the current configuration. EqualData and
			// AcquireData use the answer to skip fields, and ObtainEditionVariableData uses it to
			// decide what to show. IDs without a case here defer to the base class.
			switch (ID)
			{
				case 10:
				case 11:
				case 12:
					return BeamType == MemberSectionType.Tapered;
				case 14:
					// The beam flange position is never active, so EqualData never compares it and
					// AcquireData never reads it back.
					return false;
				case 15:
				case 16:
				case 17:
				case 18:
					return BeamType == MemberSectionType.BUILT_UP;
				case 22:
				case 23:
				case 24:
					return ColumnType == MemberSectionType.Tapered;
				case 25:
					// The column flange position matters only when IsBuiltUpSectionSymmetric
					// reports the column section as not symmetric.
					return !IsBuiltUpSectionSymmetric(ColumnSection);
				case 27:
					return false;
				case 28:
					return BeamType == MemberSectionType.BUILT_UP;
				case 36:
					// The end plate slot direction applies only to the two slotted hole types.
					return EndPlateHoleType == HoleTypes.ShortSlot || EndPlateHoleType == HoleTypes.LongSlot;
				case 38:
				case 39:
					return FlangeWeldType == WeldTypeDraw.Fillet;
				case 41:
				case 42:
					return WebWeldType == WeldTypeDraw.Fillet;
				case 44:
					// The outer top spacing applies only to the 8-bolt forms. For example, a top
					// form of Unstiffened6Bolts makes ID 44 inactive but ID 47 active.
					// Unstiffened2Bolts_in disables ID 45, and Unstiffened2Bolts_out disables ID
					// 46.
					return ExtendedEndPlateFormTop == ExtendedEndPlateForms.Unstiffened8Bolts ||
								 ExtendedEndPlateFormTop == ExtendedEndPlateForms.Stiffened8Bolts;
				case 45:
					return ExtendedEndPlateFormTop != ExtendedEndPlateForms.Unstiffened2Bolts_in;
				case 46:
					return ExtendedEndPlateFormTop != ExtendedEndPlateForms.Unstiffened2Bolts_out;
				case 47:
					return ExtendedEndPlateFormTop == ExtendedEndPlateForms.Unstiffened8Bolts ||
								 ExtendedEndPlateFormTop == ExtendedEndPlateForms.Stiffened8Bolts ||
								 ExtendedEndPlateFormTop == ExtendedEndPlateForms.Unstiffened6Bolts;
				case 49:
					return ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Unstiffened8Bolts ||
								 ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Stiffened8Bolts;
				case 50:
					return ExtendedEndPlateFormBottom != ExtendedEndPlateForms.Unstiffened2Bolts_in;
				case 51:
					return ExtendedEndPlateFormBottom != ExtendedEndPlateForms.Unstiffened2Bolts_out;
				case 52:
					return ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Unstiffened8Bolts ||
								 ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Stiffened8Bolts ||
								 ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Unstiffened6Bolts;
				case 54:
					return ColumnHoleType == HoleTypes.ShortSlot || ColumnHoleType == HoleTypes.LongSlot;
				case 55:
				case 56:
				case 59:
				case 60:
					// The stiffener thickness, weld type, material and plate type follow whichever
					// end is stiffened. A stiffened top with an unstiffened bottom, or the
					// reverse, is enough.
					return ExtendedEndPlateFormTop == ExtendedEndPlateForms.Stiffened4Bolts ||
								 ExtendedEndPlateFormTop == ExtendedEndPlateForms.Stiffened8Bolts ||
								 ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Stiffened4Bolts ||
								 ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Stiffened8Bolts;
				case 57:
				case 58:
					// The stiffener weld name and size need both a stiffened formation and a
					// Fillet stiffener weld. With a Butt stiffener weld, both stay inactive even
					// on a stiffened plate.
					return StiffenerWeldType == WeldTypeDraw.Fillet &&
								 (ExtendedEndPlateFormTop == ExtendedEndPlateForms.Stiffened4Bolts ||
									ExtendedEndPlateFormTop == ExtendedEndPlateForms.Stiffened8Bolts ||
									ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Stiffened4Bolts ||
									ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Stiffened8Bolts);
				default:
					// Any ID not listed above is decided by the base class, including the general
					// inputs 2 to 9.
					return base.IsActive(ID);
			}
		}

		/// <summary>
		/// [IDC_16_EDG_TYPE] = Beam edge type
		/// [IDC_17_ENV_CONDITION] = Environmental condition
		/// [IDC_18_THREAD_EXCLUDE] = Threads excluded from shear plane
		/// [IDC_19_WELD_CATEGORY] = Welding category 1
		/// [IDC_20_CHECK_ISLIMITS] = Ignore recommended limits
		/// [IDC_41_BCF_BEAM_SECTION_TYPE] = Section type
		/// [IDC_27_BEAM_SECTION] = Beam size
		/// [IDC_10T_BEAM_MATERIAL] = Beam material
		/// [IDC_13E_BM_PLT_UH] = Beam initial height
		/// [IDC_14E_BM_PLT_LH] = Beam final height
		/// [IDC_8E_BM_End_PLT_L] = Beam length
		/// [IDC_15E_BM_PLT_SLOPE] = Beam slope angle
		/// [COMBO_BEAM_LOCATION] = Beam flange position
		/// [IDC_44_COLUMN_SECTION] = Column size
		/// [IDC_10T_COLUMN_MATERIAL] = Column material
		/// [IDC_24E_COLUMN_UH] = Column initial height
		/// [IDC_25E_COLUMN_LH] = Column final height
		/// [IDC_4E_COLUMN_L] = Column length
		/// [COMBO_COL_LOCATION] = Column flange position
		/// [IDC_26BL_BolGrid] = Bolts
		/// [IDC_7bl_bolt_row] = Bolts column
		/// [IDC_9CHK_INC_ST] = Include stitch bolts
		/// [IDC_56_PLATE_MATERIAL] = End plate material
		/// [IDC_29_PLATE_THICK] = End plate thickness
		/// [IDC_28_CENT] = End plate LeV
		/// [IDC_31_VERT] = End plate LeH
		/// [IDC_32_HORIZ] = End plate SpaH
		/// [COMBO_HOLE_TYPE] = Hole type
		/// [COMBO_ENDP_SLOT] = Slot direction
		/// [IDC_50_FILLET_TYPE] = Flange weld type
		/// [IDC_0LIST_BEAM_FLANGE_WELD] = Flange weld
		/// [IDC_592T_BEAM_FLANGE_WELD_SIZE] = Flange weld size
		/// [IDC_53_BEAM_WEB_TYPE] = Web weld type
		/// [IDC_51LIST_BEAM_WEB_WELD] = Web weld
		/// [IDC_601T_BEAM_WEB_WELD_SIZE] = Web weld size
		/// [IDC_30_UPPER_EPLAT_FORM] = Upper extended end-plate
		/// [IDC_128_VERT_dist] = Outer top bolt spacingV
		/// [IDC_41_HORIZ_T_dist_1] = Outer top bolt to beam
		/// [IDC_61_HORIZ_T_dist_2] = Inner top bolt to beam
		/// [IDC_65_VERT_dist_1] = Inner top bolt spacingV
		/// [IDC_42_LWR_EPLAT_FORM] = Lower extended end-plate
		/// [IDC_1mg_springback] = Outer bottom bolt spacingV
		/// [IDC_2mg_holedia] = Outer bottom bolt to beam
		/// [IDC_3mg_webthickness] = Inner bottom bolt to beam
		/// [IDC_4mg_washer] = Inner bottom bolt spacingV
		/// [IDC_307_WEB_HOLE_TYPE] = Web hole type
		/// [IDC_306_WEB_SLOT] = Web slot
		/// [IDC_46_STIFFNER_EDIT] = Thickness of stiffener
		/// [IDC_47_WLD_TYPEstf] = Stiffener weld type
		/// [IDC_48LIST_WELD_SIZEstf] = Stiffener weld
		/// [IDC_602T_WELD_SIZEstf] = Stiffener weld size
		/// [IDC_107T_BEAMSTIFFENER_MATERIAL] = Beam Stiffener material
		/// [COMBO_BEAM_STIFFENER_TYPE] = Beam Stiffener type
		/// </summary>
		public override bool EqualData(CDFConnection Other)
		{
			// Any object that is not a MitredKneeBCF is unequal. For a MitredKneeBCF, only the
			// inputs that this instance reports as active are compared, and the first mismatch
			// returns false. Activeness comes from this object's settings, not from Other's. For
			// example, while this BeamType is Prismatic, differing beam depths (IDs 10 to 12) do
			// not make two connections unequal.
			if (!(Other is MitredKneeBCF))
				return false;
			MitredKneeBCF other = (Other as MitredKneeBCF);

			if (IsActive(2) && other.EdgeType != EdgeType)
				return false; //not match
			if (IsActive(3) && other.IsCorrosionExposed != IsCorrosionExposed)
				return false; //not match
			if (IsActive(4) && other.ThreadsIncludedInShearPlane != ThreadsIncludedInShearPlane)
				return false; //not match
			if (IsActive(5) && other.WeldCategory != WeldCategory)
				return false; //not match
			if (IsActive(6) && other.CheckRecommendedLimits != CheckRecommendedLimits)
				return false; //not match
			if (IsActive(7) && other.BeamType != BeamType)
				return false; //not match
			// Names such as sections, materials, bolts and welds are compared with
			// OrdinalIgnoreCase, so names that differ only in letter case count as equal.
			if (IsActive(8) && !other.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase))
				return false; //not match
			if (IsActive(9) && !other.BeamMaterial.Equals(BeamMaterial, StringComparison.OrdinalIgnoreCase))
				return false; //not match
			// Quantity inputs are compared with the Quantity != operator.
			if (IsActive(10) && other.BeamInitialDepth != BeamInitialDepth)
				return false; //not match
			if (IsActive(11) && other.BeamFinalDepth != BeamFinalDepth)
				return false; //not match
			if (IsActive(12) && other.BeamLength != BeamLength)
				return false; //not match
			// The slope angle is a double, so it matches within MathEx.ZERO rather than by exact
			// equality.
			if (IsActive(13) && Math.Abs(other.BeamSlopeAngle - BeamSlopeAngle) > MathEx.ZERO)
				return false; //not match
			if (IsActive(14) && other.BeamFlangePosition != BeamFlangePosition)
				return false; //not match
			if (IsActive(15) && !other.HaunchSection.Equals(HaunchSection, StringComparison.OrdinalIgnoreCase))
				return false; //not match
			if (IsActive(16) && other.HaunchInitialDepth != HaunchInitialDepth)
				return false; //not match
			if (IsActive(17) && other.HaunchFinalDepth != HaunchFinalDepth)
				return false; //not match
			if (IsActive(18) && other.HaunchLength != HaunchLength)
				return false; //not match
			if (IsActive(19) && other.ColumnType != ColumnType)
				return false; //not match
			if (IsActive(20) && !other.ColumnSection.Equals(ColumnSection, StringComparison.OrdinalIgnoreCase))
				return false; //not match
			if (IsActive(21) && !other.ColumnMaterial.Equals(ColumnMaterial, StringComparison.OrdinalIgnoreCase))
				return false; //not match
			if (IsActive(22) && other.ColumnInitialDepth != ColumnInitialDepth)
				return false; //not match
			if (IsActive(23) && other.ColumnFinalDepth != ColumnFinalDepth)
				return false; //not match
			if (IsActive(24) && other.ColumnLength != ColumnLength)
				return false; //not match
			if (IsActive(25) && other.ColumnFlangePosition != ColumnFlangePosition)
				return false; //not match
			if (IsActive(26) && !other.Bolt.Equals(Bolt, StringComparison.OrdinalIgnoreCase))
				return false; //not match
			if (IsActive(27) && other.BoltColumns != BoltColumns)
				return false; //not match
			if (IsActive(28) && other.IncludeStitchBolts != IncludeStitchBolts)
				return false; //not match
			if (IsActive(29) && !other.EndPlateMaterial.Equals(EndPlateMaterial, StringComparison.OrdinalIgnoreCase))
				return false; //not match
			if (IsActive(30) && other.PlateComponentType != PlateComponentType)
				return false; //not match
			if (IsActive(31) && other.EndPlateThickness != EndPlateThickness)
				return false; //not match
			if (IsActive(32) && other.EndPlateLeV != EndPlateLeV)
				return false; //not match
			if (IsActive(33) && other.EndPlateLeH != EndPlateLeH)
				return false; //not match
			if (IsActive(34) && other.EndPlateSpaH != EndPlateSpaH)
				return false; //not match
			if (IsActive(35) && other.EndPlateHoleType != EndPlateHoleType)
				return false; //not match
			if (IsActive(36) && other.EndPlateVertSlot != EndPlateVertSlot)
				return false; //not match
			if (IsActive(37) && other.FlangeWeldType != FlangeWeldType)
				return false; //not match
			if (IsActive(38) && !other.FlangeWeld.Equals(FlangeWeld, StringComparison.OrdinalIgnoreCase))
				return false; //not match
			if (IsActive(39) && other.FlangeWeldSize != FlangeWeldSize)
				return false; //not match
			if (IsActive(40) && other.WebWeldType != WebWeldType)
				return false; //not match
			if (IsActive(41) && !other.WebWeld.Equals(WebWeld, StringComparison.OrdinalIgnoreCase))
				return false; //not match
			if (IsActive(42) && other.WebWeldSize != WebWeldSize)
				return false; //not match
			if (IsActive(43) && other.ExtendedEndPlateFormTop != ExtendedEndPlateFormTop)
				return false; //not match
			if (IsActive(44) && other.OuterTopBoltSpaV != OuterTopBoltSpaV)
				return false; //not match
			if (IsActive(45) && other.OuterTopBoltBeamFlangeDistance != OuterTopBoltBeamFlangeDistance)
				return false; //not match
			if (IsActive(46) && other.InnerTopBoltBeamFlangeDistance != InnerTopBoltBeamFlangeDistance)
				return false; //not match
			if (IsActive(47) && other.InnerTopBoltSpaV != InnerTopBoltSpaV)
				return false; //not match
			if (IsActive(48) && other.ExtendedEndPlateFormBottom != ExtendedEndPlateFormBottom)
				return false; //not match
			if (IsActive(49) && other.OuterBottomBoltSpaV != OuterBottomBoltSpaV)
				return false; //not match
			if (IsActive(50) && other.OuterBottomBoltBeamFlangeDistance != OuterBottomBoltBeamFlangeDistance)
				return false; //not match
			if (IsActive(51) && other.InnerBottomBoltBeamFlangeDistance != InnerBottomBoltBeamFlangeDistance)
				return false; //not match
			if (IsActive(52) && other.InnerBottomBoltSpaV != InnerBottomBoltSpaV)
				return false; //not match
			if (IsActive(53) && other.ColumnHoleType != ColumnHoleType)
				return false; //not match
			if (IsActive(54) && other.ColumnBoltsVertSlot != ColumnBoltsVertSlot)
				return false; //not match
			if (IsActive(55) && other.ThicknessOfStiffener != ThicknessOfStiffener)
				return false; //not match
			if (IsActive(56) && other.StiffenerWeldType != StiffenerWeldType)
				return false; //not match
			if (IsActive(57) && !other.StiffenerWeld.Equals(StiffenerWeld, StringComparison.OrdinalIgnoreCase))
				return false; //not match
			if (IsActive(58) && other.StiffenerWeldSize != StiffenerWeldSize)
				return false; //not match
			if (IsActive(59) && !other.BeamStiffenerMaterial.Equals(BeamStiffenerMaterial, StringComparison.OrdinalIgnoreCase))
				return false; //not match
			if (IsActive(60) && other.BeamStiffenerPlateType != BeamStiffenerPlateType)
				return false; //not match


			return true;
		}

		public override void AssingData(Joint Joint, object DesignParameters)
		{
			MitredKneeJoint mitredKneeJoint = (Joint as MitredKneeJoint);
			DesignParametersAS designParametersAS = (DesignParameters as DesignParametersAS);

			// Each general option is guarded by its own null test. When DesignParameters is not a
			// DesignParametersAS, all five are skipped and the joint properties are still set.
			if (designParametersAS != null)
				designParametersAS.EdgeType = EdgeType;
			if (designParametersAS != null)
				designParametersAS.IsCorrosionExposed = IsCorrosionExposed;
			if (designParametersAS != null)
				designParametersAS.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
			if (designParametersAS != null)
				designParametersAS.WeldCategory = WeldCategory;
			if (designParametersAS != null)
				designParametersAS.CheckRecommendedLimits = CheckRecommendedLimits;
			mitredKneeJoint.BeamType = BeamType;
			// Database indexers turn stored names into objects. HasError's code 1 reports names
			// that the indexer cannot find.
			mitredKneeJoint.BeamSection = mDatabase.Sections[BeamSection];
			mitredKneeJoint.BeamMaterial = mDatabase.Materials[BeamMaterial];
			mitredKneeJoint.BeamInitialDepth = BeamInitialDepth.ToDouble();
			mitredKneeJoint.BeamFinalDepth = BeamFinalDepth.ToDouble();
			mitredKneeJoint.BeamLength = BeamLength.ToDouble();
			mitredKneeJoint.BeamSlopeAngle = BeamSlopeAngle;
			mitredKneeJoint.BeamFlangePosition = BeamFlangePosition;
			mitredKneeJoint.HaunchSection = mDatabase.Sections[HaunchSection];
			mitredKneeJoint.HaunchInitialDepth = HaunchInitialDepth.ToDouble();
			mitredKneeJoint.HaunchFinalDepth = HaunchFinalDepth.ToDouble();
			mitredKneeJoint.HaunchLength = HaunchLength.ToDouble();
			mitredKneeJoint.ColumnType = ColumnType;
			mitredKneeJoint.ColumnSection = mDatabase.Sections[ColumnSection];
			mitredKneeJoint.ColumnMaterial = mDatabase.Materials[ColumnMaterial];
			mitredKneeJoint.ColumnInitialDepth = ColumnInitialDepth.ToDouble();
			mitredKneeJoint.ColumnFinalDepth = ColumnFinalDepth.ToDouble();
			mitredKneeJoint.ColumnLength = ColumnLength.ToDouble();
			mitredKneeJoint.ColumnFlangePosition = ColumnFlangePosition;
			mitredKneeJoint.Bolt = mDatabase.Bolts[Bolt];
			mitredKneeJoint.BoltColumns = BoltColumns;
			mitredKneeJoint.IncludeStitchBolts = IncludeStitchBolts;
			mitredKneeJoint.EndPlateMaterial = mDatabase.Materials[EndPlateMaterial];
			mitredKneeJoint.PlateComponentType = PlateComponentType;
			mitredKneeJoint.EndPlateThickness = EndPlateThickness.ToDouble();
			mitredKneeJoint.EndPlateLeV = EndPlateLeV.ToDouble();
			mitredKneeJoint.EndPlateLeH = EndPlateLeH.ToDouble();
			mitredKneeJoint.EndPlateSpaH = EndPlateSpaH.ToDouble();
			mitredKneeJoint.EndPlateHoleType = EndPlateHoleType;
			mitredKneeJoint.EndPlateVertSlot = EndPlateVertSlot;
			mitredKneeJoint.FlangeWeldType = FlangeWeldType;
			mitredKneeJoint.FlangeWeld = mDatabase.Welds[FlangeWeld];
			mitredKneeJoint.FlangeWeldSize = FlangeWeldSize.ToDouble();
			mitredKneeJoint.WebWeldType = WebWeldType;
			mitredKneeJoint.WebWeld = mDatabase.Welds[WebWeld];
			mitredKneeJoint.WebWeldSize = WebWeldSize.ToDouble();
			// The top formation enum is passed through unchanged, like the other enums.
			mitredKneeJoint.ExtendedEndPlateFormTop = ExtendedEndPlateFormTop; ;
			mitredKneeJoint.OuterTopBoltSpaV = OuterTopBoltSpaV.ToDouble();
			mitredKneeJoint.OuterTopBoltBeamFlangeDistance = OuterTopBoltBeamFlangeDistance.ToDouble();
			mitredKneeJoint.InnerTopBoltBeamFlangeDistance = InnerTopBoltBeamFlangeDistance.ToDouble();
			mitredKneeJoint.InnerTopBoltSpaV = InnerTopBoltSpaV.ToDouble();
			mitredKneeJoint.ExtendedEndPlateFormBottom = ExtendedEndPlateFormBottom;
			mitredKneeJoint.OuterBottomBoltSpaV = OuterBottomBoltSpaV.ToDouble();
			mitredKneeJoint.OuterBottomBoltBeamFlangeDistance = OuterBottomBoltBeamFlangeDistance.ToDouble();
			mitredKneeJoint.InnerBottomBoltBeamFlangeDistance = InnerBottomBoltBeamFlangeDistance.ToDouble();
			mitredKneeJoint.InnerBottomBoltSpaV = InnerBottomBoltSpaV.ToDouble();
			mitredKneeJoint.ColumnHoleType = ColumnHoleType;
			mitredKneeJoint.ColumnBoltsVertSlot = ColumnBoltsVertSlot;
			mitredKneeJoint.ThicknessOfStiffener = ThicknessOfStiffener.ToDouble();
			mitredKneeJoint.StiffenerWeldType = StiffenerWeldType;
			mitredKneeJoint.StiffenerWeld = mDatabase.Welds[StiffenerWeld];
			mitredKneeJoint.StiffenerWeldSize = StiffenerWeldSize.ToDouble();
			mitredKneeJoint.BeamStiffenerMaterial = mDatabase.Materials[BeamStiffenerMaterial];
			mitredKneeJoint.BeamStiffenerPlateType = BeamStiffenerPlateType;

			// These two values are fixed for this connection type and do not come from any
			// property. They are set before UpdateData runs.
			mitredKneeJoint.ColumnPositionType = JointType.KneeInterior;
			mitredKneeJoint.PlateBehaviour = MEPConnectionDesignType.AS;

			//Update design data
			mitredKneeJoint.UpdateData();
		}

		public override void AcquireData(Joint Joint, object DesignParameters)
		{
			// Reads the joint's values back into the properties, skipping inputs that are inactive
			// at that moment. A database-backed name is read back only when the joint holds a
			// non-null object. Order matters: each type or formation is read before the fields it
			// enables. For example, BeamType is read before IDs 10 to 18, so those checks use the
			// joint's beam type rather than the old one.
			MitredKneeJoint mitredKneeJoint = (Joint as MitredKneeJoint);

			if (IsActive(7))
				BeamType = mitredKneeJoint.BeamType;
			if (IsActive(8) && mitredKneeJoint.BeamSection != null)
				BeamSection = mitredKneeJoint.BeamSection.Name;
			if (IsActive(9) && mitredKneeJoint.BeamMaterial != null)
				BeamMaterial = mitredKneeJoint.BeamMaterial.Name;
			if (IsActive(10))
				BeamInitialDepth = Quantity.FromSample(mitredKneeJoint.BeamInitialDepth, BeamInitialDepth);
			if (IsActive(11))
				BeamFinalDepth = Quantity.FromSample(mitredKneeJoint.BeamFinalDepth, BeamFinalDepth);
			if (IsActive(12))
				BeamLength = Quantity.FromSample(mitredKneeJoint.BeamLength, BeamLength);
			if (IsActive(13))
				BeamSlopeAngle = mitredKneeJoint.BeamSlopeAngle;
			if (IsActive(14))
				BeamFlangePosition = mitredKneeJoint.BeamFlangePosition;
			if (IsActive(15) && mitredKneeJoint.HaunchSection != null)
				HaunchSection = mitredKneeJoint.HaunchSection.Name;
			if (IsActive(16))
				HaunchInitialDepth = Quantity.FromSample(mitredKneeJoint.HaunchInitialDepth, HaunchInitialDepth);
			if (IsActive(17))
				HaunchFinalDepth = Quantity.FromSample(mitredKneeJoint.HaunchFinalDepth, HaunchFinalDepth);
			if (IsActive(18))
				HaunchLength = Quantity.FromSample(mitredKneeJoint.HaunchLength, HaunchLength);
			if (IsActive(19))
				ColumnType = mitredKneeJoint.ColumnType;
			if (IsActive(20) && mitredKneeJoint.ColumnSection != null)
				ColumnSection = mitredKneeJoint.ColumnSection.Name;
			if (IsActive(21) && mitredKneeJoint.ColumnMaterial != null)
				ColumnMaterial = mitredKneeJoint.ColumnMaterial.Name;
			if (IsActive(22))
				ColumnInitialDepth = Quantity.FromSample(mitredKneeJoint.ColumnInitialDepth, ColumnInitialDepth);
			if (IsActive(23))
				ColumnFinalDepth = Quantity.FromSample(mitredKneeJoint.ColumnFinalDepth, ColumnFinalDepth);
			if (IsActive(24))
				ColumnLength = Quantity.FromSample(mitredKneeJoint.ColumnLength, ColumnLength);
			if (IsActive(25))
				ColumnFlangePosition = mitredKneeJoint.ColumnFlangePosition;
			if (IsActive(26) && mitredKneeJoint.Bolt != null)
				Bolt = mitredKneeJoint.Bolt.Name;
			if (IsActive(27))
				BoltColumns = mitredKneeJoint.BoltColumns;
			if (IsActive(28))
				IncludeStitchBolts = mitredKneeJoint.IncludeStitchBolts;
			if (IsActive(29) && mitredKneeJoint.EndPlateMaterial != null)
				EndPlateMaterial = mitredKneeJoint.EndPlateMaterial.Name;
			
			// The plate type is copied without an IsActive(30) check.
			PlateComponentType = mitredKneeJoint.PlateComponentType;
			if (IsActive(31))
				EndPlateThickness = Quantity.FromSample(mitredKneeJoint.EndPlateThickness, EndPlateThickness);
			if (IsActive(32))
				EndPlateLeV = Quantity.FromSample(mitredKneeJoint.EndPlateLeV, EndPlateLeV);
			if (IsActive(33))
				EndPlateLeH = Quantity.FromSample(mitredKneeJoint.EndPlateLeH, EndPlateLeH);
			if (IsActive(34))
				EndPlateSpaH = Quantity.FromSample(mitredKneeJoint.EndPlateSpaH, EndPlateSpaH);
			// The hole type is read before ID 36 is checked, so the slot direction follows the
			// joint's hole type.
			if (IsActive(35))
				EndPlateHoleType = mitredKneeJoint.EndPlateHoleType;
			if (IsActive(36))
				EndPlateVertSlot = mitredKneeJoint.EndPlateVertSlot;
			// The flange weld type is read before IDs 38 and 39, so whether the weld name and size
			// come back depends on the joint's weld type.
			if (IsActive(37))
				FlangeWeldType = mitredKneeJoint.FlangeWeldType;
			if (IsActive(38) && mitredKneeJoint.FlangeWeld != null)
				FlangeWeld = mitredKneeJoint.FlangeWeld.Name;
			if (IsActive(39))
				FlangeWeldSize = Quantity.FromSample(mitredKneeJoint.FlangeWeldSize, FlangeWeldSize);
			if (IsActive(40))
				WebWeldType = mitredKneeJoint.WebWeldType;
			if (IsActive(41) && mitredKneeJoint.WebWeld != null)
				WebWeld = mitredKneeJoint.WebWeld.Name;
			if (IsActive(42))
				WebWeldSize = Quantity.FromSample(mitredKneeJoint.WebWeldSize, WebWeldSize);
			
			// Both formations are copied unconditionally and before their bolt distances. IDs 44
			// to 47 and 49 to 52 are then judged against the joint's formations, and the stiffener
			// checks from ID 55 onward see both new formations.
			ExtendedEndPlateFormTop = mitredKneeJoint.ExtendedEndPlateFormTop;
			if (IsActive(44))
				OuterTopBoltSpaV = Quantity.FromSample(mitredKneeJoint.OuterTopBoltSpaV, OuterTopBoltSpaV);
			if (IsActive(45))
				OuterTopBoltBeamFlangeDistance = Quantity.FromSample(mitredKneeJoint.OuterTopBoltBeamFlangeDistance, OuterTopBoltBeamFlangeDistance);
			if (IsActive(46))
				InnerTopBoltBeamFlangeDistance = Quantity.FromSample(mitredKneeJoint.InnerTopBoltBeamFlangeDistance, InnerTopBoltBeamFlangeDistance);
			if (IsActive(47))
				InnerTopBoltSpaV = Quantity.FromSample(mitredKneeJoint.InnerTopBoltSpaV, InnerTopBoltSpaV);
			
			ExtendedEndPlateFormBottom = mitredKneeJoint.ExtendedEndPlateFormBottom;
			if (IsActive(49))
				OuterBottomBoltSpaV = Quantity.FromSample(mitredKneeJoint.OuterBottomBoltSpaV, OuterBottomBoltSpaV);
			if (IsActive(50))
				OuterBottomBoltBeamFlangeDistance = Quantity.FromSample(mitredKneeJoint.OuterBottomBoltBeamFlangeDistance, OuterBottomBoltBeamFlangeDistance);
			if (IsActive(51))
				InnerBottomBoltBeamFlangeDistance = Quantity.FromSample(mitredKneeJoint.InnerBottomBoltBeamFlangeDistance, InnerBottomBoltBeamFlangeDistance);
			if (IsActive(52))
				InnerBottomBoltSpaV = Quantity.FromSample(mitredKneeJoint.InnerBottomBoltSpaV, InnerBottomBoltSpaV);
			
			if (IsActive(53))
				ColumnHoleType = mitredKneeJoint.ColumnHoleType;
			if (IsActive(54))
				ColumnBoltsVertSlot = mitredKneeJoint.ColumnBoltsVertSlot;
			if (IsActive(55))
				ThicknessOfStiffener = Quantity.FromSample(mitredKneeJoint.ThicknessOfStiffener, ThicknessOfStiffener);
			// The stiffener weld type is read before IDs 57 and 58, whose activeness depends on
			// it.
			if (IsActive(56))
				StiffenerWeldType = mitredKneeJoint.StiffenerWeldType;
			if (IsActive(57) && mitredKneeJoint.StiffenerWeld != null)
				StiffenerWeld = mitredKneeJoint.StiffenerWeld.Name;
			if (IsActive(58))
				StiffenerWeldSize = Quantity.FromSample(mitredKneeJoint.StiffenerWeldSize, StiffenerWeldSize);
			if (IsActive(59) && mitredKneeJoint.BeamStiffenerMaterial != null)
				BeamStiffenerMaterial = mitredKneeJoint.BeamStiffenerMaterial.Name;
			if (IsActive(60))
				BeamStiffenerPlateType = mitredKneeJoint.BeamStiffenerPlateType;
		}

		/// <summary>
		/// Restores every default, including the base-class defaults through
		/// AssignDefaultVariablesValue. The Loads spreadsheet is not touched here.
		/// </summary>
		public override void ResetToDefaults()
		{
			AssignDefaultVariablesValue();
		}

		/// <summary>
		/// Writes the base data, then the Loads spreadsheet under "Loads", then every property
		/// under a key equal to its name. Load reads the same keys, so renaming a key here without
		/// also renaming it in Load breaks round-tripping.
		/// </summary>
		public override void Save(IData Data)
		{
			base.Save(Data);
			Loads.SaveToRepository("Loads", Data);

			// Enums are stored as their int values and cast back in Load. Renumbering or
			// reordering an enum's members would change the meaning of saved data.
			Data.Write("EdgeType", (int)EdgeType);
			Data.Write("IsCorrosionExposed", IsCorrosionExposed);
			Data.Write("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
			Data.Write("WeldCategory", (int)WeldCategory);
			Data.Write("CheckRecommendedLimits", CheckRecommendedLimits);
			Data.Write("BeamType", (int)BeamType);
			Data.Write("BeamSection", BeamSection);
			Data.Write("BeamMaterial", BeamMaterial);
			// Quantity values are written as Quantity objects, not converted to doubles.
			Data.Write("BeamInitialDepth", BeamInitialDepth);
			Data.Write("BeamFinalDepth", BeamFinalDepth);
			Data.Write("BeamLength", BeamLength);
			Data.Write("BeamSlopeAngle", BeamSlopeAngle);
			Data.Write("BeamFlangePosition", (int)BeamFlangePosition);
			Data.Write("HaunchSection", HaunchSection);
			Data.Write("HaunchInitialDepth", HaunchInitialDepth);
			Data.Write("HaunchFinalDepth", HaunchFinalDepth);
			Data.Write("HaunchLength", HaunchLength);
			Data.Write("ColumnType", (int)ColumnType);
			Data.Write("ColumnSection", ColumnSection);
			Data.Write("ColumnMaterial", ColumnMaterial);
			Data.Write("ColumnInitialDepth", ColumnInitialDepth);
			Data.Write("ColumnFinalDepth", ColumnFinalDepth);
			Data.Write("ColumnLength", ColumnLength);
			Data.Write("ColumnFlangePosition", (int)ColumnFlangePosition);
			Data.Write("Bolt", Bolt);
			Data.Write("BoltColumns", BoltColumns);
			Data.Write("IncludeStitchBolts", IncludeStitchBolts);
			Data.Write("EndPlateMaterial", EndPlateMaterial);
			Data.Write("PlateComponentType", (int)PlateComponentType);
			Data.Write("EndPlateThickness", EndPlateThickness);
			Data.Write("EndPlateLeV", EndPlateLeV);
			Data.Write("EndPlateLeH", EndPlateLeH);
			Data.Write("EndPlateSpaH", EndPlateSpaH);
			Data.Write("EndPlateHoleType", (int)EndPlateHoleType);
			Data.Write("EndPlateVertSlot", (int)EndPlateVertSlot);

			Data.Write("FlangeWeldType", (int)FlangeWeldType);
			Data.Write("FlangeWeld", FlangeWeld);
			Data.Write("FlangeWeldSize", FlangeWeldSize);
			Data.Write("WebWeldType", (int)WebWeldType);
			Data.Write("WebWeld", WebWeld);
			Data.Write("WebWeldSize", WebWeldSize);
			
			Data.Write("ExtendedEndPlateFormTop", (int)ExtendedEndPlateFormTop);
			Data.Write("OuterTopBoltSpaV", OuterTopBoltSpaV);
			Data.Write("OuterTopBoltBeamFlangeDistance", OuterTopBoltBeamFlangeDistance);
			Data.Write("InnerTopBoltBeamFlangeDistance", InnerTopBoltBeamFlangeDistance);
			Data.Write("InnerTopBoltSpaV", InnerTopBoltSpaV);			
			Data.Write("ExtendedEndPlateFormBottom", (int)ExtendedEndPlateFormBottom);
			Data.Write("OuterBottomBoltSpaV", OuterBottomBoltSpaV);
			Data.Write("OuterBottomBoltBeamFlangeDistance", OuterBottomBoltBeamFlangeDistance);
			Data.Write("InnerBottomBoltBeamFlangeDistance", InnerBottomBoltBeamFlangeDistance);
			Data.Write("InnerBottomBoltSpaV", InnerBottomBoltSpaV);

			Data.Write("ColumnHoleType", (int)ColumnHoleType);
			Data.Write("ColumnBoltsVertSlot", (int)ColumnBoltsVertSlot);
			Data.Write("ThicknessOfStiffener", ThicknessOfStiffener);
			Data.Write("StiffenerWeldType", (int)StiffenerWeldType);
			Data.Write("StiffenerWeld", StiffenerWeld);
			Data.Write("StiffenerWeldSize", StiffenerWeldSize);
			Data.Write("BeamStiffenerMaterial", BeamStiffenerMaterial);
			Data.Write("BeamStiffenerPlateType", (int)BeamStiffenerPlateType);
		}

		/// <summary>
		/// Mirrors Save: base data first, then Loads, then each property under the same key.
		/// </summary>
		public override void Load(IData Data)
		{
			base.Load(Data);
			Loads.ReadFromRepository(Data, "Loads");

			// Each Read is given the property's current value along with the key. After the
			// constructor, that value is the default from AssignDefaultVariablesValue.
			EdgeType = (ElementEdgeType)Data.Read("EdgeType", (int)EdgeType);
			IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
			ThreadsIncludedInShearPlane = Data.Read("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
			WeldCategory = (WeldingCategory)Data.Read("WeldCategory", (int)WeldCategory);
			CheckRecommendedLimits = Data.Read("CheckRecommendedLimits", CheckRecommendedLimits);
			BeamType = (MemberSectionType)Data.Read("BeamType", (int)BeamType);
			BeamSection = Data.Read("BeamSection", BeamSection);
			BeamMaterial = Data.Read("BeamMaterial", BeamMaterial);
			BeamInitialDepth = Data.Read("BeamInitialDepth", BeamInitialDepth);
			BeamFinalDepth = Data.Read("BeamFinalDepth", BeamFinalDepth);
			BeamLength = Data.Read("BeamLength", BeamLength);
			BeamSlopeAngle = Data.Read("BeamSlopeAngle", BeamSlopeAngle);
			BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
			HaunchSection = Data.Read("HaunchSection", HaunchSection);
			HaunchInitialDepth = Data.Read("HaunchInitialDepth", HaunchInitialDepth);
			HaunchFinalDepth = Data.Read("HaunchFinalDepth", HaunchFinalDepth);
			HaunchLength = Data.Read("HaunchLength", HaunchLength);
			ColumnType = (MemberSectionType)Data.Read("ColumnType", (int)ColumnType);
			ColumnSection = Data.Read("ColumnSection", ColumnSection);
			ColumnMaterial = Data.Read("ColumnMaterial", ColumnMaterial);
			ColumnInitialDepth = Data.Read("ColumnInitialDepth", ColumnInitialDepth);
			ColumnFinalDepth = Data.Read("ColumnFinalDepth", ColumnFinalDepth);
			ColumnLength = Data.Read("ColumnLength", ColumnLength);
			ColumnFlangePosition = (BuiltUpIFlangePosition)Data.Read("ColumnFlangePosition", (int)ColumnFlangePosition);
			Bolt = Data.Read("Bolt", Bolt);
			BoltColumns = Data.Read("BoltColumns", BoltColumns);
			IncludeStitchBolts = Data.Read("IncludeStitchBolts", IncludeStitchBolts);
			EndPlateMaterial = Data.Read("EndPlateMaterial", EndPlateMaterial);
			PlateComponentType = (PlateComponentType)Data.Read("PlateComponentType", (int)PlateComponentType);
			EndPlateThickness = Data.Read("EndPlateThickness", EndPlateThickness);
			EndPlateLeV = Data.Read("EndPlateLeV", EndPlateLeV);
			EndPlateLeH = Data.Read("EndPlateLeH", EndPlateLeH);
			EndPlateSpaH = Data.Read("EndPlateSpaH", EndPlateSpaH);
			EndPlateHoleType = (HoleTypes)Data.Read("EndPlateHoleType", (int)EndPlateHoleType);
			EndPlateVertSlot = (SlotDirection)Data.Read("EndPlateVertSlot", (int)EndPlateVertSlot);

			FlangeWeldType = (WeldTypeDraw)Data.Read("FlangeWeldType", (int)FlangeWeldType);
			FlangeWeld = Data.Read("FlangeWeld", FlangeWeld);
			FlangeWeldSize = Data.Read("FlangeWeldSize", FlangeWeldSize);
			WebWeldType = (WeldTypeDraw)Data.Read("WebWeldType", (int)WebWeldType);
			WebWeld = Data.Read("WebWeld", WebWeld);
			WebWeldSize = Data.Read("WebWeldSize", WebWeldSize);
			
			ExtendedEndPlateFormTop = (ExtendedEndPlateForms)Data.Read("ExtendedEndPlateFormTop", (int)ExtendedEndPlateFormTop);
			OuterTopBoltSpaV = Data.Read("OuterTopBoltSpaV", OuterTopBoltSpaV);
			OuterTopBoltBeamFlangeDistance = Data.Read("OuterTopBoltBeamFlangeDistance", OuterTopBoltBeamFlangeDistance);
			InnerTopBoltBeamFlangeDistance = Data.Read("InnerTopBoltBeamFlangeDistance", InnerTopBoltBeamFlangeDistance);
			InnerTopBoltSpaV = Data.Read("InnerTopBoltSpaV", InnerTopBoltSpaV);
			
			ExtendedEndPlateFormBottom = (ExtendedEndPlateForms)Data.Read("ExtendedEndPlateFormBottom", (int)ExtendedEndPlateFormBottom);
			OuterBottomBoltSpaV = Data.Read("OuterBottomBoltSpaV", OuterBottomBoltSpaV);
			OuterBottomBoltBeamFlangeDistance = Data.Read("OuterBottomBoltBeamFlangeDistance", OuterBottomBoltBeamFlangeDistance);
			InnerBottomBoltBeamFlangeDistance = Data.Read("InnerBottomBoltBeamFlangeDistance", InnerBottomBoltBeamFlangeDistance);
			InnerBottomBoltSpaV = Data.Read("InnerBottomBoltSpaV", InnerBottomBoltSpaV);

			ColumnHoleType = (HoleTypes)Data.Read("ColumnHoleType", (int)ColumnHoleType);
			ColumnBoltsVertSlot = (SlotDirection)Data.Read("ColumnBoltsVertSlot", (int)ColumnBoltsVertSlot);
			ThicknessOfStiffener = Data.Read("ThicknessOfStiffener", ThicknessOfStiffener);
			StiffenerWeldType = (WeldTypeDraw)Data.Read("StiffenerWeldType", (int)StiffenerWeldType);
			StiffenerWeld = Data.Read("StiffenerWeld", StiffenerWeld);

			StiffenerWeldSize = Data.Read("StiffenerWeldSize", StiffenerWeldSize);
			BeamStiffenerMaterial = Data.Read("BeamStiffenerMaterial", BeamStiffenerMaterial);
			BeamStiffenerPlateType = (PlateComponentType)Data.Read("BeamStiffenerPlateType", (int)BeamStiffenerPlateType);
		}
		
		/// <summary>
		/// Supplies one value for display or editing, identified by a location and a variable
		/// number. Only location 0 is handled. Each known variable number maps to an input ID and a
		/// formatted current value, and the value is returned only when that input is active. Any
		/// other location or variable number throws ArgumentException. For example, variable 91
		/// with the default Unstiffened4Bolts top formation finds ID 44 inactive and ends at
		/// CreateAsInvalid.
		/// </summary>
		public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
		{
			switch (Location)
			{
				case 0: // SummaryTable
					// Variable numbers here are not the property IDs. Each case returns the
					// property ID in its EditionVariableData, so the two number sets must stay
					// paired as written.
					switch (VariableName)
					{
						// [IDC_27_BEAM_SECTION] = Beam size
						case 15:
							if (IsActive(8))
								return new EditionVariableData(8, BeamSection, null, null);
							break;
						// [IDC_10T_BEAM_MATERIAL] = Beam material
						case 16:
							if (IsActive(9))
								return new EditionVariableData(9, BeamMaterial, null, null);
							break;
						// [IDC_15E_BM_PLT_SLOPE] = Beam slope angle
						case 13:
							if (IsActive(13))
								return new EditionVariableData(13, BeamSlopeAngle.ToSmartString(DataType.Angle), null, null);
							break;
						// [IDC_0LIST_HAUNCH_SECTION] = Haunch size
						case 105:
							if (IsActive(15))
								return new EditionVariableData(15, HaunchSection, null, null);
							break;
						// [IDC_13E_BM_PLT_UH] = Haunch initial height
						case 101:
							if (IsActive(16))
								return new EditionVariableData(16, HaunchInitialDepth.ToUnitSystem().ToSmartString(), null, null);
							break;
						// [IDC_8E_BM_End_PLT_L] = Haunch length
						case 104:
							if (IsActive(18))
								return new EditionVariableData(18, HaunchLength.ToUnitSystem().ToSmartString(), null, null);
							break;
						// [IDC_44_COLUMN_SECTION] = Column size
						case 35:
							if (IsActive(20))
								return new EditionVariableData(20, ColumnSection, null, null);
							break;
						// [IDC_10T_COLUMN_MATERIAL] = Column material
						case 36:
							if (IsActive(21))
								return new EditionVariableData(21, ColumnMaterial, null, null);
							break;
						// [IDC_26BL_BolGrid] = Bolts
						case 30:
							if (IsActive(26))
								return new EditionVariableData(26, Bolt, null, null);
							break;
						// [IDC_56_PLATE_MATERIAL] = End plate material
						case 54:
							// Variable 54 serves two inputs. It shows the end plate material when
							// ID 29 is active, otherwise the beam stiffener material when ID 59 is
							// active, and falls through to invalid when neither is active.
							if (IsActive(29))
								return new EditionVariableData(29, EndPlateMaterial, null, null);
							else if (IsActive(59))
								return new EditionVariableData(59, BeamStiffenerMaterial, null, null);
							break;
						// [IDC_29_PLATE_THICK] = End plate thickness
						case 50:
							if (IsActive(31))
								return new EditionVariableData(31, EndPlateThickness.ToUnitSystem().ToSmartString(), null, null);
							break;
						// [IDC_28_CENT] = End plate LeV
						case 28:
							if (IsActive(32))
								return new EditionVariableData(32, EndPlateLeV.ToUnitSystem().ToSmartString(), null, null);
							break;
						// [IDC_31_VERT] = End plate LeH
						case 29:
							if (IsActive(33))
								return new EditionVariableData(33, EndPlateLeH.ToUnitSystem().ToSmartString(), null, null);
							break;
						// [IDC_32_HORIZ] = End plate SpaH
						case 26:
							if (IsActive(34))
								return new EditionVariableData(34, EndPlateSpaH.ToUnitSystem().ToSmartString(), null, null);
							break;
						// [COMBO_HOLE_TYPE] = Hole type
						case 33:
							if (IsActive(35))
								return new EditionVariableData(35, EndPlateHoleType.Description(), null, null);
							break;
						// [COMBO_ENDP_SLOT] = Slot direction
						case 34:
							if (IsActive(36))
								return new EditionVariableData(36, EndPlateVertSlot.Description(), null, null);
							break;
						// [IDC_592T_BEAM_FLANGE_WELD_SIZE] = Flange weld size
						case 600:
							if (IsActive(39))
								return new EditionVariableData(39, FlangeWeldSize.ToUnitSystem().ToSmartString(), null, null);
							break;
						// [IDC_601T_BEAM_WEB_WELD_SIZE] = Web weld size
						case 601:
							if (IsActive(42))
								return new EditionVariableData(42, WebWeldSize.ToUnitSystem().ToSmartString(), null, null);
							break;
						// [IDC_128_VERT_dist] = Outer top bolt spacingV
						case 91:
							if (IsActive(44))
								return new EditionVariableData(44, OuterTopBoltSpaV.ToUnitSystem().ToSmartString(), null, null);
							break;
						// [IDC_41_HORIZ_T_dist_1] = Outer top bolt to beam
						case 87:
							if (IsActive(45))
								return new EditionVariableData(45, OuterTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString(), null, null);
							break;
						// [IDC_61_HORIZ_T_dist_2] = Inner top bolt to beam
						case 88:
							if (IsActive(46))
								return new EditionVariableData(46, InnerTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString(), null, null);
							break;
						// [IDC_65_VERT_dist_1] = Inner top bolt spacingV
						case 92:
							if (IsActive(47))
								return new EditionVariableData(47, InnerTopBoltSpaV.ToUnitSystem().ToSmartString(), null, null);
							break;
						// [IDC_1mg_springback] = Outer bottom bolt spacingV
						case 94:
							if (IsActive(49))
								return new EditionVariableData(49, OuterBottomBoltSpaV.ToUnitSystem().ToSmartString(), null, null);
							break;
						// [IDC_2mg_holedia] = Outer bottom bolt to beam
						case 90:
							if (IsActive(50))
								return new EditionVariableData(50, OuterBottomBoltBeamFlangeDistance.ToUnitSystem().ToSmartString(), null, null);
							break;
						// [IDC_3mg_webthickness] = Inner bottom bolt to beam
						case 89:
							if (IsActive(51))
								return new EditionVariableData(51, InnerBottomBoltBeamFlangeDistance.ToUnitSystem().ToSmartString(), null, null);
							break;
						// [IDC_4mg_washer] = Inner bottom bolt spacingV
						case 93:
							if (IsActive(52))
								return new EditionVariableData(52, InnerBottomBoltSpaV.ToUnitSystem().ToSmartString(), null, null);
							break;
						// [IDC_307_WEB_HOLE_TYPE] = Web hole type
						case 31:
							if (IsActive(53))
								return new EditionVariableData(53, ColumnHoleType.Description(), null, null);
							break;
						// [IDC_306_WEB_SLOT] = Web slot
						case 32:
							if (IsActive(54))
								return new EditionVariableData(54, ColumnBoltsVertSlot.Description(), null, null);
							break;
						// [IDC_602T_WELD_SIZEstf] = Stiffener weld size
						case 602:
							if (IsActive(58))
								return new EditionVariableData(58, StiffenerWeldSize.ToUnitSystem().ToSmartString(), null, null);
							break;
						default:
							// A variable number with no case is a caller error and throws, unlike
							// a known number whose input is inactive, which yields an invalid
							// result.
							throw new ArgumentException();
					}
					break;
				default:
					throw new ArgumentException();
			}
			// Reached only for a known variable whose input is inactive.
			return EditionVariableData.CreateAsInvalid();
		}
		
		/// <summary>
		/// Copies beam and column geometry from the analytical model joint. Bolts, plates, welds
		/// and formations are left as they are. Each beam or column field is copied only when that
		/// member exists. Tapered depths and haunch values are copied only when their parameter
		/// objects are also present, so a prismatic model member keeps the current depths.
		/// </summary>
		public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
		{
			var modelJointBeamColumnFlange = ModelJoint as IModelJointBeamColumnFlange;

			if (modelJointBeamColumnFlange.Beam != null)
				BeamType = modelJointBeamColumnFlange.Beam.MemberType;
			if (modelJointBeamColumnFlange.Beam != null)
				BeamSection = modelJointBeamColumnFlange.Beam.Section;
			if (modelJointBeamColumnFlange.Beam != null)
				BeamMaterial = modelJointBeamColumnFlange.Beam.Material;
			// Initial and final depths come from TaperedMemberParameters. A member without them
			// leaves BeamInitialDepth and BeamFinalDepth unchanged.
			if (modelJointBeamColumnFlange.Beam != null && modelJointBeamColumnFlange.Beam.TaperedMemberParameters != null)
				BeamInitialDepth = Quantity.FromSample(modelJointBeamColumnFlange.Beam.TaperedMemberParameters.InitialDepth, BeamInitialDepth);
			if (modelJointBeamColumnFlange.Beam != null && modelJointBeamColumnFlange.Beam.TaperedMemberParameters != null)
				BeamFinalDepth = Quantity.FromSample(modelJointBeamColumnFlange.Beam.TaperedMemberParameters.FinalDepth, BeamFinalDepth);
			if (modelJointBeamColumnFlange.Beam != null)
				BeamLength = Quantity.FromSample(modelJointBeamColumnFlange.Beam.Length, BeamLength);
			if (modelJointBeamColumnFlange.Beam != null)
				BeamSlopeAngle = modelJointBeamColumnFlange.Beam.SlopeAngle;
			if (modelJointBeamColumnFlange.Beam != null)
				BeamFlangePosition = modelJointBeamColumnFlange.Beam.FlangePosition;
			// Haunch section, depths and length are taken from HaunchMemberParameters on the beam,
			// not from a separate haunch member.
			if (modelJointBeamColumnFlange.Beam != null && modelJointBeamColumnFlange.Beam.HaunchMemberParameters != null)
				HaunchSection = modelJointBeamColumnFlange.Beam.HaunchMemberParameters.HaunchSection;
			if (modelJointBeamColumnFlange.Beam != null && modelJointBeamColumnFlange.Beam.HaunchMemberParameters != null)
				HaunchInitialDepth = Quantity.FromSample(modelJointBeamColumnFlange.Beam.HaunchMemberParameters.InitialDepth, HaunchInitialDepth);
			if (modelJointBeamColumnFlange.Beam != null && modelJointBeamColumnFlange.Beam.HaunchMemberParameters != null)
				HaunchFinalDepth = Quantity.FromSample(modelJointBeamColumnFlange.Beam.HaunchMemberParameters.FinalDepth, HaunchFinalDepth);
			if (modelJointBeamColumnFlange.Beam != null && modelJointBeamColumnFlange.Beam.HaunchMemberParameters != null)
				HaunchLength = Quantity.FromSample(modelJointBeamColumnFlange.Beam.HaunchMemberParameters.Length, HaunchLength);
			if (modelJointBeamColumnFlange.Column != null)
				ColumnType = modelJointBeamColumnFlange.Column.MemberType;
			if (modelJointBeamColumnFlange.Column != null)
				ColumnSection = modelJointBeamColumnFlange.Column.Section;
			if (modelJointBeamColumnFlange.Column != null)
				ColumnMaterial = modelJointBeamColumnFlange.Column.Material;
			if (modelJointBeamColumnFlange.Column != null && modelJointBeamColumnFlange.Column.TaperedMemberParameters != null)
				ColumnInitialDepth = Quantity.FromSample(modelJointBeamColumnFlange.Column.TaperedMemberParameters.InitialDepth, ColumnInitialDepth);
			if (modelJointBeamColumnFlange.Column != null && modelJointBeamColumnFlange.Column.TaperedMemberParameters != null)
				ColumnFinalDepth = Quantity.FromSample(modelJointBeamColumnFlange.Column.TaperedMemberParameters.FinalDepth, ColumnFinalDepth);
			if (modelJointBeamColumnFlange.Column != null)
				ColumnLength = Quantity.FromSample(modelJointBeamColumnFlange.Column.Length, ColumnLength);
			if (modelJointBeamColumnFlange.Column != null)
				ColumnFlangePosition = modelJointBeamColumnFlange.Column.FlangePosition;
		}

		/// <summary>
		/// Each _Visible method reports whether the top or the bottom formation uses one form. Two
		/// of them can be true together. For example, a top of Unstiffened4Bolts with a bottom of
		/// Stiffened8Bolts makes both ASBEPMitredUnstiffened4Bolts_Visible and
		/// ASBEPMitredstiffened8Bolts_Visible true.
		/// </summary>
		public bool ASBEPMitredUnstiffened2BoltsOut_Visible()
		{
			return ExtendedEndPlateFormTop == ExtendedEndPlateForms.Unstiffened2Bolts_out ||
						 ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Unstiffened2Bolts_out;
		}

		public bool ASBEPMitredUnstiffened2BoltsIn_Visible()
		{
			return ExtendedEndPlateFormTop == ExtendedEndPlateForms.Unstiffened2Bolts_in ||
						 ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Unstiffened2Bolts_in;
		}

		public bool ASBEPMitredUnstiffened4Bolts_Visible()
		{
			return ExtendedEndPlateFormTop == ExtendedEndPlateForms.Unstiffened4Bolts ||
						 ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Unstiffened4Bolts;
		}

		public bool ASBEPMitredstiffened4Bolts_Visible()
		{
			return ExtendedEndPlateFormTop == ExtendedEndPlateForms.Stiffened4Bolts ||
						 ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Stiffened4Bolts;
		}

		public bool ASBEPMitredstiffened8Bolts_Visible()
		{
			return ExtendedEndPlateFormTop == ExtendedEndPlateForms.Stiffened8Bolts ||
						 ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Stiffened8Bolts;
		}

		public bool ASBEPMitredUnstiffened6Bolts_Visible()
		{
			return ExtendedEndPlateFormTop == ExtendedEndPlateForms.Unstiffened6Bolts ||
						 ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Unstiffened6Bolts;
		}

		public bool ASBEPMitredUnstiffened8Bolts_Visible()
		{
			return ExtendedEndPlateFormTop == ExtendedEndPlateForms.Unstiffened8Bolts ||
						 ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Unstiffened8Bolts;
		}

		/// <summary>
		/// True under the same condition that enables the haunch inputs 15 to 18 in IsActive.
		/// </summary>
		public bool ASBEPMitredHaunched_Visible()
		{
			return BeamType == MemberSectionType.BUILT_UP;
		}
		
		/// <summary>
		/// Decides whether a model joint can be taken over. Errors is filled with codes for each
		/// reason it cannot. The one condition checked is a built-up column, which adds code 22.
		/// </summary>
		public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
		{
			var modelJointBeamColumnFlange = ModelJoint as IModelJointBeamColumnFlange;
			var designParameters = ModelJoint.DesignParameters;

			System.Collections.Generic.List<int> errors = new System.Collections.Generic.List<int>();
			if (modelJointBeamColumnFlange.Column.MemberType == MemberSectionType.BUILT_UP)
				errors.Add(22);

			Errors = errors.ToArray();
			// True exactly when no error code was collected, so it agrees with Errors being empty.
			return errors.Count == 0;
		}

		#endregion Methods 
	}

}
