/*
 * Holds the inputs of a bolted end plate beam splice connection and moves them between four
 * places: numbered data items shown to the user, the analysis joint, the repository and the
 * structural model. Each editable value is a descriptor property tied to a data ID from 2 to 47.
 * IsActive decides from the current beam type, bolt columns, hole, weld and end-plate form choices
 * which IDs are in play, and EqualData, AcquireData and ObtainEditionVariableData all consult it.
 * AssingData resolves section, material, bolt and weld names through the connection database into
 * a BEPlateBeamSpliceJoint and then calls UpdateData, while AcquireData copies joint values back
 * for active IDs only. Save and Load pair one string key with each property, and the constructor
 * sets the database field before assigning defaults, because the defaults read entries from it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Bentley.Structural.Units;

using General.Core;
using General.DataRepository;

using MathExtensions;

using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;

using SteelFrameConnectionElements;

using ASConnectionDesign.LanguageStrings;

namespace ASConnectionDesign.Connections
{
	/// <summary>
	/// Bolted end plate beam splice connection
	/// </summary>
	[Connection("Bentley.AS.BEPBeamSplice", "BEPBS", "BEPBeamSpliceAS.html", "{2622E3C3-4CD2-4075-8AF2-D73ECFD12BA1}")]
	[ASConnection("Combined", "BeamSplice", "Bolted end plate")]
	[Model(typeof(IModelJointBeamSplice), typeof(IModelJointDesignSupportBeamAS))]
	[Design(typeof(BEPlateBeamSpliceJoint), typeof(DesignParametersAS))]
    public class BEPBeamSplice : SteelConnectionElements.SteelConnection, IBEPBeamSplice
    {
		#region Fields

    	/// <summary>
    	/// Connection database given to the constructor. AssingData and HasError use it to turn
    	/// stored names into section, material, bolt and weld objects, and
    	/// AssignDefaultVariablesValue reads its default entries. It is set once and never
    	/// replaced.
    	/// </summary>
    	private readonly IConnectionDatabase mDatabase;
    	
    	#endregion

		#region Constructors
		
		/// <summary>
		/// Builds the connection with default inputs and a fresh loads spreadsheet. The order is
		/// required: mDatabase must be assigned before AssignDefaultVariablesValue runs, since the
		/// defaults read DefaultI, DefaultSteel and the default bolt and weld through it, and a
		/// null field at that point would throw.
		/// </summary>
		public BEPBeamSplice(Guid ID, IConnectionDatabase Database) : base(ID, Database)
		{
			mDatabase = Database;
			
			// Calls the private method directly rather than ResetToDefaults, so
			// base.ResetToDefaults still runs first inside it.
			AssignDefaultVariablesValue();

			// This is the only place Loads is created. Its setter is private, and
			// AssignDefaultVariablesValue, CopyDataTo and Load all work on this existing object
			// rather than replacing it.
			Loads = new LoadsMitredKnee("Loads");
		}

		#endregion
		
    	#region Custom
		
		/// <summary>
		/// Writes the loads into the target's existing Loads object through CopyDataTo instead of
		/// assigning the reference. Called last from CopyDataTo, after the scalar properties.
		/// </summary>
		private void CopySpreadsheetsTo(IBEPBeamSplice Target)
		{
			Loads.CopyDataTo(Target.Loads);
		}
		
		#endregion
		
		#region Variables

		/// <summary>
		/// The numbered data handled here runs from ID 1 to 47, so a count of 48 covers IDs 0 to
		/// 47. Adding a data ID means raising this count and extending VariableName, IsActive,
		/// EqualData, AcquireData, HasError and the Save and Load keys together.
		/// </summary>
		protected override int GetDataCount()
		{
			return 48;
		}

		/// <summary>
		/// Maps a data ID to its display label from the language resources. IDs 1 to 47 have
		/// labels, and any other ID, including 0 and 48, falls to the default and gets an empty
		/// string. Several IDs share one resource: 9 with 11, 16 with 47, 26 to 28 with 29 to 31,
		/// and 32 to 36 with 37 to 41. As a result the flange and web weld groups, and the top and
		/// bottom bolt groups, show the same label texts.
		/// </summary>
		protected override string VariableName(int ID)
		{
			switch (ID)
			{
				case 1:
					return ASStrings.LABEL_SER_0000001E;
				case 2:
					return ASStrings.LABEL_SER_0000001F;
				case 3:
					return ASStrings.LABEL_SER_00000020;
				case 4:
					return ASStrings.LABEL_SER_00000021;
				case 5:
					return ASStrings.LABEL_SER_00000022;
				case 6:
					return ASStrings.LABEL_SER_000000CE;
				case 7:
					return ASStrings.LABEL_SER_00000026;
				case 8:
					return ASStrings.LABEL_SER_000000CF;
				case 9:
					return ASStrings.LABEL_SER_00000076;
				case 10:
					return ASStrings.LABEL_SER_00000033;
				case 11:
					return ASStrings.LABEL_SER_00000076;
				case 12:
					return ASStrings.LABEL_SER_000000D0;
				case 13:
					return ASStrings.LABEL_SER_000000D1;
				case 14:
					return ASStrings.LABEL_SER_000000BD;
				case 15:
					return ASStrings.LABEL_SER_000000D2;
				case 16:
					return ASStrings.LABEL_SER_000000C1;
				case 17:
					return ASStrings.LABEL_SER_000000D3;
				case 18:
					return ASStrings.LABEL_SER_0000003A;
				case 19:
					return ASStrings.LABEL_MAR_00000013;
				case 20:
					return ASStrings.LABEL_MAR_00000026;
				case 21:
					return ASStrings.LABEL_SER_000000D6;
				case 22:
					return ASStrings.LABEL_SER_000000D4;
				case 23:
					return ASStrings.LABEL_SER_000000D5;
				case 24:
					return ASStrings.LABEL_SER_000000D7;
				case 25:
					return ASStrings.LABEL_SER_000000D8;
				case 26:
					return ASStrings.LABEL_SER_0000008D;
				case 27:
					return ASStrings.LABEL_SER_0000008E;
				case 28:
					return ASStrings.LABEL_SER_0000008F;
				case 29:
					return ASStrings.LABEL_SER_0000008D;
				case 30:
					return ASStrings.LABEL_SER_0000008E;
				case 31:
					return ASStrings.LABEL_SER_0000008F;
				case 32:
					return ASStrings.LABEL_SER_000000D9;
				case 33:
					return ASStrings.LABEL_SER_000000DA;
				case 34:
					return ASStrings.LABEL_SER_000000DB;
				case 35:
					return ASStrings.LABEL_SER_000000DC;
				case 36:
					return ASStrings.LABEL_SER_000000DD;
				case 37:
					return ASStrings.LABEL_SER_000000D9;
				case 38:
					return ASStrings.LABEL_SER_000000DA;
				case 39:
					return ASStrings.LABEL_SER_000000DB;
				case 40:
					return ASStrings.LABEL_SER_000000DC;
				case 41:
					return ASStrings.LABEL_SER_000000DD;
				case 42:
					return ASStrings.LABEL_SER_000000DE;
				case 43:
					return ASStrings.LABEL_SER_000000DF;
				case 44:
					return ASStrings.LABEL_SER_000000E0;
				case 45:
					return ASStrings.LABEL_SER_000000E1;
				case 46:
					return ASStrings.LABEL_SER_000000E2;
				case 47:
					return ASStrings.LABEL_SER_000000C1;
				// Unknown IDs yield an empty label rather than an exception.
				default:
					return string.Empty;
			}
		}

		#endregion
		
		#region Properties

        /// <summary>
        /// Loads spreadsheet, outside the numbered data IDs. It is copied by CopySpreadsheetsTo and
        /// persisted under the key "Loads" before the other properties in Save and Load.
        /// </summary>
        [Descriptor()]
        public LoadsMitredKnee Loads
        {
        	get;
        	private set;
        }
		
		/// <summary>
		/// Data ID 2, default Sheared. AssingData sends it to DesignParametersAS rather than to the
		/// joint, and AcquireData never reads it back. Save stores it as an int.
		/// </summary>
		[Descriptor()]
		public ElementEdgeType EdgeType
		{
			get;
			set;
		}
		
		/// <summary>
		/// Data ID 3, default false. Like IDs 2 to 6, it only reaches the design parameters, and
		/// only when AssingData receives a DesignParametersAS object.
		/// </summary>
		[Descriptor()]
		public bool IsCorrosionExposed
		{
			get;
			set;
		}
		
		/// <summary>
		/// Data ID 4, default true. It travels to the design parameters only.
		/// </summary>
		[Descriptor()]
		public bool ThreadsIncludedInShearPlane
		{
			get;
			set;
		}
		
		/// <summary>
		/// Data ID 5, default SP, stored as an int. It goes to the design parameters only.
		/// </summary>
		[Descriptor()]
		public WeldingCategory WeldCategory
		{
			get;
			set;
		}
		
		/// <summary>
		/// Data ID 6, default true. It is the last of the design-parameter settings that
		/// AcquireData leaves untouched.
		/// </summary>
		[Descriptor()]
        public bool CheckRecommendedLimits
        {
            get;
            set;
        }
        
        /// <summary>
        /// Data ID 7, a plain double unlike the Quantity dimensions. HasError accepts magnitudes
        /// below 30 plus MathEx.ZERO, so 29.5 and -29.5 pass and 31 returns code 6. EqualData
        /// compares it within MathEx.ZERO rather than exactly. AssignModelData takes it from the
        /// right beam.
        /// </summary>
        [Descriptor()]
        public double SlopeAngle
        {
            get;
            set;
        }
        
        /// <summary>
        /// Data ID 8, default Prismatic. When it is Haunched, IDs 11 to 14 become active. Otherwise
        /// EqualData, AcquireData and the edition lookups skip the haunch fields, although
        /// AssingData still sends them to the joint.
        /// </summary>
        [Descriptor()]
        public MemberSectionType BeamType
        {
            get;
            set;
        }
        
        [Descriptor()]
        public string BeamSection
        {
            get;
            set;
        }

        /// <summary>
        /// Data ID 10, a material name. It returns 0 when blank, 1 when not found and 4 when
        /// ValidMaterial rejects it.
        /// </summary>
        [Descriptor()]
        public string BeamMaterial
        {
            get;
            set;
        }
        
        /// <summary>
        /// Data ID 11, active only for haunched beams. It must match a T or BPlate shape; otherwise
        /// HasError returns 21 after the blank and not-found checks.
        /// </summary>
        [Descriptor()]
        public string HaunchSection
        {
            get;
            set;
        }
        
        /// <summary>
        /// Data ID 12, default 200 mm, active only for haunched beams. It must be greater than
        /// zero, or HasError returns code 5.
        /// </summary>
        [Descriptor()]
        public Quantity HaunchInitialDepth
        {
            get;
            set;
        }
        
        /// <summary>
        /// Data ID 13, default 0 mm. Unlike the other dimensions, zero is allowed, and only a
        /// negative value fails, with code 7.
        /// </summary>
        [Descriptor()]
        public Quantity HaunchFinalDepth
        {
            get;
            set;
        }

        /// <summary>
        /// Data ID 14, default 300 mm. It must be positive (code 5) and is active only for haunched
        /// beams.
        /// </summary>
        [Descriptor()]
        public Quantity HaunchLength
        {
            get;
            set;
        }

        /// <summary>
        /// Data ID 15. AssingData sends it to joint.Material, and AcquireData reads it back from
        /// there. It is also the first choice for edition variable 54 at location 0.
        /// </summary>
        [Descriptor()]
        public string EndPlateMaterial
        {
            set;
            get;
        }
        
        /// <summary>
        /// Data ID 16, default Plate. HasError places no check on it.
        /// </summary>
        [Descriptor()]
        public PlateComponentType PlateComponentType
        {
            set;
            get;
        }

        /// <summary>
        /// Data ID 17, default 28 mm. It reaches the joint as PlateThickness and must be positive
        /// (code 5).
        /// </summary>
        [Descriptor()]
        public Quantity EndPlateThickness
        {
            set;
            get;
        }

        /// <summary>
        /// Data ID 18, a bolt name resolved through mDatabase.Bolts into joint.BoltsSupport. It
        /// returns 0 when blank, 1 when not found and 10 when ValidBolt rejects it.
        /// </summary>
        [Descriptor()]
        public string Bolt
        {
            get;
            set;
        }

        /// <summary>
        /// Data ID 19, default 2. A value of 4 activates SpaH2 (ID 20), and the visibility
        /// predicates split into 2-column and 4-column sets. HasError sets no limit on it.
        /// </summary>
        [Descriptor()]
        public int BoltColumns
        {
            get;
            set;
        }

        /// <summary>
        /// Data ID 20, active only when BoltColumns is 4. It reaches the joint as SupportSpaH2 and
        /// must be positive (code 5).
        /// </summary>
        [Descriptor()]
        public Quantity SpaH2
        {
            get;
            set;
        }

        /// <summary>
        /// Data ID 21, default 140 mm. It reaches the joint as SupportSpaH.
        /// </summary>
        [Descriptor()]
        public Quantity EndPlateSpaH
        {
            get;
            set;
        }

        /// <summary>
        /// Data ID 22, default 40 mm. It reaches the joint as PlateLeV and must be positive.
        /// </summary>
        [Descriptor()]
        public Quantity EndPlateLeV
        {
            get;
            set;
        }

        /// <summary>
        /// Data ID 23, default 35 mm. It reaches the joint as PlateLeH and must be positive.
        /// </summary>
        [Descriptor()]
        public Quantity EndPlateLeH
        {
            get;
            set;
        }

        /// <summary>
        /// Data ID 24, default HoleTypes.Default. ShortSlot or LongSlot activates the slot
        /// direction, ID 25. Editions show it through Description().
        /// </summary>
        [Descriptor()]
        public HoleTypes EndPlateHoleType
        {
            get;
            set;
        }

        /// <summary>
        /// Data ID 25, default Vertical. It is only compared, acquired and offered for editing
        /// while the hole type is a slot.
        /// </summary>
        [Descriptor()]
        public SlotDirection EndPlateVertSlot
        {
            get;
            set;
        }

        /// <summary>
        /// Data ID 26, default Fillet. Only FullPenetration activates IDs 27 and 28, so with the
        /// default both the flange weld and its size are inactive.
        /// </summary>
        [Descriptor()]
        public WeldTypeDraw FlangeWeldType
        {
            get;
            set;
        }

        /// <summary>
        /// Data ID 27, a weld name resolved through mDatabase.Welds. It returns 0 when blank, 1
        /// when not found and 9 when ValidWelds rejects it.
        /// </summary>
        [Descriptor()]
        public string FlangeWeld
        {
            get;
            set;
        }

        /// <summary>
        /// Data ID 28, default 10 mm, active only with a FullPenetration flange weld. It must be
        /// positive.
        /// </summary>
        [Descriptor()]
        public Quantity FlangeWeldSize
        {
            get;
            set;
        }

        /// <summary>
        /// Data ID 29, default FullPenetration. This keeps IDs 30 and 31 active from the start. It
        /// reaches the joint as BeamWebWeldType.
        /// </summary>
        [Descriptor()]
        public WeldTypeDraw WebWeldType
        {
            get;
            set;
        }

        /// <summary>
        /// Data ID 30. It reaches the joint as BeamWebWeld and follows the same 0, 1 and 9 error
        /// codes as the flange weld.
        /// </summary>
        [Descriptor()]
        public string WebWeld
        {
            get;
            set;
        }

        /// <summary>
        /// Data ID 31, default 8 mm. It reaches the joint as BeamWebWeldSize.
        /// </summary>
        [Descriptor()]
        public Quantity WebWeldSize
        {
            get;
            set;
        }

        /// <summary>
        /// Data ID 32, default Unstiffened4Bolts. It drives IDs 33 to 36, and together with the
        /// bottom form it drives IDs 42 to 47. Traced for the default, 33 and 36 are inactive,
        /// while 34 and 35 are active because the form is neither 2-bolt variant.
        /// </summary>
        [Descriptor()]
        public ExtendedEndPlateForms ExtendedEndPlateFormTop
        {
            get;
            set;
        }

        /// <summary>
        /// Data ID 33, active only for the Unstiffened8Bolts and Stiffened8Bolts top forms.
        /// </summary>
        [Descriptor()]
        public Quantity OuterTopBoltSpaV
        {
            set;
            get;
        }
 
        /// <summary>
        /// Data ID 34, active for every top form except Unstiffened2Bolts_in.
        /// </summary>
        [Descriptor()]
        public Quantity OuterTopBoltBeamFlangeDistance
        {
            set;
            get;
        }
 
        /// <summary>
        /// Data ID 35, active for every top form except Unstiffened2Bolts_out.
        /// </summary>
        [Descriptor()]
        public Quantity InnerTopBoltBeamFlangeDistance
        {
            set;
            get;
        }
 
        /// <summary>
        /// Data ID 36, active for Unstiffened6Bolts, Stiffened8Bolts and Unstiffened8Bolts.
        /// </summary>
        [Descriptor()]
        public Quantity InnerTopBoltSpaV
        {
            set;
            get;
        }
 
        /// <summary>
        /// Data ID 37, default Unstiffened4Bolts. It governs IDs 38 to 41 with the same rules the
        /// top form applies to 33 to 36.
        /// </summary>
        [Descriptor()]
        public ExtendedEndPlateForms ExtendedEndPlateFormBottom
        {
            set;
            get;
        }
 
        /// <summary>
        /// Data ID 38, active only for the two 8-bolt bottom forms.
        /// </summary>
        [Descriptor()]
        public Quantity OuterBottomBoltSpaV
        {
            set;
            get;
        }
 
        /// <summary>
        /// Data ID 39, inactive only for the Unstiffened2Bolts_in bottom form.
        /// </summary>
        [Descriptor()]
        public Quantity OuterBottomBoltBeamFlangeDistance
        {
            set;
            get;
        }
 
        /// <summary>
        /// Data ID 40, inactive only for the Unstiffened2Bolts_out bottom form.
        /// </summary>
        [Descriptor()]
        public Quantity InnerBottomBoltBeamFlangeDistance
        {
            set;
            get;
        }
 
        /// <summary>
        /// Data ID 41, active for the 6-bolt and both 8-bolt bottom forms.
        /// </summary>
        [Descriptor()]
        public Quantity InnerBottomBoltSpaV
        {
            set;
            get;
        }
 
        /// <summary>
        /// Data ID 42, default 10 mm. It is active when either the top or the bottom form is
        /// Stiffened4Bolts or Stiffened8Bolts. HasError has no case for it.
        /// </summary>
        [Descriptor()]
        public Quantity ThicknessOfStiffener
        {
            set;
            get;
        }
        
        /// <summary>
        /// Data ID 43, default FullPenetration. It carries the same stiffened-form condition as ID
        /// 42.
        /// </summary>
        [Descriptor()]
        public WeldTypeDraw StiffenerWeldType
        {
            get;
            set;
        }

        /// <summary>
        /// Data ID 44. It is active only when StiffenerWeldType is FullPenetration and a stiffened
        /// form is chosen at either end. It uses the same 0, 1 and 9 error codes as the other
        /// welds.
        /// </summary>
        [Descriptor()]
        public string StiffenerWeld
        {
            get;
            set;
        }

        /// <summary>
        /// Data ID 45, default 6 mm. It is active under the same two conditions as ID 44.
        /// </summary>
        [Descriptor()]
        public Quantity StiffenerWeldSize
        {
            get;
            set;
        }

        /// <summary>
        /// Data ID 46. It is the fallback for edition variable 54 at location 0 when the end plate
        /// material is inactive.
        /// </summary>
        [Descriptor()]
        public string BeamStiffenerMaterial
        {
            set;
            get;
        }

        /// <summary>
        /// Data ID 47, default Plate. It is active whenever a stiffened form is chosen at either
        /// end.
        /// </summary>
        [Descriptor()]
        public PlateComponentType BeamStiffenerPlateType
        {
            set;
            get;
        }

        #endregion
        
        #region IConnection Implementation

		/// <summary>
		/// Copies base data, then every descriptor property in turn, and finally the loads. It
		/// expects a target implementing IBEPBeamSplice. Unlike EqualData, it copies all values
		/// whatever IsActive reports, so inactive haunch or stiffener values carry over too.
		/// </summary>
		public override void CopyDataTo(IConnection Target)
		{
			base.CopyDataTo(Target);
			IBEPBeamSplice syncedTarget = Target as IBEPBeamSplice;

			// Data write to target parameters...
			syncedTarget.EdgeType = EdgeType;
			syncedTarget.IsCorrosionExposed = IsCorrosionExposed;
			syncedTarget.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
			syncedTarget.WeldCategory = WeldCategory;
			syncedTarget.CheckRecommendedLimits = CheckRecommendedLimits;
			syncedTarget.SlopeAngle = SlopeAngle;
			syncedTarget.BeamType = BeamType;
			syncedTarget.BeamSection = BeamSection;
			syncedTarget.BeamMaterial = BeamMaterial;
			syncedTarget.HaunchSection = HaunchSection;
			syncedTarget.HaunchInitialDepth = HaunchInitialDepth;
			syncedTarget.HaunchFinalDepth = HaunchFinalDepth;
			syncedTarget.HaunchLength = HaunchLength;
			syncedTarget.EndPlateMaterial = EndPlateMaterial;
			syncedTarget.PlateComponentType = PlateComponentType;
			syncedTarget.EndPlateThickness = EndPlateThickness;
			syncedTarget.Bolt = Bolt;
			syncedTarget.BoltColumns = BoltColumns;
			syncedTarget.SpaH2 = SpaH2;
			syncedTarget.EndPlateSpaH = EndPlateSpaH;
			syncedTarget.EndPlateLeV = EndPlateLeV;
			syncedTarget.EndPlateLeH = EndPlateLeH;
			syncedTarget.EndPlateHoleType = EndPlateHoleType;
			syncedTarget.EndPlateVertSlot = EndPlateVertSlot;
			syncedTarget.FlangeWeldType = FlangeWeldType;
			syncedTarget.FlangeWeld = FlangeWeld;
			syncedTarget.FlangeWeldSize = FlangeWeldSize;
			syncedTarget.WebWeldType = WebWeldType;
			syncedTarget.WebWeld = WebWeld;
			syncedTarget.WebWeldSize = WebWeldSize;
			syncedTarget.ExtendedEndPlateFormTop = ExtendedEndPlateFormTop;
			syncedTarget.OuterTopBoltSpaV = OuterTopBoltSpaV;
			syncedTarget.OuterTopBoltBeamFlangeDistance = OuterTopBoltBeamFlangeDistance;
			syncedTarget.InnerTopBoltBeamFlangeDistance = InnerTopBoltBeamFlangeDistance;
			syncedTarget.InnerTopBoltSpaV = InnerTopBoltSpaV;
			syncedTarget.ExtendedEndPlateFormBottom = ExtendedEndPlateFormBottom;
			syncedTarget.OuterBottomBoltSpaV = OuterBottomBoltSpaV;
			syncedTarget.OuterBottomBoltBeamFlangeDistance = OuterBottomBoltBeamFlangeDistance;
			syncedTarget.InnerBottomBoltBeamFlangeDistance = InnerBottomBoltBeamFlangeDistance;
			syncedTarget.InnerBottomBoltSpaV = InnerBottomBoltSpaV;
			syncedTarget.ThicknessOfStiffener = ThicknessOfStiffener;
			syncedTarget.StiffenerWeldType = StiffenerWeldType;
			syncedTarget.StiffenerWeld = StiffenerWeld;
			syncedTarget.StiffenerWeldSize = StiffenerWeldSize;
			syncedTarget.BeamStiffenerMaterial = BeamStiffenerMaterial;
			syncedTarget.BeamStiffenerPlateType = BeamStiffenerPlateType;

			// Runs last so that the spreadsheet copy follows the scalar properties.
			CopySpreadsheetsTo(syncedTarget);
		}

		/// <summary>
		/// Reports whether a data ID applies under the current choices. IDs not listed here (2 to
		/// 10, 15 to 19, 21 to 24, 26, 29, 32 and 37) defer to base.IsActive. Example: with the top
		/// form Unstiffened2Bolts_out and the bottom form Stiffened4Bolts, ID 35 is false, ID 34 is
		/// true, and IDs 42, 43, 46 and 47 are true because the stiffener group tests either end.
		/// </summary>
		public override bool IsActive(int ID)
		{
			switch (ID)
			{
				// The haunch section and its three dimensions apply only to haunched beams.
				case 11:
					return BeamType == MemberSectionType.Haunched;
				case 12:
					return BeamType == MemberSectionType.Haunched;
				case 13:
					return BeamType == MemberSectionType.Haunched;
				case 14:
					return BeamType == MemberSectionType.Haunched;
				// The second column spacing only applies with four bolt columns.
				case 20:
					return BoltColumns == 4;
				// Slot direction means something only for slotted holes.
				case 25:
					return EndPlateHoleType == HoleTypes.ShortSlot || EndPlateHoleType == HoleTypes.LongSlot;
				// The flange weld and its size are tied to a full penetration flange weld type.
				// With Fillet, the default, both are off.
				case 27:
					return FlangeWeldType == WeldTypeDraw.FullPenetration;
				case 28:
					return FlangeWeldType == WeldTypeDraw.FullPenetration;
				// Same rule for the web weld group, which defaults to FullPenetration and so
				// starts active.
				case 30:
					return WebWeldType == WeldTypeDraw.FullPenetration;
				case 31:
					return WebWeldType == WeldTypeDraw.FullPenetration;
				// Top bolt dimensions follow the top end-plate form. The outer spacing exists only
				// for the two 8-bolt forms.
				case 33:
					return ExtendedEndPlateFormTop == ExtendedEndPlateForms.Unstiffened8Bolts || ExtendedEndPlateFormTop == ExtendedEndPlateForms.Stiffened8Bolts;
				// Each flange distance is dropped for just one 2-bolt variant: the outer distance
				// for the "in" form and the inner distance for the "out" form.
				case 34:
					return ExtendedEndPlateFormTop != ExtendedEndPlateForms.Unstiffened2Bolts_in;
				case 35:
					return ExtendedEndPlateFormTop != ExtendedEndPlateForms.Unstiffened2Bolts_out;
				// The inner spacing applies to the 6-bolt and 8-bolt top forms.
				case 36:
					return ExtendedEndPlateFormTop == ExtendedEndPlateForms.Unstiffened6Bolts || ExtendedEndPlateFormTop == ExtendedEndPlateForms.Stiffened8Bolts || ExtendedEndPlateFormTop == ExtendedEndPlateForms.Unstiffened8Bolts;
				// IDs 38 to 41 repeat the top rules for the bottom form.
				case 38:
					return ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Unstiffened8Bolts || ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Stiffened8Bolts;
				case 39:
					return ExtendedEndPlateFormBottom != ExtendedEndPlateForms.Unstiffened2Bolts_in;
				case 40:
					return ExtendedEndPlateFormBottom != ExtendedEndPlateForms.Unstiffened2Bolts_out;
				case 41:
					return ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Unstiffened6Bolts || ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Stiffened8Bolts || ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Unstiffened8Bolts;
				// The stiffener group is active as soon as either end uses a stiffened form.
				case 42:
					return ExtendedEndPlateFormTop == ExtendedEndPlateForms.Stiffened4Bolts || ExtendedEndPlateFormTop == ExtendedEndPlateForms.Stiffened8Bolts||ExtendedEndPlateFormBottom ==  ExtendedEndPlateForms.Stiffened4Bolts || ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Stiffened8Bolts;
				case 43:
					return ExtendedEndPlateFormTop == ExtendedEndPlateForms.Stiffened4Bolts || ExtendedEndPlateFormTop == ExtendedEndPlateForms.Stiffened8Bolts || ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Stiffened4Bolts || ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Stiffened8Bolts;
				// The stiffener weld and its size additionally need a full penetration stiffener
				// weld type.
				case 44:
					return StiffenerWeldType == WeldTypeDraw.FullPenetration && (ExtendedEndPlateFormTop == ExtendedEndPlateForms.Stiffened4Bolts || ExtendedEndPlateFormTop == ExtendedEndPlateForms.Stiffened8Bolts || ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Stiffened4Bolts || ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Stiffened8Bolts);
				case 45:
					return StiffenerWeldType == WeldTypeDraw.FullPenetration && (ExtendedEndPlateFormTop == ExtendedEndPlateForms.Stiffened4Bolts || ExtendedEndPlateFormTop == ExtendedEndPlateForms.Stiffened8Bolts || ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Stiffened4Bolts || ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Stiffened8Bolts);
				case 46:
					return ExtendedEndPlateFormTop == ExtendedEndPlateForms.Stiffened4Bolts || ExtendedEndPlateFormTop == ExtendedEndPlateForms.Stiffened8Bolts || ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Stiffened4Bolts || ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Stiffened8Bolts;
				case 47:
					return ExtendedEndPlateFormTop == ExtendedEndPlateForms.Stiffened4Bolts || ExtendedEndPlateFormTop == ExtendedEndPlateForms.Stiffened8Bolts || ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Stiffened4Bolts || ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Stiffened8Bolts;
				default:
					return base.IsActive(ID);
			}
		}

        /// <summary>
        /// Compares field by field, stopping at the first difference. It checks only IDs that are
        /// active in this instance and never consults the other object's activity. Two prismatic
        /// splices that differ only in haunch depths therefore count as equal. Names compare
        /// without regard to case, SlopeAngle within MathEx.ZERO, and Quantity values with !=. The
        /// loads spreadsheet is not compared.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // The pattern match returns false for null or any other connection type and binds the
            // typed object at the same time.
            if (!(Other is BEPBeamSplice target))
                return false;

            if (IsActive(2) && target.EdgeType != EdgeType)
                return false;

            if (IsActive(3) && target.IsCorrosionExposed != IsCorrosionExposed)
                return false;

            if (IsActive(4) && target.ThreadsIncludedInShearPlane != ThreadsIncludedInShearPlane)
                return false;

            if (IsActive(5) && target.WeldCategory != WeldCategory)
                return false;

            if (IsActive(6) && target.CheckRecommendedLimits != CheckRecommendedLimits)
                return false;

            // A tolerance compare, so 10.0 and 10.0 plus a difference below MathEx.ZERO still
            // count as the same slope.
            if (IsActive(7) && Math.Abs(target.SlopeAngle - SlopeAngle) > MathEx.ZERO)
                return false;

            if (IsActive(8) && target.BeamType != BeamType)
                return false;

            if (IsActive(9) && !target.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(10) && !target.BeamMaterial.Equals(BeamMaterial, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(11) && !target.HaunchSection.Equals(HaunchSection, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(12) && target.HaunchInitialDepth != HaunchInitialDepth)
                return false;

            if (IsActive(13) && target.HaunchFinalDepth != HaunchFinalDepth)
                return false;

            if (IsActive(14) && target.HaunchLength != HaunchLength)
                return false;

            if (IsActive(15) && !target.EndPlateMaterial.Equals(EndPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(16) && target.PlateComponentType != PlateComponentType)
                return false;

            if (IsActive(17) && target.EndPlateThickness != EndPlateThickness)
                return false;
            
            if (IsActive(18) && !target.Bolt.Equals(Bolt, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(19) && target.BoltColumns != BoltColumns)
                return false;

            if (IsActive(20) && target.SpaH2 != SpaH2)
                return false;

            if (IsActive(21) && target.EndPlateSpaH != EndPlateSpaH)
                return false;

            if (IsActive(22) && target.EndPlateLeV != EndPlateLeV)
                return false;

            if (IsActive(23) && target.EndPlateLeH != EndPlateLeH)
                return false;

            if (IsActive(24) && target.EndPlateHoleType != EndPlateHoleType)
                return false;

            if (IsActive(25) && target.EndPlateVertSlot != EndPlateVertSlot)
                return false;

            if (IsActive(26) && target.FlangeWeldType != FlangeWeldType)
                return false;

            if (IsActive(27) && !target.FlangeWeld.Equals(FlangeWeld, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(28) && target.FlangeWeldSize != FlangeWeldSize)
                return false;

            if (IsActive(29) && target.WebWeldType != WebWeldType)
                return false;

            if (IsActive(30) && !target.WebWeld.Equals(WebWeld, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(31) && target.WebWeldSize != WebWeldSize)
                return false;

            if (IsActive(32) && target.ExtendedEndPlateFormTop != ExtendedEndPlateFormTop)
                return false;

            if (IsActive(33) && target.OuterTopBoltSpaV != OuterTopBoltSpaV)
                return false;

            if (IsActive(34) && target.OuterTopBoltBeamFlangeDistance != OuterTopBoltBeamFlangeDistance)
                return false;

            if (IsActive(35) && target.InnerTopBoltBeamFlangeDistance != InnerTopBoltBeamFlangeDistance)
                return false;
            
            if (IsActive(36) && target.InnerTopBoltSpaV != InnerTopBoltSpaV)
                return false;

            if (IsActive(37) && target.ExtendedEndPlateFormBottom != ExtendedEndPlateFormBottom)
                return false;

            if (IsActive(38) && target.OuterBottomBoltSpaV != OuterBottomBoltSpaV)
                return false;
 
            if (IsActive(39) && target.OuterBottomBoltBeamFlangeDistance != OuterBottomBoltBeamFlangeDistance)
                return false;
 
            if (IsActive(40) && target.InnerBottomBoltBeamFlangeDistance != InnerBottomBoltBeamFlangeDistance)
                return false;
            
            if (IsActive(41) && target.InnerBottomBoltSpaV != InnerBottomBoltSpaV)
                return false;

			if (IsActive(42) && target.ThicknessOfStiffener != ThicknessOfStiffener)
                return false;

            if (IsActive(43) && target.StiffenerWeldType != StiffenerWeldType)
                return false;

            if (IsActive(44) && !target.StiffenerWeld.Equals(StiffenerWeld, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(45) && target.StiffenerWeldSize != StiffenerWeldSize)
                return false;

            if (IsActive(46) && !target.BeamStiffenerMaterial.Equals(BeamStiffenerMaterial, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(47) && target.BeamStiffenerPlateType != BeamStiffenerPlateType)
                return false;

            return true;
        }

		public override void AssingData(Joint Joint, object DesignParameters)
		{
			var joint = Joint as BEPlateBeamSpliceJoint;
			var design = DesignParameters as DesignParametersAS;

			if (design != null)
				design.EdgeType = EdgeType;
			if (design != null)
				design.IsCorrosionExposed = IsCorrosionExposed;
			if (design != null)
				design.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
			if (design != null)
				design.WeldCategory = WeldCategory;
			if (design != null)
				design.CheckRecommendedLimits = CheckRecommendedLimits;
			joint.SlopeAngle = SlopeAngle;
			joint.BeamType = BeamType;
			// The database lookups repeat the ones HasError checks for null, where blank or
			// unknown names give codes 0 and 1.
			joint.BeamSection = mDatabase.Sections[BeamSection];
			joint.BeamMaterial = mDatabase.Materials[BeamMaterial];
			joint.HaunchSection = mDatabase.Sections[HaunchSection];
			joint.HaunchInitialDepth = HaunchInitialDepth.ToDouble();
			joint.HaunchFinalDepth = HaunchFinalDepth.ToDouble();
			joint.HaunchLength = HaunchLength.ToDouble();
			joint.Material = mDatabase.Materials[EndPlateMaterial];
			joint.PlateComponentType = PlateComponentType;
			joint.PlateThickness = EndPlateThickness.ToDouble();
			joint.BoltsSupport = mDatabase.Bolts[Bolt];
			joint.BoltColumns = BoltColumns;
			joint.SupportSpaH2 = SpaH2.ToDouble();
			joint.SupportSpaH = EndPlateSpaH.ToDouble();
			joint.PlateLeV = EndPlateLeV.ToDouble();
			joint.PlateLeH = EndPlateLeH.ToDouble();
			joint.PlateHoleType = EndPlateHoleType;
			joint.PlateVertSlot = EndPlateVertSlot;
			joint.FlangeWeldType = FlangeWeldType;
			joint.FlangeWeld = mDatabase.Welds[FlangeWeld];
			joint.FlangeWeldSize = FlangeWeldSize.ToDouble();
			joint.BeamWebWeldType = WebWeldType;
			joint.BeamWebWeld = mDatabase.Welds[WebWeld];
			joint.BeamWebWeldSize = WebWeldSize.ToDouble();
			joint.ExtendedEndPlateFormTop = ExtendedEndPlateFormTop;
			joint.OuterTopBoltSpaV = OuterTopBoltSpaV.ToDouble();
			joint.OuterTopBoltBeamFlangeDistance = OuterTopBoltBeamFlangeDistance.ToDouble();
			joint.InnerTopBoltBeamFlangeDistance = InnerTopBoltBeamFlangeDistance.ToDouble();
			joint.InnerTopBoltSpaV = InnerTopBoltSpaV.ToDouble();
			joint.ExtendedEndPlateFormBottom = ExtendedEndPlateFormBottom;
			joint.OuterBottomBoltSpaV = OuterBottomBoltSpaV.ToDouble();
			joint.OuterBottomBoltBeamFlangeDistance = OuterBottomBoltBeamFlangeDistance.ToDouble();
			joint.InnerBottomBoltBeamFlangeDistance = InnerBottomBoltBeamFlangeDistance.ToDouble();
			joint.InnerBottomBoltSpaV = InnerBottomBoltSpaV.ToDouble();
			joint.ThicknessOfStiffener = ThicknessOfStiffener.ToDouble();
			joint.StiffenerWeldType = StiffenerWeldType;
			joint.StiffenerWeld = mDatabase.Welds[StiffenerWeld];
			joint.StiffenerWeldSize = StiffenerWeldSize.ToDouble();
			joint.BeamStiffenerMaterial = mDatabase.Materials[BeamStiffenerMaterial];
			joint.BeamStiffenerPlateType = BeamStiffenerPlateType;
			// These two joint settings are fixed here and are not user data. AcquireData does not
			// read them back.
			joint.PlateBehaviour = MEPConnectionDesignType.AS;
			joint.IncludeMiniHaunch = false;
			// Called only after every input above is in place.
			joint.UpdateData();
		}

		/// <summary>
		/// Reverses AssingData for active IDs only, leaving inactive properties with their current
		/// values. The design-parameter settings, IDs 2 to 6, are not read back. Object references
		/// are copied back as their Name and only when non-null; otherwise the stored name stays.
		/// Dimensions are rebuilt with Quantity.FromSample, using the current quantity as the
		/// sample.
		/// </summary>
		public override void AcquireData(Joint Joint, object DesignParameters)
		{
			var joint = Joint as BEPlateBeamSpliceJoint;

			if (IsActive(7))
				SlopeAngle = joint.SlopeAngle;
			// Order matters. BeamType is read here before the haunch IDs 11 to 14 are checked, so
			// their activity reflects the joint's beam type just acquired. In the same way,
			// BoltColumns precedes ID 20, the hole type precedes ID 25, the weld types precede
			// their welds and sizes, and each end-plate form precedes its bolt dimensions.
			if (IsActive(8))
				BeamType = joint.BeamType;
			if (IsActive(9) && joint.BeamSection != null)
                BeamSection = joint.BeamSection.Name;
			if (IsActive(10) && joint.BeamMaterial != null)
                BeamMaterial = joint.BeamMaterial.Name;
			if (IsActive(11) && joint.HaunchSection != null)
                HaunchSection = joint.HaunchSection.Name;
			if (IsActive(12))
				HaunchInitialDepth = Quantity.FromSample(joint.HaunchInitialDepth, HaunchInitialDepth);
			if (IsActive(13))
				HaunchFinalDepth = Quantity.FromSample(joint.HaunchFinalDepth, HaunchFinalDepth);
			if (IsActive(14))
				HaunchLength = Quantity.FromSample(joint.HaunchLength, HaunchLength);
			// The end plate material comes back from the joint's generic Material member,
			// mirroring AssingData.
			if (IsActive(15) && joint.Material != null)
                EndPlateMaterial = joint.Material.Name;
			if (IsActive(16))
				PlateComponentType = joint.PlateComponentType;
			if (IsActive(17))
				EndPlateThickness = Quantity.FromSample(joint.PlateThickness, EndPlateThickness);
			if (IsActive(18) && joint.BoltsSupport != null)
                Bolt = joint.BoltsSupport.Name;
			if (IsActive(19))
				BoltColumns = joint.BoltColumns;
			if (IsActive(20))
				SpaH2 = Quantity.FromSample(joint.SupportSpaH2, SpaH2);
			if (IsActive(21))
				EndPlateSpaH = Quantity.FromSample(joint.SupportSpaH, EndPlateSpaH);
			if (IsActive(22))
				EndPlateLeV = Quantity.FromSample(joint.PlateLeV, EndPlateLeV);
			if (IsActive(23))
				EndPlateLeH = Quantity.FromSample(joint.PlateLeH, EndPlateLeH);
			if (IsActive(24))
				EndPlateHoleType = joint.PlateHoleType;
			if (IsActive(25))
				EndPlateVertSlot = joint.PlateVertSlot;
			if (IsActive(26))
				FlangeWeldType = joint.FlangeWeldType;
			if (IsActive(27) && joint.FlangeWeld != null)
                FlangeWeld = joint.FlangeWeld.Name;
			if (IsActive(28))
				FlangeWeldSize = Quantity.FromSample(joint.FlangeWeldSize, FlangeWeldSize);
			if (IsActive(29))
				WebWeldType = joint.BeamWebWeldType;
			if (IsActive(30) && joint.BeamWebWeld != null)
                WebWeld = joint.BeamWebWeld.Name;
			if (IsActive(31))
				WebWeldSize = Quantity.FromSample(joint.BeamWebWeldSize, WebWeldSize);
			if (IsActive(32))
				ExtendedEndPlateFormTop = joint.ExtendedEndPlateFormTop;
			if (IsActive(33))
				OuterTopBoltSpaV = Quantity.FromSample(joint.OuterTopBoltSpaV, OuterTopBoltSpaV);
			if (IsActive(34))
				OuterTopBoltBeamFlangeDistance = Quantity.FromSample(joint.OuterTopBoltBeamFlangeDistance, OuterTopBoltBeamFlangeDistance);
			if (IsActive(35))
				InnerTopBoltBeamFlangeDistance = Quantity.FromSample(joint.InnerTopBoltBeamFlangeDistance, InnerTopBoltBeamFlangeDistance);
			if (IsActive(36))
				InnerTopBoltSpaV = Quantity.FromSample(joint.InnerTopBoltSpaV, InnerTopBoltSpaV);
			if (IsActive(37))
				ExtendedEndPlateFormBottom = joint.ExtendedEndPlateFormBottom;
			if (IsActive(38))
				OuterBottomBoltSpaV = Quantity.FromSample(joint.OuterBottomBoltSpaV, OuterBottomBoltSpaV);
			if (IsActive(39))
				OuterBottomBoltBeamFlangeDistance = Quantity.FromSample(joint.OuterBottomBoltBeamFlangeDistance, OuterBottomBoltBeamFlangeDistance);
			if (IsActive(40))
				InnerBottomBoltBeamFlangeDistance = Quantity.FromSample(joint.InnerBottomBoltBeamFlangeDistance, InnerBottomBoltBeamFlangeDistance);
			if (IsActive(41))
				InnerBottomBoltSpaV = Quantity.FromSample(joint.InnerBottomBoltSpaV, InnerBottomBoltSpaV);
			if (IsActive(42))
				ThicknessOfStiffener = Quantity.FromSample(joint.ThicknessOfStiffener, ThicknessOfStiffener);
			if (IsActive(43))
				StiffenerWeldType = joint.StiffenerWeldType;
			if (IsActive(44) && joint.StiffenerWeld != null)
                StiffenerWeld = joint.StiffenerWeld.Name;
			if (IsActive(45))
				StiffenerWeldSize = Quantity.FromSample(joint.StiffenerWeldSize, StiffenerWeldSize);
			if (IsActive(46) && joint.BeamStiffenerMaterial != null)
                BeamStiffenerMaterial = joint.BeamStiffenerMaterial.Name;
			if (IsActive(47))
				BeamStiffenerPlateType = joint.BeamStiffenerPlateType;
		}

        #endregion
		
        #region IData Implementation
		
		/// <summary>
		/// Delegates to the same routine the constructor uses, so both paths share one set of
		/// defaults. Loads is not touched.
		/// </summary>
		public override void ResetToDefaults()
		{
			AssignDefaultVariablesValue();
		}

		/// <summary>
		/// Resets base data first, then assigns every property. Traced for the result: the beam is
		/// prismatic, so IDs 11 to 14 are off. Two columns switch off ID 20, the default hole type
		/// switches off 25, and the fillet flange weld switches off 27 and 28. The full penetration
		/// web weld keeps 30 and 31 on. Both forms are Unstiffened4Bolts, so the stiffener IDs 42
		/// to 47 are off.
		/// </summary>
		private void AssignDefaultVariablesValue()
		{
			base.ResetToDefaults();

			EdgeType = ElementEdgeType.Sheared;
			IsCorrosionExposed = false;
			ThreadsIncludedInShearPlane = true;
			WeldCategory = WeldingCategory.SP;
			CheckRecommendedLimits = true;
			SlopeAngle = 0;
			BeamType = MemberSectionType.Prismatic;
			// Section, material, bolt and weld defaults are the names of the database's default
			// entries, which is why mDatabase must already be set.
			BeamSection = mDatabase.Sections.DefaultI.Name;
			BeamMaterial = mDatabase.Materials.DefaultSteel.Name;
			HaunchSection = mDatabase.Sections.DefaultI.Name;
			// Dimensions are parsed from persistence strings that carry their unit, such as "200
			// mm".
			HaunchInitialDepth = Quantity.ParsePersistenceString("200 mm");
			HaunchFinalDepth = Quantity.ParsePersistenceString("0 mm");
			HaunchLength = Quantity.ParsePersistenceString("300 mm");
			EndPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			PlateComponentType = PlateComponentType.Plate;
			EndPlateThickness = Quantity.ParsePersistenceString("28 mm");
			Bolt = mDatabase.Bolts.Default.Name;
			BoltColumns = 2;
			SpaH2 = Quantity.ParsePersistenceString("2 in");
			EndPlateSpaH = Quantity.ParsePersistenceString("140 mm");
			EndPlateLeV = Quantity.ParsePersistenceString("40 mm");
			EndPlateLeH = Quantity.ParsePersistenceString("35 mm");
			EndPlateHoleType = HoleTypes.Default;
			EndPlateVertSlot = SlotDirection.Vertical;
			FlangeWeldType = WeldTypeDraw.Fillet;
			FlangeWeld = mDatabase.Welds.Default.Name;
			FlangeWeldSize = Quantity.ParsePersistenceString("10 mm");
			WebWeldType = WeldTypeDraw.FullPenetration;
			WebWeld = mDatabase.Welds.Default.Name;
			WebWeldSize = Quantity.ParsePersistenceString("8 mm");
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
			ThicknessOfStiffener = Quantity.ParsePersistenceString("10 mm");
			StiffenerWeldType = WeldTypeDraw.FullPenetration;
			StiffenerWeld = mDatabase.Welds.Default.Name;
			StiffenerWeldSize = Quantity.ParsePersistenceString("6 mm");
			BeamStiffenerMaterial = mDatabase.Materials.DefaultSteel.Name;
			BeamStiffenerPlateType = PlateComponentType.Plate;
		}

		/// <summary>
		/// Writes base data, then the loads under "Loads", then one key per property named after
		/// the property. Enums are cast to int, so stored files hold their numeric values, and
		/// changing the numbering of those enums would change how saved data reads back. Keys here
		/// must match those in Load exactly.
		/// </summary>
		public override void Save(IData Data)
		{
			base.Save(Data);
			Loads.SaveToRepository("Loads", Data);

			Data.Write("EdgeType", (int)EdgeType);
			Data.Write("IsCorrosionExposed", IsCorrosionExposed);
			Data.Write("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
			Data.Write("WeldCategory", (int)WeldCategory);
			Data.Write("CheckRecommendedLimits", CheckRecommendedLimits);
			Data.Write("SlopeAngle", SlopeAngle);
			Data.Write("BeamType", (int)BeamType);
			Data.Write("BeamSection", BeamSection);
			Data.Write("BeamMaterial", BeamMaterial);
			Data.Write("HaunchSection", HaunchSection);
			Data.Write("HaunchInitialDepth", HaunchInitialDepth);
			Data.Write("HaunchFinalDepth", HaunchFinalDepth);
			Data.Write("HaunchLength", HaunchLength);
			Data.Write("EndPlateMaterial", EndPlateMaterial);
			Data.Write("PlateComponentType", (int)PlateComponentType);
			Data.Write("EndPlateThickness", EndPlateThickness);
			Data.Write("Bolt", Bolt);
			Data.Write("BoltColumns", BoltColumns);
			Data.Write("SpaH2", SpaH2);
			Data.Write("EndPlateSpaH", EndPlateSpaH);
			Data.Write("EndPlateLeV", EndPlateLeV);
			Data.Write("EndPlateLeH", EndPlateLeH);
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
			Data.Write("ThicknessOfStiffener", ThicknessOfStiffener);
			Data.Write("StiffenerWeldType", (int)StiffenerWeldType);
			Data.Write("StiffenerWeld", StiffenerWeld);
			Data.Write("StiffenerWeldSize", StiffenerWeldSize);
			Data.Write("BeamStiffenerMaterial", BeamStiffenerMaterial);
			Data.Write("BeamStiffenerPlateType", (int)BeamStiffenerPlateType);
		}

		/// <summary>
		/// Mirrors Save key for key. Each Read passes the property's current value as the fallback,
		/// so a key missing from the data leaves that property unchanged, which after construction
		/// means its default. Enum keys are read as int and cast back.
		/// </summary>
		public override void Load(IData Data)
		{
			base.Load(Data);
			Loads.ReadFromRepository(Data, "Loads");

			EdgeType = (ElementEdgeType)Data.Read("EdgeType", (int)EdgeType);
			IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
			ThreadsIncludedInShearPlane = Data.Read("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
			WeldCategory = (WeldingCategory)Data.Read("WeldCategory", (int)WeldCategory);
			CheckRecommendedLimits = Data.Read("CheckRecommendedLimits", CheckRecommendedLimits);
			SlopeAngle = Data.Read("SlopeAngle", SlopeAngle);
			BeamType = (MemberSectionType)Data.Read("BeamType", (int)BeamType);
			BeamSection = Data.Read("BeamSection", BeamSection);
			BeamMaterial = Data.Read("BeamMaterial", BeamMaterial);
			HaunchSection = Data.Read("HaunchSection", HaunchSection);
			HaunchInitialDepth = Data.Read("HaunchInitialDepth", HaunchInitialDepth);
			HaunchFinalDepth = Data.Read("HaunchFinalDepth", HaunchFinalDepth);
			HaunchLength = Data.Read("HaunchLength", HaunchLength);
			EndPlateMaterial = Data.Read("EndPlateMaterial", EndPlateMaterial);
			PlateComponentType = (PlateComponentType)Data.Read("PlateComponentType", (int)PlateComponentType);
			EndPlateThickness = Data.Read("EndPlateThickness", EndPlateThickness);
			Bolt = Data.Read("Bolt", Bolt);
			BoltColumns = Data.Read("BoltColumns", BoltColumns);
			SpaH2 = Data.Read("SpaH2", SpaH2);
			EndPlateSpaH = Data.Read("EndPlateSpaH", EndPlateSpaH);
			EndPlateLeV = Data.Read("EndPlateLeV", EndPlateLeV);
			EndPlateLeH = Data.Read("EndPlateLeH", EndPlateLeH);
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
			ThicknessOfStiffener = Data.Read("ThicknessOfStiffener", ThicknessOfStiffener);
			StiffenerWeldType = (WeldTypeDraw)Data.Read("StiffenerWeldType", (int)StiffenerWeldType);
			StiffenerWeld = Data.Read("StiffenerWeld", StiffenerWeld);
			StiffenerWeldSize = Data.Read("StiffenerWeldSize", StiffenerWeldSize);
			BeamStiffenerMaterial = Data.Read("BeamStiffenerMaterial", BeamStiffenerMaterial);
			BeamStiffenerPlateType = (PlateComponentType)Data.Read("BeamStiffenerPlateType", (int)BeamStiffenerPlateType);
		}
		
		#endregion
				
        #region Data ID 2 ElementEdgeType
        #endregion

        #region Data ID 3 IsCorrosionExposed
        #endregion

        #region Data ID 4 ThreadsIncludedInShearPlane
        #endregion

        #region Data ID 5 WeldingCategory
        #endregion

        #region Data ID 6 CheckRecommendedLimits
        #endregion

        #region Data ID 7 SlopeAngle
        #endregion

        #region Data ID 8 MemberSectionType
        #endregion

        #region Data ID 9 BeamSection
        #endregion

        #region Data ID 10 BeamMaterial
        #endregion

        #region Data ID 11 HaunchSection
        #endregion

        #region Data ID 12 HaunchInitialDepth
        #endregion

        #region Data ID 13 HaunchFinalDepth
        #endregion

        #region Data ID 14 HaunchLength
        #region Editions
        /// <summary>
        /// Returns the data ID and display text behind an edition variable at a given location.
        /// Locations 1 and 2 carry the same beam-level entries, and location 0 carries the end
        /// plate, bolt and weld entries. An unknown location, or an unknown variable within a known
        /// location, throws ArgumentException. A known variable whose data ID is inactive breaks
        /// out and returns CreateAsInvalid. Example: location 0, variable 231 returns invalid with
        /// two bolt columns; with four, it returns ID 20 and the converted SpaH2 text.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
		{
			switch (Location)
			{
				case 2:
					switch (VariableName)
					{
						case 13:
							if (IsActive(7))
								return new EditionVariableData(7, SlopeAngle.ToSmartString());
							break;
						case 15:
							if (IsActive(9))
								return new EditionVariableData(9, BeamSection);
							break;
						case 16:
							if (IsActive(10))
								return new EditionVariableData(10, BeamMaterial);
							break;
						case 105:
							if (IsActive(11))
								return new EditionVariableData(11, HaunchSection);
							break;
						case 101:
							// Dimensions are converted with ToUnitSystem before formatting, unlike
							// the slope angle.
							if (IsActive(12))
								return new EditionVariableData(12, HaunchInitialDepth.ToUnitSystem().ToSmartString());
							break;
						case 104:
							if (IsActive(14))
								return new EditionVariableData(14, HaunchLength.ToUnitSystem().ToSmartString());
							break;

						// Default case
						default:
							throw new ArgumentException();
					}
					break;

				case 0:
					switch (VariableName)
					{
						// Variable 54 serves two data IDs. The end plate material wins whenever ID
						// 15 is active, and the beam stiffener material is returned only when 15
						// is inactive and 46 is active.
						case 54:
							if (IsActive(15))
								return new EditionVariableData(15, EndPlateMaterial);
							if (IsActive(46))
								return new EditionVariableData(46, BeamStiffenerMaterial);
							break;
						case 50:
							if (IsActive(17))
								return new EditionVariableData(17, EndPlateThickness.ToUnitSystem().ToSmartString());
							break;
						case 30:
							if (IsActive(18))
								return new EditionVariableData(18, Bolt);
							break;
						case 231:
							if (IsActive(20))
								return new EditionVariableData(20, SpaH2.ToUnitSystem().ToSmartString());
							break;
						case 26:
							if (IsActive(21))
								return new EditionVariableData(21, EndPlateSpaH.ToUnitSystem().ToSmartString());
							break;
						case 28:
							if (IsActive(22))
								return new EditionVariableData(22, EndPlateLeV.ToUnitSystem().ToSmartString());
							break;
						case 29:
							if (IsActive(23))
								return new EditionVariableData(23, EndPlateLeH.ToUnitSystem().ToSmartString());
							break;
						case 33:
							if (IsActive(24))
								return new EditionVariableData(24, EndPlateHoleType.Description());
							break;
						case 34:
							if (IsActive(25))
								return new EditionVariableData(25, EndPlateVertSlot.Description());
							break;
						case 600:
							if (IsActive(28))
								return new EditionVariableData(28, FlangeWeldSize.ToUnitSystem().ToSmartString());
							break;
						case 601:
							if (IsActive(31))
								return new EditionVariableData(31, WebWeldSize.ToUnitSystem().ToSmartString());
							break;
						case 91:
							if (IsActive(33))
								return new EditionVariableData(33, OuterTopBoltSpaV.ToUnitSystem().ToSmartString());
							break;
						case 87:
							if (IsActive(34))
								return new EditionVariableData(34, OuterTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
							break;
						case 88:
							if (IsActive(35))
								return new EditionVariableData(35, InnerTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
							break;
						case 92:
							if (IsActive(36))
								return new EditionVariableData(36, InnerTopBoltSpaV.ToUnitSystem().ToSmartString());
							break;
						case 94:
							if (IsActive(38))
								return new EditionVariableData(38, OuterBottomBoltSpaV.ToUnitSystem().ToSmartString());
							break;
						case 90:
							if (IsActive(39))
								return new EditionVariableData(39, OuterBottomBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
							break;

						case 89:
							if (IsActive(40))
								return new EditionVariableData(40, InnerBottomBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
							break;
						case 93:
							if (IsActive(41))
								return new EditionVariableData(41, InnerBottomBoltSpaV.ToUnitSystem().ToSmartString());
							break;
						case 602:
							if (IsActive(45))
								return new EditionVariableData(45, StiffenerWeldSize.ToUnitSystem().ToSmartString());
							break;

						// Default case
						default:
							throw new ArgumentException();
					}
					break;
					
				// The same variable-to-ID map as location 2. The two must be kept in step when
				// either changes.
				case 1:
					switch (VariableName)
					{
						case 13:
							if (IsActive(7))
								return new EditionVariableData(7, SlopeAngle.ToSmartString());
							break;
						case 15:
							if (IsActive(9))
								return new EditionVariableData(9, BeamSection);
							break;
						case 16:
							if (IsActive(10))
								return new EditionVariableData(10, BeamMaterial);
							break;
						case 105:
							if (IsActive(11))
								return new EditionVariableData(11, HaunchSection);
							break;
						case 101:
							if (IsActive(12))
								return new EditionVariableData(12, HaunchInitialDepth.ToUnitSystem().ToSmartString());
							break;
						case 104:
							if (IsActive(14))
								return new EditionVariableData(14, HaunchLength.ToUnitSystem().ToSmartString());
							break;

						// Default case
						default:
							throw new ArgumentException();
					}
					break;
							
				default:
					throw new ArgumentException();
			}
			// Reached only when a known variable's data ID was inactive.
			return EditionVariableData.CreateAsInvalid();
		}
		#endregion
		
        #endregion

        #region Data ID 15 EndPlateMaterial
        #endregion

        #region Data ID 16 PlateComponentType
        #endregion

        #region Data ID 17 EndPlateThickness
        #endregion

        #region Data ID 18 Bolt
        #endregion

        #region Data ID 19 2BoltColumns
        #endregion

        #region Data ID 20 SpaH2;    Spacing between columns of bolts in connected member
        #endregion

        #region Data ID 21 EndPlateSpaH;    Horizontal spacing between columns of bolts
        #endregion

        #region Data ID 22 EndPlateLeV;    Distance from bolts to edge of plate
        #endregion

        #region Data ID 23 EndPlateLeH;    Distance from bolts to edge of plate
        #endregion

        #region Data ID 24 EndPlateHoleType
        #endregion

        #region Data ID 25 EndPlateVertSlot
        #endregion

        #region Data ID 26 FlangeWeldType
		#endregion

        #region Data ID 27 FlangeWeld
		#endregion

        #region Data ID 28 FlangeWeldSize
        #endregion

        #region Data ID 29 WebWeldType
        #endregion

        #region Data ID 30 WebWeld
        #endregion

        #region Data ID 31 WebWeldSize
        #endregion

        #region Data ID 32 ExtendedEndPlateFormTop
        #region Visible
        /// <summary>
        /// Visibility predicates for the two-column layouts, one per end-plate form. Each combines
        /// the top form, the bottom form and BoltColumns equal to 2, and they have no effect on
        /// IsActive.
        /// </summary>
        public bool ASBEPUnstiffened2BoltsOut_Visible()
        {
        	return ExtendedEndPlateFormTop == ExtendedEndPlateForms.Unstiffened2Bolts_out ||ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Unstiffened2Bolts_out && BoltColumns == 2;
        }
        
        public bool ASBEPUnstiffened2BoltsIn_Visible()
        {
        	return ExtendedEndPlateFormTop == ExtendedEndPlateForms.Unstiffened2Bolts_in || ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Unstiffened2Bolts_in && BoltColumns == 2;
        }

        public bool ASBEPUnstiffened4Bolts_Visible()
        {
			return ExtendedEndPlateFormTop == ExtendedEndPlateForms.Unstiffened4Bolts || ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Unstiffened4Bolts && BoltColumns == 2;
        }
        
        public bool ASBEPstiffened4Bolts_Visible()
        {
        	return ExtendedEndPlateFormTop == ExtendedEndPlateForms.Stiffened4Bolts ||ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Stiffened4Bolts && BoltColumns == 2;
        }
        
        public bool ASBEPstiffened8Bolts_Visible()
        {
        	return ExtendedEndPlateFormTop == ExtendedEndPlateForms.Stiffened8Bolts ||ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Stiffened8Bolts && BoltColumns == 2;
        }
        
        public bool ASBEPUnstiffened6Bolts_Visible()
        {
        	return ExtendedEndPlateFormTop == ExtendedEndPlateForms.Unstiffened6Bolts || ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Unstiffened6Bolts && BoltColumns == 2;
        }
        
        public bool ASBEPUnstiffened8Bolts_Visible()
        {
        	return ExtendedEndPlateFormTop == ExtendedEndPlateForms.Unstiffened8Bolts ||ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Unstiffened8Bolts && BoltColumns == 2;
        }
        
         
        /// <summary>
        /// Haunched beam with the two-column layout.
        /// </summary>
        public bool ASBEPHaunched_Visible()
        {
        	return BeamType == MemberSectionType.Haunched && BoltColumns == 2;
        }
        
        #endregion

        #endregion

        #region Data ID 33 OuterTopBoltSpaV; This is in the plate
        #region Visible 	
        /// <summary>
        /// Four-column counterparts of the predicates above, with the same form tests paired with
        /// BoltColumns equal to 4.
        /// </summary>
        public bool ASBEPUnstiffened2BoltsOut4Col_Visible()
        {
        	return ExtendedEndPlateFormTop == ExtendedEndPlateForms.Unstiffened2Bolts_out || ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Unstiffened2Bolts_out && BoltColumns == 4;
        }
        
        public bool ASBEPUnstiffened2BoltsIn4Col_Visible()
        {
        	return ExtendedEndPlateFormTop == ExtendedEndPlateForms.Unstiffened2Bolts_in || ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Unstiffened2Bolts_in && BoltColumns == 4;
        }

        public bool ASBEPUnstiffened4Bolts4Col_Visible()
        {
			return ExtendedEndPlateFormTop == ExtendedEndPlateForms.Unstiffened4Bolts || ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Unstiffened4Bolts && BoltColumns == 4;
        }
        
        public bool ASBEPstiffened4Bolts4Col_Visible()
        {
        	return ExtendedEndPlateFormTop == ExtendedEndPlateForms.Stiffened4Bolts ||ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Stiffened4Bolts && BoltColumns == 4;
        }
        
        public bool ASBEPstiffened8Bolts4Col_Visible()
        {
        	return ExtendedEndPlateFormTop == ExtendedEndPlateForms.Stiffened8Bolts ||ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Stiffened8Bolts && BoltColumns == 4;
        }
        
        public bool ASBEPUnstiffened6Bolts4Col_Visible()
        {
        	return ExtendedEndPlateFormTop == ExtendedEndPlateForms.Unstiffened6Bolts || ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Unstiffened6Bolts && BoltColumns == 4;
        }
        
        public bool ASBEPUnstiffened8Bolts4Col_Visible()
        {
        	return ExtendedEndPlateFormTop == ExtendedEndPlateForms.Unstiffened8Bolts ||ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Unstiffened8Bolts && BoltColumns == 4;
        }
        
        /// <summary>
        /// Haunched beam with the four-column layout.
        /// </summary>
        public bool ASBEPHaunched4Col_Visible()
        {
        	return BeamType == MemberSectionType.Haunched && BoltColumns == 4;
        }
        #endregion
        #endregion

        #region Data ID 34 OuterTopBoltBeamFlangeDistance
        #endregion

        #region Data ID 35 InnerTopBoltBeamFlangeDistance
        #endregion

        #region Data ID 36 InnerTopBoltSpaV
        #endregion

        #region Data ID 37 ExtendedEndPlateFormBottom
        #endregion

        #region Data ID 38 OuterBottomBoltSpaV
        #endregion

        #region Data ID 39 OuterBottomBoltBeamFlangeDistance
        #endregion

        #region Data ID 40 InnerBottomBoltBeamFlangeDistance
        #endregion

        #region Data ID 41 InnerBottomBoltSpaV
        #endregion

        #region Data ID 42 ThicknessOfStiffener
        #endregion

        #region Data ID 43 StiffenerWeldType
        #endregion

        #region Data ID 44 StiffenerWeld
        #endregion

        #region Data ID 45 StiffenerWeldSize
        #endregion

        #region Data ID 46 BeamStiffenerMaterial
        #endregion

        #region Data ID 47 BeamStiffenerPlateType
        #endregion
	
        #region Model
        /// <summary>
        /// Fills beam inputs from the model joint, reading only the right beam. Each assignment is
        /// skipped when RightBeam is null, and the four haunch values also need
        /// HaunchMemberParameters. Haunch dimensions are rebuilt with Quantity.FromSample, using
        /// the current quantity as the sample. Nothing is taken from the left beam or the design
        /// parameters here.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
		{
			var targetBP = ModelJoint as IModelJointBeamSplice;

			if (targetBP.RightBeam != null) SlopeAngle = targetBP.RightBeam.SlopeAngle;
			if (targetBP.RightBeam != null) BeamType = targetBP.RightBeam.MemberType;
			if (targetBP.RightBeam != null) BeamSection = targetBP.RightBeam.Section;
			if (targetBP.RightBeam != null) BeamMaterial = targetBP.RightBeam.Material;
			if (targetBP.RightBeam != null && targetBP.RightBeam.HaunchMemberParameters != null)
				HaunchSection = targetBP.RightBeam.HaunchMemberParameters.HaunchSection;
			if (targetBP.RightBeam != null && targetBP.RightBeam.HaunchMemberParameters != null)
				HaunchInitialDepth = Quantity.FromSample(targetBP.RightBeam.HaunchMemberParameters.InitialDepth, HaunchInitialDepth);
			if (targetBP.RightBeam != null && targetBP.RightBeam.HaunchMemberParameters != null)
				HaunchFinalDepth = Quantity.FromSample(targetBP.RightBeam.HaunchMemberParameters.FinalDepth, HaunchFinalDepth);
			if (targetBP.RightBeam != null && targetBP.RightBeam.HaunchMemberParameters != null)
				HaunchLength = Quantity.FromSample(targetBP.RightBeam.HaunchMemberParameters.Length, HaunchLength);
		}
        #endregion

        #region Check
        #region Errors

        /// <summary>
        /// Returns an error code for one data ID, or null when it passes or has no case (for
        /// example IDs 8, 16, 19 and 42). Name fields follow one ladder: blank gives 0, a null
        /// database lookup gives 1, and then a field-specific check gives its own code. Dimensions
        /// that must be positive share code 5.
        /// </summary>
        protected override int? HasError(int ID)
		{
			switch (ID) // Data ID...
			{
				case 7:
					// The negated comparison also rejects NaN, since any comparison with NaN is
					// false, so a NaN slope returns 6 just like 31.
					if (!(Math.Abs(SlopeAngle) < 30 + MathEx.ZERO))
						return 6;
					break;
				
				case 9:
					if (string.IsNullOrWhiteSpace(BeamSection))
						return 0;
					if (mDatabase.Sections[BeamSection] == null)
						return 1;
					if (!MatchesShape(BeamSection, SectionShapes.I))
						return 12;
					break;
				
				case 10:
					if (string.IsNullOrWhiteSpace(BeamMaterial))
						return 0;
					if (mDatabase.Materials[BeamMaterial] == null)
						return 1;
					if (!ValidMaterial(BeamMaterial))
						return 4;
					break;
				
				case 11:
					if (string.IsNullOrWhiteSpace(HaunchSection))
						return 0;
					if (mDatabase.Sections[HaunchSection] == null)
						return 1;
					// The haunch section may be either a T or a BPlate shape.
					if (!MatchesShape(HaunchSection, SectionShapes.T) && !MatchesShape(HaunchSection, SectionShapes.BPlate))
						return 21;
					break;
				
				case 12:
					// The same negated form makes zero, negative and NaN depths all fail with code
					// 5.
					if (!(HaunchInitialDepth.ToDouble() > 0))
						return 5;
					break;
				
				case 13:
					// Final depth may be zero, so the test is "not at least zero" rather than "not
					// positive".
					if (!(HaunchFinalDepth.ToDouble() >= 0))
						return 7;
					break;
				
				case 14:
					if (!(HaunchLength.ToDouble() > 0))
						return 5;
					break;
				
				case 15:
					if (string.IsNullOrWhiteSpace(EndPlateMaterial))
						return 0;
					if (mDatabase.Materials[EndPlateMaterial] == null)
						return 1;
					if (!ValidMaterial(EndPlateMaterial))
						return 4;
					break;

				case 17:
					if (!(EndPlateThickness.ToDouble() > 0))
						return 5;
					break;
					
				case 18:
					if (string.IsNullOrWhiteSpace(Bolt))
						return 0;
					if (mDatabase.Bolts[Bolt] == null)
						return 1;
					if (!ValidBolt(Bolt))
						return 10;
					break;

				case 20:
					if (!(SpaH2.ToDouble() > 0))
						return 5;
					break;
				
				case 21:
					if (!(EndPlateSpaH.ToDouble() > 0))
						return 5;
					break;

				case 22:
					if (!(EndPlateLeV.ToDouble() > 0))
						return 5;
					break;
				
				case 23:
					if (!(EndPlateLeH.ToDouble() > 0))
						return 5;
					break;
					
				case 27:
					if (string.IsNullOrWhiteSpace(FlangeWeld))
						return 0;
					if (mDatabase.Welds[FlangeWeld] == null)
						return 1;
					if (!ValidWelds(FlangeWeld))
						return 9;
					break;

				case 28:
					if (!(FlangeWeldSize.ToDouble() > 0))
						return 5;
					break;
				
				case 30:
					if (string.IsNullOrWhiteSpace(WebWeld))
						return 0;
					if (mDatabase.Welds[WebWeld] == null)
						return 1;
					if (!ValidWelds(WebWeld))
						return 9;
					break;

				case 31:
					if (!(WebWeldSize.ToDouble() > 0))
						return 5;
					break;
				
				case 33:
					if (!(OuterTopBoltSpaV.ToDouble() > 0))
						return 5;
					break;

				case 34:
					if (!(OuterTopBoltBeamFlangeDistance.ToDouble() > 0))
						return 5;
					break;

				case 35:
					if (!(InnerTopBoltBeamFlangeDistance.ToDouble() > 0))
						return 5;
					break;

				case 36:
					if (!(InnerTopBoltSpaV.ToDouble() > 0))
						return 5;
					break;

				case 38:
					if (!(OuterBottomBoltSpaV.ToDouble() > 0))
						return 5;
					break;

				case 39:
					if (!(OuterBottomBoltBeamFlangeDistance.ToDouble() > 0))
						return 5;
					break;

				case 40:
					if (!(InnerBottomBoltBeamFlangeDistance.ToDouble() > 0))
						return 5;
					break;

				case 41:
					if (!(InnerBottomBoltSpaV.ToDouble() > 0))
						return 5;
					break;

				case 44:
					if (string.IsNullOrWhiteSpace(StiffenerWeld))
						return 0;
					if (mDatabase.Welds[StiffenerWeld] == null)
						return 1;
					if (!ValidWelds(StiffenerWeld))
						return 9;
					break;

				case 45:
					if (!(StiffenerWeldSize.ToDouble() > 0))
						return 5;
					break;
					
				case 46:
					if (string.IsNullOrWhiteSpace(BeamStiffenerMaterial))
						return 0;
					if (mDatabase.Materials[BeamStiffenerMaterial] == null)
						return 1;
					if (!ValidMaterial(BeamStiffenerMaterial))
						return 4;
					break;
			}
			// Also returned for every ID without a case.
			return null;
		}

		#endregion

		#region Warning

		#endregion
		
		#region Binary
		/// <summary>
		/// Decides whether a model joint can take this connection and collects error codes for both
		/// beams. A tapered beam on either side adds 36, and any non-zero skew, positive or
		/// negative, adds 35. The same code can appear twice: a tapered left and right beam give
		/// [36, 36]. A right beam tapered and skewed by 5 gives [36, 35]. It returns true only when
		/// the list is empty, and Errors is assigned in every case.
		/// </summary>
		public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
		{
			var target = ModelJoint as IModelJointBeamSplice;

			var errors = new List<int>();

			// Don't support Tapered semi tapered beams
			if (target.LeftBeam.MemberType == MemberSectionType.Tapered)
				errors.Add(36);

			if (target.RightBeam.MemberType == MemberSectionType.Tapered)
				errors.Add(36);
			
			if (Math.Abs(target.LeftBeam.SkewAngle) > 0)
				errors.Add(35);
			
			if (Math.Abs(target.RightBeam.SkewAngle) > 0)
				errors.Add(35);
			
			Errors = errors.ToArray();
			return errors.Count == 0;
		}

		#endregion
		
		#endregion
    }
}
