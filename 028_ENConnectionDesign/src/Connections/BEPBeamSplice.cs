using System;
using System.Collections.Generic;
using System.Linq;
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
using SteelConnectionElements;

namespace ENConnectionDesign.Connections
{
	[Connection("Bentley.EN.BEPBeamSplice", "BEPBS", "BEPBeamSpliceEN.html", "{0F746FC4-A14D-48A6-9E44-9B4DAA90949E}")]
	[ENConnection("Combined", "BeamSplice", "Moment bolted plates")]
	[Model(typeof(IModelJointBeamSplice), typeof(IModelJointDesignSupportBeam))]
	[Design(typeof(BEPlateBeamSpliceJoint), typeof(DesignParametersEN))]
	public class BEPBeamSplice : SteelConnection, IBEPBeamSplice
	{
		private readonly IConnectionDatabase mDatabase;

		[Descriptor]
		public LoadsV2M3Ax Loads { get; private set; }

		#region EN Common

		#region Design Code

		/// <summary>
		/// The parameter "unthreaded portion within shear plane" shall  be considered to be true or false. The default value is true.
		/// </summary>
		[Descriptor]
		public bool ShearPlanePassesThroughBoltThreads { get; set; }

		/// <summary>
		/// The parameter "Assume corrosion" shall  be considered to be true or false. The default value is false.
		/// </summary>
		[Descriptor]
		public bool IsCorrosionExposed { get; set; }

		#endregion

		#region Prying Forces

		/// <summary>
		/// The parameter "Assume prying forces" shall  be considered to be true or false. The default value is true.
		/// </summary>
		[Descriptor]
		public bool AssumePryingForces { get; set; }

		/// <summary>
		/// The prying force method shall be  "Method 1" or "Method 2". The default value is "Method 2".
		/// </summary>
		[Descriptor]
		public PryingMethod PryingActionMethod { get; set; }

		#endregion

		#region National Annex

		/// <summary>
		/// The national annex description shall  be a string given by programer. The default value is "General national annex"
		/// </summary>
		[Descriptor]
		public string NationalAnnexDescription { get; set; }

		/// <summary>
		/// The allowed bolt grades shall  be a string. The default value is "Class 4.6; Class 4.8; Class 5.6; Class 5.8; Class 6.8; Class 8.8; Class 10.9".
		/// </summary>
		[Descriptor]
		public string AllowedBoltGrades { get; set; }

		/// <summary>
		/// The triangular limit shall  be a tipe of calculation. The default value is "Standard".
		/// </summary>
		[Descriptor]
		public TriangularLimitMethod TriangularLimitCalculationMethod { get; set; }

		/// <summary>
		/// The bolt preload reduction factor shall  be a number . The default value is 1.
		/// </summary>
		[Descriptor]
		public double BoltPreloadReductionFactor { get; set; }

		/// <summary>
		/// The buckling curve limits shall  be a string. The default value is "2.0;2.0".
		/// </summary>
		[Descriptor]
		public string BucklingCurveLimits { get; set; }

		/// <summary>
		/// The alpha cc factor shall  be a number . The default value is 0.85.
		/// </summary>
		[Descriptor]
		public double AlphaCCFactor { get; set; }

		/// <summary>
		/// The parameter partial safety factors gamma M0 shall  be a number . The default value is 1.
		/// </summary>
		[Descriptor]
		public double PartialSafetyFactorsGammaM0 { get; set; }

		/// <summary>
		/// The parameter partial safety factors gamma M1 shall  be a number . The default value is 1.
		/// </summary>
		[Descriptor]
		public double PartialSafetyFactorsGammaM1 { get; set; }

		/// <summary>
		/// The parameter partial safety factors gamma M2 shall  be a number . The default value is 1.25.
		/// </summary>
		[Descriptor]
		public double PartialSafetyFactorsGammaM2 { get; set; }

		/// <summary>
		/// The parameter partial safety factors gamma M3 shall  be a number . The default value is 1.25.
		/// </summary>
		[Descriptor]
		public double PartialSafetyFactorsGammaM3 { get; set; }

		/// <summary>
		/// The parameter partial safety factors gamma M3ser shall  be a number . The default value is 1.1.
		/// </summary>
		[Descriptor]
		public double PartialSafetyFactorsGammaM3Ser { get; set; }

		/// <summary>
		/// The parameter partial safety factors gamma M4 shall  be a number . The default value is 1.
		/// </summary>
		[Descriptor]
		public double PartialSafetyFactorsGammaM4 { get; set; }

		/// <summary>
		/// The parameter partial safety factors gamma M5 shall  be a number . The default value is 1.
		/// </summary>
		[Descriptor]
		public double PartialSafetyFactorsGammaM5 { get; set; }

		/// <summary>
		/// The parameter partial safety factors gamma M6ser shall  be a number . The default value is 1.
		/// </summary>
		[Descriptor]
		public double PartialSafetyFactorsGammaM6Ser { get; set; }

		/// <summary>
		/// The parameter partial safety factors gamma M7 shall  be a number . The default value is 1.1.
		/// </summary>
		[Descriptor]
		public double PartialSafetyFactorsGammaM7 { get; set; }

		/// <summary>
		/// The parameter partial safety factors gamma M2 section shall  be a number . The default value is 1.1.
		/// </summary>
		[Descriptor]
		public double PartialSafetyFactorsGammaM2Section { get; set; }

		/// <summary>
		/// The parameter partial safety factors gamma Mc shall  be a number . The default value is 1.5.
		/// </summary>
		[Descriptor]
		public double PartialSafetyFactorsGammaMc { get; set; }

		/// <summary>
		/// The parameter partial safety factors gamma Mu shall  be a number . The default value is 1.1.
		/// </summary>
		[Descriptor]
		public double PartialSafetyFactorsGammaMu { get; set; }

		/// <summary>
		/// The parameter partial safety factors gamma Msre shall  be a number . The default value is 1.15.
		/// </summary>
		[Descriptor]
		public double PartialSafetyFactorsGammaMsre { get; set; }

		/// <summary>
		/// The parameter partial safety factors gamma Mp shall  be a number . The default value is 1.5.
		/// </summary>
		[Descriptor]
		public double PartialSafetyFactorsGammaMp { get; set; }

		/// <summary>
		/// The parameter fasteners tension partial safety factors type shall  be "constant" or "equation". The default value is "equation".
		/// </summary>
		[Descriptor]
		public ModificationFactor FastenersTensionPartialSafetyFactorsType { get; set; }

		/// <summary>
		/// The parameter fasteners partial safety factors gamma Ms tension shall  be a number . The default value is 1.
		/// </summary>
		[Descriptor]
		public double FastenersPartialSafetyFactorsGammaMsTension { get; set; }

		/// <summary>
		/// The parameter fasteners shear partial safety factors type shall  be "constant" or "equation". The default value is "equation".
		/// </summary>
		[Descriptor]
		public ModificationFactor FastenersShearPartialSafetyFactorsType { get; set; }

		/// <summary>
		/// The parameter fasteners partial safety factors gamma Ms shear shall  be a number . The default value is 1.
		/// </summary>
		[Descriptor]
		public double FastenersPartialSafetyFactorsGammaMsShear { get; set; }

		/// <summary>
		/// The parameter lateral torsional buckling lambda LT x1 shall  be a number . The default value is 0.4.
		/// </summary>
		[Descriptor]
		public double LateralTorsionBucklingLambdaLT_x1 { get; set; }

		/// <summary>
		/// The parameter lateral torsional buckling lambda LT x2 shall  be a number . The default value is 0.
		/// </summary>
		[Descriptor]
		public double LateralTorsionBucklingLambdaLT_x2 { get; set; }

		/// <summary>
		/// The parameter lateral torsional buckling alpha LT factor type shall  be "constant" or "equation". The default value is "Table".
		/// </summary>
		[Descriptor]
		public ModificationFactor LateralTorsionBucklingAlphaLTFactorType { get; set; }

		/// <summary>
		/// The parameter lateral torsional buckling alpha LT x1 shall  be a number . The default value is 0.4.
		/// </summary>
		[Descriptor]
		public double LateralTorsionBucklingAlphaLT_x1 { get; set; }

		/// <summary>
		/// The parameter lateral torsional buckling alpha LT x2 shall  be a number . The default value is 0.2.
		/// </summary>
		[Descriptor]
		public double LateralTorsionBucklingAlphaLT_x2 { get; set; }

		/// <summary>
		/// The parameter lateral torsional buckling modification factor type shall  be "constant" or "equation". The default value is "equation".
		/// </summary>
		[Descriptor]
		public ModificationFactor LateralTorsionBucklingModificationFactorType { get; set; }

		/// <summary>
		/// The parameter lateral torsional buckling modification factor shall  be a number . The default value is 1.
		/// </summary>
		[Descriptor]
		public double LateralTorsionBucklingModificationFactor { get; set; }

		/// <summary>
		/// The parameter lateral torsional buckling beta factor shall  be a number . The default value is 0.75.
		/// </summary>
		[Descriptor]
		public double LateralTorsionBucklingBetaFactor { get; set; }

		#endregion

		#endregion

		#region 02. Parameters left beam

		/// <summary>
		/// The parameter SlopeAngle. The slope angle of the support with respect to the horizontal plane.
		/// </summary>
		[Descriptor]
		public double SlopeAngle { get; set; }

		/// <summary>
		/// Derived. The parameter BeamType shall be "Rolled" or "Welded" and is by default "Rolled".
		/// </summary>
		[Descriptor]
		public MemberSectionType BeamType { get; set; }

		/// <summary>
		/// Derived. The Beam Section shall be a string and shall  be a valid Member of the database  of type either HSS or I etc. The default value is the default I section of the database.
		/// </summary>
		[Descriptor]
		public string BeamSection { get; set; }

		/// <summary>
		/// Derived. The Beam Material shall be a string and shall be a valid Member of the database  of type s275... etc. The default value is the default steel of the database.
		/// </summary>
		[Descriptor]
		public string BeamPlateMaterial { get; set; }

		/// <summary>
		/// Include Mini Haunch shall be a flag whose default value is false.
		/// </summary>
		[Descriptor]
		public bool IncludeMiniHaunch { get; set; }

		/// <summary>
		/// Mini Haunch Section Name shall be a string and shall be a valid Member of the database of type either HSS or I, the rest of parameters as set as in standard (ref EN1090-2:2018). The default value is the default I section of the database.
		/// </summary>
		[Descriptor]
		public string MiniHaunchSection { get; set; }

		/// <summary>
		/// Mini Haunch Initial Depth shall be a double and shall be greater than zero. The default value is 200 mm.
		/// </summary>
		[Descriptor]
		public Quantity MiniHaunchInitialDepth { get; set; }

		/// <summary>
		/// Mini Haunch Length shall be a double and shall be greater than zero. The default value is 100 mm.
		/// </summary>
		[Descriptor]
		public Quantity MiniHaunchLength { get; set; }

		/// <summary>
		/// Haunch Section Name shall be a string and shall be a valid Member of the database of type either HSS or I, the rest of parameters as set as in standard (ref EN1090-2:2018). The default value is the default I section of the database.
		/// </summary>
		[Descriptor]
		public string HaunchSection { get; set; }

		/// <summary>
		/// Haunch Initial Depth shall be a double and shall be greater than zero. The default value is 400 mm.
		/// </summary>
		[Descriptor]
		public Quantity HaunchInitialDepth { get; set; }

		/// <summary>
		/// Haunch Final Depth shall be a double and shall be greater than zero. The default value is 0 mm.
		/// </summary>
		[Descriptor]
		public Quantity HaunchFinalDepth { get; set; }

		/// <summary>
		/// Haunch Length shall be a double and shall be greater than zero. The default value is 200 mm.
		/// </summary>
		[Descriptor]
		public Quantity HaunchLength { get; set; }

		#endregion

		#region 03. Parameters Plate and Bolts

		/// <summary>
		/// The plate type shall be "Flush", "Flush bidirectional", "One way extended", "One way extended bidirectional", "Both".
		/// </summary>
		[Descriptor]
		public ExtendedPlateConfiguration BEPlateType { get; set; }

		/// <summary>
		/// The plate thickness shall be a double and shall be greater than zero. The default value is 20 mm.
		/// </summary>
		[Descriptor]
		public Quantity Tp { get; set; }

		/// <summary>
		/// The plate material shall be a string and shall be a valid Member of the database  of type s275... etc. The default value is the default steel of the database.
		/// </summary>
		[Descriptor]
		public string EndplateMaterial { get; set; }

		/// <summary>
		/// FlushExtensionDistance shall be a double and shall be greater than zero. The default value is 15 mm.
		/// </summary>
		[Descriptor]
		public Quantity FlushExtensionDistance { get; set; }

		/// <summary>
		/// BottomFlushExtensionDistance shall be a double and shall be greater than zero. The default value is 15 mm.
		/// </summary>
		[Descriptor]
		public Quantity BottomFlushExtensionDistance { get; set; }

		#endregion

		#region 05. Parameters Left Beam Welds

		/// <summary>
		/// The beam top flange weld type shall be "Fillet" or "Butt" and is by default "Fillet".
		/// </summary>
		[Descriptor]
		public WeldTypeDraw BeamTopFlangeWeldType { get; set; }

		/// <summary>
		/// The beam top flange weld material shall be a string and shall be a valid Member of the database of type "GenWeld", etc. The default value is the default weld of the database.
		/// </summary>
		[Descriptor]
		public string BeamTopFlangeWeld { get; set; }

		/// <summary>
		/// The beam top flange weld size shall be a double and shall be greater than zero. The default value is 10 mm.
		/// </summary>
		[Descriptor]
		public Quantity BeamTopFlangeWeldSize { get; set; }

		/// <summary>
		/// The beam bottom flange weld type shall be "Fillet" or "Butt" and is by default "Fillet".
		/// </summary>
		[Descriptor]
		public WeldTypeDraw BeamBottomFlangeWeldType { get; set; }

		/// <summary>
		/// The beam bottom flange weld material shall be a string and shall be a valid Member of the database of type "GenWeld", etc. The default value is the default weld of the database.
		/// </summary>
		[Descriptor]
		public string BeamBottomFlangeWeld { get; set; }

		/// <summary>
		/// The beam bottom flange weld size shall be a double and shall be greater than zero. The default value is 10 mm.
		/// </summary>
		[Descriptor]
		public Quantity BeamBottomFlangeWeldSize { get; set; }

		/// <summary>
		/// The web shear weld material shall be a string and shall be a valid Member of the database of type "GenWeld", etc. The default value is the default weld of the database.
		/// </summary>
		[Descriptor]
		public string WebShearWeld { get; set; }

		/// <summary>
		/// The web shear weld size shall be a double and shall be greater than zero. The default value is 10 mm.
		/// </summary>
		[Descriptor]
		public Quantity WebShearWeldSize { get; set; }

		/// <summary>
		/// The Mini haunch flange weld type shall be "Fillet" fixed.
		/// </summary>
		[Descriptor]
		public WeldTypeDraw HaunchFlangeWeldType { get; set; }

		/// <summary>
		/// The "beam to Haunch flange weld material shall be a string and shall be a valid Member of the database of type "GenWeld", etc. The default value is the default weld of the database.
		/// </summary>
		[Descriptor]
		public string HaunchFlangeWeld { get; set; }

		/// <summary>
		/// The "beam to Haunch flange weld size shall be a double and shall be greater than zero. The default value is 8 mm.
		/// </summary>
		[Descriptor]
		public Quantity HaunchFlangeWeldSize { get; set; }

		/// <summary>
		/// The haunch to beam weld material shall be a string and shall be a valid Member of the database of type "GenWeld", etc. The default value is the default weld of the database.
		/// </summary>
		[Descriptor]
		public string HaunchToBeamWeld { get; set; }

