/*
 * Holds and manages every input of a beam-to-girder shear connection made with one or two angles.
 * Each input is a property with a fixed integer ID from 1 to 85, and those IDs drive labels
 * (VariableName), validation (HasError), activity (IsActive), comparison (EqualData), read-back
 * (AcquireData) and editor text (ObtainEditionVariableData). The constructor stores the database
 * before filling defaults, because the defaults are names read from that database. AssingData
 * pushes the values into a ClipAngleJoint and a DesignParametersEN and ends with UpdateData;
 * AcquireData reads joint values back. Save and Load persist everything by key, and
 * AssignModelData imports values from an analytical model joint.
 */
using System;
using System.Collections.Generic;

using General.Core;
using General.Data;
using General.DataRepository;

using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Model;
using SteelFrameConnectionElements;
using SteelConnectionElements;
using ConnectionDesignFramework.Joint;
using Bentley.GeometryNET;
using Bentley.Structural.Units;

using ENConnectionDesign;
using ENConnectionDesign.LanguageStrings;
using MathExtensions;

namespace ENConnectionDesign.Connections
{
    /// <summary>
    /// The Model attribute lists IModelJointGirderBeam and IModelJointDesignSupportBeam, the types
    /// that AssignModelData casts its arguments to. DesignAttribute lists ClipAngleJoint and
    /// DesignParametersEN, the types that AssingData casts to. Changing one side without the other
    /// makes those as-casts return null.
    /// </summary>
    [Connection("Bentley.EN.CleatAngleBG", "CA", "CleatAngleBG.html", "{E1442E32-FA50-44C6-8103-8A505BA4BD53}")]
    [ENConnection("Shear", "BeamToGirder", "Angle(s)")]
    [Model(typeof(IModelJointGirderBeam), typeof(IModelJointDesignSupportBeam))]
    [DesignAttribute(typeof(ClipAngleJoint), typeof(DesignParametersEN))]
    public class CleatAngleBG : SteelConnection, ICleatAngleBG
    {
        #region Data
        /// <summary>
        /// Created once in the constructor. Because the setter is private, CopySpreadsheetsTo fills
        /// the target's existing instance instead of replacing it. Save and Load use the key
        /// "Loads", and ResetToDefaults leaves this object untouched.
        /// </summary>
        [Descriptor] public LoadsV2AxOpV2MmaxMLT Loads { get; private set; }

        /// <summary>
        /// ID 2. HasError accepts only values in the range (0, 1], so the default 1 passes while 0
        /// or 1.2 return code 30. IsActive makes it active only while HasCLTRestraint is false.
        /// </summary>
        [Descriptor] public double BendingCorrectionFactorKc { get; set; }
        /// <summary>
        /// IDs 3 to 8 follow in declaration order. This flag and the next two go only to
        /// DesignParametersEN in AssingData and are never read back by AcquireData.
        /// </summary>
        [Descriptor] public bool ShearPlanePassesThroughBoltThreads { get; set; }
        [Descriptor] public bool IsCorrosionExposed { get; set; }
        [Descriptor] public bool ConsiderStructuralIntegrity { get; set; }
        /// <summary>
        /// ID 6. It switches IDs 2 (BendingCorrectionFactorKc) and 7 (McrCalculationMethod): when
        /// it is true both are inactive, so EqualData ignores their values. AssignModelData
        /// overwrites it from the model beam when one exists.
        /// </summary>
        [Descriptor] public bool HasCLTRestraint { get; set; }
        [Descriptor] public ElasticBucklingMomentMethod McrCalculationMethod { get; set; }
        /// <summary>
        /// ID 8. AssingData sends it to two places, HasOppositeConnectionOnWeb on the design
        /// parameters and HasOppositeBeam on the joint. AssignModelData takes it from the model
        /// joint's HasOppositeConnection.
        /// </summary>
        [Descriptor] public bool OppositeConnection { get; set; }
        /// <summary>
        /// IDs 9 to 14 carry national annex settings. AssingData writes them into
        /// NationalAnnexParameters, and AssignModelData reads them from the same object when it is
        /// present.
        /// </summary>
        [Descriptor] public string NationalAnnexDescription { get; set; }
        /// <summary>
        /// ID 10, a semicolon-separated list of bolt grade names. AreValidBoltGrades checks it, a
        /// failure returns code 36, and the text is passed on unchanged as AllowedBoltGradesStr.
        /// </summary>
        [Descriptor] public string AllowedBoltGrades { get; set; }
        /// <summary>
        /// ID 11. AssingData writes it to the national annex property
        /// EffectiveResistancesOfBoltRows, so the two names differ across the mapping.
        /// </summary>
        [Descriptor] public TriangularLimitMethod TriangularLimitCalculationMethod { get; set; }
        /// <summary>
        /// ID 12. It must be strictly positive; zero or a negative value returns code 6.
        /// </summary>
        [Descriptor] public double BoltPreloadReductionFactor { get; set; }
        /// <summary>
        /// ID 13, semicolon-separated text with the default "2.0;2.0". AreValidBucklingCurveLimits
        /// checks it, a failure returns code 35, and it is handed on as BucklingCurveLimitsStr.
        /// </summary>
        [Descriptor] public string BucklingCurveLimits { get; set; }
        [Descriptor] public double AlphaCCFactor { get; set; }
        /// <summary>
        /// The fourteen partial factors from GammaM0 to GammaMp take IDs 15 to 28 in declaration
        /// order. Each must be strictly positive or HasError returns 6, and AssingData copies each
        /// to the gamma field of the same name in PartialSafetyFactorsData.
        /// </summary>
        [Descriptor] public double PartialSafetyFactorsGammaM0 { get; set; }
        [Descriptor] public double PartialSafetyFactorsGammaM1 { get; set; }
        [Descriptor] public double PartialSafetyFactorsGammaM2 { get; set; }
        [Descriptor] public double PartialSafetyFactorsGammaM3 { get; set; }
        [Descriptor] public double PartialSafetyFactorsGammaM3Ser { get; set; }
        [Descriptor] public double PartialSafetyFactorsGammaM4 { get; set; }
        [Descriptor] public double PartialSafetyFactorsGammaM5 { get; set; }
        [Descriptor] public double PartialSafetyFactorsGammaM6Ser { get; set; }
        [Descriptor] public double PartialSafetyFactorsGammaM7 { get; set; }
        [Descriptor] public double PartialSafetyFactorsGammaM2Section { get; set; }
        [Descriptor] public double PartialSafetyFactorsGammaMc { get; set; }
        [Descriptor] public double PartialSafetyFactorsGammaMu { get; set; }
        [Descriptor] public double PartialSafetyFactorsGammaMsre { get; set; }
        [Descriptor] public double PartialSafetyFactorsGammaMp { get; set; }
        /// <summary>
        /// IDs 29 to 32. Each type (29 tension, 31 shear) switches its paired value (30, 32), which
        /// is active and checked only when the type is Constant. Under the default Equation both
        /// values are ignored by EqualData.
        /// </summary>
        [Descriptor] public ModificationFactor FastenersTensionPartialSafetyFactorsType { get; set; }
        [Descriptor] public double FastenersPartialSafetyFactorsGammaMsTension { get; set; }
        [Descriptor] public ModificationFactor FastenersShearPartialSafetyFactorsType { get; set; }
        [Descriptor] public double FastenersPartialSafetyFactorsGammaMsShear { get; set; }
        /// <summary>
        /// IDs 33 to 40 in declaration order. LambdaLT_x1 must be positive, but LambdaLT_x2 has no
        /// check, so its default 0 is accepted. AlphaLT_x1 and AlphaLT_x2 are active only when the
        /// alpha factor type is Equation. The modification factor value is active only when its
        /// type is Constant.
        /// </summary>
        [Descriptor] public double LateralTorsionBucklingLambdaLT_x1 { get; set; }
        [Descriptor] public double LateralTorsionBucklingLambdaLT_x2 { get; set; }
        [Descriptor] public ModificationFactor LateralTorsionBucklingAlphaLTFactorType { get; set; }
        [Descriptor] public double LateralTorsionBucklingAlphaLT_x1 { get; set; }
        [Descriptor] public double LateralTorsionBucklingAlphaLT_x2 { get; set; }
        [Descriptor] public ModificationFactor LateralTorsionBucklingModificationFactorType { get; set; }
        [Descriptor] public double LateralTorsionBucklingModificationFactor { get; set; }
        [Descriptor] public double LateralTorsionBucklingBetaFactor { get; set; }
        [Descriptor] public string BeamSection { get; set; }
        /// <summary>
        /// ID 42, a material name that goes to the joint as BeamMaterial. The checks are blank (0),
        /// unknown (1), and ValidMaterial failing (14).
        /// </summary>
        [Descriptor] public string BeamPlateMaterial { get; set; }
        /// <summary>
        /// ID 43. It must be positive (code 6). AssingData sends it only to the design parameters,
        /// AcquireData never reads it back, and AssignModelData takes it from the model beam
        /// length.
        /// </summary>
        [Descriptor] public Quantity MemberLength1 { get; set; }
        /// <summary>
        /// ID 44. Its lower-case name is also the persistence key. DistTopGirder (ID 45) is active
        /// only when this is Custom, so under the default Centered the distance is neither compared
        /// nor read back.
        /// </summary>
        [Descriptor] public GirderBeamAlignment centered { get; set; }
        /// <summary>
        /// ID 45. It may be zero but not negative (code 5). It goes to the joint as DistTopGirder.
        /// </summary>
        [Descriptor] public Quantity DistTopGirder { get; set; }
        /// <summary>
        /// ID 46, a plain double rather than a Quantity, formatted with DataType.Skew. IsActive
        /// returns false for ID 46, so EqualData, AcquireData and the editor skip it, yet
        /// AssignModelData still sets it from the model beam.
        /// </summary>
        [Descriptor] public double SkewAngle { get; set; }
        /// <summary>
        /// ID 47, active only for an I-shaped beam. Its magnitude is limited just as the skew's is,
        /// but with 45 and code 4.
        /// </summary>
        [Descriptor] public double SlopeAngle { get; set; }
        /// <summary>
        /// ID 48. It has no HasError check, goes to the joint as HorizontalEccentricity, and is the
        /// variable that editor number 86 returns.
        /// </summary>
        [Descriptor] public Quantity ConnEccHrz { get; set; }
        /// <summary>
        /// ID 49. It must not be negative (code 5) and goes to the joint as Setback.
        /// </summary>
        [Descriptor] public Quantity Setback { get; set; }
        /// <summary>
        /// ID 50. IsActive always returns false for it, and its HasError case checks that the beam
        /// section is I-shaped (code 2).
        /// </summary>
        [Descriptor] public BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        /// <summary>
        /// ID 51, active only when the beam section is an H_Shape. AssignModelData converts the
        /// model beam's RotationAngle through Func_SectionRotationAngle.
        /// </summary>
        [Descriptor] public SectionRotationAngle Rotation { get; set; }
        /// <summary>
        /// Dc1, Ct, Dc2 and Cb are IDs 52 to 55 and go to the joint as TopCopeDepth, TopCopeLength,
        /// BottomCopeDepth and BottomCopeLength. Negative values return code 5 and zero is allowed.
        /// The notch visibility helpers treat a pair as present only when both of its values are
        /// above zero.
        /// </summary>
        [Descriptor] public Quantity Dc1 { get; set; }
        [Descriptor] public Quantity Ct { get; set; }
        [Descriptor] public Quantity Dc2 { get; set; }
        [Descriptor] public Quantity Cb { get; set; }
        /// <summary>
        /// ID 56. The supporting section must be I-shaped; an H_Shape, which is accepted for the
        /// beam, returns 8 here. Blank and unknown names return 0 and 1 first.
        /// </summary>
        [Descriptor] public string SupportSection { get; set; }
        [Descriptor] public string SupportPlateMaterial { get; set; }
        [Descriptor] public BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        /// <summary>
        /// ID 59. IsActive always returns false for it, so EqualData ignores it and AcquireData
        /// never takes DoubleAngle back. It goes to the joint as DoubleAngle and decides which of
        /// the two angle visibility helpers can be true.
        /// </summary>
        [Descriptor] public bool Double { get; set; }
        /// <summary>
        /// ID 60, the angle section name. A blank name gives 0, an unknown one 1, and a failed
        /// ValidSection 13. AssingData resolves it into the joint's unprefixed Section property.
        /// </summary>
        [Descriptor] public string Angle { get; set; }
        /// <summary>
        /// ID 61, the angle material, mapped to the joint's unprefixed Material property. It has
        /// the same blank, unknown and ValidMaterial checks as the other material names.
        /// </summary>
        [Descriptor] public string CangleMaterial { get; set; }
        /// <summary>
        /// ID 62. DistTopEdge (ID 63) is active, validated as strictly positive and compared only
        /// when this is TopLocated.
        /// </summary>
        [Descriptor] public ConnectionPosition PosC { get; set; }
        [Descriptor] public Quantity DistTopEdge { get; set; }
        /// <summary>
        /// ID 64. IsActive always returns false for it, so AcquireData never overwrites it. It
        /// still gates IDs 65 to 75, which are active only while this is Bolted; ID 68 also needs
        /// more than one column, and IDs 73 and 75 need a slotted hole type.
        /// </summary>
        [Descriptor] public ConnectionTypes BeamPlateBoltsBolted { get; set; }
        [Descriptor] public string BeamPlateBoltsBolt { get; set; }
        /// <summary>
        /// ID 66. It must be at least 1 (code 10). The horizontal spacing (ID 68) becomes active
        /// only above 1, so with one column the spacing is neither compared nor read back.
        /// </summary>
        [Descriptor] public int BeamPlateBoltsNcol { get; set; }
        /// <summary>
        /// ID 67. It must be at least 2 (code 11); the support-side row count under ID 78 has the
        /// same limit and code.
        /// </summary>
        [Descriptor] public int BeamPlateBoltsNrow { get; set; }
        [Descriptor] public Quantity BeamPlateBoltsSpaH { get; set; }
        [Descriptor] public Quantity BeamPlateBoltsSpaV { get; set; }
        [Descriptor] public Quantity BeamSidePlateLev { get; set; }
        [Descriptor] public Quantity BeamSidePlateLeh { get; set; }
        /// <summary>
        /// Each hole type is paired with the slot direction that follows it: the direction's ID is
        /// active only when the hole type is ShortSlot or LongSlot. The same pairing applies on the
        /// beam plate (72 and 73), beam side (74 and 75), support plate (82 and 83) and support
        /// side (84 and 85).
        /// </summary>
        [Descriptor] public HoleTypes BeamPlateBoltsBoltHT { get; set; }
        [Descriptor] public SlotDirection BeamPlateBoltsBoltVertSlot { get; set; }
        [Descriptor] public HoleTypes BeamSidePlateBoltHT { get; set; }
        [Descriptor] public SlotDirection BeamSidePlateBoltVertSlot { get; set; }
        /// <summary>
        /// ID 76. IsActive always returns false for it, yet it gates IDs 77 to 85 and feeds the
        /// HasError case on ID 76. The support side has no column count, because AssingData fixes
        /// AngleSupportNcol at 1.
        /// </summary>
        [Descriptor] public ConnectionTypes SupportPlateBoltsBolted { get; set; }
        [Descriptor] public string SupportPlateBoltsBolt { get; set; }
        [Descriptor] public int SupportPlateBoltsNrow { get; set; }
        [Descriptor] public Quantity SupportPlateBoltsSpaV { get; set; }
        [Descriptor] public Quantity SupSidePlateLev { get; set; }
        [Descriptor] public Quantity SupSidePlateLeh { get; set; }
        [Descriptor] public HoleTypes SupportPlateBoltsBoltHT { get; set; }
        [Descriptor] public SlotDirection SupportPlateBoltsBoltVertSlot { get; set; }
        [Descriptor] public HoleTypes SupSidePlateBoltHT { get; set; }
        [Descriptor] public SlotDirection SupSidePlateBoltVertSlot { get; set; }
        #endregion
        #region Private Methods
        /// <summary>
        /// Stored by the constructor. It supplies the default names (DefaultI, DefaultL,
        /// DefaultSteel, Bolts.Default) and turns stored names back into section, material and bolt
        /// objects in HasError and AssingData.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Copies the load data into the target's own Loads object. CopyDataTo calls it after every
        /// scalar field.
        /// </summary>
        private void CopySpreadsheetsTo(ICleatAngleBG Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Restores every descriptor except Loads after running the base defaults. It dereferences
        /// mDatabase, so mDatabase must already be set when this runs; otherwise the first database
        /// default would throw a NullReferenceException.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            #region Parameters
            // The base call is qualified on purpose: this class's ResetToDefaults calls this
            // method, so an unqualified ResetToDefaults() here would recurse without end.
            base.ResetToDefaults();
            // The numeric defaults pass their HasError checks. For example, Kc = 1 sits on the
            // closed upper bound of (0, 1], every gamma is above zero, and LambdaLT_x2 = 0 is
            // allowed because ID 34 has no check.
            BendingCorrectionFactorKc = 1d;
            ShearPlanePassesThroughBoltThreads = true;
            IsCorrosionExposed = false;
            ConsiderStructuralIntegrity = false;
            HasCLTRestraint = true;
            McrCalculationMethod = ElasticBucklingMomentMethod.Simplified;
            OppositeConnection = false;
            // The annex description and the two list strings below are the text values that
            // AreValidBoltGrades and AreValidBucklingCurveLimits check under IDs 10 and 13.
            NationalAnnexDescription = "General national annex";
            AllowedBoltGrades = "Class 4.6; Class 4.8; Class 5.6; Class 5.8; Class 6.8; Class 8.8; Class 10.9";
            TriangularLimitCalculationMethod = TriangularLimitMethod.Standard;
            BoltPreloadReductionFactor = 1d;
            BucklingCurveLimits = "2.0;2.0";
            AlphaCCFactor = 0.85;
            PartialSafetyFactorsGammaM0 = 1d;
            PartialSafetyFactorsGammaM1 = 1d;
            PartialSafetyFactorsGammaM2 = 1.25;
            PartialSafetyFactorsGammaM3 = 1.25;
            PartialSafetyFactorsGammaM3Ser = 1.10;
            PartialSafetyFactorsGammaM4 = 1d;
            PartialSafetyFactorsGammaM5 = 1d;
            PartialSafetyFactorsGammaM6Ser = 1d;
            PartialSafetyFactorsGammaM7 = 1.10;
            PartialSafetyFactorsGammaM2Section = 1.10;
            PartialSafetyFactorsGammaMc = 1.50;
            PartialSafetyFactorsGammaMu = 1.10;
            PartialSafetyFactorsGammaMsre = 1.15;
            PartialSafetyFactorsGammaMp = 1.50;
            // Both fastener types start as Equation, so the two gamma values of 1 below are
            // inactive until a type is switched to Constant.
            FastenersTensionPartialSafetyFactorsType = ModificationFactor.Equation;
            FastenersPartialSafetyFactorsGammaMsTension = 1d;
            FastenersShearPartialSafetyFactorsType = ModificationFactor.Equation;
            FastenersPartialSafetyFactorsGammaMsShear = 1d;
            LateralTorsionBucklingLambdaLT_x1 = 0.4;
            LateralTorsionBucklingLambdaLT_x2 = 0d;
            // The alpha type starts as Table, so AlphaLT_x1 = 0.4 and AlphaLT_x2 = 0.2 are
            // inactive until it becomes Equation. The modification factor type starts as Equation,
            // which leaves the value 1 inactive.
            LateralTorsionBucklingAlphaLTFactorType = ModificationFactor.Table;
            LateralTorsionBucklingAlphaLT_x1 = 0.4;
            LateralTorsionBucklingAlphaLT_x2 = 0.2;
            LateralTorsionBucklingModificationFactorType = ModificationFactor.Equation;
            LateralTorsionBucklingModificationFactor = 1d;
            LateralTorsionBucklingBetaFactor = 0.75d;
            // These names come from the database's current defaults, so a fresh connection names
            // whatever sections, materials and bolts the database marks as default at construction
            // time.
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            MemberLength1 = Quantity.ParsePersistenceString("5 mt");
            centered = GirderBeamAlignment.Centered;
            DistTopGirder = Quantity.ParsePersistenceString("50 mm");
            SkewAngle = 0.0;
            SlopeAngle = 0.0;
            ConnEccHrz = Quantity.ParsePersistenceString("0 mm");
            Setback = Quantity.ParsePersistenceString("10 mm");
            BeamFlangePosition = BuiltUpIFlangePosition.TopFlange;
            Rotation = SectionRotationAngle.Angle_0;
            // All four cope values start at zero, so none of ENSingleNotchedSup_Visible,
            // ENSingleNotchedInf_Visible or ENDoubleNotched_Visible is true until both values of a
            // pair are made positive.
            Dc1 = Quantity.ParsePersistenceString("0 mm");
            Ct = Quantity.ParsePersistenceString("0 mm");
            Dc2 = Quantity.ParsePersistenceString("0 mm");
            Cb = Quantity.ParsePersistenceString("0 mm");
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SupportFlangePosition = BuiltUpIFlangePosition.TopFlange;
            // Double = true together with a Bolted beam side makes ENCleatDoubleAngle_Visible the
            // angle helper that returns true by default.
            Double = true;
            Angle = mDatabase.Sections.DefaultL.Name;
            CangleMaterial = mDatabase.Materials.DefaultSteel.Name;
            // With BottomLocated, IsActive(63) is false, so the 80 mm DistTopEdge set below is
            // neither validated nor compared nor read back until PosC becomes TopLocated.
            PosC = ConnectionPosition.BottomLocated;
            DistTopEdge = Quantity.ParsePersistenceString("80 mm");
            BeamPlateBoltsBolted = ConnectionTypes.Bolted;
            BeamPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            // One column with a horizontal spacing already set: ID 68 stays inactive until Ncol
            // rises above 1, and then the 50 mm value is used.
            BeamPlateBoltsNcol = 1;
            // Two rows on each side meet the minimum of 2 that HasError enforces for IDs 67 and
            // 78.
            BeamPlateBoltsNrow = 2;
            BeamPlateBoltsSpaH = Quantity.ParsePersistenceString("50 mm");
            BeamPlateBoltsSpaV = Quantity.ParsePersistenceString("70 mm");
            BeamSidePlateLev = Quantity.ParsePersistenceString("40 mm");
            BeamSidePlateLeh = Quantity.ParsePersistenceString("40 mm");
            BeamPlateBoltsBoltHT = HoleTypes.Standard;
            BeamPlateBoltsBoltVertSlot = SlotDirection.Horizontal;
            BeamSidePlateBoltHT = HoleTypes.Standard;
            BeamSidePlateBoltVertSlot = SlotDirection.Horizontal;
            SupportPlateBoltsBolted = ConnectionTypes.Bolted;
            SupportPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            SupportPlateBoltsNrow = 2;
            SupportPlateBoltsSpaV = Quantity.ParsePersistenceString("70 mm");
            SupSidePlateLev = Quantity.ParsePersistenceString("40 mm");
            SupSidePlateLeh = Quantity.ParsePersistenceString("40 mm");
            SupportPlateBoltsBoltHT = HoleTypes.Standard;
            SupportPlateBoltsBoltVertSlot = SlotDirection.Horizontal;
            SupSidePlateBoltHT = HoleTypes.Standard;
            SupSidePlateBoltVertSlot = SlotDirection.Horizontal;
            #endregion
        }
        #endregion
        #region SteelConnection Members

