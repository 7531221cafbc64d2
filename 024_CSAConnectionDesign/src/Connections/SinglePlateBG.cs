/*
 * Defines a beam-to-girder single plate shear connection whose settings are descriptor properties
 * addressed by integer variable IDs 1 to 43. The same ID drives the label (VariableName), the
 * validation (HasError), whether a setting applies (IsActive), the comparison (EqualData), the
 * transfer to and from a SinglePlateJoint (AssingData, AcquireData) and the designer editor
 * (ObtainEditionVariableData), so these switches must change together. The constructor stores the
 * connection database before filling defaults from it. Save and Load persist every property by
 * name through IData. AssignModelData pulls beam and girder data from a model joint.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using General.Data;
using General.Core;

using CSAConnectionDesign.LanguageStrings;



using MathExtensions;

using SteelFrameConnectionElements;
using SteelConnectionElements;


using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using Bentley.Structural.Units;
using Structural = Bentley.Structural;
using General.DataRepository;



namespace CSAConnectionDesign.Connections
{
    /// <summary>
    /// Registered as a shear, beam-to-girder connection whose design runs on a SinglePlateJoint
    /// with DesignParametersCSA. Loads is the only descriptor the defaults routine leaves alone; it
    /// is created once in the constructor and then moved by CopySpreadsheetsTo, Save and Load.
    /// </summary>
    [Connection("Bentley.CSA.SinglePlateBG", "SP", "", "{6E727496-C921-477E-ABCD-09EB46475276}")]
	[CSAConnection("Shear", "BeamToGirder", "Single plate")]
    [ConnectionDesignFramework.Registry.Model(typeof(IModelJointGirderBeam), typeof(IModelJointDesignSupportBeamCSA))]
    [Design(typeof(SinglePlateJoint), typeof(DesignParametersCSA))]
    public class SinglePlateBG : SteelConnection, ISinglePlateBG
    {
		#region Connection parameters
       

		/* Connection loads */
		[Descriptor]
		public LoadsV2Ax Loads { get; private set; }

		/* Sheared edges */
		[Descriptor]
		public bool ShearedEdges { get; set; }

		/* Edges of plate. threads included in shear plane */
		[Descriptor]
		public bool ThreadsIncludedInShearPlane { get; set; }

		/* Connection with opposite connection on web  */
		[Descriptor]
		public bool OppositeConnection { get; set; }

		/* Consider slip resistance at beam plate */
		[Descriptor]
		public bool ConsiderSlipResistanceAtBeam { get; set; }



		/* Surface class of beam connecting plate upon effects of local yield */
		[Descriptor]
		public SurfaceClass ContactSurfaceClass { get; set; }

		/* Beam section */
		[Descriptor]
		public String BeamSection { get; set; }

		/* Supported Beam material */
		[Descriptor]
		public String BeamPlateMaterial { get; set; }


		/* Skew angle */
		[Descriptor]
		public Double SkewAngle { get; set; }

		/* Beam Slope angle */
		[Descriptor]
		public Double slopeAngle { get; set; }


		/* Horizontal eccentricity */
		[Descriptor]
		public Structural.Units.Quantity ConnEcc { get; set; }

		/* Distance from the axis of the supported beam to the end of the cut back of the beam web */
		[Descriptor]
		public Structural.Units.Quantity Setback { get; set; }

		/* Beam end location */
		[Descriptor]
		public Boolean IsBeamEndInsideSupport { get; set; }

		/* Stiffen plate */
		[Descriptor]
		public Boolean StiffenPlate { get; set; }

		/* Center Line Intersect  */
		[Descriptor]
		public GirderBeamAlignment centered { get; set; }

		/* Distance from top of the supported beam to the bottom flange of girder */
		[Descriptor]
		public Structural.Units.Quantity DistTopGirder { get; set; }

		/* Beam Flange Alignment */
		[Descriptor]
		public BuiltUpIFlangePosition BeamFlangePosition { get; set; }

		/* Section Rotation Angle */
		[Descriptor]
		public SectionRotationAngle Rotation { get; set; }



		/* Top Flange - Copped depth */
		[Descriptor]
		public Structural.Units.Quantity dc1 { get; set; }

		/* Top Flange - Copped length */
		[Descriptor]
		public Structural.Units.Quantity ct { get; set; }

		/* Bottom Flange - Copped depth */
		[Descriptor]
		public Structural.Units.Quantity dc2 { get; set; }

		/* Bottom Flange - Copped length */
		[Descriptor]
		public Structural.Units.Quantity cb { get; set; }



		/* Girder section */
		[Descriptor]
		public String SupportSection { get; set; }
		/* Supprting girder material */
		[Descriptor]
		public String SupportPlateMaterial { get; set; }
		/* Girder Flange Alignment */
		[Descriptor]
		public BuiltUpIFlangePosition SupportFlangePosition { get; set; }

		/* Plate thickness */
		[Descriptor]
		public Structural.Units.Quantity plateTp { get; set; }

		/* Connecting plate material */
		[Descriptor]
		public String PlateMaterial { get; set; }


		/* Position of connection */
		[Descriptor]
		public ConnectionPosition PosC { get; set; }

		/* Bolts in the connection */
		[Descriptor]
		public String Bolt { get; set; }

		/// <summary>
		/// Distance from the beam top to the first bolt row (variable ID 30). It applies only when
		/// PosC is TopLocated, and HasError checks it against the beam section, the top cope depth
		/// dc1 and the end distance Lev.
		/// </summary>
		[Descriptor]
		public Structural.Units.Quantity DistBeamTopFirstBoltsRow { get; set; }

		/* Distance between the line of bolts */
		[Descriptor]
		public Structural.Units.Quantity A { get; set; }

		/* Rows number */
		[Descriptor]
		public int Nrow { get; set; }

		/* Columns number */
		[Descriptor]
		public int Ncol { get; set; }

		/* Horizontal distance */
		[Descriptor]
		public Structural.Units.Quantity SpaH { get; set; }

		/* Vertical distance */
		[Descriptor]
		public Structural.Units.Quantity SpaV { get; set; }

		/* Vertical end distance*/
		[Descriptor]
		public Structural.Units.Quantity Lev { get; set; }

		/* Horizontal end distance */
		[Descriptor]
		public Structural.Units.Quantity Leh { get; set; }

		/* Hole Type for Plate */
		[Descriptor]
		public HoleTypes PlateBoltsHT { get; set; }

		/* Slot Bearing orientation for Plate */
		[Descriptor]
		public SlotDirection PlateBoltsVertSlot { get; set; }


		/* Hole Type for Beam Plate */
		[Descriptor]
		public HoleTypes BeamPlateBoltsHT { get; set; }

		/* Slot Bearing orientation for Beam Plate */
		[Descriptor]
		public SlotDirection BeamPlateBoltsVertSlot { get; set; }



		/* Electrode */
		[Descriptor]
		public String Weld { get; set; }

		/* Throat thickness / leg length */
		[Descriptor]
		public Structural.Units.Quantity WeldSize { get; set; }

		#endregion



		// Private Data

		private readonly IConnectionDatabase mDatabase;

		// Methods

		/// <summary>
		/// CopySpeadsheetsTo Target
		/// </summary>
		/// <param name="Target"></param>
		private void CopySpreadsheetsTo(ISinglePlateBG Target)
		{
			// Only the load data goes through this helper. CopyDataTo calls it last, after all the
			// scalar settings have been assigned.
			Loads.CopyDataTo(Target.Loads);
		}

		/// <summary>
		/// Default Values
		/// </summary>
        private void AssignDefaultVariablesValue()
        {
			// Calls the base reset rather than the override, because the override ResetToDefaults
			// calls back into this method and would otherwise recurse.
			base.ResetToDefaults();
			ShearedEdges = false;
			ThreadsIncludedInShearPlane = true;
			OppositeConnection = false;
			ConsiderSlipResistanceAtBeam = false;
			ContactSurfaceClass = SurfaceClass.ClassA;
			// The section, material, bolt and weld defaults are names read from the database, so
			// mDatabase must already be set when this runs. The constructor assigns it first for
			// that reason.
			BeamSection = mDatabase.Sections.DefaultI.Name;
			BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			SkewAngle = 0;
			slopeAngle = 0;
			// Length defaults are parsed from persistence strings given in millimetres, for
			// example 10 mm for Setback and 8 mm for WeldSize.
			ConnEcc =     Structural.Units.Quantity.ParsePersistenceString("0 mm");
			Setback =     Structural.Units.Quantity.ParsePersistenceString("10 mm");
			IsBeamEndInsideSupport = true;
			StiffenPlate = false;
			// With centered set to Top, IsActive(16) is false, so DistTopGirder (50 mm) is ignored
			// by comparison and by AcquireData until the alignment is switched to Centered.
			centered = GirderBeamAlignment.Top;
			DistTopGirder =     Structural.Units.Quantity.ParsePersistenceString("50 mm");
			BeamFlangePosition = BuiltUpIFlangePosition.TopFlange;
			Rotation = SectionRotationAngle.Angle_0;
			dc1 =     Structural.Units.Quantity.ParsePersistenceString("0 mm");
			ct =     Structural.Units.Quantity.ParsePersistenceString("0 mm");
			dc2 =     Structural.Units.Quantity.ParsePersistenceString("0 mm");
			cb =     Structural.Units.Quantity.ParsePersistenceString("0 mm");
			SupportSection = mDatabase.Sections.DefaultI.Name;
			SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			SupportFlangePosition = BuiltUpIFlangePosition.TopFlange;
			plateTp =     Structural.Units.Quantity.ParsePersistenceString("10 mm");
			PlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			// CenterLocated keeps DistBeamTopFirstBoltsRow (ID 30) inactive.
			// DistFromTopBoltToBeamTopEdge_Visible returns true for this default.
			PosC = ConnectionPosition.CenterLocated;
			Bolt = mDatabase.Bolts.Default.Name;
			DistBeamTopFirstBoltsRow =     Structural.Units.Quantity.ParsePersistenceString("100 mm");
			A =     Structural.Units.Quantity.ParsePersistenceString("55 mm");
			// The defaults give two rows and one column. Ncol = 1 makes IsActive(34) false, so the
			// 60 mm horizontal spacing SpaH has no effect until a second column is added.
			Nrow = 2;
			Ncol = 1;
			SpaH =     Structural.Units.Quantity.ParsePersistenceString("60 mm");
			SpaV =     Structural.Units.Quantity.ParsePersistenceString("70 mm");
			Lev =     Structural.Units.Quantity.ParsePersistenceString("40 mm");
			Leh =     Structural.Units.Quantity.ParsePersistenceString("50 mm");
			// Standard holes on both the plate and the beam make the slot direction settings (IDs
			// 39 and 41) inactive.
			PlateBoltsHT = HoleTypes.Standard;
			PlateBoltsVertSlot = SlotDirection.Vertical;
			BeamPlateBoltsHT = HoleTypes.Standard;
			BeamPlateBoltsVertSlot = SlotDirection.Vertical;
			Weld = mDatabase.Welds.Default.Name;
			WeldSize =     Structural.Units.Quantity.ParsePersistenceString("8 mm");
		}

        protected override int GetDataCount()
        {
			// Reports 44 to the framework. The IDs this class handles run from 1 to 43.
			return 44;
        }

        /// <summary>
        /// Returns the name of the connection variable
        /// </summary>
        /// <param name="ID">Id of the variable</param>
        protected override string VariableName(int ID)
        {
			// Maps each variable ID to its localized label. Some labels are shared: IDs 7 and 23
			// return the same string, and IDs 8, 24 and 27 return another common one.
			switch (ID)
			{
				case 1:
					return CSAStrings.LABEL_DEP_00000014;
				case 2:
					return CSAStrings.LABEL_DEP_00000015;
				case 3:
					return CSAStrings.LABEL_DEP_00000016;
				case 4:
					return CSAStrings.LABEL_DEP_00000055;
				case 5:
					return CSAStrings.LABEL_JOA_00000002;
				case 6:
					return CSAStrings.LABEL_DEP_00000018;
				case 7:
					return CSAStrings.LABEL_DEP_0000006E;
				case 8:
					return CSAStrings.LABEL_DEP_00000029;
				case 9:
					return CSAStrings.LABEL_DEP_0000001B;
				case 10:
					return CSAStrings.LABEL_DEP_0000001C;
				case 11:
					return CSAStrings.LABEL_DEP_0000001D;
				case 12:
					return CSAStrings.LABEL_DEP_0000001E;
				case 13:
					return CSAStrings.LABEL_DEP_0000015C;
				case 14:
					return CSAStrings.LABEL_DEP_0000015D;
				case 15:
					return CSAStrings.LABEL_DEP_00000056;
				case 16:
					return CSAStrings.LABEL_DEP_00000057;
				case 17:
					return CSAStrings.LABEL_DEP_0000001F;
				case 18:
					return CSAStrings.LABEL_SER_00000078;
				case 19:
					return CSAStrings.LABEL_DEP_00000020;
				case 20:
					return CSAStrings.LABEL_DEP_00000021;
				case 21:
					return CSAStrings.LABEL_DEP_00000022;
				case 22:
					return CSAStrings.LABEL_DEP_00000023;
				case 23:
					return CSAStrings.LABEL_DEP_0000006E;
				case 24:
					return CSAStrings.LABEL_DEP_00000029;
				case 25:
					return CSAStrings.LABEL_DEP_00000027;
				case 26:
					return CSAStrings.LABEL_DEP_00000150;
				case 27:
					return CSAStrings.LABEL_DEP_00000029;
				case 28:
					return CSAStrings.LABEL_DEP_00000151;
				case 29:
					return CSAStrings.LABEL_DEP_00000030;
				case 30:
					return CSAStrings.LABEL_DEP_00000107;
				case 31:
					return CSAStrings.LABEL_DEP_00000152;
				case 32:
					return CSAStrings.LABEL_DEP_00000153;
				case 33:
					return CSAStrings.LABEL_DEP_0000014C;
				case 34:
					return CSAStrings.LABEL_DEP_00000154;
				case 35:
					return CSAStrings.LABEL_DEP_00000155;
				case 36:
					return CSAStrings.LABEL_DEP_00000156;
				case 37:
					return CSAStrings.LABEL_DEP_00000157;
				case 38:
					return CSAStrings.LABEL_DEP_0000010E;
				case 39:
					return CSAStrings.LABEL_DEP_0000010F;
				case 40:
					return CSAStrings.LABEL_DEP_00000037;
				case 41:
					return CSAStrings.LABEL_DEP_00000038;
				case 42:
					return CSAStrings.LABEL_DEP_00000045;
				case 43:
					return CSAStrings.LABEL_DEP_00000158;
			}
			// Any ID outside 1 to 43, including 0 and 44, gets an empty label.
			return string.Empty;
        }

		/// <summary>
		/// Returns the error Id (if exits) based on Variable name
		/// </summary>
		/// <param name="ID">Id of the variable</param>
		protected override int? HasError(int ID)
        {
			// Returns the error code of the first failed check for the given ID, or null when the
			// value passes. IDs with no case here, such as 11 or 28, are never reported as errors.
			switch (ID)
			{

				case 7: //Beam Section
					if (String.IsNullOrWhiteSpace(BeamSection))
						return ConnectionErrors.ObjectMustBeAssigned;
					if (mDatabase.Sections[BeamSection] == null)
						return ConnectionErrors.ObjectDoesNotExist;
					if (!MatchesShape(BeamSection, SectionShapes.I, SectionShapes.C))
						return ConnectionErrors.MustBeIorCSection;
					// A C-shaped beam may not be skewed or sloped by one degree or more. For
					// example, a C section with SkewAngle 0.5 passes, while SkewAngle -1.0 gives
					// an absolute value of 1 and fails.
					if ((Math.Abs(SkewAngle) >= 1 && MatchesShape(BeamSection, SectionShapes.C)) ||
						(Math.Abs(slopeAngle) >= 1 && MatchesShape(BeamSection, SectionShapes.C)))
						return ConnectionErrors.MustBeIShapedBeamToAllowAngles;
					
					break;

				case 8: //Beam Material
					if (string.IsNullOrWhiteSpace(BeamPlateMaterial))
						return ConnectionErrors.ObjectMustBeAssigned;
					if (mDatabase.Materials[BeamPlateMaterial] == null)
						return ConnectionErrors.ObjectDoesNotExist;
					if (!ValidMaterial(BeamPlateMaterial))
						return ConnectionErrors.MustBeValidMaterial;
					break;

				case 9: //Skew Angle
					// The sign is ignored, so -75 degrees is rejected like 75. The limit is 60
					// plus the MathEx.ZERO tolerance, and -30 passes.
					if (Math.Abs(SkewAngle) >= 60+ MathEx.ZERO)
						return ConnectionErrors.MustBeLessThanMaximumAllowed;
					break;

				case 10: //Slope Angle
					// Slope works the same way with a limit of 45 plus MathEx.ZERO. For example,
					// 44.5 passes and -50 fails.
					if (Math.Abs(slopeAngle) >= 45 + MathEx.ZERO)
						return ConnectionErrors.MustBeLessThanMaximumAllowed;
					break;

				case 12: //Setback
					// Zero is accepted for the setback, DistTopGirder and the four cope
					// dimensions; only negative values are errors.
					if (Setback.ToDouble() < 0)
						return ConnectionErrors.MustBeGreaterThanOrEqualToZero;
					break;

				case 16: //Distance top of the supported beam to the bottom flange of girder
					if (DistTopGirder.ToDouble() < 0)
						return ConnectionErrors.MustBeGreaterThanOrEqualToZero;
					break;

				case 17: //Beam Flange Alignment
					if (!MatchesShape(BeamSection, SectionShapes.I))
						return ConnectionErrors.MustBeISection;
					break;


				case 19: //Top Flange - Copped depth
					if (dc1.ToDouble() < 0)
						return ConnectionErrors.MustBeGreaterThanOrEqualToZero;
					break;

				case 20: //Top Flange - Copped length
					if (ct.ToDouble() < 0)
						return ConnectionErrors.MustBeGreaterThanOrEqualToZero;
					break;

				case 21: //Bottom Flange - Copped depth
					if (dc2.ToDouble() < 0)
						return ConnectionErrors.MustBeGreaterThanOrEqualToZero;
					break;

				case 22: //Bottom Flange - Copped length
					if (cb.ToDouble() < 0)
						return ConnectionErrors.MustBeGreaterThanOrEqualToZero;
					break;


				case 23: //Girder section
					if (String.IsNullOrWhiteSpace(SupportSection))
						return ConnectionErrors.ObjectMustBeAssigned;
					if (mDatabase.Sections[SupportSection] == null)
						return ConnectionErrors.ObjectDoesNotExist;
					if (!MatchesShape(SupportSection, SectionShapes.I))
						return ConnectionErrors.MustBeISection;
					break;

				case 24: //Supprting girder material
					if (String.IsNullOrWhiteSpace(SupportPlateMaterial))
						return ConnectionErrors.ObjectMustBeAssigned;
					if (mDatabase.Materials[SupportPlateMaterial] == null)
						return ConnectionErrors.ObjectDoesNotExist;
					if (!ValidMaterial(SupportPlateMaterial))
						return ConnectionErrors.MustBeValidMaterial;
					break;


				// Plate thickness must be strictly positive, so 0 mm is rejected. The same rule
				// applies to A, SpaH, SpaV, Lev, Leh and WeldSize.
				case 26: //Plate thickness
					if (plateTp.ToDouble() <= 0)
						return ConnectionErrors.MustBeGreaterThanZero;
					break;

				case 27: //Connecting plate material
					if (String.IsNullOrWhiteSpace(PlateMaterial))
						return ConnectionErrors.ObjectMustBeAssigned;
					if (mDatabase.Materials[PlateMaterial] == null)
						return ConnectionErrors.ObjectDoesNotExist;
					if (!ValidMaterial(PlateMaterial))
						return ConnectionErrors.MustBeValidMaterial;
					break;


				case 29: //Bolts in the connection
					if (String.IsNullOrWhiteSpace(Bolt))
						return ConnectionErrors.ObjectMustBeAssigned;
					if (mDatabase.Bolts[Bolt] == null)
						return ConnectionErrors.ObjectDoesNotExist;
					if (!ValidBolt(Bolt))
						return ConnectionErrors.MustBeValidBolt;
					break;

				case 30:
					// The top row distance is tested together with the beam section, the top cope
					// depth dc1 and the vertical end distance Lev. Changing any of them can
					// therefore make this ID fail.
					if (!TopRowDistanceValidForBeamGeometry(BeamSection, dc1.ToDouble(), Lev.ToDouble(), DistBeamTopFirstBoltsRow.ToDouble()))
						return ConnectionErrors.TopBoltRowDistanceNotAdequateToBeamGeometry;
					break;

					case 31: //Distance between the line of bolts
					if (A.ToDouble() <= 0)
						return ConnectionErrors.MustBeGreaterThanZero;
					break;

				case 32: //Rows number
					// At least two rows are required: an Nrow of 1 or less returns an error, while
					// the default of 2 passes.
					if (Nrow <= 1)
						return ConnectionErrors.MustBeInt1OrMore;
					break;

				case 33: //Columns number
					// One column is the minimum, so Ncol of 0 or a negative value fails.
					if (Ncol <= 0)
						return ConnectionErrors.MustBeInt1OrMore;
					break;

				case 34: //Horizontal distance
					if (SpaH.ToDouble() <= 0)
						return ConnectionErrors.MustBeGreaterThanZero;
					break;

				case 35: //Vertical distance
					if (SpaV.ToDouble() <= 0)
						return ConnectionErrors.MustBeGreaterThanZero;
					break;

				case 36: //Vertical end distance
					if (Lev.ToDouble() <= 0)
						return ConnectionErrors.MustBeGreaterThanZero;
					break;

				case 37: //Horizontal end distance
					if (Leh.ToDouble() <= 0)
						return ConnectionErrors.MustBeGreaterThanZero;
					break;


				// The electrode follows the same three-step check as the section, material and
				// bolt names: non-blank, present in the database, then valid by the ValidWelds
				// rule.
				case 42: //Electrode
					if (String.IsNullOrWhiteSpace(Weld))
						return ConnectionErrors.ObjectMustBeAssigned;
					if (mDatabase.Welds[Weld] == null)
						return ConnectionErrors.ObjectDoesNotExist;
					if (!ValidWelds(Weld))
						return ConnectionErrors.MustBeValidWeld;
					break;


				case 43: //Throat thickness / leg length
					if (WeldSize.ToDouble() <= 0)
						return ConnectionErrors.MustBeGreaterThanZero;
					break;


			}

			// No failure was found for this ID.
			return null;

		}

		// Constructors
		public SinglePlateBG(Guid ID, IConnectionDatabase Database)
			: base(ID, Database)
		{
			// The database must be stored before the defaults run, because
			// AssignDefaultVariablesValue reads its default section, material, bolt and weld
			// names.
			mDatabase = Database;
			// Defaults are filled before Loads exists. Neither the defaults routine nor
			// ResetToDefaults reassigns Loads, so a reset leaves the load data in place.
			AssignDefaultVariablesValue();

			// Loads Ax
			Loads = new LoadsV2Ax("Loads");
		}


		public override void CopyDataTo(IConnection Target)
		{
			// The base copies its own data first; this method then copies the settings declared
			// here.
			base.CopyDataTo(Target);

			// If Target does not implement ISinglePlateBG, the cast yields null and the first
			// assignment below throws a NullReferenceException.
			ISinglePlateBG LTarget = Target as ISinglePlateBG;

			// Every property is copied whether or not it is currently active, unlike EqualData and
			// AcquireData, which look only at active IDs.
			LTarget.ShearedEdges = ShearedEdges; 
			LTarget.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
			LTarget.OppositeConnection = OppositeConnection;
			LTarget.ConsiderSlipResistanceAtBeam = ConsiderSlipResistanceAtBeam;
			LTarget.ContactSurfaceClass = ContactSurfaceClass;
			LTarget.BeamSection = BeamSection;
			LTarget.BeamPlateMaterial = BeamPlateMaterial;
			LTarget.SkewAngle=SkewAngle;
			LTarget.slopeAngle = slopeAngle;
			LTarget.ConnEcc =     ConnEcc;
			LTarget.Setback =     Setback;
			LTarget.IsBeamEndInsideSupport = IsBeamEndInsideSupport;
			LTarget.StiffenPlate = StiffenPlate;
			LTarget.centered = centered;
			LTarget.DistTopGirder =     DistTopGirder;
			LTarget.BeamFlangePosition = BeamFlangePosition;
			LTarget.Rotation = Rotation;
			LTarget.dc1 =     dc1;
			LTarget.ct =     ct;
			LTarget.dc2 =     dc2;
			LTarget.cb =     cb;
			LTarget.SupportSection = SupportSection;
			LTarget.SupportPlateMaterial = SupportPlateMaterial;
			LTarget.SupportFlangePosition = SupportFlangePosition;
			LTarget.plateTp =     plateTp;
			LTarget.PlateMaterial = PlateMaterial;
			LTarget.PosC = PosC;
			LTarget.Bolt = Bolt;
			LTarget.DistBeamTopFirstBoltsRow =     DistBeamTopFirstBoltsRow;
			LTarget.A =     A;
			LTarget.Nrow = Nrow;
			LTarget.Ncol = Ncol;
			LTarget.SpaH =     SpaH;
			LTarget.SpaV =     SpaV;
			LTarget.Lev =     Lev;
			LTarget.Leh =     Leh;
			LTarget.PlateBoltsHT = PlateBoltsHT;
			LTarget.PlateBoltsVertSlot = PlateBoltsVertSlot;
			LTarget.BeamPlateBoltsHT = BeamPlateBoltsHT;
			LTarget.BeamPlateBoltsVertSlot = BeamPlateBoltsVertSlot;
			LTarget.Weld = Weld;
			LTarget.WeldSize =     WeldSize;

			// Loads is copied last through its own CopyDataTo.
			CopySpreadsheetsTo(LTarget);
		}

		public override bool IsActive(int ID)
		{

			// Decides whether a variable applies to the current geometry. Other methods check it
			// before comparing, reading back or editing a value, so a false result here hides that
			// value from all of them.
			switch (ID)
			{
				
				case 4: //Opposite connection
					// The opposite connection option applies unless the girder is a C section.
					return !MatchesShape(SupportSection, SectionShapes.C);

				case 6: //Contact surface class
					// The surface class matters only when slip resistance at the beam is
					// considered.
					return ConsiderSlipResistanceAtBeam;
				case 9: //Skewed - Rotation angle
					// Skew and slope (IDs 9 and 10) apply only to I-shaped beams. This agrees with
					// HasError, which refuses angles of one degree or more on C beams.
					return MatchesShape(BeamSection, SectionShapes.I);
				case 10:
					return MatchesShape(BeamSection, SectionShapes.I);
				
				//---------------------------------
				case 13: //Beam end location
					// The beam end location applies only to an I-shaped girder. Stiffen plate (ID
					// 14) additionally needs the beam end to lie outside the support.
					return MatchesShape(SupportSection, SectionShapes.I);
				case 14: //Stiffen plate
					return !IsBeamEndInsideSupport && MatchesShape(SupportSection, SectionShapes.I);
				case 16: //Distance top of the supported beam to the bottom flange of girder
					// DistTopGirder applies only to the Centered alignment. With the default Top
					// alignment it is inactive.
					return centered == GirderBeamAlignment.Centered;
				case 17: //Beam Flange Alignment
					// Beam flange alignment (ID 17) and girder flange alignment (ID 25) are always
					// inactive here.
					return false;
				case 18: //Section Rotation Angle
					// Section rotation applies only to a C-shaped beam, which is the opposite of
					// the skew and slope rule.
					return MatchesShape(BeamSection, SectionShapes.C);

				//-----------------------------------
				case 25: //Girder Flange Alignment
					return false;


				case 30: //Distance from beam top to first bolt row
					// The top row distance applies only when the connection is placed at the top.
					return PosC == ConnectionPosition.TopLocated;


				case 34:
					// Horizontal bolt spacing matters only with two or more columns. With Ncol = 1
					// it is ignored.
					return Ncol > 1;


				case 39: //Slot Bearing orientation for Plate
					// Slot orientation applies only to short or long slotted holes. Standard holes
					// make it inactive.
					return PlateBoltsHT == HoleTypes.ShortSlot || PlateBoltsHT == HoleTypes.LongSlot;

				

				case 41: //Slot Bearing orientation for Beam Plate
					return BeamPlateBoltsHT == HoleTypes.ShortSlot || BeamPlateBoltsHT == HoleTypes.LongSlot;

				
				default:
					// IDs with no case here, such as 2, 3, 5, 7, 8, 11 and 12, are decided by the
					// base class.
					return base.IsActive(ID);
			}
		}

		public override bool EqualData(CDFConnection Other)
		{
			// Returns false for any object that is not a SinglePlateBG.
			if (!(Other is SinglePlateBG))
				return false;

			SinglePlateBG cn = Other as SinglePlateBG;

			// Only variables active on this instance are compared, and IsActive is evaluated on
			// this object, not on the other. For example, two connections with
			// ConsiderSlipResistanceAtBeam false but different ContactSurfaceClass values compare
			// equal. Loads and ID 1 are not compared here.
			if (IsActive(2))
				if (cn.ShearedEdges != ShearedEdges) return false;
			if (IsActive(3))
				if (cn.ThreadsIncludedInShearPlane != ThreadsIncludedInShearPlane) return false;
			if (IsActive(4))
				if (cn.OppositeConnection != OppositeConnection) return false;
			if (IsActive(5))
				if (cn.ConsiderSlipResistanceAtBeam != ConsiderSlipResistanceAtBeam) return false;
			if (IsActive(6))
				if (cn.ContactSurfaceClass != ContactSurfaceClass) return false;
			// Names are compared with ordinal, case-insensitive matching, so "w310x39" equals
			// "W310X39". The call is made on the other object's string, which must therefore be
			// non-null.
			if (IsActive(7))
				if (!cn.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(8))
				if (!cn.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
			// Angles are equal when they differ by no more than MathEx.ZERO.
			if (IsActive(9))
				if (Math.Abs(cn.SkewAngle - SkewAngle) > MathEx.ZERO) return false;
			if (IsActive(10))
				if (Math.Abs(cn.slopeAngle - slopeAngle) > MathEx.ZERO) return false;
			// Quantities are compared with the Quantity != operator.
			if (IsActive(11))
				if (cn.ConnEcc !=     ConnEcc) return false;
			if (IsActive(12))
				if (cn.Setback !=     Setback) return false;
			if (IsActive(13))
				if (cn.IsBeamEndInsideSupport != IsBeamEndInsideSupport) return false;
			if (IsActive(14))
				if (cn.StiffenPlate != StiffenPlate) return false;
			if (IsActive(15))
				if (cn.centered != centered) return false;
			if (IsActive(16))
				if (cn.DistTopGirder !=     DistTopGirder) return false;
			if (IsActive(17))
				if (cn.BeamFlangePosition != BeamFlangePosition) return false;
			if (IsActive(18))
				if (cn.Rotation != Rotation) return false;
			if (IsActive(19))
				if (cn.dc1 !=     dc1) return false;
			if (IsActive(20))
				if (cn.ct !=     ct) return false;
			if (IsActive(21))
				if (cn.dc2 !=     dc2) return false;
			if (IsActive(22))
				if (cn.cb !=     cb) return false;
			if (IsActive(23))
				if (!cn.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(24))
				if (!cn.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(25))
				if (cn.SupportFlangePosition != SupportFlangePosition) return false;
			if (IsActive(26))
				if (cn.plateTp !=     plateTp) return false;
			if (IsActive(27))
				if (!cn.PlateMaterial.Equals(PlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(28))
				if (cn.PosC != PosC) return false;
			if (IsActive(29))
				if (!cn.Bolt.Equals(Bolt, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(30))
				if (cn.DistBeamTopFirstBoltsRow !=     DistBeamTopFirstBoltsRow) return false;
			if (IsActive(31))
				if (cn.A !=     A) return false;
			if (IsActive(32))
				if (cn.Nrow != Nrow) return false;
			if (IsActive(33))
				if (cn.Ncol != Ncol) return false;
			if (IsActive(34))
				if (cn.SpaH !=     SpaH) return false;
			if (IsActive(35))
				if (cn.SpaV !=     SpaV) return false;
			if (IsActive(36))
				if (cn.Lev !=     Lev) return false;
			if (IsActive(37))
				if (cn.Leh !=     Leh) return false;
			if (IsActive(38))
				if (cn.PlateBoltsHT != PlateBoltsHT) return false;
			if (IsActive(39))
				if (cn.PlateBoltsVertSlot != PlateBoltsVertSlot) return false;
			if (IsActive(40))
				if (cn.BeamPlateBoltsHT != BeamPlateBoltsHT) return false;
			if (IsActive(41))
				if (cn.BeamPlateBoltsVertSlot != BeamPlateBoltsVertSlot) return false;
			if (IsActive(42))
				if (!cn.Weld.Equals(Weld, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(43))
				if (cn.WeldSize !=     WeldSize) return false;
			// Every active variable matched.
			return true;
		}

		public override void AssingData(Joint Joint, Object DesignParameters)
		{
			// Both arguments are cast with as. A joint that is not a SinglePlateJoint becomes
			// null, and the first assignment then throws. Parameters of another type are skipped
			// through the null checks below.
			SinglePlateJoint mJoint = Joint as SinglePlateJoint;
			DesignParametersCSA mParameters = DesignParameters as DesignParametersCSA;


			// The plate type, the eccentricity method and the joint type are fixed for this
			// connection and are not user settings.
			mJoint.SinglePlateType = SinglePlateTypes.Standard;
			mJoint.EccentrictyCalcMethod = SinglePlateEccentricityCalcMethod.AISC_05;
			mJoint.SupportPositionType = JointType.BeamToGirder;
			mJoint.SinglePlateLeV = Lev.ToDouble();
			mJoint.DistBeamTopFirstBoltsRow = DistBeamTopFirstBoltsRow.ToDouble();

			// The design flags go to the parameters object only when it is a DesignParametersCSA.
			// HasOppositeBeam is set on the joint in every case.
			if (mParameters != null) mParameters.ShearedEdges = ShearedEdges;
			if (mParameters != null) mParameters.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
			if (mParameters != null) mParameters.HasOppositeConnectionOnWeb = OppositeConnection;
			mJoint.HasOppositeBeam = OppositeConnection;
			if (mParameters != null) mParameters.ConsiderSlipResistance = ConsiderSlipResistanceAtBeam;
			if (mParameters != null) mParameters.ContactSurfaceClass = ContactSurfaceClass;

			/*    Beam  */
			mJoint.BeamSection = mDatabase.Sections[BeamSection];
			// Names are resolved through the database indexers. HasError treats a null from these
			// indexers as ObjectDoesNotExist, so unvalidated names can leave null references on
			// the joint.
			mJoint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
			mJoint.SkewAngle = SkewAngle;
			mJoint.SlopeAngle = slopeAngle;
			mJoint.HorizontalEccentricity = ConnEcc.ToDouble();
			mJoint.Setback = Setback.ToDouble();
			mJoint.IsBeamEndInsideSupport = IsBeamEndInsideSupport;
			mJoint.StiffenPlate = StiffenPlate;
			mJoint.CenteredMembers = centered;
			mJoint.DistTopGirder = DistTopGirder.ToDouble();
			mJoint.BeamFlangePosition = BeamFlangePosition;
			mJoint.Rotation = Rotation;
			mJoint.TopCopeDepth = dc1.ToDouble();
			mJoint.TopCopeLength = ct.ToDouble();
			mJoint.BottomCopeDepth = dc2.ToDouble();
			mJoint.BottomCopeLength = cb.ToDouble();

			/*    Girder  */
			mJoint.SupportSection = mDatabase.Sections[SupportSection];
			mJoint.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
			mJoint.SupportFlangePosition = SupportFlangePosition;


			/*     Plate   */
			mJoint.SinglePlateTp = plateTp.ToDouble();
			mJoint.Material = mDatabase.Materials[PlateMaterial];
			mJoint.PosOfConnection = PosC; 
			mJoint.BoltsPlate = mDatabase.Bolts[Bolt];
			mJoint.DistanceBoltLineWeldLine = A.ToDouble();
			mJoint.SinglePlateNrow = Nrow;
			mJoint.SinglePlateNcol = Ncol;
			mJoint.SinglePlateSpaH = SpaH.ToDouble();
			mJoint.SinglePlateSpaV = SpaV.ToDouble();
			mJoint.SinglePlateLeH = Leh.ToDouble();
			mJoint.SinglePlateHoleType = PlateBoltsHT;
			mJoint.SinglePlateVertSlot = PlateBoltsVertSlot;
			mJoint.BeamHoleType = BeamPlateBoltsHT;
			mJoint.BeamVertSlot = BeamPlateBoltsVertSlot;
			mJoint.SinglePlateWeld = mDatabase.Welds[Weld];
			mJoint.SinglePlateWeldSize = WeldSize.ToDouble();


			// UpdateData is called only after every property is set, so anything it derives sees
			// the complete set of values.
			mJoint.UpdateData();

		}

		public override void AcquireData(Joint Joint, Object DesignParameters)
		{

			// Copies values back from the joint only for active IDs, so inactive settings keep
			// their current values. For example, with PosC CenterLocated the top row distance is
			// not read back. Section, material, bolt and weld names are taken only when the
			// joint's object is non-null. Each quantity is rebuilt with Quantity.FromSample, using
			// the current value as the sample.
			SinglePlateJoint Jnt = Joint as SinglePlateJoint;

			/* Beam Section */
			if (IsActive(7) && (Jnt.BeamSection != null))
				BeamSection = Jnt.BeamSection.Name;


			/* Original Beam Material */
			if (IsActive(8) && (Jnt.BeamMaterial != null))
				BeamPlateMaterial = Jnt.BeamMaterial.Name;

			/* Skew Angle */
			if (IsActive(9))
				SkewAngle = Jnt.SkewAngle;

			/* Slop Angle */
			if (IsActive(10))
				slopeAngle = Jnt.SlopeAngle;

			/* Horizontal eccentricity */
			if (IsActive(11))
				ConnEcc = Structural.Units.Quantity.FromSample(Jnt.HorizontalEccentricity, ConnEcc);

			/* Cut back of beam web */
			if (IsActive(12))
				Setback = Structural.Units.Quantity.FromSample(Jnt.Setback, Setback);

			/* Beam end location */
			if (IsActive(13))
				IsBeamEndInsideSupport = Jnt.IsBeamEndInsideSupport;

			/* Stiffen plate */
			if (IsActive(14))
				StiffenPlate = Jnt.StiffenPlate;

			/* Girder Beam Alignment */
			if (IsActive(15))
				centered = Jnt.CenteredMembers;

			/* Distance top of beam to top of bottom flange of girded for Not Centered */
			if (IsActive(16))
				DistTopGirder = Structural.Units.Quantity.FromSample(Jnt.DistTopGirder, DistTopGirder);

			/* Beam Flange Alignment */
			if (IsActive(17))
				BeamFlangePosition = Jnt.BeamFlangePosition;

			/* Section Rotation Angle */
			if (IsActive(18))
				Rotation = Jnt.Rotation;

			/* Top Flange - Copped depth */
			if (IsActive(19))
				dc1 = Structural.Units.Quantity.FromSample(Jnt.TopCopeDepth, dc1);

			/* Top Flange - Copped length */
			if (IsActive(20))
				ct = Structural.Units.Quantity.FromSample(Jnt.TopCopeLength, ct);

			/* Bottom Flange - Copped depth */
			if (IsActive(21))
				dc2 = Structural.Units.Quantity.FromSample(Jnt.BottomCopeDepth, dc2);

			/* Bottom Flange - Copped length */
			if (IsActive(22))
				cb = Structural.Units.Quantity.FromSample(Jnt.BottomCopeLength, cb);





			/* Support Column */
			if (IsActive(23) && (Jnt.SupportSection != null))
				SupportSection = Jnt.SupportSection.Name;

			/* Supporting girder material */
			if (IsActive(24) && (Jnt.SupportMaterial != null))
				SupportPlateMaterial = Jnt.SupportMaterial.Name;

			/* Girder flange position */
			if (IsActive(25))
				SupportFlangePosition = Jnt.SupportFlangePosition;


			/* Plate Thickness */
			if (IsActive(26))
				plateTp = Structural.Units.Quantity.FromSample(Jnt.SinglePlateTp, plateTp);

			/* Plate Material */
			if (IsActive(27) && (Jnt.Material != null))
				PlateMaterial = Jnt.Material.Name;

			/* Is connection centered? */
			if (IsActive(28))
				PosC = Jnt.PosOfConnection;

			/* Bolt */
			if (IsActive(29) && (Jnt.BoltsPlate != null))
				Bolt = Jnt.BoltsPlate.Name;

			/* Distance from beam top to first bolt row */
			if (IsActive(30))
				DistBeamTopFirstBoltsRow = Structural.Units.Quantity.FromSample(Jnt.DistBeamTopFirstBoltsRow, DistBeamTopFirstBoltsRow);

			/* Distance between the line of bolts and the line of the weld */
			if (IsActive(31))
				A = Structural.Units.Quantity.FromSample(Jnt.DistanceBoltLineWeldLine, A);

			/* Number Of Lines */
			if (IsActive(32))
				Nrow = Jnt.SinglePlateNrow;

			/* Number Of Columns */
			if (IsActive(33))
				Ncol = Jnt.SinglePlateNcol;

			/* Horizontal distance */
			if (IsActive(34))
				SpaH = Structural.Units.Quantity.FromSample(Jnt.SinglePlateSpaH, SpaH);

			/* Vertical Distance */
			if (IsActive(35))
				SpaV = Structural.Units.Quantity.FromSample(Jnt.SinglePlateSpaV, SpaV);

			/* Vertical end distance */
			if (IsActive(36))
				Lev = Structural.Units.Quantity.FromSample(Jnt.SinglePlateLeV, Lev);

			/* Horizontal end distance */
			if (IsActive(37))
				Leh = Structural.Units.Quantity.FromSample(Jnt.SinglePlateLeH, Leh);

			/* Hole Type for Plate */
			if (IsActive(38))
				PlateBoltsHT = Jnt.SinglePlateHoleType;

			/* Slot Bearing orientation for Plate */
			if (IsActive(39))
				PlateBoltsVertSlot = Jnt.SinglePlateVertSlot;

			/* Hole Type for Beam Plate */
			if (IsActive(40))
				BeamPlateBoltsHT = Jnt.BeamHoleType;

			/* Slot Bearing orientation for Beam Plate */
			if (IsActive(41))
				BeamPlateBoltsVertSlot = Jnt.BeamVertSlot;

			/* Electrode */
			if (IsActive(42) && (Jnt.SinglePlateWeld != null))
				Weld = Jnt.SinglePlateWeld.Name;

			/* Weld dimension */
			if (IsActive(43))
				WeldSize = Structural.Units.Quantity.FromSample(Jnt.SinglePlateWeldSize, WeldSize);
		}

		public override void ResetToDefaults()
		{
			// Restores the defaults of the declared settings; Loads keeps its data.
			AssignDefaultVariablesValue();
		}


		#region "Connection Methods"
        /* save data to IData stream*/
        public override void Save(IData Data)
        {
			// The base data is written first and Load reads it first. Loads is written next under
			// the key "Loads".
			base.Save(Data);

			Loads.SaveToRepository("Loads", Data);

			// Each key equals its property name. Changing a key string stops Load from finding
			// older data for it, and the current value is kept instead.
			Data.Write("ShearedEdges", ShearedEdges);
			Data.Write("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
			Data.Write("OppositeConnection", OppositeConnection);
			Data.Write("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);
			// Enums are stored as ints, and Load casts them back. Reordering or renumbering an
			// enum changes how saved data reads back.
			Data.Write("ContactSurfaceClass", (int)ContactSurfaceClass);
			Data.Write("BeamSection", BeamSection);
			Data.Write("BeamPlateMaterial", BeamPlateMaterial);
			Data.Write("SkewAngle", SkewAngle);
			Data.Write("slopeAngle", slopeAngle);
			// Quantities go through QuantityRepositoryTools rather than being written as plain
			// doubles.
			QuantityRepositoryTools.Write(Data, "ConnEcc", ConnEcc);
			QuantityRepositoryTools.Write(Data, "Setback", Setback);
			Data.Write("IsBeamEndInsideSupport", IsBeamEndInsideSupport);
			Data.Write("StiffenPlate", StiffenPlate);
			Data.Write("centered", (int)centered);
			QuantityRepositoryTools.Write(Data, "DistTopGirder", DistTopGirder);
			Data.Write("BeamFlangePosition", (int)BeamFlangePosition);
			Data.Write("Rotation", (int)Rotation);
			QuantityRepositoryTools.Write(Data, "dc1", dc1);
			QuantityRepositoryTools.Write(Data, "ct", ct);
			QuantityRepositoryTools.Write(Data, "dc2", dc2);
			QuantityRepositoryTools.Write(Data, "cb", cb);
			Data.Write("SupportSection", SupportSection);
			Data.Write("SupportPlateMaterial", SupportPlateMaterial);
			Data.Write("SupportFlangePosition", (int)SupportFlangePosition);
			QuantityRepositoryTools.Write(Data, "plateTp", plateTp);
			Data.Write("PlateMaterial", PlateMaterial);
			Data.Write("PosC", (int)PosC);
			Data.Write("Bolt", Bolt);
			QuantityRepositoryTools.Write(Data, "DistBeamTopFirstBoltsRow", DistBeamTopFirstBoltsRow);
			QuantityRepositoryTools.Write(Data, "A", A);
			Data.Write("Nrow", Nrow);
			Data.Write("Ncol", Ncol);
			QuantityRepositoryTools.Write(Data, "SpaH", SpaH);
			QuantityRepositoryTools.Write(Data, "SpaV", SpaV);
			QuantityRepositoryTools.Write(Data, "Lev", Lev);
			QuantityRepositoryTools.Write(Data, "Leh", Leh);
			Data.Write("PlateBoltsHT", (int)PlateBoltsHT);
			Data.Write("PlateBoltsVertSlot", (int)PlateBoltsVertSlot);
			Data.Write("BeamPlateBoltsHT", (int)BeamPlateBoltsHT);
			Data.Write("BeamPlateBoltsVertSlot", (int)BeamPlateBoltsVertSlot);
			Data.Write("Weld", Weld);
			QuantityRepositoryTools.Write(Data, "WeldSize", WeldSize);
		}

		/* load data from IData stream*/
		public override void Load(IData Data)
        {
			// Mirrors Save in the same order: the base first, then Loads, then each key.
			base.Load(Data);

			Loads.ReadFromRepository(Data, "Loads");

			// The current value is passed as the fallback, so a key missing from the stream leaves
			// the property unchanged, normally at its default.
			ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
			ThreadsIncludedInShearPlane = Data.Read("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
			OppositeConnection = Data.Read("OppositeConnection", OppositeConnection);
			ConsiderSlipResistanceAtBeam = Data.Read("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);
			ContactSurfaceClass = (SurfaceClass)Data.Read("ContactSurfaceClass", (int)ContactSurfaceClass);
			BeamSection = Data.Read("BeamSection", BeamSection);
			BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
			SkewAngle = Data.Read("SkewAngle", SkewAngle);
			slopeAngle = Data.Read("slopeAngle", slopeAngle);
			ConnEcc = QuantityRepositoryTools.Read(Data, "ConnEcc", ConnEcc);
			Setback = QuantityRepositoryTools.Read(Data, "Setback", Setback);
			IsBeamEndInsideSupport = Data.Read("IsBeamEndInsideSupport", IsBeamEndInsideSupport);
			StiffenPlate = Data.Read("StiffenPlate", StiffenPlate);
			centered = (GirderBeamAlignment)Data.Read("centered", (int)centered);
			DistTopGirder = QuantityRepositoryTools.Read(Data, "DistTopGirder", DistTopGirder);
			BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
			Rotation = (SectionRotationAngle)Data.Read("Rotation", (int)Rotation);
			dc1 = QuantityRepositoryTools.Read(Data, "dc1", dc1);
			ct = QuantityRepositoryTools.Read(Data, "ct", ct);
			dc2 = QuantityRepositoryTools.Read(Data, "dc2", dc2);
			cb = QuantityRepositoryTools.Read(Data, "cb", cb);
			SupportSection = Data.Read("SupportSection", SupportSection);
			SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
			SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);
			plateTp = QuantityRepositoryTools.Read(Data, "plateTp", plateTp);
			PlateMaterial = Data.Read("PlateMaterial", PlateMaterial);
			PosC = (ConnectionPosition)Data.Read("PosC", (int)PosC);
			Bolt = Data.Read("Bolt", Bolt);
			DistBeamTopFirstBoltsRow = QuantityRepositoryTools.Read(Data, "DistBeamTopFirstBoltsRow", DistBeamTopFirstBoltsRow);
			A = QuantityRepositoryTools.Read(Data, "A", A);
			Nrow = Data.Read("Nrow", Nrow);
			Ncol = Data.Read("Ncol", Ncol);
			SpaH = QuantityRepositoryTools.Read(Data, "SpaH", SpaH);
			SpaV = QuantityRepositoryTools.Read(Data, "SpaV", SpaV);
			Lev = QuantityRepositoryTools.Read(Data, "Lev", Lev);
			Leh = QuantityRepositoryTools.Read(Data, "Leh", Leh);
			PlateBoltsHT = (HoleTypes)Data.Read("PlateBoltsHT", (int)PlateBoltsHT);
			PlateBoltsVertSlot = (SlotDirection)Data.Read("PlateBoltsVertSlot", (int)PlateBoltsVertSlot);
			BeamPlateBoltsHT = (HoleTypes)Data.Read("BeamPlateBoltsHT", (int)BeamPlateBoltsHT);
			BeamPlateBoltsVertSlot = (SlotDirection)Data.Read("BeamPlateBoltsVertSlot", (int)BeamPlateBoltsVertSlot);
			Weld = Data.Read("Weld", Weld);
			WeldSize = QuantityRepositoryTools.Read(Data, "WeldSize", WeldSize);
		}

		/* Method to access the edition user interface */
		public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
		{
			// Only location 0, the designer, is supported. Any other location throws
			// ArgumentException.
			if (Location == 0)
			{  // 0 is InDesigner
				// The switch is on editor variable codes, which differ from the connection IDs.
				// For example, code 15 maps to ID 7 (BeamSection) and code 2 maps to ID 34 (SpaH).
				// An active variable returns its current value formatted as text. An inactive one
				// falls through to the invalid result.
				switch (VariableName)
				{
					case 15: // Beam Secction
					{
						if (IsActive(7))
							return new EditionVariableData(7, BeamSection);
					}
					break;

					case 16: // Original Beam Material
					{
						if (IsActive(8))
							return new EditionVariableData(8, BeamPlateMaterial);
					}
					break;

					case 12: // Skewed - Rotation angle
					{
						if (IsActive(9))
							return new EditionVariableData(9, SkewAngle.ToSmartString(DataType.Angle));
					}
					break;

					case 13: // Beam Slope angle
					{
						if (IsActive(10))
							return new EditionVariableData(10, slopeAngle.ToSmartString(DataType.Angle));
					}
					break;

					case 86: // Horizontal Eccentricity
					{
						if (IsActive(11))
							return new EditionVariableData(11, ConnEcc.ToUnitSystem().ToSmartString());
					}
					break;

					case 14: // Cut Back Of Beam Web
					{
						if (IsActive(12))
							return new EditionVariableData(12, Setback.ToUnitSystem().ToSmartString());
					}
					break;

					case 18: // Top Copped Flange Depth
					{
						if (IsActive(19))
							return new EditionVariableData(19, dc1.ToUnitSystem().ToSmartString());
					}
					break;
					case 17: // Top Copped Flange Length
					{
						if (IsActive(20))
							return new EditionVariableData(20, ct.ToUnitSystem().ToSmartString());
					}
					break;

					case 20: // Bottom Copped Flange Depth
					{
						if (IsActive(21))
							return new EditionVariableData(21, dc2.ToUnitSystem().ToSmartString());
					}
					break;
					case 19: // Bottom Copped Flange Length
					{
						if (IsActive(22))
							return new EditionVariableData(22, cb.ToUnitSystem().ToSmartString());
					}
					break;



					case 35: // Support Column
					{
						if (IsActive(23))
							return new EditionVariableData(23, SupportSection);
					}
					break;

					case 36: // Supporting column material
					{
						if (IsActive(24))
							return new EditionVariableData(24, SupportPlateMaterial);
					}
					break;


					case 50: // Plate thickness
					{
						if (IsActive(26))
							return new EditionVariableData(26, plateTp.ToUnitSystem().ToSmartString());
					}
					break;

					case 54: // Plate Material
					{
						if (IsActive(27))
							return new EditionVariableData(27, PlateMaterial);
					}
					break;

					case 6: // Bolt
					{
						if (IsActive(29))
							return new EditionVariableData(29, Bolt);
					}
					break;







					case 84: // Distance between the line of bolts and the line of the weld
					{
						if (IsActive(31))
							return new EditionVariableData(31, A.ToUnitSystem().ToSmartString());
					}
					break;

					// With the default Ncol of 1, SpaH is inactive, so code 2 returns the invalid
					// result instead of a value.
					case 2: // Horizontal Distance
					{
						if (IsActive(34))
							return new EditionVariableData(34, SpaH.ToUnitSystem().ToSmartString());
					}
					break;

					case 1: // Vertical Distance
					{
						if (IsActive(35))
							return new EditionVariableData(35, SpaV.ToUnitSystem().ToSmartString());
					}
					break;

					case 4: // Vertical End Distance
					{
						if (IsActive(36))
							return new EditionVariableData(36, Lev.ToUnitSystem().ToSmartString());
					}
					break;

					case 5: // Horizontal End Distance
					{
						if (IsActive(37))
							return new EditionVariableData(37, Leh.ToUnitSystem().ToSmartString());
					}
					break;

					case 9: // Plate Bolts Hole Type
					{
						if (IsActive(38))
							return new EditionVariableData(38, LanguageReport.Description(PlateBoltsHT));
					}
					break;

					case 10: // Vertical Bearing Orientation
					{
						if (IsActive(39))
							return new EditionVariableData(39, LanguageReport.Description(PlateBoltsVertSlot));
					}
					break;

					case 7: // Beam Plate Bolts Hole Type
					{
						if (IsActive(40))
							return new EditionVariableData(40, LanguageReport.Description(BeamPlateBoltsHT));
					}
					break;

					case 8: // Beam Vertical Bearing Orientation
					{
						if (IsActive(41))
							return new EditionVariableData(41, LanguageReport.Description(BeamPlateBoltsVertSlot));
					}
					break;

					case 37: // Weld Size
					{
						if (IsActive(43))
							return new EditionVariableData(43, WeldSize.ToUnitSystem().ToSmartString());
					}
					break;

					default:
						// A code with no case here, such as 3 or 11, throws ArgumentException
						// rather than returning invalid.
						throw new ArgumentException();
				}
			}
			else throw new ArgumentException();

			// Reached only when the requested variable is listed but currently inactive.
			return EditionVariableData.CreateAsInvalid();
		}
        #endregion

        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            // The model joint is cast with as. Anything other than an IModelJointGirderBeam
            // becomes null, and the next line then throws.
            IModelJointGirderBeam mModelJoint = ModelJoint as IModelJointGirderBeam;

            // The opposite connection flag is taken from the model in every case, even when it
            // would be inactive for a C girder.
            OppositeConnection = mModelJoint.HasOppositeConnection;

			// Beam data is copied only when the model has a beam, and girder data only when it has
			// a girder. A missing member leaves the current settings as they are.
			if (mModelJoint.Beam != null) BeamSection = mModelJoint.Beam.Section;
			if (mModelJoint.Beam != null) BeamPlateMaterial = mModelJoint.Beam.Material;
			if (mModelJoint.Beam != null) SkewAngle = mModelJoint.Beam.SkewAngle;
			if (mModelJoint.Beam != null) slopeAngle = mModelJoint.Beam.SlopeAngle;
			if (mModelJoint.Beam != null) Setback = Structural.Units.Quantity.FromSample(mModelJoint.Beam.SetBack, Setback);

			if (mModelJoint.Beam != null) BeamFlangePosition = mModelJoint.Beam.FlangePosition;
			// The model's rotation angle is converted by Func_SectionRotationAngle before it is
			// stored.
			if (mModelJoint.Beam != null) Rotation = Func_SectionRotationAngle(mModelJoint.Beam.RotationAngle);


			if (mModelJoint.Girder != null) SupportSection = mModelJoint.Girder.Section;
			if (mModelJoint.Girder != null) SupportPlateMaterial = mModelJoint.Girder.Material;
			if (mModelJoint.Girder != null) SupportFlangePosition = mModelJoint.Girder.FlangePosition;
		}

		/* Visualization Methods*/

		public bool CSAWebSidePlateBG_Visible()
		{
			return MatchesShape(SupportSection, SectionShapes.I);
		}
		public bool CnxCopedSup_Visible()
		{
			// The top-cope view is shown when the top cope has a positive depth and length while
			// the bottom cope is incomplete. For example, dc1 = 30, ct = 100, dc2 = 30, cb = 0
			// gives true. The three cope views are mutually exclusive, and none is shown when
			// neither cope is complete.
			if (dc1.ToDouble() > 0)
				if (ct.ToDouble() > 0)
				{
					if (dc2.ToDouble() > 0)
						return !(cb.ToDouble() > 0);
					return true;
				}
			return false;
		}

		public bool CnxCopedInf_Visible()
		{
			// This is the mirror image: the bottom cope must be complete and the top cope
			// incomplete. A depth without a length counts as no cope.
			if (dc2.ToDouble() > 0)
				if (cb.ToDouble() > 0)
				{
					if (dc1.ToDouble() > 0)
						return !(ct.ToDouble() > 0);
					return true;
				}
			return false;
		}

		public bool CnxCopedSupInf_Visible()
		{
			// Both copes must be complete, that is all four dimensions above zero, for the
			// combined view.
			if (dc1.ToDouble() > 0)
				if (ct.ToDouble() > 0)
					if (dc2.ToDouble() > 0)
						return cb.ToDouble() > 0;

			return false;
		}

		public bool DistFromTopBoltToBeamTopEdge_Visible()
		{
			// Returns the opposite of IsActive(30). The value is true whenever the connection is
			// not placed at the top.
			return PosC != ConnectionPosition.TopLocated;
		}

		public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
			// Checks whether a model joint can be taken over by this connection. The cast is not
			// null-checked, so a joint of another type throws at the prismatic check.
			var mOriginalJoint = ModelJoint as IModelJointGirderBeam;

			var mModelDesignParameters = ModelJoint.DesignParameters;
			List<int> Err = new List<int>();
			// Non-prismatic members add error code 13. This is the only condition checked.
			if (!mOriginalJoint.AreMembersPrismatic) Err.Add(13);

			Errors = Err.ToArray();
			// Errors is always assigned, as an empty array when nothing failed, and the method
			// returns true only in that case.
			return Err.Count == 0;
		}

    }

}