		/// <summary>
		/// The haunch to beam weld size shall be a double and shall be greater than zero. The default value is 8 mm.
		/// </summary>
		[Descriptor]
		public Quantity HaunchToBeamWeldSize { get; set; }

		#endregion

		#region 04. Parameter Left Beam Bolts Connection

		/// <summary>
		/// The bolt type shall be a string and shall be a valid Member of the database of type "ISO898", etc. The default value is the default bolt of the database.
		/// </summary>
		[Descriptor]
		public string Bolt { get; set; }

		/// <summary>
		/// The bolt columns shall be number greater than zero. The default value is 2 columns.
		/// </summary>
		[Descriptor]
		public int BoltColumns { get; set; }

		/// <summary>
		/// The vertical distance in mm of the inner bolts of of the support flanges shall be a double and shall be greater than zero. The default value is 2 in.
		/// </summary>
		[Descriptor]
		public Quantity SpaH2 { get; set; }

		/// <summary>
		/// The Hole type for the end plate shall be a "standard". "short slotted" or "long slotted". The default value is "standard".
		/// </summary>
		[Descriptor]
		public HoleTypes EndPlateBoltsBoltHT { get; set; }

		/// <summary>
		/// The vertical slotted direction shall be a "out". or "in". The default value is "out".
		/// </summary>
		[Descriptor]
		public SlotDirection EndPlateBoltsBoltVertSlot { get; set; }

		/// <summary>
		/// The vertical of the column support distance in mm shall be a double and shall be greater than zero. The default value is 90 mm.
		/// </summary>
		[Descriptor]
		public Quantity SpaH { get; set; }

		/// <summary>
		/// The vertical edge distance in mm shall be a double and shall be greater than zero. The default value is 50 mm.
		/// </summary>
		[Descriptor]
		public Quantity Lev { get; set; }

		/// <summary>
		/// The Horizontal edge distance in mm shall be a double and shall be greater than zero. The default value is 55 mm.
		/// </summary>
		[Descriptor]
		public Quantity Leh { get; set; }

		/// <summary>
		/// The outer top bolt flange distance in mm shall be a double and shall be greater than zero. The default value is 40 mm.
		/// </summary>
		[Descriptor]
		public Quantity OuterTopBoltBeamFlangeDistance { get; set; }

		/// <summary>
		/// The number of inner top bolt rows shall be a number within interval (2,4) .The default value is 2 rows.
		/// </summary>
		[Descriptor]
		public int InnerTopBoltRow { get; set; }

		/// <summary>
		/// The inner top bolt flange distance in mm shall be a double and shall be greater than zero. The default value is 60 mm.
		/// </summary>
		[Descriptor]
		public Quantity InnerTopBoltBeamFlangeDistance { get; set; }

		/// <summary>
		/// The inner top bolt spacing distance in mm shall be a double and shall be greater than zero. The default value is 90 mm.
		/// </summary>
		[Descriptor]
		public Quantity InnerTopBoltSpaV { get; set; }

		/// <summary>
		/// The number of inner bottom bolt rows shall be a number within interval (1,3). The default value is 1 row.
		/// </summary>
		[Descriptor]
		public int InnerBottomBoltRow { get; set; }

		/// <summary>
		/// The inner bootom bolt flange distance in mm shall be a double and shall be greater than zero. The default value is 60 mm.
		/// </summary>
		[Descriptor]
		public Quantity InnerBottomBoltBeamFlangeDistance { get; set; }

		/// <summary>
		/// The inner bottom bolt spacing distance in mm shall be a double and shall be greater than zero. The default value is 90 mm.
		/// </summary>
		[Descriptor]
		public Quantity InnerBottomBoltSpaV { get; set; }

		/// <summary>
		/// The outer bottom bolt flange distance in mm shall be a double and shall be greater than zero. The default value is 40 mm.
		/// </summary>
		[Descriptor]
		public Quantity OuterBottomBeamFlangeDistance { get; set; }

		/// <summary>
		/// The number of inner Haunch bolt rows shall be a number within interval (1,2). The default value is 1 row.
		/// </summary>
		[Descriptor]
		public int InnerHaunchBoltRow { get; set; }

		/// <summary>
		/// The inner outer bolt flange distance in mm shall be a double and shall be greater than zero. The default value is 60 mm.
		/// </summary>
		[Descriptor]
		public Quantity InnerHaunchBoltBeamFlangeDistance { get; set; }

		/// <summary>
		/// The inner Haunch bolt spacing distance in mm shall be a double and shall be greater than zero. The default value is 90 mm.
		/// </summary>
		[Descriptor]
		public Quantity InnerHaunchBoltSpaV { get; set; }

		/// <summary>
		/// The outer Haunch bolt flange distance in mm shall be a double and shall be greater than zero. The default value is 40 mm.
		/// </summary>
		[Descriptor]
		public Quantity OuterHaunchBoltBeamFlangeDistance { get; set; }

		#endregion

		#region constructor

		/// <summary>
		/// Constructor which takes the ID of the connection to create and the data base.
		/// </summary>
		/// <param name="ID">The "unique" guide of the connection</param>
		/// <param name="Database">Called from <see cref="ConnectionDatabase"/></param>
		public BEPBeamSplice(Guid ID, IConnectionDatabase Database) : base(ID, Database)
		{
			// The database has to be stored before the defaults are assigned, because the default
			// section, material, weld and bolt names are read from it.
			mDatabase = Database;
			AssignDefaultVariablesValue();
			// Loads is created after the defaults, and ResetToDefaults does not touch it, so
			// resetting keeps the current loads.
			Loads = new LoadsV2M3Ax("Loads");
		}

		#endregion

		#region copy function

		/// <summary>
		/// This function copy the content of this connection into another connection.
		/// </summary>
		/// <param name="Target">The destination of the copy</param>
		public override void CopyDataTo(IConnection Target)
		{
			// Target must implement IBEPBeamSplice; otherwise Aux is null and the first assignment
			// throws. Every field is copied whether it is active or not.
			base.CopyDataTo(Target);
			IBEPBeamSplice Aux = Target as IBEPBeamSplice;

			Aux.ShearPlanePassesThroughBoltThreads = ShearPlanePassesThroughBoltThreads;
			Aux.IsCorrosionExposed = IsCorrosionExposed;
			Aux.AssumePryingForces = AssumePryingForces;
			Aux.PryingActionMethod = PryingActionMethod;
			Aux.NationalAnnexDescription = NationalAnnexDescription;
			Aux.AllowedBoltGrades = AllowedBoltGrades;
			Aux.TriangularLimitCalculationMethod = TriangularLimitCalculationMethod;
			Aux.BoltPreloadReductionFactor = BoltPreloadReductionFactor;
			Aux.BucklingCurveLimits = BucklingCurveLimits;
			Aux.AlphaCCFactor = AlphaCCFactor;
			Aux.PartialSafetyFactorsGammaM0 = PartialSafetyFactorsGammaM0;
			Aux.PartialSafetyFactorsGammaM1 = PartialSafetyFactorsGammaM1;
			Aux.PartialSafetyFactorsGammaM2 = PartialSafetyFactorsGammaM2;
			Aux.PartialSafetyFactorsGammaM3 = PartialSafetyFactorsGammaM3;
			Aux.PartialSafetyFactorsGammaM3Ser = PartialSafetyFactorsGammaM3Ser;
			Aux.PartialSafetyFactorsGammaM4 = PartialSafetyFactorsGammaM4;
			Aux.PartialSafetyFactorsGammaM5 = PartialSafetyFactorsGammaM5;
			Aux.PartialSafetyFactorsGammaM6Ser = PartialSafetyFactorsGammaM6Ser;
			Aux.PartialSafetyFactorsGammaM7 = PartialSafetyFactorsGammaM7;
			Aux.PartialSafetyFactorsGammaM2Section = PartialSafetyFactorsGammaM2Section;
			Aux.PartialSafetyFactorsGammaMc = PartialSafetyFactorsGammaMc;
			Aux.PartialSafetyFactorsGammaMu = PartialSafetyFactorsGammaMu;
			Aux.PartialSafetyFactorsGammaMsre = PartialSafetyFactorsGammaMsre;
			Aux.PartialSafetyFactorsGammaMp = PartialSafetyFactorsGammaMp;
			Aux.FastenersTensionPartialSafetyFactorsType = FastenersTensionPartialSafetyFactorsType;
			Aux.FastenersPartialSafetyFactorsGammaMsTension = FastenersPartialSafetyFactorsGammaMsTension;
			Aux.FastenersShearPartialSafetyFactorsType = FastenersShearPartialSafetyFactorsType;
			Aux.FastenersPartialSafetyFactorsGammaMsShear = FastenersPartialSafetyFactorsGammaMsShear;
			Aux.LateralTorsionBucklingLambdaLT_x1 = LateralTorsionBucklingLambdaLT_x1;
			Aux.LateralTorsionBucklingLambdaLT_x2 = LateralTorsionBucklingLambdaLT_x2;
			Aux.LateralTorsionBucklingAlphaLTFactorType = LateralTorsionBucklingAlphaLTFactorType;
			Aux.LateralTorsionBucklingAlphaLT_x1 = LateralTorsionBucklingAlphaLT_x1;
			Aux.LateralTorsionBucklingAlphaLT_x2 = LateralTorsionBucklingAlphaLT_x2;
			Aux.LateralTorsionBucklingModificationFactorType = LateralTorsionBucklingModificationFactorType;
			Aux.LateralTorsionBucklingModificationFactor = LateralTorsionBucklingModificationFactor;
			Aux.LateralTorsionBucklingBetaFactor = LateralTorsionBucklingBetaFactor;
			Aux.SlopeAngle = SlopeAngle;
			Aux.BeamType = BeamType;
			Aux.BeamSection = BeamSection;
			Aux.BeamPlateMaterial = BeamPlateMaterial;
			Aux.IncludeMiniHaunch = IncludeMiniHaunch;
			Aux.MiniHaunchSection = MiniHaunchSection;
			Aux.MiniHaunchInitialDepth = MiniHaunchInitialDepth;
			Aux.MiniHaunchLength = MiniHaunchLength;
			Aux.HaunchSection = HaunchSection;
			Aux.HaunchInitialDepth = HaunchInitialDepth;
			Aux.HaunchFinalDepth = HaunchFinalDepth;
			Aux.HaunchLength = HaunchLength;
			Aux.BEPlateType = BEPlateType;
			Aux.Tp = Tp;
			Aux.EndplateMaterial = EndplateMaterial;
			Aux.FlushExtensionDistance = FlushExtensionDistance;
			Aux.BottomFlushExtensionDistance = BottomFlushExtensionDistance;
			Aux.BeamTopFlangeWeldType = BeamTopFlangeWeldType;
			Aux.BeamTopFlangeWeld = BeamTopFlangeWeld;
			Aux.BeamTopFlangeWeldSize = BeamTopFlangeWeldSize;
			Aux.BeamBottomFlangeWeldType = BeamBottomFlangeWeldType;
			Aux.BeamBottomFlangeWeld = BeamBottomFlangeWeld;
			Aux.BeamBottomFlangeWeldSize = BeamBottomFlangeWeldSize;
			Aux.WebShearWeld = WebShearWeld;
			Aux.WebShearWeldSize = WebShearWeldSize;
			Aux.HaunchFlangeWeldType = HaunchFlangeWeldType;
			Aux.HaunchFlangeWeld = HaunchFlangeWeld;
			Aux.HaunchFlangeWeldSize = HaunchFlangeWeldSize;
			Aux.HaunchToBeamWeld = HaunchToBeamWeld;
			Aux.HaunchToBeamWeldSize = HaunchToBeamWeldSize;
			Aux.Bolt = Bolt;
			Aux.BoltColumns = BoltColumns;
			Aux.SpaH2 = SpaH2;
			Aux.EndPlateBoltsBoltHT = EndPlateBoltsBoltHT;
			Aux.EndPlateBoltsBoltVertSlot = EndPlateBoltsBoltVertSlot;
			Aux.SpaH = SpaH;
			Aux.Lev = Lev;
			Aux.Leh = Leh;
			Aux.OuterTopBoltBeamFlangeDistance = OuterTopBoltBeamFlangeDistance;
			Aux.InnerTopBoltRow = InnerTopBoltRow;
			Aux.InnerTopBoltBeamFlangeDistance = InnerTopBoltBeamFlangeDistance;
			Aux.InnerTopBoltSpaV = InnerTopBoltSpaV;
			Aux.InnerBottomBoltRow = InnerBottomBoltRow;
			Aux.InnerBottomBoltBeamFlangeDistance = InnerBottomBoltBeamFlangeDistance;
			Aux.InnerBottomBoltSpaV = InnerBottomBoltSpaV;
			Aux.OuterBottomBeamFlangeDistance = OuterBottomBeamFlangeDistance;
			Aux.InnerHaunchBoltRow = InnerHaunchBoltRow;
			Aux.InnerHaunchBoltBeamFlangeDistance = InnerHaunchBoltBeamFlangeDistance;
			Aux.InnerHaunchBoltSpaV = InnerHaunchBoltSpaV;
			Aux.OuterHaunchBoltBeamFlangeDistance = OuterHaunchBoltBeamFlangeDistance;

			// The loads are copied after the scalar inputs, through their own CopyDataTo.
			CopySpreadsheetsTo(Aux);
		}
		#endregion

		#region Data functions

		/// <summary>
		/// This void method copy back the spreadsheets to the target.
		/// </summary>
		/// <param name="Target">The IBEPBeamSplice interface as the destination for the this content</param>
		private void CopySpreadsheetsTo(IBEPBeamSplice Target)
		{
			Loads.CopyDataTo(Target.Loads);
		}

