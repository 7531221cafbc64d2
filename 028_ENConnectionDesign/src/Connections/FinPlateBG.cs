/*
 * Holds the editable input of a beam-to-girder single-plate connection and moves it between the
 * editor, storage, the design joint and the analytical model. Every input is a property with an
 * integer ID. VariableName, HasError, IsActive, EqualData, AcquireData and
 * ObtainEditionVariableData all use these IDs, so a number must mean the same property in each of
 * them. AssignModelData fills values from a model joint. AssingData pushes them into a
 * SinglePlateJoint and a DesignParametersEN and ends with UpdateData, and AcquireData reads the
 * active joint fields back. Save and Load keep each value under a fixed key, and the defaults come
 * from the connection database given to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Registry;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Model;
using General.Core;
using MathExtensions;
using ConnectionDesignFramework;

namespace ENConnectionDesign.Connections
{
    /// <summary>
    /// The attributes tie this class to its model and design types. ModelAttribute names the two
    /// model interfaces that AssignModelData and CanAssignModelJoint cast to. DesignAttribute names
    /// SinglePlateJoint and DesignParametersEN, the types that AssingData and AcquireData cast to.
    /// A cast with as gives null on a mismatch, so these pairings must match the casts below.
    /// </summary>
    [ConnectionAttribute("Bentley.EN.FinPlateBG", "FinP", "ENFinPlateBG.html", "{3F04E0F5-FC26-4781-8083-6B46FDFC507D}")]
    [ENConnection("Shear", "BeamToGirder", "Single plate")]
    [ModelAttribute(typeof(IModelJointGirderBeam), typeof(IModelJointDesignSupportBeam))]
    [DesignAttribute(typeof(SinglePlateJoint), typeof(DesignParametersEN))]
    public class FinPlateBG : SteelConnectionElements.SteelConnection, IFinPlateBG
    {
        /// <summary>
        /// Connection database handed to the constructor. AssignDefaultVariablesValue reads the
        /// default section, material, bolt and weld names from it. HasError checks that named items
        /// exist in it, and AssingData turns names into objects through its indexers. The null
        /// initializer is replaced in the constructor before anything reads it.
        /// </summary>
        private readonly IConnectionDatabase mDatabase = null;

        /// <summary>
        /// Created once in the constructor and never replaced, since the setter is private.
        /// CopyDataTo and Load write into the existing object instead of assigning a new one. It
        /// has no case in EqualData, IsActive or HasError.
        /// </summary>
        [Descriptor()]
        public LoadsV2AxOpV2MmaxMLT Loads { get; private set; }

        /// <summary>
        /// ID 2, default 1.0. HasError requires 0 &lt; Kc ≤ 1 and returns 30 otherwise. IsActive
        /// shows it only while HasCLTRestraint is false, so the default of true keeps it hidden.
        /// </summary>
        [Descriptor()]
        public double BendingCorrectionFactorKc { get; set; }

        /// <summary>
        /// ID 3, default true. It has no validation and goes only to the design parameters.
        /// </summary>
        [Descriptor()]
        public bool ShearPlanePassesThroughBoltThreads { get; set; }

        /// <summary>
        /// ID 4, default false. It is forwarded only to DesignParametersEN and never to the joint.
        /// </summary>
        [Descriptor()]
        public bool IsCorrosionExposed { get; set; }

        /// <summary>
        /// ID 5, default false. Like ID 4, it reaches only the design parameters.
        /// </summary>
        [Descriptor()]
        public bool ConsiderStructuralIntegrity { get; set; }

        /// <summary>
        /// ID 6, default true. Its value gates IDs 2 and 7 in IsActive, so turning it off exposes
        /// BendingCorrectionFactorKc and McrCalculationMethod. AssignModelData overwrites it from
        /// the model beam when one is present.
        /// </summary>
        [Descriptor()]
        public bool HasCLTRestraint { get; set; }

        /// <summary>
        /// ID 7, default Simplified. It is visible only while HasCLTRestraint is false.
        /// </summary>
        [Descriptor()]
        public ElasticBucklingMomentMethod McrCalculationMethod { get; set; }

        /// <summary>
        /// ID 8, default false. It gates ID 9 in IsActive. AssingData sends it both to the design
        /// parameters' HasOppositeConnectionOnWeb and to the joint's HasOppositeBeam, and
        /// AssignModelData sets it from the model joint.
        /// </summary>
        [Descriptor()]
        public bool OppositeConnection { get; set; }

        /// <summary>
        /// ID 9, default 50 mm. It is active only while OppositeConnection is true, so EqualData
        /// ignores it otherwise. HasError has no rule for it.
        /// </summary>
        [Descriptor()]
        public Quantity OppositeShearConnectionLength { get; set; }

        /// <summary>
        /// ID 10. This and IDs 11 to 41 mirror the national annex block of the design parameters.
        /// AssignModelData reads them from the model's annex data, and AssingData writes them into
        /// the same nested structure. EqualData compares the string fields without regard to case.
        /// </summary>
        [Descriptor()]
        public string NationalAnnexDescription { get; set; }

        /// <summary>
        /// ID 11, a semicolon-separated list of grades by default. HasError returns 36 when
        /// AreValidBoltGrades rejects the text.
        /// </summary>
        [Descriptor()]
        public string AllowedBoltGrades { get; set; }

        /// <summary>
        /// ID 12. It is sent to the design parameters as EffectiveResistancesOfBoltRows and read
        /// from the model under that same name, so the two names hold one value.
        /// </summary>
        [Descriptor()]
        public TriangularLimitMethod TriangularLimitCalculationMethod { get; set; }

        /// <summary>
        /// ID 13, default 1.0. It must be strictly positive; 0 returns code 6.
        /// </summary>
        [Descriptor()]
        public double BoltPreloadReductionFactor { get; set; }

        /// <summary>
        /// ID 14, default "2.0;2.0". HasError returns 35 when AreValidBucklingCurveLimits rejects
        /// the string.
        /// </summary>
        [Descriptor()]
        public string BucklingCurveLimits { get; set; }

        /// <summary>
        /// ID 15, default 0.85. It must be above zero (code 6).
        /// </summary>
        [Descriptor()]
        public double AlphaCCFactor { get; set; }

        /// <summary>
        /// IDs 16 to 29 are the partial safety factors, GammaM0 through GammaMp, in declaration
        /// order. Each must be greater than zero or HasError returns 6. Zero and negatives fail,
        /// and any positive value passes, with no upper bound.
        /// </summary>
        [Descriptor()]
        public double PartialSafetyFactorsGammaM0 { get; set; }

        [Descriptor()]
        public double PartialSafetyFactorsGammaM1 { get; set; }

        [Descriptor()]
        public double PartialSafetyFactorsGammaM2 { get; set; }

        [Descriptor()]
        public double PartialSafetyFactorsGammaM3 { get; set; }

        [Descriptor()]
        public double PartialSafetyFactorsGammaM3Ser { get; set; }

        [Descriptor()]
        public double PartialSafetyFactorsGammaM4 { get; set; }

        [Descriptor()]
        public double PartialSafetyFactorsGammaM5 { get; set; }

        [Descriptor()]
        public double PartialSafetyFactorsGammaM6Ser { get; set; }

        [Descriptor()]
        public double PartialSafetyFactorsGammaM7 { get; set; }

        [Descriptor()]
        public double PartialSafetyFactorsGammaM2Section { get; set; }

        [Descriptor()]
        public double PartialSafetyFactorsGammaMc { get; set; }

        [Descriptor()]
        public double PartialSafetyFactorsGammaMu { get; set; }

        [Descriptor()]
        public double PartialSafetyFactorsGammaMsre { get; set; }

        [Descriptor()]
        public double PartialSafetyFactorsGammaMp { get; set; }

        /// <summary>
        /// ID 30, default Equation. Choosing Constant makes IsActive expose
        /// FastenersPartialSafetyFactorsGammaMsTension (ID 31), so the default hides that value.
        /// </summary>
        [Descriptor()]
        public ModificationFactor FastenersTensionPartialSafetyFactorsType { get; set; }

        /// <summary>
        /// ID 31, default 1.0, must be positive (code 6). While hidden it is still copied, saved
        /// and sent to the design parameters, but EqualData skips it.
        /// </summary>
        [Descriptor()]
        public double FastenersPartialSafetyFactorsGammaMsTension { get; set; }

        /// <summary>
        /// ID 32. Choosing Constant exposes ID 33, the same as the tension pair above.
        /// </summary>
        [Descriptor()]
        public ModificationFactor FastenersShearPartialSafetyFactorsType { get; set; }

        /// <summary>
        /// ID 33, default 1.0, must be positive (code 6). It is active only with a Constant shear
        /// factor type.
        /// </summary>
        [Descriptor()]
        public double FastenersPartialSafetyFactorsGammaMsShear { get; set; }

        /// <summary>
        /// ID 34, default 0.4, must be positive (code 6). Its partner, ID 35, has no check, which
        /// is why the default of 0 there is accepted.
        /// </summary>
        [Descriptor()]
        public double LateralTorsionBucklingLambdaLT_x1 { get; set; }

        /// <summary>
        /// ID 35, default 0. HasError has no rule for it, so zero or a negative value is accepted.
        /// </summary>
        [Descriptor()]
        public double LateralTorsionBucklingLambdaLT_x2 { get; set; }

        /// <summary>
        /// ID 36, default Table. Equation activates both AlphaLT values (IDs 37 and 38). With Table
        /// they are hidden and left out of EqualData.
        /// </summary>
        [Descriptor()]
        public ModificationFactor LateralTorsionBucklingAlphaLTFactorType { get; set; }

        /// <summary>
        /// ID 37, default 0.4, must be positive (code 6).
        /// </summary>
        [Descriptor()]
        public double LateralTorsionBucklingAlphaLT_x1 { get; set; }

        /// <summary>
        /// ID 38, default 0.2. It has no HasError rule and is active together with ID 37.
        /// </summary>
        [Descriptor()]
        public double LateralTorsionBucklingAlphaLT_x2 { get; set; }

        /// <summary>
        /// ID 39, default Equation. Choosing Constant exposes the factor value at ID 40.
        /// </summary>
        [Descriptor()]
        public ModificationFactor LateralTorsionBucklingModificationFactorType { get; set; }

        /// <summary>
        /// ID 40, default 1.0, must be positive (code 6). It is active only with a Constant
        /// modification factor type.
        /// </summary>
        [Descriptor()]
        public double LateralTorsionBucklingModificationFactor { get; set; }

        /// <summary>
        /// ID 41, default 0.75, must be strictly positive (code 6).
        /// </summary>
        [Descriptor()]
        public double LateralTorsionBucklingBetaFactor { get; set; }

        [Descriptor()]
        public string BeamSection { get; set; }

        /// <summary>
        /// ID 43, a material name. HasError returns 0 if it is blank, 1 if the database does not
        /// know it, and 14 if ValidMaterial rejects it.
        /// </summary>
        [Descriptor()]
        public string BeamPlateMaterial { get; set; }

        /// <summary>
        /// ID 44, must be positive (code 6). AssignModelData takes it from the beam length, and
        /// AssingData sends it only to the design parameters. AcquireData never reads it back.
        /// </summary>
        [Descriptor()]
        public Quantity MemberLength1 { get; set; }

        [Descriptor()]
        public double SkewAngle { get; set; }

        [Descriptor()]
        public double slopeAngle { get; set; }

        /// <summary>
        /// ID 47, default 10 mm. Zero is allowed; only negative values return 5.
        /// </summary>
        [Descriptor()]
        public Quantity Setback { get; set; }

        [Descriptor()]
        public bool IsBeamEndInsideSupport { get; set; }

        /// <summary>
        /// ID 49, default false. It is shown only when the beam end is not inside the support.
        /// </summary>
        [Descriptor()]
        public bool StiffenPlate { get; set; }

        /// <summary>
        /// ID 50. Choosing Top activates DistTopGirder (ID 51), and the default, Centered, hides
        /// it.
        /// </summary>
        [Descriptor()]
        public GirderBeamAlignment centered { get; set; }

        /// <summary>
        /// ID 51, default 50 mm. It must not be negative (code 5).
        /// </summary>
        [Descriptor()]
        public Quantity DistTopGirder { get; set; }

        /// <summary>
        /// ID 52. IsActive returns false for this ID in every case, so EqualData never compares it
        /// and AcquireData never reads it back. It is still saved, copied, sent to the joint and
        /// set by AssignModelData.
        /// </summary>
        [Descriptor()]
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        /// <summary>
        /// ID 53. It is active only when the beam section is HSS_CIRC. AssignModelData converts the
        /// model rotation through Func_SectionRotationAngle.
        /// </summary>
        [Descriptor()]
        public SectionRotationAngle Rotation { get; set; }

        /// <summary>
        /// IDs 54 to 57. dc1 and ct form one pair and dc2 and cb the other, sent to the joint as
        /// TopCopeDepth, TopCopeLength, BottomCopeDepth and BottomCopeLength. Each may be zero but
        /// not negative (code 5). The notch _Visible methods at the end choose a case from which
        /// pairs are fully positive.
        /// </summary>
        [Descriptor()]
        public Quantity dc1 { get; set; }

        [Descriptor()]
        public Quantity ct { get; set; }

        [Descriptor()]
        public Quantity dc2 { get; set; }

        [Descriptor()]
        public Quantity cb { get; set; }

        [Descriptor()]
        public string SupportSection { get; set; }

        /// <summary>
        /// ID 59. It is validated the same way as the beam material (codes 0, 1, 14).
        /// </summary>
        [Descriptor()]
        public string SupportPlateMaterial { get; set; }

        /// <summary>
        /// ID 60. Like ID 52, it is always inactive, so it is left out of EqualData and
        /// AcquireData.
        /// </summary>
        [Descriptor()]
        public BuiltUpIFlangePosition SupportFlangePosition { get; set; }

        /// <summary>
        /// ID 61, default 10 mm, must be strictly positive (code 6).
        /// </summary>
        [Descriptor()]
        public Quantity plateTp { get; set; }

        /// <summary>
        /// ID 62, validated like the other material names (codes 0, 1, 14).
        /// </summary>
        [Descriptor()]
        public string PlateMaterial { get; set; }

        /// <summary>
        /// ID 63, default Default. Only CenterLocated activates DistTopPlateEdge (ID 64).
        /// </summary>
        [Descriptor()]
        public ConnectionPosition PosC { get; set; }

        /// <summary>
        /// ID 64, default 50 mm, must be positive (code 6).
        /// </summary>
        [Descriptor()]
        public Quantity DistTopPlateEdge { get; set; }

        /// <summary>
        /// ID 65. HasError returns 0 if it is blank, 1 if mDatabase.Bolts does not know it, and 16
        /// if ValidBolt rejects it.
        /// </summary>
        [Descriptor()]
        public string Bolt { get; set; }

        /// <summary>
        /// ID 66, default 2. HasError requires at least two rows (code 10), so Nrow = 1 fails.
        /// </summary>
        [Descriptor()]
        public int Nrow { get; set; }

        /// <summary>
        /// ID 67, default 1. HasError requires at least one column (code 10). With a single column
        /// SpaH (ID 68) is hidden; Ncol = 2 shows it.
        /// </summary>
        [Descriptor()]
        public int Ncol { get; set; }

        /// <summary>
        /// ID 68, default 60 mm, must be positive (code 6). It is active only when Ncol &gt; 1.
        /// </summary>
        [Descriptor()]
        public Quantity SpaH { get; set; }

        /// <summary>
        /// IDs 69 to 72 (SpaV, Lev, Leh and A) must each be strictly positive, or HasError returns
        /// code 6.
        /// </summary>
        [Descriptor()]
        public Quantity SpaV { get; set; }

        [Descriptor()]
        public Quantity Lev { get; set; }

        [Descriptor()]
        public Quantity Leh { get; set; }

        /// <summary>
        /// ID 72, default 50 mm. The joint receives it as DistanceBoltLineWeldLine.
        /// </summary>
        [Descriptor()]
        public Quantity A { get; set; }

        /// <summary>
        /// ID 73, default Standard. ShortSlot or LongSlot activates PlateBoltsVertSlot (ID 74).
        /// </summary>
        [Descriptor()]
        public HoleTypes PlateBoltsHT { get; set; }

        /// <summary>
        /// ID 74, default Short. It can be edited only while PlateBoltsHT is a slot type.
        /// </summary>
        [Descriptor()]
        public SlotDirection PlateBoltsVertSlot { get; set; }

        /// <summary>
        /// ID 75. The same slot rule governs ID 76.
        /// </summary>
        [Descriptor()]
        public HoleTypes BeamPlateBoltsHT { get; set; }

        /// <summary>
        /// ID 76, default Short. It is active only when BeamPlateBoltsHT is ShortSlot or LongSlot.
        /// </summary>
        [Descriptor()]
        public SlotDirection BeamPlateBoltsVertSlot { get; set; }

        /// <summary>
        /// ID 77. HasError returns 0 if it is blank, 1 if mDatabase.Welds does not know it, and 15
        /// if ValidWelds rejects it.
        /// </summary>
        [Descriptor()]
        public string Weld { get; set; }

        /// <summary>
        /// ID 78, default 8 mm, must be positive (code 6). ObtainEditionVariableData reports it
        /// with an extra "z" argument, which no other entry has.
        /// </summary>
        [Descriptor()]
        public Quantity WeldSize { get; set; }

        /// <summary>
        /// Copies the Loads contents into the target's existing Loads object. Target.Loads must
        /// already exist; this class's constructor ensures that for FinPlateBG targets.
        /// </summary>
        private void CopySpreadsheetsTo(IFinPlateBG Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Sets every input to its default. It calls base.ResetToDefaults directly rather than the
        /// virtual ResetToDefaults, because this class's override of ResetToDefaults calls this
        /// method, and a virtual call here would recurse without end. mDatabase must already be
        /// set, since the default section, material, bolt and weld names come from it. Loads is
        /// left as it is.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // Runs before the assignments below, so wherever the base sets one of these
            // properties, the value given here wins.
            base.ResetToDefaults();
            BendingCorrectionFactorKc = 1.0d;
            ShearPlanePassesThroughBoltThreads = true;
            IsCorrosionExposed = false;
            ConsiderStructuralIntegrity = false;
            HasCLTRestraint = true;
            McrCalculationMethod = ElasticBucklingMomentMethod.Simplified;
            OppositeConnection = false;
            // Quantities are built from persistence strings of a number and a unit, such as "50
            // mm".
            OppositeShearConnectionLength = Quantity.ParsePersistenceString("50 mm");
            NationalAnnexDescription = "General national annex";
            // The grade list stays as text. ID 11 validation and the design parameters both
            // receive the string as it is.
            AllowedBoltGrades = "Class 4.6; Class 4.8; Class 5.6; Class 5.8; Class 6.8; Class 8.8; Class 10.9";
            TriangularLimitCalculationMethod = TriangularLimitMethod.Standard;
            BoltPreloadReductionFactor = 1.0d;
            // BucklingCurveLimits is also text; the default holds two numbers separated by a
            // semicolon.
            BucklingCurveLimits = "2.0;2.0";
            AlphaCCFactor = 0.85d;
            PartialSafetyFactorsGammaM0 = 1.0d;
            PartialSafetyFactorsGammaM1 = 1.0d;
            PartialSafetyFactorsGammaM2 = 1.25d;
            PartialSafetyFactorsGammaM3 = 1.25d;
            PartialSafetyFactorsGammaM3Ser = 1.1d;
            PartialSafetyFactorsGammaM4 = 1.0d;
            PartialSafetyFactorsGammaM5 = 1.0d;
            PartialSafetyFactorsGammaM6Ser = 1.0d;
            PartialSafetyFactorsGammaM7 = 1.1d;
            PartialSafetyFactorsGammaM2Section = 1.1d;
            PartialSafetyFactorsGammaMc = 1.5d;
            PartialSafetyFactorsGammaMu = 1.1d;
            PartialSafetyFactorsGammaMsre = 1.15d;
            PartialSafetyFactorsGammaMp = 1.5d;
            FastenersTensionPartialSafetyFactorsType = ModificationFactor.Equation;
            FastenersPartialSafetyFactorsGammaMsTension = 1.0d;
            FastenersShearPartialSafetyFactorsType = ModificationFactor.Equation;
            FastenersPartialSafetyFactorsGammaMsShear = 1.0d;
            // The lambda pair starts at 0.4 and 0, and the alpha pair at 0.4 and 0.2. Only the x1
            // member of each pair has a positivity rule in HasError.
            LateralTorsionBucklingLambdaLT_x1 = 0.4d;
            LateralTorsionBucklingLambdaLT_x2 = 0.0d;
            // With the alpha factor type on Table, both AlphaLT values start hidden, and the
            // Equation modification factor type likewise hides ID 40.
            LateralTorsionBucklingAlphaLTFactorType = ModificationFactor.Table;
            LateralTorsionBucklingAlphaLT_x1 = 0.4d;
            LateralTorsionBucklingAlphaLT_x2 = 0.2d;
            LateralTorsionBucklingModificationFactorType = ModificationFactor.Equation;
            LateralTorsionBucklingModificationFactor = 1.0d;
            LateralTorsionBucklingBetaFactor = 0.75d;
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // MemberLength1 is parsed from the persistence string "5 mt". HasError only requires
            // it to be positive.
            MemberLength1 = Quantity.ParsePersistenceString("5 mt");
            SkewAngle = 0.0d;
            slopeAngle = 0.0d;
            Setback = Quantity.ParsePersistenceString("10 mm");
            IsBeamEndInsideSupport = true;
            StiffenPlate = false;
            // Centered alignment keeps DistTopGirder hidden until Top is chosen.
            centered = GirderBeamAlignment.Centered;
            DistTopGirder = Quantity.ParsePersistenceString("50 mm");
            BeamFlangePosition = BuiltUpIFlangePosition.Central;
            Rotation = SectionRotationAngle.Angle_0;
            // All four cope values start at 0 mm, so no pair is positive and none of the notch
            // _Visible methods returns true by default.
            dc1 = Quantity.ParsePersistenceString("0 mm");
            ct = Quantity.ParsePersistenceString("0 mm");
            dc2 = Quantity.ParsePersistenceString("0 mm");
            cb = Quantity.ParsePersistenceString("0 mm");
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SupportFlangePosition = BuiltUpIFlangePosition.Central;
            plateTp = Quantity.ParsePersistenceString("10 mm");
            PlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // PosC Default keeps DistTopPlateEdge hidden. The 50 mm below applies once
            // CenterLocated is picked.
            PosC = ConnectionPosition.Default;
            DistTopPlateEdge = Quantity.ParsePersistenceString("50 mm");
            Bolt = mDatabase.Bolts.Default.Name;
            // Two rows and one column is the smallest grid HasError accepts (Nrow > 1, Ncol > 0).
            Nrow = 2;
            Ncol = 1;
            SpaH = Quantity.ParsePersistenceString("60 mm");
            SpaV = Quantity.ParsePersistenceString("70 mm");
            Lev = Quantity.ParsePersistenceString("40 mm");
            Leh = Quantity.ParsePersistenceString("50 mm");
            A = Quantity.ParsePersistenceString("50 mm");
            // Standard holes on both plate and beam keep the slot-direction inputs hidden, though
            // they still get a Short default.
            PlateBoltsHT = HoleTypes.Standard;
            PlateBoltsVertSlot = SlotDirection.Short;
            BeamPlateBoltsHT = HoleTypes.Standard;
            BeamPlateBoltsVertSlot = SlotDirection.Short;
            // The weld and bolt names come from database defaults, like the sections and
            // materials.
            Weld = mDatabase.Welds.Default.Name;
            WeldSize = Quantity.ParsePersistenceString("8 mm");
        }
        /// <summary>
        /// VariableName names IDs 1 through 78 and returns an empty string for any other ID,
        /// including 0. This count must rise with every new ID.
        /// </summary>
        protected override int GetDataCount()
        {
            return 79;
        }
        /// <summary>
        /// Maps an ID to its localized label. Several IDs share a label: 42 and 58 return the same
        /// string, so do 43, 59 and 62, and so do 52 and 60. A label alone therefore does not
        /// identify the property.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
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
                    return LanguageStrings.ENStrings.LABEL_SCR_000000A7;
                case 45:
                    return LanguageStrings.ENStrings.LABEL_SCR_000000DD;
                case 46:
                    return LanguageStrings.ENStrings.LABEL_SCR_000000A1;
                case 47:
                    return LanguageStrings.ENStrings.LABEL_SCR_0000010A;
                case 48:
                    return LanguageStrings.ENStrings.LABEL_SCR_00000163;
                case 49:
                    return LanguageStrings.ENStrings.LABEL_SCR_00000164;
                case 50:
                    return LanguageStrings.ENStrings.LABEL_SCR_00000120;
                case 51:
                    return LanguageStrings.ENStrings.LABEL_SCR_00000121;
                case 52:
                    return LanguageStrings.ENStrings.LABEL_SCR_000001EA;
                case 53:
                    return LanguageStrings.ENStrings.LABEL_SER_00000005;
                case 54:
                    return LanguageStrings.ENStrings.LABEL_SCR_0000010B;
                case 55:
                    return LanguageStrings.ENStrings.LABEL_SCR_0000010C;
                case 56:
                    return LanguageStrings.ENStrings.LABEL_SCR_0000010D;
                case 57:
                    return LanguageStrings.ENStrings.LABEL_SCR_0000010E;
                case 58:
                    return LanguageStrings.ENStrings.LABEL_SCR_00000048;
                case 59:
                    return LanguageStrings.ENStrings.LABEL_SCR_00000049;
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
                default: return string.Empty;
            }
        }
        /// <summary>
        /// Returns an error code for the given ID, or null when the value passes or the ID has no
        /// rule. For names the checks run in order (blank, database lookup, then shape or
        /// validity), and the first failure wins. So an unknown section reports 1 even if its shape
        /// would also fail. Positive-only inputs share code 6 and non-negative ones code 5. IDs
        /// with no case, such as the booleans, most enums and IDs 35 and 38, always yield null.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 2:
                    // Kc must lie in (0, 1]: 0.5 and 1.0 pass, while 0 and 1.01 return 30.
                    if (!(BendingCorrectionFactorKc > 0 && BendingCorrectionFactorKc <= 1))
                    {
                        return 30;
                    }
                    break;
                case 11:
                    // AreValidBoltGrades decides what counts as a valid list; this method only
                    // turns a rejection into code 36.
                    if (!AreValidBoltGrades(AllowedBoltGrades))
                    {
                        return 36;
                    }
                    break;
                // The preload factor must be strictly positive, so 0 returns 6 as well as
                // negatives.
                case 13:
                    if (!(BoltPreloadReductionFactor > 0))
                    {
                        return 6;
                    }
                    break;
                case 14:
                    if (!AreValidBucklingCurveLimits(BucklingCurveLimits))
                    {
                        return 35;
                    }
                    break;
                case 15:
                    if (!(AlphaCCFactor > 0))
                    {
                        return 6;
                    }
                    break;
                case 16:
                    if (!(PartialSafetyFactorsGammaM0 > 0))
                    {
                        return 6;
                    }
                    break;
                case 17:
                    if (!(PartialSafetyFactorsGammaM1 > 0))
                    {
                        return 6;
                    }
                    break;
                case 18:
                    if (!(PartialSafetyFactorsGammaM2 > 0))
                    {
                        return 6;
                    }
                    break;
                case 19:
                    if (!(PartialSafetyFactorsGammaM3 > 0))
                    {
                        return 6;
                    }
                    break;
                case 20:
                    if (!(PartialSafetyFactorsGammaM3Ser > 0))
                    {
                        return 6;
                    }
                    break;
                case 21:
                    if (!(PartialSafetyFactorsGammaM4 > 0))
                    {
                        return 6;
                    }
                    break;
                case 22:
                    if (!(PartialSafetyFactorsGammaM5 > 0))
                    {
                        return 6;
                    }
                    break;
                case 23:
                    if (!(PartialSafetyFactorsGammaM6Ser > 0))
                    {
                        return 6;
                    }
                    break;
                case 24:
                    if (!(PartialSafetyFactorsGammaM7 > 0))
                    {
                        return 6;
                    }
                    break;
                case 25:
                    if (!(PartialSafetyFactorsGammaM2Section > 0))
                    {
                        return 6;
                    }
                    break;
                case 26:
                    if (!(PartialSafetyFactorsGammaMc > 0))
                    {
                        return 6;
                    }
                    break;
                case 27:
                    if (!(PartialSafetyFactorsGammaMu > 0))
                    {
                        return 6;
                    }
                    break;
                case 28:
                    if (!(PartialSafetyFactorsGammaMsre > 0))
                    {
                        return 6;
                    }
                    break;
                case 29:
                    if (!(PartialSafetyFactorsGammaMp > 0))
                    {
                        return 6;
                    }
                    break;
                case 31:
                    if (!(FastenersPartialSafetyFactorsGammaMsTension > 0))
                    {
                        return 6;
                    }
                    break;
                case 33:
                    if (!(FastenersPartialSafetyFactorsGammaMsShear > 0))
                    {
                        return 6;
                    }
                    break;
                case 34:
                    if (!(LateralTorsionBucklingLambdaLT_x1 > 0))
                    {
                        return 6;
                    }
                    break;
                case 37:
                    if (!(LateralTorsionBucklingAlphaLT_x1 > 0))
                    {
                        return 6;
                    }
                    break;
                case 40:
                    if (!(LateralTorsionBucklingModificationFactor > 0))
                    {
                        return 6;
                    }
                    break;
                case 41:
                    if (!(LateralTorsionBucklingBetaFactor > 0))
                    {
                        return 6;
                    }
                    break;
                case 42:
                    // IsNullOrWhiteSpace catches null, empty and blank names, returning 0 before
                    // the database is queried.
                    if (String.IsNullOrWhiteSpace(BeamSection))
                    {
                        return 0;
                    }
                    // Code 1 covers a name that the indexer does not resolve. AssingData looks up
                    // the same name and would pass that null on to the joint.
                    if (mDatabase.Sections[BeamSection] == null)
                    {
                        return 1;
                    }
                    if (!base.MatchesShape(BeamSection, SectionShapes.I, SectionShapes.HSS_CIRC))
                    {
                        return 45;
                    }
                    if (!(((Math.Abs(SkewAngle) > MathEx.ZERO) && base.MatchesShape(BeamSection, SectionShapes.I)) || (Math.Abs(SkewAngle) < 1)) ||
                        !(((Math.Abs(slopeAngle) > MathEx.ZERO) && base.MatchesShape(BeamSection, SectionShapes.I)) || (Math.Abs(slopeAngle) < 1)))
                    {
                        return 46;
                    }
                    break;
                case 43:
                    if (String.IsNullOrWhiteSpace(BeamPlateMaterial))
                    {
                        return 0;
                    }
                    if (mDatabase.Materials[BeamPlateMaterial] == null)
                    {
                        return 1;
                    }
                    if (!base.ValidMaterial(BeamPlateMaterial))
                    {
                        return 14;
                    }
                    break;
                case 44:
                    if (!(MemberLength1.ToDouble() > 0))
                    {
                        return 6;
                    }
                    break;
                case 45:
                    // Adding MathEx.ZERO lets exactly 60 pass despite the strict less-than, while
                    // 60.5 returns 4. The 45 slope limit below uses the same tolerance.
                    if (!(Math.Abs(SkewAngle) < 60.0d + MathEx.ZERO))
                    {
                        return 4;
                    }
                    break;
                case 46:
                    if (!(Math.Abs(slopeAngle) < 45.0d + MathEx.ZERO))
                    {
                        return 4;
                    }
                    break;
                case 47:
                    // Zero setback is valid; only negative values return 5.
                    if (!(Setback.ToDouble() >= 0.0d))
                    {
                        return 5;
                    }
                    break;
                case 51:
                    if (!(DistTopGirder.ToDouble() >= 0.0d))
                    {
                        return 5;
                    }
                    break;
                case 52:
                    if (!(base.MatchesShape(BeamSection, SectionShapes.I)))
                    {
                        return 2;
                    }
                    break;
                case 54:
                    if (!(dc1.ToDouble() >= 0.0d))
                    {
                        return 5;
                    }
                    break;
                case 55:
                    if (!(ct.ToDouble() >= 0.0d))
                    {
                        return 5;
                    }
                    break;
                case 56:
                    if (!(dc2.ToDouble() >= 0.0d))
                    {
                        return 5;
                    }
                    break;
                case 57:
                    if (!(cb.ToDouble() >= 0.0d))
                    {
                        return 5;
                    }
                    break;
                case 58:
                    if (String.IsNullOrWhiteSpace(SupportSection))
                    {
                        return 0;
                    }
                    if (mDatabase.Sections[SupportSection] == null)
                    {
                        return 1;
                    }
                    if (!(base.MatchesShape(SupportSection, SectionShapes.I)))
                    {
                        return 8;
                    }
                    break;
                case 59:
                    if (String.IsNullOrWhiteSpace(SupportPlateMaterial))
                    {
                        return 0;
                    }
                    if (mDatabase.Materials[SupportPlateMaterial] == null)
                    {
                        return 1;
                    }
                    if (!base.ValidMaterial(SupportPlateMaterial))
                    {
                        return 14;
                    }
                    break;
                case 60:
                    if (!(base.MatchesShape(BeamSection, SectionShapes.I)))
                    {
                        return 2;
                    }
                    break;
                case 61:
                    if (!(plateTp.ToDouble() > 0))
                    {
                        return 6;
                    }
                    break;
                case 62:
                    if (String.IsNullOrWhiteSpace(PlateMaterial))
                    {
                        return 0;
                    }
                    if (mDatabase.Materials[PlateMaterial] == null)
                    {
                        return 1;
                    }
                    if (!base.ValidMaterial(PlateMaterial))
                    {
                        return 14;
                    }
                    break;

                case 64:
                    if (!(DistTopPlateEdge.ToDouble() > 0))
                    {
                        return 6;
                    }
                    break;
                case 65:
                    if (String.IsNullOrWhiteSpace(Bolt))
                    {
                        return 0;
                    }
                    if (mDatabase.Bolts[Bolt] == null)
                    {
                        return 1;
                    }
                    if (!(base.ValidBolt(Bolt)))
                    {
                        return 16;
                    }
                    break;
                case 66:
                    // At least two bolt rows are required, so Nrow = 1 returns 10, while columns
                    // need only one.
                    if (!(Nrow > 1))
                    {
                        return 10;
                    }
                    break;
                case 67:
                    if (!(Ncol > 0))
                    {
                        return 10;
                    }
                    break;
                case 68:
                    if (!(SpaH.ToDouble() > 0))
                    {
                        return 6;
                    }
                    break;
                case 69:
                    if (!(SpaV.ToDouble() > 0))
                    {
                        return 6;
                    }
                    break;
                case 70:
                    if (!(Lev.ToDouble() > 0))
                    {
                        return 6;
                    }
                    break;
                case 71:
                    if (!(Leh.ToDouble() > 0))
                    {
                        return 6;
                    }
                    break;
                case 72:
                    if (!(A.ToDouble() > 0))
                    {
                        return 6;
                    }
                    break;
                case 77:
                    if (String.IsNullOrWhiteSpace(Weld))
                    {
                        return 0;
                    }
                    if (mDatabase.Welds[Weld] == null)
                    {
                        return 1;
                    }
                    if (!(base.ValidWelds(Weld)))
                    {
                        return 15;
                    }
                    break;
                case 78:
                    if (!(WeldSize.ToDouble() > 0))
                    {
                        return 6;
                    }
                    break;
            }
            // Reached when no case matched or the value passed its check.
            return null;
        }
        /// <summary>
        /// The base constructor runs first. mDatabase is then stored before
        /// AssignDefaultVariablesValue, which reads default names from it; with the two lines
        /// swapped it would read the still-null field. Loads is created last, and this is the only
        /// place it is assigned.
        /// </summary>
        public FinPlateBG(Guid ID, IConnectionDatabase Database)
          : base(ID, Database)
        {
            mDatabase = Database;
            AssignDefaultVariablesValue();
            Loads = new LoadsV2AxOpV2MmaxMLT("Loads");
        }
        /// <summary>
        /// Copies every input to Target whether or not IsActive shows it, so hidden values travel
        /// too. Target is cast with as, so a target that is not an IFinPlateBG gives null and fails
        /// at the first assignment. Base data goes first, and Loads last through
        /// CopySpreadsheetsTo.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);
            IFinPlateBG Casted = Target as IFinPlateBG;
            Casted.BendingCorrectionFactorKc = BendingCorrectionFactorKc;
            Casted.ShearPlanePassesThroughBoltThreads = ShearPlanePassesThroughBoltThreads;
            Casted.IsCorrosionExposed = IsCorrosionExposed;
            Casted.ConsiderStructuralIntegrity = ConsiderStructuralIntegrity;
            Casted.HasCLTRestraint = HasCLTRestraint;
            Casted.McrCalculationMethod = McrCalculationMethod;
            Casted.OppositeConnection = OppositeConnection;
            Casted.OppositeShearConnectionLength = OppositeShearConnectionLength;
            Casted.NationalAnnexDescription = NationalAnnexDescription;
            Casted.AllowedBoltGrades = AllowedBoltGrades;
            Casted.TriangularLimitCalculationMethod = TriangularLimitCalculationMethod;
            Casted.BoltPreloadReductionFactor = BoltPreloadReductionFactor;
            Casted.BucklingCurveLimits = BucklingCurveLimits;
            Casted.AlphaCCFactor = AlphaCCFactor;
            Casted.PartialSafetyFactorsGammaM0 = PartialSafetyFactorsGammaM0;
            Casted.PartialSafetyFactorsGammaM1 = PartialSafetyFactorsGammaM1;
            Casted.PartialSafetyFactorsGammaM2 = PartialSafetyFactorsGammaM2;
            Casted.PartialSafetyFactorsGammaM3 = PartialSafetyFactorsGammaM3;
            Casted.PartialSafetyFactorsGammaM3Ser = PartialSafetyFactorsGammaM3Ser;
            Casted.PartialSafetyFactorsGammaM4 = PartialSafetyFactorsGammaM4;
            Casted.PartialSafetyFactorsGammaM5 = PartialSafetyFactorsGammaM5;
            Casted.PartialSafetyFactorsGammaM6Ser = PartialSafetyFactorsGammaM6Ser;
            Casted.PartialSafetyFactorsGammaM7 = PartialSafetyFactorsGammaM7;
            Casted.PartialSafetyFactorsGammaM2Section = PartialSafetyFactorsGammaM2Section;
            Casted.PartialSafetyFactorsGammaMc = PartialSafetyFactorsGammaMc;
            Casted.PartialSafetyFactorsGammaMu = PartialSafetyFactorsGammaMu;
            Casted.PartialSafetyFactorsGammaMsre = PartialSafetyFactorsGammaMsre;
            Casted.PartialSafetyFactorsGammaMp = PartialSafetyFactorsGammaMp;
            Casted.FastenersTensionPartialSafetyFactorsType = FastenersTensionPartialSafetyFactorsType;
            Casted.FastenersPartialSafetyFactorsGammaMsTension = FastenersPartialSafetyFactorsGammaMsTension;
            Casted.FastenersShearPartialSafetyFactorsType = FastenersShearPartialSafetyFactorsType;
            Casted.FastenersPartialSafetyFactorsGammaMsShear = FastenersPartialSafetyFactorsGammaMsShear;
            Casted.LateralTorsionBucklingLambdaLT_x1 = LateralTorsionBucklingLambdaLT_x1;
            Casted.LateralTorsionBucklingLambdaLT_x2 = LateralTorsionBucklingLambdaLT_x2;
            Casted.LateralTorsionBucklingAlphaLTFactorType = LateralTorsionBucklingAlphaLTFactorType;
            Casted.LateralTorsionBucklingAlphaLT_x1 = LateralTorsionBucklingAlphaLT_x1;
            Casted.LateralTorsionBucklingAlphaLT_x2 = LateralTorsionBucklingAlphaLT_x2;
            Casted.LateralTorsionBucklingModificationFactorType = LateralTorsionBucklingModificationFactorType;
            Casted.LateralTorsionBucklingModificationFactor = LateralTorsionBucklingModificationFactor;
            Casted.LateralTorsionBucklingBetaFactor = LateralTorsionBucklingBetaFactor;
            Casted.BeamSection = BeamSection;
            Casted.BeamPlateMaterial = BeamPlateMaterial;
            Casted.MemberLength1 = MemberLength1;
            Casted.SkewAngle = SkewAngle;
            Casted.slopeAngle = slopeAngle;
            Casted.Setback = Setback;
            Casted.IsBeamEndInsideSupport = IsBeamEndInsideSupport;
            Casted.StiffenPlate = StiffenPlate;
            Casted.centered = centered;
            Casted.DistTopGirder = DistTopGirder;
            Casted.BeamFlangePosition = BeamFlangePosition;
            Casted.Rotation = Rotation;
            Casted.dc1 = dc1;
            Casted.ct = ct;
            Casted.dc2 = dc2;
            Casted.cb = cb;
            Casted.SupportSection = SupportSection;
            Casted.SupportPlateMaterial = SupportPlateMaterial;
            Casted.SupportFlangePosition = SupportFlangePosition;
            Casted.plateTp = plateTp;
            Casted.PlateMaterial = PlateMaterial;
            Casted.PosC = PosC;
            Casted.DistTopPlateEdge = DistTopPlateEdge;
            Casted.Bolt = Bolt;
            Casted.Nrow = Nrow;
            Casted.Ncol = Ncol;
            Casted.SpaH = SpaH;
            Casted.SpaV = SpaV;
            Casted.Lev = Lev;
            Casted.Leh = Leh;
            Casted.A = A;
            Casted.PlateBoltsHT = PlateBoltsHT;
            Casted.PlateBoltsVertSlot = PlateBoltsVertSlot;
            Casted.BeamPlateBoltsHT = BeamPlateBoltsHT;
            Casted.BeamPlateBoltsVertSlot = BeamPlateBoltsVertSlot;
            Casted.Weld = Weld;
            Casted.WeldSize = WeldSize;
            CopySpreadsheetsTo(Casted);
        }
        /// <summary>
        /// Decides whether an input is shown and counted, and the conditions depend on other
        /// inputs, so changing one value can hide or show others. With the defaults, IDs 2, 7, 9,
        /// 31, 33, 37, 38, 40, 49, 51, 64, 68, 74 and 76 are hidden. IDs not listed here fall
        /// through to base.IsActive.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                // IDs 2 and 7 follow the same switch: both are shown exactly when HasCLTRestraint
                // is false.
                case 2:
                    return !HasCLTRestraint;
                case 7:
                    return !HasCLTRestraint;
                case 9:
                    return OppositeConnection;
                // IDs 31 and 33 show only for a Constant factor type, while 37 and 38 show for
                // Equation. The defaults (Equation for the fasteners, Table for alpha) hide all
                // four.
                case 31:
                    return FastenersTensionPartialSafetyFactorsType == ModificationFactor.Constant;
                case 33:
                    return FastenersShearPartialSafetyFactorsType == ModificationFactor.Constant;
                case 37:
                    return LateralTorsionBucklingAlphaLTFactorType == ModificationFactor.Equation;
                case 38:
                    return LateralTorsionBucklingAlphaLTFactorType == ModificationFactor.Equation;
                case 40:
                    return LateralTorsionBucklingModificationFactorType == ModificationFactor.Constant;
                case 45:
                    return base.MatchesShape(BeamSection, SectionShapes.I);
                case 46:
                    return (base.MatchesShape(BeamSection, SectionShapes.I) && (IsBeamEndInsideSupport || base.MatchesShape(SupportSection, SectionShapes.C, SectionShapes.UBuildUp)));
                case 48:
                    return base.MatchesShape(SupportSection, SectionShapes.I);
                // ID 49 appears only when the beam end is outside the support.
                case 49:
                    return !IsBeamEndInsideSupport;
                case 51:
                    return centered == GirderBeamAlignment.Top;
                // IDs 52 and 60 are never active, which keeps them out of EqualData and
                // AcquireData.
                case 52:
                    return false;
                // Rotation is offered only for HSS_CIRC beams.
                case 53:
                    return base.MatchesShape(BeamSection, SectionShapes.HSS_CIRC);
                case 60:
                    return false;
                case 64:
                    return PosC == ConnectionPosition.CenterLocated;
                case 68:
                    // Horizontal spacing counts only with two or more columns.
                    return Ncol > 1;
                // IDs 74 and 76 show only for ShortSlot or LongSlot holes, on the plate and beam
                // respectively.
                case 74:
                    return (PlateBoltsHT == HoleTypes.ShortSlot || PlateBoltsHT == HoleTypes.LongSlot);
                case 76:
                    return (BeamPlateBoltsHT == HoleTypes.ShortSlot || BeamPlateBoltsHT == HoleTypes.LongSlot);
            }
            return base.IsActive(ID);
        }
        /// <summary>
        /// Judges equality on active inputs only, using this instance's IsActive. Two connections
        /// that differ only in hidden values compare equal. For example, with Ncol = 1 here,
        /// different SpaH values are ignored, though Ncol itself (ID 67) is still compared. Doubles
        /// match within MathEx.ZERO, names match without regard to case, and Loads is not compared.
        /// The string fields of Other must be non-null, since Equals is called on them.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // Any other connection type is unequal, and this check also keeps the cast below from
            // producing null.
            if (!(Other is FinPlateBG))
                return false;
            FinPlateBG Casted = Other as FinPlateBG;
            // Kc is compared only while the CLT restraint is off on this side; a difference no
            // larger than MathEx.ZERO counts as equal.
            if (IsActive(2) && Math.Abs(Casted.BendingCorrectionFactorKc - BendingCorrectionFactorKc) > MathEx.ZERO)
                return false;
            if (IsActive(3) && Casted.ShearPlanePassesThroughBoltThreads != ShearPlanePassesThroughBoltThreads)
                return false;
            if (IsActive(4) && Casted.IsCorrosionExposed != IsCorrosionExposed)
                return false;
            if (IsActive(5) && Casted.ConsiderStructuralIntegrity != ConsiderStructuralIntegrity)
                return false;
            if (IsActive(6) && Casted.HasCLTRestraint != HasCLTRestraint)
                return false;
            if (IsActive(7) && Casted.McrCalculationMethod != McrCalculationMethod)
                return false;
            if (IsActive(8) && Casted.OppositeConnection != OppositeConnection)
                return false;
            if (IsActive(9) && Casted.OppositeShearConnectionLength != OppositeShearConnectionLength)
                return false;
            // Case-insensitive ordinal comparison, so "Class 8.8" and "class 8.8" match.
            if (IsActive(10) && !Casted.NationalAnnexDescription.Equals(NationalAnnexDescription, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(11) && !Casted.AllowedBoltGrades.Equals(AllowedBoltGrades, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(12) && Casted.TriangularLimitCalculationMethod != TriangularLimitCalculationMethod)
                return false;
            if (IsActive(13) && Math.Abs(Casted.BoltPreloadReductionFactor - BoltPreloadReductionFactor) > MathEx.ZERO)
                return false;
            if (IsActive(14) && !Casted.BucklingCurveLimits.Equals(BucklingCurveLimits, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(15) && Math.Abs(Casted.AlphaCCFactor - AlphaCCFactor) > MathEx.ZERO)
                return false;
            if (IsActive(16) && Math.Abs(Casted.PartialSafetyFactorsGammaM0 - PartialSafetyFactorsGammaM0) > MathEx.ZERO)
                return false;
            if (IsActive(17) && Math.Abs(Casted.PartialSafetyFactorsGammaM1 - PartialSafetyFactorsGammaM1) > MathEx.ZERO)
                return false;
            if (IsActive(18) && Math.Abs(Casted.PartialSafetyFactorsGammaM2 - PartialSafetyFactorsGammaM2) > MathEx.ZERO)
                return false;
            if (IsActive(19) && Math.Abs(Casted.PartialSafetyFactorsGammaM3 - PartialSafetyFactorsGammaM3) > MathEx.ZERO)
                return false;
            if (IsActive(20) && Math.Abs(Casted.PartialSafetyFactorsGammaM3Ser - PartialSafetyFactorsGammaM3Ser) > MathEx.ZERO)
                return false;
            if (IsActive(21) && Math.Abs(Casted.PartialSafetyFactorsGammaM4 - PartialSafetyFactorsGammaM4) > MathEx.ZERO)
                return false;
            if (IsActive(22) && Math.Abs(Casted.PartialSafetyFactorsGammaM5 - PartialSafetyFactorsGammaM5) > MathEx.ZERO)
                return false;
            if (IsActive(23) && Math.Abs(Casted.PartialSafetyFactorsGammaM6Ser - PartialSafetyFactorsGammaM6Ser) > MathEx.ZERO)
                return false;
            if (IsActive(24) && Math.Abs(Casted.PartialSafetyFactorsGammaM7 - PartialSafetyFactorsGammaM7) > MathEx.ZERO)
                return false;
            if (IsActive(25) && Math.Abs(Casted.PartialSafetyFactorsGammaM2Section - PartialSafetyFactorsGammaM2Section) > MathEx.ZERO)
                return false;
            if (IsActive(26) && Math.Abs(Casted.PartialSafetyFactorsGammaMc - PartialSafetyFactorsGammaMc) > MathEx.ZERO)
                return false;
            if (IsActive(27) && Math.Abs(Casted.PartialSafetyFactorsGammaMu - PartialSafetyFactorsGammaMu) > MathEx.ZERO)
                return false;
            if (IsActive(28) && Math.Abs(Casted.PartialSafetyFactorsGammaMsre - PartialSafetyFactorsGammaMsre) > MathEx.ZERO)
                return false;
            if (IsActive(29) && Math.Abs(Casted.PartialSafetyFactorsGammaMp - PartialSafetyFactorsGammaMp) > MathEx.ZERO)
                return false;
            if (IsActive(30) && Casted.FastenersTensionPartialSafetyFactorsType != FastenersTensionPartialSafetyFactorsType)
                return false;
            if (IsActive(31) && Math.Abs(Casted.FastenersPartialSafetyFactorsGammaMsTension - FastenersPartialSafetyFactorsGammaMsTension) > MathEx.ZERO)
                return false;
            if (IsActive(32) && Casted.FastenersShearPartialSafetyFactorsType != FastenersShearPartialSafetyFactorsType)
                return false;
            if (IsActive(33) && Math.Abs(Casted.FastenersPartialSafetyFactorsGammaMsShear - FastenersPartialSafetyFactorsGammaMsShear) > MathEx.ZERO)
                return false;
            if (IsActive(34) && Math.Abs(Casted.LateralTorsionBucklingLambdaLT_x1 - LateralTorsionBucklingLambdaLT_x1) > MathEx.ZERO)
                return false;
            if (IsActive(35) && Math.Abs(Casted.LateralTorsionBucklingLambdaLT_x2 - LateralTorsionBucklingLambdaLT_x2) > MathEx.ZERO)
                return false;
            if (IsActive(36) && Casted.LateralTorsionBucklingAlphaLTFactorType != LateralTorsionBucklingAlphaLTFactorType)
                return false;
            if (IsActive(37) && Math.Abs(Casted.LateralTorsionBucklingAlphaLT_x1 - LateralTorsionBucklingAlphaLT_x1) > MathEx.ZERO)
                return false;
            if (IsActive(38) && Math.Abs(Casted.LateralTorsionBucklingAlphaLT_x2 - LateralTorsionBucklingAlphaLT_x2) > MathEx.ZERO)
                return false;
            if (IsActive(39) && Casted.LateralTorsionBucklingModificationFactorType != LateralTorsionBucklingModificationFactorType)
                return false;
            if (IsActive(40) && Math.Abs(Casted.LateralTorsionBucklingModificationFactor - LateralTorsionBucklingModificationFactor) > MathEx.ZERO)
                return false;
            if (IsActive(41) && Math.Abs(Casted.LateralTorsionBucklingBetaFactor - LateralTorsionBucklingBetaFactor) > MathEx.ZERO)
                return false;
            if (IsActive(42) && !Casted.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(43) && !Casted.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            // Quantities are compared with the != operator rather than the MathEx.ZERO tolerance
            // used for doubles.
            if (IsActive(44) && Casted.MemberLength1 != MemberLength1)
                return false;
            if (IsActive(45) && Math.Abs(Casted.SkewAngle - SkewAngle) > MathEx.ZERO)
                return false;
            if (IsActive(46) && Math.Abs(Casted.slopeAngle - slopeAngle) > MathEx.ZERO)
                return false;
            if (IsActive(47) && Casted.Setback != Setback)
                return false;
            if (IsActive(48) && Casted.IsBeamEndInsideSupport != IsBeamEndInsideSupport)
                return false;
            if (IsActive(49) && Casted.StiffenPlate != StiffenPlate)
                return false;
            if (IsActive(50) && Casted.centered != centered)
                return false;
            if (IsActive(51) && Casted.DistTopGirder != DistTopGirder)
                return false;
            if (IsActive(52) && Casted.BeamFlangePosition != BeamFlangePosition)
                return false;
            if (IsActive(53) && Casted.Rotation != Rotation)
                return false;
            if (IsActive(54) && Casted.dc1 != dc1)
                return false;
            if (IsActive(55) && Casted.ct != ct)
                return false;
            if (IsActive(56) && Casted.dc2 != dc2)
                return false;
            if (IsActive(57) && Casted.cb != cb)
                return false;
            if (IsActive(58) && !Casted.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(59) && !Casted.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(60) && Casted.SupportFlangePosition != SupportFlangePosition)
                return false;
            if (IsActive(61) && Casted.plateTp != plateTp)
                return false;
            if (IsActive(62) && !Casted.PlateMaterial.Equals(PlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(63) && Casted.PosC != PosC)
                return false;
            if (IsActive(64) && Casted.DistTopPlateEdge != DistTopPlateEdge)
                return false;
            if (IsActive(65) && !Casted.Bolt.Equals(Bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(66) && Casted.Nrow != Nrow)
                return false;
            if (IsActive(67) && Casted.Ncol != Ncol)
                return false;
            if (IsActive(68) && Casted.SpaH != SpaH)
                return false;
            if (IsActive(69) && Casted.SpaV != SpaV)
                return false;
            if (IsActive(70) && Casted.Lev != Lev)
                return false;
            if (IsActive(71) && Casted.Leh != Leh)
                return false;
            if (IsActive(72) && Casted.A != A)
                return false;
            if (IsActive(73) && Casted.PlateBoltsHT != PlateBoltsHT)
                return false;
            if (IsActive(74) && Casted.PlateBoltsVertSlot != PlateBoltsVertSlot)
                return false;
            if (IsActive(75) && Casted.BeamPlateBoltsHT != BeamPlateBoltsHT)
                return false;
            if (IsActive(76) && Casted.BeamPlateBoltsVertSlot != BeamPlateBoltsVertSlot)
                return false;
            if (IsActive(77) && !Casted.Weld.Equals(Weld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(78) && Casted.WeldSize != WeldSize)
                return false;
            // Every active input matched.
            return true;
        }
        /// <summary>
        /// Pushes every input into the SinglePlateJoint, and also into DesignParameters when that
        /// is a DesignParametersEN. Each write to the design parameters is guarded because that
        /// cast can give null. Joint must be a SinglePlateJoint, or the first assignment throws.
        /// Values are written whether or not IsActive shows them.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // Both casts use as, and only the design-parameter result is checked for null below.
            SinglePlateJoint Joint_ = (Joint as SinglePlateJoint);
            DesignParametersEN VTDesignParameters_ = (DesignParameters as DesignParametersEN);
            // Sections, materials, bolts and welds are looked up by name here. The names must pass
            // HasError codes 0 and 1 first, or null objects reach the joint.
            Joint_.SupportSection = mDatabase.Sections[SupportSection];
            Joint_.IsBeamEndInsideSupport = IsBeamEndInsideSupport;
            Joint_.BeamSection = mDatabase.Sections[BeamSection];
            // These three joint settings are fixed for this connection and not taken from any
            // input.
            Joint_.SinglePlateType = SinglePlateTypes.Standard;
            Joint_.SupportPositionType = JointType.BeamToGirder;
            Joint_.EccentrictyCalcMethod = SinglePlateEccentricityCalcMethod.SupportProposal;
            Joint_.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            Joint_.CenteredMembers = centered;
            Joint_.DistTopGirder = DistTopGirder.ToDouble();
            Joint_.TopCopeDepth = dc1.ToDouble();
            Joint_.TopCopeLength = ct.ToDouble();
            Joint_.BottomCopeDepth = dc2.ToDouble();
            Joint_.BottomCopeLength = cb.ToDouble();
            Joint_.SkewAngle = SkewAngle;
            Joint_.SlopeAngle = slopeAngle;
            // OppositeConnection goes to two places: the design parameters'
            // HasOppositeConnectionOnWeb and, without a guard, the joint's HasOppositeBeam.
            if (VTDesignParameters_ != null)
                VTDesignParameters_.HasOppositeConnectionOnWeb = OppositeConnection;
            Joint_.HasOppositeBeam = OppositeConnection;
            if (VTDesignParameters_ != null)
                VTDesignParameters_.MemberLength1 = MemberLength1.ToDouble();
            Joint_.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
            Joint_.Setback = Setback.ToDouble();
            if (VTDesignParameters_ != null)
                VTDesignParameters_.IsCorrosionExposed = IsCorrosionExposed;
            if (VTDesignParameters_ != null)
                VTDesignParameters_.ConsiderStructuralIntegrity = ConsiderStructuralIntegrity;
            if (VTDesignParameters_ != null)
                VTDesignParameters_.HasCLTRestraint = HasCLTRestraint;
            Joint_.SinglePlateTp = plateTp.ToDouble();
            Joint_.Material = mDatabase.Materials[PlateMaterial];
            Joint_.PosOfConnection = PosC;
            Joint_.DistTopEdge = DistTopPlateEdge.ToDouble();
            Joint_.SinglePlateNrow = Nrow;
            Joint_.SinglePlateNcol = Ncol;
            Joint_.SinglePlateSpaH = SpaH.ToDouble();
            Joint_.SinglePlateSpaV = SpaV.ToDouble();
            Joint_.SinglePlateLeV = Lev.ToDouble();
            Joint_.SinglePlateLeH = Leh.ToDouble();
            Joint_.DistanceBoltLineWeldLine = A.ToDouble();
            Joint_.BoltsPlate = mDatabase.Bolts[Bolt];
            Joint_.SinglePlateHoleType = PlateBoltsHT;
            Joint_.SinglePlateVertSlot = PlateBoltsVertSlot;
            Joint_.BeamHoleType = BeamPlateBoltsHT;
            Joint_.BeamVertSlot = BeamPlateBoltsVertSlot;
            // The weld object and its size are sent separately, and WeldSize is converted from its
            // Quantity here.
            Joint_.SinglePlateWeld = mDatabase.Welds[Weld];
            Joint_.SinglePlateWeldSize = WeldSize.ToDouble();
            if (VTDesignParameters_ != null)
                VTDesignParameters_.BendingCorrectionFactorKc = BendingCorrectionFactorKc;
            if (VTDesignParameters_ != null)
                VTDesignParameters_.ShearPlanePassesThroughBoltThreads = ShearPlanePassesThroughBoltThreads;
            if (VTDesignParameters_ != null)
                VTDesignParameters_.McrCalculationMethod = McrCalculationMethod;
            if (VTDesignParameters_ != null)
                VTDesignParameters_.OppositeShearConnectionLength = OppositeShearConnectionLength.ToDouble();
            // From here on the annex values are written into nested objects of the design
            // parameters. NationalAnnexParameters and its data objects must be non-null, unlike in
            // AssignModelData, which checks each level when reading.
            if (VTDesignParameters_ != null)
                VTDesignParameters_.NationalAnnexParameters.Description = NationalAnnexDescription;
            if (VTDesignParameters_ != null)
                VTDesignParameters_.NationalAnnexParameters.AllowedBoltGradesStr = AllowedBoltGrades;
            if (VTDesignParameters_ != null)
                VTDesignParameters_.NationalAnnexParameters.EffectiveResistancesOfBoltRows = TriangularLimitCalculationMethod;
            if (VTDesignParameters_ != null)
                VTDesignParameters_.NationalAnnexParameters.BoltPreloadReductionFactor = BoltPreloadReductionFactor;
            if (VTDesignParameters_ != null)
                VTDesignParameters_.NationalAnnexParameters.BucklingCurveLimitsStr = BucklingCurveLimits;
            if (VTDesignParameters_ != null)
                VTDesignParameters_.NationalAnnexParameters.AlphaCCFactor = AlphaCCFactor;
            if (VTDesignParameters_ != null)
                VTDesignParameters_.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0 = PartialSafetyFactorsGammaM0;
            if (VTDesignParameters_ != null)
                VTDesignParameters_.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1 = PartialSafetyFactorsGammaM1;
            if (VTDesignParameters_ != null)
                VTDesignParameters_.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2 = PartialSafetyFactorsGammaM2;
            if (VTDesignParameters_ != null)
                VTDesignParameters_.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3 = PartialSafetyFactorsGammaM3;
            if (VTDesignParameters_ != null)
                VTDesignParameters_.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3Ser = PartialSafetyFactorsGammaM3Ser;
            if (VTDesignParameters_ != null)
                VTDesignParameters_.NationalAnnexParameters.PartialSafetyFactorsData.gammaM4 = PartialSafetyFactorsGammaM4;
            if (VTDesignParameters_ != null)
                VTDesignParameters_.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5 = PartialSafetyFactorsGammaM5;
            if (VTDesignParameters_ != null)
                VTDesignParameters_.NationalAnnexParameters.PartialSafetyFactorsData.gammaM6Ser = PartialSafetyFactorsGammaM6Ser;
            if (VTDesignParameters_ != null)
                VTDesignParameters_.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7 = PartialSafetyFactorsGammaM7;
            if (VTDesignParameters_ != null)
                VTDesignParameters_.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2Section = PartialSafetyFactorsGammaM2Section;
            if (VTDesignParameters_ != null)
                VTDesignParameters_.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc = PartialSafetyFactorsGammaMc;
            if (VTDesignParameters_ != null)
                VTDesignParameters_.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu = PartialSafetyFactorsGammaMu;
            if (VTDesignParameters_ != null)
                VTDesignParameters_.NationalAnnexParameters.PartialSafetyFactorsData.gammaMsre = PartialSafetyFactorsGammaMsre;
            if (VTDesignParameters_ != null)
                VTDesignParameters_.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp = PartialSafetyFactorsGammaMp;
            // The fastener factors carry type and value side by side. The value is written even
            // when its Constant type is not selected and IsActive hides it.
            if (VTDesignParameters_ != null)
                VTDesignParameters_.NationalAnnexParameters.FastenersGammaFactorsData.TensionSafetyFactorType = FastenersTensionPartialSafetyFactorsType;
            if (VTDesignParameters_ != null)
                VTDesignParameters_.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsTensionValue = FastenersPartialSafetyFactorsGammaMsTension;
            if (VTDesignParameters_ != null)
                VTDesignParameters_.NationalAnnexParameters.FastenersGammaFactorsData.ShearSafetyFactorType = FastenersShearPartialSafetyFactorsType;
            if (VTDesignParameters_ != null)
                VTDesignParameters_.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsShearValue = FastenersPartialSafetyFactorsGammaMsShear;
            if (VTDesignParameters_ != null)
                VTDesignParameters_.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x1 = LateralTorsionBucklingLambdaLT_x1;
            if (VTDesignParameters_ != null)
                VTDesignParameters_.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x2 = LateralTorsionBucklingLambdaLT_x2;
            if (VTDesignParameters_ != null)
                VTDesignParameters_.NationalAnnexParameters.LateralTorsionBucklingData.alphaLTFactorType = LateralTorsionBucklingAlphaLTFactorType;
            if (VTDesignParameters_ != null)
                VTDesignParameters_.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x1 = LateralTorsionBucklingAlphaLT_x1;
            if (VTDesignParameters_ != null)
                VTDesignParameters_.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x2 = LateralTorsionBucklingAlphaLT_x2;
            if (VTDesignParameters_ != null)
                VTDesignParameters_.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorType = LateralTorsionBucklingModificationFactorType;
            if (VTDesignParameters_ != null)
                VTDesignParameters_.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorValue = LateralTorsionBucklingModificationFactor;
            if (VTDesignParameters_ != null)
                VTDesignParameters_.NationalAnnexParameters.LateralTorsionBucklingData.BetaFactor = LateralTorsionBucklingBetaFactor;
            // These four joint fields are set after the design parameters, just before UpdateData.
            Joint_.StiffenPlate = StiffenPlate;
            Joint_.BeamFlangePosition = BeamFlangePosition;
            Joint_.Rotation = Rotation;
            Joint_.SupportFlangePosition = SupportFlangePosition;
            // Runs after every field above is written, so the joint works from the complete set of
            // values.
            Joint_.UpdateData();
        }
        /// <summary>
        /// Reads inputs back from the joint for IDs 42 to 78, except MemberLength1 (44), and only
        /// those IsActive currently shows. Hidden inputs and the design-parameter inputs keep their
        /// current values. Object-valued inputs are taken by name.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            SinglePlateJoint Joint_ = (Joint as SinglePlateJoint);
            // Names are taken only when the joint returns a non-null object, so a missing object
            // never overwrites a stored name.
            if (IsActive(42) && Joint_.BeamSection != null)
                BeamSection = Joint_.BeamSection.Name;
            if (IsActive(43) && Joint_.BeamMaterial != null)
                BeamPlateMaterial = Joint_.BeamMaterial.Name;
            if (IsActive(45))
                SkewAngle = Joint_.SkewAngle;
            if (IsActive(46))
                slopeAngle = Joint_.SlopeAngle;
            // FromSample turns the joint's raw double back into a Quantity, with the current
            // Setback as the sample. The same pattern is used for every distance below.
            if (IsActive(47))
                Setback = Quantity.FromSample(Joint_.Setback, Setback);
            if (IsActive(48))
                IsBeamEndInsideSupport = Joint_.IsBeamEndInsideSupport;
            if (IsActive(49))
                StiffenPlate = Joint_.StiffenPlate;
            if (IsActive(50))
                centered = Joint_.CenteredMembers;
            if (IsActive(51))
                DistTopGirder = Quantity.FromSample(Joint_.DistTopGirder, DistTopGirder);
            if (IsActive(52))
                BeamFlangePosition = Joint_.BeamFlangePosition;
            if (IsActive(53))
                Rotation = Joint_.Rotation;
            if (IsActive(54))
                dc1 = Quantity.FromSample(Joint_.TopCopeDepth, dc1);
            if (IsActive(55))
                ct = Quantity.FromSample(Joint_.TopCopeLength, ct);
            if (IsActive(56))
                dc2 = Quantity.FromSample(Joint_.BottomCopeDepth, dc2);
            if (IsActive(57))
                cb = Quantity.FromSample(Joint_.BottomCopeLength, cb);
            if (IsActive(58) && Joint_.SupportSection != null)
                SupportSection = Joint_.SupportSection.Name;
            if (IsActive(59) && Joint_.SupportMaterial != null)
                SupportPlateMaterial = Joint_.SupportMaterial.Name;
            if (IsActive(60))
                SupportFlangePosition = Joint_.SupportFlangePosition;
            if (IsActive(61))
                plateTp = Quantity.FromSample(Joint_.SinglePlateTp, plateTp);
            if (IsActive(62) && Joint_.Material != null)
                PlateMaterial = Joint_.Material.Name;
            if (IsActive(63))
                PosC = Joint_.PosOfConnection;
            if (IsActive(64))
                DistTopPlateEdge = Quantity.FromSample(Joint_.DistTopEdge, DistTopPlateEdge);
            if (IsActive(65) && Joint_.BoltsPlate != null)
                Bolt = Joint_.BoltsPlate.Name;
            // Row and column counts come back as plain ints; HasError's minimums are not
            // re-checked here.
            if (IsActive(66))
                Nrow = Joint_.SinglePlateNrow;
            if (IsActive(67))
                Ncol = Joint_.SinglePlateNcol;
            if (IsActive(68))
                SpaH = Quantity.FromSample(Joint_.SinglePlateSpaH, SpaH);
            if (IsActive(69))
                SpaV = Quantity.FromSample(Joint_.SinglePlateSpaV, SpaV);
            if (IsActive(70))
                Lev = Quantity.FromSample(Joint_.SinglePlateLeV, Lev);
            if (IsActive(71))
                Leh = Quantity.FromSample(Joint_.SinglePlateLeH, Leh);
            if (IsActive(72))
                A = Quantity.FromSample(Joint_.DistanceBoltLineWeldLine, A);
            if (IsActive(73))
                PlateBoltsHT = Joint_.SinglePlateHoleType;
            if (IsActive(74))
                PlateBoltsVertSlot = Joint_.SinglePlateVertSlot;
            if (IsActive(75))
                BeamPlateBoltsHT = Joint_.BeamHoleType;
            if (IsActive(76))
                BeamPlateBoltsVertSlot = Joint_.BeamVertSlot;
            if (IsActive(77) && Joint_.SinglePlateWeld != null)
                Weld = Joint_.SinglePlateWeld.Name;
            if (IsActive(78))
                WeldSize = Quantity.FromSample(Joint_.SinglePlateWeldSize, WeldSize);
        }
        /// <summary>
        /// Delegates to the shared default routine, which also calls base.ResetToDefaults. Loads
        /// keeps its contents.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }
        /// <summary>
        /// Writes base data, then Loads under the key "Loads", then every input under a key equal
        /// to its property name, including the lower-case "slopeAngle" and "centered". These key
        /// strings are the stored format, so renaming a property must not change its key, and Load
        /// must use the same keys.
        /// </summary>
        public override void Save(General.DataRepository.IData Data)
        {
            base.Save(Data);
            // Loads stores itself through its own SaveToRepository under this key.
            Loads.SaveToRepository("Loads", Data);
            Data.Write("BendingCorrectionFactorKc", BendingCorrectionFactorKc);
            Data.Write("ShearPlanePassesThroughBoltThreads", ShearPlanePassesThroughBoltThreads);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("ConsiderStructuralIntegrity", ConsiderStructuralIntegrity);
            Data.Write("HasCLTRestraint", HasCLTRestraint);
            // Enums are stored as their integer values, so reordering an enum's members without
            // explicit values would change what stored data means.
            Data.Write("McrCalculationMethod", (int)McrCalculationMethod);
            Data.Write("OppositeConnection", OppositeConnection);
            // Quantities are written through QuantityRepositoryTools rather than Data.Write.
            General.Core.QuantityRepositoryTools.Write(Data, "OppositeShearConnectionLength", OppositeShearConnectionLength);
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
            Data.Write("slopeAngle", slopeAngle);
            General.Core.QuantityRepositoryTools.Write(Data, "Setback", Setback);
            Data.Write("IsBeamEndInsideSupport", IsBeamEndInsideSupport);
            Data.Write("StiffenPlate", StiffenPlate);
            Data.Write("centered", (int)centered);
            General.Core.QuantityRepositoryTools.Write(Data, "DistTopGirder", DistTopGirder);
            Data.Write("BeamFlangePosition", (int)BeamFlangePosition);
            Data.Write("Rotation", (int)Rotation);
            General.Core.QuantityRepositoryTools.Write(Data, "dc1", dc1);
            General.Core.QuantityRepositoryTools.Write(Data, "ct", ct);
            General.Core.QuantityRepositoryTools.Write(Data, "dc2", dc2);
            General.Core.QuantityRepositoryTools.Write(Data, "cb", cb);
            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportPlateMaterial", SupportPlateMaterial);
            Data.Write("SupportFlangePosition", (int)SupportFlangePosition);
            General.Core.QuantityRepositoryTools.Write(Data, "plateTp", plateTp);
            Data.Write("PlateMaterial", PlateMaterial);
            Data.Write("PosC", (int)PosC);
            General.Core.QuantityRepositoryTools.Write(Data, "DistTopPlateEdge", DistTopPlateEdge);
            Data.Write("Bolt", Bolt);
            Data.Write("Nrow", Nrow);
            Data.Write("Ncol", Ncol);
            General.Core.QuantityRepositoryTools.Write(Data, "SpaH", SpaH);
            General.Core.QuantityRepositoryTools.Write(Data, "SpaV", SpaV);
            General.Core.QuantityRepositoryTools.Write(Data, "Lev", Lev);
            General.Core.QuantityRepositoryTools.Write(Data, "Leh", Leh);
            General.Core.QuantityRepositoryTools.Write(Data, "A", A);
            Data.Write("PlateBoltsHT", (int)PlateBoltsHT);
            Data.Write("PlateBoltsVertSlot", (int)PlateBoltsVertSlot);
            Data.Write("BeamPlateBoltsHT", (int)BeamPlateBoltsHT);
            Data.Write("BeamPlateBoltsVertSlot", (int)BeamPlateBoltsVertSlot);
            Data.Write("Weld", Weld);
            General.Core.QuantityRepositoryTools.Write(Data, "WeldSize", WeldSize);
        }
        /// <summary>
        /// Reads every key that Save writes, in the same order. Each Read receives the current
        /// value as its second argument, which is the constructor default unless something changed
        /// it. Stored enum ints are cast back without a range check, so an unknown number becomes
        /// an undefined enum value.
        /// </summary>
        public override void Load(General.DataRepository.IData Data)
        {
            base.Load(Data);
            // Loads is read first, as in Save, into the object the constructor created.
            Loads.ReadFromRepository(Data, "Loads");
            BendingCorrectionFactorKc = Data.Read("BendingCorrectionFactorKc", (double)BendingCorrectionFactorKc);
            ShearPlanePassesThroughBoltThreads = Data.Read("ShearPlanePassesThroughBoltThreads", ShearPlanePassesThroughBoltThreads);
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            ConsiderStructuralIntegrity = Data.Read("ConsiderStructuralIntegrity", ConsiderStructuralIntegrity);
            HasCLTRestraint = Data.Read("HasCLTRestraint", HasCLTRestraint);
            McrCalculationMethod = (ElasticBucklingMomentMethod)Data.Read("McrCalculationMethod", (int)McrCalculationMethod);
            OppositeConnection = Data.Read("OppositeConnection", OppositeConnection);
            OppositeShearConnectionLength = General.Core.QuantityRepositoryTools.Read(Data, "OppositeShearConnectionLength", OppositeShearConnectionLength);
            NationalAnnexDescription = Data.Read("NationalAnnexDescription", NationalAnnexDescription);
            AllowedBoltGrades = Data.Read("AllowedBoltGrades", AllowedBoltGrades);
            TriangularLimitCalculationMethod = (TriangularLimitMethod)Data.Read("TriangularLimitCalculationMethod", (int)TriangularLimitCalculationMethod);
            BoltPreloadReductionFactor = Data.Read("BoltPreloadReductionFactor", (double)BoltPreloadReductionFactor);
            BucklingCurveLimits = Data.Read("BucklingCurveLimits", BucklingCurveLimits);
            AlphaCCFactor = Data.Read("AlphaCCFactor", (double)AlphaCCFactor);
            PartialSafetyFactorsGammaM0 = Data.Read("PartialSafetyFactorsGammaM0", (double)PartialSafetyFactorsGammaM0);
            PartialSafetyFactorsGammaM1 = Data.Read("PartialSafetyFactorsGammaM1", (double)PartialSafetyFactorsGammaM1);
            PartialSafetyFactorsGammaM2 = Data.Read("PartialSafetyFactorsGammaM2", (double)PartialSafetyFactorsGammaM2);
            PartialSafetyFactorsGammaM3 = Data.Read("PartialSafetyFactorsGammaM3", (double)PartialSafetyFactorsGammaM3);
            PartialSafetyFactorsGammaM3Ser = Data.Read("PartialSafetyFactorsGammaM3Ser", (double)PartialSafetyFactorsGammaM3Ser);
            PartialSafetyFactorsGammaM4 = Data.Read("PartialSafetyFactorsGammaM4", (double)PartialSafetyFactorsGammaM4);
            PartialSafetyFactorsGammaM5 = Data.Read("PartialSafetyFactorsGammaM5", (double)PartialSafetyFactorsGammaM5);
            PartialSafetyFactorsGammaM6Ser = Data.Read("PartialSafetyFactorsGammaM6Ser", (double)PartialSafetyFactorsGammaM6Ser);
            PartialSafetyFactorsGammaM7 = Data.Read("PartialSafetyFactorsGammaM7", (double)PartialSafetyFactorsGammaM7);
            PartialSafetyFactorsGammaM2Section = Data.Read("PartialSafetyFactorsGammaM2Section", (double)PartialSafetyFactorsGammaM2Section);
            PartialSafetyFactorsGammaMc = Data.Read("PartialSafetyFactorsGammaMc", (double)PartialSafetyFactorsGammaMc);
            PartialSafetyFactorsGammaMu = Data.Read("PartialSafetyFactorsGammaMu", (double)PartialSafetyFactorsGammaMu);
            PartialSafetyFactorsGammaMsre = Data.Read("PartialSafetyFactorsGammaMsre", (double)PartialSafetyFactorsGammaMsre);
            PartialSafetyFactorsGammaMp = Data.Read("PartialSafetyFactorsGammaMp", (double)PartialSafetyFactorsGammaMp);
            FastenersTensionPartialSafetyFactorsType = (ModificationFactor)Data.Read("FastenersTensionPartialSafetyFactorsType", (int)FastenersTensionPartialSafetyFactorsType);
            FastenersPartialSafetyFactorsGammaMsTension = Data.Read("FastenersPartialSafetyFactorsGammaMsTension", (double)FastenersPartialSafetyFactorsGammaMsTension);
            FastenersShearPartialSafetyFactorsType = (ModificationFactor)Data.Read("FastenersShearPartialSafetyFactorsType", (int)FastenersShearPartialSafetyFactorsType);
            FastenersPartialSafetyFactorsGammaMsShear = Data.Read("FastenersPartialSafetyFactorsGammaMsShear", (double)FastenersPartialSafetyFactorsGammaMsShear);
            LateralTorsionBucklingLambdaLT_x1 = Data.Read("LateralTorsionBucklingLambdaLT_x1", (double)LateralTorsionBucklingLambdaLT_x1);
            LateralTorsionBucklingLambdaLT_x2 = Data.Read("LateralTorsionBucklingLambdaLT_x2", (double)LateralTorsionBucklingLambdaLT_x2);
            LateralTorsionBucklingAlphaLTFactorType = (ModificationFactor)Data.Read("LateralTorsionBucklingAlphaLTFactorType", (int)LateralTorsionBucklingAlphaLTFactorType);
            LateralTorsionBucklingAlphaLT_x1 = Data.Read("LateralTorsionBucklingAlphaLT_x1", (double)LateralTorsionBucklingAlphaLT_x1);
            LateralTorsionBucklingAlphaLT_x2 = Data.Read("LateralTorsionBucklingAlphaLT_x2", (double)LateralTorsionBucklingAlphaLT_x2);
            LateralTorsionBucklingModificationFactorType = (ModificationFactor)Data.Read("LateralTorsionBucklingModificationFactorType", (int)LateralTorsionBucklingModificationFactorType);
            LateralTorsionBucklingModificationFactor = Data.Read("LateralTorsionBucklingModificationFactor", (double)LateralTorsionBucklingModificationFactor);
            LateralTorsionBucklingBetaFactor = Data.Read("LateralTorsionBucklingBetaFactor", (double)LateralTorsionBucklingBetaFactor);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            MemberLength1 = General.Core.QuantityRepositoryTools.Read(Data, "MemberLength1", MemberLength1);
            SkewAngle = Data.Read("SkewAngle", (double)SkewAngle);
            slopeAngle = Data.Read("slopeAngle", (double)slopeAngle);
            Setback = General.Core.QuantityRepositoryTools.Read(Data, "Setback", Setback);
            IsBeamEndInsideSupport = Data.Read("IsBeamEndInsideSupport", IsBeamEndInsideSupport);
            StiffenPlate = Data.Read("StiffenPlate", StiffenPlate);
            centered = (GirderBeamAlignment)Data.Read("centered", (int)centered);
            DistTopGirder = General.Core.QuantityRepositoryTools.Read(Data, "DistTopGirder", DistTopGirder);
            BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
            Rotation = (SectionRotationAngle)Data.Read("Rotation", (int)Rotation);
            dc1 = General.Core.QuantityRepositoryTools.Read(Data, "dc1", dc1);
            ct = General.Core.QuantityRepositoryTools.Read(Data, "ct", ct);
            dc2 = General.Core.QuantityRepositoryTools.Read(Data, "dc2", dc2);
            cb = General.Core.QuantityRepositoryTools.Read(Data, "cb", cb);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
            SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);
            plateTp = General.Core.QuantityRepositoryTools.Read(Data, "plateTp", plateTp);
            PlateMaterial = Data.Read("PlateMaterial", PlateMaterial);
            PosC = (ConnectionPosition)Data.Read("PosC", (int)PosC);
            DistTopPlateEdge = General.Core.QuantityRepositoryTools.Read(Data, "DistTopPlateEdge", DistTopPlateEdge);
            Bolt = Data.Read("Bolt", Bolt);
            Nrow = Data.Read("Nrow", Nrow);
            Ncol = Data.Read("Ncol", Ncol);
            SpaH = General.Core.QuantityRepositoryTools.Read(Data, "SpaH", SpaH);
            SpaV = General.Core.QuantityRepositoryTools.Read(Data, "SpaV", SpaV);
            Lev = General.Core.QuantityRepositoryTools.Read(Data, "Lev", Lev);
            Leh = General.Core.QuantityRepositoryTools.Read(Data, "Leh", Leh);
            A = General.Core.QuantityRepositoryTools.Read(Data, "A", A);
            PlateBoltsHT = (HoleTypes)Data.Read("PlateBoltsHT", (int)PlateBoltsHT);
            PlateBoltsVertSlot = (SlotDirection)Data.Read("PlateBoltsVertSlot", (int)PlateBoltsVertSlot);
            BeamPlateBoltsHT = (HoleTypes)Data.Read("BeamPlateBoltsHT", (int)BeamPlateBoltsHT);
            BeamPlateBoltsVertSlot = (SlotDirection)Data.Read("BeamPlateBoltsVertSlot", (int)BeamPlateBoltsVertSlot);
            Weld = Data.Read("Weld", Weld);
            WeldSize = General.Core.QuantityRepositoryTools.Read(Data, "WeldSize", WeldSize);
        }
        /// <summary>
        /// Maps an edition variable number to an input ID and its display text. Only Location 0 is
        /// handled; other locations and unlisted variable numbers throw ArgumentException. A listed
        /// variable whose input IsActive hides returns CreateAsInvalid. For example, with Ncol = 1,
        /// variable 2 (SpaH, ID 68) gives an invalid entry. Variable numbers and IDs are separate
        /// schemes: 15 maps to ID 42, 1 to ID 69 and 84 to ID 72.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            if (Location == 0)
            {
                switch (VariableName)
                {
                    case 15:
                        if (IsActive(42))
                            return new EditionVariableData(42, BeamSection, null, null);
                        break;
                    case 16:
                        if (IsActive(43))
                            return new EditionVariableData(43, BeamPlateMaterial, null, null);
                        break;
                    case 12:
                        if (IsActive(45))
                            return new EditionVariableData(45, SkewAngle.ToSmartString(General.Core.DataType.Angle), null, null);
                        break;
                    case 13:
                        if (IsActive(46))
                            return new EditionVariableData(46, slopeAngle.ToSmartString(General.Core.DataType.Angle), null, null);
                        break;
                    case 14:
                        if (IsActive(47))
                            return new EditionVariableData(47, Setback.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 18:
                        if (IsActive(54))
                            return new EditionVariableData(54, dc1.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 17:
                        if (IsActive(55))
                            return new EditionVariableData(55, ct.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 20:
                        if (IsActive(56))
                            return new EditionVariableData(56, dc2.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 19:
                        if (IsActive(57))
                            return new EditionVariableData(57, cb.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 35:
                        if (IsActive(58))
                            return new EditionVariableData(58, SupportSection, null, null);
                        break;
                    case 36:
                        if (IsActive(59))
                            return new EditionVariableData(59, SupportPlateMaterial, null, null);
                        break;
                    case 50:
                        if (IsActive(61))
                            return new EditionVariableData(61, plateTp.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 54:
                        if (IsActive(62))
                            return new EditionVariableData(62, PlateMaterial, null, null);
                        break;
                    case 6:
                        if (IsActive(65))
                            return new EditionVariableData(65, Bolt, null, null);
                        break;
                    case 2:
                        if (IsActive(68))
                            return new EditionVariableData(68, SpaH.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 1:
                        if (IsActive(69))
                            return new EditionVariableData(69, SpaV.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 4:
                        if (IsActive(70))
                            return new EditionVariableData(70, Lev.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 5:
                        if (IsActive(71))
                            return new EditionVariableData(71, Leh.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 84:
                        if (IsActive(72))
                            return new EditionVariableData(72, A.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 9:
                        if (IsActive(73))
                            return new EditionVariableData(73, LanguageStrings.LanguageReport.Description(PlateBoltsHT), null, null);
                        break;
                    case 10:
                        if (IsActive(74))
                            return new EditionVariableData(74, LanguageStrings.LanguageReport.Description(PlateBoltsVertSlot), null, null);
                        break;
                    case 7:
                        if (IsActive(75))
                            return new EditionVariableData(75, LanguageStrings.LanguageReport.Description(BeamPlateBoltsHT), null, null);
                        break;
                    case 8:
                        if (IsActive(76))
                            return new EditionVariableData(76, LanguageStrings.LanguageReport.Description(BeamPlateBoltsVertSlot), null, null);
                        break;
                    case 37:
                        if (IsActive(78))
                            return new EditionVariableData(78, WeldSize.ToUnitSystem().ToSmartString(), "z", null);
                        break;
                    default:
                        // An unknown variable number is an argument error, not an invalid entry.
                        throw new ArgumentException();
                }
                // Reached when a listed variable is inactive.
                return EditionVariableData.CreateAsInvalid();
            }
            throw new ArgumentException();
        }
        /// <summary>
        /// Fills inputs from the analytical model. ModelDesignParameters must be an
        /// IModelJointDesignSupportBeam and ModelJoint an IModelJointGirderBeam, since both cast
        /// results are used without a null check. Each deeper source is checked on its own, so a
        /// missing beam, girder or annex block leaves the matching inputs unchanged. Plate, bolt,
        /// weld and cope inputs are not set here.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, ConnectionDesignFramework.Registry.IModelTableConversors Conversors)
        {
            IModelJointGirderBeam Joint_ = (ModelJoint as IModelJointGirderBeam);
            IModelJointDesignSupportBeam DesignParameters_ = (ModelDesignParameters as IModelJointDesignSupportBeam);
            // The CLT restraint comes from the design beam when one is present; otherwise the
            // current value stays.
            if (DesignParameters_.Beam != null)
                HasCLTRestraint = DesignParameters_.Beam.HasCLTRestraint;
            // HasOppositeConnection is read with no guard, so Joint_ must not be null.
            OppositeConnection = Joint_.HasOppositeConnection;
            if (DesignParameters_.NationalAnnexParameters != null)
                NationalAnnexDescription = DesignParameters_.NationalAnnexParameters.Description;
            if (DesignParameters_.NationalAnnexParameters != null)
                AllowedBoltGrades = DesignParameters_.NationalAnnexParameters.AllowedBoltGradesStr;
            if (DesignParameters_.NationalAnnexParameters != null)
                TriangularLimitCalculationMethod = DesignParameters_.NationalAnnexParameters.EffectiveResistancesOfBoltRows;
            if (DesignParameters_.NationalAnnexParameters != null)
                BoltPreloadReductionFactor = DesignParameters_.NationalAnnexParameters.BoltPreloadReductionFactor;
            if (DesignParameters_.NationalAnnexParameters != null)
                BucklingCurveLimits = DesignParameters_.NationalAnnexParameters.BucklingCurveLimitsStr;
            if (DesignParameters_.NationalAnnexParameters != null)
                AlphaCCFactor = DesignParameters_.NationalAnnexParameters.AlphaCCFactor;
            // Each partial safety factor needs both the annex block and its
            // PartialSafetyFactorsData. The fastener and buckling values below check their own
            // sub-objects the same way, down to lambda_LT and alpha_LT for the x1 and x2 pairs.
            if (DesignParameters_.NationalAnnexParameters != null && DesignParameters_.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM0 = DesignParameters_.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0;
            if (DesignParameters_.NationalAnnexParameters != null && DesignParameters_.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM1 = DesignParameters_.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1;
            if (DesignParameters_.NationalAnnexParameters != null && DesignParameters_.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM2 = DesignParameters_.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2;
            if (DesignParameters_.NationalAnnexParameters != null && DesignParameters_.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM3 = DesignParameters_.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3;
            if (DesignParameters_.NationalAnnexParameters != null && DesignParameters_.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM3Ser = DesignParameters_.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3Ser;
            if (DesignParameters_.NationalAnnexParameters != null && DesignParameters_.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM4 = DesignParameters_.NationalAnnexParameters.PartialSafetyFactorsData.gammaM4;
            if (DesignParameters_.NationalAnnexParameters != null && DesignParameters_.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM5 = DesignParameters_.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5;
            if (DesignParameters_.NationalAnnexParameters != null && DesignParameters_.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM6Ser = DesignParameters_.NationalAnnexParameters.PartialSafetyFactorsData.gammaM6Ser;
            if (DesignParameters_.NationalAnnexParameters != null && DesignParameters_.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM7 = DesignParameters_.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7;
            if (DesignParameters_.NationalAnnexParameters != null && DesignParameters_.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM2Section = DesignParameters_.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2Section;
            if (DesignParameters_.NationalAnnexParameters != null && DesignParameters_.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaMc = DesignParameters_.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc;
            if (DesignParameters_.NationalAnnexParameters != null && DesignParameters_.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaMu = DesignParameters_.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu;
            if (DesignParameters_.NationalAnnexParameters != null && DesignParameters_.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaMsre = DesignParameters_.NationalAnnexParameters.PartialSafetyFactorsData.gammaMsre;
            if (DesignParameters_.NationalAnnexParameters != null && DesignParameters_.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaMp = DesignParameters_.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp;
            if (DesignParameters_.NationalAnnexParameters != null && DesignParameters_.NationalAnnexParameters.FastenersGammaFactorsData != null)
                FastenersTensionPartialSafetyFactorsType = DesignParameters_.NationalAnnexParameters.FastenersGammaFactorsData.TensionSafetyFactorType;
            if (DesignParameters_.NationalAnnexParameters != null && DesignParameters_.NationalAnnexParameters.FastenersGammaFactorsData != null)
                FastenersPartialSafetyFactorsGammaMsTension = DesignParameters_.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsTensionValue;
            if (DesignParameters_.NationalAnnexParameters != null && DesignParameters_.NationalAnnexParameters.FastenersGammaFactorsData != null)
                FastenersShearPartialSafetyFactorsType = DesignParameters_.NationalAnnexParameters.FastenersGammaFactorsData.ShearSafetyFactorType;
            if (DesignParameters_.NationalAnnexParameters != null && DesignParameters_.NationalAnnexParameters.FastenersGammaFactorsData != null)
                FastenersPartialSafetyFactorsGammaMsShear = DesignParameters_.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsShearValue;
            if (DesignParameters_.NationalAnnexParameters != null && DesignParameters_.NationalAnnexParameters.LateralTorsionBucklingData != null && DesignParameters_.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT != null)
                LateralTorsionBucklingLambdaLT_x1 = DesignParameters_.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x1;
            if (DesignParameters_.NationalAnnexParameters != null && DesignParameters_.NationalAnnexParameters.LateralTorsionBucklingData != null && DesignParameters_.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT != null)
                LateralTorsionBucklingLambdaLT_x2 = DesignParameters_.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x2;
            // The alpha factor type needs only LateralTorsionBucklingData, not alpha_LT, so it can
            // change while the alpha values keep their old ones.
            if (DesignParameters_.NationalAnnexParameters != null && DesignParameters_.NationalAnnexParameters.LateralTorsionBucklingData != null)
                LateralTorsionBucklingAlphaLTFactorType = DesignParameters_.NationalAnnexParameters.LateralTorsionBucklingData.alphaLTFactorType;
            if (DesignParameters_.NationalAnnexParameters != null && DesignParameters_.NationalAnnexParameters.LateralTorsionBucklingData != null && DesignParameters_.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT != null)
                LateralTorsionBucklingAlphaLT_x1 = DesignParameters_.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x1;
            if (DesignParameters_.NationalAnnexParameters != null && DesignParameters_.NationalAnnexParameters.LateralTorsionBucklingData != null && DesignParameters_.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT != null)
                LateralTorsionBucklingAlphaLT_x2 = DesignParameters_.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x2;
            if (DesignParameters_.NationalAnnexParameters != null && DesignParameters_.NationalAnnexParameters.LateralTorsionBucklingData != null)
                LateralTorsionBucklingModificationFactorType = DesignParameters_.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorType;
            if (DesignParameters_.NationalAnnexParameters != null && DesignParameters_.NationalAnnexParameters.LateralTorsionBucklingData != null)
                LateralTorsionBucklingModificationFactor = DesignParameters_.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorValue;
            if (DesignParameters_.NationalAnnexParameters != null && DesignParameters_.NationalAnnexParameters.LateralTorsionBucklingData != null)
                LateralTorsionBucklingBetaFactor = DesignParameters_.NationalAnnexParameters.LateralTorsionBucklingData.BetaFactor;
            // Beam inputs come from the model's beam member, and support inputs from its girder.
            if (Joint_.Beam != null)
                BeamSection = Joint_.Beam.Section;
            if (Joint_.Beam != null)
                BeamPlateMaterial = Joint_.Beam.Material;
            // The beam length becomes MemberLength1 through FromSample, with the current
            // MemberLength1 as the sample.
            if (Joint_.Beam != null)
                MemberLength1 = Quantity.FromSample(Joint_.Beam.Length, MemberLength1);
            if (Joint_.Beam != null)
                SkewAngle = Joint_.Beam.SkewAngle;
            if (Joint_.Beam != null)
                slopeAngle = Joint_.Beam.SlopeAngle;
            if (Joint_.Beam != null)
                Setback = Quantity.FromSample(Joint_.Beam.SetBack, Setback);
            if (Joint_.Beam != null)
                BeamFlangePosition = Joint_.Beam.FlangePosition;
            // The model's rotation angle passes through Func_SectionRotationAngle before it is
            // stored.
            if (Joint_.Beam != null)
                Rotation = Func_SectionRotationAngle(Joint_.Beam.RotationAngle);
            // The girder supplies only the support section, material and flange position.
            if (Joint_.Girder != null)
                SupportSection = Joint_.Girder.Section;
            if (Joint_.Girder != null)
                SupportPlateMaterial = Joint_.Girder.Material;
            if (Joint_.Girder != null)
                SupportFlangePosition = Joint_.Girder.FlangePosition;
        }
        /// <summary>
        /// True when the support section is I-shaped, the same shape that HasError requires for ID
        /// 58.
        /// </summary>
        public bool ENFinPlateBG_Visible()
        {
            return base.MatchesShape(SupportSection, SectionShapes.I);
        }
        /// <summary>
        /// A cope pair counts only when both of its values are positive. This returns true when
        /// only the dc1/ct pair counts. For example, dc1 = 30 mm and ct = 100 mm with the other
        /// pair at 0 gives true, while dc1 = 30 mm with ct = 0 counts as no cope at all.
        /// </summary>
        public bool ENSingleNotchedSup_Visible()
        {
            return dc1.ToDouble() > 0 && ct.ToDouble() > 0 && !(dc2.ToDouble() > 0 && cb.ToDouble() > 0);
        }
        /// <summary>
        /// Mirror of the previous method for the dc2/cb pair alone.
        /// </summary>
        public bool ENSingleNotchedInf_Visible()
        {
            return dc2.ToDouble() > 0 && cb.ToDouble() > 0 && !(dc1.ToDouble() > 0 && ct.ToDouble() > 0);
        }
        /// <summary>
        /// True when both pairs count. At most one of the three notch methods is true at a time,
        /// and none is when neither pair counts.
        /// </summary>
        public bool ENDoubleNotched_Visible()
        {
            return dc1.ToDouble() > 0 && ct.ToDouble() > 0 && dc2.ToDouble() > 0 && cb.ToDouble() > 0;
        }
        /// <summary>
        /// Accepts the model joint only when its members are prismatic; otherwise it adds error 17.
        /// Errors is always assigned and is empty on success, and the result is true exactly when
        /// it is empty. ModelJoint must be an IModelJointGirderBeam, since the cast result is used
        /// without a null check.
        /// </summary>
        public override bool CanAssignModelJoint(ConnectionDesignFramework.Model.IModelJoint ModelJoint, out int[] Errors)
        {
            IModelJointGirderBeam Joint_ = (ModelJoint as IModelJointGirderBeam);
            List<int> List_ = new List<int>();
            if (!(Joint_.AreMembersPrismatic))
                List_.Add(17);
            Errors = List_.ToArray();
            return List_.Count == 0;
        }
    }
}
