/*
 * Holds the input set for a single fin plate that connects a beam to a column web in shear, and
 * moves it between the edit tab, file storage, the analysis model and the design joint. The
 * constructor fills every value with defaults, some of them read from the injected connection
 * database, and then creates the Loads sheet. Each value has a descriptor ID, 1 to 78, and
 * VariableName, HasError, IsActive, EqualData, AcquireData and the edit-tab lookup must all use
 * the same ID for the same value. AssingData pushes the values into a SinglePlateJoint and
 * DesignParametersEN, and AcquireData reads the active geometry back.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using General.Core;
using General.DataRepository;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using SteelConnectionElements;
using System;
using System.Collections.Generic;
using ConnectionDesignFramework.Registry;
using MathExtensions;

namespace ENConnectionDesign.Connections
{
    /// <summary>
    /// The types in the Model attribute are the ones AssignModelData and CanAssignModelJoint cast
    /// their model arguments to, and the types in the Design attribute are the ones AssingData
    /// casts its joint and design parameters to. If these attributes change, those casts must
    /// change with them, because each `as` cast yields null for any other type.
    /// </summary>
    [Connection("Bentley.EN.FinPlateBCW", "FinP", "ENFinPlateBCW.html", "{3F04E0F5-FC26-4781-8083-6B46FDFC507D}")]
    [ENConnection("Shear", "BeamToColumnWeb", "Single plate")]
    [Model(typeof(IModelJointBeamColumnWeb), typeof(IModelJointDesignSupportBeam))]
    [Design(typeof(SinglePlateJoint), typeof(DesignParametersEN))]
    public class FinPlateBCW: SteelConnection, IFinPlateBCW
    {
	    //
        // SpreadSheets implemented in this component
        //
        #region "SpreadSheets implemented in this component"
        [Descriptor()]
        public LoadsV2AxOpV2MmaxMLT Loads { get; private set; }

        /// <summary>
        /// Value of secondary moment factor.
        /// </summary>
        [Descriptor()]
        public double BendingCorrectionFactorKc { get; set; }
        
        /// <summary>
        /// Shear plane passes through bolt threads.
        /// </summary>
        [Descriptor()]
        public bool ShearPlanePassesThroughBoltThreads { get; set; }
        
        /// <summary>
        /// Connection is exposed to corrosive environment.
        /// </summary>
        [Descriptor()]
        public bool IsCorrosionExposed { get; set; }
        
        /// <summary>
        /// Check structural integrity in accidental limit state.
        /// </summary>
        [Descriptor()]
        public bool ConsiderStructuralIntegrity { get; set; }
        
        /// <summary>
        /// Member has restraints along the length preventing lateral-torsional buckling.
        /// </summary>
        [Descriptor()]
        public bool HasCLTRestraint { get; set; }
        
        /// <summary>
        /// Method of elastic buckling moment calculation.
        /// </summary>
        [Descriptor()]
        public ElasticBucklingMomentMethod McrCalculationMethod { get; set; }
        
        /// <summary>
        /// Specify whether the member has a connection on the opposite side of the web.
        /// </summary>
        [Descriptor()]
        public bool OppositeConnection { get; set; }
        
        /// <summary>
        /// Length of the connection on the opposite side.
        /// </summary>
        [Descriptor()]
        public Quantity OppositeShearConnectionLength { get; set; }
        
        /// <summary>
        /// Description for national annex to be used during calculation.
        /// </summary>
        [Descriptor()]
        public string NationalAnnexDescription { get; set; }
        
        /// <summary>
        /// Allowed bolt grades, separated with ";".
        /// </summary>
        [Descriptor()]
        public string AllowedBoltGrades { get; set; }
        
        /// <summary>
        /// Method for considering effective resistances of bolt rows.
        /// </summary>
        [Descriptor()]
        public TriangularLimitMethod TriangularLimitCalculationMethod { get; set; }
        
        /// <summary>
        /// Bolt preload reduction factor.
        /// </summary>
        [Descriptor()]
        public double BoltPreloadReductionFactor { get; set; }
        
        /// <summary>
        /// Buckling curve limits.
        /// </summary>
        [Descriptor()]
        public string BucklingCurveLimits { get; set; }
        
        /// <summary>
        /// Design compression strength reduction for sustained loads.
        /// </summary>
        [Descriptor()]
        public double AlphaCCFactor { get; set; }
        
        /// <summary>
        /// Partial safety factor gammaM0.
        /// </summary>
        [Descriptor()]
        public double PartialSafetyFactorsGammaM0 { get; set; }
        
        /// <summary>
        /// Partial safety factor gammaM1.
        /// </summary>
        [Descriptor()]
        public double PartialSafetyFactorsGammaM1 { get; set; }
        
        /// <summary>
        /// Partial safety factor gammaM2.
        /// </summary>
        [Descriptor()]
        public double PartialSafetyFactorsGammaM2 { get; set; }
        
        /// <summary>
        /// Partial safety factor gammaM3.
        /// </summary>
        [Descriptor()]
        public double PartialSafetyFactorsGammaM3 { get; set; }
        
        /// <summary>
        /// Partial safety factor gammaM3,ser.
        /// </summary>
        [Descriptor()]
        public double PartialSafetyFactorsGammaM3Ser { get; set; }
        
        /// <summary>
        /// Partial safety factor gammaM4.
        /// </summary>
        [Descriptor()]
        public double PartialSafetyFactorsGammaM4 { get; set; }
        
        /// <summary>
        /// Partial safety factor gammaM5.
        /// </summary>
        [Descriptor()]
        public double PartialSafetyFactorsGammaM5 { get; set; }
        
        /// <summary>
        /// Partial safety factor gammaM6,ser.
        /// </summary>
        [Descriptor()]
        public double PartialSafetyFactorsGammaM6Ser { get; set; }
        
        /// <summary>
        /// Partial safety factor gammaM7.
        /// </summary>
        [Descriptor()]
        public double PartialSafetyFactorsGammaM7 { get; set; }
        
        /// <summary>
        /// Partial safety factor gammaM2,section.
        /// </summary>
        [Descriptor()]
        public double PartialSafetyFactorsGammaM2Section { get; set; }
        
        /// <summary>
        /// Partial safety factor gammaMc.
        /// </summary>
        [Descriptor()]
        public double PartialSafetyFactorsGammaMc { get; set; }
        
        /// <summary>
        /// Partial safety factor gammaMu.
        /// </summary>
        [Descriptor()]
        public double PartialSafetyFactorsGammaMu { get; set; }
        
        /// <summary>
        /// Partial safety factor gamma,Msre.
        /// </summary>
        [Descriptor()]
        public double PartialSafetyFactorsGammaMsre { get; set; }
        
        /// <summary>
        /// Partial safety factor gammaMp.
        /// </summary>
        [Descriptor()]
        public double PartialSafetyFactorsGammaMp { get; set; }
        
        /// <summary>
        /// Partial safety factor for fasteners in tension.
        /// </summary>
        [Descriptor()]
        public ModificationFactor FastenersTensionPartialSafetyFactorsType { get; set; }
        
        /// <summary>
        /// Gamma Ms for fasteners in tension.
        /// </summary>
        [Descriptor()]
        public double FastenersPartialSafetyFactorsGammaMsTension { get; set; }
        
        /// <summary>
        /// Partial safety factor for fasteners in shear.
        /// </summary>
        [Descriptor()]
        public ModificationFactor FastenersShearPartialSafetyFactorsType { get; set; }
        
        /// <summary>
        /// Gamma Ms for fasteners in shear.
        /// </summary>
        [Descriptor()]
        public double FastenersPartialSafetyFactorsGammaMsShear { get; set; }
        
        /// <summary>
        /// Value of lambdaLT 0 for General Method LT buckling data.
        /// </summary>
        [Descriptor()]
        public double LateralTorsionBucklingLambdaLT_x1 { get; set; }
        
        /// <summary>
        /// Value of beta for General Method LT buckling data.
        /// </summary>
        [Descriptor()]
        public double LateralTorsionBucklingLambdaLT_x2 { get; set; }
        
        /// <summary>
        /// Equation type for calculation of Reduction Factor for LT buckling data.
        /// </summary>
        [Descriptor()]
        public ModificationFactor LateralTorsionBucklingAlphaLTFactorType { get; set; }
        
        /// <summary>
        /// Value of alfaLT for General Method LT buckling data.
        /// </summary>
        [Descriptor()]
        public double LateralTorsionBucklingAlphaLT_x1 { get; set; }
        
        /// <summary>
        /// Value of alfac0 for General Method LT buckling data.
        /// </summary>
        [Descriptor()]
        public double LateralTorsionBucklingAlphaLT_x2 { get; set; }
        
        /// <summary>
        /// Equation type for calculation of Modification Factor for LT buckling data.
        /// </summary>
        [Descriptor()]
        public ModificationFactor LateralTorsionBucklingModificationFactorType { get; set; }
        
        /// <summary>
        /// Value of modification factor for LT buckling data.
        /// </summary>
        [Descriptor()]
        public double LateralTorsionBucklingModificationFactor { get; set; }
        
        /// <summary>
        /// Value of beta for calculation of Modification Factor for LT buckling data.
        /// </summary>
        [Descriptor()]
        public double LateralTorsionBucklingBetaFactor { get; set; }
        
        /// <summary>
        /// Section of beam.
        /// </summary>
        [Descriptor()]
        public string BeamSection { get; set; }
        
        /// <summary>
        /// Material of beam.
        /// </summary>
        [Descriptor()]
        public string BeamPlateMaterial { get; set; }
        
        /// <summary>
        /// Length of beam.
        /// </summary>
        [Descriptor()]
        public Quantity MemberLength1 { get; set; }
        
        /// <summary>
        /// SkewAnlge.
        /// </summary>
        [Descriptor()]
        public double SkewAngle { get; set; }
        
        /// <summary>
        /// Angle in vertical plane (projected view in x-y).
        /// </summary>
        [Descriptor()]
        public double slopeAngle { get; set; }
        
        /// <summary>
        /// Connection eccentricity.
        /// </summary>
        [Descriptor()]
        public Quantity ConnEcc { get; set; }
        
        /// <summary>
        /// Setback of connection.
        /// </summary>
        [Descriptor()]
        public Quantity Setback { get; set; }
        
        /// <summary>
        /// Beam End Inside Support.
        /// </summary>
        [Descriptor()]
        public bool IsBeamEndInsideSupport { get; set; }
        
        /// <summary>
        /// Stiffen Plate.
        /// </summary>
        [Descriptor()]
        public bool StiffenPlate { get; set; }
        
        /// <summary>
        /// Flange position.
        /// </summary>
        [Descriptor()]
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        
        /// <summary>
        /// Section Rotation.
        /// </summary>
        [Descriptor()]
        public SectionRotationAngle Rotation { get; set; }
        
        /// <summary>
        /// Depth of top copes.
        /// </summary>
        [Descriptor()]
        public Quantity dc1 { get; set; }
        
        /// <summary>
        /// Length of top copes.
        /// </summary>
        [Descriptor()]
        public Quantity ct { get; set; }
        
        /// <summary>
        /// Depth of bottom copes.
        /// </summary>
        [Descriptor()]
        public Quantity dc2 { get; set; }
        
        /// <summary>
        /// Length of bottom copes.
        /// </summary>
        [Descriptor()]
        public Quantity cb { get; set; }
        
        /// <summary>
        /// Support section.
        /// </summary>
        [Descriptor()]
        public string SupportSection { get; set; }
        
        /// <summary>
        /// Support material.
        /// </summary>
        [Descriptor()]
        public string SupportPlateMaterial { get; set; }
        
        /// <summary>
        /// Column end is top.
        /// </summary>
        [Descriptor()]
        public bool ColumnEnd { get; set; }
        
        /// <summary>
        /// Flange position.
        /// </summary>
        [Descriptor()]
        public BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        
        /// <summary>
        /// Plate thickness.
        /// </summary>
        [Descriptor()]
        public Quantity plateTp { get; set; }
        
        /// <summary>
        /// Material.
        /// </summary>
        [Descriptor()]
        public string PlateMaterial { get; set; }
        
        /// <summary>
        /// Position of connection.
        /// </summary>
        [Descriptor()]
        public ConnectionPosition PosC { get; set; }
        
        /// <summary>
        /// Distance Top Plate Edge.
        /// </summary>
        [Descriptor()]
        public Quantity DistTopPlateEdge { get; set; }
        
        /// <summary>
        /// Bolt.
        /// </summary>
        [Descriptor()]
        public string Bolt { get; set; }
        
        /// <summary>
        /// Number of rows.
        /// </summary>
        /// <remarks>
        /// Number of rows in a one-sided fin plate connection.
        /// </remarks>
        [Descriptor()]
        public int Nrow { get; set; }
        
        /// <summary>
        /// Number of columns.
        /// </summary>
        [Descriptor()]
        public int Ncol { get; set; }
        
        /// <summary>
        /// Horizontal spacing.
        /// </summary>
        [Descriptor()]
        public Quantity SpaH { get; set; }
        
        /// <summary>
        /// Vertical spacing.
        /// </summary>
        [Descriptor()]
        public Quantity SpaV { get; set; }
        
        /// <summary>
        /// End distance to first row.
        /// </summary>
        [Descriptor()]
        public Quantity Lev { get; set; }
        
        /// <summary>
        /// End distance to first column.
        /// </summary>
        [Descriptor()]
        public Quantity Leh { get; set; }
        
        /// <summary>
        /// Distance from bolt line to weld line.
        /// </summary>
        [Descriptor()]
        public Quantity A { get; set; }
        
        /// <summary>
        /// Hole type.
        /// </summary>
        [Descriptor()]
        public HoleTypes PlateBoltsHT { get; set; }
        
        /// <summary>
        /// Vertical slotting direction.
        /// </summary>
        [Descriptor()]
        public SlotDirection PlateBoltsVertSlot { get; set; }
        
        /// <summary>
        /// Hole type.
        /// </summary>
        [Descriptor()]
        public HoleTypes BeamPlateBoltsHT { get; set; }
        
        /// <summary>
        /// Vertical slotting direction.
        /// </summary>
        [Descriptor()]
        public SlotDirection BeamPlateBoltsVertSlot { get; set; }
        
        /// <summary>
        /// Weld.
        /// </summary>
        [Descriptor()]
        public string Weld { get; set; }
        
        /// <summary>
        /// Weld size.
        /// </summary>
        [Descriptor()]
        public Quantity WeldSize { get; set; }
        
        #endregion
	
        //=====================================================================================
        // These members implement the HAS-A relationship between this class and the
        // database of materials, bolts and so
        //=====================================================================================
        #region "Database"

        private readonly IConnectionDatabase mDatabase;

        #endregion

        /// <summary>
        /// Copies the values of the spreadsheets member to the given other object Target. This need to
        /// be implemented in the legacy components.
        /// </summary>
        /// <param name="Target">Target object to which the values will be copied</param>
        private void CopySpreadsheetsTo(IFinPlateBCW Target)
        {
            // Loads is the only sheet copied here. For a FinPlateBCW target, the constructor has
            // already created Target.Loads, so the copy has an object to write into.
            Loads.CopyDataTo(Target.Loads);
    
        }

        /// <summary>
        /// Sets the values of the variables to the default values.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // Base defaults come first so that the assignments below override anything the base
            // resets. The call must go to base.ResetToDefaults and not to ResetToDefaults, because
            // this class's ResetToDefaults override calls back into this method and the virtual
            // call would recurse without end.
            base.ResetToDefaults();

            // Kc = 1 is the top of the (0, 1] range that HasError accepts for ID 2. IsActive
            // enables it only when HasCLTRestraint is false, and the default of true set below
            // keeps it hidden.
            BendingCorrectionFactorKc = 1;
            ShearPlanePassesThroughBoltThreads = true;
            IsCorrosionExposed = false;
            ConsiderStructuralIntegrity = false;
            HasCLTRestraint = true;
            // The Mcr method (ID 7) follows the same rule as Kc: it is enabled only while
            // HasCLTRestraint is false, so this Simplified default is neither edited nor compared
            // until the restraint flag is cleared.
            McrCalculationMethod = ElasticBucklingMomentMethod.Simplified;
            // With OppositeConnection false, IsActive keeps ID 9 hidden. The 50 mm opposite length
            // set next is therefore stored but not compared in EqualData until the flag is set on
            // a non-rectangular support.
            OppositeConnection = false;
            OppositeShearConnectionLength = Quantity.ParsePersistenceString("50 mm");
            NationalAnnexDescription = "General national annex";
            // The grade list is one semicolon-separated string, not a collection. HasError passes
            // it to AreValidBoltGrades under ID 11 and reports 36 if that check rejects it, so
            // edits to this default must keep the same separator.
            AllowedBoltGrades = "Class 4.6; Class 4.8; Class 5.6; Class 5.8; Class 6.8; Class 8.8; Class 10.9";
            TriangularLimitCalculationMethod = TriangularLimitMethod.Standard;
            BoltPreloadReductionFactor = 1.0;
            // Buckling curve limits are also held as a single string. HasError checks it with
            // AreValidBucklingCurveLimits under ID 14 and returns 35 on rejection.
            BucklingCurveLimits = "2.0;2.0";
            AlphaCCFactor = 0.85;
            // The partial safety factors below are the starting set for IDs 16 to 29. HasError
            // requires each one to be strictly positive, and AssignModelData overwrites them
            // whenever the model supplies a PartialSafetyFactorsData group.
            PartialSafetyFactorsGammaM0 = 1.0;
            PartialSafetyFactorsGammaM1 = 1.0;
            PartialSafetyFactorsGammaM2 = 1.25;
            PartialSafetyFactorsGammaM3 = 1.25;
            PartialSafetyFactorsGammaM3Ser = 1.10;
            PartialSafetyFactorsGammaM4 = 1.0;
            PartialSafetyFactorsGammaM5 = 1.0;
            PartialSafetyFactorsGammaM6Ser = 1.0;
            PartialSafetyFactorsGammaM7 = 1.10;
            PartialSafetyFactorsGammaM2Section = 1.10;
            PartialSafetyFactorsGammaMc = 1.5;
            PartialSafetyFactorsGammaMu = 1.10;
            PartialSafetyFactorsGammaMsre = 1.15;
            PartialSafetyFactorsGammaMp = 1.5;
            // Both fastener factor types start as Equation, and IsActive enables the constant
            // gammaMs values (IDs 31 and 33) only for ModificationFactor.Constant. The 1.0 values
            // set here are therefore kept but are neither edited nor compared while Equation is
            // selected.
            FastenersTensionPartialSafetyFactorsType = ModificationFactor.Equation;
            FastenersPartialSafetyFactorsGammaMsTension = 1.0;
            FastenersShearPartialSafetyFactorsType = ModificationFactor.Equation;
            FastenersPartialSafetyFactorsGammaMsShear = 1.0;
            // LambdaLT x1 must be positive under ID 34, but its x2 partner has no HasError case,
            // so the 0.0 default for x2 is accepted.
            LateralTorsionBucklingLambdaLT_x1 = 0.4;
            LateralTorsionBucklingLambdaLT_x2 = 0.0;
            // With the alphaLT type set to Table, IDs 37 and 38 are hidden, because IsActive
            // enables them only for Equation. This is the opposite sense from the fastener and
            // modification factor selectors, which enable their values for Constant.
            LateralTorsionBucklingAlphaLTFactorType = ModificationFactor.Table;
            LateralTorsionBucklingAlphaLT_x1 = 0.4;
            LateralTorsionBucklingAlphaLT_x2 = 0.2;
            // With the modification factor type set to Equation, ID 40 is hidden, since IsActive
            // enables the constant value only for ModificationFactor.Constant. The 1.0 value set
            // next is still checked by HasError for being positive.
            LateralTorsionBucklingModificationFactorType = ModificationFactor.Equation;
            LateralTorsionBucklingModificationFactor = 1.0;
            LateralTorsionBucklingBetaFactor = 0.75;
            // Section, material, bolt and weld defaults are names taken from mDatabase, which is
            // why the constructor assigns mDatabase before calling this method. The
            // shape-dependent rules in IsActive and HasError are evaluated against these default
            // names from the moment the connection is created.
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // MemberLength1 is parsed from a persistence string like the other Quantity defaults.
            // HasError requires it to be positive under ID 44, and AssingData passes it only to
            // the design parameters.
            MemberLength1 = Quantity.ParsePersistenceString("5 mt");
            // Zero skew and slope satisfy the angle rule of ID 42 for any beam shape, because |0|
            // < 1.0. They also satisfy the 60 and 45 limits of IDs 45 and 46.
            SkewAngle = 0;
            slopeAngle = 0;
            ConnEcc = Quantity.ParsePersistenceString("0 mm");
            // HasError accepts a setback of zero or more under ID 48, so both this 10 mm default
            // and a setback of 0 pass.
            Setback = Quantity.ParsePersistenceString("10 mm");
            IsBeamEndInsideSupport = true;
            StiffenPlate = false;
            // The flange positions belong to IDs 51 and 60, which IsActive always reports as
            // inactive. These defaults therefore reach the joint through AssingData unchanged,
            // unless Load, a copy or AssignModelData replaces them.
            BeamFlangePosition = BuiltUpIFlangePosition.RightFlange;
            Rotation = SectionRotationAngle.Angle_0;
            // All four cope dimensions start at zero. The three notch figures each need both a
            // depth and a length above zero, so none of them is visible at first; HasError accepts
            // zero for each dimension.
            dc1 = Quantity.ParsePersistenceString("0 mm");
            ct = Quantity.ParsePersistenceString("0 mm");
            dc2 = Quantity.ParsePersistenceString("0 mm");
            cb = Quantity.ParsePersistenceString("0 mm");
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            ColumnEnd = false;
            SupportFlangePosition = BuiltUpIFlangePosition.RightFlange;
            plateTp = Quantity.ParsePersistenceString("10 mm");
            PlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // With the plate centred, IsActive hides DistTopPlateEdge (ID 64), which it enables
            // only for FromTop. HasError still checks the 50 mm default set next, because that
            // check does not look at PosC.
            PosC = ConnectionPosition.CenterLocated;
            DistTopPlateEdge = Quantity.ParsePersistenceString("50 mm");
            Bolt = mDatabase.Bolts.Default.Name;
            // Two rows and one column is the smallest layout HasError accepts: Nrow must exceed 1
            // and Ncol must be at least 1. With Ncol = 1, IsActive hides SpaH (ID 68), so the 60
            // mm horizontal spacing set below is skipped in comparisons, edits and read-back until
            // a second column is added.
            Nrow = 2;
            Ncol = 1;
            SpaH = Quantity.ParsePersistenceString("60 mm");
            SpaV = Quantity.ParsePersistenceString("70 mm");
            Lev = Quantity.ParsePersistenceString("40 mm");
            Leh = Quantity.ParsePersistenceString("50 mm");
            A = Quantity.ParsePersistenceString("50 mm");
            // Standard holes keep the slot directions hidden. IsActive enables IDs 74 and 76 only
            // for Slotted or Oversize holes on the plate and beam sides respectively.
            PlateBoltsHT = HoleTypes.Standard;
            PlateBoltsVertSlot = SlotDirection.WebFace;
            BeamPlateBoltsHT = HoleTypes.Standard;
            BeamPlateBoltsVertSlot = SlotDirection.WebFace;
            // The weld name comes from the database default and is validated under ID 77. The 8 mm
            // weld size satisfies the positive check under ID 78.
            Weld = mDatabase.Welds.Default.Name;
            WeldSize = Quantity.ParsePersistenceString("8 mm");
        }

        /// <summary>
        /// Returns the datacount of the component. 
        /// </summary>
        /// <returns>Number of variables</returns>
        protected override int GetDataCount()
        {
            // Descriptor IDs run from 1 to 78, and VariableName returns an empty string for any
            // other number. Adding a value means raising this count and adding matching cases in
            // VariableName and, where the value needs them, in HasError, IsActive, EqualData and
            // the file methods.
            return 79;
        }

        /// <summary>
        /// Gets the name of the variable.
        /// </summary>
        /// <param name="ID">The resource identifier</param>
        /// <returns>The name of the variable</returns>
        protected override string VariableName(int ID)
        {
            // Each ID maps to one ENStrings label. Several IDs share a label: 42 and 57 (beam and
            // support sections), 43, 58 and 62 (beam, support and plate materials), and 51 and 60
            // (flange positions), so those pairs and the triple show the same caption.
            switch (ID)
            {        
                // ID 1 has a label here but no case in HasError or IsActive, and EqualData starts
                // its comparisons at ID 2.
                case 1:
                    return LanguageStrings.ENStrings.LABEL_SCR_00000016;
                case 2:
                    return LanguageStrings.ENStrings.LABEL_SCR_00000105;
                case 3:
                    return LanguageStrings.ENStrings.LABEL_SCR_0000009D;
                case 4:
                    return LanguageStrings.ENStrings.LABEL_SCR_0000009E;
                case 5:
                    return LanguageStrings.ENStrings.LABEL_SCR_00000106;
                case 6:
                    return LanguageStrings.ENStrings.LABEL_SCR_00000107;
                case 7:
                    return LanguageStrings.ENStrings.LABEL_SCR_00000108;
                case 8:
                    return LanguageStrings.ENStrings.LABEL_SCR_000000DA;
                case 9:
                    return LanguageStrings.ENStrings.LABEL_SCR_00000162;
                case 10:
                    // IDs 10 to 41 label the national annex group in the order EqualData compares
                    // them: description, bolt grades, triangular limit method, preload factor,
                    // buckling limits and alphaCC. They are followed by the fourteen gamma factors
                    // (16–29), the fastener types and values (30–33) and the lateral-torsional
                    // buckling data (34–41).
                    return LanguageStrings.ENStrings.LABEL_SCR_00000028;
                case 11:
                    return LanguageStrings.ENStrings.LABEL_SCR_00000029;
                case 12:
                    return LanguageStrings.ENStrings.LABEL_SCR_0000002A;
                case 13:
                    return LanguageStrings.ENStrings.LABEL_SCR_0000002B;
                case 14:
                    return LanguageStrings.ENStrings.LABEL_SCR_0000002C;
                case 15:
                    return LanguageStrings.ENStrings.LABEL_SCR_0000002D;
                case 16:
                    return LanguageStrings.ENStrings.LABEL_SCR_0000002E;
                case 17:
                    return LanguageStrings.ENStrings.LABEL_SCR_0000002F;
                case 18:
                    return LanguageStrings.ENStrings.LABEL_SCR_00000030;
                case 19:
                    return LanguageStrings.ENStrings.LABEL_SCR_00000031;
                case 20:
                    return LanguageStrings.ENStrings.LABEL_SCR_00000032;
                case 21:
                    return LanguageStrings.ENStrings.LABEL_SCR_00000033;
                case 22:
                    return LanguageStrings.ENStrings.LABEL_SCR_00000034;
                case 23:
                    return LanguageStrings.ENStrings.LABEL_SCR_00000035;
                case 24:
                    return LanguageStrings.ENStrings.LABEL_SCR_00000036;
                case 25:
                    return LanguageStrings.ENStrings.LABEL_SCR_00000037;
                case 26:
                    return LanguageStrings.ENStrings.LABEL_SCR_00000038;
                case 27:
                    return LanguageStrings.ENStrings.LABEL_SCR_00000039;
                case 28:
                    return LanguageStrings.ENStrings.LABEL_SCR_0000003A;
                case 29:
                    return LanguageStrings.ENStrings.LABEL_SCR_0000003B;
                case 30:
                    return LanguageStrings.ENStrings.LABEL_SCR_0000003C;
                case 31:
                    return LanguageStrings.ENStrings.LABEL_SCR_0000003D;
                case 32:
                    return LanguageStrings.ENStrings.LABEL_SCR_0000003E;
                case 33:
                    return LanguageStrings.ENStrings.LABEL_SCR_0000003F;
                case 34:
                    return LanguageStrings.ENStrings.LABEL_SCR_00000040;
                case 35:
                    return LanguageStrings.ENStrings.LABEL_SCR_00000041;
                case 36:
                    return LanguageStrings.ENStrings.LABEL_SCR_00000042;
                case 37:
                    return LanguageStrings.ENStrings.LABEL_SCR_00000043;
                case 38:
                    return LanguageStrings.ENStrings.LABEL_SCR_00000044;
                case 39:
                    return LanguageStrings.ENStrings.LABEL_SCR_00000045;
                case 40:
                    return LanguageStrings.ENStrings.LABEL_SCR_00000046;
                case 41:
                    return LanguageStrings.ENStrings.LABEL_SCR_00000047;
                case 42:
                    return LanguageStrings.ENStrings.LABEL_SCR_00000048;
                case 43:
                    return LanguageStrings.ENStrings.LABEL_SCR_00000049;
                case 44:
                    // From ID 44 onward the labels cover the members and geometry: beam length,
                    // angles, eccentricity, setback, the support flags, copes (53–56), the support
                    // section and material (57–58), the plate (61–64), the bolt layout (65–72),
                    // hole types (73–76) and the weld (77–78).
                    return LanguageStrings.ENStrings.LABEL_SCR_000000A7;
                case 45:
                    return LanguageStrings.ENStrings.LABEL_SCR_000000DD;
                case 46:
                    return LanguageStrings.ENStrings.LABEL_SCR_000000A1;
                case 47:
                    return LanguageStrings.ENStrings.LABEL_SCR_00000109;
                case 48:
                    return LanguageStrings.ENStrings.LABEL_SCR_0000010A;
                case 49:
                    return LanguageStrings.ENStrings.LABEL_SCR_00000163;
                case 50:
                    return LanguageStrings.ENStrings.LABEL_SCR_00000164;
                case 51:
                    return LanguageStrings.ENStrings.LABEL_SCR_000001EA;
                case 52:
                    // ID 52 labels Rotation, which IsActive shows only when the beam section is a
                    // C shape.
                    return LanguageStrings.ENStrings.LABEL_SER_00000005;
                case 53:
                    return LanguageStrings.ENStrings.LABEL_SCR_0000010B;
                case 54:
                    return LanguageStrings.ENStrings.LABEL_SCR_0000010C;
                case 55:
                    return LanguageStrings.ENStrings.LABEL_SCR_0000010D;
                case 56:
                    return LanguageStrings.ENStrings.LABEL_SCR_0000010E;
                case 57:
                    return LanguageStrings.ENStrings.LABEL_SCR_00000048;
                case 58:
                    return LanguageStrings.ENStrings.LABEL_SCR_00000049;
                case 59:
                    return LanguageStrings.ENStrings.LABEL_SCR_0000010F;
                case 60:
                    return LanguageStrings.ENStrings.LABEL_SCR_000001EA;
                case 61:
                    return LanguageStrings.ENStrings.LABEL_SCR_00000154;
                case 62:
                    return LanguageStrings.ENStrings.LABEL_SCR_00000049;
                case 63:
                    return LanguageStrings.ENStrings.LABEL_SCR_00000111;
                case 64:
                    return LanguageStrings.ENStrings.LABEL_SCR_00000112;
                case 65:
                    return LanguageStrings.ENStrings.LABEL_SCR_000000BA;
                case 66:
                    return LanguageStrings.ENStrings.LABEL_SCR_0000015C;
                case 67:
                    return LanguageStrings.ENStrings.LABEL_SCR_0000015D;
                case 68:
                    return LanguageStrings.ENStrings.LABEL_SCR_00000115;
                case 69:
                    return LanguageStrings.ENStrings.LABEL_SCR_00000116;
                case 70:
                    return LanguageStrings.ENStrings.LABEL_SCR_00000117;
                case 71:
                    return LanguageStrings.ENStrings.LABEL_SCR_00000118;
                case 72:
                    return LanguageStrings.ENStrings.LABEL_SCR_0000015E;
                case 73:
                    return LanguageStrings.ENStrings.LABEL_SCR_000000BB;
                case 74:
                    return LanguageStrings.ENStrings.LABEL_SCR_000000BC;
                case 75:
                    return LanguageStrings.ENStrings.LABEL_SCR_00000119;
                case 76:
                    return LanguageStrings.ENStrings.LABEL_SCR_0000011A;
                case 77:
                    return LanguageStrings.ENStrings.LABEL_SCR_000000EC;
                case 78:
                    return LanguageStrings.ENStrings.LABEL_SCR_0000015F;
                // A number with no case yields string.Empty instead of throwing, so an unassigned
                // ID gives an empty label.
                default:
                    return string.Empty;         
            }
        }


        /// <summary>
        /// This functions return the error code (number>0) or 0 (no Errors) if the value that
        /// it is storing in each member variable (description id = ID) meets its criteria.
        /// </summary>
        /// <param name="ID">Description ID of the variable</param>
        /// <returns>The error code or 0 if no error detected</returns>
        protected override int? HasError(int ID)
        {
            // Each case checks the single value for the given ID. Any ID without a case falls
            // through to the final null, which means no error; a non-null number is an error code.
            // The checks are written as !(x > 0) rather than x <= 0 so that a NaN double, for
            // which every comparison is false, is reported as an error instead of passing.
            switch (ID)
            {        
                // Kc must lie in (0, 1]: 0.75 and 1.0 pass, while 0 or 1.2 return 30. This method
                // never consults IsActive, so the check runs even while ID 2 is hidden.
                case 2:
                    if (!(BendingCorrectionFactorKc > 0.0) || !(BendingCorrectionFactorKc <= 1.0))
                        return 30;
                    break;
                // The grade string is judged only by AreValidBoltGrades. A rejected string returns
                // 36 and is left unchanged.
                case 11:
                    if (!AreValidBoltGrades(AllowedBoltGrades))
                        return 36;
                    break;
                // A preload reduction factor of 0 or less returns 6. The same code is shared by
                // every strictly-positive number in this switch, so the code alone does not say
                // which value failed; the ID passed in does.
                case 13:
                    if (!(BoltPreloadReductionFactor > 0))
                        return 6;
                    break;
                // Buckling curve limits are validated as a whole string by
                // AreValidBucklingCurveLimits, with 35 reported on rejection.
                case 14:
                    if (!AreValidBucklingCurveLimits(BucklingCurveLimits))
                        return 35;
                    break;
                case 15:
                    if (!(AlphaCCFactor > 0))
                        return 6;
                    break;
                // IDs 15 to 29 each test one factor for being strictly positive and all return 6
                // on failure. For example, PartialSafetyFactorsGammaM2 = 0 under ID 18 returns 6,
                // and 1.25 returns null.
                case 16:
                    if (!(PartialSafetyFactorsGammaM0 > 0))
                        return 6;
                    break;
                case 17:
                    if (!(PartialSafetyFactorsGammaM1 > 0))
                        return 6;
                    break;
                case 18:
                    if (!(PartialSafetyFactorsGammaM2 > 0))
                        return 6;
                    break;
                case 19:
                    if (!(PartialSafetyFactorsGammaM3 > 0))
                        return 6;
                    break;
                case 20:
                    if (!(PartialSafetyFactorsGammaM3Ser > 0))
                        return 6;
                    break;
                case 21:
                    if (!(PartialSafetyFactorsGammaM4 > 0))
                        return 6;
                    break;
                case 22:
                    if (!(PartialSafetyFactorsGammaM5 > 0))
                        return 6;
                    break;
                case 23:
                    if (!(PartialSafetyFactorsGammaM6Ser > 0))
                        return 6;
                    break;
                case 24:
                    if (!(PartialSafetyFactorsGammaM7 > 0))
                        return 6;
                    break;
                case 25:
                    if (!(PartialSafetyFactorsGammaM2Section > 0))
                        return 6;
                    break;
                case 26:
                    if (!(PartialSafetyFactorsGammaMc > 0))
                        return 6;
                    break;
                case 27:
                    if (!(PartialSafetyFactorsGammaMu > 0))
                        return 6;
                    break;
                case 28:
                    if (!(PartialSafetyFactorsGammaMsre > 0))
                        return 6;
                    break;
                case 29:
                    if (!(PartialSafetyFactorsGammaMp > 0))
                        return 6;
                    break;
                // Only the constant gammaMs values (31 and 33) are checked. Their type selectors
                // (30 and 32) are enums and have no case.
                case 31:
                    if (!(FastenersPartialSafetyFactorsGammaMsTension > 0))
                        return 6;
                    break;
                case 33:
                    if (!(FastenersPartialSafetyFactorsGammaMsShear > 0))
                        return 6;
                    break;
                // Only the x1 values of lambdaLT (34) and alphaLT (37) must be positive. Their x2
                // partners (35 and 38) are not checked, so zero or negative x2 values pass.
                case 34:
                    if (!(LateralTorsionBucklingLambdaLT_x1 > 0))
                        return 6;
                    break;
                case 37:
                    if (!(LateralTorsionBucklingAlphaLT_x1 > 0))
                        return 6;
                    break;
                // The modification factor (40) and beta factor (41) must be strictly positive, and
                // each returns 6 otherwise.
                case 40:
                    if (!(LateralTorsionBucklingModificationFactor > 0))
                        return 6;
                    break;
                case 41:
                    if (!(LateralTorsionBucklingBetaFactor > 0))
                        return 6;
                    break;
                case 42:
                    if (string.IsNullOrWhiteSpace(BeamSection))
                        return 0;
                    if (mDatabase.Sections[BeamSection] == null)
                        return 1;
                    if (!MatchesShape(BeamSection, SectionShapes.I, SectionShapes.C))
                        return 45;
                    if (!((Math.Abs(SkewAngle) > MathEx.ZERO && MatchesShape(BeamSection, SectionShapes.I) || Math.Abs(SkewAngle) < 1.0) && (Math.Abs(slopeAngle) > MathEx.ZERO && MatchesShape(BeamSection, SectionShapes.I) || Math.Abs(slopeAngle) < 1.0)))
                        return 46;
                    break;
                // The material checks follow the same order as the section checks: a blank name
                // returns 0, a name missing from the database returns 1, and a material rejected
                // by ValidMaterial returns 14. IDs 58 and 62 repeat this pattern for the support
                // and plate materials.
                case 43:
                    if (string.IsNullOrWhiteSpace(BeamPlateMaterial))
                        return 0;
                    if (mDatabase.Materials[BeamPlateMaterial] == null)
                        return 1;
                    if (!ValidMaterial(BeamPlateMaterial))
                        return 14;
                    break;
                case 44:
                    if (!(MemberLength1.ToDouble() > 0))
                        return 6;
                    break;
                case 45:
                    if (!(Math.Abs(SkewAngle) < 60.0 + MathEx.ZERO))
                        return 4;
                    break;
                // Slope uses the same form with a limit of 45: a slope of 44 passes and 46 returns
                // 4.
                case 46:
                    if (!(Math.Abs(slopeAngle) < 45.0 + MathEx.ZERO))
                        return 4;
                    break;
                // Non-negative checks return 5, while strictly positive checks return 6. A setback
                // of 0 therefore passes, and −1 returns 5.
                case 48:
                    if (!(Setback.ToDouble() >= 0))
                        return 5;
                    break;
                case 51:
                    if (!MatchesShape(BeamSection, SectionShapes.I))
                        return 2;
                    break;
                // The cope depths and lengths may be zero, meaning no cope, but not negative: dc1
                // = 0 passes and dc1 = −5 returns 5. IDs 54 to 56 repeat this check for the other
                // three dimensions.
                case 53:
                    if (!(dc1.ToDouble() >= 0))
                        return 5;
                    break;
                case 54:
                    if (!(ct.ToDouble() >= 0))
                        return 5;
                    break;
                case 55:
                    if (!(dc2.ToDouble() >= 0))
                        return 5;
                    break;
                case 56:
                    if (!(cb.ToDouble() >= 0))
                        return 5;
                    break;
                // The support section must be found in the database and match an I, rectangular
                // hollow or circular hollow shape, otherwise 9 is returned. A blank name returns 0
                // before any lookup.
                case 57:
                    if (string.IsNullOrWhiteSpace(SupportSection))
                        return 0;
                    if (mDatabase.Sections[SupportSection] == null)
                        return 1;
                    if (!MatchesShape(SupportSection, SectionShapes.I, SectionShapes.HSS_RECT, SectionShapes.HSS_CIRC))
                        return 9;
                    break;
                case 58:
                    if (string.IsNullOrWhiteSpace(SupportPlateMaterial))
                        return 0;
                    if (mDatabase.Materials[SupportPlateMaterial] == null)
                        return 1;
                    if (!ValidMaterial(SupportPlateMaterial))
                        return 14;
                    break;
                // Plate thickness must be strictly positive, so a 0 mm plate returns 6.
                case 61:
                    if (!(plateTp.ToDouble() > 0))
                        return 6;
                    break;
                case 62:
                    if (string.IsNullOrWhiteSpace(PlateMaterial))
                        return 0;
                    if (mDatabase.Materials[PlateMaterial] == null)
                        return 1;
                    if (!ValidMaterial(PlateMaterial))
                        return 14;
                    break;
                // DistTopPlateEdge must be positive even though IsActive enables it only when PosC
                // is FromTop; this check does not look at PosC.
                case 64:
                    if (!(DistTopPlateEdge.ToDouble() > 0))
                        return 6;
                    break;
                // The bolt follows the blank, lookup and validity order used for the sections,
                // with 16 returned when ValidBolt rejects it.
                case 65:
                    if (string.IsNullOrWhiteSpace(Bolt))
                        return 0;
                    if (mDatabase.Bolts[Bolt] == null)
                        return 1;
                    if (!ValidBolt(Bolt))
                        return 16;
                    break;
                // At least two bolt rows are required, so Nrow of 1 or 0 returns 10, while Ncol
                // needs only one column. Nrow 1 with Ncol 2 is rejected, and Nrow 2 with Ncol 1
                // passes.
                case 66:
                    if ((Nrow <= 1))
                        return 10;
                    break;
                case 67:
                    if ((Ncol <= 0))
                        return 10;
                    break;
                // SpaH must be positive even with a single column, when IsActive hides it.
                case 68:
                    if (!(SpaH.ToDouble() > 0))
                        return 6;
                    break;
                case 69:
                    if (!(SpaV.ToDouble() > 0))
                        return 6;
                    break;
                // The vertical and horizontal edge distances (70 and 71) and the
                // bolt-line-to-weld-line distance A (72) must all be strictly positive.
                case 70:
                    if (!(Lev.ToDouble() > 0))
                        return 6;
                    break;
                case 71:
                    if (!(Leh.ToDouble() > 0))
                        return 6;
                    break;
                case 72:
                    if (!(A.ToDouble() > 0))
                        return 6;
                    break;
                // The weld follows the same blank, lookup and validity order, with 15 returned
                // when ValidWelds rejects it.
                case 77:
                    if (string.IsNullOrWhiteSpace(Weld))
                        return 0;
                    if (mDatabase.Welds[Weld] == null)
                        return 1;
                    if (!ValidWelds(Weld))
                        return 15;
                    break;
                // Weld size must be positive. The value is checked as stored, before it is
                // converted into the current unit system for display.
                case 78:
                    if (!(WeldSize.ToDouble() > 0))
                        return 6;
                    break;
            }

            // Null is returned for valid values and also for every ID with no case: 1, 3 to 10,
            // 12, 30, 32, 35, 36, 38, 39, 47, 49, 50, 52, 59, 60, 63, 73 to 76, and any number
            // above 78.
            return null;
        }

        /// <summary>
        /// Initializes class with default values
        /// </summary>
        /// <param name="ID">Connection Guid</param>
        /// <param name="Database">Connection Database to use when assigning section, steel and bolt values</param>
        public FinPlateBCW(Guid ID, IConnectionDatabase Database): base(ID, Database)
        {
	        // mDatabase must be set before AssignDefaultVariablesValue, whose section, material,
	        // bolt and weld defaults read from it. Swapping these two lines would dereference a
	        // null field.
	        mDatabase = Database;
            AssignDefaultVariablesValue();
            // Loads is created after the defaults, and ResetToDefaults does not recreate it. A
            // reset therefore returns every other value to its default but leaves the current load
            // sheet in place.
            Loads  = new LoadsV2AxOpV2MmaxMLT("Loads");
        }


        /// <summary>
        /// Copies this connection data to the given Target connection object.
        /// </summary>
        /// <param name="Target">Target connection </param>
        public override void CopyDataTo(IConnection Target)
        {
            // Base data is copied first, then every descriptor value, and the Loads sheet last.
            base.CopyDataTo(Target);

            // Target must implement IFinPlateBCW. The `as` cast gives null for any other
            // connection, and the assignments below dereference the result.
            IFinPlateBCW target = Target as IFinPlateBCW;

            // Every value is copied regardless of IsActive, unlike EqualData and AcquireData.
            // Hidden values, such as SpaH when there is a single column, travel with the copy.
            target.BendingCorrectionFactorKc = BendingCorrectionFactorKc;
            target.ShearPlanePassesThroughBoltThreads = ShearPlanePassesThroughBoltThreads;
            target.IsCorrosionExposed = IsCorrosionExposed;
            target.ConsiderStructuralIntegrity = ConsiderStructuralIntegrity;
            target.HasCLTRestraint = HasCLTRestraint;
            target.McrCalculationMethod = McrCalculationMethod;
            target.OppositeConnection = OppositeConnection;
            target.OppositeShearConnectionLength = OppositeShearConnectionLength;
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
            // Sections, materials, bolt and weld are copied as names, not as database objects. The
            // target resolves them against its own mDatabase when its AssingData runs.
            target.BeamSection = BeamSection;
            target.BeamPlateMaterial = BeamPlateMaterial;
            target.MemberLength1 = MemberLength1;
            target.SkewAngle = SkewAngle;
            target.slopeAngle = slopeAngle;
            target.ConnEcc = ConnEcc;
            target.Setback = Setback;
            target.IsBeamEndInsideSupport = IsBeamEndInsideSupport;
            target.StiffenPlate = StiffenPlate;
            target.BeamFlangePosition = BeamFlangePosition;
            target.Rotation = Rotation;
            target.dc1 = dc1;
            target.ct = ct;
            target.dc2 = dc2;
            target.cb = cb;
            target.SupportSection = SupportSection;
            target.SupportPlateMaterial = SupportPlateMaterial;
            target.ColumnEnd = ColumnEnd;
            target.SupportFlangePosition = SupportFlangePosition;
            target.plateTp = plateTp;
            target.PlateMaterial = PlateMaterial;
            target.PosC = PosC;
            target.DistTopPlateEdge = DistTopPlateEdge;
            target.Bolt = Bolt;
            target.Nrow = Nrow;
            target.Ncol = Ncol;
            target.SpaH = SpaH;
            target.SpaV = SpaV;
            target.Lev = Lev;
            target.Leh = Leh;
            target.A = A;
            target.PlateBoltsHT = PlateBoltsHT;
            target.PlateBoltsVertSlot = PlateBoltsVertSlot;
            target.BeamPlateBoltsHT = BeamPlateBoltsHT;
            target.BeamPlateBoltsVertSlot = BeamPlateBoltsVertSlot;
            target.Weld = Weld;
            target.WeldSize = WeldSize;

			// The sheet copy goes through the IFinPlateBCW interface, so the target's Loads object
			// must already exist.
			this.CopySpreadsheetsTo(target);
        }

        /// <summary>
        /// This function indicates if the variable given by the ID as the active index must enabled or disabled. 
        /// The variable may become disabled due to study of another active variable.
        /// </summary>
        /// <param name="ID">The index of the variable to determine if it is active</param>
        /// <returns>Whether a variable with the given ID is active or not.</returns>
        public override bool IsActive(int ID)
        {
            // Each case decides from current values whether one descriptor is enabled, and IDs
            // without a case defer to base.IsActive. EqualData, AcquireData and
            // ObtainEditionVariableData all ask this method, so disabling a value here also
            // removes it from comparison, from read-back after design and from the edit tab.
            switch (ID)
            {
                // IDs 2 and 7 are enabled only when HasCLTRestraint is false. With the default of
                // true, both are hidden.
                case 2:
                    return !HasCLTRestraint;    // #2 BendingCorrectionFactorKc
                case 7:
                    return !HasCLTRestraint;    // #7 McrCalculationMethod
                case 8:
                    return !MatchesShape(SupportSection, SectionShapes.HSS_RECT);    // #8 OppositeConnection
                case 9:
                    return (OppositeConnection && !MatchesShape(SupportSection, SectionShapes.HSS_RECT));    // #9 OppositeShearConnectionLength
                // The fastener gammaMs values are enabled only when their type is Constant. With
                // the default Equation type they stay hidden.
                case 31:
                    return FastenersTensionPartialSafetyFactorsType == ModificationFactor.Constant;    // #31 FastenersPartialSafetyFactorsGammaMsTension
                case 33:
                    return FastenersShearPartialSafetyFactorsType == ModificationFactor.Constant;    // #33 FastenersPartialSafetyFactorsGammaMsShear
                // The alphaLT values x1 and x2 are enabled only for the Equation type, the reverse
                // of the fastener and modification factor cases, which enable their values for
                // Constant.
                case 37:
                    return LateralTorsionBucklingAlphaLTFactorType == ModificationFactor.Equation;    // #37 LateralTorsionBucklingAlphaLT_x1
                case 38:
                    return LateralTorsionBucklingAlphaLTFactorType == ModificationFactor.Equation;    // #38 LateralTorsionBucklingAlphaLT_x2
                case 40:
                    return LateralTorsionBucklingModificationFactorType == ModificationFactor.Constant;    // #40 LateralTorsionBucklingModificationFactor
                // Skew and slope are editable only for I-section beams, which matches the HasError
                // angle rule that lets C sections carry only angles under 1.0.
                case 45:
                    return MatchesShape(BeamSection, SectionShapes.I);    // #45 SkewAngle
                case 46:
                    return MatchesShape(BeamSection, SectionShapes.I);    // #46 slopeAngle
                case 49:
                    return MatchesShape(SupportSection, SectionShapes.I);    // #49 IsBeamEndInsideSupport
                case 50:
                    return !IsBeamEndInsideSupport && MatchesShape(SupportSection, SectionShapes.I);    // #50 StiffenPlate
                // The flange positions (51 and 60) are always hidden, so EqualData never compares
                // them and AcquireData never reads them back.
                case 51:
                    return false;    // #51 BeamFlangePosition
                // Rotation is editable only for C-section beams.
                case 52:
                    return MatchesShape(BeamSection, SectionShapes.C);    // #52 Rotation
                case 59:
                    return MatchesShape(SupportSection, SectionShapes.I);    // #59 ColumnEnd
                case 60:
                    return false;    // #60 SupportFlangePosition
                // The top edge distance is enabled only when the plate is positioned from the top.
                case 64:
                    return PosC == ConnectionPosition.FromTop;    // #64 DistTopPlateEdge
                // SpaH is enabled only when there is more than one column: with Ncol = 1 it is
                // hidden, and with Ncol = 2 it is shown.
                case 68:
                    return (Ncol > 1);    // #68 SpaH
                // Slot direction matters only for slotted or oversize holes, so standard holes
                // hide IDs 74 and 76.
                case 74:
                    return PlateBoltsHT == HoleTypes.Slotted || PlateBoltsHT == HoleTypes.Oversize;    // #74 PlateBoltsVertSlot
                case 76:
                    return BeamPlateBoltsHT == HoleTypes.Slotted || BeamPlateBoltsHT == HoleTypes.Oversize;    // #76 BeamPlateBoltsVertSlot
            }
            // Every ID not listed above takes its enabled state from the base class.
            return base.IsActive(ID);
        }

        /// <summary>
        /// This function do a faster (check) if Data(this) is similar to a Other connection
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // Any connection of another type is unequal. Otherwise fields are compared in ID order
            // and the method returns false at the first difference.
            if (!(Other is FinPlateBCW))
                return false;

            // Only this instance's IsActive state decides which fields are compared; the other
            // connection's enabled state is not consulted. The Loads sheet is not compared at all.
            FinPlateBCW other = Other as FinPlateBCW;

            //Check Data
            if (IsActive(2) && Math.Abs(other.BendingCorrectionFactorKc - BendingCorrectionFactorKc) > MathEx.ZERO)
                return false;
            // Booleans and enums must match exactly to count as equal.
            if (IsActive(3) && other.ShearPlanePassesThroughBoltThreads != ShearPlanePassesThroughBoltThreads)
                return false;
            if (IsActive(4) && other.IsCorrosionExposed != IsCorrosionExposed)
                return false;
            if (IsActive(5) && other.ConsiderStructuralIntegrity != ConsiderStructuralIntegrity)
                return false;
            if (IsActive(6) && other.HasCLTRestraint != HasCLTRestraint)
                return false;
            if (IsActive(7) && other.McrCalculationMethod != McrCalculationMethod)
                return false;
            if (IsActive(8) && other.OppositeConnection != OppositeConnection)
                return false;
            // Quantity fields are compared with that type's != operator. This one is compared only
            // when ID 9 is enabled, that is, when the flag is set and the support is not
            // rectangular hollow.
            if (IsActive(9) && other.OppositeShearConnectionLength != OppositeShearConnectionLength)
                return false;
            // String values are compared ordinally while ignoring case, so names that differ only
            // in letter case count as equal.
            if (IsActive(10) && !other.NationalAnnexDescription.Equals(NationalAnnexDescription, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(11) && !other.AllowedBoltGrades.Equals(AllowedBoltGrades, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(12) && other.TriangularLimitCalculationMethod != TriangularLimitCalculationMethod)
                return false;
            // Doubles count as equal when they differ by no more than MathEx.ZERO. The same
            // tolerance test is used for every double in this method.
            if (IsActive(13) && Math.Abs(other.BoltPreloadReductionFactor - BoltPreloadReductionFactor) > MathEx.ZERO)
                return false;
            if (IsActive(14) && !other.BucklingCurveLimits.Equals(BucklingCurveLimits, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(15) && Math.Abs(other.AlphaCCFactor - AlphaCCFactor) > MathEx.ZERO)
                return false;
            if (IsActive(16) && Math.Abs(other.PartialSafetyFactorsGammaM0 - PartialSafetyFactorsGammaM0) > MathEx.ZERO)
                return false;
            if (IsActive(17) && Math.Abs(other.PartialSafetyFactorsGammaM1 - PartialSafetyFactorsGammaM1) > MathEx.ZERO)
                return false;
            if (IsActive(18) && Math.Abs(other.PartialSafetyFactorsGammaM2 - PartialSafetyFactorsGammaM2) > MathEx.ZERO)
                return false;
            if (IsActive(19) && Math.Abs(other.PartialSafetyFactorsGammaM3 - PartialSafetyFactorsGammaM3) > MathEx.ZERO)
                return false;
            if (IsActive(20) && Math.Abs(other.PartialSafetyFactorsGammaM3Ser - PartialSafetyFactorsGammaM3Ser) > MathEx.ZERO)
                return false;
            if (IsActive(21) && Math.Abs(other.PartialSafetyFactorsGammaM4 - PartialSafetyFactorsGammaM4) > MathEx.ZERO)
                return false;
            if (IsActive(22) && Math.Abs(other.PartialSafetyFactorsGammaM5 - PartialSafetyFactorsGammaM5) > MathEx.ZERO)
                return false;
            if (IsActive(23) && Math.Abs(other.PartialSafetyFactorsGammaM6Ser - PartialSafetyFactorsGammaM6Ser) > MathEx.ZERO)
                return false;
            if (IsActive(24) && Math.Abs(other.PartialSafetyFactorsGammaM7 - PartialSafetyFactorsGammaM7) > MathEx.ZERO)
                return false;
            if (IsActive(25) && Math.Abs(other.PartialSafetyFactorsGammaM2Section - PartialSafetyFactorsGammaM2Section) > MathEx.ZERO)
                return false;
            if (IsActive(26) && Math.Abs(other.PartialSafetyFactorsGammaMc - PartialSafetyFactorsGammaMc) > MathEx.ZERO)
                return false;
            if (IsActive(27) && Math.Abs(other.PartialSafetyFactorsGammaMu - PartialSafetyFactorsGammaMu) > MathEx.ZERO)
                return false;
            if (IsActive(28) && Math.Abs(other.PartialSafetyFactorsGammaMsre - PartialSafetyFactorsGammaMsre) > MathEx.ZERO)
                return false;
            if (IsActive(29) && Math.Abs(other.PartialSafetyFactorsGammaMp - PartialSafetyFactorsGammaMp) > MathEx.ZERO)
                return false;
            if (IsActive(30) && other.FastenersTensionPartialSafetyFactorsType != FastenersTensionPartialSafetyFactorsType)
                return false;
            if (IsActive(31) && Math.Abs(other.FastenersPartialSafetyFactorsGammaMsTension - FastenersPartialSafetyFactorsGammaMsTension) > MathEx.ZERO)
                return false;
            if (IsActive(32) && other.FastenersShearPartialSafetyFactorsType != FastenersShearPartialSafetyFactorsType)
                return false;
            if (IsActive(33) && Math.Abs(other.FastenersPartialSafetyFactorsGammaMsShear - FastenersPartialSafetyFactorsGammaMsShear) > MathEx.ZERO)
                return false;
            if (IsActive(34) && Math.Abs(other.LateralTorsionBucklingLambdaLT_x1 - LateralTorsionBucklingLambdaLT_x1) > MathEx.ZERO)
                return false;
            if (IsActive(35) && Math.Abs(other.LateralTorsionBucklingLambdaLT_x2 - LateralTorsionBucklingLambdaLT_x2) > MathEx.ZERO)
                return false;
            if (IsActive(36) && other.LateralTorsionBucklingAlphaLTFactorType != LateralTorsionBucklingAlphaLTFactorType)
                return false;
            if (IsActive(37) && Math.Abs(other.LateralTorsionBucklingAlphaLT_x1 - LateralTorsionBucklingAlphaLT_x1) > MathEx.ZERO)
                return false;
            if (IsActive(38) && Math.Abs(other.LateralTorsionBucklingAlphaLT_x2 - LateralTorsionBucklingAlphaLT_x2) > MathEx.ZERO)
                return false;
            if (IsActive(39) && other.LateralTorsionBucklingModificationFactorType != LateralTorsionBucklingModificationFactorType)
                return false;
            if (IsActive(40) && Math.Abs(other.LateralTorsionBucklingModificationFactor - LateralTorsionBucklingModificationFactor) > MathEx.ZERO)
                return false;
            if (IsActive(41) && Math.Abs(other.LateralTorsionBucklingBetaFactor - LateralTorsionBucklingBetaFactor) > MathEx.ZERO)
                return false;
            // Section, material, bolt and weld names are compared as stored text, without
            // resolving them through the database.
            if (IsActive(42) && !other.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(43) && !other.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(44) && other.MemberLength1 != MemberLength1)
                return false;
            if (IsActive(45) && Math.Abs(other.SkewAngle - SkewAngle) > MathEx.ZERO)
                return false;
            if (IsActive(46) && Math.Abs(other.slopeAngle - slopeAngle) > MathEx.ZERO)
                return false;
            if (IsActive(47) && other.ConnEcc != ConnEcc)
                return false;
            if (IsActive(48) && other.Setback != Setback)
                return false;
            if (IsActive(49) && other.IsBeamEndInsideSupport != IsBeamEndInsideSupport)
                return false;
            if (IsActive(50) && other.StiffenPlate != StiffenPlate)
                return false;
            // IsActive always returns false for IDs 51 and 60, so neither flange position
            // comparison ever runs.
            if (IsActive(51) && other.BeamFlangePosition != BeamFlangePosition)
                return false;
            if (IsActive(52) && other.Rotation != Rotation)
                return false;
            if (IsActive(53) && other.dc1 != dc1)
                return false;
            if (IsActive(54) && other.ct != ct)
                return false;
            if (IsActive(55) && other.dc2 != dc2)
                return false;
            if (IsActive(56) && other.cb != cb)
                return false;
            if (IsActive(57) && !other.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(58) && !other.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(59) && other.ColumnEnd != ColumnEnd)
                return false;
            if (IsActive(60) && other.SupportFlangePosition != SupportFlangePosition)
                return false;
            if (IsActive(61) && other.plateTp != plateTp)
                return false;
            if (IsActive(62) && !other.PlateMaterial.Equals(PlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(63) && other.PosC != PosC)
                return false;
            if (IsActive(64) && other.DistTopPlateEdge != DistTopPlateEdge)
                return false;
            if (IsActive(65) && !other.Bolt.Equals(Bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(66) && other.Nrow != Nrow)
                return false;
            if (IsActive(67) && other.Ncol != Ncol)
                return false;
            // SpaH is compared only when this connection has more than one column.
            if (IsActive(68) && other.SpaH != SpaH)
                return false;
            if (IsActive(69) && other.SpaV != SpaV)
                return false;
            if (IsActive(70) && other.Lev != Lev)
                return false;
            if (IsActive(71) && other.Leh != Leh)
                return false;
            if (IsActive(72) && other.A != A)
                return false;
            if (IsActive(73) && other.PlateBoltsHT != PlateBoltsHT)
                return false;
            if (IsActive(74) && other.PlateBoltsVertSlot != PlateBoltsVertSlot)
                return false;
            if (IsActive(75) && other.BeamPlateBoltsHT != BeamPlateBoltsHT)
                return false;
            if (IsActive(76) && other.BeamPlateBoltsVertSlot != BeamPlateBoltsVertSlot)
                return false;
            if (IsActive(77) && !other.Weld.Equals(Weld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(78) && other.WeldSize != WeldSize)
                return false;
            
            // This point is reached only when every enabled field has matched.
            return true;
        }

        /// <summary>
        /// Assigns the connection data to the given joint and design parameters.
        /// </summary>
        /// <param name="Joint">Joint object to assign data to.</param>
        /// <param name="DesignParameters">Design Parameters to assign data to.</param>
        public override void AssingData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
        {
            // Both arguments are narrowed with `as`. The joint must be a SinglePlateJoint, because
            // every line below writes to it. The design parameters may be null or of another type;
            // each design-parameter assignment then skips itself through its own null test, and
            // only the joint is filled.
            var _Joint = Joint as SinglePlateJoint;
            var designParameters = DesignParameters as DesignParametersEN;

            // Names are resolved through the mDatabase indexers here. HasError treats a null from
            // these lookups as an unknown name (code 1), so a name that was never validated
            // reaches the joint as null.
            _Joint.SupportSection = mDatabase.Sections[SupportSection];
            _Joint.IsBeamEndInsideSupport = IsBeamEndInsideSupport;
            _Joint.BeamSection = mDatabase.Sections[BeamSection];
            // These settings are fixed for this connection: a standard plate on a
            // column web, with eccentricity measured to the bolt centre and no moment
            // connection.
            _Joint.SinglePlateType = SinglePlateTypes.Standard;
            _Joint.SupportPositionType = JointType.BeamToColumnWeb;
            _Joint.EccentrictyCalcMethod = SinglePlateEccentricityCalcMethod.EccentricityToCenterOfBolts;
            _Joint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            _Joint.TopCopeDepth = dc1.ToDouble();
            _Joint.TopCopeLength = ct.ToDouble();
            _Joint.BottomCopeDepth = dc2.ToDouble();
            _Joint.BottomCopeLength = cb.ToDouble();
            _Joint.SkewAngle = SkewAngle;
            _Joint.SlopeAngle = slopeAngle;
            // OppositeConnection is written to both objects, and so is ColumnEnd below. The design
            // parameters receive these values only when they are present; the joint always
            // receives them.
            if(designParameters != null) designParameters.HasOppositeConnectionOnWeb = OppositeConnection;
            _Joint.HasOppositeBeam = OppositeConnection;
            _Joint.HorizontalEccentricity = ConnEcc.ToDouble();
            // Member length goes only to the design parameters; the joint receives no length here.
            if(designParameters != null) designParameters.MemberLength1 = MemberLength1.ToDouble();
            if (designParameters != null) designParameters.IsColumnEnd = ColumnEnd;
            _Joint.IsColumnEnd = ColumnEnd;
            _Joint.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
            _Joint.Setback = Setback.ToDouble();
            // The corrosion, structural integrity and restraint flags exist only on the design
            // parameters, so they are lost when no DesignParametersEN is passed in.
            if(designParameters != null) designParameters.IsCorrosionExposed = IsCorrosionExposed;
            if(designParameters != null) designParameters.ConsiderStructuralIntegrity = ConsiderStructuralIntegrity;
            if(designParameters != null) designParameters.HasCLTRestraint = HasCLTRestraint;

            // The plate and bolt layout go to the joint regardless of IsActive. The joint
            // therefore receives DistTopEdge even when a centred plate hides it, and SpaH even
            // when there is a single column.
            _Joint.SinglePlateTp = plateTp.ToDouble();
            _Joint.Material = mDatabase.Materials[PlateMaterial];
            _Joint.PosOfConnection = (PosC);
            _Joint.DistTopEdge = DistTopPlateEdge.ToDouble();
            _Joint.SinglePlateNrow = Nrow;
            _Joint.SinglePlateNcol = Ncol;
            _Joint.SinglePlateSpaH = SpaH.ToDouble();
            _Joint.SinglePlateSpaV = SpaV.ToDouble();
            _Joint.SinglePlateLeV = Lev.ToDouble();
            _Joint.SinglePlateLeH = Leh.ToDouble();
            _Joint.DistanceBoltLineWeldLine = A.ToDouble();
            _Joint.BoltsPlate = mDatabase.Bolts[Bolt];

            // Design Parameters
            if(designParameters != null) designParameters.BendingCorrectionFactorKc = BendingCorrectionFactorKc;
            // The block below copies IDs 3 to 41 one to one into the design parameters and into
            // NationalAnnexParameters with its nested groups. It dereferences those nested objects
            // without testing them, so a DesignParametersEN passed in must already have them
            // created.
            if(designParameters != null) designParameters.ShearPlanePassesThroughBoltThreads = ShearPlanePassesThroughBoltThreads;
            if(designParameters != null) designParameters.McrCalculationMethod = McrCalculationMethod;
            if(designParameters != null) designParameters.OppositeShearConnectionLength = OppositeShearConnectionLength.ToDouble();
            if(designParameters != null) designParameters.NationalAnnexParameters.Description = NationalAnnexDescription;
            if(designParameters != null) designParameters.NationalAnnexParameters.AllowedBoltGradesStr = AllowedBoltGrades;
            // TriangularLimitCalculationMethod is stored under the name
            // EffectiveResistancesOfBoltRows, and AssignModelData reads that same property in the
            // opposite direction.
            if(designParameters != null) designParameters.NationalAnnexParameters.EffectiveResistancesOfBoltRows = TriangularLimitCalculationMethod;
            if(designParameters != null) designParameters.NationalAnnexParameters.BoltPreloadReductionFactor = BoltPreloadReductionFactor;
            if(designParameters != null) designParameters.NationalAnnexParameters.BucklingCurveLimitsStr = BucklingCurveLimits;
            if(designParameters != null) designParameters.NationalAnnexParameters.AlphaCCFactor = AlphaCCFactor;
            if(designParameters != null) designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0 = PartialSafetyFactorsGammaM0;
            if(designParameters != null) designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1 = PartialSafetyFactorsGammaM1;
            if(designParameters != null) designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2 = PartialSafetyFactorsGammaM2;
            if(designParameters != null) designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3 = PartialSafetyFactorsGammaM3;
            if(designParameters != null) designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3Ser = PartialSafetyFactorsGammaM3Ser;
            if(designParameters != null) designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM4 = PartialSafetyFactorsGammaM4;
            if(designParameters != null) designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5 = PartialSafetyFactorsGammaM5;
            if(designParameters != null) designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM6Ser = PartialSafetyFactorsGammaM6Ser;
            if(designParameters != null) designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7 = PartialSafetyFactorsGammaM7;
            if(designParameters != null) designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2Section = PartialSafetyFactorsGammaM2Section;
            if(designParameters != null) designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc = PartialSafetyFactorsGammaMc;
            if(designParameters != null) designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu = PartialSafetyFactorsGammaMu;
            if(designParameters != null) designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMsre = PartialSafetyFactorsGammaMsre;
            if(designParameters != null) designParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp = PartialSafetyFactorsGammaMp;
            // The fastener type and constant value pairs are passed together. The constant values
            // are sent even while the type is Equation and IsActive hides them.
            if(designParameters != null) designParameters.NationalAnnexParameters.FastenersGammaFactorsData.TensionSafetyFactorType = FastenersTensionPartialSafetyFactorsType;
            if(designParameters != null) designParameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsTensionValue = FastenersPartialSafetyFactorsGammaMsTension;
            if(designParameters != null) designParameters.NationalAnnexParameters.FastenersGammaFactorsData.ShearSafetyFactorType = FastenersShearPartialSafetyFactorsType;
            if(designParameters != null) designParameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsShearValue = FastenersPartialSafetyFactorsGammaMsShear;
            // The LTB values go into the nested lambda_LT and alpha_LT objects as x1 and x2 pairs.
            // The type selectors and the single-valued factors are set on
            // LateralTorsionBucklingData itself.
            if(designParameters != null) designParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x1 = LateralTorsionBucklingLambdaLT_x1;
            if(designParameters != null) designParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x2 = LateralTorsionBucklingLambdaLT_x2;
            if(designParameters != null) designParameters.NationalAnnexParameters.LateralTorsionBucklingData.alphaLTFactorType = LateralTorsionBucklingAlphaLTFactorType;
            if(designParameters != null) designParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x1 = LateralTorsionBucklingAlphaLT_x1;
            if(designParameters != null) designParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x2 = LateralTorsionBucklingAlphaLT_x2;
            if(designParameters != null) designParameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorType = LateralTorsionBucklingModificationFactorType;
            if(designParameters != null) designParameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorValue = LateralTorsionBucklingModificationFactor;
            if(designParameters != null) designParameters.NationalAnnexParameters.LateralTorsionBucklingData.BetaFactor = LateralTorsionBucklingBetaFactor;

            // The flange positions are passed even though IsActive never enables them. Their
            // values come from the defaults, Load, a copy or AssignModelData.
            _Joint.StiffenPlate = StiffenPlate;
            _Joint.BeamFlangePosition = BeamFlangePosition;
            _Joint.Rotation = Rotation;
            _Joint.SupportFlangePosition = SupportFlangePosition;
            _Joint.SinglePlateHoleType = PlateBoltsHT;
            _Joint.SinglePlateVertSlot = PlateBoltsVertSlot;
            _Joint.BeamHoleType = BeamPlateBoltsHT;
            _Joint.BeamVertSlot = BeamPlateBoltsVertSlot;
            _Joint.SinglePlateWeld = mDatabase.Welds[Weld];
            _Joint.SinglePlateWeldSize = WeldSize.ToDouble();
            _Joint.MomentConnection = false;

            // UpdateData is called once, after every input has been assigned. Calling it earlier
            // would run it on a partly filled joint.
            _Joint.UpdateData();
        }

        /// <summary>
        /// Reads the connection data back from the given joint.
        /// </summary>
        /// <param name="Joint">Joint object to take data from.</param>
        /// <param name="DesignParameters">Design parameters to take data from.</param>
        public override void AcquireData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
        {
            // Only values whose ID is active are read back, so hidden values such as the flange
            // positions (51 and 60), SpaH with a single column, or DistTopPlateEdge with a centred
            // plate keep their current values. Member length (44), ColumnEnd (59) and the design
            // parameters (2 to 41) are never read back here.
            var _Joint = Joint as SinglePlateJoint;
            // A name is taken only when the joint holds an object, so a null section, material,
            // bolt or weld leaves the stored name unchanged instead of clearing it. BeamSection is
            // updated first, so the IsActive(45) and IsActive(46) calls that follow already see
            // the new section.
            if (IsActive(42) && _Joint.BeamSection != null) BeamSection = _Joint.BeamSection.Name;
            if (IsActive(43) && _Joint.BeamMaterial != null) BeamPlateMaterial = _Joint.BeamMaterial.Name;
            if (IsActive(45)) SkewAngle = _Joint.SkewAngle;
            if (IsActive(46)) slopeAngle = _Joint.SlopeAngle;
            // FromSample builds each Quantity from the joint's double, passing the current
            // Quantity as the sample argument.
            if (IsActive(47)) ConnEcc = Quantity.FromSample(_Joint.HorizontalEccentricity, ConnEcc);
            if (IsActive(48)) Setback = Quantity.FromSample(_Joint.Setback, Setback);
            // IsBeamEndInsideSupport is read before StiffenPlate, because IsActive(50) depends on
            // it.
            if (IsActive(49)) IsBeamEndInsideSupport = _Joint.IsBeamEndInsideSupport;
            if (IsActive(50)) StiffenPlate = _Joint.StiffenPlate;
            if (IsActive(51)) BeamFlangePosition = _Joint.BeamFlangePosition;
            if (IsActive(52)) Rotation = _Joint.Rotation;
            if (IsActive(53)) dc1 = Quantity.FromSample(_Joint.TopCopeDepth, dc1);
            if (IsActive(54)) ct = Quantity.FromSample(_Joint.TopCopeLength, ct);
            if (IsActive(55)) dc2 = Quantity.FromSample(_Joint.BottomCopeDepth, dc2);
            if (IsActive(56)) cb = Quantity.FromSample(_Joint.BottomCopeLength, cb);
            // The support section and material are read after IDs 49 and 50 have been tested.
            // Those two tests therefore see the support section that was stored before this call.
            if (IsActive(57) && _Joint.SupportSection != null) SupportSection = _Joint.SupportSection.Name;
            if (IsActive(58) && _Joint.SupportMaterial != null) SupportPlateMaterial = _Joint.SupportMaterial.Name;
            if (IsActive(60)) SupportFlangePosition = _Joint.SupportFlangePosition;
            if (IsActive(61)) plateTp = Quantity.FromSample(_Joint.SinglePlateTp, plateTp);
            if (IsActive(62) && _Joint.Material != null) PlateMaterial = _Joint.Material.Name;
            // PosC is read before DistTopPlateEdge. If the joint now reports FromTop, IsActive(64)
            // turns true on the next line and the joint's top distance is taken.
            if (IsActive(63)) PosC = _Joint.PosOfConnection;
            if (IsActive(64)) DistTopPlateEdge = Quantity.FromSample(_Joint.DistTopEdge, DistTopPlateEdge);
            if (IsActive(65) && _Joint.BoltsPlate != null) Bolt = _Joint.BoltsPlate.Name;
            if (IsActive(66)) Nrow = _Joint.SinglePlateNrow;
            // Ncol is read before SpaH, because IsActive(68) depends on it. If the joint changed
            // Ncol from 1 to 2, the horizontal spacing is read back in the same call.
            if (IsActive(67)) Ncol = _Joint.SinglePlateNcol;
            if (IsActive(68)) SpaH = Quantity.FromSample(_Joint.SinglePlateSpaH, SpaH);
            if (IsActive(69)) SpaV = Quantity.FromSample(_Joint.SinglePlateSpaV, SpaV);
            if (IsActive(70)) Lev = Quantity.FromSample(_Joint.SinglePlateLeV, Lev);
            if (IsActive(71)) Leh = Quantity.FromSample(_Joint.SinglePlateLeH, Leh);
            if (IsActive(72)) A = Quantity.FromSample(_Joint.DistanceBoltLineWeldLine, A);
            // Each hole type is read before its slot direction, so a change to Slotted or Oversize
            // enables the slot read that follows.
            if (IsActive(73)) PlateBoltsHT = _Joint.SinglePlateHoleType;
            if (IsActive(74)) PlateBoltsVertSlot = _Joint.SinglePlateVertSlot;
            if (IsActive(75)) BeamPlateBoltsHT = _Joint.BeamHoleType;
            if (IsActive(76)) BeamPlateBoltsVertSlot = _Joint.BeamVertSlot;
            if (IsActive(77) && _Joint.SinglePlateWeld != null) Weld = _Joint.SinglePlateWeld.Name;
            if (IsActive(78)) WeldSize = Quantity.FromSample(_Joint.SinglePlateWeldSize, WeldSize);
        }

        /// <summary>
        /// Resets all the variables to their default values.
        /// </summary>
        public override void ResetToDefaults()
        {
            // This method delegates to AssignDefaultVariablesValue, which calls
            // base.ResetToDefaults itself. Loads is left as it is.
            AssignDefaultVariablesValue();
        }

        //===================================================================================
        // File Handling
        //====================================================================================
        /// <summary>
        /// Save all the variables to the given connection file information, to be called when saving the connection.
        /// </summary>
        /// <param name="Data">The information to access the file.</param>
        public override void Save(IData Data)
        {
            // Base data is written first and Loads second, then every value under a key equal to
            // its property name. Load reads in the same order with the same keys, so a key renamed
            // on one side only would make Load miss the stored value.
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            Data.Write("BendingCorrectionFactorKc", BendingCorrectionFactorKc);
            Data.Write("ShearPlanePassesThroughBoltThreads", ShearPlanePassesThroughBoltThreads);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("ConsiderStructuralIntegrity", ConsiderStructuralIntegrity);
            Data.Write("HasCLTRestraint", HasCLTRestraint);
            // Enums are stored as their integer values and cast back to the enum type in Load.
            Data.Write("McrCalculationMethod", (int)McrCalculationMethod);
            Data.Write("OppositeConnection", OppositeConnection);
            // Quantity values go through QuantityRepositoryTools instead of Data.Write, and Load
            // reads them back through the matching QuantityRepositoryTools.Read.
            QuantityRepositoryTools.Write(Data, "OppositeShearConnectionLength", OppositeShearConnectionLength);
            Data.Write("NationalAnnexDescription", NationalAnnexDescription);
            Data.Write("AllowedBoltGrades", AllowedBoltGrades);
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
            // Sections, materials, bolt and weld are stored as names only. They are resolved
            // against the database again when AssingData runs.
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            QuantityRepositoryTools.Write(Data, "MemberLength1", MemberLength1);
            Data.Write("SkewAngle", SkewAngle);
            Data.Write("slopeAngle", slopeAngle);
            QuantityRepositoryTools.Write(Data, "ConnEcc", ConnEcc);
            QuantityRepositoryTools.Write(Data, "Setback", Setback);
            Data.Write("IsBeamEndInsideSupport", IsBeamEndInsideSupport);
            Data.Write("StiffenPlate", StiffenPlate);
            // The flange positions are saved even though they are never editable, so values that
            // came from the model survive a save and reload.
            Data.Write("BeamFlangePosition", (int)BeamFlangePosition);
            Data.Write("Rotation", (int)Rotation);
            QuantityRepositoryTools.Write(Data, "dc1", dc1);
            QuantityRepositoryTools.Write(Data, "ct", ct);
            QuantityRepositoryTools.Write(Data, "dc2", dc2);
            QuantityRepositoryTools.Write(Data, "cb", cb);
            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportPlateMaterial", SupportPlateMaterial);
            Data.Write("ColumnEnd", ColumnEnd);
            Data.Write("SupportFlangePosition", (int)SupportFlangePosition);
            QuantityRepositoryTools.Write(Data, "plateTp", plateTp);
            Data.Write("PlateMaterial", PlateMaterial);
            Data.Write("PosC", (int)PosC);
            QuantityRepositoryTools.Write(Data, "DistTopPlateEdge", DistTopPlateEdge);
            Data.Write("Bolt", Bolt);
            Data.Write("Nrow", Nrow);
            Data.Write("Ncol", Ncol);
            QuantityRepositoryTools.Write(Data, "SpaH", SpaH);
            QuantityRepositoryTools.Write(Data, "SpaV", SpaV);
            QuantityRepositoryTools.Write(Data, "Lev", Lev);
            QuantityRepositoryTools.Write(Data, "Leh", Leh);
            QuantityRepositoryTools.Write(Data, "A", A);
            Data.Write("PlateBoltsHT", (int)PlateBoltsHT);
            Data.Write("PlateBoltsVertSlot", (int)PlateBoltsVertSlot);
            Data.Write("BeamPlateBoltsHT", (int)BeamPlateBoltsHT);
            Data.Write("BeamPlateBoltsVertSlot", (int)BeamPlateBoltsVertSlot);
            Data.Write("Weld", Weld);
            QuantityRepositoryTools.Write(Data, "WeldSize", WeldSize);
        }


        /// <summary>
        /// This function load all the Data pointed in the given connection file information
        /// </summary>
        /// <param name="Data">The information to access the file.</param>
        public override void Load(IData Data)
        {
            // Base data and Loads are read first, matching the order used by Save. Each later Read
            // receives the current value as its second argument, which after construction is the
            // default set by AssignDefaultVariablesValue.
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            BendingCorrectionFactorKc = Data.Read("BendingCorrectionFactorKc", BendingCorrectionFactorKc);
            ShearPlanePassesThroughBoltThreads = Data.Read("ShearPlanePassesThroughBoltThreads", ShearPlanePassesThroughBoltThreads);
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            ConsiderStructuralIntegrity = Data.Read("ConsiderStructuralIntegrity", ConsiderStructuralIntegrity);
            HasCLTRestraint = Data.Read("HasCLTRestraint", HasCLTRestraint);
            // The stored integer is cast back to the enum. The matching Save wrote
            // (int)McrCalculationMethod under the same key.
            McrCalculationMethod = (ElasticBucklingMomentMethod)Data.Read("McrCalculationMethod", (int)McrCalculationMethod);
            OppositeConnection = Data.Read("OppositeConnection", OppositeConnection);
            OppositeShearConnectionLength = QuantityRepositoryTools.Read(Data, "OppositeShearConnectionLength", OppositeShearConnectionLength);
            NationalAnnexDescription = Data.Read("NationalAnnexDescription", NationalAnnexDescription);
            AllowedBoltGrades = Data.Read("AllowedBoltGrades", AllowedBoltGrades);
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
            // Names are read as plain strings and are not checked against the database here;
            // HasError does that under IDs 42, 43, 57, 58, 62, 65 and 77.
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            MemberLength1 = QuantityRepositoryTools.Read(Data, "MemberLength1", MemberLength1);
            SkewAngle = Data.Read("SkewAngle", SkewAngle);
            slopeAngle = Data.Read("slopeAngle", slopeAngle);
            ConnEcc = QuantityRepositoryTools.Read(Data, "ConnEcc", ConnEcc);
            Setback = QuantityRepositoryTools.Read(Data, "Setback", Setback);
            IsBeamEndInsideSupport = Data.Read("IsBeamEndInsideSupport", IsBeamEndInsideSupport);
            StiffenPlate = Data.Read("StiffenPlate", StiffenPlate);
            BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
            Rotation = (SectionRotationAngle)Data.Read("Rotation", (int)Rotation);
            dc1 = QuantityRepositoryTools.Read(Data, "dc1", dc1);
            ct = QuantityRepositoryTools.Read(Data, "ct", ct);
            dc2 = QuantityRepositoryTools.Read(Data, "dc2", dc2);
            cb = QuantityRepositoryTools.Read(Data, "cb", cb);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
            ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);
            SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);
            plateTp = QuantityRepositoryTools.Read(Data, "plateTp", plateTp);
            PlateMaterial = Data.Read("PlateMaterial", PlateMaterial);
            PosC = (ConnectionPosition)Data.Read("PosC", (int)PosC);
            DistTopPlateEdge = QuantityRepositoryTools.Read(Data, "DistTopPlateEdge", DistTopPlateEdge);
            Bolt = Data.Read("Bolt", Bolt);
            // Nrow and Ncol are read without range checks. A stored value below the limits is
            // reported later by HasError under IDs 66 and 67.
            Nrow = Data.Read("Nrow", Nrow);
            Ncol = Data.Read("Ncol", Ncol);
            SpaH = QuantityRepositoryTools.Read(Data, "SpaH", SpaH);
            SpaV = QuantityRepositoryTools.Read(Data, "SpaV", SpaV);
            Lev = QuantityRepositoryTools.Read(Data, "Lev", Lev);
            Leh = QuantityRepositoryTools.Read(Data, "Leh", Leh);
            A = QuantityRepositoryTools.Read(Data, "A", A);
            PlateBoltsHT = (HoleTypes)Data.Read("PlateBoltsHT", (int)PlateBoltsHT);
            PlateBoltsVertSlot = (SlotDirection)Data.Read("PlateBoltsVertSlot", (int)PlateBoltsVertSlot);
            BeamPlateBoltsHT = (HoleTypes)Data.Read("BeamPlateBoltsHT", (int)BeamPlateBoltsHT);
            BeamPlateBoltsVertSlot = (SlotDirection)Data.Read("BeamPlateBoltsVertSlot", (int)BeamPlateBoltsVertSlot);
            Weld = Data.Read("Weld", Weld);
            WeldSize = QuantityRepositoryTools.Read(Data, "WeldSize", WeldSize);
        }

        /// <summary>
        /// Obtains the Data to show in the edit tab
        /// </summary>
        /// <param name="Location">Location of the variable; only 0 is handled.</param>
        /// <param name="VariableName">Identifier of the variable.</param>
        /// <returns>All the Data to show in the edit tab.</returns>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            // Only location 0 is handled, and any other location reaches the ArgumentException at
            // the end of the method.
            if (Location == 0)
            {
                // The switch is keyed on edit-tab variable numbers, which differ from descriptor
                // IDs. Each case maps one number to an ID and returns the formatted value when
                // that ID is active, otherwise it falls through to CreateAsInvalid. For example,
                // number 2 maps to ID 68 (SpaH): with Ncol = 1 the result is invalid, and with
                // Ncol = 2 it returns SpaH in the current unit system.
                switch (VariableName)
                {        
                    case 15:
                        if (IsActive(42)) return new EditionVariableData(42, BeamSection);
                        break;
                    case 16:
                        if (IsActive(43)) return new EditionVariableData(43, BeamPlateMaterial);
                        break;
                    case 12:
                        // Angles are plain doubles and are formatted with DataType.Angle.
                        // Quantities are converted with ToUnitSystem() before formatting.
                        if (IsActive(45)) return new EditionVariableData(45, SkewAngle.ToSmartString(DataType.Angle));
                        break;
                    case 13:
                        if (IsActive(46)) return new EditionVariableData(46, slopeAngle.ToSmartString(DataType.Angle));
                        break;
                    case 86:
                        if (IsActive(47)) return new EditionVariableData(47, ConnEcc.ToUnitSystem().ToSmartString());
                        break;
                    case 14:
                        if (IsActive(48)) return new EditionVariableData(48, Setback.ToUnitSystem().ToSmartString());
                        break;
                    case 18:
                        if (IsActive(53)) return new EditionVariableData(53, dc1.ToUnitSystem().ToSmartString());
                        break;
                    case 17:
                        if (IsActive(54)) return new EditionVariableData(54, ct.ToUnitSystem().ToSmartString());
                        break;
                    case 20:
                        if (IsActive(55)) return new EditionVariableData(55, dc2.ToUnitSystem().ToSmartString());
                        break;
                    case 19:
                        if (IsActive(56)) return new EditionVariableData(56, cb.ToUnitSystem().ToSmartString());
                        break;
                    case 35:
                        if (IsActive(57)) return new EditionVariableData(57, SupportSection);
                        break;
                    case 36:
                        if (IsActive(58)) return new EditionVariableData(58, SupportPlateMaterial);
                        break;
                    case 50:
                        if (IsActive(61)) return new EditionVariableData(61, plateTp.ToUnitSystem().ToSmartString());
                        break;
                    case 54:
                        if (IsActive(62)) return new EditionVariableData(62, PlateMaterial);
                        break;
                    case 6:
                        if (IsActive(65)) return new EditionVariableData(65, Bolt);
                        break;
                    case 2:
                        if (IsActive(68)) return new EditionVariableData(68, SpaH.ToUnitSystem().ToSmartString());
                        break;
                    case 1:
                        if (IsActive(69)) return new EditionVariableData(69, SpaV.ToUnitSystem().ToSmartString());
                        break;
                    case 4:
                        if (IsActive(70)) return new EditionVariableData(70, Lev.ToUnitSystem().ToSmartString());
                        break;
                    case 5:
                        if (IsActive(71)) return new EditionVariableData(71, Leh.ToUnitSystem().ToSmartString());
                        break;
                    case 84:
                        if (IsActive(72)) return new EditionVariableData(72, A.ToUnitSystem().ToSmartString());
                        break;
                    case 9:
                        // Enum values are shown through LanguageReport.Description instead of
                        // their raw names.
                        if (IsActive(73)) return new EditionVariableData(73, LanguageStrings.LanguageReport.Description(PlateBoltsHT));
                        break;
                    case 10:
                        if (IsActive(74)) return new EditionVariableData(74, LanguageStrings.LanguageReport.Description(PlateBoltsVertSlot));
                        break;
                    case 7:
                        if (IsActive(75)) return new EditionVariableData(75, LanguageStrings.LanguageReport.Description(BeamPlateBoltsHT));
                        break;
                    case 8:
                        if (IsActive(76)) return new EditionVariableData(76, LanguageStrings.LanguageReport.Description(BeamPlateBoltsVertSlot));
                        break;
                    case 37:
                        // WeldSize is the only case that passes a third string argument to
                        // EditionVariableData.
                        if (IsActive(78)) return new EditionVariableData(78, WeldSize.ToUnitSystem().ToSmartString(), "z");
                        break;
                    default:
                        // An edit-tab number with no case throws ArgumentException. This is
                        // distinct from the invalid result returned for a known number whose ID is
                        // disabled.
                        throw new ArgumentException();
                }

                // This point is reached only from a case whose ID is currently inactive.
                return EditionVariableData.CreateAsInvalid();
            }

            throw new ArgumentException();
        }

        /// <summary>
        /// Copies values from the analysis model into this connection after narrowing the two
        /// arguments to the types in the Model attribute. Each group is copied only when its source
        /// object exists, so a missing beam, column or national annex group leaves the existing
        /// values in place. The bolt layout, plate, weld, copes, eccentricity and
        /// IsBeamEndInsideSupport are not taken from the model and keep their current values.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            // Neither cast result is tested before use, so both arguments must implement the
            // interfaces named here.
            IModelJointBeamColumnWeb _ModelJoint = ModelJoint as IModelJointBeamColumnWeb;
            IModelJointDesignSupportBeam _ModelDesignParameters = ModelDesignParameters as IModelJointDesignSupportBeam;

            // The restraint flag comes from the model beam and decides, through IsActive, whether
            // Kc and the Mcr method are enabled.
            if (_ModelDesignParameters.Beam != null) HasCLTRestraint = _ModelDesignParameters.Beam.HasCLTRestraint;
            // OppositeConnection is the only value copied without a null guard on a source group.
            OppositeConnection = _ModelJoint.HasOppositeConnection;
            // Every national annex value is guarded by a test that NationalAnnexParameters exists.
            // A missing group leaves all of IDs 10 to 41 at their previous values.
            if (_ModelDesignParameters.NationalAnnexParameters != null) NationalAnnexDescription = _ModelDesignParameters.NationalAnnexParameters.Description;
            if (_ModelDesignParameters.NationalAnnexParameters != null) AllowedBoltGrades = _ModelDesignParameters.NationalAnnexParameters.AllowedBoltGradesStr;
            if (_ModelDesignParameters.NationalAnnexParameters != null) TriangularLimitCalculationMethod = _ModelDesignParameters.NationalAnnexParameters.EffectiveResistancesOfBoltRows;
            if (_ModelDesignParameters.NationalAnnexParameters != null) BoltPreloadReductionFactor = _ModelDesignParameters.NationalAnnexParameters.BoltPreloadReductionFactor;
            if (_ModelDesignParameters.NationalAnnexParameters != null) BucklingCurveLimits = _ModelDesignParameters.NationalAnnexParameters.BucklingCurveLimitsStr;
            if(_ModelDesignParameters.NationalAnnexParameters != null) AlphaCCFactor = _ModelDesignParameters.NationalAnnexParameters.AlphaCCFactor;
            // Nested groups get a second guard. A missing PartialSafetyFactorsData leaves the
            // gamma factors unchanged even when the annex description has been copied.
            if (_ModelDesignParameters.NationalAnnexParameters != null && _ModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM0 = _ModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0;
            if (_ModelDesignParameters.NationalAnnexParameters != null && _ModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM1 = _ModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1;
            if (_ModelDesignParameters.NationalAnnexParameters != null && _ModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM2 = _ModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2;
            if (_ModelDesignParameters.NationalAnnexParameters != null && _ModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM3 = _ModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3;
            if (_ModelDesignParameters.NationalAnnexParameters != null && _ModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM3Ser = _ModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3Ser;
            if (_ModelDesignParameters.NationalAnnexParameters != null && _ModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM4 = _ModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM4;
            if (_ModelDesignParameters.NationalAnnexParameters != null && _ModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM5 = _ModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5;
            if (_ModelDesignParameters.NationalAnnexParameters != null && _ModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM6Ser = _ModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM6Ser;
            if (_ModelDesignParameters.NationalAnnexParameters != null && _ModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM7 = _ModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7;
            if (_ModelDesignParameters.NationalAnnexParameters != null && _ModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM2Section = _ModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2Section;
            if (_ModelDesignParameters.NationalAnnexParameters != null && _ModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaMc = _ModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc;
            if (_ModelDesignParameters.NationalAnnexParameters != null && _ModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaMu = _ModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu;
            if (_ModelDesignParameters.NationalAnnexParameters != null && _ModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaMsre = _ModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMsre;
            if (_ModelDesignParameters.NationalAnnexParameters != null && _ModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaMp = _ModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp;
            if (_ModelDesignParameters.NationalAnnexParameters != null && _ModelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null) FastenersTensionPartialSafetyFactorsType = _ModelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.TensionSafetyFactorType;
            if (_ModelDesignParameters.NationalAnnexParameters != null && _ModelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null) FastenersPartialSafetyFactorsGammaMsTension = _ModelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsTensionValue;
            if (_ModelDesignParameters.NationalAnnexParameters != null && _ModelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null) FastenersShearPartialSafetyFactorsType = _ModelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.ShearSafetyFactorType;
            if (_ModelDesignParameters.NationalAnnexParameters != null && _ModelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null) FastenersPartialSafetyFactorsGammaMsShear = _ModelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsShearValue;
            // The lambda_LT and alpha_LT pairs need a third-level guard on those sub-objects. The
            // factor types, modification factor and beta factor depend only on
            // LateralTorsionBucklingData existing.
            if (_ModelDesignParameters.NationalAnnexParameters != null && _ModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null && _ModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT != null) LateralTorsionBucklingLambdaLT_x1 = _ModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x1;
            if (_ModelDesignParameters.NationalAnnexParameters != null && _ModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null && _ModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT != null) LateralTorsionBucklingLambdaLT_x2 = _ModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x2;
            if (_ModelDesignParameters.NationalAnnexParameters != null && _ModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null) LateralTorsionBucklingAlphaLTFactorType = _ModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alphaLTFactorType;
            if (_ModelDesignParameters.NationalAnnexParameters != null && _ModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null && _ModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT != null) LateralTorsionBucklingAlphaLT_x1 = _ModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x1;
            if (_ModelDesignParameters.NationalAnnexParameters != null && _ModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null && _ModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT != null) LateralTorsionBucklingAlphaLT_x2 = _ModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x2;
            if (_ModelDesignParameters.NationalAnnexParameters != null && _ModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null) LateralTorsionBucklingModificationFactorType = _ModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorType;
            if (_ModelDesignParameters.NationalAnnexParameters != null && _ModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null) LateralTorsionBucklingModificationFactor = _ModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorValue;
            if (_ModelDesignParameters.NationalAnnexParameters != null && _ModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null) LateralTorsionBucklingBetaFactor = _ModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.BetaFactor;
            // The beam values are copied as a group when the model beam exists. Length and setback
            // are doubles turned into Quantity values with FromSample, using the current values as
            // samples.
            if (_ModelJoint.Beam != null) BeamSection = _ModelJoint.Beam.Section;
            if (_ModelJoint.Beam != null) BeamPlateMaterial = _ModelJoint.Beam.Material;
            if (_ModelJoint.Beam != null) MemberLength1 = Quantity.FromSample(_ModelJoint.Beam.Length, MemberLength1);
            if (_ModelJoint.Beam != null) SkewAngle = _ModelJoint.Beam.SkewAngle;
            if (_ModelJoint.Beam != null) slopeAngle = _ModelJoint.Beam.SlopeAngle;
            if (_ModelJoint.Beam != null) Setback = Quantity.FromSample(_ModelJoint.Beam.SetBack, Setback);
            if (_ModelJoint.Beam != null) BeamFlangePosition = _ModelJoint.Beam.FlangePosition;
            // Rotation is converted from the model beam's rotation angle by
            // Func_SectionRotationAngle, not copied directly.
            if (_ModelJoint.Beam != null ) Rotation = Func_SectionRotationAngle(_ModelJoint.Beam.RotationAngle);
            // The column supplies the support section and material, ColumnEnd (from IsTop) and the
            // support flange position.
            if (_ModelJoint.Column != null) SupportSection = _ModelJoint.Column.Section;
            if (_ModelJoint.Column != null) SupportPlateMaterial = _ModelJoint.Column.Material;
            if (_ModelJoint.Column != null) ColumnEnd = _ModelJoint.Column.IsTop;
            if (_ModelJoint.Column != null) SupportFlangePosition = _ModelJoint.Column.FlangePosition;
        }

        /// <summary>
        /// Determines whether the figure for an I-section support is visible.
        /// </summary>
        public bool ENFinPlateBCW_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.I);
        }

        /// <summary>
        /// The rectangular and circular hollow figure checks mirror the I-section check, each
        /// testing SupportSection against one shape.
        /// </summary>
        public bool ENFinPlateRHS_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.HSS_RECT);
        }

        public bool ENFinPlateCHS_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.HSS_CIRC);
        }

        /// <summary>
        /// A cope counts only when both its depth and length exceed zero. The top-only figure shows
        /// when the top cope counts and the bottom one does not; ENSingleNotchedInf is the mirror
        /// case, and ENDoubleNotched needs both, so at most one of the three is true. For example,
        /// dc1 = 30, ct = 100, dc2 = 20 and cb = 0 shows the top-only figure, because the bottom
        /// cope has no length.
        /// </summary>
        public bool ENSingleNotchedSup_Visible()
        {
            return (dc1.ToDouble() > 0 && ct.ToDouble() > 0 && (!(dc2.ToDouble() > 0) || !(cb.ToDouble() > 0)));
        }

        public bool ENSingleNotchedInf_Visible()
        {
            return (dc2.ToDouble() > 0 && cb.ToDouble() > 0 && (!(dc1.ToDouble() > 0) || !(ct.ToDouble() > 0)));
        }

        public bool ENDoubleNotched_Visible()
        {
            return (dc1.ToDouble() > 0 && ct.ToDouble() > 0 && dc2.ToDouble() > 0 && cb.ToDouble() > 0);
        }

        /// <summary>
        /// Determines if model joint can be assigned to this joint, else would need to manually convert
        /// </summary>
        /// <param name="ModelJoint">Model Joint</param>
        /// <param name="Errors">Errors to show</param>
        /// <returns></returns>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            // Only prismatic members are accepted: a non-prismatic model joint gives error 17 and
            // false. Errors is always assigned, and it is empty when the joint can be taken.
            IModelJointBeamColumnWeb _ModelJoint = ModelJoint as IModelJointBeamColumnWeb;
            IModelJointDesignSupportBeam _ModelDesignParameters = ModelJoint.DesignParameters as IModelJointDesignSupportBeam;

            // Do the validation
            // 1 - Members are prismatic
            List<int> Err = new List<int>();
            if (!_ModelJoint.AreMembersPrismatic) Err.Add(17);
            Errors = Err.ToArray();
            return Err.Count == 0;
        }
    }
}