		/// <summary>
		/// Assigns the default variable values of the connections.
		/// </summary>
		private void AssignDefaultVariablesValue()
		{
			// This calls the base class reset directly rather than through the override, so
			// ResetToDefaults → AssignDefaultVariablesValue does not loop back into itself.
			base.ResetToDefaults();

			ShearPlanePassesThroughBoltThreads = true;
			IsCorrosionExposed = false;
			AssumePryingForces = true;
			PryingActionMethod = PryingMethod.Method2;
			NationalAnnexDescription = "General national annex";
			AllowedBoltGrades = "Class 4.6; Class 4.8; Class 5.6; Class 5.8; Class 6.8; Class 8.8; Class 10.9";
			TriangularLimitCalculationMethod = TriangularLimitMethod.Standard;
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
			FastenersTensionPartialSafetyFactorsType = ModificationFactor.Equation;
			FastenersPartialSafetyFactorsGammaMsTension = 1.0;
			FastenersShearPartialSafetyFactorsType = ModificationFactor.Equation;
			FastenersPartialSafetyFactorsGammaMsShear = 1.0;
			LateralTorsionBucklingLambdaLT_x1 = 0.4;
			LateralTorsionBucklingLambdaLT_x2 = 0.0;
			LateralTorsionBucklingAlphaLTFactorType = ModificationFactor.Table;
			LateralTorsionBucklingAlphaLT_x1 = 0.4;
			LateralTorsionBucklingAlphaLT_x2 = 0.2;
			LateralTorsionBucklingModificationFactorType = ModificationFactor.Equation;
			LateralTorsionBucklingModificationFactor = 1.0;
			LateralTorsionBucklingBetaFactor = 0.75;
			SlopeAngle = 0.0;
			BeamType = MemberSectionType.Prismatic;
			// Every default name comes from the current database, so a database whose default
			// section, steel, weld or bolt is missing fails here during construction.
			BeamSection = mDatabase.Sections.DefaultI.Name;
			BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			IncludeMiniHaunch = false;
			MiniHaunchSection = mDatabase.Sections.DefaultI.Name;
			MiniHaunchInitialDepth = Quantity.ParsePersistenceString("200 mm");
			MiniHaunchLength = Quantity.ParsePersistenceString("100 mm");
			HaunchSection = mDatabase.Sections.DefaultI.Name;
			HaunchInitialDepth = Quantity.ParsePersistenceString("400 mm");
			HaunchFinalDepth = Quantity.ParsePersistenceString("0 mm");
			HaunchLength = Quantity.ParsePersistenceString("200 mm");
			// With a OneWayExtended plate, IsActive switches on ID 54 but not ID 53, so only the
			// bottom flush distance applies by default.
			BEPlateType = ExtendedPlateConfiguration.ExtendedTop;
			Tp = Quantity.ParsePersistenceString("20 mm");
			EndplateMaterial = mDatabase.Materials.DefaultSteel.Name;
			FlushExtensionDistance = Quantity.ParsePersistenceString("15 mm");
			BottomFlushExtensionDistance = Quantity.ParsePersistenceString("15 mm");
			BeamTopFlangeWeldType = WeldTypeDraw.Fillet;
			BeamTopFlangeWeld = mDatabase.Welds.Default.Name;
			BeamTopFlangeWeldSize = Quantity.ParsePersistenceString("10 mm");
			BeamBottomFlangeWeldType = WeldTypeDraw.Fillet;
			BeamBottomFlangeWeld = mDatabase.Welds.Default.Name;
			BeamBottomFlangeWeldSize = Quantity.ParsePersistenceString("10 mm");
			WebShearWeld = mDatabase.Welds.Default.Name;
			WebShearWeldSize = Quantity.ParsePersistenceString("10 mm");
			HaunchFlangeWeldType = WeldTypeDraw.Fillet;
			HaunchFlangeWeld = mDatabase.Welds.Default.Name;
			HaunchFlangeWeldSize = Quantity.ParsePersistenceString("8 mm");
			HaunchToBeamWeld = mDatabase.Welds.Default.Name;
			HaunchToBeamWeldSize = Quantity.ParsePersistenceString("8 mm");
			Bolt = mDatabase.Bolts.Default.Name;
			BoltColumns = 2;
			// This is the only default in inches; all other lengths are entered in millimetres.
			SpaH2 = Quantity.ParsePersistenceString("2 in");
			EndPlateBoltsBoltHT = HoleTypes.Standard;
			EndPlateBoltsBoltVertSlot = SlotDirection.Out;
			SpaH = Quantity.ParsePersistenceString("90 mm");
			Lev = Quantity.ParsePersistenceString("50 mm");
			Leh = Quantity.ParsePersistenceString("55 mm");
			OuterTopBoltBeamFlangeDistance = Quantity.ParsePersistenceString("40 mm");
			InnerTopBoltRow = 2;
			InnerTopBoltBeamFlangeDistance = Quantity.ParsePersistenceString("60 mm");
			InnerTopBoltSpaV = Quantity.ParsePersistenceString("90 mm");
			InnerBottomBoltRow = 1;
			InnerBottomBoltBeamFlangeDistance = Quantity.ParsePersistenceString("60 mm");
			InnerBottomBoltSpaV = Quantity.ParsePersistenceString("90 mm");
			OuterBottomBeamFlangeDistance = Quantity.ParsePersistenceString("40 mm");
			InnerHaunchBoltRow = 1;
			InnerHaunchBoltBeamFlangeDistance = Quantity.ParsePersistenceString("60 mm");
			InnerHaunchBoltSpaV = Quantity.ParsePersistenceString("90 mm");
			OuterHaunchBoltBeamFlangeDistance = Quantity.ParsePersistenceString("40 mm");
		}

		#region data count and name

		/// <returns>Returns the number of custom variables (88 for BEPBeamSplice)</returns>
		protected override int GetDataCount()
		{
			// This count has to cover every ID handled by VariableName, HasError, EqualData,
			// IsActive and the edit switch. A new input therefore needs a new number here and in
			// each of those places, with the same meaning everywhere.
			return 88;
		}

		/// <returns>Returns the name of the variable (String) in the UI to Edit.</returns>
		protected override string VariableName(int ID)
		{
			// The IDs run from 1 to 87. Any other ID, including 0, returns an empty name.
			switch (ID)
			{
				case  1: return LanguageStrings.ENStrings.LABEL_SCR_00000016;
				case  2: return LanguageStrings.ENStrings.LABEL_SCR_0000009D;
				case  3: return LanguageStrings.ENStrings.LABEL_SCR_0000009E;
				case  4: return LanguageStrings.ENStrings.LABEL_SCR_0000009F;
				case  5: return LanguageStrings.ENStrings.LABEL_SCR_000000A0;
				case  6: return LanguageStrings.ENStrings.LABEL_SCR_00000028;
				case  7: return LanguageStrings.ENStrings.LABEL_SCR_00000029;
				case  8: return LanguageStrings.ENStrings.LABEL_SCR_0000002A;
				case  9: return LanguageStrings.ENStrings.LABEL_SCR_0000002B;
				case 10: return LanguageStrings.ENStrings.LABEL_SCR_0000002C;
				case 11: return LanguageStrings.ENStrings.LABEL_SCR_0000002D;
				case 12: return LanguageStrings.ENStrings.LABEL_SCR_0000002E;
				case 13: return LanguageStrings.ENStrings.LABEL_SCR_0000002F;
				case 14: return LanguageStrings.ENStrings.LABEL_SCR_00000030;
				case 15: return LanguageStrings.ENStrings.LABEL_SCR_00000031;
				case 16: return LanguageStrings.ENStrings.LABEL_SCR_00000032;
				case 17: return LanguageStrings.ENStrings.LABEL_SCR_00000033;
				case 18: return LanguageStrings.ENStrings.LABEL_SCR_00000034;
				case 19: return LanguageStrings.ENStrings.LABEL_SCR_00000035;
				case 20: return LanguageStrings.ENStrings.LABEL_SCR_00000036;
				case 21: return LanguageStrings.ENStrings.LABEL_SCR_00000037;
				case 22: return LanguageStrings.ENStrings.LABEL_SCR_00000038;
				case 23: return LanguageStrings.ENStrings.LABEL_SCR_00000039;
				case 24: return LanguageStrings.ENStrings.LABEL_SCR_0000003A;
				case 25: return LanguageStrings.ENStrings.LABEL_SCR_0000003B;
				case 26: return LanguageStrings.ENStrings.LABEL_SCR_0000003C;
				case 27: return LanguageStrings.ENStrings.LABEL_SCR_0000003D;
				case 28: return LanguageStrings.ENStrings.LABEL_SCR_0000003E;
				case 29: return LanguageStrings.ENStrings.LABEL_SCR_0000003F;
				case 30: return LanguageStrings.ENStrings.LABEL_SCR_00000040;
				case 31: return LanguageStrings.ENStrings.LABEL_SCR_00000041;
				case 32: return LanguageStrings.ENStrings.LABEL_SCR_00000042;
				case 33: return LanguageStrings.ENStrings.LABEL_SCR_00000043;
				case 34: return LanguageStrings.ENStrings.LABEL_SCR_00000044;
				case 35: return LanguageStrings.ENStrings.LABEL_SCR_00000045;
				case 36: return LanguageStrings.ENStrings.LABEL_SCR_00000046;
				case 37: return LanguageStrings.ENStrings.LABEL_SCR_00000047;
				case 38: return LanguageStrings.ENStrings.LABEL_SCR_000000A1;
				case 39: return LanguageStrings.ENStrings.LABEL_SCR_000000A2;
				case 40: return LanguageStrings.ENStrings.LABEL_SCR_000000A3;
				case 41: return LanguageStrings.ENStrings.LABEL_SCR_000000A4;
				case 42: return LanguageStrings.ENStrings.LABEL_SCR_000000A5;

				// IDs 43/46, 44/47 and 45/49 share labels because each pair describes the same
				// quantity for the mini haunch and for the haunch, and only one member of each
				// pair is active at a time.
				case 43: return LanguageStrings.ENStrings.LABEL_SCR_00000048;
				case 44: return LanguageStrings.ENStrings.LABEL_SCR_000000A6;
				case 45: return LanguageStrings.ENStrings.LABEL_SCR_000000A7;
				case 46: return LanguageStrings.ENStrings.LABEL_SCR_00000048;
				case 47: return LanguageStrings.ENStrings.LABEL_SCR_000000A6;
				case 48: return LanguageStrings.ENStrings.LABEL_SCR_000000A8;
				case 49: return LanguageStrings.ENStrings.LABEL_SCR_000000A7;
				case 50: return LanguageStrings.ENStrings.LABEL_SCR_000000A9;
				case 51: return LanguageStrings.ENStrings.LABEL_SCR_000000AA;
				case 52: return LanguageStrings.ENStrings.LABEL_SCR_000000AB;
				case 53: return LanguageStrings.ENStrings.LABEL_SCR_000001EC;
				case 54: return LanguageStrings.ENStrings.LABEL_SCR_000001ED;
				case 55: return LanguageStrings.ENStrings.LABEL_SCR_000001E3;
				case 56: return LanguageStrings.ENStrings.LABEL_SCR_000001E4;
				case 57: return LanguageStrings.ENStrings.LABEL_SCR_000001E5;
				case 58: return LanguageStrings.ENStrings.LABEL_SCR_000001E6;
				case 59: return LanguageStrings.ENStrings.LABEL_SCR_000001E7;
				case 60: return LanguageStrings.ENStrings.LABEL_SCR_000001E8;
				case 61: return LanguageStrings.ENStrings.LABEL_SCR_000000B3;
				case 62: return LanguageStrings.ENStrings.LABEL_SCR_000000B4;
				case 63: return LanguageStrings.ENStrings.LABEL_SCR_000000B5;
				case 64: return LanguageStrings.ENStrings.LABEL_SCR_000000B6;
				case 65: return LanguageStrings.ENStrings.LABEL_SCR_000000B7;
				case 66: return LanguageStrings.ENStrings.LABEL_SCR_000000B8;
				case 67: return LanguageStrings.ENStrings.LABEL_SCR_000000B9;
				case 68: return LanguageStrings.ENStrings.LABEL_SCR_000000BA;
				case 69: return LanguageStrings.ENStrings.LABEL_MAR_00000005;
				case 70: return LanguageStrings.ENStrings.LABEL_MAR_0000000F;
				case 71: return LanguageStrings.ENStrings.LABEL_SCR_000000BB;
				case 72: return LanguageStrings.ENStrings.LABEL_SCR_000000BC;
				case 73: return LanguageStrings.ENStrings.LABEL_SCR_000000BD;
				case 74: return LanguageStrings.ENStrings.LABEL_SCR_000000BE;
				case 75: return LanguageStrings.ENStrings.LABEL_SCR_000000BF;
				case 76: return LanguageStrings.ENStrings.LABEL_SCR_000000E2;
				case 77: return LanguageStrings.ENStrings.LABEL_SCR_000000C1;
				case 78: return LanguageStrings.ENStrings.LABEL_SCR_000000C2;
				case 79: return LanguageStrings.ENStrings.LABEL_SCR_000000C3;
				case 80: return LanguageStrings.ENStrings.LABEL_SCR_000000C4;
				case 81: return LanguageStrings.ENStrings.LABEL_SCR_000000C5;
				case 82: return LanguageStrings.ENStrings.LABEL_SCR_000000C6;
				case 83: return LanguageStrings.ENStrings.LABEL_SCR_000000C7;
				case 84: return LanguageStrings.ENStrings.LABEL_SCR_000000C8;
				case 85: return LanguageStrings.ENStrings.LABEL_SCR_000000C9;
				case 86: return LanguageStrings.ENStrings.LABEL_SCR_000000CA;
				case 87: return LanguageStrings.ENStrings.LABEL_SCR_000000CB;
				default: return string.Empty;
			}
		}

		#endregion

		#region has error