        /// <summary>
        /// 86 is one more than the highest ID, 85, that VariableName labels. It has to stay in step
        /// with the IDs handled by the switches in this class.
        /// </summary>
        protected override int GetDataCount()
        {
            return 86;
        }

        /// <summary>
        /// Maps an ID to its label from ENStrings; any ID outside 1 to 85 gives an empty string.
        /// Beam-side and support-side entries share labels: IDs 41, 56 and 60 all return
        /// LABEL_SCR_00000048, and 42, 57 and 61 return LABEL_SCR_00000049. A label alone therefore
        /// does not identify an ID.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                // The IDs follow the declaration order of the descriptors, from
                // BendingCorrectionFactorKc at 2 to SupSidePlateBoltVertSlot at 85, the same order
                // EqualData walks.
                case 1: return ENStrings.LABEL_SCR_00000016;
                case 2: return ENStrings.LABEL_SCR_00000105;
                case 3: return ENStrings.LABEL_SCR_0000009D;
                case 4: return ENStrings.LABEL_SCR_0000009E;
                case 5: return ENStrings.LABEL_SCR_00000106;
                case 6: return ENStrings.LABEL_SCR_00000107;
                case 7: return ENStrings.LABEL_SCR_00000108;
                case 8: return ENStrings.LABEL_SCR_000000DA;
                case 9: return ENStrings.LABEL_SCR_00000028;
                case 10: return ENStrings.LABEL_SCR_00000029;
                case 11: return ENStrings.LABEL_SCR_0000002A;
                case 12: return ENStrings.LABEL_SCR_0000002B;
                case 13: return ENStrings.LABEL_SCR_0000002C;
                case 14: return ENStrings.LABEL_SCR_0000002D;
                case 15: return ENStrings.LABEL_SCR_0000002E;
                case 16: return ENStrings.LABEL_SCR_0000002F;
                case 17: return ENStrings.LABEL_SCR_00000030;
                case 18: return ENStrings.LABEL_SCR_00000031;
                case 19: return ENStrings.LABEL_SCR_00000032;
                case 20: return ENStrings.LABEL_SCR_00000033;
                case 21: return ENStrings.LABEL_SCR_00000034;
                case 22: return ENStrings.LABEL_SCR_00000035;
                case 23: return ENStrings.LABEL_SCR_00000036;
                case 24: return ENStrings.LABEL_SCR_00000037;
                case 25: return ENStrings.LABEL_SCR_00000038;
                case 26: return ENStrings.LABEL_SCR_00000039;
                case 27: return ENStrings.LABEL_SCR_0000003A;
                case 28: return ENStrings.LABEL_SCR_0000003B;
                case 29: return ENStrings.LABEL_SCR_0000003C;
                case 30: return ENStrings.LABEL_SCR_0000003D;
                case 31: return ENStrings.LABEL_SCR_0000003E;
                case 32: return ENStrings.LABEL_SCR_0000003F;
                case 33: return ENStrings.LABEL_SCR_00000040;
                case 34: return ENStrings.LABEL_SCR_00000041;
                case 35: return ENStrings.LABEL_SCR_00000042;
                case 36: return ENStrings.LABEL_SCR_00000043;
                case 37: return ENStrings.LABEL_SCR_00000044;
                case 38: return ENStrings.LABEL_SCR_00000045;
                case 39: return ENStrings.LABEL_SCR_00000046;
                case 40: return ENStrings.LABEL_SCR_00000047;
                case 41: return ENStrings.LABEL_SCR_00000048;
                case 42: return ENStrings.LABEL_SCR_00000049;
                case 43: return ENStrings.LABEL_SCR_000000A7;
                case 44: return ENStrings.LABEL_SCR_00000120;
                case 45: return ENStrings.LABEL_SCR_00000121;
                case 46: return ENStrings.LABEL_SCR_000000DD;
                case 47: return ENStrings.LABEL_SCR_000000A1;
                case 48: return ENStrings.LABEL_SCR_00000109;
                case 49: return ENStrings.LABEL_SCR_0000010A;
                case 50: return ENStrings.LABEL_SCR_000001EA;
                case 51: return ENStrings.LABEL_SER_00000005;
                case 52: return ENStrings.LABEL_SCR_0000010B;
                case 53: return ENStrings.LABEL_SCR_0000010C;
                case 54: return ENStrings.LABEL_SCR_0000010D;
                case 55: return ENStrings.LABEL_SCR_0000010E;
                case 56: return ENStrings.LABEL_SCR_00000048;
                case 57: return ENStrings.LABEL_SCR_00000049;
                case 58: return ENStrings.LABEL_SCR_000001EA;
                case 59: return ENStrings.LABEL_SCR_00000110;
                case 60: return ENStrings.LABEL_SCR_00000048;
                case 61: return ENStrings.LABEL_SCR_00000049;
                case 62: return ENStrings.LABEL_SCR_00000111;
                case 63: return ENStrings.LABEL_SCR_00000122;
                case 64: return ENStrings.LABEL_SCR_0000009B;
                case 65: return ENStrings.LABEL_SCR_000000BA;
                case 66: return ENStrings.LABEL_SCR_00000113;
                case 67: return ENStrings.LABEL_SCR_00000114;
                case 68: return ENStrings.LABEL_SCR_00000115;
                case 69: return ENStrings.LABEL_SCR_00000116;
                case 70: return ENStrings.LABEL_SCR_00000117;
                case 71: return ENStrings.LABEL_SCR_00000118;
                case 72: return ENStrings.LABEL_SCR_00000119;
                case 73: return ENStrings.LABEL_SCR_0000011A;
                case 74: return ENStrings.LABEL_SCR_0000011B;
                case 75: return ENStrings.LABEL_SCR_0000011C;
                case 76: return ENStrings.LABEL_SCR_0000009B;
                case 77: return ENStrings.LABEL_SCR_000000BA;
                case 78: return ENStrings.LABEL_SCR_00000114;
                case 79: return ENStrings.LABEL_SCR_00000116;
                case 80: return ENStrings.LABEL_SCR_00000117;
                case 81: return ENStrings.LABEL_SCR_00000118;
                case 82: return ENStrings.LABEL_SCR_000000E0;
                case 83: return ENStrings.LABEL_SCR_000000E1;
                case 84: return ENStrings.LABEL_SCR_0000011B;
                case 85: return ENStrings.LABEL_SCR_0000011C;
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Returns an error code for one ID, or null when the value is acceptable or the ID has no
        /// case. Every strictly-positive check returns 6, and every non-negative check (IDs 45, 49
        /// and 52 to 55) returns 5. Each name-based input returns 0 for a blank name, then 1 for a
        /// name the database lacks, then a type-specific code.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 2:
                    // The lower bound is open and the upper bound closed: 0.5 and 1 pass, while 0,
                    // a negative value and 1.01 return 30.
                    if ((BendingCorrectionFactorKc <= 0d) || (BendingCorrectionFactorKc > 1d))
                    {
                        return 30;
                    }
                    break;
                case 10:
                    // AreValidBoltGrades judges the whole list string, and any failure yields 36.
                    if (!AreValidBoltGrades(AllowedBoltGrades))
                    {
                        return 36;
                    }
                    break;
                case 12:
                    if (BoltPreloadReductionFactor <= 0d)
                    {
                        return 6;
                    }
                    break;
                case 13:
                    // AreValidBucklingCurveLimits judges the whole limit string, and a failure
                    // yields 35.
                    if (!AreValidBucklingCurveLimits(BucklingCurveLimits))
                    {
                        return 35;
                    }
                    break;
                case 14:
                    if (AlphaCCFactor <= 0d)
                    {
                        return 6;
                    }
                    break;
                case 15:
                    // IDs 15 to 28 repeat one rule, one case per gamma, each returning 6 for zero
                    // or a negative value.
                    if (PartialSafetyFactorsGammaM0 <= 0d)
                    {
                        return 6;
                    }
                    break;
                case 16:
                    if (PartialSafetyFactorsGammaM1 <= 0d)
                    {
                        return 6;
                    }
                    break;
                case 17:
                    if (PartialSafetyFactorsGammaM2 <= 0d)
                    {
                        return 6;
                    }
                    break;
                case 18:
                    if (PartialSafetyFactorsGammaM3 <= 0d)
                    {
                        return 6;
                    }
                    break;
                case 19:
                    if (PartialSafetyFactorsGammaM3Ser <= 0d)
                    {
                        return 6;
                    }
                    break;
                case 20:
                    if (PartialSafetyFactorsGammaM4 <= 0d)
                    {
                        return 6;
                    }
                    break;
                case 21:
                    if (PartialSafetyFactorsGammaM5 <= 0d)
                    {
                        return 6;
                    }
                    break;
                case 22:
                    if (PartialSafetyFactorsGammaM6Ser <= 0d)
                    {
                        return 6;
                    }
                    break;
                case 23:
                    if (PartialSafetyFactorsGammaM7 <= 0d)
                    {
                        return 6;
                    }
                    break;
                case 24:
                    if (PartialSafetyFactorsGammaM2Section <= 0d)
                    {
                        return 6;
                    }
                    break;
                case 25:
                    if (PartialSafetyFactorsGammaMc <= 0d)
                    {
                        return 6;
                    }
                    break;
                case 26:
                    if (PartialSafetyFactorsGammaMu <= 0d)
                    {
                        return 6;
                    }
                    break;
                case 27:
                    if (PartialSafetyFactorsGammaMsre <= 0d)
                    {
                        return 6;
                    }
                    break;
                case 28:
                    if (PartialSafetyFactorsGammaMp <= 0d)
                    {
                        return 6;
                    }
                    break;
                // Only the value IDs 30 and 32 are checked. The type IDs 29 and 31 have no case,
                // so any stored ModificationFactor passes.
                case 30:
                    if (FastenersPartialSafetyFactorsGammaMsTension <= 0d)
                    {
                        return 6;
                    }
                    break;
                case 32:
                    if (FastenersPartialSafetyFactorsGammaMsShear <= 0d)
                    {
                        return 6;
                    }
                    break;
                case 33:
                    if (LateralTorsionBucklingLambdaLT_x1 <= 0d)
                    {
                        return 6;
                    }
                    break;
                case 36:
                    if (LateralTorsionBucklingAlphaLT_x1 <= 0d)
                    {
                        return 6;
                    }
                    break;
                case 39:
                    if (LateralTorsionBucklingModificationFactor <= 0d)
                    {
                        return 6;
                    }
                    break;
                case 40:
                    if (LateralTorsionBucklingBetaFactor <= 0d)
                    {
                        return 6;
                    }
                    break;
                case 41:
                    // The early returns set the order of checks, so a blank name reports 0 rather
                    // than 1, and the shape tests run only on a name the database knows.
                    if (string.IsNullOrWhiteSpace(BeamSection)) { return 0; }
                    if (mDatabase.Sections[BeamSection] == null) { return 1; }
                    if (!MatchesShape(BeamSection, SectionShapes.I, SectionShapes.H_Shape))
                    {
                        return 45;
                    }

