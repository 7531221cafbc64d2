/*
 * Holds the input of an end-plate connection between a beam and a girder, and moves it between the
 * user interface, storage, the analysis model and the design joint. Each input is a property known
 * elsewhere by a numeric ID from 2 to 75, following the order of declaration. VariableName,
 * IsActive, HasError, EqualData, AcquireData and ObtainEditionVariableData all switch on these
 * IDs, so the numbering must stay in step across them. AssignModelData pulls member and national
 * annex data from a model joint, AssingData pushes every value into a SimpleEndPlateJoint and the
 * design parameters, and AcquireData reads the active geometry back from the joint. The
 * constructor fills defaults from the shared connection database, which HasError and AssingData
 * also use to resolve section, material, weld and bolt names.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.DataRepository;
using MathExtensions;
using SteelFrameConnectionElements;
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.Structural.Units;


namespace ENConnectionDesign.Connections
{
    /// <summary>
    /// The attributes register the type with the framework: a connection key, a short tag, an HTML
    /// page name, a fixed GUID and an EN category. The Model attribute names the two model
    /// interfaces that AssignModelData casts to, and the Design attribute names the joint and
    /// design-parameter types that AssingData casts to, so those attributes and casts must change
    /// together.
    /// </summary>
    [Connection("Bentley.EN.EndPlateBG", "EP", "ENEndPlateBG.html", "{21915C1E-A4A5-49C8-80F1-7B87F1FCAF5C}")]
    [ENConnection("Shear", "BeamToGirder", "End plate")]
    [Model(typeof(IModelJointGirderBeam), typeof(IModelJointDesignSupportBeam))]
    [Design(typeof(SimpleEndPlateJoint), typeof(DesignParametersEN))]
    public class EndPlateBG : SteelConnectionElements.SteelConnection, IEndPlateBG, ConnectionDesignFramework.Framework.IConnection
    {

        /// <summary>
        /// Connection database given to the constructor. Defaults take their section, material,
        /// weld and bolt names from it. HasError looks each name up in it and treats a null result
        /// as an unknown name. AssingData turns the names into database objects through the same
        /// indexers.
        /// </summary>
        private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;

        #region Spreadsheets

        /// <summary>
        /// Load spreadsheet, created once in the constructor after the defaults. ResetToDefaults
        /// leaves it as it is, CopyDataTo carries it over through CopySpreadsheetsTo, Save and Load
        /// store it under the key "Loads", and EqualData does not compare it.
        /// </summary>
        [DescriptorAttribute()]
        public LoadsV2AxOpV2MmaxMLT Loads { get; private set; }

        #endregion
        #region National annex data

        /// <summary>
        /// ID 2. HasError accepts only values above 0 and up to 1: 1 and 0.5 pass, while 0 and 1.2
        /// both return code 30. IsActive shows it only when HasCLTRestraint is false, and
        /// AssingData hands it to the design parameters only.
        /// </summary>
        [DescriptorAttribute()]
        public double BendingCorrectionFactorKc { get; set; }

        /// <summary>
        /// ID 3, which has no check in HasError. It is passed unchanged to
        /// DP.ShearPlanePassesThroughBoltThreads and defaults to true.
        /// </summary>
        [DescriptorAttribute()]
        public bool ShearPlanePassesThroughBoltThreads { get; set; }

        [DescriptorAttribute()]
        public bool IsCorrosionExposed { get; set; }

        [DescriptorAttribute()]
        public bool ConsiderStructuralIntegrity { get; set; }

        /// <summary>
        /// ID 6. The default true hides IDs 2 and 7 in IsActive. AssignModelData overwrites it from
        /// the model beam whenever that beam is present, so a user setting can be replaced on the
        /// next model import.
        /// </summary>
        [DescriptorAttribute()]
        public bool HasCLTRestraint { get; set; }

        /// <summary>
        /// ID 7, active only while HasCLTRestraint is false. With the default restraint it is
        /// therefore skipped by EqualData, although Save, CopyDataTo and AssingData still carry it.
        /// </summary>
        [DescriptorAttribute()]
        public ElasticBucklingMomentMethod McrCalculationMethod { get; set; }

        /// <summary>
        /// ID 8. AssingData sends it to two places: DP.HasOppositeConnectionOnWeb when design
        /// parameters are given, and J.HasOppositeBeam in every case. AssignModelData takes it from
        /// the model joint's HasOppositeConnection.
        /// </summary>
        [DescriptorAttribute()]
        public bool OppositeConnection { get; set; }

        /// <summary>
        /// ID 9, a free-text name of the national annex set. It has no check in HasError, and
        /// EqualData compares it without regard to case.
        /// </summary>
        [DescriptorAttribute()]
        public string NationalAnnexDescription { get; set; }

        /// <summary>
        /// ID 10, held as one string whose default lists grades separated by semicolons.
        /// AreValidBoltGrades judges the whole string, and a failure returns code 36. The string
        /// goes to the design parameters as AllowedBoltGradesStr and returns from the model under
        /// the same name.
        /// </summary>
        [DescriptorAttribute()]
        public string AllowedBoltGrades { get; set; }

        /// <summary>
        /// ID 11. AssingData passes it as EffectiveResistancesOfBoltRows, and AssignModelData reads
        /// it back from that same national annex property.
        /// </summary>
        [DescriptorAttribute()]
        public TriangularLimitMethod TriangularLimitCalculationMethod { get; set; }

        /// <summary>
        /// ID 12. It must be above 0, otherwise HasError returns code 6.
        /// </summary>
        [DescriptorAttribute()]
        public double BoltPreloadReductionFactor { get; set; }

        /// <summary>
        /// ID 13, a string that defaults to two numbers separated by a semicolon.
        /// AreValidBucklingCurveLimits judges it, and a failure returns code 35. It travels as
        /// BucklingCurveLimitsStr.
        /// </summary>
        [DescriptorAttribute()]
        public string BucklingCurveLimits { get; set; }

        /// <summary>
        /// ID 14. It must be above 0, and the default is 0.85.
        /// </summary>
        [DescriptorAttribute()]
        public double AlphaCCFactor { get; set; }

        /// <summary>
        /// IDs 15 to 28 are the partial safety factors from GammaM0 to GammaMp, in declaration
        /// order. HasError requires each one to be above 0 and returns code 6 otherwise. AssingData
        /// writes them into PartialSafetyFactorsData, and AssignModelData reads them back only when
        /// that block is not null.
        /// </summary>
        [DescriptorAttribute()]
        public double PartialSafetyFactorsGammaM0 { get; set; }

        [DescriptorAttribute()]
        public double PartialSafetyFactorsGammaM1 { get; set; }

        [DescriptorAttribute()]
        public double PartialSafetyFactorsGammaM2 { get; set; }

        [DescriptorAttribute()]
        public double PartialSafetyFactorsGammaM3 { get; set; }

        [DescriptorAttribute()]
        public double PartialSafetyFactorsGammaM3Ser { get; set; }

        [DescriptorAttribute()]
        public double PartialSafetyFactorsGammaM4 { get; set; }

        [DescriptorAttribute()]
        public double PartialSafetyFactorsGammaM5 { get; set; }

        [DescriptorAttribute()]
        public double PartialSafetyFactorsGammaM6Ser { get; set; }

        [DescriptorAttribute()]
        public double PartialSafetyFactorsGammaM7 { get; set; }

        [DescriptorAttribute()]
        public double PartialSafetyFactorsGammaM2Section { get; set; }

        [DescriptorAttribute()]
        public double PartialSafetyFactorsGammaMc { get; set; }

        [DescriptorAttribute()]
        public double PartialSafetyFactorsGammaMu { get; set; }

        [DescriptorAttribute()]
        public double PartialSafetyFactorsGammaMsre { get; set; }

        [DescriptorAttribute()]
        public double PartialSafetyFactorsGammaMp { get; set; }

        /// <summary>
        /// IDs 29 and 31 choose how each fastener factor is given. The value that follows each one
        /// (IDs 30 and 32) is active, compared and checked for a positive number only while its
        /// type is Constant. The default, Equation, hides both values.
        /// </summary>
        [DescriptorAttribute()]
        public ModificationFactor FastenersTensionPartialSafetyFactorsType { get; set; }

        /// <summary>
        /// ID 30, used only under a Constant tension type. It must then be above 0, otherwise code
        /// 6.
        /// </summary>
        [DescriptorAttribute()]
        public double FastenersPartialSafetyFactorsGammaMsTension { get; set; }

        [DescriptorAttribute()]
        public ModificationFactor FastenersShearPartialSafetyFactorsType { get; set; }

        /// <summary>
        /// ID 32, the shear counterpart of ID 30, with the same Constant condition and the same
        /// check.
        /// </summary>
        [DescriptorAttribute()]
        public double FastenersPartialSafetyFactorsGammaMsShear { get; set; }

        /// <summary>
        /// IDs 33 and 34 go to lambda_LT.x1 and lambda_LT.x2. Only x1 must be above 0; x2 defaults
        /// to 0 and has no check.
        /// </summary>
        [DescriptorAttribute()]
        public double LateralTorsionBucklingLambdaLT_x1 { get; set; }

        [DescriptorAttribute()]
        public double LateralTorsionBucklingLambdaLT_x2 { get; set; }

        /// <summary>
        /// ID 35. With Table, the default, IDs 36 and 37 are inactive. With Equation both are shown
        /// and compared, and x1 must be above 0.
        /// </summary>
        [DescriptorAttribute()]
        public ModificationFactor LateralTorsionBucklingAlphaLTFactorType { get; set; }

        [DescriptorAttribute()]
        public double LateralTorsionBucklingAlphaLT_x1 { get; set; }

        [DescriptorAttribute()]
        public double LateralTorsionBucklingAlphaLT_x2 { get; set; }

        /// <summary>
        /// ID 38. The value in ID 39 is active, compared and checked above 0 only when this is
        /// Constant; the default, Equation, hides it.
        /// </summary>
        [DescriptorAttribute()]
        public ModificationFactor LateralTorsionBucklingModificationFactorType { get; set; }

        [DescriptorAttribute()]
        public double LateralTorsionBucklingModificationFactor { get; set; }

        /// <summary>
        /// ID 40. It must be above 0 and defaults to 0.75.
        /// </summary>
        [DescriptorAttribute()]
        public double LateralTorsionBucklingBetaFactor { get; set; }

        #endregion
        #region Design variables

        [DescriptorAttribute()]
        public string BeamSection { get; set; }

        /// <summary>
        /// ID 42. Blank gives code 0, an unknown name gives 1, and rejection by ValidMaterial gives
        /// 14. The support and end-plate materials follow the same pattern.
        /// </summary>
        [DescriptorAttribute()]
        public string BeamPlateMaterial { get; set; }

        /// <summary>
        /// ID 43. It must be above 0. It reaches only DP.MemberLength1, so without design
        /// parameters it has no effect on the joint. AcquireData does not read it back, while
        /// AssignModelData takes it from the model beam length.
        /// </summary>
        [DescriptorAttribute()]
        public Quantity MemberLength1 { get; set; }

        [DescriptorAttribute()]
        public double SkewAngle { get; set; }

        /// <summary>
        /// ID 45. It becomes J.HorizontalEccentricity, and HasError places no limit on it.
        /// </summary>
        [DescriptorAttribute()]
        public Quantity ConnEccHrz { get; set; }

        /// <summary>
        /// ID 46. DistTopGirder (ID 47) is active only when this equals
        /// GirderBeamAlignment.Centered. With the default Top, that distance is hidden and is
        /// skipped by EqualData and AcquireData.
        /// </summary>
        [DescriptorAttribute()]
        public GirderBeamAlignment centered { get; set; }

        /// <summary>
        /// ID 47. It may be zero but not negative; a negative value returns code 5. Checks that
        /// allow zero return 5, while checks that need a value above zero return 6.
        /// </summary>
        [DescriptorAttribute()]
        public Quantity DistTopGirder { get; set; }

        /// <summary>
        /// ID 48. IsActive always returns false for it, so it is never compared or read back from
        /// the joint. It is still saved, copied and passed to J.BeamFlangePosition.
        /// </summary>
        [DescriptorAttribute()]
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        [DescriptorAttribute()]
        public SectionRotationAngle Rotation { get; set; }

        /// <summary>
        /// IDs 50 to 53 describe the copes, as AssingData maps them: Dc1 and Ct are the top cope
        /// depth and length, and Dc2 and Cb are the bottom ones. Each must be zero or more (code 5)
        /// and is active only for a partial-depth plate. The three notch visibility methods read
        /// them.
        /// </summary>
        [DescriptorAttribute()]
        public Quantity Dc1 { get; set; }

        [DescriptorAttribute()]
        public Quantity Ct { get; set; }

        [DescriptorAttribute()]
        public Quantity Dc2 { get; set; }

        [DescriptorAttribute()]
        public Quantity Cb { get; set; }

        [DescriptorAttribute()]
        public string SupportSection { get; set; }

        [DescriptorAttribute()]
        public string SupportPlateMaterial { get; set; }

        /// <summary>
        /// ID 56. Like ID 48, IsActive always hides it, so it is never compared or read back.
        /// </summary>
        [DescriptorAttribute()]
        public BuiltUpIFlangePosition SupportFlangePosition { get; set; }

        [DescriptorAttribute()]
        public bool FullDepthEndPlate { get; set; }

        /// <summary>
        /// ID 58. It becomes J.EndPlateThickness and must be above 0.
        /// </summary>
        [DescriptorAttribute()]
        public Quantity tp { get; set; }

        [DescriptorAttribute()]
        public string EndPlateMaterial { get; set; }

        /// <summary>
        /// ID 60, active only with a full-depth plate, and it must be above 0.
        /// </summary>
        [DescriptorAttribute()]
        public Quantity FlushExtensionDistance { get; set; }

        /// <summary>
        /// ID 61, active only with a partial-depth plate. Choosing TopLocated is what makes
        /// DistTopEdge (ID 62) active; the default, CenterLocated, hides it.
        /// </summary>
        [DescriptorAttribute()]
        public ConnectionPosition PosC { get; set; }

        /// <summary>
        /// ID 62. It must be above 0 and becomes J.DistTopEdge.
        /// </summary>
        [DescriptorAttribute()]
        public Quantity DistTopEdge { get; set; }

        /// <summary>
        /// ID 63. Blank gives code 0, an unknown name gives 1, and rejection by ValidWelds gives
        /// 15. The weld object is resolved into J.WeldBeam.
        /// </summary>
        [DescriptorAttribute()]
        public string EndPlateWeldsWeld { get; set; }

        /// <summary>
        /// ID 64. It must be above 0. It is the only quantity that ObtainEditionVariableData
        /// returns with an extra "z" argument.
        /// </summary>
        [DescriptorAttribute()]
        public Quantity EndPlateWeldsWeldSize { get; set; }

        /// <summary>
        /// ID 65. Blank gives code 0, an unknown name gives 1, and rejection by ValidBolt gives 16.
        /// It becomes J.BoltsSupport.
        /// </summary>
        [DescriptorAttribute()]
        public string Bolt { get; set; }

        /// <summary>
        /// ID 66. Fewer than 2 returns code 11. The column count is not an input, because
        /// AssingData fixes EndPlateSupportNcol at 2.
        /// </summary>
        [DescriptorAttribute()]
        public int Nrow { get; set; }

        /// <summary>
        /// ID 67. It must be above 0, like SpaV (69), Lev (70) and Leh (71).
        /// </summary>
        [DescriptorAttribute()]
        public Quantity SpaH { get; set; }

        /// <summary>
        /// ID 68, active only with a full-depth plate, and it must be above 0.
        /// </summary>
        [DescriptorAttribute()]
        public Quantity InnerTopBoltBeamFlangeDistance { get; set; }

        [DescriptorAttribute()]
        public Quantity SpaV { get; set; }

        /// <summary>
        /// ID 70, active only with a partial-depth plate.
        /// </summary>
        [DescriptorAttribute()]
        public Quantity Lev { get; set; }

        [DescriptorAttribute()]
        public Quantity Leh { get; set; }

        /// <summary>
        /// IDs 72 to 75 hold the hole types and slot directions for the support and the end plate.
        /// Each slot direction is active only when its hole type is LongSlot or OversizedSlot, so
        /// the default Standard holes hide both.
        /// </summary>
        [DescriptorAttribute()]
        public HoleTypes SupportPlateBoltHT { get; set; }

        [DescriptorAttribute()]
        public SlotDirection SupportPlateBoltVertSlot { get; set; }

        [DescriptorAttribute()]
        public HoleTypes EndPlateBoltHT { get; set; }

        [DescriptorAttribute()]
        public SlotDirection EndPlateBoltVertSlot { get; set; }

        #endregion
        #region Functions

        /// <summary>
        /// Copies the load spreadsheet into the target's own Loads object. It relies on
        /// Target.Loads already existing, which the constructor ensures for EndPlateBG targets.
        /// </summary>
        private void CopySpreadsheetsTo(IEndPlateBG Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Sets every input to its default; it is shared by the constructor and ResetToDefaults. It
        /// reads mDatabase for the default section, material, weld and bolt names, so mDatabase
        /// must be assigned before any call to it. Loads is not touched here.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // Calls the base reset directly. Calling the overridden ResetToDefaults here would
            // re-enter this method without end.
            base.ResetToDefaults();

            BendingCorrectionFactorKc = 1;
            ShearPlanePassesThroughBoltThreads = true;
            IsCorrosionExposed = false;
            ConsiderStructuralIntegrity = false;
            // True hides Kc (ID 2) and the Mcr method (ID 7) until the user clears it.
            HasCLTRestraint = true;
            McrCalculationMethod = ElasticBucklingMomentMethod.Simplified;
            OppositeConnection = false;
            NationalAnnexDescription = "General national annex";
            // Grades are separated by "; " in one string, which AreValidBoltGrades later judges as
            // a whole.
            AllowedBoltGrades = "Class 4.6; Class 4.8; Class 5.6; Class 5.8; Class 6.8; Class 8.8; Class 10.9";
            TriangularLimitCalculationMethod = TriangularLimitMethod.Standard;
            BoltPreloadReductionFactor = 1;
            BucklingCurveLimits = "2.0;2.0";
            AlphaCCFactor = 0.85;
            PartialSafetyFactorsGammaM0 = 1;
            PartialSafetyFactorsGammaM1 = 1;
            PartialSafetyFactorsGammaM2 = 1.25;
            PartialSafetyFactorsGammaM3 = 1.25;
            PartialSafetyFactorsGammaM3Ser = 1.1;
            PartialSafetyFactorsGammaM4 = 1;
            PartialSafetyFactorsGammaM5 = 1;
            PartialSafetyFactorsGammaM6Ser = 1;
            PartialSafetyFactorsGammaM7 = 1.1;
            PartialSafetyFactorsGammaM2Section = 1.1;
            PartialSafetyFactorsGammaMc = 1.5;
            PartialSafetyFactorsGammaMu = 1.1;
            PartialSafetyFactorsGammaMsre = 1.15;
            PartialSafetyFactorsGammaMp = 1.5;
            // Equation for both fastener types keeps their constant gamma values (IDs 30 and 32)
            // hidden.
            FastenersTensionPartialSafetyFactorsType = ModificationFactor.Equation;
            FastenersPartialSafetyFactorsGammaMsTension = 1;
            FastenersShearPartialSafetyFactorsType = ModificationFactor.Equation;
            FastenersPartialSafetyFactorsGammaMsShear = 1;
            LateralTorsionBucklingLambdaLT_x1 = 0.4;
            LateralTorsionBucklingLambdaLT_x2 = 0;
            // Table hides the two alpha_LT values, so their defaults are kept but not compared.
            LateralTorsionBucklingAlphaLTFactorType = ModificationFactor.Table;
            LateralTorsionBucklingAlphaLT_x1 = 0.4;
            LateralTorsionBucklingAlphaLT_x2 = 0.2;
            // Equation hides the constant modification factor (ID 39).
            LateralTorsionBucklingModificationFactorType = ModificationFactor.Equation;
            LateralTorsionBucklingModificationFactor = 1;
            LateralTorsionBucklingBetaFactor = 0.75;
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // Quantities are built from persistence strings that hold a number and a unit.
            MemberLength1 = Quantity.ParsePersistenceString("5 mt");
            SkewAngle = 0;
            ConnEccHrz = Quantity.ParsePersistenceString("0 mm");
            // Top keeps DistTopGirder inactive until the alignment becomes Centered.
            centered = GirderBeamAlignment.Top;
            DistTopGirder = Quantity.ParsePersistenceString("50 mm");
            BeamFlangePosition = BuiltUpIFlangePosition.COG;
            Rotation = SectionRotationAngle.Angle_0;
            Dc1 = Quantity.ParsePersistenceString("0 mm");
            Ct = Quantity.ParsePersistenceString("0 mm");
            Dc2 = Quantity.ParsePersistenceString("0 mm");
            Cb = Quantity.ParsePersistenceString("0 mm");
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SupportFlangePosition = BuiltUpIFlangePosition.COG;
            // A partial-depth plate is the default, which makes the copes, PosC and Lev active,
            // and FlushExtensionDistance and InnerTopBoltBeamFlangeDistance inactive.
            FullDepthEndPlate = false;
            tp = Quantity.ParsePersistenceString("6 mm");
            EndPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            FlushExtensionDistance = Quantity.ParsePersistenceString("15 mm");
            // CenterLocated keeps DistTopEdge inactive.
            PosC = ConnectionPosition.CenterLocated;
            DistTopEdge = Quantity.ParsePersistenceString("70 mm");
            EndPlateWeldsWeld = mDatabase.Welds.Default.Name;
            EndPlateWeldsWeldSize = Quantity.ParsePersistenceString("6 mm");
            Bolt = mDatabase.Bolts.Default.Name;
            // 2 is the smallest row count that HasError accepts.
            Nrow = 2;
            SpaH = Quantity.ParsePersistenceString("90 mm");
            InnerTopBoltBeamFlangeDistance = Quantity.ParsePersistenceString("90 mm");
            SpaV = Quantity.ParsePersistenceString("70 mm");
            Lev = Quantity.ParsePersistenceString("40 mm");
            Leh = Quantity.ParsePersistenceString("40 mm");
            // Standard holes on both parts keep both slot directions inactive.
            SupportPlateBoltHT = HoleTypes.Standard;
            SupportPlateBoltVertSlot = SlotDirection.PostShaped;
            EndPlateBoltHT = HoleTypes.Standard;
            EndPlateBoltVertSlot = SlotDirection.PostShaped;
        }

        #endregion
        #region Algorithms

        /// <summary>
        /// Reports the size of the ID range. VariableName names IDs 1 to 75 and returns an empty
        /// string for any other ID, so this count and all the ID switches must change together when
        /// a variable is added.
        /// </summary>
        protected override int GetDataCount()
        {
            var count = 76;
            return count;
        }

        /// <summary>
        /// Maps each ID to a label from the EN string resources. Some labels repeat: IDs 41 and 54
        /// share one, as do 42, 55 and 59, and 48 and 56. The label alone therefore does not
        /// identify a variable.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000016;
                case 2: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000105;
                case 3: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000009D;
                case 4: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000009E;
                case 5: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000106;
                case 6: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000107;
                case 7: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000108;
                case 8: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000000DA;
                case 9: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000028;
                case 10: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000029;
                case 11: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000002A;
                case 12: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000002B;
                case 13: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000002C;
                case 14: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000002D;
                case 15: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000002E;
                case 16: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000002F;
                case 17: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000030;
                case 18: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000031;
                case 19: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000032;
                case 20: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000033;
                case 21: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000034;
                case 22: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000035;
                case 23: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000036;
                case 24: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000037;
                case 25: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000038;
                case 26: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000039;
                case 27: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000003A;
                case 28: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000003B;
                case 29: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000003C;
                case 30: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000003D;
                case 31: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000003E;
                case 32: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000003F;
                case 33: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000040;
                case 34: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000041;
                case 35: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000042;
                case 36: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000043;
                case 37: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000044;
                case 38: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000045;
                case 39: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000046;
                case 40: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000047;
                case 41: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000048;
                case 42: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000049;
                case 43: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000000A7;
                case 44: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000000DD;
                case 45: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000109;
                case 46: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000120;
                case 47: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000121;
                case 48: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001EA;
                case 49: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000005;
                case 50: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000010B;
                case 51: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000010C;
                case 52: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000010D;
                case 53: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000010E;
                case 54: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000048;
                case 55: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000049;
                case 56: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001EA;
                case 57: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000014C;
                case 58: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000000AA;
                case 59: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000049;
                case 60: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000000AC;
                case 61: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000014D;
                case 62: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000112;
                case 63: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000014E;
                case 64: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000014F;
                case 65: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000000BA;
                case 66: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000114;
                case 67: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000150;
                case 68: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000000C2;
                case 69: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000116;
                case 70: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000117;
                case 71: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000118;
                case 72: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000000E0;
                case 73: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000000E1;
                case 74: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000000BB;
                case 75: return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000000BC;
                // Any ID outside 1 to 75, including 0 and negatives, has no label.
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Checks the one variable whose ID is given and returns a code, or null when the value
        /// passes or the ID has no rule. It does not consult IsActive, so an inactive variable can
        /// still report a code. Several checks share code 6 or 5, and every name check uses 0 for
        /// blank and 1 for not found before its own code.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                // The range is open at 0 and closed at 1, so exactly 1 passes and exactly 0 fails.
                case 2:
                    if ((!((BendingCorrectionFactorKc > 0) && (BendingCorrectionFactorKc <= 1))))
                        return 30;
                    break;
                // The whole bolt-grade string is judged at once. One entry that AreValidBoltGrades
                // rejects fails the full list with code 36.
                case 10:
                    if ((!(AreValidBoltGrades(AllowedBoltGrades))))
                        return 36;
                    break;
                case 12:
                    if ((!(BoltPreloadReductionFactor > 0)))
                        return 6;
                    break;
                // The buckling curve limits string is judged whole by AreValidBucklingCurveLimits.
                case 13:
                    if ((!(AreValidBucklingCurveLimits(BucklingCurveLimits))))
                        return 35;
                    break;
                case 14:
                    if ((!(AlphaCCFactor > 0)))
                        return 6;
                    break;
                // Cases 15 to 28 repeat one rule for each gamma factor, so a value of 0 or below
                // in any of them gives code 6.
                case 15:
                    if ((!(PartialSafetyFactorsGammaM0 > 0)))
                        return 6;
                    break;
                case 16:
                    if ((!(PartialSafetyFactorsGammaM1 > 0)))
                        return 6;
                    break;
                case 17:
                    if ((!(PartialSafetyFactorsGammaM2 > 0)))
                        return 6;
                    break;
                case 18:
                    if ((!(PartialSafetyFactorsGammaM3 > 0)))
                        return 6;
                    break;
                case 19:
                    if ((!(PartialSafetyFactorsGammaM3Ser > 0)))
                        return 6;
                    break;
                case 20:
                    if ((!(PartialSafetyFactorsGammaM4 > 0)))
                        return 6;
                    break;
                case 21:
                    if ((!(PartialSafetyFactorsGammaM5 > 0)))
                        return 6;
                    break;
                case 22:
                    if ((!(PartialSafetyFactorsGammaM6Ser > 0)))
                        return 6;
                    break;
                case 23:
                    if ((!(PartialSafetyFactorsGammaM7 > 0)))
                        return 6;
                    break;
                case 24:
                    if ((!(PartialSafetyFactorsGammaM2Section > 0)))
                        return 6;
                    break;
                case 25:
                    if ((!(PartialSafetyFactorsGammaMc > 0)))
                        return 6;
                    break;
                case 26:
                    if ((!(PartialSafetyFactorsGammaMu > 0)))
                        return 6;
                    break;
                case 27:
                    if ((!(PartialSafetyFactorsGammaMsre > 0)))
                        return 6;
                    break;
                case 28:
                    if ((!(PartialSafetyFactorsGammaMp > 0)))
                        return 6;
                    break;
                // Checked even while the tension type is not Constant and the value is hidden,
                // because HasError ignores IsActive.
                case 30:
                    if ((!(FastenersPartialSafetyFactorsGammaMsTension > 0)))
                        return 6;
                    break;
                case 32:
                    if ((!(FastenersPartialSafetyFactorsGammaMsShear > 0)))
                        return 6;
                    break;
                case 33:
                    if ((!(LateralTorsionBucklingLambdaLT_x1 > 0)))
                        return 6;
                    break;
                case 36:
                    if ((!(LateralTorsionBucklingAlphaLT_x1 > 0)))
                        return 6;
                    break;
                case 39:
                    if ((!(LateralTorsionBucklingModificationFactor > 0)))
                        return 6;
                    break;
                case 40:
                    if ((!(LateralTorsionBucklingBetaFactor > 0)))
                        return 6;
                    break;
                // Blank and unknown names return before the shape tests, so MatchesShape is only
                // reached for names the database holds.
                case 41:
                    if (string.IsNullOrWhiteSpace(BeamSection))
                        return 0;
                    if (mDatabase.Sections[BeamSection] is null)
                        return 1;
                    if (!(MatchesShape(BeamSection, SectionShapes.I, SectionShapes.I)))
                        return 45;
                    if (!((Math.Abs(SkewAngle) > MathEx.ZERO) && MatchesShape(BeamSection, SectionShapes.I)))
                        if (!(Math.Abs(SkewAngle) < 1))
                            return 46;
                    break;
                case 42:
                    if (string.IsNullOrWhiteSpace(BeamPlateMaterial))
                        return 0;
                    if (mDatabase.Materials[BeamPlateMaterial] is null)
                        return 1;
                    if (!(ValidMaterial(BeamPlateMaterial)))
                        return 14;
                    break;
                case 43:
                    if ((!(MemberLength1.ToDouble() > 0)))
                        return 6;
                    break;
                case 44:
                    // The tolerance lets a value a hair over 60 pass, so 60 itself is accepted and
                    // 61 returns code 4.
                    if ((!(Math.Abs(SkewAngle) < 60 + MathEx.ZERO)))
                        return 4;
                    break;
                case 47:
                    // Zero is allowed here, unlike the strictly positive checks that return 6.
                    if ((!(DistTopGirder.ToDouble() >= 0)))
                        return 5;
                    break;
                case 48:
                    if ((!(MatchesShape(BeamSection, SectionShapes.I))))
                        return 2;
                    break;
                case 50:
                    if ((!(Dc1.ToDouble() >= 0)))
                        return 5;
                    break;
                case 51:
                    if ((!(Ct.ToDouble() >= 0)))
                        return 5;
                    break;
                case 52:
                    if ((!(Dc2.ToDouble() >= 0)))
                        return 5;
                    break;
                case 53:
                    if ((!(Cb.ToDouble() >= 0)))
                        return 5;
                    break;
                // The support name follows the same order as the beam name: blank, lookup, then
                // the I-shape test returning 8.
                case 54:
                    if (string.IsNullOrWhiteSpace(SupportSection))
                        return 0;
                    if (mDatabase.Sections[SupportSection] is null)
                        return 1;
                    if (!(MatchesShape(SupportSection, SectionShapes.I)))
                        return 8;
                    break;
                case 55:
                    if (string.IsNullOrWhiteSpace(SupportPlateMaterial))
                        return 0;
                    if (mDatabase.Materials[SupportPlateMaterial] is null)
                        return 1;
                    if (!(ValidMaterial(SupportPlateMaterial)))
                        return 14;
                    break;
                case 56:
                    if ((!(MatchesShape(SupportSection, SectionShapes.I))))
                        return 2;
                    break;
                case 57:
                    if (MatchesShape(BeamSection, SectionShapes.I) && FullDepthEndPlate)
                        return 48;
                    break;
                case 58:
                    if ((!(tp.ToDouble() > 0)))
                        return 6;
                    break;
                case 59:
                    if (string.IsNullOrWhiteSpace(EndPlateMaterial))
                        return 0;
                    if (mDatabase.Materials[EndPlateMaterial] is null)
                        return 1;
                    if (!(ValidMaterial(EndPlateMaterial)))
                        return 14;
                    break;
                case 60:
                    if ((!(FlushExtensionDistance.ToDouble() > 0)))
                        return 6;
                    break;
                case 62:
                    if ((!(DistTopEdge.ToDouble() > 0)))
                        return 6;
                    break;
                case 63:
                    if (string.IsNullOrWhiteSpace(EndPlateWeldsWeld))
                        return 0;
                    if (mDatabase.Welds[EndPlateWeldsWeld] is null)
                        return 1;
                    if (!(ValidWelds(EndPlateWeldsWeld)))
                        return 15;
                    break;
                case 64:
                    if ((!(EndPlateWeldsWeldSize.ToDouble() > 0)))
                        return 6;
                    break;
                case 65:
                    if (string.IsNullOrWhiteSpace(Bolt))
                        return 0;
                    if (mDatabase.Bolts[Bolt] is null)
                        return 1;
                    if (!(ValidBolt(Bolt)))
                        return 16;
                    break;
                case 66:
                    // 2 passes and 1 or 0 return 11.
                    if ((!(Nrow >= 2)))
                        return 11;
                    break;
                case 67:
                    if ((!(SpaH.ToDouble() > 0)))
                        return 6;
                    break;
                case 68:
                    if ((!(InnerTopBoltBeamFlangeDistance.ToDouble() > 0)))
                        return 6;
                    break;
                case 69:
                    if ((!(SpaV.ToDouble() > 0)))
                        return 6;
                    break;
                case 70:
                    if ((!(Lev.ToDouble() > 0)))
                        return 6;
                    break;
                case 71:
                    if ((!(Leh.ToDouble() > 0)))
                        return 6;
                    break;
            }
            // IDs with no case, or whose check passed, fall through to null.
            return null;
        }

        #endregion
        #region Methods

        /// <summary>
        /// Constructor
        /// </summary>
        public EndPlateBG(Guid ID, ConnectionDesignFramework.Database.IConnectionDatabase Database) : base(ID, Database)
        {
            // This must come before AssignDefaultVariablesValue, which reads the database for its
            // default names.
            mDatabase = Database;
            AssignDefaultVariablesValue();
            // Loads is created after the defaults, and the default routine does not assign it, so
            // a reset never replaces the spreadsheet.
            Loads = new LoadsV2AxOpV2MmaxMLT("Loads");
        }

        /// <summary>
        /// Copies the data to Target
        /// </summary>
        public override void CopyDataTo(ConnectionDesignFramework.Framework.IConnection Target)
        {
            // Base data is copied first, then each input, then the spreadsheet.
            base.CopyDataTo(Target);

            // A hard cast, so a target that does not implement IEndPlateBG throws
            // InvalidCastException before any input is written.
            var T = (IEndPlateBG)Target;

            // Every input is copied whatever IsActive says, unlike EqualData, so hidden values
            // travel with the copy as well.
            T.BendingCorrectionFactorKc = this.BendingCorrectionFactorKc;
            T.ShearPlanePassesThroughBoltThreads = this.ShearPlanePassesThroughBoltThreads;
            T.IsCorrosionExposed = this.IsCorrosionExposed;
            T.ConsiderStructuralIntegrity = this.ConsiderStructuralIntegrity;
            T.HasCLTRestraint = this.HasCLTRestraint;
            T.McrCalculationMethod = this.McrCalculationMethod;
            T.OppositeConnection = this.OppositeConnection;
            T.NationalAnnexDescription = this.NationalAnnexDescription;
            T.AllowedBoltGrades = this.AllowedBoltGrades;
            T.TriangularLimitCalculationMethod = this.TriangularLimitCalculationMethod;
            T.BoltPreloadReductionFactor = this.BoltPreloadReductionFactor;
            T.BucklingCurveLimits = this.BucklingCurveLimits;
            T.AlphaCCFactor = this.AlphaCCFactor;
            T.PartialSafetyFactorsGammaM0 = this.PartialSafetyFactorsGammaM0;
            T.PartialSafetyFactorsGammaM1 = this.PartialSafetyFactorsGammaM1;
            T.PartialSafetyFactorsGammaM2 = this.PartialSafetyFactorsGammaM2;
            T.PartialSafetyFactorsGammaM3 = this.PartialSafetyFactorsGammaM3;
            T.PartialSafetyFactorsGammaM3Ser = this.PartialSafetyFactorsGammaM3Ser;
            T.PartialSafetyFactorsGammaM4 = this.PartialSafetyFactorsGammaM4;
            T.PartialSafetyFactorsGammaM5 = this.PartialSafetyFactorsGammaM5;
            T.PartialSafetyFactorsGammaM6Ser = this.PartialSafetyFactorsGammaM6Ser;
            T.PartialSafetyFactorsGammaM7 = this.PartialSafetyFactorsGammaM7;
            T.PartialSafetyFactorsGammaM2Section = this.PartialSafetyFactorsGammaM2Section;
            T.PartialSafetyFactorsGammaMc = this.PartialSafetyFactorsGammaMc;
            T.PartialSafetyFactorsGammaMu = this.PartialSafetyFactorsGammaMu;
            T.PartialSafetyFactorsGammaMsre = this.PartialSafetyFactorsGammaMsre;
            T.PartialSafetyFactorsGammaMp = this.PartialSafetyFactorsGammaMp;
            T.FastenersTensionPartialSafetyFactorsType = this.FastenersTensionPartialSafetyFactorsType;
            T.FastenersPartialSafetyFactorsGammaMsTension = this.FastenersPartialSafetyFactorsGammaMsTension;
            T.FastenersShearPartialSafetyFactorsType = this.FastenersShearPartialSafetyFactorsType;
            T.FastenersPartialSafetyFactorsGammaMsShear = this.FastenersPartialSafetyFactorsGammaMsShear;
            T.LateralTorsionBucklingLambdaLT_x1 = this.LateralTorsionBucklingLambdaLT_x1;
            T.LateralTorsionBucklingLambdaLT_x2 = this.LateralTorsionBucklingLambdaLT_x2;
            T.LateralTorsionBucklingAlphaLTFactorType = this.LateralTorsionBucklingAlphaLTFactorType;
            T.LateralTorsionBucklingAlphaLT_x1 = this.LateralTorsionBucklingAlphaLT_x1;
            T.LateralTorsionBucklingAlphaLT_x2 = this.LateralTorsionBucklingAlphaLT_x2;
            T.LateralTorsionBucklingModificationFactorType = this.LateralTorsionBucklingModificationFactorType;
            T.LateralTorsionBucklingModificationFactor = this.LateralTorsionBucklingModificationFactor;
            T.LateralTorsionBucklingBetaFactor = this.LateralTorsionBucklingBetaFactor;
            T.BeamSection = this.BeamSection;
            T.BeamPlateMaterial = this.BeamPlateMaterial;
            T.MemberLength1 = this.MemberLength1;
            T.SkewAngle = this.SkewAngle;
            T.ConnEccHrz = this.ConnEccHrz;
            T.centered = this.centered;
            T.DistTopGirder = this.DistTopGirder;
            T.BeamFlangePosition = this.BeamFlangePosition;
            T.Rotation = this.Rotation;
            T.Dc1 = this.Dc1;
            T.Ct = this.Ct;
            T.Dc2 = this.Dc2;
            T.Cb = this.Cb;
            T.SupportSection = this.SupportSection;
            T.SupportPlateMaterial = this.SupportPlateMaterial;
            T.SupportFlangePosition = this.SupportFlangePosition;
            T.FullDepthEndPlate = this.FullDepthEndPlate;
            T.tp = this.tp;
            T.EndPlateMaterial = this.EndPlateMaterial;
            T.FlushExtensionDistance = this.FlushExtensionDistance;
            T.PosC = this.PosC;
            T.DistTopEdge = this.DistTopEdge;
            T.EndPlateWeldsWeld = this.EndPlateWeldsWeld;
            T.EndPlateWeldsWeldSize = this.EndPlateWeldsWeldSize;
            T.Bolt = this.Bolt;
            T.Nrow = this.Nrow;
            T.SpaH = this.SpaH;
            T.InnerTopBoltBeamFlangeDistance = this.InnerTopBoltBeamFlangeDistance;
            T.SpaV = this.SpaV;
            T.Lev = this.Lev;
            T.Leh = this.Leh;
            T.SupportPlateBoltHT = this.SupportPlateBoltHT;
            T.SupportPlateBoltVertSlot = this.SupportPlateBoltVertSlot;
            T.EndPlateBoltHT = this.EndPlateBoltHT;
            T.EndPlateBoltVertSlot = this.EndPlateBoltVertSlot;
            // The same target is cast again for the spreadsheet copy.
            CopySpreadsheetsTo((IEndPlateBG)Target);
        }

        /// <summary>
        /// Decides whether a variable is shown and used; IDs without a case here fall to the base
        /// class. EqualData, AcquireData and ObtainEditionVariableData all consult it, so making a
        /// variable inactive also stops it from being compared, read back from the joint or offered
        /// for editing.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                // Kc and the Mcr method are shown only for members without CLT restraint.
                case 2:
                    return !(HasCLTRestraint);
                case 7:
                    return !(HasCLTRestraint);
                // Each fastener gamma value is shown only when its type is Constant.
                case 30:
                    return (FastenersTensionPartialSafetyFactorsType == ModificationFactor.Constant);
                case 32:
                    return (FastenersShearPartialSafetyFactorsType == ModificationFactor.Constant);
                // Both alpha_LT values follow the Equation setting together.
                case 36:
                    return (LateralTorsionBucklingAlphaLTFactorType == ModificationFactor.Equation);
                case 37:
                    return (LateralTorsionBucklingAlphaLTFactorType == ModificationFactor.Equation);
                case 39:
                    return (LateralTorsionBucklingModificationFactorType == ModificationFactor.Constant);
                case 44:
                    return MatchesShape(BeamSection, SectionShapes.I);
                // Shows DistTopGirder only for the Centered alignment.
                case 47:
                    return centered == GirderBeamAlignment.Centered;
                // Beam flange position is never active.
                case 48:
                    return false;
                case 49:
                    return MatchesShape(BeamSection, SectionShapes.I);
                // The four cope inputs disappear with a full-depth plate.
                case 50:
                    return !(FullDepthEndPlate);
                case 51:
                    return !(FullDepthEndPlate);
                case 52:
                    return !(FullDepthEndPlate);
                case 53:
                    return !(FullDepthEndPlate);
                // Support flange position is never active.
                case 56:
                    return false;
                // The flush extension belongs to the full-depth layout, and PosC to the partial
                // one.
                case 60:
                    return (FullDepthEndPlate);
                case 61:
                    return !(FullDepthEndPlate);
                // The top-edge distance needs both a top located position and a partial-depth plate.
                case 62:
                    return (PosC == ConnectionPosition.TopLocated) && (!(FullDepthEndPlate));
                // The inner top bolt distance replaces Lev when the plate is full depth.
                case 68:
                    return (FullDepthEndPlate);
                case 70:
                    return !(FullDepthEndPlate);
                case 73:
                    // Only slotted holes have a direction, so IDs 73 and 75 depend on the hole
                    // type chosen in 72 and 74.
                    return (SupportPlateBoltHT == HoleTypes.LongSlot) || (SupportPlateBoltHT == HoleTypes.OversizedSlot);
                case 75:
                    return (EndPlateBoltHT == HoleTypes.LongSlot) || (EndPlateBoltHT == HoleTypes.OversizedSlot);
            }
            return base.IsActive(ID);
        }

        /// <summary>
        /// Compares two connections input by input and stops at the first difference. Doubles count
        /// as equal within MathEx.ZERO, strings are compared ordinally without regard to case, and
        /// enums, bools, ints and Quantities use !=. Which IDs count is decided by this instance's
        /// IsActive, not Other's, so a field hidden here is skipped even when it differs. Neither
        /// Loads nor base-class data is compared.
        /// </summary>
        public override bool EqualData(ConnectionDesignFramework.Framework.CDFConnection Other)
        {
            // A null Other or a different connection type is never equal.
            if (!(Other is EndPlateBG))
                return false;
            var TypedOther = (EndPlateBG)Other;
            // With the default HasCLTRestraint, ID 2 is inactive, so two connections that differ
            // only in Kc compare equal.
            if (IsActive(2) && Math.Abs(TypedOther.BendingCorrectionFactorKc - this.BendingCorrectionFactorKc) > MathEx.ZERO)
                return false;
            if (IsActive(3) && TypedOther.ShearPlanePassesThroughBoltThreads != this.ShearPlanePassesThroughBoltThreads)
                return false;
            if (IsActive(4) && TypedOther.IsCorrosionExposed != this.IsCorrosionExposed)
                return false;
            if (IsActive(5) && TypedOther.ConsiderStructuralIntegrity != this.ConsiderStructuralIntegrity)
                return false;
            if (IsActive(6) && TypedOther.HasCLTRestraint != this.HasCLTRestraint)
                return false;
            if (IsActive(7) && TypedOther.McrCalculationMethod != this.McrCalculationMethod)
                return false;
            if (IsActive(8) && TypedOther.OppositeConnection != this.OppositeConnection)
                return false;
            // String inputs differing only in case, such as "abc" and "ABC", compare equal.
            if (IsActive(9) && (!string.Equals(TypedOther.NationalAnnexDescription, this.NationalAnnexDescription, StringComparison.OrdinalIgnoreCase)))
                return false;
            if (IsActive(10) && (!string.Equals(TypedOther.AllowedBoltGrades, this.AllowedBoltGrades, StringComparison.OrdinalIgnoreCase)))
                return false;
            if (IsActive(11) && TypedOther.TriangularLimitCalculationMethod != this.TriangularLimitCalculationMethod)
                return false;
            if (IsActive(12) && Math.Abs(TypedOther.BoltPreloadReductionFactor - this.BoltPreloadReductionFactor) > MathEx.ZERO)
                return false;
            if (IsActive(13) && (!string.Equals(TypedOther.BucklingCurveLimits, this.BucklingCurveLimits, StringComparison.OrdinalIgnoreCase)))
                return false;
            if (IsActive(14) && Math.Abs(TypedOther.AlphaCCFactor - this.AlphaCCFactor) > MathEx.ZERO)
                return false;
            if (IsActive(15) && Math.Abs(TypedOther.PartialSafetyFactorsGammaM0 - this.PartialSafetyFactorsGammaM0) > MathEx.ZERO)
                return false;
            if (IsActive(16) && Math.Abs(TypedOther.PartialSafetyFactorsGammaM1 - this.PartialSafetyFactorsGammaM1) > MathEx.ZERO)
                return false;
            if (IsActive(17) && Math.Abs(TypedOther.PartialSafetyFactorsGammaM2 - this.PartialSafetyFactorsGammaM2) > MathEx.ZERO)
                return false;
            if (IsActive(18) && Math.Abs(TypedOther.PartialSafetyFactorsGammaM3 - this.PartialSafetyFactorsGammaM3) > MathEx.ZERO)
                return false;
            if (IsActive(19) && Math.Abs(TypedOther.PartialSafetyFactorsGammaM3Ser - this.PartialSafetyFactorsGammaM3Ser) > MathEx.ZERO)
                return false;
            if (IsActive(20) && Math.Abs(TypedOther.PartialSafetyFactorsGammaM4 - this.PartialSafetyFactorsGammaM4) > MathEx.ZERO)
                return false;
            if (IsActive(21) && Math.Abs(TypedOther.PartialSafetyFactorsGammaM5 - this.PartialSafetyFactorsGammaM5) > MathEx.ZERO)
                return false;
            if (IsActive(22) && Math.Abs(TypedOther.PartialSafetyFactorsGammaM6Ser - this.PartialSafetyFactorsGammaM6Ser) > MathEx.ZERO)
                return false;
            if (IsActive(23) && Math.Abs(TypedOther.PartialSafetyFactorsGammaM7 - this.PartialSafetyFactorsGammaM7) > MathEx.ZERO)
                return false;
            if (IsActive(24) && Math.Abs(TypedOther.PartialSafetyFactorsGammaM2Section - this.PartialSafetyFactorsGammaM2Section) > MathEx.ZERO)
                return false;
            if (IsActive(25) && Math.Abs(TypedOther.PartialSafetyFactorsGammaMc - this.PartialSafetyFactorsGammaMc) > MathEx.ZERO)
                return false;
            if (IsActive(26) && Math.Abs(TypedOther.PartialSafetyFactorsGammaMu - this.PartialSafetyFactorsGammaMu) > MathEx.ZERO)
                return false;
            if (IsActive(27) && Math.Abs(TypedOther.PartialSafetyFactorsGammaMsre - this.PartialSafetyFactorsGammaMsre) > MathEx.ZERO)
                return false;
            if (IsActive(28) && Math.Abs(TypedOther.PartialSafetyFactorsGammaMp - this.PartialSafetyFactorsGammaMp) > MathEx.ZERO)
                return false;
            if (IsActive(29) && TypedOther.FastenersTensionPartialSafetyFactorsType != this.FastenersTensionPartialSafetyFactorsType)
                return false;
            if (IsActive(30) && Math.Abs(TypedOther.FastenersPartialSafetyFactorsGammaMsTension - this.FastenersPartialSafetyFactorsGammaMsTension) > MathEx.ZERO)
                return false;
            if (IsActive(31) && TypedOther.FastenersShearPartialSafetyFactorsType != this.FastenersShearPartialSafetyFactorsType)
                return false;
            if (IsActive(32) && Math.Abs(TypedOther.FastenersPartialSafetyFactorsGammaMsShear - this.FastenersPartialSafetyFactorsGammaMsShear) > MathEx.ZERO)
                return false;
            if (IsActive(33) && Math.Abs(TypedOther.LateralTorsionBucklingLambdaLT_x1 - this.LateralTorsionBucklingLambdaLT_x1) > MathEx.ZERO)
                return false;
            if (IsActive(34) && Math.Abs(TypedOther.LateralTorsionBucklingLambdaLT_x2 - this.LateralTorsionBucklingLambdaLT_x2) > MathEx.ZERO)
                return false;
            if (IsActive(35) && TypedOther.LateralTorsionBucklingAlphaLTFactorType != this.LateralTorsionBucklingAlphaLTFactorType)
                return false;
            if (IsActive(36) && Math.Abs(TypedOther.LateralTorsionBucklingAlphaLT_x1 - this.LateralTorsionBucklingAlphaLT_x1) > MathEx.ZERO)
                return false;
            if (IsActive(37) && Math.Abs(TypedOther.LateralTorsionBucklingAlphaLT_x2 - this.LateralTorsionBucklingAlphaLT_x2) > MathEx.ZERO)
                return false;
            if (IsActive(38) && TypedOther.LateralTorsionBucklingModificationFactorType != this.LateralTorsionBucklingModificationFactorType)
                return false;
            if (IsActive(39) && Math.Abs(TypedOther.LateralTorsionBucklingModificationFactor - this.LateralTorsionBucklingModificationFactor) > MathEx.ZERO)
                return false;
            if (IsActive(40) && Math.Abs(TypedOther.LateralTorsionBucklingBetaFactor - this.LateralTorsionBucklingBetaFactor) > MathEx.ZERO)
                return false;
            if (IsActive(41) && (!string.Equals(TypedOther.BeamSection, this.BeamSection, StringComparison.OrdinalIgnoreCase)))
                return false;
            if (IsActive(42) && (!string.Equals(TypedOther.BeamPlateMaterial, this.BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)))
                return false;
            // Quantities are compared with !=, without the MathEx.ZERO tolerance used for doubles.
            if (IsActive(43) && TypedOther.MemberLength1 != this.MemberLength1)
                return false;
            if (IsActive(44) && Math.Abs(TypedOther.SkewAngle - this.SkewAngle) > MathEx.ZERO)
                return false;
            if (IsActive(45) && TypedOther.ConnEccHrz != this.ConnEccHrz)
                return false;
            if (IsActive(46) && TypedOther.centered != this.centered)
                return false;
            if (IsActive(47) && TypedOther.DistTopGirder != this.DistTopGirder)
                return false;
            if (IsActive(48) && TypedOther.BeamFlangePosition != this.BeamFlangePosition)
                return false;
            if (IsActive(49) && TypedOther.Rotation != this.Rotation)
                return false;
            if (IsActive(50) && TypedOther.Dc1 != this.Dc1)
                return false;
            if (IsActive(51) && TypedOther.Ct != this.Ct)
                return false;
            if (IsActive(52) && TypedOther.Dc2 != this.Dc2)
                return false;
            if (IsActive(53) && TypedOther.Cb != this.Cb)
                return false;
            if (IsActive(54) && (!string.Equals(TypedOther.SupportSection, this.SupportSection, StringComparison.OrdinalIgnoreCase)))
                return false;
            if (IsActive(55) && (!string.Equals(TypedOther.SupportPlateMaterial, this.SupportPlateMaterial, StringComparison.OrdinalIgnoreCase)))
                return false;
            if (IsActive(56) && TypedOther.SupportFlangePosition != this.SupportFlangePosition)
                return false;
            if (IsActive(57) && TypedOther.FullDepthEndPlate != this.FullDepthEndPlate)
                return false;
            if (IsActive(58) && TypedOther.tp != this.tp)
                return false;
            if (IsActive(59) && (!string.Equals(TypedOther.EndPlateMaterial, this.EndPlateMaterial, StringComparison.OrdinalIgnoreCase)))
                return false;
            if (IsActive(60) && TypedOther.FlushExtensionDistance != this.FlushExtensionDistance)
                return false;
            if (IsActive(61) && TypedOther.PosC != this.PosC)
                return false;
            if (IsActive(62) && TypedOther.DistTopEdge != this.DistTopEdge)
                return false;
            if (IsActive(63) && (!string.Equals(TypedOther.EndPlateWeldsWeld, this.EndPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)))
                return false;
            if (IsActive(64) && TypedOther.EndPlateWeldsWeldSize != this.EndPlateWeldsWeldSize)
                return false;
            if (IsActive(65) && (!string.Equals(TypedOther.Bolt, this.Bolt, StringComparison.OrdinalIgnoreCase)))
                return false;
            if (IsActive(66) && TypedOther.Nrow != this.Nrow)
                return false;
            if (IsActive(67) && TypedOther.SpaH != this.SpaH)
                return false;
            if (IsActive(68) && TypedOther.InnerTopBoltBeamFlangeDistance != this.InnerTopBoltBeamFlangeDistance)
                return false;
            if (IsActive(69) && TypedOther.SpaV != this.SpaV)
                return false;
            if (IsActive(70) && TypedOther.Lev != this.Lev)
                return false;
            if (IsActive(71) && TypedOther.Leh != this.Leh)
                return false;
            if (IsActive(72) && TypedOther.SupportPlateBoltHT != this.SupportPlateBoltHT)
                return false;
            if (IsActive(73) && TypedOther.SupportPlateBoltVertSlot != this.SupportPlateBoltVertSlot)
                return false;
            if (IsActive(74) && TypedOther.EndPlateBoltHT != this.EndPlateBoltHT)
                return false;
            if (IsActive(75) && TypedOther.EndPlateBoltVertSlot != this.EndPlateBoltVertSlot)
                return false;
            // Reached only when every active input matches.
            return true;
        }

        /// <summary>
        /// Pushes the inputs into the design joint and, when given, the design parameters. Joint
        /// must be a SimpleEndPlateJoint (hard cast). DesignParameters may be any object, and all
        /// DP writes are skipped when it is not DesignParametersEN. Members, geometry and the bolt
        /// layout always reach the joint, while national annex values and the member length need
        /// DP.
        /// </summary>
        public override void AssingData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
        {
            var J = (SimpleEndPlateJoint)Joint;
            var DP = DesignParameters as DesignParametersEN;
            // Each design-parameter write is guarded on its own, so a null DP skips all of them
            // but none of the joint writes.
            if (DP != null)
                DP.BendingCorrectionFactorKc = BendingCorrectionFactorKc;
            if (DP != null)
                DP.ShearPlanePassesThroughBoltThreads = ShearPlanePassesThroughBoltThreads;
            if (DP != null)
                DP.IsCorrosionExposed = IsCorrosionExposed;
            if (DP != null)
                DP.ConsiderStructuralIntegrity = ConsiderStructuralIntegrity;
            if (DP != null)
                DP.HasCLTRestraint = HasCLTRestraint;
            if (DP != null)
                DP.McrCalculationMethod = McrCalculationMethod;
            if (DP != null)
                DP.HasOppositeConnectionOnWeb = OppositeConnection;
            // The joint gets the opposite-connection flag even when there are no design
            // parameters.
            J.HasOppositeBeam = OppositeConnection;
            if (DP != null)
                DP.NationalAnnexParameters.Description = NationalAnnexDescription;
            if (DP != null)
                DP.NationalAnnexParameters.AllowedBoltGradesStr = AllowedBoltGrades;
            if (DP != null)
                DP.NationalAnnexParameters.EffectiveResistancesOfBoltRows = TriangularLimitCalculationMethod;
            if (DP != null)
                DP.NationalAnnexParameters.BoltPreloadReductionFactor = BoltPreloadReductionFactor;
            if (DP != null)
                DP.NationalAnnexParameters.BucklingCurveLimitsStr = BucklingCurveLimits;
            if (DP != null)
                DP.NationalAnnexParameters.AlphaCCFactor = AlphaCCFactor;
            if (DP != null)
                DP.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0 = PartialSafetyFactorsGammaM0;
            if (DP != null)
                DP.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1 = PartialSafetyFactorsGammaM1;
            if (DP != null)
                DP.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2 = PartialSafetyFactorsGammaM2;
            if (DP != null)
                DP.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3 = PartialSafetyFactorsGammaM3;
            if (DP != null)
                DP.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3Ser = PartialSafetyFactorsGammaM3Ser;
            if (DP != null)
                DP.NationalAnnexParameters.PartialSafetyFactorsData.gammaM4 = PartialSafetyFactorsGammaM4;
            if (DP != null)
                DP.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5 = PartialSafetyFactorsGammaM5;
            if (DP != null)
                DP.NationalAnnexParameters.PartialSafetyFactorsData.gammaM6Ser = PartialSafetyFactorsGammaM6Ser;
            if (DP != null)
                DP.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7 = PartialSafetyFactorsGammaM7;
            if (DP != null)
                DP.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2Section = PartialSafetyFactorsGammaM2Section;
            if (DP != null)
                DP.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc = PartialSafetyFactorsGammaMc;
            if (DP != null)
                DP.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu = PartialSafetyFactorsGammaMu;
            if (DP != null)
                DP.NationalAnnexParameters.PartialSafetyFactorsData.gammaMsre = PartialSafetyFactorsGammaMsre;
            if (DP != null)
                DP.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp = PartialSafetyFactorsGammaMp;
            if (DP != null)
                DP.NationalAnnexParameters.FastenersGammaFactorsData.TensionSafetyFactorType = FastenersTensionPartialSafetyFactorsType;
            if (DP != null)
                DP.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsTensionValue = FastenersPartialSafetyFactorsGammaMsTension;
            if (DP != null)
                DP.NationalAnnexParameters.FastenersGammaFactorsData.ShearSafetyFactorType = FastenersShearPartialSafetyFactorsType;
            if (DP != null)
                DP.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsShearValue = FastenersPartialSafetyFactorsGammaMsShear;
            if (DP != null)
                DP.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x1 = LateralTorsionBucklingLambdaLT_x1;
            if (DP != null)
                DP.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x2 = LateralTorsionBucklingLambdaLT_x2;
            if (DP != null)
                DP.NationalAnnexParameters.LateralTorsionBucklingData.alphaLTFactorType = LateralTorsionBucklingAlphaLTFactorType;
            if (DP != null)
                DP.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x1 = LateralTorsionBucklingAlphaLT_x1;
            if (DP != null)
                DP.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x2 = LateralTorsionBucklingAlphaLT_x2;
            if (DP != null)
                DP.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorType = LateralTorsionBucklingModificationFactorType;
            if (DP != null)
                DP.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorValue = LateralTorsionBucklingModificationFactor;
            if (DP != null)
                DP.NationalAnnexParameters.LateralTorsionBucklingData.BetaFactor = LateralTorsionBucklingBetaFactor;
            // Names become database objects here. A name that the database does not hold gives the
            // joint the same null result that HasError reports as code 1.
            J.BeamSection = mDatabase.Sections[BeamSection];
            J.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            // The member length is the only geometric value that goes to DP instead of the joint.
            if (DP != null)
                DP.MemberLength1 = MemberLength1.ToDouble();
            J.SkewAngle = SkewAngle;
            J.HorizontalEccentricity = ConnEccHrz.ToDouble();
            J.CenteredMembers = centered;
            J.DistTopGirder = DistTopGirder.ToDouble();
            J.BeamFlangePosition = BeamFlangePosition;
            J.Rotation = Rotation;
            // The cope inputs map as follows: Dc1 to top depth, Ct to top length, Dc2 to bottom
            // depth and Cb to bottom length.
            J.TopCopeDepth = Dc1.ToDouble();
            J.TopCopeLength = Ct.ToDouble();
            J.BottomCopeDepth = Dc2.ToDouble();
            J.BottomCopeLength = Cb.ToDouble();
            J.SupportSection = mDatabase.Sections[SupportSection];
            J.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
            J.SupportFlangePosition = SupportFlangePosition;
            J.FullDepthEndPlate = FullDepthEndPlate;
            J.EndPlateThickness = tp.ToDouble();
            J.Material = mDatabase.Materials[EndPlateMaterial];
            J.FlushExtensionDistance = FlushExtensionDistance.ToDouble();
            J.PosOfConnection = PosC;
            J.DistTopEdge = DistTopEdge.ToDouble();
            J.WeldBeam = mDatabase.Welds[EndPlateWeldsWeld];
            J.BeamWeldSize = EndPlateWeldsWeldSize.ToDouble();
            // The single Bolt input is used for the support bolts, and the hole types are set
            // separately for the support and the end plate.
            J.BoltsSupport = mDatabase.Bolts[Bolt];
            J.EndPlateSupportNrow = Nrow;
            J.EndPlateSupportSpaH = SpaH.ToDouble();
            J.InnerTopBoltBeamFlangeDistance = InnerTopBoltBeamFlangeDistance.ToDouble();
            J.EndPlateSupportSpaV = SpaV.ToDouble();
            J.EndPlateSupportLeV = Lev.ToDouble();
            J.EndPlateSupportLeH = Leh.ToDouble();
            J.SupportHoleType = SupportPlateBoltHT;
            J.SupportVertSlot = SupportPlateBoltVertSlot;
            J.EndPlateSupportHoleType = EndPlateBoltHT;
            J.EndPlateSupportVertSlot = EndPlateBoltVertSlot;
            // These three are not inputs. Every EndPlateBG joint is set as beam-to-girder, with
            // two bolt columns and ConnectionTypeTwo.
            J.SupportPositionType = JointType.BeamToGirder;
            J.EndPlateSupportNcol = 2;
            J.SupportConnectionType = ConnectionTypes.ConnectionTypeTwo;
            // Called after all assignments, so the joint recomputes from the complete set of
            // values.
            J.UpdateData();
        }

        /// <summary>
        /// Reads values back from the joint, the reverse of AssingData for the member and geometry
        /// inputs only. Each field is taken only when its ID is active, and named objects only when
        /// the joint holds one, so a null section keeps the current name. National annex values,
        /// MemberLength1 and Loads stay as they are; only the joint is read.
        /// </summary>
        public override void AcquireData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
        {
            var J = (SimpleEndPlateJoint)Joint;
            if (IsActive(41) && J.BeamSection != null)
                BeamSection = J.BeamSection.Name;
            if (IsActive(42) && J.BeamMaterial != null)
                BeamPlateMaterial = J.BeamMaterial.Name;
            if (IsActive(44))
                SkewAngle = J.SkewAngle;
            // Each quantity is rebuilt by Quantity.FromSample from the joint's double, with the
            // current Quantity passed as the sample.
            if (IsActive(45))
                ConnEccHrz = Quantity.FromSample(J.HorizontalEccentricity, ConnEccHrz);
            if (IsActive(46))
                centered = J.CenteredMembers;
            if (IsActive(47))
                DistTopGirder = Quantity.FromSample(J.DistTopGirder, DistTopGirder);
            // Never taken, because IsActive always returns false for ID 48; the same holds for ID
            // 56 below.
            if (IsActive(48))
                BeamFlangePosition = J.BeamFlangePosition;
            if (IsActive(49))
                Rotation = J.Rotation;
            if (IsActive(50))
                Dc1 = Quantity.FromSample(J.TopCopeDepth, Dc1);
            if (IsActive(51))
                Ct = Quantity.FromSample(J.TopCopeLength, Ct);
            if (IsActive(52))
                Dc2 = Quantity.FromSample(J.BottomCopeDepth, Dc2);
            if (IsActive(53))
                Cb = Quantity.FromSample(J.BottomCopeLength, Cb);
            if (IsActive(54) && J.SupportSection != null)
                SupportSection = J.SupportSection.Name;
            if (IsActive(55) && J.SupportMaterial != null)
                SupportPlateMaterial = J.SupportMaterial.Name;
            if (IsActive(56))
                SupportFlangePosition = J.SupportFlangePosition;
            if (IsActive(57))
                FullDepthEndPlate = J.FullDepthEndPlate;
            if (IsActive(58))
                tp = Quantity.FromSample(J.EndPlateThickness, tp);
            if (IsActive(59) && J.Material != null)
                EndPlateMaterial = J.Material.Name;
            if (IsActive(60))
                FlushExtensionDistance = Quantity.FromSample(J.FlushExtensionDistance, FlushExtensionDistance);
            if (IsActive(61))
                PosC = J.PosOfConnection;
            if (IsActive(62))
                DistTopEdge = Quantity.FromSample(J.DistTopEdge, DistTopEdge);
            if (IsActive(63) && J.WeldBeam != null)
                EndPlateWeldsWeld = J.WeldBeam.Name;
            if (IsActive(64))
                EndPlateWeldsWeldSize = Quantity.FromSample(J.BeamWeldSize, EndPlateWeldsWeldSize);
            if (IsActive(65) && J.BoltsSupport != null)
                Bolt = J.BoltsSupport.Name;
            if (IsActive(66))
                Nrow = J.EndPlateSupportNrow;
            if (IsActive(67))
                SpaH = Quantity.FromSample(J.EndPlateSupportSpaH, SpaH);
            if (IsActive(68))
                InnerTopBoltBeamFlangeDistance = Quantity.FromSample(J.InnerTopBoltBeamFlangeDistance, InnerTopBoltBeamFlangeDistance);
            if (IsActive(69))
                SpaV = Quantity.FromSample(J.EndPlateSupportSpaV, SpaV);
            if (IsActive(70))
                Lev = Quantity.FromSample(J.EndPlateSupportLeV, Lev);
            if (IsActive(71))
                Leh = Quantity.FromSample(J.EndPlateSupportLeH, Leh);
            if (IsActive(72))
                SupportPlateBoltHT = J.SupportHoleType;
            if (IsActive(73))
                SupportPlateBoltVertSlot = J.SupportVertSlot;
            if (IsActive(74))
                EndPlateBoltHT = J.EndPlateSupportHoleType;
            if (IsActive(75))
                EndPlateBoltVertSlot = J.EndPlateSupportVertSlot;
        }

        /// <summary>
        /// Reset the data to default values
        /// </summary>
        public override void ResetToDefaults()
        {
            // Loads keeps its current content, since the default routine does not set it.
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Writes the base data, then the Loads spreadsheet, then each input under a key equal to
        /// its property name. Enums are stored as ints, so renumbering an enum changes what stored
        /// data reads back as. Quantities go through QuantityRepositoryTools. The keys here must
        /// match those in Load exactly.
        /// </summary>
        public override void Save(General.DataRepository.IData Data)
        {
            base.Save(Data);
            // The spreadsheet is stored under "Loads", the same key that Load reads.
            Loads.SaveToRepository("Loads", Data);
            Data.Write("BendingCorrectionFactorKc", BendingCorrectionFactorKc);
            Data.Write("ShearPlanePassesThroughBoltThreads", ShearPlanePassesThroughBoltThreads);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("ConsiderStructuralIntegrity", ConsiderStructuralIntegrity);
            Data.Write("HasCLTRestraint", HasCLTRestraint);
            Data.Write("McrCalculationMethod", (int)McrCalculationMethod);
            Data.Write("OppositeConnection", OppositeConnection);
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
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            General.Core.QuantityRepositoryTools.Write(Data, "MemberLength1", MemberLength1);
            Data.Write("SkewAngle", SkewAngle);
            General.Core.QuantityRepositoryTools.Write(Data, "ConnEccHrz", ConnEccHrz);
            Data.Write("centered", (int)centered);
            General.Core.QuantityRepositoryTools.Write(Data, "DistTopGirder", DistTopGirder);
            Data.Write("BeamFlangePosition", (int)BeamFlangePosition);
            Data.Write("Rotation", (int)Rotation);
            General.Core.QuantityRepositoryTools.Write(Data, "Dc1", Dc1);
            General.Core.QuantityRepositoryTools.Write(Data, "Ct", Ct);
            General.Core.QuantityRepositoryTools.Write(Data, "Dc2", Dc2);
            General.Core.QuantityRepositoryTools.Write(Data, "Cb", Cb);
            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportPlateMaterial", SupportPlateMaterial);
            Data.Write("SupportFlangePosition", (int)SupportFlangePosition);
            Data.Write("FullDepthEndPlate", FullDepthEndPlate);
            General.Core.QuantityRepositoryTools.Write(Data, "tp", tp);
            Data.Write("EndPlateMaterial", EndPlateMaterial);
            General.Core.QuantityRepositoryTools.Write(Data, "FlushExtensionDistance", FlushExtensionDistance);
            Data.Write("PosC", (int)PosC);
            General.Core.QuantityRepositoryTools.Write(Data, "DistTopEdge", DistTopEdge);
            Data.Write("EndPlateWeldsWeld", EndPlateWeldsWeld);
            General.Core.QuantityRepositoryTools.Write(Data, "EndPlateWeldsWeldSize", EndPlateWeldsWeldSize);
            Data.Write("Bolt", Bolt);
            Data.Write("Nrow", Nrow);
            General.Core.QuantityRepositoryTools.Write(Data, "SpaH", SpaH);
            General.Core.QuantityRepositoryTools.Write(Data, "InnerTopBoltBeamFlangeDistance", InnerTopBoltBeamFlangeDistance);
            General.Core.QuantityRepositoryTools.Write(Data, "SpaV", SpaV);
            General.Core.QuantityRepositoryTools.Write(Data, "Lev", Lev);
            General.Core.QuantityRepositoryTools.Write(Data, "Leh", Leh);
            Data.Write("SupportPlateBoltHT", (int)SupportPlateBoltHT);
            Data.Write("SupportPlateBoltVertSlot", (int)SupportPlateBoltVertSlot);
            Data.Write("EndPlateBoltHT", (int)EndPlateBoltHT);
            Data.Write("EndPlateBoltVertSlot", (int)EndPlateBoltVertSlot);
        }

        /// <summary>
        /// Mirrors Save with the same keys and order. Each read is given the current value as its
        /// second argument, which after construction is the default. Stored ints are cast back to
        /// their enums with a plain C# cast, which does not check whether the value is a defined
        /// member.
        /// </summary>
        public override void Load(General.DataRepository.IData Data)
        {
            base.Load(Data);
            // The spreadsheet is read into the existing Loads object.
            Loads.ReadFromRepository(Data, "Loads");
            BendingCorrectionFactorKc = Data.Read("BendingCorrectionFactorKc", BendingCorrectionFactorKc);
            ShearPlanePassesThroughBoltThreads = Data.Read("ShearPlanePassesThroughBoltThreads", ShearPlanePassesThroughBoltThreads);
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            ConsiderStructuralIntegrity = Data.Read("ConsiderStructuralIntegrity", ConsiderStructuralIntegrity);
            HasCLTRestraint = Data.Read("HasCLTRestraint", HasCLTRestraint);
            McrCalculationMethod = (ElasticBucklingMomentMethod)Data.Read("McrCalculationMethod", (int)McrCalculationMethod);
            OppositeConnection = Data.Read("OppositeConnection", OppositeConnection);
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
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            MemberLength1 = General.Core.QuantityRepositoryTools.Read(Data, "MemberLength1", MemberLength1);
            SkewAngle = Data.Read("SkewAngle", SkewAngle);
            ConnEccHrz = General.Core.QuantityRepositoryTools.Read(Data, "ConnEccHrz", ConnEccHrz);
            centered = (GirderBeamAlignment)Data.Read("centered", (int)centered);
            DistTopGirder = General.Core.QuantityRepositoryTools.Read(Data, "DistTopGirder", DistTopGirder);
            BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
            Rotation = (SectionRotationAngle)Data.Read("Rotation", (int)Rotation);
            Dc1 = General.Core.QuantityRepositoryTools.Read(Data, "Dc1", Dc1);
            Ct = General.Core.QuantityRepositoryTools.Read(Data, "Ct", Ct);
            Dc2 = General.Core.QuantityRepositoryTools.Read(Data, "Dc2", Dc2);
            Cb = General.Core.QuantityRepositoryTools.Read(Data, "Cb", Cb);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
            SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);
            FullDepthEndPlate = Data.Read("FullDepthEndPlate", FullDepthEndPlate);
            tp = General.Core.QuantityRepositoryTools.Read(Data, "tp", tp);
            EndPlateMaterial = Data.Read("EndPlateMaterial", EndPlateMaterial);
            FlushExtensionDistance = General.Core.QuantityRepositoryTools.Read(Data, "FlushExtensionDistance", FlushExtensionDistance);
            PosC = (ConnectionPosition)Data.Read("PosC", (int)PosC);
            DistTopEdge = General.Core.QuantityRepositoryTools.Read(Data, "DistTopEdge", DistTopEdge);
            EndPlateWeldsWeld = Data.Read("EndPlateWeldsWeld", EndPlateWeldsWeld);
            EndPlateWeldsWeldSize = General.Core.QuantityRepositoryTools.Read(Data, "EndPlateWeldsWeldSize", EndPlateWeldsWeldSize);
            Bolt = Data.Read("Bolt", Bolt);
            Nrow = Data.Read("Nrow", Nrow);
            SpaH = General.Core.QuantityRepositoryTools.Read(Data, "SpaH", SpaH);
            InnerTopBoltBeamFlangeDistance = General.Core.QuantityRepositoryTools.Read(Data, "InnerTopBoltBeamFlangeDistance", InnerTopBoltBeamFlangeDistance);
            SpaV = General.Core.QuantityRepositoryTools.Read(Data, "SpaV", SpaV);
            Lev = General.Core.QuantityRepositoryTools.Read(Data, "Lev", Lev);
            Leh = General.Core.QuantityRepositoryTools.Read(Data, "Leh", Leh);
            SupportPlateBoltHT = (HoleTypes)Data.Read("SupportPlateBoltHT", (int)SupportPlateBoltHT);
            SupportPlateBoltVertSlot = (SlotDirection)Data.Read("SupportPlateBoltVertSlot", (int)SupportPlateBoltVertSlot);
            EndPlateBoltHT = (HoleTypes)Data.Read("EndPlateBoltHT", (int)EndPlateBoltHT);
            EndPlateBoltVertSlot = (SlotDirection)Data.Read("EndPlateBoltVertSlot", (int)EndPlateBoltVertSlot);
        }

        /// <summary>
        /// Returns the text to edit for one variable. Location must be 0, otherwise
        /// ArgumentException. VariableName uses its own numbering, which each case maps to a
        /// variable ID: 15 gives ID 41 (BeamSection) and 11 gives ID 64 (weld size). An unlisted
        /// number throws ArgumentException, while a listed but inactive variable gives
        /// CreateAsInvalid.
        /// </summary>
        public override ConnectionDesignFramework.Framework.EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            if (Location != 0)
                throw new ArgumentException();
            switch (VariableName)
            {
                case 15:
                    if (IsActive(41))
                        return new ConnectionDesignFramework.Framework.EditionVariableData(41, BeamSection, null, null);
                    break;
                case 16:
                    if (IsActive(42))
                        return new ConnectionDesignFramework.Framework.EditionVariableData(42, BeamPlateMaterial, null, null);
                    break;
                case 12:
                    // The skew is a plain double, so it is formatted with ToSmartString and the
                    // default DataType instead of through a unit system.
                    if (IsActive(44))
                        return new ConnectionDesignFramework.Framework.EditionVariableData(44, General.Core.DoubleExtension.ToSmartString(SkewAngle, default(General.Core.DataType)), null, null);
                    break;
                case 86:
                    if (IsActive(45))
                        return new ConnectionDesignFramework.Framework.EditionVariableData(45, CoreExtensions.ToSmartString(General.Core.QuantityExtensions.ToUnitSystem(ConnEccHrz)), null, null);
                    break;
                case 18:
                    if (IsActive(50))
                        return new ConnectionDesignFramework.Framework.EditionVariableData(50, CoreExtensions.ToSmartString(General.Core.QuantityExtensions.ToUnitSystem(Dc1)), null, null);
                    break;
                case 17:
                    if (IsActive(51))
                        return new ConnectionDesignFramework.Framework.EditionVariableData(51, CoreExtensions.ToSmartString(General.Core.QuantityExtensions.ToUnitSystem(Ct)), null, null);
                    break;
                case 20:
                    if (IsActive(52))
                        return new ConnectionDesignFramework.Framework.EditionVariableData(52, CoreExtensions.ToSmartString(General.Core.QuantityExtensions.ToUnitSystem(Dc2)), null, null);
                    break;
                case 19:
                    if (IsActive(53))
                        return new ConnectionDesignFramework.Framework.EditionVariableData(53, CoreExtensions.ToSmartString(General.Core.QuantityExtensions.ToUnitSystem(Cb)), null, null);
                    break;
                case 35:
                    if (IsActive(54))
                        return new ConnectionDesignFramework.Framework.EditionVariableData(54, SupportSection, null, null);
                    break;
                case 36:
                    if (IsActive(55))
                        return new ConnectionDesignFramework.Framework.EditionVariableData(55, SupportPlateMaterial, null, null);
                    break;
                case 50:
                    if (IsActive(58))
                        return new ConnectionDesignFramework.Framework.EditionVariableData(58, CoreExtensions.ToSmartString(General.Core.QuantityExtensions.ToUnitSystem(tp)), null, null);
                    break;
                case 54:
                    if (IsActive(59))
                        return new ConnectionDesignFramework.Framework.EditionVariableData(59, EndPlateMaterial, null, null);
                    break;
                case 95:
                    if (IsActive(60))
                        return new ConnectionDesignFramework.Framework.EditionVariableData(60, CoreExtensions.ToSmartString(General.Core.QuantityExtensions.ToUnitSystem(FlushExtensionDistance)), null, null);
                    break;
                case 11:
                    // Only the weld size passes "z" as the third argument.
                    if (IsActive(64))
                        return new ConnectionDesignFramework.Framework.EditionVariableData(64, CoreExtensions.ToSmartString(General.Core.QuantityExtensions.ToUnitSystem(EndPlateWeldsWeldSize)), "z", null);
                    break;
                case 30:
                    if (IsActive(65))
                        return new ConnectionDesignFramework.Framework.EditionVariableData(65, Bolt, null, null);
                    break;
                case 26:
                    if (IsActive(67))
                        return new ConnectionDesignFramework.Framework.EditionVariableData(67, CoreExtensions.ToSmartString(General.Core.QuantityExtensions.ToUnitSystem(SpaH)), null, null);
                    break;
                case 88:
                    if (IsActive(68))
                        return new ConnectionDesignFramework.Framework.EditionVariableData(68, CoreExtensions.ToSmartString(General.Core.QuantityExtensions.ToUnitSystem(InnerTopBoltBeamFlangeDistance)), null, null);
                    break;
                case 25:
                    if (IsActive(69))
                        return new ConnectionDesignFramework.Framework.EditionVariableData(69, CoreExtensions.ToSmartString(General.Core.QuantityExtensions.ToUnitSystem(SpaV)), null, null);
                    break;
                case 28:
                    if (IsActive(70))
                        return new ConnectionDesignFramework.Framework.EditionVariableData(70, CoreExtensions.ToSmartString(General.Core.QuantityExtensions.ToUnitSystem(Lev)), null, null);
                    break;
                case 29:
                    if (IsActive(71))
                        return new ConnectionDesignFramework.Framework.EditionVariableData(71, CoreExtensions.ToSmartString(General.Core.QuantityExtensions.ToUnitSystem(Leh)), null, null);
                    break;
                case 31:
                    // Enum inputs are returned as their localized descriptions from
                    // LanguageReport, not as their names.
                    if (IsActive(72))
                        return new ConnectionDesignFramework.Framework.EditionVariableData(72, global::ENConnectionDesign.LanguageStrings.LanguageReport.Description(SupportPlateBoltHT), null, null);
                    break;
                case 32:
                    if (IsActive(73))
                        return new ConnectionDesignFramework.Framework.EditionVariableData(73, global::ENConnectionDesign.LanguageStrings.LanguageReport.Description(SupportPlateBoltVertSlot), null, null);
                    break;
                case 33:
                    if (IsActive(74))
                        return new ConnectionDesignFramework.Framework.EditionVariableData(74, global::ENConnectionDesign.LanguageStrings.LanguageReport.Description(EndPlateBoltHT), null, null);
                    break;
                case 34:
                    if (IsActive(75))
                        return new ConnectionDesignFramework.Framework.EditionVariableData(75, global::ENConnectionDesign.LanguageStrings.LanguageReport.Description(EndPlateBoltVertSlot), null, null);
                    break;
                default:
                    throw new ArgumentException();
            }
            // Reached only when the matched variable is inactive.
            return ConnectionDesignFramework.Framework.EditionVariableData.CreateAsInvalid();
        }

        /// <summary>
        /// Fills inputs from the analysis model: CLT restraint, the opposite connection, national
        /// annex data, and the beam and girder members. Both casts use as, and the results are used
        /// (MJ.HasOppositeConnection, MDP.Beam) without a null check, so callers must pass the
        /// types named in the Model attribute. Plate, weld, bolt and cope inputs are left
        /// unchanged.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            var MJ = ModelJoint as IModelJointGirderBeam;
            var MDP = ModelDesignParameters as IModelJointDesignSupportBeam;
            // Without a model beam, the current CLT restraint is kept.
            if (MDP.Beam != null)
                HasCLTRestraint = MDP.Beam.HasCLTRestraint;
            OppositeConnection = MJ.HasOppositeConnection;
            var NA = MDP.NationalAnnexParameters;
            // A missing national annex leaves all national annex inputs unchanged. Each nested
            // block (partial factors, fastener factors and lateral torsional buckling data) is
            // also checked for null on its own.
            if (NA != null)
            {
                NationalAnnexDescription = NA.Description;
                AllowedBoltGrades = NA.AllowedBoltGradesStr;
                TriangularLimitCalculationMethod = NA.EffectiveResistancesOfBoltRows;
                BoltPreloadReductionFactor = NA.BoltPreloadReductionFactor;
                BucklingCurveLimits = NA.BucklingCurveLimitsStr;
                AlphaCCFactor = NA.AlphaCCFactor;
                var PSF = NA.PartialSafetyFactorsData;
                if (PSF != null)
                {
                    PartialSafetyFactorsGammaM0 = PSF.gammaM0;
                    PartialSafetyFactorsGammaM1 = PSF.gammaM1;
                    PartialSafetyFactorsGammaM2 = PSF.gammaM2;
                    PartialSafetyFactorsGammaM3 = PSF.gammaM3;
                    PartialSafetyFactorsGammaM3Ser = PSF.gammaM3Ser;
                    PartialSafetyFactorsGammaM4 = PSF.gammaM4;
                    PartialSafetyFactorsGammaM5 = PSF.gammaM5;
                    PartialSafetyFactorsGammaM6Ser = PSF.gammaM6Ser;
                    PartialSafetyFactorsGammaM7 = PSF.gammaM7;
                    PartialSafetyFactorsGammaM2Section = PSF.gammaM2Section;
                    PartialSafetyFactorsGammaMc = PSF.gammaMc;
                    PartialSafetyFactorsGammaMu = PSF.gammaMu;
                    PartialSafetyFactorsGammaMsre = PSF.gammaMsre;
                    PartialSafetyFactorsGammaMp = PSF.gammaMp;
                }
                var FGF = NA.FastenersGammaFactorsData;
                if (FGF != null)
                {
                    FastenersTensionPartialSafetyFactorsType = FGF.TensionSafetyFactorType;
                    FastenersPartialSafetyFactorsGammaMsTension = FGF.gammaMsTensionValue;
                    FastenersShearPartialSafetyFactorsType = FGF.ShearSafetyFactorType;
                    FastenersPartialSafetyFactorsGammaMsShear = FGF.gammaMsShearValue;
                }
                var LTB = NA.LateralTorsionBucklingData;
                if (LTB != null)
                {
                    // Each x1 and x2 pair is taken only together with its parent, so a null
                    // lambda_LT keeps both current values.
                    if (LTB.lambda_LT != null)
                    {
                        LateralTorsionBucklingLambdaLT_x1 = LTB.lambda_LT.x1;
                        LateralTorsionBucklingLambdaLT_x2 = LTB.lambda_LT.x2;
                    }
                    LateralTorsionBucklingAlphaLTFactorType = LTB.alphaLTFactorType;
                    if (LTB.alpha_LT != null)
                    {
                        LateralTorsionBucklingAlphaLT_x1 = LTB.alpha_LT.x1;
                        LateralTorsionBucklingAlphaLT_x2 = LTB.alpha_LT.x2;
                    }
                    LateralTorsionBucklingModificationFactorType = LTB.ModificationFactorType;
                    LateralTorsionBucklingModificationFactor = LTB.ModificationFactorValue;
                    LateralTorsionBucklingBetaFactor = LTB.BetaFactor;
                }
            }
            // A missing beam leaves the beam inputs unchanged, which matches CanAssignModelJoint
            // skipping its slope check when the beam is absent.
            if (MJ.Beam != null)
            {
                BeamSection = MJ.Beam.Section;
                BeamPlateMaterial = MJ.Beam.Material;
                // The model beam's length becomes MemberLength1 through Quantity.FromSample, with
                // the current Quantity passed as the sample.
                MemberLength1 = Quantity.FromSample(MJ.Beam.Length, MemberLength1);
                SkewAngle = MJ.Beam.SkewAngle;
                BeamFlangePosition = MJ.Beam.FlangePosition;
                // The model rotation angle is converted by Func_SectionRotationAngle into the enum
                // kept in Rotation.
                Rotation = Func_SectionRotationAngle(MJ.Beam.RotationAngle);
            }
            // From the girder, only the section, material and flange position are taken.
            if (MJ.Girder != null)
            {
                SupportSection = MJ.Girder.Section;
                SupportPlateMaterial = MJ.Girder.Material;
                SupportFlangePosition = MJ.Girder.FlangePosition;
            }
        }
        #endregion
        #region Visibility

        /// <summary>
        /// True for a top cope only: Dc1 and Ct both above 0, the bottom cope incomplete, and a
        /// partial-depth plate. For example, Dc1 30 and Ct 100 with Dc2 0 gives true. Adding Dc2 30
        /// and Cb 100 makes this false and ENDoubleNotched_Visible true. At most one of the three
        /// notch methods is true at a time.
        /// </summary>
        public bool ENSingleNotchedSup_Visible()
        {
            if (Dc1.ToDouble() > 0)
                if (Ct.ToDouble() > 0)
                    if ((!(Dc2.ToDouble() > 0)) || (!(Cb.ToDouble() > 0)))
                        if (!(FullDepthEndPlate))
                            return true;
            return false;
        }

        /// <summary>
        /// The bottom-cope mirror of the method above: Dc2 and Cb both above 0 while Dc1 or Ct is
        /// 0, on a partial-depth plate. A cope with only a depth or only a length, such as Dc2 30
        /// with Cb 0, counts as no cope.
        /// </summary>
        public bool ENSingleNotchedInf_Visible()
        {
            if (Dc2.ToDouble() > 0)
                if (Cb.ToDouble() > 0)
                    if ((!(Dc1.ToDouble() > 0)) || (!(Ct.ToDouble() > 0)))
                        if (!(FullDepthEndPlate))
                            return true;
            return false;
        }

        /// <summary>
        /// True only when both copes are complete and the plate is partial depth. A full-depth
        /// plate makes all three notch methods false whatever the cope values are.
        /// </summary>
        public bool ENDoubleNotched_Visible()
        {
            if (Dc1.ToDouble() > 0)
                if (Ct.ToDouble() > 0)
                    if (Dc2.ToDouble() > 0)
                        if (Cb.ToDouble() > 0)
                            if (!(FullDepthEndPlate))
                                return true;
            return false;
        }
        /// <summary>
        /// The plate length is shown in every configuration.
        /// </summary>
        public bool EndPlateLength_Visible()
        {
            return true;
        }

        /// <summary>
        /// The plate width is likewise shown in every configuration.
        /// </summary>
        public bool EndPlateWidth_Visible()
        {
            return true;
        }

        #endregion
        #region Others

        /// <summary>
        /// Lists every reason the model joint is refused instead of stopping at the first one; an
        /// empty list means it can be taken. The joint must be an IModelJointGirderBeam; a missing
        /// beam is skipped, as AssignModelData skips it.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            // The result of as is used without a null check, so the joint must be an
            // IModelJointGirderBeam.
            var T = ModelJoint as IModelJointGirderBeam;
            var B20 = new List<int>();
            // Each failed rule adds its code without returning, so a non-prismatic joint with a
            // sloped beam gives Errors {17, 42} and false.
            if (!T.AreMembersPrismatic)
                B20.Add(17);
            if (T.Beam != null && T.Beam.HasSlopeAngle)
                B20.Add(42);
            // Errors is always assigned, even if empty, as an out parameter requires.
            Errors = B20.ToArray();
            return B20.Count == 0;
        }


        #endregion
    }
}