		/// <summary>
		/// This returns null when the input is acceptable and an error code otherwise. IDs without
		/// a case are never flagged, and this check does not consult IsActive.
		/// </summary>
		protected override int? HasError(int ID)
		{
			switch (ID)
			{
			case  7: if(!AreValidBoltGrades(AllowedBoltGrades)) return LanguageStrings.ConnectionErrors.MustBeValidAllowableBoltGrades; break;
			// Writing the test as !(x > 0) also rejects NaN, because every comparison with NaN is
			// false. Rewriting it as x <= 0 would let NaN through.
			case  9: if(!(BoltPreloadReductionFactor > 0)) return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero; break;
			case 10: if(!AreValidBucklingCurveLimits(BucklingCurveLimits)) return LanguageStrings.ConnectionErrors.MustBeValidBucklingCurveLimits; break;
			case 11: if(!(AlphaCCFactor > 0)) return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero; break;
			case 12: if(!(PartialSafetyFactorsGammaM0 > 0)) return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero; break;
			case 13: if(!(PartialSafetyFactorsGammaM1 > 0)) return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero; break;
			case 14: if(!(PartialSafetyFactorsGammaM2 > 0)) return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero; break;
			case 15: if(!(PartialSafetyFactorsGammaM3 > 0)) return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero; break;
			case 16: if(!(PartialSafetyFactorsGammaM3Ser > 0)) return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero; break;
			case 17: if(!(PartialSafetyFactorsGammaM4 > 0)) return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero; break;
			case 18: if(!(PartialSafetyFactorsGammaM5 > 0)) return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero; break;
			case 19: if(!(PartialSafetyFactorsGammaM6Ser > 0)) return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero; break;
			case 20: if(!(PartialSafetyFactorsGammaM7 > 0)) return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero; break;
			case 21: if(!(PartialSafetyFactorsGammaM2Section > 0)) return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero; break;
			case 22: if(!(PartialSafetyFactorsGammaMc > 0)) return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero; break;
			case 23: if(!(PartialSafetyFactorsGammaMu > 0)) return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero; break;
			case 24: if(!(PartialSafetyFactorsGammaMsre > 0)) return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero; break;
			case 25: if(!(PartialSafetyFactorsGammaMp > 0)) return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero; break;
			case 27: if(!(FastenersPartialSafetyFactorsGammaMsTension > 0)) return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero; break;
			case 29: if(!(FastenersPartialSafetyFactorsGammaMsShear > 0)) return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero; break;
			case 30: if(!(LateralTorsionBucklingLambdaLT_x1    > 0)) return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero; break;
			case 33: if(!(LateralTorsionBucklingAlphaLT_x1     > 0)) return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero; break;
			case 36: if(!(LateralTorsionBucklingModificationFactor > 0))    return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero; break;
			case 37: if(!(LateralTorsionBucklingBetaFactor > 0)) return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero; break;
			// The tolerance lets a magnitude of exactly 30 pass. For example, 30 passes and 30.1
			// or -30.1 fails.
			case 38: if (Math.Abs(SlopeAngle) >= 30 + MathEx.ZERO) return LanguageStrings.ConnectionErrors.MustBeLessThanMaximumAllowed; break;
			case 40:
			{
				// The name is checked for emptiness before the database lookup, so the indexer
				// never receives a null or blank name. The order of these three checks also fixes
				// which error is reported first.
				if (string.IsNullOrWhiteSpace(BeamSection)) return LanguageStrings.ConnectionErrors.ObjectMustBeAssigned; //Empty name
				if (mDatabase.Sections[BeamSection] == null) return LanguageStrings.ConnectionErrors.ObjectDoesNotExist; //Name not found in database
				if (!MatchesShape(BeamSection, SectionShapes.I)) return LanguageStrings.ConnectionErrors.MustBeISection; //Not a valid shape
				break;
			}
			case 41:
			{
				if(string.IsNullOrWhiteSpace(BeamPlateMaterial)) return LanguageStrings.ConnectionErrors.ObjectMustBeAssigned; //Empty name
				if(mDatabase.Materials[BeamPlateMaterial] == null) return LanguageStrings.ConnectionErrors.ObjectDoesNotExist; //Name not found in database
				if(!ValidMaterial(BeamPlateMaterial)) return LanguageStrings.ConnectionErrors.MustBeValidMaterial; //Not a valid material
				break;
			}
			case 43:
			{
				if(string.IsNullOrWhiteSpace(MiniHaunchSection)) return LanguageStrings.ConnectionErrors.ObjectMustBeAssigned; //Empty name
				if (mDatabase.Sections[MiniHaunchSection] == null) return LanguageStrings.ConnectionErrors.ObjectDoesNotExist; //Name not found in database
				if (!MatchesShape(MiniHaunchSection, SectionShapes.I, SectionShapes.H)) return 20; //Not a valid shape
				break;
			}
			case 44: if (MiniHaunchInitialDepth.ToDouble()       <= 0) return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero; break;
			case 45: if (MiniHaunchLength.ToDouble()             <= 0) return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero; break;
			case 46:
			{
				if(string.IsNullOrWhiteSpace(HaunchSection)) return LanguageStrings.ConnectionErrors.ObjectMustBeAssigned; //Empty name
				if ((mDatabase.Sections)[HaunchSection] == null) return LanguageStrings.ConnectionErrors.ObjectDoesNotExist; //Name not found in database
				if (!MatchesShape(HaunchSection, SectionShapes.I, SectionShapes.H)) return 20; //Not a valid shape
				break;
			}
			case 49: if (HaunchLength.ToDouble()                    <= 0) return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero; break;
			case 51: if (Tp.ToDouble()                              <= 0) return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero; break;
			case 52:
			{
				if(string.IsNullOrWhiteSpace(EndplateMaterial)) return LanguageStrings.ConnectionErrors.ObjectMustBeAssigned; //Empty name
				if(mDatabase.Materials[EndplateMaterial] == null) return LanguageStrings.ConnectionErrors.ObjectDoesNotExist; //Name not found in database
				if(!ValidMaterial(EndplateMaterial)) return LanguageStrings.ConnectionErrors.MustBeValidMaterial; //Not a valid material
				break;
			}
			case 53: if (FlushExtensionDistance.ToDouble()             <= 0) return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero; break;
			case 54: if (BottomFlushExtensionDistance.ToDouble()       <= 0) return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero; break;
			case 56:
			{
				if(string.IsNullOrWhiteSpace(BeamTopFlangeWeld)) return LanguageStrings.ConnectionErrors.ObjectMustBeAssigned; //Empty name
				if(mDatabase.Welds[BeamTopFlangeWeld] == null) return LanguageStrings.ConnectionErrors.ObjectDoesNotExist; //Name not found in database
				if(!ValidWelds(BeamTopFlangeWeld)) return LanguageStrings.ConnectionErrors.MustBeValidWeld; //Not a valid weld
				break;
			}
			case 57: if (BeamTopFlangeWeldSize.ToDouble()     <= 0) return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero; break;
			case 59:
			{
				if(string.IsNullOrWhiteSpace(BeamBottomFlangeWeld)) return LanguageStrings.ConnectionErrors.ObjectMustBeAssigned; //Empty name
				if(mDatabase.Welds[BeamBottomFlangeWeld] == null) return LanguageStrings.ConnectionErrors.ObjectDoesNotExist; //Name not found in database
				if(!ValidWelds(BeamBottomFlangeWeld)) return LanguageStrings.ConnectionErrors.MustBeValidWeld; //Not a valid weld
				break;
			}
			case 60: if (BeamBottomFlangeWeldSize.ToDouble()  <= 0) return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero; break;
			case 61:
			{
				if(string.IsNullOrWhiteSpace(WebShearWeld)) return LanguageStrings.ConnectionErrors.ObjectMustBeAssigned; //Empty name
				if(mDatabase.Welds[WebShearWeld] == null) return LanguageStrings.ConnectionErrors.ObjectDoesNotExist; //Name not found in database
				if(!ValidWelds(WebShearWeld)) return LanguageStrings.ConnectionErrors.MustBeValidWeld; //Not a valid weld
				break;
			}
			case 62: if (WebShearWeldSize.ToDouble()          <= 0) return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero; break;
			case 64:
			{
				if(string.IsNullOrWhiteSpace(HaunchFlangeWeld)) return LanguageStrings.ConnectionErrors.ObjectMustBeAssigned; //Empty name
				if(mDatabase.Welds[HaunchFlangeWeld] == null) return LanguageStrings.ConnectionErrors.ObjectDoesNotExist; //Name not found in database
				if(!ValidWelds(HaunchFlangeWeld)) return LanguageStrings.ConnectionErrors.MustBeValidWeld; //Not a valid weld
				break;
			}
			case 65: if (HaunchFlangeWeldSize.ToDouble()      <= 0) return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero; break;
			case 66:
			{
				if(string.IsNullOrWhiteSpace(HaunchToBeamWeld)) return LanguageStrings.ConnectionErrors.ObjectMustBeAssigned; //Empty name
				if(mDatabase.Welds[HaunchToBeamWeld] == null) return LanguageStrings.ConnectionErrors.ObjectDoesNotExist; //Name not found in database
				if(!ValidWelds(HaunchToBeamWeld)) return LanguageStrings.ConnectionErrors.MustBeValidWeld; //Not a valid weld
				break;
			}
			case 67: if (HaunchToBeamWeldSize.ToDouble()      <= 0) return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero; break;
			case 68:
			{
				if(string.IsNullOrWhiteSpace(Bolt)) return LanguageStrings.ConnectionErrors.ObjectMustBeAssigned; //Empty name
				if(mDatabase.Bolts[Bolt] == null) return LanguageStrings.ConnectionErrors.ObjectDoesNotExist; //Name not found in database
				if(!ValidBolt(Bolt)) return LanguageStrings.ConnectionErrors.MustBeValidBolt; //Not a valid bolt
				break;
			}
			case 70: if (SpaH2.ToDouble()                          <= 0) return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero; break;
			case 74: if (Lev.ToDouble()                            <= 0) return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero; break;
			case 75: if (Leh.ToDouble()                            <= 0) return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero; break;
			case 76: if (OuterTopBoltBeamFlangeDistance.ToDouble() <= 0) return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero; break;
			case 78: if (InnerTopBoltBeamFlangeDistance.ToDouble() <= 0) return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero; break;
			case 79: if (InnerTopBoltSpaV.ToDouble()               <= 0) return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero; break;
			// This rule works out as follows. A rolled beam without a mini haunch needs at least
			// one inner bottom row. A welded beam, or a rolled beam with a mini haunch, passes
			// with any count. Any other beam type always fails.
			case 80: if ((InnerBottomBoltRow <= 0 || BeamType != MemberSectionType.Prismatic) && BeamType != MemberSectionType.Haunched &&
				!(BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch)) return 19; break;
			case 81: if (InnerBottomBoltBeamFlangeDistance.ToDouble()     <= 0) return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero; break;
			case 82: if (InnerBottomBoltSpaV.ToDouble()                   <= 0) return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero; break;
			case 83: if (OuterBottomBeamFlangeDistance.ToDouble()         <= 0) return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero; break;
			case 85: if (InnerHaunchBoltBeamFlangeDistance.ToDouble()     <= 0) return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero; break;
			case 86: if (InnerHaunchBoltSpaV.ToDouble()                   <= 0) return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero; break;

			}
			return null;
		}

		#endregion

		#endregion
		#region language comparable