                    // Returns 46 when the skew or slope magnitude is 1 or more and, for that
                    // angle, either the magnitude does not exceed MathEx.ZERO or the beam is not
                    // I-shaped. Having passed the test above, a non-I beam is an H_Shape, so an
                    // H_Shape with SkewAngle 5 gets 46. For an I-shaped beam with SkewAngle 5 the
                    // inner clause is false whenever 5 exceeds MathEx.ZERO.
                    if (((!(Math.Abs(SkewAngle) > MathEx.ZERO) || !MatchesShape(BeamSection, SectionShapes.I)) && (Math.Abs(SkewAngle) >= 1d))
                        || ((!(Math.Abs(SlopeAngle) > MathEx.ZERO) || !MatchesShape(BeamSection, SectionShapes.I)) && (Math.Abs(SlopeAngle) >= 1d)))
                    {
                        return 46;
                    }
                    break;
                case 42:
                    if (string.IsNullOrWhiteSpace(BeamPlateMaterial)) { return 0; }
                    if (mDatabase.Materials[BeamPlateMaterial] == null) { return 1; }
                    // A failed ValidMaterial gives 14 for each of the three material inputs (IDs
                    // 42, 57 and 61).
                    if (!this.ValidMaterial(BeamPlateMaterial)) { return 14; }
                    break;
                case 43:
                    if (MemberLength1.ToDouble() <= 0d)
                    {
                        return 6;
                    }
                    break;

                case 45:
                    // A negative offset from the top of the girder returns 5, and zero is
                    // accepted.
                    if (DistTopGirder.ToDouble() < 0d) { return 5; }
                    break;
                case 46:
                    // MathEx.ZERO is added to the limit before the comparison, and Math.Abs makes
                    // the sign irrelevant, so SkewAngle -20 is rejected just like 20.
                    if ((Math.Abs(SkewAngle) >= 15.0 + MathEx.ZERO))
                    {
                        return 3;
                    }
                    break;
                case 47:
                    // Same pattern as the skew: the magnitude is compared against 45 plus
                    // MathEx.ZERO, and a rejection returns 4 instead of 3.
                    if ((Math.Abs(SlopeAngle) >= 45d + MathEx.ZERO))
                    {
                        return 4;
                    }
                    break;
                case 49: if (Setback.ToDouble() < 0d) { return 5; } break;
                case 50:
                    if (!MatchesShape(BeamSection, SectionShapes.I))
                    {
                        return 2;
                    }
                    break;
                case 52: if (Dc1.ToDouble() < 0d) { return 5; } break;
                case 53: if (Ct.ToDouble() < 0d) { return 5; } break;
                case 54: if (Dc2.ToDouble() < 0d) { return 5; } break;
                case 55: if (Cb.ToDouble() < 0d) { return 5; } break;
                case 56:
                    if (string.IsNullOrWhiteSpace(SupportSection)) { return 0; }
                    if (mDatabase.Sections[SupportSection] == null) { return 1; }
                    if (!MatchesShape(SupportSection, SectionShapes.I))
                    {
                        return 8;
                    }
                    break;
                case 57:
                    if (string.IsNullOrWhiteSpace(SupportPlateMaterial)) { return 0; }
                    if (mDatabase.Materials[SupportPlateMaterial] == null) { return 1; }
                    if (!ValidMaterial(SupportPlateMaterial)) { return 14; }
                    break;
                case 58:
                    if (!MatchesShape(BeamSection, SectionShapes.I))
                    {
                        return 2;
                    }
                    break;
                case 60:
                    if (string.IsNullOrWhiteSpace(Angle)) { return 0; }
                    if (mDatabase.Sections[Angle] == null) { return 1; }
                    // The angle name is checked through ValidSection rather than a MatchesShape
                    // test, and a failure gives 13.
                    if (!ValidSection(Angle)) { return 13; }
                    break;
                case 61:
                    if (string.IsNullOrWhiteSpace(CangleMaterial)) { return 0; }
                    if (mDatabase.Materials[CangleMaterial] == null) { return 1; }
                    if (!this.ValidMaterial(CangleMaterial)) { return 14; }
                    break;
                case 63:
                    // Must be strictly positive, so a zero edge distance returns 6; the value
                    // takes part only while PosC is TopLocated.
                    if (DistTopEdge.ToDouble() <= 0d)
                    {
                        return 6;
                    }
                    break;
                case 65:
                    if (string.IsNullOrWhiteSpace(BeamPlateBoltsBolt)) { return 0; }
                    if (mDatabase.Bolts[BeamPlateBoltsBolt] == null) { return 1; }
                    // ValidBolt decides whether the named bolt is acceptable, and a failure gives
                    // 16 here and for the support bolt under ID 77.
                    if (!this.ValidBolt(BeamPlateBoltsBolt)) { return 16; }
                    break;
                case 66:
                    // Zero columns return 10; two or more columns activate the horizontal spacing
                    // checked under ID 68.
                    if (BeamPlateBoltsNcol < 1)
                    {
                        return 10;
                    }
                    break;
                case 67:
                    if (BeamPlateBoltsNrow < 2)
                    {
                        return 11;
                    }
                    break;
                case 68:
                    // The spacings and edge distances under IDs 68 to 71 and 79 to 81 must be
                    // strictly positive, so a zero spacing returns 6.
                    if (BeamPlateBoltsSpaH.ToDouble() <= 0.0)
                    {
                        return 6;
                    }
                    break;
                case 69:
                    if (BeamPlateBoltsSpaV.ToDouble() <= 0.0)
                    {
                        return 6;
                    }
                    break;
                case 70:
                    if (BeamSidePlateLev.ToDouble() <= 0.0)
                    {
                        return 6;
                    }
                    break;
                case 71:
                    if (BeamSidePlateLeh.ToDouble() <= 0.0)
                    {
                        return 6;
                    }
                    break;
                case 76:
                    // Passes when the support section is I-shaped, or when it is a BPlate and the
                    // support side is Welded. For example, a BPlate with a Bolted support returns
                    // 12, and an I-shaped support passes whatever the connection type.
                    if ((!MatchesShape(SupportSection, SectionShapes.BPlate) || (SupportPlateBoltsBolted != ConnectionTypes.Welded)) && !MatchesShape(SupportSection, SectionShapes.I))
                    {
                        return 12;
                    }
                    break;
                case 77:
                    if (string.IsNullOrWhiteSpace(SupportPlateBoltsBolt)) { return 0; }
                    if (mDatabase.Bolts[SupportPlateBoltsBolt] == null) { return 1; }
                    if (!this.ValidBolt(SupportPlateBoltsBolt)) { return 16; }
                    break;
                case 78:
                    if (SupportPlateBoltsNrow < 2)
                    {
                        return 11;
                    }
                    break;
                case 79:
                    if (SupportPlateBoltsSpaV.ToDouble() <= 0.0)
                    {
                        return 6;
                    }
                    break;
                case 80:
                    if (SupSidePlateLev.ToDouble() <= 0.0)
                    {
                        return 6;
                    }
                    break;
                case 81:
                    if (SupSidePlateLeh.ToDouble() <= 0.0)
                    {
                        return 6;
                    }
                    break;
            }