		/// <summary>
		/// This function compares the content of this connecion with another.
		/// </summary>
		/// <param name="Other">Another connection to check the content</param>
		/// <returns>Return true if all of the content is equal, false otherwise</returns>
		public override bool EqualData(CDFConnection Other)
		{
			// Only inputs that are active on this instance are compared, so two splices that
			// differ only in inactive inputs count as equal. Names are compared ignoring case,
			// doubles within MathEx.ZERO, and Quantities with their != operator.
			if (!(Other is BEPBeamSplice))
				return false;
			var Aux = Other as BEPBeamSplice;

			if (IsActive(2) && Aux.ShearPlanePassesThroughBoltThreads != ShearPlanePassesThroughBoltThreads) return false;
			if (IsActive(3) && Aux.IsCorrosionExposed != IsCorrosionExposed) return false;
			if (IsActive(4) && Aux.AssumePryingForces != AssumePryingForces) return false;
			if (IsActive(5) && Aux.PryingActionMethod != PryingActionMethod) return false;

			// Equals is called on the other instance's string, so that string must not be null or
			// a NullReferenceException follows.
			if (IsActive(6) && !Aux.NationalAnnexDescription.Equals(NationalAnnexDescription, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(7) && !Aux.AllowedBoltGrades.Equals(AllowedBoltGrades, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(8) && Aux.TriangularLimitCalculationMethod != TriangularLimitCalculationMethod) return false;
			// For example, 1.0 and 1.0 + MathEx.ZERO/2 count as the same factor.
			if (IsActive(9) && Math.Abs(Aux.BoltPreloadReductionFactor - BoltPreloadReductionFactor) > MathEx.ZERO) return false;
			if (IsActive(10) && !Aux.BucklingCurveLimits.Equals(BucklingCurveLimits, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(11) && Math.Abs(Aux.AlphaCCFactor - AlphaCCFactor) > MathEx.ZERO) return false;
			if (IsActive(12) && Math.Abs(Aux.PartialSafetyFactorsGammaM0 - PartialSafetyFactorsGammaM0) > MathEx.ZERO) return false;
			if (IsActive(13) && Math.Abs(Aux.PartialSafetyFactorsGammaM1 - PartialSafetyFactorsGammaM1) > MathEx.ZERO) return false;
			if (IsActive(14) && Math.Abs(Aux.PartialSafetyFactorsGammaM2 - PartialSafetyFactorsGammaM2) > MathEx.ZERO) return false;
			if (IsActive(15) && Math.Abs(Aux.PartialSafetyFactorsGammaM3 - PartialSafetyFactorsGammaM3) > MathEx.ZERO) return false;
			if (IsActive(16) && Math.Abs(Aux.PartialSafetyFactorsGammaM3Ser - PartialSafetyFactorsGammaM3Ser) > MathEx.ZERO) return false;
			if (IsActive(17) && Math.Abs(Aux.PartialSafetyFactorsGammaM4 - PartialSafetyFactorsGammaM4) > MathEx.ZERO) return false;
			if (IsActive(18) && Math.Abs(Aux.PartialSafetyFactorsGammaM5 - PartialSafetyFactorsGammaM5) > MathEx.ZERO) return false;
			if (IsActive(19) && Math.Abs(Aux.PartialSafetyFactorsGammaM6Ser - PartialSafetyFactorsGammaM6Ser) > MathEx.ZERO) return false;
			if (IsActive(20) && Math.Abs(Aux.PartialSafetyFactorsGammaM7 - PartialSafetyFactorsGammaM7) > MathEx.ZERO) return false;
			if (IsActive(21) && Math.Abs(Aux.PartialSafetyFactorsGammaM2Section - PartialSafetyFactorsGammaM2Section) > MathEx.ZERO) return false;
			if (IsActive(22) && Math.Abs(Aux.PartialSafetyFactorsGammaMc - PartialSafetyFactorsGammaMc) > MathEx.ZERO) return false;
			if (IsActive(23) && Math.Abs(Aux.PartialSafetyFactorsGammaMu - PartialSafetyFactorsGammaMu) > MathEx.ZERO) return false;
			if (IsActive(24) && Math.Abs(Aux.PartialSafetyFactorsGammaMsre - PartialSafetyFactorsGammaMsre) > MathEx.ZERO) return false;
			if (IsActive(25) && Math.Abs(Aux.PartialSafetyFactorsGammaMp - PartialSafetyFactorsGammaMp) > MathEx.ZERO) return false;
			if (IsActive(26) && Aux.FastenersTensionPartialSafetyFactorsType != FastenersTensionPartialSafetyFactorsType) return false;
			if (IsActive(27) && Math.Abs(Aux.FastenersPartialSafetyFactorsGammaMsTension- FastenersPartialSafetyFactorsGammaMsTension) > MathEx.ZERO) return false;
			if (IsActive(28) && Aux.FastenersShearPartialSafetyFactorsType != FastenersShearPartialSafetyFactorsType) return false;
			if (IsActive(29) && Math.Abs(Aux.FastenersPartialSafetyFactorsGammaMsShear - FastenersPartialSafetyFactorsGammaMsShear) > MathEx.ZERO) return false;
			if (IsActive(30) && Math.Abs(Aux.LateralTorsionBucklingLambdaLT_x1 - LateralTorsionBucklingLambdaLT_x1) > MathEx.ZERO) return false;
			if (IsActive(31) && Math.Abs(Aux.LateralTorsionBucklingLambdaLT_x2 - LateralTorsionBucklingLambdaLT_x2) > MathEx.ZERO) return false;
			if (IsActive(32) && Aux.LateralTorsionBucklingAlphaLTFactorType != LateralTorsionBucklingAlphaLTFactorType) return false;
			if (IsActive(33) && Math.Abs(Aux.LateralTorsionBucklingAlphaLT_x1 - LateralTorsionBucklingAlphaLT_x1) > MathEx.ZERO) return false;
			if (IsActive(34) && Math.Abs(Aux.LateralTorsionBucklingAlphaLT_x2 - LateralTorsionBucklingAlphaLT_x2) > MathEx.ZERO) return false;
			if (IsActive(35) && Aux.LateralTorsionBucklingModificationFactorType != LateralTorsionBucklingModificationFactorType) return false;
			if (IsActive(36) && Math.Abs(Aux.LateralTorsionBucklingModificationFactor - LateralTorsionBucklingModificationFactor) > MathEx.ZERO) return false;
			if (IsActive(37) && Math.Abs(Aux.LateralTorsionBucklingBetaFactor - LateralTorsionBucklingBetaFactor) > MathEx.ZERO) return false;
			if (IsActive(38) && Math.Abs(Aux.SlopeAngle - SlopeAngle) > MathEx.ZERO) return false;
			if (IsActive(39) && Aux.BeamType != BeamType) return false;
			if (IsActive(40) && !Aux.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(41) && !Aux.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(42) && Aux.IncludeMiniHaunch != IncludeMiniHaunch) return false;
			if (IsActive(43) && !Aux.MiniHaunchSection.Equals(MiniHaunchSection, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(44) && Aux.MiniHaunchInitialDepth != MiniHaunchInitialDepth) return false;
			if (IsActive(45) && Aux.MiniHaunchLength != MiniHaunchLength) return false;
			if (IsActive(46) && !Aux.HaunchSection.Equals(HaunchSection, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(47) && Aux.HaunchInitialDepth != HaunchInitialDepth) return false;
			if (IsActive(48) && Aux.HaunchFinalDepth != HaunchFinalDepth) return false;
			if (IsActive(49) && Aux.HaunchLength != HaunchLength) return false;
			if (IsActive(50) && Aux.BEPlateType != BEPlateType) return false;
			if (IsActive(51) && Aux.Tp != Tp) return false;
			if (IsActive(52) && !Aux.EndplateMaterial.Equals(EndplateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(53) && Aux.FlushExtensionDistance != FlushExtensionDistance) return false;
			if (IsActive(54) && Aux.BottomFlushExtensionDistance != BottomFlushExtensionDistance) return false;
			if (IsActive(55) && Aux.BeamTopFlangeWeldType != BeamTopFlangeWeldType) return false;
			if (IsActive(56) && !Aux.BeamTopFlangeWeld.Equals(BeamTopFlangeWeld, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(57) && Aux.BeamTopFlangeWeldSize != BeamTopFlangeWeldSize) return false;
			if (IsActive(58) && Aux.BeamBottomFlangeWeldType != BeamBottomFlangeWeldType) return false;
			if (IsActive(59) && !Aux.BeamBottomFlangeWeld.Equals(BeamBottomFlangeWeld, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(60) && Aux.BeamBottomFlangeWeldSize != BeamBottomFlangeWeldSize) return false;
			if (IsActive(61) && !Aux.WebShearWeld.Equals(WebShearWeld, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(62) && Aux.WebShearWeldSize != WebShearWeldSize) return false;
			if (IsActive(63) && Aux.HaunchFlangeWeldType != HaunchFlangeWeldType) return false;
			if (IsActive(64) && !Aux.HaunchFlangeWeld.Equals(HaunchFlangeWeld, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(65) && Aux.HaunchFlangeWeldSize != HaunchFlangeWeldSize) return false;
			if (IsActive(66) && !Aux.HaunchToBeamWeld.Equals(HaunchToBeamWeld, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(67) && Aux.HaunchToBeamWeldSize != HaunchToBeamWeldSize) return false;
			if (IsActive(68) && !Aux.Bolt.Equals(Bolt, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(69) && Aux.BoltColumns != BoltColumns) return false;
			if (IsActive(70) && Aux.SpaH2 != SpaH2) return false;
			if (IsActive(71) && Aux.EndPlateBoltsBoltHT != EndPlateBoltsBoltHT) return false;
			if (IsActive(72) && Aux.EndPlateBoltsBoltVertSlot != EndPlateBoltsBoltVertSlot) return false;
			if (IsActive(73) && Aux.SpaH != SpaH) return false;
			if (IsActive(74) && Aux.Lev != Lev) return false;
			if (IsActive(75) && Aux.Leh != Leh) return false;
			if (IsActive(76) && Aux.OuterTopBoltBeamFlangeDistance != OuterTopBoltBeamFlangeDistance) return false;
			if (IsActive(77) && Aux.InnerTopBoltRow != InnerTopBoltRow) return false;
			if (IsActive(78) && Aux.InnerTopBoltBeamFlangeDistance != InnerTopBoltBeamFlangeDistance) return false;
			if (IsActive(79) && Aux.InnerTopBoltSpaV != InnerTopBoltSpaV) return false;
			if (IsActive(80) && Aux.InnerBottomBoltRow != InnerBottomBoltRow) return false;
			if (IsActive(81) && Aux.InnerBottomBoltBeamFlangeDistance != InnerBottomBoltBeamFlangeDistance) return false;
			if (IsActive(82) && Aux.InnerBottomBoltSpaV != InnerBottomBoltSpaV) return false;
			if (IsActive(83) && Aux.OuterBottomBeamFlangeDistance != OuterBottomBeamFlangeDistance) return false;
			if (IsActive(84) && Aux.InnerHaunchBoltRow != InnerHaunchBoltRow) return false;
			if (IsActive(85) && Aux.InnerHaunchBoltBeamFlangeDistance != InnerHaunchBoltBeamFlangeDistance) return false;
			if (IsActive(86) && Aux.InnerHaunchBoltSpaV != InnerHaunchBoltSpaV) return false;
			if (IsActive(87) && Aux.OuterHaunchBoltBeamFlangeDistance != OuterHaunchBoltBeamFlangeDistance) return false;

			return true;

		}

		#endregion

		/// <summary>
		/// This method assign the spreadsheet data into the joint and design parameters (This is used for apply the input data from workspace to the connection performace)
		/// </summary>
		/// <param name="Joint">The joint on the 3D view to be assigned with data from the UI.</param>
		/// <param name="DesignParameters">The design parameters to be assigned with data from the UI.</param>
		public override void AssingData(Joint Joint, object DesignParameters)
		{
			// Joint must be a BEPlateBeamSpliceJoint, because Aux is used without a null check.
			// DesignParameters may be missing or of another type, in which case the national annex
			// values are simply not passed on.
			var Aux = Joint as BEPlateBeamSpliceJoint;
			var AuxDP = DesignParameters as DesignParametersEN;

			if(AuxDP != null) AuxDP.ShearPlanePassesThroughBoltThreads = ShearPlanePassesThroughBoltThreads;
			if(AuxDP != null) AuxDP.IsCorrosionExposed = IsCorrosionExposed;
			if(AuxDP != null) AuxDP.AssumePryingForces = AssumePryingForces;
			if(AuxDP != null) AuxDP.PryingActionMethod = PryingActionMethod;
			if(AuxDP != null) AuxDP.NationalAnnexParameters.Description = NationalAnnexDescription;
			if(AuxDP != null) AuxDP.NationalAnnexParameters.AllowedBoltGradesStr = AllowedBoltGrades;
			if(AuxDP != null) AuxDP.NationalAnnexParameters.EffectiveResistancesOfBoltRows = TriangularLimitCalculationMethod;
			if(AuxDP != null) AuxDP.NationalAnnexParameters.BoltPreloadReductionFactor = BoltPreloadReductionFactor;
			if(AuxDP != null) AuxDP.NationalAnnexParameters.BucklingCurveLimitsStr = BucklingCurveLimits;
			if(AuxDP != null) AuxDP.NationalAnnexParameters.AlphaCCFactor = AlphaCCFactor;
			if(AuxDP != null) AuxDP.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0 = PartialSafetyFactorsGammaM0;
			if(AuxDP != null) AuxDP.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1 = PartialSafetyFactorsGammaM1;
			if(AuxDP != null) AuxDP.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2 = PartialSafetyFactorsGammaM2;
			if(AuxDP != null) AuxDP.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3 = PartialSafetyFactorsGammaM3;
			if(AuxDP != null) AuxDP.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3Ser = PartialSafetyFactorsGammaM3Ser;
			if(AuxDP != null) AuxDP.NationalAnnexParameters.PartialSafetyFactorsData.gammaM4 = PartialSafetyFactorsGammaM4;
			if(AuxDP != null) AuxDP.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5 = PartialSafetyFactorsGammaM5;
			if(AuxDP != null) AuxDP.NationalAnnexParameters.PartialSafetyFactorsData.gammaM6Ser = PartialSafetyFactorsGammaM6Ser;
			if(AuxDP != null) AuxDP.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7 = PartialSafetyFactorsGammaM7;
			if(AuxDP != null) AuxDP.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2Section = PartialSafetyFactorsGammaM2Section;
			if(AuxDP != null) AuxDP.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc = PartialSafetyFactorsGammaMc;
			if(AuxDP != null) AuxDP.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu = PartialSafetyFactorsGammaMu;
			if(AuxDP != null) AuxDP.NationalAnnexParameters.PartialSafetyFactorsData.gammaMsre = PartialSafetyFactorsGammaMsre;
			if(AuxDP != null) AuxDP.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp = PartialSafetyFactorsGammaMp;
			if(AuxDP != null) AuxDP.NationalAnnexParameters.FastenersGammaFactorsData.TensionSafetyFactorType = FastenersTensionPartialSafetyFactorsType;
			if(AuxDP != null) AuxDP.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsTensionValue = FastenersPartialSafetyFactorsGammaMsTension;
			if(AuxDP != null) AuxDP.NationalAnnexParameters.FastenersGammaFactorsData.ShearSafetyFactorType = FastenersShearPartialSafetyFactorsType;
			if(AuxDP != null) AuxDP.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsShearValue = FastenersPartialSafetyFactorsGammaMsShear;
			if (AuxDP != null) AuxDP.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x1 = LateralTorsionBucklingLambdaLT_x1;
			if (AuxDP != null) AuxDP.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x2 = LateralTorsionBucklingLambdaLT_x2;
			if (AuxDP != null) AuxDP.NationalAnnexParameters.LateralTorsionBucklingData.alphaLTFactorType = LateralTorsionBucklingAlphaLTFactorType;
			if (AuxDP != null) AuxDP.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x1 = LateralTorsionBucklingAlphaLT_x1;
			if (AuxDP != null) AuxDP.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x2 = LateralTorsionBucklingAlphaLT_x2;
			if (AuxDP != null) AuxDP.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorType = LateralTorsionBucklingModificationFactorType;
			if (AuxDP != null) AuxDP.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorValue = LateralTorsionBucklingModificationFactor;
			if (AuxDP != null) AuxDP.NationalAnnexParameters.LateralTorsionBucklingData.BetaFactor = LateralTorsionBucklingBetaFactor;

			Aux.SlopeAngle = SlopeAngle;
			Aux.BeamType = BeamType;
			// A name that is not in the database yields null here, the same condition HasError
			// reports as NameNotInDatabase, so validation should pass before this is called.
			Aux.BeamSection = mDatabase.Sections[BeamSection];
			Aux.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
			Aux.IncludeMiniHaunch = IncludeMiniHaunch;
			Aux.MiniHaunchSection = mDatabase.Sections[MiniHaunchSection];
			Aux.MiniHaunchInitialDepth = MiniHaunchInitialDepth.ToDouble();
			Aux.MiniHaunchLength = MiniHaunchLength.ToDouble();
			Aux.HaunchSection = mDatabase.Sections[HaunchSection];
			Aux.HaunchInitialDepth = HaunchInitialDepth.ToDouble();
			Aux.HaunchFinalDepth = HaunchFinalDepth.ToDouble();
			Aux.HaunchLength = HaunchLength.ToDouble();
			Aux.BEPlateType = BEPlateType;
			Aux.PlateThickness = Tp.ToDouble();
			Aux.Material = mDatabase.Materials[EndplateMaterial];
			Aux.FlushExtensionDistance = FlushExtensionDistance.ToDouble();
			Aux.BottomFlushExtensionDistance = BottomFlushExtensionDistance.ToDouble();
			Aux.BeamTopFlangeWeldType = BeamTopFlangeWeldType;
			Aux.BeamTopFlangeWeld = mDatabase.Welds[BeamTopFlangeWeld];
			Aux.BeamTopFlangeWeldSize = BeamTopFlangeWeldSize.ToDouble();
			Aux.BeamBottomFlangeWeldType = BeamBottomFlangeWeldType;
			Aux.BeamBottomFlangeWeld = mDatabase.Welds[BeamBottomFlangeWeld];
			Aux.BeamBottomFlangeWeldSize = BeamBottomFlangeWeldSize.ToDouble();
			Aux.BeamWebWeld = mDatabase.Welds[WebShearWeld];
			Aux.BeamWebWeldSize = WebShearWeldSize.ToDouble();
			Aux.HaunchFlangeWeldType = HaunchFlangeWeldType;
			Aux.HaunchFlangeWeld = mDatabase.Welds[HaunchFlangeWeld];
			Aux.HaunchFlangeWeldSize = HaunchFlangeWeldSize.ToDouble();
			Aux.HaunchToBeamWeld = mDatabase.Welds[HaunchToBeamWeld];
			Aux.HaunchToBeamWeldSize = HaunchToBeamWeldSize.ToDouble();
			Aux.BoltsSupport = mDatabase.Bolts[Bolt];
			Aux.BoltColumns = BoltColumns;
			Aux.SupportSpaH2 = SpaH2.ToDouble();
			Aux.PlateHoleType = EndPlateBoltsBoltHT;
			Aux.PlateVertSlot = EndPlateBoltsBoltVertSlot;
			Aux.SupportSpaH = SpaH.ToDouble();
			Aux.PlateLeV = Lev.ToDouble();
			Aux.PlateLeH = Leh.ToDouble();
			Aux.OuterTopBoltBeamFlangeDistance = OuterTopBoltBeamFlangeDistance.ToDouble();
			Aux.InnerTopBoltRow = InnerTopBoltRow;
			Aux.InnerTopBoltBeamFlangeDistance = InnerTopBoltBeamFlangeDistance.ToDouble();
			Aux.InnerTopBoltSpaV = InnerTopBoltSpaV.ToDouble();
			Aux.InnerBottomBoltRow = InnerBottomBoltRow;
			Aux.InnerBottomBoltBeamFlangeDistance = InnerBottomBoltBeamFlangeDistance.ToDouble();
			Aux.InnerBottomBoltSpaV = InnerBottomBoltSpaV.ToDouble();
			Aux.OuterBottomBeamFlangeDistance = OuterBottomBeamFlangeDistance.ToDouble();
			Aux.InnerHaunchBoltRow = InnerHaunchBoltRow;
			Aux.InnerHaunchBoltBeamFlangeDistance = InnerHaunchBoltBeamFlangeDistance.ToDouble();
			Aux.InnerHaunchBoltSpaV = InnerHaunchBoltSpaV.ToDouble();
			Aux.OuterHaunchBoltBeamFlangeDistance = OuterHaunchBoltBeamFlangeDistance.ToDouble();
			// The plate is always designed for bending in this connection, whatever the inputs.
			Aux.PlateBehaviour = MEPConnectionDesignType.Bending;
			// UpdateData runs only after every field has been set, so the joint recomputes from a
			// complete set of inputs.
			Aux.UpdateData();
		}

		/// <summary>
		/// This method acquire the data from the joint and design parameters into the spreatsheet (This is used for reading the connection from 3D container to workspace)
		/// </summary>
		/// <param name="Joint">The joint on the 3D view to write data from.</param>
		/// <param name="DesignParameters">The design parameters to write data from.</param>
		public override void AcquireData(Joint Joint, object DesignParameters)
		{
			// Only geometry and members are read back; DesignParameters is not used. Inactive
			// inputs keep their current values.
			var Aux = Joint as BEPlateBeamSpliceJoint;

			if(IsActive(38)) SlopeAngle = Aux.SlopeAngle;
			if(IsActive(39)) BeamType = Aux.BeamType;
			// When the joint holds no member object, the stored name is kept rather than cleared.
			if(IsActive(40) && Aux.BeamSection   != null) BeamSection = Aux.BeamSection.Name;
			if(IsActive(41) && Aux.BeamMaterial  != null) BeamPlateMaterial = Aux.BeamMaterial.Name;
			if(IsActive(42)) IncludeMiniHaunch = Aux.IncludeMiniHaunch;
			if(IsActive(43) && Aux.MiniHaunchSection  != null) MiniHaunchSection = Aux.MiniHaunchSection.Name;
			// The current Quantity is passed as the sample for the new value read from the joint.
			if(IsActive(44)) MiniHaunchInitialDepth = Quantity.FromSample(Aux.MiniHaunchInitialDepth, MiniHaunchInitialDepth);
			if(IsActive(45)) MiniHaunchLength = Quantity.FromSample(Aux.MiniHaunchLength, MiniHaunchLength);
			if(IsActive(46) && Aux.HaunchSection  != null) HaunchSection = Aux.HaunchSection.Name;
			if(IsActive(47)) HaunchInitialDepth = Quantity.FromSample(Aux.HaunchInitialDepth, HaunchInitialDepth);
			if(IsActive(48)) HaunchFinalDepth = Quantity.FromSample(Aux.HaunchFinalDepth, HaunchFinalDepth);
			if(IsActive(49)) HaunchLength = Quantity.FromSample(Aux.HaunchLength, HaunchLength);
			if(IsActive(50)) BEPlateType = Aux.BEPlateType;
			if(IsActive(51)) Tp = Quantity.FromSample(Aux.PlateThickness, Tp);
			if(IsActive(52) && Aux.Material != null) EndplateMaterial = Aux.Material.Name;
			if(IsActive(53)) FlushExtensionDistance = Quantity.FromSample(Aux.FlushExtensionDistance, FlushExtensionDistance);
			if(IsActive(54)) BottomFlushExtensionDistance = Quantity.FromSample(Aux.BottomFlushExtensionDistance, BottomFlushExtensionDistance);
			if(IsActive(55)) BeamTopFlangeWeldType = Aux.BeamTopFlangeWeldType;
			if(IsActive(56) && Aux.BeamTopFlangeWeld  != null) BeamTopFlangeWeld = Aux.BeamTopFlangeWeld.Name;
			if(IsActive(57)) BeamTopFlangeWeldSize = Quantity.FromSample(Aux.BeamTopFlangeWeldSize, BeamTopFlangeWeldSize);
			if(IsActive(58)) BeamBottomFlangeWeldType = Aux.BeamBottomFlangeWeldType;
			if(IsActive(59) && Aux.BeamBottomFlangeWeld  != null) BeamBottomFlangeWeld = Aux.BeamBottomFlangeWeld.Name;
			if(IsActive(60)) BeamBottomFlangeWeldSize = Quantity.FromSample(Aux.BeamBottomFlangeWeldSize, BeamBottomFlangeWeldSize);
			if(IsActive(61) && Aux.BeamWebWeld  != null) WebShearWeld = Aux.BeamWebWeld.Name;
			if(IsActive(62)) WebShearWeldSize = Quantity.FromSample(Aux.BeamWebWeldSize, WebShearWeldSize);
			if(IsActive(63)) HaunchFlangeWeldType = Aux.HaunchFlangeWeldType;
			if(IsActive(64) && Aux.HaunchFlangeWeld  != null) HaunchFlangeWeld = Aux.HaunchFlangeWeld.Name;
			if(IsActive(65)) HaunchFlangeWeldSize = Quantity.FromSample(Aux.HaunchFlangeWeldSize, HaunchFlangeWeldSize);
			if(IsActive(66) && Aux.HaunchToBeamWeld  != null) HaunchToBeamWeld = Aux.HaunchToBeamWeld.Name;
			if(IsActive(67)) HaunchToBeamWeldSize = Quantity.FromSample(Aux.HaunchToBeamWeldSize, HaunchToBeamWeldSize);
			if(IsActive(68) && Aux.BoltsSupport  != null) Bolt = Aux.BoltsSupport.Name;
			if(IsActive(69)) BoltColumns = Aux.BoltColumns;
			if(IsActive(70)) SpaH2 = Quantity.FromSample(Aux.SupportSpaH2, SpaH2);
			if(IsActive(71)) EndPlateBoltsBoltHT = Aux.PlateHoleType;
			if(IsActive(72)) EndPlateBoltsBoltVertSlot = Aux.PlateVertSlot;
			if(IsActive(73)) SpaH = Quantity.FromSample(Aux.SupportSpaH, SpaH);
			if(IsActive(74)) Lev = Quantity.FromSample(Aux.PlateLeV, Lev);
			if(IsActive(75)) Leh = Quantity.FromSample(Aux.PlateLeH, Leh);
			if(IsActive(76)) OuterTopBoltBeamFlangeDistance = Quantity.FromSample(Aux.OuterTopBoltBeamFlangeDistance, OuterTopBoltBeamFlangeDistance);
			if(IsActive(77)) InnerTopBoltRow = Aux.InnerTopBoltRow;
			if(IsActive(78)) InnerTopBoltBeamFlangeDistance = Quantity.FromSample(Aux.InnerTopBoltBeamFlangeDistance, InnerTopBoltBeamFlangeDistance);
			if(IsActive(79)) InnerTopBoltSpaV = Quantity.FromSample(Aux.InnerTopBoltSpaV, InnerTopBoltSpaV);
			if(IsActive(80)) InnerBottomBoltRow = Aux.InnerBottomBoltRow;
			if(IsActive(81)) InnerBottomBoltBeamFlangeDistance = Quantity.FromSample(Aux.InnerBottomBoltBeamFlangeDistance, InnerBottomBoltBeamFlangeDistance);
			if(IsActive(82)) InnerBottomBoltSpaV = Quantity.FromSample(Aux.InnerBottomBoltSpaV, InnerBottomBoltSpaV);
			if(IsActive(83)) OuterBottomBeamFlangeDistance = Quantity.FromSample(Aux.OuterBottomBeamFlangeDistance, OuterBottomBeamFlangeDistance);
			if(IsActive(84)) InnerHaunchBoltRow = Aux.InnerHaunchBoltRow;
			if(IsActive(85)) InnerHaunchBoltBeamFlangeDistance = Quantity.FromSample(Aux.InnerHaunchBoltBeamFlangeDistance, InnerHaunchBoltBeamFlangeDistance);
			if(IsActive(86)) InnerHaunchBoltSpaV = Quantity.FromSample(Aux.InnerHaunchBoltSpaV, InnerHaunchBoltSpaV);
			if(IsActive(87)) OuterHaunchBoltBeamFlangeDistance = Quantity.FromSample(Aux.OuterHaunchBoltBeamFlangeDistance, OuterHaunchBoltBeamFlangeDistance);
		}
		/// <summary>
		/// This function reset the default values of variables.
		/// </summary>
		public override void ResetToDefaults()
		{
			AssignDefaultVariablesValue();
		}
		#region save-load
		/// <summary>
		/// This function save the content of the connection into the data base when ConnectionDesignFramework saves the content.
		/// </summary>
		/// <param name="Data">The data base</param>
		public override void Save(IData Data)
		{
			// Each key written here must match the key read in Load, or a saved value is lost on
			// reload.
			base.Save(Data);
			Loads.SaveToRepository("Loads", Data);

			Data.Write("ShearPlanePassesThroughBoltThreads", ShearPlanePassesThroughBoltThreads);
			Data.Write("IsCorrosionExposed", IsCorrosionExposed);
			Data.Write("AssumePryingForces", AssumePryingForces);
			// Enums are stored as integers, so reordering or renumbering an enum changes what
			// older saved data means.
			Data.Write("PryingActionMethod", (Int32)PryingActionMethod);
			Data.Write("NationalAnnexDescription", NationalAnnexDescription);
			Data.Write("AllowedBoltGrades", AllowedBoltGrades);
			Data.Write("TriangularLimitCalculationMethod", (Int32)TriangularLimitCalculationMethod);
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
			Data.Write("SlopeAngle", SlopeAngle);
			Data.Write("BeamType", (int)BeamType);
			Data.Write("BeamSection", BeamSection);
			Data.Write("BeamPlateMaterial", BeamPlateMaterial);
			Data.Write("IncludeMiniHaunch", IncludeMiniHaunch);
			Data.Write("MiniHaunchSection", MiniHaunchSection);
			QuantityRepositoryTools.Write(Data, "MiniHaunchInitialDepth", MiniHaunchInitialDepth);
			QuantityRepositoryTools.Write(Data, "MiniHaunchLength", MiniHaunchLength);
			Data.Write("HaunchSection", HaunchSection);
			QuantityRepositoryTools.Write(Data, "HaunchInitialDepth", HaunchInitialDepth);
			QuantityRepositoryTools.Write(Data, "HaunchFinalDepth", HaunchFinalDepth);
			QuantityRepositoryTools.Write(Data, "HaunchLength", HaunchLength);
			Data.Write("BEPlateType",(Int32) BEPlateType);
			QuantityRepositoryTools.Write(Data, "Tp", Tp);
			Data.Write("EndplateMaterial", EndplateMaterial);
			QuantityRepositoryTools.Write(Data, "FlushExtensionDistance", FlushExtensionDistance);
			QuantityRepositoryTools.Write(Data, "BottomFlushExtensionDistance", BottomFlushExtensionDistance);
			Data.Write("BeamTopFlangeWeldType", (Int32)BeamTopFlangeWeldType);
			Data.Write("BeamTopFlangeWeld", BeamTopFlangeWeld);
			QuantityRepositoryTools.Write(Data, "BeamTopFlangeWeldSize", BeamTopFlangeWeldSize);
			Data.Write("BeamBottomFlangeWeldType", (Int32)BeamBottomFlangeWeldType);
			Data.Write("BeamBottomFlangeWeld", BeamBottomFlangeWeld);
			QuantityRepositoryTools.Write(Data, "BeamBottomFlangeWeldSize", BeamBottomFlangeWeldSize);
			Data.Write("WebShearWeld", WebShearWeld);
			QuantityRepositoryTools.Write(Data, "WebShearWeldSize", WebShearWeldSize);
			Data.Write("HaunchFlangeWeldType", (Int32)HaunchFlangeWeldType);
			Data.Write("HaunchFlangeWeld", HaunchFlangeWeld);
			QuantityRepositoryTools.Write(Data, "HaunchFlangeWeldSize", HaunchFlangeWeldSize);
			Data.Write("HaunchToBeamWeld", HaunchToBeamWeld);
			QuantityRepositoryTools.Write(Data, "HaunchToBeamWeldSize", HaunchToBeamWeldSize);
			Data.Write("Bolt", Bolt);
			Data.Write("BoltColumns", BoltColumns);
			QuantityRepositoryTools.Write(Data, "SpaH2", SpaH2);
			Data.Write("EndPlateBoltsBoltHT", (Int32)EndPlateBoltsBoltHT);
			Data.Write("EndPlateBoltsBoltVertSlot", (Int32)EndPlateBoltsBoltVertSlot);
			QuantityRepositoryTools.Write(Data, "SpaH", SpaH);
			QuantityRepositoryTools.Write(Data, "Lev", Lev);
			QuantityRepositoryTools.Write(Data, "Leh", Leh);
			QuantityRepositoryTools.Write(Data, "OuterTopBoltBeamFlangeDistance", OuterTopBoltBeamFlangeDistance);
			Data.Write("InnerTopBoltRow", InnerTopBoltRow );
			QuantityRepositoryTools.Write(Data, "InnerTopBoltBeamFlangeDistance", InnerTopBoltBeamFlangeDistance);
			QuantityRepositoryTools.Write(Data, "InnerTopBoltSpaV", InnerTopBoltSpaV);
			Data.Write("InnerBottomBoltRow", InnerBottomBoltRow);
			QuantityRepositoryTools.Write(Data, "InnerBottomBoltBeamFlangeDistance", InnerBottomBoltBeamFlangeDistance);
			QuantityRepositoryTools.Write(Data, "InnerBottomBoltSpaV", InnerBottomBoltSpaV);
			QuantityRepositoryTools.Write(Data, "OuterBottomBeamFlangeDistance", OuterBottomBeamFlangeDistance);
			Data.Write("InnerHaunchBoltRow", InnerHaunchBoltRow);
			QuantityRepositoryTools.Write(Data, "InnerHaunchBoltBeamFlangeDistance", InnerHaunchBoltBeamFlangeDistance);
			QuantityRepositoryTools.Write(Data, "InnerHaunchBoltSpaV", InnerHaunchBoltSpaV);
			QuantityRepositoryTools.Write(Data, "OuterHaunchBoltBeamFlangeDistance", OuterHaunchBoltBeamFlangeDistance);
		}

		/// <summary>
		/// This function read the content of the connection from the data base when ConnectionDesignFramework opens a connection.
		/// </summary>
		/// <param name="Data">The data base</param>
		public override void Load(IData Data)
		{
			// The base data and the loads are read first, in the same order Save wrote them.
			base                         .Load(Data);

			Loads                        .ReadFromRepository(Data, "Loads");
			// The current value, the default after construction, is passed as the fallback for
			// each key.
			ShearPlanePassesThroughBoltThreads    = Data.Read("ShearPlanePassesThroughBoltThreads", ShearPlanePassesThroughBoltThreads);
			IsCorrosionExposed           = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
			AssumePryingForces           = Data.Read("AssumePryingForces", AssumePryingForces);
			// Casting an int to an enum accepts values that the enum does not define, so a stored
			// integer is not checked here.
			PryingActionMethod           = (PryingMethod) Data.Read("PryingActionMethod", (Int32)PryingActionMethod);
			NationalAnnexDescription     = Data.Read("NationalAnnexDescription", NationalAnnexDescription);
			AllowedBoltGrades            = Data.Read("AllowedBoltGrades", AllowedBoltGrades);
			TriangularLimitCalculationMethod = (TriangularLimitMethod)Data.Read("TriangularLimitCalculationMethod", (Int32)TriangularLimitCalculationMethod);
			BoltPreloadReductionFactor   = Data.Read("BoltPreloadReductionFactor", BoltPreloadReductionFactor);
			BucklingCurveLimits          = Data.Read("BucklingCurveLimits", BucklingCurveLimits);
			AlphaCCFactor                = Data.Read("AlphaCCFactor", AlphaCCFactor);
			PartialSafetyFactorsGammaM0  = Data.Read("PartialSafetyFactorsGammaM0", PartialSafetyFactorsGammaM0);
			PartialSafetyFactorsGammaM1  = Data.Read("PartialSafetyFactorsGammaM1", PartialSafetyFactorsGammaM1);
			PartialSafetyFactorsGammaM2  = Data.Read("PartialSafetyFactorsGammaM2", PartialSafetyFactorsGammaM2);
			PartialSafetyFactorsGammaM3  = Data.Read("PartialSafetyFactorsGammaM3", PartialSafetyFactorsGammaM3);
			PartialSafetyFactorsGammaM3Ser = Data.Read("PartialSafetyFactorsGammaM3Ser", PartialSafetyFactorsGammaM3Ser);
			PartialSafetyFactorsGammaM4  = Data.Read("PartialSafetyFactorsGammaM4", PartialSafetyFactorsGammaM4);
			PartialSafetyFactorsGammaM5  = Data.Read("PartialSafetyFactorsGammaM5", PartialSafetyFactorsGammaM5);
			PartialSafetyFactorsGammaM6Ser = Data.Read("PartialSafetyFactorsGammaM6Ser", PartialSafetyFactorsGammaM6Ser);
			PartialSafetyFactorsGammaM7  = Data.Read("PartialSafetyFactorsGammaM7", PartialSafetyFactorsGammaM7);
			PartialSafetyFactorsGammaM2Section = Data.Read("PartialSafetyFactorsGammaM2Section", PartialSafetyFactorsGammaM2Section);
			PartialSafetyFactorsGammaMc  = Data.Read("PartialSafetyFactorsGammaMc", PartialSafetyFactorsGammaMc);
			PartialSafetyFactorsGammaMu  = Data.Read("PartialSafetyFactorsGammaMu", PartialSafetyFactorsGammaMu);
			PartialSafetyFactorsGammaMsre = Data.Read("PartialSafetyFactorsGammaMsre", PartialSafetyFactorsGammaMsre);
			PartialSafetyFactorsGammaMp  = Data.Read("PartialSafetyFactorsGammaMp", PartialSafetyFactorsGammaMp);
			FastenersTensionPartialSafetyFactorsType = (ModificationFactor)Data.Read("FastenersTensionPartialSafetyFactorsType", (int) FastenersTensionPartialSafetyFactorsType);
			FastenersPartialSafetyFactorsGammaMsTension = Data.Read("FastenersPartialSafetyFactorsGammaMsTension", FastenersPartialSafetyFactorsGammaMsTension);
			FastenersShearPartialSafetyFactorsType = (ModificationFactor)Data.Read("FastenersShearPartialSafetyFactorsType", (int)FastenersShearPartialSafetyFactorsType);
			FastenersPartialSafetyFactorsGammaMsShear = Data.Read("FastenersPartialSafetyFactorsGammaMsShear", FastenersPartialSafetyFactorsGammaMsShear);
			LateralTorsionBucklingLambdaLT_x1 = Data.Read("LateralTorsionBucklingLambdaLT_x1", LateralTorsionBucklingLambdaLT_x1);
			LateralTorsionBucklingLambdaLT_x2 = Data.Read("LateralTorsionBucklingLambdaLT_x2", LateralTorsionBucklingLambdaLT_x2);
			LateralTorsionBucklingAlphaLTFactorType = (ModificationFactor)Data.Read("LateralTorsionBucklingAlphaLTFactorType", (int) LateralTorsionBucklingAlphaLTFactorType);
			LateralTorsionBucklingAlphaLT_x1 = Data.Read("LateralTorsionBucklingAlphaLT_x1", LateralTorsionBucklingAlphaLT_x1);
			LateralTorsionBucklingAlphaLT_x2 = Data.Read("LateralTorsionBucklingAlphaLT_x2", LateralTorsionBucklingAlphaLT_x2);
			LateralTorsionBucklingModificationFactorType = (ModificationFactor)Data.Read("LateralTorsionBucklingModificationFactorType", (int) LateralTorsionBucklingModificationFactorType);
			LateralTorsionBucklingModificationFactor = Data.Read("LateralTorsionBucklingModificationFactor", LateralTorsionBucklingModificationFactor);
			LateralTorsionBucklingBetaFactor = Data.Read("LateralTorsionBucklingBetaFactor", LateralTorsionBucklingBetaFactor);
			SlopeAngle                  = Data.Read("SlopeAngle", SlopeAngle);
			BeamType                    = (MemberSectionType)Data.Read("BeamType", (Int32)BeamType);
			BeamSection                 = Data.Read("BeamSection", BeamSection);
			BeamPlateMaterial          = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
			IncludeMiniHaunch           = Data.Read("IncludeMiniHaunch", IncludeMiniHaunch);
			MiniHaunchSection           = Data.Read("MiniHaunchSection", MiniHaunchSection);
			MiniHaunchInitialDepth      = QuantityRepositoryTools.Read(Data, "MiniHaunchInitialDepth", MiniHaunchInitialDepth);
			MiniHaunchLength            = QuantityRepositoryTools.Read(Data, "MiniHaunchLength", MiniHaunchLength);
			HaunchSection               = Data.Read("HaunchSection", HaunchSection);
			HaunchInitialDepth          = QuantityRepositoryTools.Read(Data, "HaunchInitialDepth", HaunchInitialDepth);
			HaunchFinalDepth            = QuantityRepositoryTools.Read(Data, "HaunchFinalDepth", HaunchFinalDepth);
			HaunchLength                = QuantityRepositoryTools.Read(Data, "HaunchLength", HaunchLength);
			BEPlateType                 = (ExtendedPlateConfiguration)Data.Read("BEPlateType", (Int32)BEPlateType);
			Tp                          = QuantityRepositoryTools.Read(Data, "Tp", Tp);
			EndplateMaterial            = Data.Read("EndplateMaterial", EndplateMaterial);
			FlushExtensionDistance      = QuantityRepositoryTools.Read(Data, "FlushExtensionDistance", FlushExtensionDistance);
			BottomFlushExtensionDistance = QuantityRepositoryTools.Read(Data, "BottomFlushExtensionDistance", BottomFlushExtensionDistance);
			BeamTopFlangeWeldType       = (WeldTypeDraw)Data.Read("BeamTopFlangeWeldType", (Int32)BeamTopFlangeWeldType);
			BeamTopFlangeWeld           = Data.Read("BeamTopFlangeWeld", BeamTopFlangeWeld);
			BeamTopFlangeWeldSize       = QuantityRepositoryTools.Read(Data, "BeamTopFlangeWeldSize", BeamTopFlangeWeldSize);
			BeamBottomFlangeWeldType    = (WeldTypeDraw)Data.Read("BeamBottomFlangeWeldType", (Int32)BeamBottomFlangeWeldType);
			BeamBottomFlangeWeld        = Data.Read("BeamBottomFlangeWeld", BeamBottomFlangeWeld);
			BeamBottomFlangeWeldSize    = QuantityRepositoryTools.Read(Data, "BeamBottomFlangeWeldSize", BeamBottomFlangeWeldSize);
			WebShearWeld                = Data.Read("WebShearWeld", WebShearWeld);
			WebShearWeldSize            = QuantityRepositoryTools.Read(Data, "WebShearWeldSize", WebShearWeldSize);
			HaunchFlangeWeldType        = (WeldTypeDraw)Data.Read("HaunchFlangeWeldType", (Int32)HaunchFlangeWeldType);
			HaunchFlangeWeld            = Data.Read("HaunchFlangeWeld", HaunchFlangeWeld);
			HaunchFlangeWeldSize        = QuantityRepositoryTools.Read(Data, "HaunchFlangeWeldSize", HaunchFlangeWeldSize);
			HaunchToBeamWeld            = Data.Read("HaunchToBeamWeld", HaunchToBeamWeld);
			HaunchToBeamWeldSize        = QuantityRepositoryTools.Read(Data, "HaunchToBeamWeldSize", HaunchToBeamWeldSize);
			Bolt                        = Data.Read("Bolt", Bolt);
			BoltColumns                 = Data.Read("BoltColumns", BoltColumns);
			SpaH2                       = QuantityRepositoryTools.Read(Data, "SpaH2", SpaH2);
			EndPlateBoltsBoltHT         = (HoleTypes)Data.Read("EndPlateBoltsBoltHT", (Int32)EndPlateBoltsBoltHT);
			EndPlateBoltsBoltVertSlot   = (SlotDirection)Data.Read("EndPlateBoltsBoltVertSlot", (Int32)EndPlateBoltsBoltVertSlot);
			SpaH                        = QuantityRepositoryTools.Read(Data, "SpaH", SpaH);
			Lev                         = QuantityRepositoryTools.Read(Data, "Lev", Lev);
			Leh                         = QuantityRepositoryTools.Read(Data, "Leh", Leh);
			OuterTopBoltBeamFlangeDistance = QuantityRepositoryTools.Read(Data, "OuterTopBoltBeamFlangeDistance", OuterTopBoltBeamFlangeDistance);
			InnerTopBoltRow             = Data.Read("InnerTopBoltRow", InnerTopBoltRow);
			InnerTopBoltBeamFlangeDistance = QuantityRepositoryTools.Read(Data, "InnerTopBoltBeamFlangeDistance", InnerTopBoltBeamFlangeDistance);
			InnerTopBoltSpaV             = QuantityRepositoryTools.Read(Data, "InnerTopBoltSpaV", InnerTopBoltSpaV);
			InnerBottomBoltRow          = Data.Read("InnerBottomBoltRow", InnerBottomBoltRow);
			InnerBottomBoltBeamFlangeDistance = QuantityRepositoryTools.Read(Data, "InnerBottomBoltBeamFlangeDistance", InnerBottomBoltBeamFlangeDistance);
			InnerBottomBoltSpaV         = QuantityRepositoryTools.Read(Data, "InnerBottomBoltSpaV", InnerBottomBoltSpaV);
			OuterBottomBeamFlangeDistance = QuantityRepositoryTools.Read(Data, "OuterBottomBeamFlangeDistance", OuterBottomBeamFlangeDistance);
			InnerHaunchBoltRow          = Data.Read("InnerHaunchBoltRow", InnerHaunchBoltRow);
			InnerHaunchBoltBeamFlangeDistance = QuantityRepositoryTools.Read(Data, "InnerHaunchBoltBeamFlangeDistance", InnerHaunchBoltBeamFlangeDistance);
			InnerHaunchBoltSpaV         = QuantityRepositoryTools.Read(Data, "InnerHaunchBoltSpaV", InnerHaunchBoltSpaV);
			OuterHaunchBoltBeamFlangeDistance = QuantityRepositoryTools.Read(Data, "OuterHaunchBoltBeamFlangeDistance", OuterHaunchBoltBeamFlangeDistance);
		}


		#endregion

		#region Active Control
		/// <summary>
		/// This function returns true when a boolean variable from the construct function is true otherwise false.
		/// </summary>
		/// <param name="ID"></param>
		/// <returns>Returns true when a boolean variable is true otherwise false</returns>
		public override bool IsActive(Int32 ID)
		{
			// Each case decides whether one numbered input applies to the current configuration;
			// IDs not listed fall through to the base class. EqualData, AcquireData and
			// ObtainEditionVariableData all consult this, so an input made inactive here is no
			// longer compared, read back from the joint or offered for editing.
			switch (ID)
			{
			// The fixed gamma Ms values apply only when the factor type is Constant. Under the
			// default Equation type they are skipped in comparisons and edits.
			case 27: return FastenersTensionPartialSafetyFactorsType == ModificationFactor.Constant;
			case 29: return FastenersShearPartialSafetyFactorsType    == ModificationFactor.Constant;
			// The alpha LT values x1 and x2 apply only under the Equation type. With the default
			// Table type both are inactive, so HasError's positive check on x1 still runs, but
			// EqualData ignores the two values.
			case 33: return LateralTorsionBucklingAlphaLTFactorType     == ModificationFactor.Equation;
			case 34: return LateralTorsionBucklingAlphaLTFactorType     == ModificationFactor.Equation;
			case 36: return LateralTorsionBucklingModificationFactorType == ModificationFactor.Constant;
			case 42: return BeamType == MemberSectionType.Prismatic;
			// IDs 43–45 (the mini haunch) and 46, 47 and 49 (the haunch) depend on rolled versus
			// welded, so they are never active together. VariableName and
			// ObtainEditionVariableData rely on this by sharing labels and edit slots between the
			// two groups.
			case 43: return BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch;
			case 44: return BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch;
			case 45: return BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch;
			case 46: return BeamType == MemberSectionType.Haunched;
			case 47: return BeamType == MemberSectionType.Haunched;
			// The haunch final depth is never active. EqualData never compares it, AcquireData
			// never reads it and it is never offered for editing, yet AssignModelData still sets
			// it and AssingData still passes it to the joint.
			case 48: return false;
			case 49: return BeamType == MemberSectionType.Haunched;
			case 53: return BEPlateType == ExtendedPlateConfiguration.Flush;
			case 54: return BEPlateType == ExtendedPlateConfiguration.Flush || BEPlateType == ExtendedPlateConfiguration.ExtendedTop;
			// A butt weld has no chosen weld material or size, so those inputs switch off when the
			// type is Butt.
			case 56: return BeamTopFlangeWeldType != WeldTypeDraw.Butt;
			case 57: return BeamTopFlangeWeldType != WeldTypeDraw.Butt;
			case 59: return BeamBottomFlangeWeldType != WeldTypeDraw.Butt;
			case 60: return BeamBottomFlangeWeldType != WeldTypeDraw.Butt;
			// The haunch weld and haunch bolt inputs apply whenever a haunch exists, either
			// because the beam is welded or because it is rolled with a mini haunch.
			case 63: return BeamType == MemberSectionType.Haunched || (BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch);
			case 64: return HaunchFlangeWeldType == WeldTypeDraw.Fillet && (BeamType == MemberSectionType.Haunched || (BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch));
			case 65: return HaunchFlangeWeldType == WeldTypeDraw.Fillet && (BeamType == MemberSectionType.Haunched || (BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch));
			case 66: return BeamType == MemberSectionType.Haunched || (BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch);
			case 67: return BeamType == MemberSectionType.Haunched || (BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch);
			// SpaH2 applies only to the four-column layout. With the default of 2 columns it stays
			// inactive.
			case 70: return BoltColumns == 4;
			case 72: return EndPlateBoltsBoltHT == HoleTypes.ShortSlot || EndPlateBoltsBoltHT == HoleTypes.LongSlot;
			case 74: return BEPlateType != ExtendedPlateConfiguration.Flush;
			case 76: return BEPlateType != ExtendedPlateConfiguration.Flush;
			// Row spacing matters only when there are at least two rows. For example, 1 inner top
			// row makes ID 79 inactive.
			case 79: return InnerTopBoltRow > 1;
			// The bottom rows may be zero, in which case both their distance and their spacing
			// drop out.
			case 81: return InnerBottomBoltRow > 0;
			case 82: return InnerBottomBoltRow > 1;
			// The outer bottom distance applies only to a BothWay plate on a beam that is neither
			// welded nor a rolled beam with a mini haunch. For example, a rolled beam with no mini
			// haunch qualifies, while a welded beam or a rolled beam with a mini haunch uses ID 87
			// instead.
			case 83: return BEPlateType == ExtendedPlateConfiguration.ExtendedBoth && BeamType != MemberSectionType.Haunched && (BeamType != MemberSectionType.Prismatic || !IncludeMiniHaunch);
			case 84: return BeamType == MemberSectionType.Haunched || (BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch);
			case 85: return BeamType == MemberSectionType.Haunched || (BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch);
			case 86: return (BeamType == MemberSectionType.Haunched || (BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch)) && InnerHaunchBoltRow > 1;
			// This is the haunched counterpart of ID 83. Both require a BothWay plate, but they
			// cover opposite beam cases, so at most one of the two is active.
			case 87: return BEPlateType == ExtendedPlateConfiguration.ExtendedBoth && (BeamType == MemberSectionType.Haunched || (BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch));
			default: return base.IsActive(ID);
			}
		}
		#endregion

		#region Dynamic sets of epsilon data

		/// <summary>
		/// Indicates if the joint can be operated.
		/// </summary>
		/// <param name="ModelJoint">The model joint for edition.</param>
		/// <param name="Errors">Non excess number of ModelErrors related to the type of results obtained when editing the model.</param> 
		/// <returns>Returns true when the joint can be operated.</returns>
		public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
		{
			// ModelJoint must be an IModelJointBeamSplice. A tapered beam or a skew on
			// either side rejects the splice, and each side adds its own entry, so two tapered
			// beams give two identical errors.
			var mJoint = ModelJoint as IModelJointBeamSplice;
			var Design = ModelJoint.DesignParameters;
			List<int> Aux = new List<int>();
			if (mJoint.LeftBeam.MemberType == MemberSectionType.Tapered) Aux.Add(LanguageStrings.ConnectionErrors.ConnectionDoesNotSupportTaperedBeam);
			if (mJoint.RightBeam.MemberType == MemberSectionType.Tapered) Aux.Add(LanguageStrings.ConnectionErrors.ConnectionDoesNotSupportTaperedBeam);
			if (Math.Abs(mJoint.LeftBeam.SkewAngle) > 0) Aux.Add(18);
			if (Math.Abs(mJoint.RightBeam.SkewAngle) > 0) Aux.Add(18);
			Errors = Aux.ToArray();
			return Aux.Count == 0;
		}

		/// <summary>
		/// This function is used to obtain the edit location where the variables are located 
		/// </summary>
		/// <param name="Location">The location where is located the variable as index of EditVariableLocationsStrings</param>
		/// <param name="VariableName">The name of the variable as index of VariableDinamicStrings</param>
		/// <returns>Return a variable which contains the index of the variable to be edit and its default value into the edition</returns>
		public override EditionVariableData ObtainEditionVariableData(Int32 Location, Int32 VariableName)
		{
			// Locations 1 and 2 take the same inputs from the same fields. Location 0 covers the
			// plate, welds and bolts. An unknown location or variable throws ArgumentException,
			// and a known variable whose input is inactive returns an invalid entry.
			switch (Location)
			{
			case  1://"EN-Top":
				switch (VariableName)
				{
				case 13: if (IsActive(38)) return new EditionVariableData(38, SlopeAngle.ToSmartString()); break;
				case 15: if (IsActive(40)) return new EditionVariableData(40, BeamSection); break;
				case 16: if (IsActive(41)) return new EditionVariableData(41, BeamPlateMaterial); break;
				// The mini haunch and haunch entries are never active together, so the order of
				// these two checks does not change the result.
				case 105://Haunch
					if (IsActive(43)) return new EditionVariableData(43, MiniHaunchSection);
					if (IsActive(46)) return new EditionVariableData(46, HaunchSection);
					break;
				case 101:
					if (IsActive(44)) return new EditionVariableData(44, MiniHaunchInitialDepth.ToUnitSystem().ToSmartString());
					if (IsActive(47)) return new EditionVariableData(47, HaunchInitialDepth   .ToUnitSystem().ToSmartString());
					break;
				case 104:
					if (IsActive(45)) return new EditionVariableData(45, MiniHaunchLength.ToUnitSystem().ToSmartString());
					if (IsActive(49)) return new EditionVariableData(49, HaunchLength    .ToUnitSystem().ToSmartString());
					break;

				default: throw new ArgumentException();
				}
				break;
			case  2://"EN-Left":
				switch (VariableName)
				{
				case 13: if (IsActive(38)) return new EditionVariableData(38, SlopeAngle.ToSmartString()); break;
				case 15: if (IsActive(40)) return new EditionVariableData(40, BeamSection); break;
				case 16: if (IsActive(41)) return new EditionVariableData(41, BeamPlateMaterial); break;
				case 105://Haunch
					if (IsActive(43)) return new EditionVariableData(43, MiniHaunchSection);
					if (IsActive(46)) return new EditionVariableData(46, HaunchSection);
					break;
				case 101:
					if (IsActive(44)) return new EditionVariableData(44, MiniHaunchInitialDepth.ToUnitSystem().ToSmartString());
					if (IsActive(47)) return new EditionVariableData(47, HaunchInitialDepth.ToUnitSystem().ToSmartString());
					break;
				case 104:
					if (IsActive(45)) return new EditionVariableData(45, MiniHaunchLength.ToUnitSystem().ToSmartString());
					if (IsActive(49)) return new EditionVariableData(49, HaunchLength.ToUnitSystem().ToSmartString());
					break;

				default: throw new ArgumentException();
				}
				break;
			case 0:
				switch (VariableName)
				{
				case 50: if (IsActive(51)) return new EditionVariableData(51, Tp.ToUnitSystem().ToSmartString()); break;
				case 54: if (IsActive(52)) return new EditionVariableData(52, EndplateMaterial); break;
				case 95:
					if (IsActive(53)) return new EditionVariableData(53, FlushExtensionDistance.ToUnitSystem().ToSmartString());
					if (IsActive(54)) return new EditionVariableData(54, BottomFlushExtensionDistance.ToUnitSystem().ToSmartString());
					break;

				// Weld sizes carry the "z" symbol; other entries pass none.
				case 41: if (IsActive(57)) return new EditionVariableData(57, BeamTopFlangeWeldSize   .ToUnitSystem().ToSmartString(), "z", null); break;
				case 42: if (IsActive(60)) return new EditionVariableData(60, BeamBottomFlangeWeldSize.ToUnitSystem().ToSmartString(), "z", null); break;
				case 43: if (IsActive(62)) return new EditionVariableData(62, WebShearWeldSize       .ToUnitSystem().ToSmartString(), "z", null); break;
				case 102:if (IsActive(65)) return new EditionVariableData(65, HaunchFlangeWeldSize   .ToUnitSystem().ToSmartString(), "z", null); break;
				case 103:if (IsActive(67)) return new EditionVariableData(67, HaunchToBeamWeldSize   .ToUnitSystem().ToSmartString(), "z", null); break;

				case 30: if (IsActive(68)) return new EditionVariableData(68, Bolt); break;
				case 231:if (IsActive(70)) return new EditionVariableData(70, SpaH2.ToUnitSystem().ToSmartString()); break;
				case 33:if (IsActive(71)) return new EditionVariableData(71, LanguageStrings.LanguageReport.Description(EndPlateBoltsBoltHT)); break;
				case 34:if (IsActive(72)) return new EditionVariableData(72, LanguageStrings.LanguageReport.Description(EndPlateBoltsBoltVertSlot)); break;
				case 26:if (IsActive(73)) return new EditionVariableData(73, SpaH.ToUnitSystem().ToSmartString()); break;
				case 28: if (IsActive(74)) return new EditionVariableData(74, Lev.ToUnitSystem().ToSmartString()); break;
				case 29: if (IsActive(75)) return new EditionVariableData(75, Leh.ToUnitSystem().ToSmartString()); break;
				case 87: if (IsActive(76)) return new EditionVariableData(76, OuterTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString()); break;
				case 88: if (IsActive(78)) return new EditionVariableData(78, InnerTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString()); break;
				case 92: if (IsActive(79)) return new EditionVariableData(79, InnerTopBoltSpaV.ToUnitSystem().ToSmartString()); break;
				case 89: if (IsActive(81)) return new EditionVariableData(81, InnerBottomBoltBeamFlangeDistance.ToUnitSystem().ToSmartString()); break;
				case 93: if (IsActive(82)) return new EditionVariableData(82, InnerBottomBoltSpaV.ToUnitSystem().ToSmartString()); break;
				case 90: if (IsActive(83)) return new EditionVariableData(83, OuterBottomBeamFlangeDistance.ToUnitSystem().ToSmartString()); break;
				case 97:if (IsActive(85)) return new EditionVariableData(85, InnerHaunchBoltBeamFlangeDistance.ToUnitSystem().ToSmartString()); break;
				case 99:if (IsActive(86)) return new EditionVariableData(86, InnerHaunchBoltSpaV.ToUnitSystem().ToSmartString()); break;
				case 98:if (IsActive(87)) return new EditionVariableData(87, OuterHaunchBoltBeamFlangeDistance.ToUnitSystem().ToSmartString()); break;



				default: throw new ArgumentException();
				}
				break;

			default: throw new ArgumentException();
			}
			return EditionVariableData.CreateAsInvalid();
		}

		/// <summary>
		/// This function is to assign the data from both Joint and Design Parameters from the model to the connection.
		/// </summary>
		/// <param name="ModelJoint">The model joint for edition.</param>
		/// <param name="ModelDesignParameters">The model design parameters for edition.</param>
		/// <param name="Conversors">The model conversors for edition.</param>
		public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
		{
			// modelDesignParameters is dereferenced without a null check, so it must be an
			// IModelJointDesignSupportBeam. Each national annex value is taken only when its
			// containing object exists, and otherwise the current value stays.
			var modelJoint = ModelJoint as IModelJointBeamSplice;
			var modelDesignParameters = ModelDesignParameters as IModelJointDesignSupportBeam;

			if(modelDesignParameters.NationalAnnexParameters != null) NationalAnnexDescription = modelDesignParameters.NationalAnnexParameters.Description;
			if(modelDesignParameters.NationalAnnexParameters != null) AllowedBoltGrades = modelDesignParameters.NationalAnnexParameters.AllowedBoltGradesStr;
			if(modelDesignParameters.NationalAnnexParameters != null) TriangularLimitCalculationMethod = modelDesignParameters.NationalAnnexParameters.EffectiveResistancesOfBoltRows;
			if(modelDesignParameters.NationalAnnexParameters != null) BoltPreloadReductionFactor = modelDesignParameters.NationalAnnexParameters.BoltPreloadReductionFactor;
			if(modelDesignParameters.NationalAnnexParameters != null) BucklingCurveLimits = modelDesignParameters.NationalAnnexParameters.BucklingCurveLimitsStr;
			if(modelDesignParameters.NationalAnnexParameters != null) AlphaCCFactor = modelDesignParameters.NationalAnnexParameters.AlphaCCFactor;
			if(modelDesignParameters.NationalAnnexParameters                  != null &&
			   modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM0 = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0;
			if (modelDesignParameters.NationalAnnexParameters != null &&
				modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM1 = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1;
			if (modelDesignParameters.NationalAnnexParameters != null &&
				modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM2 = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2;
			if (modelDesignParameters.NationalAnnexParameters != null &&
				modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM3 = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3;
			if (modelDesignParameters.NationalAnnexParameters != null &&
				modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM3Ser = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3Ser;
			if (modelDesignParameters.NationalAnnexParameters != null &&
				modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM4 = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM4;
			if (modelDesignParameters.NationalAnnexParameters != null &&
				modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM5 = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5;
			if (modelDesignParameters.NationalAnnexParameters != null &&
				modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM6Ser = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM6Ser;
			if (modelDesignParameters.NationalAnnexParameters != null &&
				modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM7 = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7;
			if (modelDesignParameters.NationalAnnexParameters != null &&
				modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM2Section = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2Section;
			if (modelDesignParameters.NationalAnnexParameters != null &&
				modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaMc = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc;
			if (modelDesignParameters.NationalAnnexParameters != null &&
				modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaMu = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu;
			if (modelDesignParameters.NationalAnnexParameters != null &&
				modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaMsre = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMsre;
			if (modelDesignParameters.NationalAnnexParameters != null &&
				modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaMp = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp;
			if (modelDesignParameters.NationalAnnexParameters != null &&
				modelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null) FastenersTensionPartialSafetyFactorsType = modelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.TensionSafetyFactorType;
			if (modelDesignParameters.NationalAnnexParameters != null &&
				modelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null) FastenersPartialSafetyFactorsGammaMsTension = modelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsTensionValue;
			if (modelDesignParameters.NationalAnnexParameters != null &&
				modelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null) FastenersShearPartialSafetyFactorsType = modelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.ShearSafetyFactorType;
			if (modelDesignParameters.NationalAnnexParameters != null &&
				modelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null) FastenersPartialSafetyFactorsGammaMsShear = modelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsShearValue;
			if (modelDesignParameters.NationalAnnexParameters != null &&
				modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null &&
				modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT != null) LateralTorsionBucklingLambdaLT_x1 = modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x1;
			if (modelDesignParameters.NationalAnnexParameters != null &&
				modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null &&
				modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT             != null) LateralTorsionBucklingLambdaLT_x2 = modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x2;
			if (modelDesignParameters.NationalAnnexParameters != null &&
				modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null) LateralTorsionBucklingAlphaLTFactorType = modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alphaLTFactorType;
			if (modelDesignParameters.NationalAnnexParameters != null &&
				modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null &&
				modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT != null) LateralTorsionBucklingAlphaLT_x1 = modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x1;
			if (modelDesignParameters.NationalAnnexParameters != null &&
				modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null &&
				modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT != null) LateralTorsionBucklingAlphaLT_x2 = modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x2;
			if (modelDesignParameters.NationalAnnexParameters != null &&
				modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null) LateralTorsionBucklingModificationFactorType = modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorType;
			if (modelDesignParameters.NationalAnnexParameters != null &&
				modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null) LateralTorsionBucklingModificationFactor = modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorValue;
			if (modelDesignParameters.NationalAnnexParameters != null &&
				modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null) LateralTorsionBucklingBetaFactor = modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.BetaFactor;
			// Member data comes from the right beam only. The mini haunch inputs are not taken
			// from the model.
			if (modelJoint.RightBeam != null) SlopeAngle = modelJoint.RightBeam.SlopeAngle;
			if (modelJoint.RightBeam != null) BeamType = modelJoint.RightBeam.MemberType;
			if (modelJoint.RightBeam != null) BeamSection = modelJoint.RightBeam.Section;
			if (modelJoint.RightBeam != null) BeamPlateMaterial = modelJoint.RightBeam.Material;
			if (modelJoint.RightBeam != null && modelJoint.RightBeam.HaunchMemberParameters != null) HaunchSection = modelJoint.RightBeam.HaunchMemberParameters.HaunchSection;
			// The current Quantity is passed as the sample when converting the model's haunch
			// numbers.
			if (modelJoint.RightBeam != null && modelJoint.RightBeam.HaunchMemberParameters != null) HaunchInitialDepth = Quantity.FromSample(modelJoint.RightBeam.HaunchMemberParameters.InitialDepth, HaunchInitialDepth);
			if (modelJoint.RightBeam != null && modelJoint.RightBeam.HaunchMemberParameters != null) HaunchFinalDepth = Quantity.FromSample(modelJoint.RightBeam.HaunchMemberParameters.FinalDepth, HaunchFinalDepth);
			if (modelJoint.RightBeam != null && modelJoint.RightBeam.HaunchMemberParameters != null) HaunchLength = Quantity.FromSample(modelJoint.RightBeam.HaunchMemberParameters.Length, HaunchLength);
		}
		#endregion

		#region Visibility controll
		/// <summary>
		/// Each visibility test selects a figure from the plate type, the beam kind, the mini
		/// haunch flag and the bolt column count. This one is for a flush plate on a rolled beam
		/// with no mini haunch and 2 columns.
		/// </summary>
		public bool ENMEPPlateSpliceFlush_Visible()
		{
			return (BEPlateType == ExtendedPlateConfiguration.Flush &&
			BeamType == MemberSectionType.Prismatic &&
			!IncludeMiniHaunch &&
			BoltColumns == 2);
		}
		public bool ENMEPlateSpliceOneWay_Visible()
		{
			return (BEPlateType == ExtendedPlateConfiguration.ExtendedTop &&
			BeamType == MemberSectionType.Prismatic &&
			!IncludeMiniHaunch &&
			BoltColumns == 2);
		}
		public bool ENMEPlateSpliceBothWays_Visible()
		{
			return (BEPlateType == ExtendedPlateConfiguration.ExtendedBoth &&
			BeamType == MemberSectionType.Prismatic &&
			!IncludeMiniHaunch &&
			BoltColumns == 2);
		}
		/// <summary>
		/// On a rolled beam with a mini haunch, the haunched figures do not test the column count.
		/// Beam types other than rolled need exactly 2 columns here and 4 in the 4Col variants.
		/// </summary>
		public bool ENMEPHaunchedSpliceFlush_Visible()
		{
			return (BEPlateType == ExtendedPlateConfiguration.Flush &&
			BeamType == MemberSectionType.Prismatic &&
			IncludeMiniHaunch) ||
			(BEPlateType == ExtendedPlateConfiguration.Flush &&
			BeamType != MemberSectionType.Prismatic &&
			BoltColumns == 2);
		}
		public bool ENMEPHaunchedSpliceOneWay_Visible()
		{
			return (BEPlateType == ExtendedPlateConfiguration.ExtendedTop &&
			BeamType == MemberSectionType.Prismatic &&
			IncludeMiniHaunch) ||
			(BEPlateType == ExtendedPlateConfiguration.ExtendedTop &&
			BeamType != MemberSectionType.Prismatic &&
			BoltColumns == 2);
		}
		public bool ENMEPHaunchedSpliceBothWays_Visible()
		{
			return (BEPlateType == ExtendedPlateConfiguration.ExtendedBoth &&
			BeamType == MemberSectionType.Prismatic &&
			IncludeMiniHaunch) ||
			(BEPlateType == ExtendedPlateConfiguration.ExtendedBoth &&
			BeamType != MemberSectionType.Prismatic &&
			BoltColumns == 2);
		}

		/// <summary>
		/// This is the four-column version of the flush plate figure for a rolled beam without a
		/// haunch.
		/// </summary>
		public bool ENMEPPlateSpliceFlush4Col_Visible()
		{
			return (BEPlateType == ExtendedPlateConfiguration.Flush &&
			BeamType == MemberSectionType.Prismatic &&
			!IncludeMiniHaunch &&
			BoltColumns == 4);
		}
		public bool ENMEPlateSpliceOneWay4Col_Visible()
		{
			return (BEPlateType == ExtendedPlateConfiguration.ExtendedTop &&
			BeamType == MemberSectionType.Prismatic &&
			!IncludeMiniHaunch &&
			BoltColumns == 4);
		}
		public bool ENMEPlateSpliceBothWays4Col_Visible()
		{
			return (BEPlateType == ExtendedPlateConfiguration.ExtendedBoth &&
			BeamType == MemberSectionType.Prismatic &&
			!IncludeMiniHaunch &&
			BoltColumns == 4);
		}
		public bool ENMEPHaunchedSpliceFlush4Col_Visible()
		{
			return (BEPlateType == ExtendedPlateConfiguration.Flush &&
			BeamType == MemberSectionType.Prismatic &&
			IncludeMiniHaunch) ||
			(BEPlateType == ExtendedPlateConfiguration.Flush &&
			BeamType != MemberSectionType.Prismatic &&
			BoltColumns == 4);
		}
		public bool ENMEPHaunchedSpliceOneWay4Col_Visible()
		{
			return (BEPlateType == ExtendedPlateConfiguration.ExtendedTop &&
			BeamType == MemberSectionType.Prismatic &&
			IncludeMiniHaunch) ||
			(BEPlateType == ExtendedPlateConfiguration.ExtendedTop &&
			BeamType != MemberSectionType.Prismatic &&
			BoltColumns == 4);
		}
		public bool ENMEPHaunchedSpliceBothWays4Col_Visible()
		{
			return (BEPlateType == ExtendedPlateConfiguration.ExtendedBoth &&
			BeamType == MemberSectionType.Prismatic &&
			IncludeMiniHaunch) ||
			(BEPlateType == ExtendedPlateConfiguration.ExtendedBoth &&
			BeamType != MemberSectionType.Prismatic &&
			BoltColumns == 4);
		}

		#endregion
	}
}