            // Reached after any case whose test passed and for every ID without a case, such as
            // the enum choices.
            return null;
        }
        #endregion

        /// <summary>
        /// The order is required: mDatabase must be set before AssignDefaultVariablesValue reads
        /// database defaults. Loads is created last because the defaults routine does not touch it.
        /// </summary>
        public CleatAngleBG(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            mDatabase = Database;

            AssignDefaultVariablesValue();
            Loads = new LoadsV2AxOpV2MmaxMLT("Loads");
        }

        #region ICleatAngleBG Members

        /// <summary>
        /// Copies the base data, then every descriptor in declaration order, then Loads. Unlike
        /// EqualData the copy ignores IsActive, so inactive values such as an unused horizontal
        /// spacing also reach the target. Target must implement ICleatAngleBG for the as-cast to
        /// yield an object.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);

            ICleatAngleBG Connection = Target as ICleatAngleBG;

            Connection.BendingCorrectionFactorKc = BendingCorrectionFactorKc;
            Connection.ShearPlanePassesThroughBoltThreads = ShearPlanePassesThroughBoltThreads;
            Connection.IsCorrosionExposed = IsCorrosionExposed;
            Connection.ConsiderStructuralIntegrity = ConsiderStructuralIntegrity;
            Connection.HasCLTRestraint = HasCLTRestraint;
            Connection.McrCalculationMethod = McrCalculationMethod;
            Connection.OppositeConnection = OppositeConnection;
            Connection.NationalAnnexDescription = NationalAnnexDescription;
            Connection.AllowedBoltGrades = AllowedBoltGrades;
            Connection.TriangularLimitCalculationMethod = TriangularLimitCalculationMethod;
            Connection.BoltPreloadReductionFactor = BoltPreloadReductionFactor;
            Connection.BucklingCurveLimits = BucklingCurveLimits;
            Connection.AlphaCCFactor = AlphaCCFactor;
            Connection.PartialSafetyFactorsGammaM0 = PartialSafetyFactorsGammaM0;
            Connection.PartialSafetyFactorsGammaM1 = PartialSafetyFactorsGammaM1;
            Connection.PartialSafetyFactorsGammaM2 = PartialSafetyFactorsGammaM2;
            Connection.PartialSafetyFactorsGammaM3 = PartialSafetyFactorsGammaM3;
            Connection.PartialSafetyFactorsGammaM3Ser = PartialSafetyFactorsGammaM3Ser;
            Connection.PartialSafetyFactorsGammaM4 = PartialSafetyFactorsGammaM4;
            Connection.PartialSafetyFactorsGammaM5 = PartialSafetyFactorsGammaM5;
            Connection.PartialSafetyFactorsGammaM6Ser = PartialSafetyFactorsGammaM6Ser;
            Connection.PartialSafetyFactorsGammaM7 = PartialSafetyFactorsGammaM7;
            Connection.PartialSafetyFactorsGammaM2Section = PartialSafetyFactorsGammaM2Section;
            Connection.PartialSafetyFactorsGammaMc = PartialSafetyFactorsGammaMc;
            Connection.PartialSafetyFactorsGammaMu = PartialSafetyFactorsGammaMu;
            Connection.PartialSafetyFactorsGammaMsre = PartialSafetyFactorsGammaMsre;
            Connection.PartialSafetyFactorsGammaMp = PartialSafetyFactorsGammaMp;
            Connection.FastenersTensionPartialSafetyFactorsType = FastenersTensionPartialSafetyFactorsType;
            Connection.FastenersPartialSafetyFactorsGammaMsTension = FastenersPartialSafetyFactorsGammaMsTension;
            Connection.FastenersShearPartialSafetyFactorsType = FastenersShearPartialSafetyFactorsType;
            Connection.FastenersPartialSafetyFactorsGammaMsShear = FastenersPartialSafetyFactorsGammaMsShear;
            Connection.LateralTorsionBucklingLambdaLT_x1 = LateralTorsionBucklingLambdaLT_x1;
            Connection.LateralTorsionBucklingLambdaLT_x2 = LateralTorsionBucklingLambdaLT_x2;
            Connection.LateralTorsionBucklingAlphaLTFactorType = LateralTorsionBucklingAlphaLTFactorType;
            Connection.LateralTorsionBucklingAlphaLT_x1 = LateralTorsionBucklingAlphaLT_x1;
            Connection.LateralTorsionBucklingAlphaLT_x2 = LateralTorsionBucklingAlphaLT_x2;
            Connection.LateralTorsionBucklingModificationFactorType = LateralTorsionBucklingModificationFactorType;
            Connection.LateralTorsionBucklingModificationFactor = LateralTorsionBucklingModificationFactor;
            Connection.LateralTorsionBucklingBetaFactor = LateralTorsionBucklingBetaFactor;
            Connection.BeamSection = BeamSection;
            Connection.BeamPlateMaterial = BeamPlateMaterial;
            Connection.MemberLength1 = MemberLength1;
            Connection.centered = centered;
            Connection.DistTopGirder = DistTopGirder;
            Connection.SkewAngle = SkewAngle;
            Connection.SlopeAngle = SlopeAngle;
            Connection.ConnEccHrz = ConnEccHrz;
            Connection.Setback = Setback;
            Connection.BeamFlangePosition = BeamFlangePosition;
            Connection.Rotation = Rotation;
            Connection.Dc1 = Dc1;
            Connection.Ct = Ct;
            Connection.Dc2 = Dc2;
            Connection.Cb = Cb;
            Connection.SupportSection = SupportSection;
            Connection.SupportPlateMaterial = SupportPlateMaterial;
            Connection.SupportFlangePosition = SupportFlangePosition;
            Connection.Double = Double;
            Connection.Angle = Angle;
            Connection.CangleMaterial = CangleMaterial;
            Connection.PosC = PosC;
            Connection.DistTopEdge = DistTopEdge;
            Connection.BeamPlateBoltsBolted = BeamPlateBoltsBolted;
            Connection.BeamPlateBoltsBolt = BeamPlateBoltsBolt;
            Connection.BeamPlateBoltsNcol = BeamPlateBoltsNcol;
            Connection.BeamPlateBoltsNrow = BeamPlateBoltsNrow;
            Connection.BeamPlateBoltsSpaH = BeamPlateBoltsSpaH;
            Connection.BeamPlateBoltsSpaV = BeamPlateBoltsSpaV;
            Connection.BeamSidePlateLev = BeamSidePlateLev;
            Connection.BeamSidePlateLeh = BeamSidePlateLeh;
            Connection.BeamPlateBoltsBoltHT = BeamPlateBoltsBoltHT;
            Connection.BeamPlateBoltsBoltVertSlot = BeamPlateBoltsBoltVertSlot;
            Connection.BeamSidePlateBoltHT = BeamSidePlateBoltHT;
            Connection.BeamSidePlateBoltVertSlot = BeamSidePlateBoltVertSlot;
            Connection.SupportPlateBoltsBolted = SupportPlateBoltsBolted;
            Connection.SupportPlateBoltsBolt = SupportPlateBoltsBolt;
            Connection.SupportPlateBoltsNrow = SupportPlateBoltsNrow;
            Connection.SupportPlateBoltsSpaV = SupportPlateBoltsSpaV;
            Connection.SupSidePlateLev = SupSidePlateLev;
            Connection.SupSidePlateLeh = SupSidePlateLeh;
            Connection.SupportPlateBoltsBoltHT = SupportPlateBoltsBoltHT;
            Connection.SupportPlateBoltsBoltVertSlot = SupportPlateBoltsBoltVertSlot;
            Connection.SupSidePlateBoltHT = SupSidePlateBoltHT;
            Connection.SupSidePlateBoltVertSlot = SupSidePlateBoltVertSlot;

            // Loads goes last, into the target's existing Loads object, which is filled through
            // CopyDataTo rather than replaced.
            CopySpreadsheetsTo(Connection);
        }

        /// <summary>
        /// Decides per ID whether a descriptor currently takes part in editing, comparison and
        /// read-back; any ID without a case goes to base.IsActive. Many answers depend on other
        /// fields, so the result for an ID can change as soon as its controlling field is assigned.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                // Kc and the Mcr method under ID 7 matter only without CLT restraint, so both turn
                // inactive when HasCLTRestraint is true.
                case 2: return !HasCLTRestraint;
                case 7: return !HasCLTRestraint;
                case 30: return FastenersTensionPartialSafetyFactorsType == ModificationFactor.Constant;
                case 32: return FastenersShearPartialSafetyFactorsType == ModificationFactor.Constant;
                case 36: return LateralTorsionBucklingAlphaLTFactorType == ModificationFactor.Equation;
                case 37: return LateralTorsionBucklingAlphaLTFactorType == ModificationFactor.Equation;
                case 39: return LateralTorsionBucklingModificationFactorType == ModificationFactor.Constant;
                // The top-of-girder distance takes part only for a Custom alignment.
                case 45: return centered == GirderBeamAlignment.Custom;
                // IDs 46, 50, 58, 59, 64 and 76 always return false, so skew, beam and support
                // flange positions, Double and both connection types are never compared in
                // EqualData or overwritten by AcquireData.
                case 46: return false;
                case 47: return MatchesShape(BeamSection, SectionShapes.I);
                case 50: return false;
                case 51: return MatchesShape(BeamSection, SectionShapes.H_Shape);
                case 58: return false;
                case 59: return false;
                case 63: return PosC == ConnectionPosition.TopLocated;
                case 64: return false;
                case 65: return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 66: return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 67: return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                // Needs both a Bolted beam side and more than one column, so with Ncol equal to 1
                // the spacing is inactive.
                case 68: return BeamPlateBoltsBolted == ConnectionTypes.Bolted && BeamPlateBoltsNcol > 1;
                case 69: return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 70: return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 71: return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 72: return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                // A slot direction takes part only for slotted holes; with Standard holes ID 73 is
                // inactive. IDs 75, 83 and 85 apply the same rule to their own hole types.
                case 73: return BeamPlateBoltsBolted == ConnectionTypes.Bolted && (BeamPlateBoltsBoltHT == HoleTypes.ShortSlot || BeamPlateBoltsBoltHT == HoleTypes.LongSlot);
                case 74: return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 75: return BeamPlateBoltsBolted == ConnectionTypes.Bolted && (BeamSidePlateBoltHT == HoleTypes.ShortSlot || BeamSidePlateBoltHT == HoleTypes.LongSlot);
                case 76: return false;
                case 77: return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case 78: return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case 79: return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case 80: return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case 81: return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case 82: return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case 83: return SupportPlateBoltsBolted == ConnectionTypes.Bolted && (SupportPlateBoltsBoltHT == HoleTypes.ShortSlot || SupportPlateBoltsBoltHT == HoleTypes.LongSlot);
                case 84: return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case 85: return SupportPlateBoltsBolted == ConnectionTypes.Bolted && (SupSidePlateBoltHT == HoleTypes.ShortSlot || SupSidePlateBoltHT == HoleTypes.LongSlot);
                default: return base.IsActive(ID);
            }
        }

        /// <summary>
        /// Returns false for any other type, then compares only the IDs active on this instance.
        /// Doubles are compared within MathEx.ZERO, strings by ordinal ignoring case, and other
        /// values with !=. Activity is judged from this instance alone: if this side is Bolted and
        /// the other Welded, this side compares IDs 65 to 75 while the reverse call skips them, so
        /// the two calls can disagree.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            if (!(Other is CleatAngleBG)) { return false; }
            CleatAngleBG Connection = Other as CleatAngleBG;

            // With HasCLTRestraint true on this instance, two connections that differ only in
            // BendingCorrectionFactorKc compare as equal.
            if (IsActive(2))
            {
                if (Math.Abs(Connection.BendingCorrectionFactorKc - BendingCorrectionFactorKc) > MathEx.ZERO) { return false; }
            }
            if (IsActive(3))
            {
                if (Connection.ShearPlanePassesThroughBoltThreads != ShearPlanePassesThroughBoltThreads) { return false; }
            }
            if (IsActive(4))
            {
                if (Connection.IsCorrosionExposed != IsCorrosionExposed) { return false; }
            }
            if (IsActive(5))
            {
                if (Connection.ConsiderStructuralIntegrity != ConsiderStructuralIntegrity) { return false; }
            }
            if (IsActive(6))
            {
                if (Connection.HasCLTRestraint != HasCLTRestraint) { return false; }
            }
            if (IsActive(7))
            {
                if (Connection.McrCalculationMethod != McrCalculationMethod) { return false; }
            }
            if (IsActive(8))
            {
                if (Connection.OppositeConnection != OppositeConnection) { return false; }
            }
            if (IsActive(9))
            {
                // Names and text compare case-insensitively by ordinal, so "abc" and "ABC" count
                // as the same value.
                if (!Connection.NationalAnnexDescription.Equals(NationalAnnexDescription, StringComparison.OrdinalIgnoreCase)) { return false; }
            }
            if (IsActive(10))
            {
                if (!Connection.AllowedBoltGrades.Equals(AllowedBoltGrades, StringComparison.OrdinalIgnoreCase)) { return false; }
            }
            if (IsActive(11))
            {
                if (Connection.TriangularLimitCalculationMethod != TriangularLimitCalculationMethod) { return false; }
            }
            if (IsActive(12))
            {
                if (Math.Abs(Connection.BoltPreloadReductionFactor - BoltPreloadReductionFactor) > MathEx.ZERO) { return false; }
            }
            if (IsActive(13))
            {
                if (!Connection.BucklingCurveLimits.Equals(BucklingCurveLimits, StringComparison.OrdinalIgnoreCase)) { return false; }
            }
            if (IsActive(14))
            {
                if (Math.Abs(Connection.AlphaCCFactor - AlphaCCFactor) > MathEx.ZERO) { return false; }
            }
            if (IsActive(15))
            {
                if (Math.Abs(Connection.PartialSafetyFactorsGammaM0 - PartialSafetyFactorsGammaM0) > MathEx.ZERO) { return false; }
            }
            if (IsActive(16))
            {
                if (Math.Abs(Connection.PartialSafetyFactorsGammaM1 - PartialSafetyFactorsGammaM1) > MathEx.ZERO) { return false; }
            }
            if (IsActive(17))
            {
                if (Math.Abs(Connection.PartialSafetyFactorsGammaM2 - PartialSafetyFactorsGammaM2) > MathEx.ZERO) { return false; }
            }
            if (IsActive(18))
            {
                if (Math.Abs(Connection.PartialSafetyFactorsGammaM3 - PartialSafetyFactorsGammaM3) > MathEx.ZERO) { return false; }
            }
            if (IsActive(19))
            {
                if (Math.Abs(Connection.PartialSafetyFactorsGammaM3Ser - PartialSafetyFactorsGammaM3Ser) > MathEx.ZERO) { return false; }
            }
            if (IsActive(20))
            {
                if (Math.Abs(Connection.PartialSafetyFactorsGammaM4 - PartialSafetyFactorsGammaM4) > MathEx.ZERO) { return false; }
            }
            if (IsActive(21))
            {
                if (Math.Abs(Connection.PartialSafetyFactorsGammaM5 - PartialSafetyFactorsGammaM5) > MathEx.ZERO) { return false; }
            }
            if (IsActive(22))
            {
                if (Math.Abs(Connection.PartialSafetyFactorsGammaM6Ser - PartialSafetyFactorsGammaM6Ser) > MathEx.ZERO) { return false; }
            }
            if (IsActive(23))
            {
                if (Math.Abs(Connection.PartialSafetyFactorsGammaM7 - PartialSafetyFactorsGammaM7) > MathEx.ZERO) { return false; }
            }
            if (IsActive(24))
            {
                if (Math.Abs(Connection.PartialSafetyFactorsGammaM2Section - PartialSafetyFactorsGammaM2Section) > MathEx.ZERO) { return false; }
            }
            if (IsActive(25))
            {
                if (Math.Abs(Connection.PartialSafetyFactorsGammaMc - PartialSafetyFactorsGammaMc) > MathEx.ZERO) { return false; }
            }
            if (IsActive(26))
            {
                if (Math.Abs(Connection.PartialSafetyFactorsGammaMu - PartialSafetyFactorsGammaMu) > MathEx.ZERO) { return false; }
            }
            if (IsActive(27))
            {
                if (Math.Abs(Connection.PartialSafetyFactorsGammaMsre - PartialSafetyFactorsGammaMsre) > MathEx.ZERO) { return false; }
            }
            if (IsActive(28))
            {
                if (Math.Abs(Connection.PartialSafetyFactorsGammaMp - PartialSafetyFactorsGammaMp) > MathEx.ZERO) { return false; }
            }
            if (IsActive(29))
            {
                if (Connection.FastenersTensionPartialSafetyFactorsType != FastenersTensionPartialSafetyFactorsType) { return false; }
            }
            if (IsActive(30))
            {
                if (Math.Abs(Connection.FastenersPartialSafetyFactorsGammaMsTension - FastenersPartialSafetyFactorsGammaMsTension) > MathEx.ZERO) { return false; }
            }
            if (IsActive(31))
            {
                if (Connection.FastenersShearPartialSafetyFactorsType != FastenersShearPartialSafetyFactorsType) { return false; }
            }
            if (IsActive(32))
            {
                if (Math.Abs(Connection.FastenersPartialSafetyFactorsGammaMsShear - FastenersPartialSafetyFactorsGammaMsShear) > MathEx.ZERO) { return false; }
            }
            if (IsActive(33))
            {
                if (Math.Abs(Connection.LateralTorsionBucklingLambdaLT_x1 - LateralTorsionBucklingLambdaLT_x1) > MathEx.ZERO) { return false; }
            }
            if (IsActive(34))
            {
                if (Math.Abs(Connection.LateralTorsionBucklingLambdaLT_x2 - LateralTorsionBucklingLambdaLT_x2) > MathEx.ZERO) { return false; }
            }
            if (IsActive(35))
            {
                if (Connection.LateralTorsionBucklingAlphaLTFactorType != LateralTorsionBucklingAlphaLTFactorType) { return false; }
            }
            if (IsActive(36))
            {
                if (Math.Abs(Connection.LateralTorsionBucklingAlphaLT_x1 - LateralTorsionBucklingAlphaLT_x1) > MathEx.ZERO) { return false; }
            }
            if (IsActive(37))
            {
                if (Math.Abs(Connection.LateralTorsionBucklingAlphaLT_x2 - LateralTorsionBucklingAlphaLT_x2) > MathEx.ZERO) { return false; }
            }
            if (IsActive(38))
            {
                if (Connection.LateralTorsionBucklingModificationFactorType != LateralTorsionBucklingModificationFactorType) { return false; }
            }
            if (IsActive(39))
            {
                if (Math.Abs(Connection.LateralTorsionBucklingModificationFactor - LateralTorsionBucklingModificationFactor) > MathEx.ZERO) { return false; }
            }
            if (IsActive(40))
            {
                if (Math.Abs(Connection.LateralTorsionBucklingBetaFactor - LateralTorsionBucklingBetaFactor) > MathEx.ZERO) { return false; }
            }
            if (IsActive(41))
            {
                if (!Connection.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase)) { return false; }
            }
            if (IsActive(42))
            {
                if (!Connection.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)) { return false; }
            }
            if (IsActive(43))
            {
                // Quantity values are compared with the Quantity != operator, not with the
                // MathEx.ZERO tolerance used for plain doubles.
                if (Connection.MemberLength1 != MemberLength1) { return false; }
            }
            if (IsActive(44))
            {
                if (Connection.centered != centered) { return false; }
            }
            if (IsActive(45))
            {
                if (Connection.DistTopGirder != DistTopGirder) { return false; }
            }
            if (IsActive(46))
            {
                if (Math.Abs(Connection.SkewAngle - SkewAngle) > MathEx.ZERO) { return false; }
            }
            if (IsActive(47))
            {
                if (Math.Abs(Connection.SlopeAngle - SlopeAngle) > MathEx.ZERO) { return false; }
            }
            if (IsActive(48))
            {
                if (Connection.ConnEccHrz != ConnEccHrz) { return false; }
            }
            if (IsActive(49))
            {
                if (Connection.Setback != Setback) { return false; }
            }
            if (IsActive(50))
            {
                if (Connection.BeamFlangePosition != BeamFlangePosition) { return false; }
            }
            if (IsActive(51))
            {
                if (Connection.Rotation != Rotation) { return false; }
            }
            if (IsActive(52))
            {
                if (Connection.Dc1 != Dc1) { return false; }
            }
            if (IsActive(53))
            {
                if (Connection.Ct != Ct) { return false; }
            }
            if (IsActive(54))
            {
                if (Connection.Dc2 != Dc2) { return false; }
            }
            if (IsActive(55))
            {
                if (Connection.Cb != Cb) { return false; }
            }
            if (IsActive(56))
            {
                if (!Connection.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase)) { return false; }
            }
            if (IsActive(57))
            {
                if (!Connection.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase)) { return false; }
            }
            if (IsActive(58))
            {
                if (Connection.SupportFlangePosition != SupportFlangePosition) { return false; }
            }
            if (IsActive(59))
            {
                if (Connection.Double != Double) { return false; }
            }
            if (IsActive(60))
            {
                if (!Connection.Angle.Equals(Angle, StringComparison.OrdinalIgnoreCase)) { return false; }
            }
            if (IsActive(61))
            {
                if (!Connection.CangleMaterial.Equals(CangleMaterial, StringComparison.OrdinalIgnoreCase)) { return false; }
            }
            if (IsActive(62))
            {
                if (Connection.PosC != PosC) { return false; }
            }
            if (IsActive(63))
            {
                if (Connection.DistTopEdge != DistTopEdge) { return false; }
            }
            if (IsActive(64))
            {
                if (Connection.BeamPlateBoltsBolted != BeamPlateBoltsBolted) { return false; }
            }
            if (IsActive(65))
            {
                if (!Connection.BeamPlateBoltsBolt.Equals(BeamPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) { return false; }
            }
            if (IsActive(66))
            {
                if (Connection.BeamPlateBoltsNcol != BeamPlateBoltsNcol) { return false; }
            }
            if (IsActive(67))
            {
                if (Connection.BeamPlateBoltsNrow != BeamPlateBoltsNrow) { return false; }
            }
            if (IsActive(68))
            {
                if (Connection.BeamPlateBoltsSpaH != BeamPlateBoltsSpaH) { return false; }
            }
            if (IsActive(69))
            {
                if (Connection.BeamPlateBoltsSpaV != BeamPlateBoltsSpaV) { return false; }
            }
            if (IsActive(70))
            {
                if (Connection.BeamSidePlateLev != BeamSidePlateLev) { return false; }
            }
            if (IsActive(71))
            {
                if (Connection.BeamSidePlateLeh != BeamSidePlateLeh) { return false; }
            }
            if (IsActive(72))
            {
                if (Connection.BeamPlateBoltsBoltHT != BeamPlateBoltsBoltHT) { return false; }
            }
            if (IsActive(73))
            {
                if (Connection.BeamPlateBoltsBoltVertSlot != BeamPlateBoltsBoltVertSlot) { return false; }
            }
            if (IsActive(74))
            {
                if (Connection.BeamSidePlateBoltHT != BeamSidePlateBoltHT) { return false; }
            }
            if (IsActive(75))
            {
                if (Connection.BeamSidePlateBoltVertSlot != BeamSidePlateBoltVertSlot) { return false; }
            }
            if (IsActive(76))
            {
                if (Connection.SupportPlateBoltsBolted != SupportPlateBoltsBolted) { return false; }
            }
            if (IsActive(77))
            {
                if (!Connection.SupportPlateBoltsBolt.Equals(SupportPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) { return false; }
            }
            if (IsActive(78))
            {
                if (Connection.SupportPlateBoltsNrow != SupportPlateBoltsNrow) { return false; }
            }
            if (IsActive(79))
            {
                if (Connection.SupportPlateBoltsSpaV != SupportPlateBoltsSpaV) { return false; }
            }
            if (IsActive(80))
            {
                if (Connection.SupSidePlateLev != SupSidePlateLev) { return false; }
            }
            if (IsActive(81))
            {
                if (Connection.SupSidePlateLeh != SupSidePlateLeh) { return false; }
            }
            if (IsActive(82))
            {
                if (Connection.SupportPlateBoltsBoltHT != SupportPlateBoltsBoltHT) { return false; }
            }
            if (IsActive(83))
            {
                if (Connection.SupportPlateBoltsBoltVertSlot != SupportPlateBoltsBoltVertSlot) { return false; }
            }
            if (IsActive(84))
            {
                if (Connection.SupSidePlateBoltHT != SupSidePlateBoltHT) { return false; }
            }
            if (IsActive(85))
            {
                if (Connection.SupSidePlateBoltVertSlot != SupSidePlateBoltVertSlot) { return false; }
            }
            return true;
        }

        public override void AssingData(Joint Joint, object DesignParameters)
        {
            ClipAngleJoint aJoint = Joint as ClipAngleJoint;
            DesignParametersEN aDesignParameters = DesignParameters as DesignParametersEN;

            aJoint.SupportSection = mDatabase.Sections[SupportSection];
            aJoint.BeamConnectionType = BeamPlateBoltsBolted;
            aJoint.SupportConnectionType = SupportPlateBoltsBolted;
            // These values are fixed for this connection and have no descriptor: a girder support,
            // one bolt column on the support leg, and ShortSideOnBeam false.
            aJoint.SupportPositionType = JointType.BeamToGirder;
            aJoint.AngleSupportNcol = 1;
            aJoint.ShortSideOnBeam = false;
            aJoint.BeamSection = mDatabase.Sections[BeamSection];
            aJoint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            aJoint.CenteredMembers = centered;
            aJoint.DistTopGirder = DistTopGirder.ToDouble();
            aJoint.TopCopeDepth = Dc1.ToDouble();
            aJoint.TopCopeLength = Ct.ToDouble();
            aJoint.BottomCopeDepth = Dc2.ToDouble();
            aJoint.BottomCopeLength = Cb.ToDouble();
            aJoint.SkewAngle = SkewAngle;
            aJoint.SlopeAngle = SlopeAngle;
            // OppositeConnection feeds both HasOppositeConnectionOnWeb on the design parameters
            // and HasOppositeBeam on the joint.
            if (aDesignParameters != null) { aDesignParameters.HasOppositeConnectionOnWeb = OppositeConnection; }
            aJoint.HasOppositeBeam = OppositeConnection;
            aJoint.HorizontalEccentricity = ConnEccHrz.ToDouble();
            if (aDesignParameters != null) { aDesignParameters.MemberLength1 = MemberLength1.ToDouble(); }
            aJoint.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
            aJoint.Setback = Setback.ToDouble();
            if (aDesignParameters != null)
            {
                aDesignParameters.IsCorrosionExposed = IsCorrosionExposed;
                aDesignParameters.ConsiderStructuralIntegrity = ConsiderStructuralIntegrity;
                aDesignParameters.HasCLTRestraint = HasCLTRestraint;
            }
            // The unprefixed Section, DoubleAngle and Material belong to the angle, matching
            // AcquireData's read-back of Section and Material into Angle and CangleMaterial.
            aJoint.Section = mDatabase.Sections[Angle];
            aJoint.DoubleAngle = Double;
            aJoint.Material = mDatabase.Materials[CangleMaterial];

            aJoint.PosOfConnection = PosC;
            aJoint.DistTopEdge = DistTopEdge.ToDouble();
            // Beam-side descriptors land on the joint's AngleBeam and Beam fields. For example,
            // BeamPlateBoltsBoltHT becomes BeamHoleType, while BeamSidePlateBoltHT becomes
            // AngleBeamHoleType.
            aJoint.AngleBeamNcol = BeamPlateBoltsNcol;
            aJoint.AngleBeamNrow = BeamPlateBoltsNrow;
            aJoint.AngleBeamSpaH = BeamPlateBoltsSpaH.ToDouble();
            aJoint.AngleBeamSpaV = BeamPlateBoltsSpaV.ToDouble();
            aJoint.AngleBeamLeV = BeamSidePlateLev.ToDouble();
            aJoint.AngleBeamLeH = BeamSidePlateLeh.ToDouble();
            aJoint.BoltsBeam = mDatabase.Bolts[BeamPlateBoltsBolt];
            aJoint.BeamHoleType = BeamPlateBoltsBoltHT;
            aJoint.BeamVertSlot = BeamPlateBoltsBoltVertSlot;
            aJoint.AngleBeamHoleType = BeamSidePlateBoltHT;
            aJoint.AngleBeamVertSlot = BeamSidePlateBoltVertSlot;

            // The support-side values map the same way onto AngleSupport and Support fields,
            // without a column count because AngleSupportNcol is fixed at 1 above.
            aJoint.AngleSupportNrow = SupportPlateBoltsNrow;
            aJoint.AngleSupportSpaV = SupportPlateBoltsSpaV.ToDouble();
            aJoint.AngleSupportLeV = SupSidePlateLev.ToDouble();
            aJoint.AngleSupportLeH = SupSidePlateLeh.ToDouble();
            aJoint.BoltsSupport = mDatabase.Bolts[SupportPlateBoltsBolt];
            aJoint.SupportHoleType = SupportPlateBoltsBoltHT;
            aJoint.SupportVertSlot = SupportPlateBoltsBoltVertSlot;
            aJoint.AngleSupportHoleType = SupSidePlateBoltHT;
            aJoint.AngleSupportVertSlot = SupSidePlateBoltVertSlot;
            if (aDesignParameters != null)
            {
                aDesignParameters.BendingCorrectionFactorKc = BendingCorrectionFactorKc;
                aDesignParameters.ShearPlanePassesThroughBoltThreads = ShearPlanePassesThroughBoltThreads;
                aDesignParameters.McrCalculationMethod = McrCalculationMethod;
                // The national annex descriptors map one to one onto NationalAnnexParameters and
                // its nested factor objects, the same paths AssignModelData reads from.
                aDesignParameters.NationalAnnexParameters.Description = NationalAnnexDescription;
                aDesignParameters.NationalAnnexParameters.AllowedBoltGradesStr = AllowedBoltGrades;
                aDesignParameters.NationalAnnexParameters.EffectiveResistancesOfBoltRows = TriangularLimitCalculationMethod;
                aDesignParameters.NationalAnnexParameters.BoltPreloadReductionFactor = BoltPreloadReductionFactor;
                aDesignParameters.NationalAnnexParameters.BucklingCurveLimitsStr = BucklingCurveLimits;
                aDesignParameters.NationalAnnexParameters.AlphaCCFactor = AlphaCCFactor;
                aDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0 = PartialSafetyFactorsGammaM0;
                aDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1 = PartialSafetyFactorsGammaM1;
                aDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2 = PartialSafetyFactorsGammaM2;
                aDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3 = PartialSafetyFactorsGammaM3;
                aDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3Ser = PartialSafetyFactorsGammaM3Ser;
                aDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM4 = PartialSafetyFactorsGammaM4;
                aDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5 = PartialSafetyFactorsGammaM5;
                aDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM6Ser = PartialSafetyFactorsGammaM6Ser;
                aDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7 = PartialSafetyFactorsGammaM7;
                aDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2Section = PartialSafetyFactorsGammaM2Section;
                aDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc = PartialSafetyFactorsGammaMc;
                aDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu = PartialSafetyFactorsGammaMu;
                aDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMsre = PartialSafetyFactorsGammaMsre;
                aDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp = PartialSafetyFactorsGammaMp;
                aDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.TensionSafetyFactorType = FastenersTensionPartialSafetyFactorsType;
                aDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsTensionValue = FastenersPartialSafetyFactorsGammaMsTension;
                aDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.ShearSafetyFactorType = FastenersShearPartialSafetyFactorsType;
                aDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsShearValue = FastenersPartialSafetyFactorsGammaMsShear;
                aDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x1 = LateralTorsionBucklingLambdaLT_x1;
                aDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x2 = LateralTorsionBucklingLambdaLT_x2;
                aDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alphaLTFactorType = LateralTorsionBucklingAlphaLTFactorType;
                aDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x1 = LateralTorsionBucklingAlphaLT_x1;
                aDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x2 = LateralTorsionBucklingAlphaLT_x2;
                aDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorType = LateralTorsionBucklingModificationFactorType;
                aDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorValue = LateralTorsionBucklingModificationFactor;
                aDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.BetaFactor = LateralTorsionBucklingBetaFactor;
            }
            aJoint.BeamFlangePosition = BeamFlangePosition;
            aJoint.Rotation = Rotation;
            aJoint.SupportFlangePosition = SupportFlangePosition;

            // UpdateData runs once, after every joint property above has been assigned.
            aJoint.UpdateData();
        }

        /// <summary>
        /// Reverses AssingData for the joint only; DesignParameters is not read, so annex factors,
        /// MemberLength1 and the other design-parameter values keep their current values. A field
        /// is overwritten only when its ID is active, and a name only when the joint holds a
        /// non-null object, so a joint without a beam section keeps the old BeamSection name.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            ClipAngleJoint aJoint = Joint as ClipAngleJoint;
            if (IsActive(41)) { if (aJoint.BeamSection != null) { BeamSection = aJoint.BeamSection.Name; } };
            if (IsActive(42)) { if (aJoint.BeamMaterial != null) { BeamPlateMaterial = aJoint.BeamMaterial.Name; } };
            if (IsActive(44)) { centered = aJoint.CenteredMembers; };
            // Quantity.FromSample builds the new Quantity from the joint's double, with the
            // current value passed as the sample; every length read below follows the same
            // pattern.
            if (IsActive(45)) { DistTopGirder = Quantity.FromSample(aJoint.DistTopGirder, DistTopGirder); };
            if (IsActive(46)) { SkewAngle = aJoint.SkewAngle; };
            if (IsActive(47)) { SlopeAngle = aJoint.SlopeAngle; };
            if (IsActive(48)) { ConnEccHrz = Quantity.FromSample(aJoint.HorizontalEccentricity, ConnEccHrz); };
            if (IsActive(49)) { Setback = Quantity.FromSample(aJoint.Setback, Setback); };
            if (IsActive(50)) { BeamFlangePosition = aJoint.BeamFlangePosition; };
            if (IsActive(51)) { Rotation = aJoint.Rotation; };
            if (IsActive(52)) { Dc1 = Quantity.FromSample(aJoint.TopCopeDepth, Dc1); };
            if (IsActive(53)) { Ct = Quantity.FromSample(aJoint.TopCopeLength, Ct); };
            if (IsActive(54)) { Dc2 = Quantity.FromSample(aJoint.BottomCopeDepth, Dc2); };
            if (IsActive(55)) { Cb = Quantity.FromSample(aJoint.BottomCopeLength, Cb); };
            if (IsActive(56)) { if (aJoint.SupportSection != null) { SupportSection = aJoint.SupportSection.Name; } };
            if (IsActive(57)) { if (aJoint.SupportMaterial != null) { SupportPlateMaterial = aJoint.SupportMaterial.Name; } };
            if (IsActive(58)) { SupportFlangePosition = aJoint.SupportFlangePosition; };
            if (IsActive(59)) { Double = aJoint.DoubleAngle; };
            if (IsActive(60)) { if (aJoint.Section != null) { Angle = aJoint.Section.Name; } };
            if (IsActive(61)) { if (aJoint.Material != null) { CangleMaterial = aJoint.Material.Name; } };
            if (IsActive(62)) { PosC = aJoint.PosOfConnection; };
            if (IsActive(63)) { DistTopEdge = Quantity.FromSample(aJoint.DistTopEdge, DistTopEdge); };
            if (IsActive(64)) { BeamPlateBoltsBolted = aJoint.BeamConnectionType; };
            if (IsActive(65)) { if (aJoint.BoltsBeam != null) { BeamPlateBoltsBolt = aJoint.BoltsBeam.Name; } };
            // The column count is read before the horizontal spacing under ID 68, so the new Ncol
            // decides whether that spacing is taken: an updated count of 1 skips it.
            if (IsActive(66)) { BeamPlateBoltsNcol = aJoint.AngleBeamNcol; };
            if (IsActive(67)) { BeamPlateBoltsNrow = aJoint.AngleBeamNrow; };
            if (IsActive(68)) { BeamPlateBoltsSpaH = Quantity.FromSample(aJoint.AngleBeamSpaH, BeamPlateBoltsSpaH); };
            if (IsActive(69)) { BeamPlateBoltsSpaV = Quantity.FromSample(aJoint.AngleBeamSpaV, BeamPlateBoltsSpaV); };
            if (IsActive(70)) { BeamSidePlateLev = Quantity.FromSample(aJoint.AngleBeamLeV, BeamSidePlateLev); };
            if (IsActive(71)) { BeamSidePlateLeh = Quantity.FromSample(aJoint.AngleBeamLeH, BeamSidePlateLeh); };
            // Each hole type is assigned before its slot direction, because IDs 73, 75, 83 and 85
            // test the hole type just assigned. A joint that switched to Standard holes leaves the
            // stored slot directions unchanged.
            if (IsActive(72)) { BeamPlateBoltsBoltHT = aJoint.BeamHoleType; };
            if (IsActive(73)) { BeamPlateBoltsBoltVertSlot = aJoint.BeamVertSlot; };
            if (IsActive(74)) { BeamSidePlateBoltHT = aJoint.AngleBeamHoleType; };
            if (IsActive(75)) { BeamSidePlateBoltVertSlot = aJoint.AngleBeamVertSlot; };
            // IsActive(76) is false, so this line never assigns. The activity of IDs 77 to 85
            // below is judged from the connection type already held.
            if (IsActive(76)) { SupportPlateBoltsBolted = aJoint.SupportConnectionType; };
            if (IsActive(77)) { if (aJoint.BoltsSupport != null) { SupportPlateBoltsBolt = aJoint.BoltsSupport.Name; } };
            if (IsActive(78)) { SupportPlateBoltsNrow = aJoint.AngleSupportNrow; };
            if (IsActive(79)) { SupportPlateBoltsSpaV = Quantity.FromSample(aJoint.AngleSupportSpaV, SupportPlateBoltsSpaV); };
            if (IsActive(80)) { SupSidePlateLev = Quantity.FromSample(aJoint.AngleSupportLeV, SupSidePlateLev); };
            if (IsActive(81)) { SupSidePlateLeh = Quantity.FromSample(aJoint.AngleSupportLeH, SupSidePlateLeh); };
            if (IsActive(82)) { SupportPlateBoltsBoltHT = aJoint.SupportHoleType; };
            if (IsActive(83)) { SupportPlateBoltsBoltVertSlot = aJoint.SupportVertSlot; };
            if (IsActive(84)) { SupSidePlateBoltHT = aJoint.AngleSupportHoleType; };
            if (IsActive(85)) { SupSidePlateBoltVertSlot = aJoint.AngleSupportVertSlot; };
        }

        /// <summary>
        /// Resets every descriptor except Loads by calling AssignDefaultVariablesValue, which runs
        /// base.ResetToDefaults first.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        #endregion
        #region SteelConnection - Save/Load

        /// <summary>
        /// Writes the base data, the Loads block, then every descriptor under a key equal to its
        /// property name. Enums are stored as ints and Quantities through QuantityRepositoryTools.
        /// The key strings and enum numbers form the stored format, so renaming a key or
        /// renumbering an enum changes how saved data reads back.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);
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
            QuantityRepositoryTools.Write(Data, "MemberLength1", MemberLength1);
            Data.Write("centered", (int)centered);
            QuantityRepositoryTools.Write(Data, "DistTopGirder", DistTopGirder);
            Data.Write("SkewAngle", SkewAngle);
            Data.Write("SlopeAngle", SlopeAngle);
            QuantityRepositoryTools.Write(Data, "ConnEccHrz", ConnEccHrz);
            QuantityRepositoryTools.Write(Data, "Setback", Setback);
            Data.Write("BeamFlangePosition", (int)BeamFlangePosition);
            Data.Write("Rotation", (int)Rotation);
            QuantityRepositoryTools.Write(Data, "Dc1", Dc1);
            QuantityRepositoryTools.Write(Data, "Ct", Ct);
            QuantityRepositoryTools.Write(Data, "Dc2", Dc2);
            QuantityRepositoryTools.Write(Data, "Cb", Cb);
            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportPlateMaterial", SupportPlateMaterial);
            Data.Write("SupportFlangePosition", (int)SupportFlangePosition);
            Data.Write("Double", Double);
            Data.Write("Angle", Angle);
            Data.Write("CangleMaterial", CangleMaterial);
            Data.Write("PosC", (int)PosC);
            QuantityRepositoryTools.Write(Data, "DistTopEdge", DistTopEdge);
            Data.Write("BeamPlateBoltsBolted", (int)BeamPlateBoltsBolted);
            Data.Write("BeamPlateBoltsBolt", BeamPlateBoltsBolt);
            Data.Write("BeamPlateBoltsNcol", BeamPlateBoltsNcol);
            Data.Write("BeamPlateBoltsNrow", BeamPlateBoltsNrow);
            QuantityRepositoryTools.Write(Data, "BeamPlateBoltsSpaH", BeamPlateBoltsSpaH);
            QuantityRepositoryTools.Write(Data, "BeamPlateBoltsSpaV", BeamPlateBoltsSpaV);
            QuantityRepositoryTools.Write(Data, "BeamSidePlateLev", BeamSidePlateLev);
            QuantityRepositoryTools.Write(Data, "BeamSidePlateLeh", BeamSidePlateLeh);
            Data.Write("BeamPlateBoltsBoltHT", (int)BeamPlateBoltsBoltHT);
            Data.Write("BeamPlateBoltsBoltVertSlot", (int)BeamPlateBoltsBoltVertSlot);
            Data.Write("BeamSidePlateBoltHT", (int)BeamSidePlateBoltHT);
            Data.Write("BeamSidePlateBoltVertSlot", (int)BeamSidePlateBoltVertSlot);
            Data.Write("SupportPlateBoltsBolted", (int)SupportPlateBoltsBolted);
            Data.Write("SupportPlateBoltsBolt", SupportPlateBoltsBolt);
            Data.Write("SupportPlateBoltsNrow", SupportPlateBoltsNrow);
            QuantityRepositoryTools.Write(Data, "SupportPlateBoltsSpaV", SupportPlateBoltsSpaV);
            QuantityRepositoryTools.Write(Data, "SupSidePlateLev", SupSidePlateLev);
            QuantityRepositoryTools.Write(Data, "SupSidePlateLeh", SupSidePlateLeh);
            Data.Write("SupportPlateBoltsBoltHT", (int)SupportPlateBoltsBoltHT);
            Data.Write("SupportPlateBoltsBoltVertSlot", (int)SupportPlateBoltsBoltVertSlot);
            Data.Write("SupSidePlateBoltHT", (int)SupSidePlateBoltHT);
            Data.Write("SupSidePlateBoltVertSlot", (int)SupSidePlateBoltVertSlot);
        }

        /// <summary>
        /// Mirrors Save key for key and in the same order. Each read passes the current value as
        /// its second argument, so the values set by the constructor serve as defaults. Stored ints
        /// are cast back to their enums.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);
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
            MemberLength1 = QuantityRepositoryTools.Read(Data, "MemberLength1", MemberLength1);
            centered = (GirderBeamAlignment)Data.Read("centered", (int)centered);
            DistTopGirder = QuantityRepositoryTools.Read(Data, "DistTopGirder", DistTopGirder);
            SkewAngle = Data.Read("SkewAngle", SkewAngle);
            SlopeAngle = Data.Read("SlopeAngle", SlopeAngle);
            ConnEccHrz = QuantityRepositoryTools.Read(Data, "ConnEccHrz", ConnEccHrz);
            Setback = QuantityRepositoryTools.Read(Data, "Setback", Setback);
            BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
            Rotation = (SectionRotationAngle)Data.Read("Rotation", (int)Rotation);
            Dc1 = QuantityRepositoryTools.Read(Data, "Dc1", Dc1);
            Ct = QuantityRepositoryTools.Read(Data, "Ct", Ct);
            Dc2 = QuantityRepositoryTools.Read(Data, "Dc2", Dc2);
            Cb = QuantityRepositoryTools.Read(Data, "Cb", Cb);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
            SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);
            Double = Data.Read("Double", Double);
            Angle = Data.Read("Angle", Angle);
            CangleMaterial = Data.Read("CangleMaterial", CangleMaterial);
            PosC = (ConnectionPosition)Data.Read("PosC", (int)PosC);
            DistTopEdge = QuantityRepositoryTools.Read(Data, "DistTopEdge", DistTopEdge);
            BeamPlateBoltsBolted = (ConnectionTypes)Data.Read("BeamPlateBoltsBolted", (int)BeamPlateBoltsBolted);
            BeamPlateBoltsBolt = Data.Read("BeamPlateBoltsBolt", BeamPlateBoltsBolt);
            BeamPlateBoltsNcol = Data.Read("BeamPlateBoltsNcol", BeamPlateBoltsNcol);
            BeamPlateBoltsNrow = Data.Read("BeamPlateBoltsNrow", BeamPlateBoltsNrow);
            BeamPlateBoltsSpaH = QuantityRepositoryTools.Read(Data, "BeamPlateBoltsSpaH", BeamPlateBoltsSpaH);
            BeamPlateBoltsSpaV = QuantityRepositoryTools.Read(Data, "BeamPlateBoltsSpaV", BeamPlateBoltsSpaV);
            BeamSidePlateLev = QuantityRepositoryTools.Read(Data, "BeamSidePlateLev", BeamSidePlateLev);
            BeamSidePlateLeh = QuantityRepositoryTools.Read(Data, "BeamSidePlateLeh", BeamSidePlateLeh);
            BeamPlateBoltsBoltHT = (HoleTypes)Data.Read("BeamPlateBoltsBoltHT", (int)BeamPlateBoltsBoltHT);
            BeamPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("BeamPlateBoltsBoltVertSlot", (int)BeamPlateBoltsBoltVertSlot);
            BeamSidePlateBoltHT = (HoleTypes)Data.Read("BeamSidePlateBoltHT", (int)BeamSidePlateBoltHT);
            BeamSidePlateBoltVertSlot = (SlotDirection)Data.Read("BeamSidePlateBoltVertSlot", (int)BeamSidePlateBoltVertSlot);
            SupportPlateBoltsBolted = (ConnectionTypes)Data.Read("SupportPlateBoltsBolted", (int)SupportPlateBoltsBolted);
            SupportPlateBoltsBolt = Data.Read("SupportPlateBoltsBolt", SupportPlateBoltsBolt);
            SupportPlateBoltsNrow = Data.Read("SupportPlateBoltsNrow", SupportPlateBoltsNrow);
            SupportPlateBoltsSpaV = QuantityRepositoryTools.Read(Data, "SupportPlateBoltsSpaV", SupportPlateBoltsSpaV);
            SupSidePlateLev = QuantityRepositoryTools.Read(Data, "SupSidePlateLev", SupSidePlateLev);
            SupSidePlateLeh = QuantityRepositoryTools.Read(Data, "SupSidePlateLeh", SupSidePlateLeh);
            SupportPlateBoltsBoltHT = (HoleTypes)Data.Read("SupportPlateBoltsBoltHT", (int)SupportPlateBoltsBoltHT);
            SupportPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("SupportPlateBoltsBoltVertSlot", (int)SupportPlateBoltsBoltVertSlot);
            SupSidePlateBoltHT = (HoleTypes)Data.Read("SupSidePlateBoltHT", (int)SupSidePlateBoltHT);
            SupSidePlateBoltVertSlot = (SlotDirection)Data.Read("SupSidePlateBoltVertSlot", (int)SupSidePlateBoltVertSlot);
        }

        #endregion
        #region SteelConnection Members

        /// <summary>
        /// Returns the current display text of one editable variable. Only Location 0 is supported,
        /// and VariableName uses its own numbering, which the switch maps to this class's IDs: 15
        /// maps to 41 (BeamSection) and 1 maps to 69 (BeamPlateBoltsSpaV). An inactive ID falls
        /// through to CreateAsInvalid; an unknown VariableName or any other Location throws
        /// ArgumentException.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            if (Location == 0)
            {
                switch (VariableName)
                {
                    case 15: if (IsActive(41)) { return new EditionVariableData(41, BeamSection, null, null); } break;
                    case 16: if (IsActive(42)) { return new EditionVariableData(42, BeamPlateMaterial, null, null); } break;
                    // Angles are plain doubles formatted with DataType.Skew. Because IsActive(46)
                    // is false, variable 12 always ends as invalid.
                    case 12: if (IsActive(46)) { return new EditionVariableData(46, SkewAngle.ToSmartString(DataType.Skew), null, null); } break;
                    case 13: if (IsActive(47)) { return new EditionVariableData(47, SlopeAngle.ToSmartString(DataType.Skew), null, null); } break;
                    // Quantities are converted to the current unit system before formatting;
                    // variable 86 is the one that maps to ConnEccHrz under ID 48.
                    case 86: if (IsActive(48)) { return new EditionVariableData(48, ConnEccHrz.ToUnitSystem().ToSmartString(), null, null); } break;
                    case 14: if (IsActive(49)) { return new EditionVariableData(49, Setback.ToUnitSystem().ToSmartString(), null, null); } break;
                    case 18: if (IsActive(52)) { return new EditionVariableData(52, Dc1.ToUnitSystem().ToSmartString(), null, null); } break;
                    case 17: if (IsActive(53)) { return new EditionVariableData(53, Ct.ToUnitSystem().ToSmartString(), null, null); } break;
                    case 20: if (IsActive(54)) { return new EditionVariableData(54, Dc2.ToUnitSystem().ToSmartString(), null, null); } break;
                    case 19: if (IsActive(55)) { return new EditionVariableData(55, Cb.ToUnitSystem().ToSmartString(), null, null); } break;
                    case 35: if (IsActive(56)) { return new EditionVariableData(56, SupportSection, null, null); } break;
                    case 36: if (IsActive(57)) { return new EditionVariableData(57, SupportPlateMaterial, null, null); } break;
                    case 53: if (IsActive(60)) { return new EditionVariableData(60, Angle, null, null); } break;
                    case 54: if (IsActive(61)) { return new EditionVariableData(61, CangleMaterial, null, null); } break;
                    case 6: if (IsActive(65)) { return new EditionVariableData(65, BeamPlateBoltsBolt, null, null); } break;
                    case 2: if (IsActive(68)) { return new EditionVariableData(68, BeamPlateBoltsSpaH.ToUnitSystem().ToSmartString(), null, null); } break;
                    case 1: if (IsActive(69)) { return new EditionVariableData(69, BeamPlateBoltsSpaV.ToUnitSystem().ToSmartString(), null, null); } break;
                    case 4: if (IsActive(70)) { return new EditionVariableData(70, BeamSidePlateLev.ToUnitSystem().ToSmartString(), null, null); } break;
                    case 5: if (IsActive(71)) { return new EditionVariableData(71, BeamSidePlateLeh.ToUnitSystem().ToSmartString(), null, null); } break;
                    // Enum choices are returned as their LanguageReport.Description text.
                    case 7: if (IsActive(72)) { return new EditionVariableData(72, LanguageReport.Description(BeamPlateBoltsBoltHT), null, null); } break;
                    case 8: if (IsActive(73)) { return new EditionVariableData(73, LanguageReport.Description(BeamPlateBoltsBoltVertSlot), null, null); } break;
                    case 9: if (IsActive(74)) { return new EditionVariableData(74, LanguageReport.Description(BeamSidePlateBoltHT), null, null); } break;
                    case 10: if (IsActive(75)) { return new EditionVariableData(75, LanguageReport.Description(BeamSidePlateBoltVertSlot), null, null); } break;
                    case 30: if (IsActive(77)) { return new EditionVariableData(77, SupportPlateBoltsBolt, null, null); } break;
                    case 25: if (IsActive(79)) { return new EditionVariableData(79, SupportPlateBoltsSpaV.ToUnitSystem().ToSmartString(), null, null); } break;
                    case 28: if (IsActive(80)) { return new EditionVariableData(80, SupSidePlateLev.ToUnitSystem().ToSmartString(), null, null); } break;
                    case 29: if (IsActive(81)) { return new EditionVariableData(81, SupSidePlateLeh.ToUnitSystem().ToSmartString(), null, null); } break;
                    case 31: if (IsActive(82)) { return new EditionVariableData(82, LanguageReport.Description(SupportPlateBoltsBoltHT), null, null); } break;
                    case 32: if (IsActive(83)) { return new EditionVariableData(83, LanguageReport.Description(SupportPlateBoltsBoltVertSlot), null, null); } break;
                    case 33: if (IsActive(84)) { return new EditionVariableData(84, LanguageReport.Description(SupSidePlateBoltHT), null, null); } break;
                    case 34: if (IsActive(85)) { return new EditionVariableData(85, LanguageReport.Description(SupSidePlateBoltVertSlot), null, null); } break;
                    default: throw new ArgumentException();
                }
                return EditionVariableData.CreateAsInvalid();
            }
            throw new ArgumentException();
        }

        #endregion
        #region ICleatAngleBGConnection Members

        /// <summary>
        /// Imports from the analytical model: sections, materials and geometry of the beam and
        /// girder from the model joint, and CLT restraint and national annex values from the design
        /// parameters. Each nested object is null-checked, and a missing one leaves its descriptors
        /// unchanged. Bolts, angle, copes, positions and connection types are not set here.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            IModelJointGirderBeam aModelJoint = ModelJoint as IModelJointGirderBeam;
            IModelJointDesignSupportBeam aModelDesignParameters = ModelDesignParameters as IModelJointDesignSupportBeam;

            // HasCLTRestraint comes from the design parameters' beam, not from the model joint's
            // beam used further down.
            if (aModelDesignParameters.Beam != null) { HasCLTRestraint = aModelDesignParameters.Beam.HasCLTRestraint; }
            OppositeConnection = aModelJoint.HasOppositeConnection;
            if (aModelDesignParameters.NationalAnnexParameters != null ) { NationalAnnexDescription = aModelDesignParameters.NationalAnnexParameters.Description; }
            if (aModelDesignParameters.NationalAnnexParameters != null ) { AllowedBoltGrades = aModelDesignParameters.NationalAnnexParameters.AllowedBoltGradesStr; }
            if (aModelDesignParameters.NationalAnnexParameters != null ) { TriangularLimitCalculationMethod = aModelDesignParameters.NationalAnnexParameters.EffectiveResistancesOfBoltRows; }
            if (aModelDesignParameters.NationalAnnexParameters != null ) { BoltPreloadReductionFactor = aModelDesignParameters.NationalAnnexParameters.BoltPreloadReductionFactor; }
            if (aModelDesignParameters.NationalAnnexParameters != null ) { BucklingCurveLimits = aModelDesignParameters.NationalAnnexParameters.BucklingCurveLimitsStr; }
            if (aModelDesignParameters.NationalAnnexParameters != null ) { AlphaCCFactor = aModelDesignParameters.NationalAnnexParameters.AlphaCCFactor; }
            // The three factor groups (PartialSafetyFactorsData, FastenersGammaFactorsData and
            // LateralTorsionBucklingData) are checked separately, so a missing group keeps only
            // its own descriptors. The lambda_LT and alpha_LT pairs add one more check each.
            if(aModelDesignParameters.NationalAnnexParameters != null && aModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null ) { PartialSafetyFactorsGammaM0 = aModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0; }
            if(aModelDesignParameters.NationalAnnexParameters != null && aModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null ) { PartialSafetyFactorsGammaM1 = aModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1; }
            if(aModelDesignParameters.NationalAnnexParameters != null && aModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null ) { PartialSafetyFactorsGammaM2 = aModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2; }
            if(aModelDesignParameters.NationalAnnexParameters != null && aModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null ) { PartialSafetyFactorsGammaM3 = aModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3; }
            if(aModelDesignParameters.NationalAnnexParameters != null && aModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null ) { PartialSafetyFactorsGammaM3Ser = aModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3Ser; }
            if(aModelDesignParameters.NationalAnnexParameters != null && aModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null ) { PartialSafetyFactorsGammaM4 = aModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM4; }
            if(aModelDesignParameters.NationalAnnexParameters != null && aModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null ) { PartialSafetyFactorsGammaM5 = aModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5; }
            if(aModelDesignParameters.NationalAnnexParameters != null && aModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null ) { PartialSafetyFactorsGammaM6Ser = aModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM6Ser; }
            if(aModelDesignParameters.NationalAnnexParameters != null && aModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null ) { PartialSafetyFactorsGammaM7 = aModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7; }
            if(aModelDesignParameters.NationalAnnexParameters != null && aModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null ) { PartialSafetyFactorsGammaM2Section = aModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2Section; }
            if(aModelDesignParameters.NationalAnnexParameters != null && aModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null ) { PartialSafetyFactorsGammaMc = aModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc; }
            if(aModelDesignParameters.NationalAnnexParameters != null && aModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null ) { PartialSafetyFactorsGammaMu = aModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu; }
            if(aModelDesignParameters.NationalAnnexParameters != null && aModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null ) { PartialSafetyFactorsGammaMsre = aModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMsre; }
            if(aModelDesignParameters.NationalAnnexParameters != null && aModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null ) { PartialSafetyFactorsGammaMp = aModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp; }
            if(aModelDesignParameters.NationalAnnexParameters != null && aModelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null ) { FastenersTensionPartialSafetyFactorsType = aModelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.TensionSafetyFactorType; }
            if(aModelDesignParameters.NationalAnnexParameters != null && aModelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null ) { FastenersPartialSafetyFactorsGammaMsTension = aModelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsTensionValue; }
            if(aModelDesignParameters.NationalAnnexParameters != null && aModelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null ) { FastenersShearPartialSafetyFactorsType = aModelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.ShearSafetyFactorType; }
            if(aModelDesignParameters.NationalAnnexParameters != null && aModelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null ) { FastenersPartialSafetyFactorsGammaMsShear = aModelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsShearValue; }
            if(aModelDesignParameters.NationalAnnexParameters != null && aModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null  && aModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT != null) { LateralTorsionBucklingLambdaLT_x1 = aModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x1; }
            if(aModelDesignParameters.NationalAnnexParameters != null && aModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null  && aModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT != null) { LateralTorsionBucklingLambdaLT_x2 = aModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x2; }
            if(aModelDesignParameters.NationalAnnexParameters != null && aModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null ) { LateralTorsionBucklingAlphaLTFactorType = aModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alphaLTFactorType; }
            if(aModelDesignParameters.NationalAnnexParameters != null && aModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null  && aModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT != null) { LateralTorsionBucklingAlphaLT_x1 = aModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x1; }
            if(aModelDesignParameters.NationalAnnexParameters != null && aModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null  && aModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT != null) { LateralTorsionBucklingAlphaLT_x2 = aModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x2; }
            if(aModelDesignParameters.NationalAnnexParameters != null && aModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null ) { LateralTorsionBucklingModificationFactorType = aModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorType; }
            if(aModelDesignParameters.NationalAnnexParameters != null && aModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null ) { LateralTorsionBucklingModificationFactor = aModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorValue; }
            if(aModelDesignParameters.NationalAnnexParameters != null && aModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null ) { LateralTorsionBucklingBetaFactor = aModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.BetaFactor; }
            // The beam's section, material, length, angles, setback and flange position all come
            // from the model beam, and its RotationAngle is converted through
            // Func_SectionRotationAngle.
            if (aModelJoint.Beam != null) { BeamSection = aModelJoint.Beam.Section; }
            if (aModelJoint.Beam != null) { BeamPlateMaterial = aModelJoint.Beam.Material; }
            if (aModelJoint.Beam != null) { MemberLength1 = Quantity.FromSample(aModelJoint.Beam.Length, MemberLength1); }
            if (aModelJoint.Beam != null) { SkewAngle = aModelJoint.Beam.SkewAngle; }
            if (aModelJoint.Beam != null) { SlopeAngle = aModelJoint.Beam.SlopeAngle; }
            if (aModelJoint.Beam != null) { Setback = Quantity.FromSample(aModelJoint.Beam.SetBack, Setback); }
            if (aModelJoint.Beam != null) { BeamFlangePosition = aModelJoint.Beam.FlangePosition; }
            if (aModelJoint.Beam != null) { Rotation = Func_SectionRotationAngle(aModelJoint.Beam.RotationAngle); }
            // The model girder supplies the support section, material and flange position.
            if (aModelJoint.Girder != null) { SupportSection = aModelJoint.Girder.Section; }
            if (aModelJoint.Girder != null) { SupportPlateMaterial = aModelJoint.Girder.Material; }
            if (aModelJoint.Girder != null) { SupportFlangePosition = aModelJoint.Girder.FlangePosition; }
        }

        /// <summary>
        /// True only for two angles on a Bolted beam side; with a Welded beam side both angle
        /// helpers return false.
        /// </summary>
        public bool ENCleatDoubleAngle_Visible()
        {
            return Double && BeamPlateBoltsBolted == ConnectionTypes.Bolted;
        }

        public bool ENCleatSingleAngle_Visible()
        {
            return !Double && BeamPlateBoltsBolted == ConnectionTypes.Bolted;
        }

        /// <summary>
        /// True when the support is I-shaped and the beam side is Bolted.
        /// </summary>
        public bool ENCleatAngleBG_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.I) && BeamPlateBoltsBolted == ConnectionTypes.Bolted;
        }

        /// <summary>
        /// The three notch helpers are mutually exclusive. With Dc1 = 30, Ct = 100, Dc2 = 0 and Cb
        /// = 0 only this helper is true; if the bottom pair were also positive, only
        /// ENDoubleNotched_Visible would be true.
        /// </summary>
        public bool ENSingleNotchedSup_Visible()
        {
            return (Dc1.ToDouble() > 0) && (Ct.ToDouble() > 0) && ((Dc2.ToDouble() <= 0) || (Cb.ToDouble() <= 0));
        }

        public bool ENSingleNotchedInf_Visible()
        {
            return (Dc2.ToDouble() > 0) && (Cb.ToDouble() > 0) && ((Dc1.ToDouble() <= 0) || (Ct.ToDouble() <= 0));
        }

        public bool ENDoubleNotched_Visible()
        {
            return (Dc1.ToDouble() > 0) && (Ct.ToDouble() > 0) && (Dc2.ToDouble() > 0) && (Cb.ToDouble() > 0);
        }

        /// <summary>
        /// False only when neither side is Bolted.
        /// </summary>
        public bool ConnectorAngleLength_Visible()
        {
            return BeamPlateBoltsBolted == ConnectionTypes.Bolted || SupportPlateBoltsBolted == ConnectionTypes.Bolted;
        }

        /// <summary>
        /// True for every PosC except TopLocated.
        /// </summary>
        public bool DistTopEdge_Visible()
        {
            return PosC != ConnectionPosition.TopLocated;
        }
        #endregion

        #region SteelConnection Members

        /// <summary>
        /// Reports whether a model joint can feed this connection: error 17 when the members are
        /// not prismatic, and 18 when the beam's skew angle exceeds MathEx.ZERO. It returns true
        /// with an empty Errors array when neither applies. ModelJoint must be an
        /// IModelJointGirderBeam for the as-cast to yield an object.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            IModelJointGirderBeam lModelJoint = ModelJoint as IModelJointGirderBeam;
            object lDesignParameters = ModelJoint.DesignParameters;

            List<int> lErrors = new List<int>();

            if (!lModelJoint.AreMembersPrismatic) { lErrors.Add(17);}
            // The skew test is skipped when the model joint has no beam.
            if (lModelJoint.Beam != null && lModelJoint.Beam.SkewAngle > MathEx.ZERO) { lErrors.Add(18); }

            Errors = lErrors.ToArray();
            return lErrors.Count == 0;
        }

        #endregion
    }
}
