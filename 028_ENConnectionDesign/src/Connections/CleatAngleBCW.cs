/*
 * Holds every input of a shear connection in which angle cleats join a beam to a column web, and
 * moves those inputs between storage, the analysis model, the design joint and the edit panel.
 * Each input is a property paired with a Variables id. VariableName, HasError and IsActive answer
 * questions for one id at a time, and IsActive decides which inputs EqualData compares,
 * AcquireData reads back and ObtainEditionVariableData exposes. AssignModelData pulls values in
 * from the model, AssingData pushes them into a ClipAngleJoint and a DesignParametersEN, and Save
 * and Load write and read them under their property names.
 */
using System;
using SteelFrameConnectionElements;
using SteelConnectionElements;
using General.Core;
using General.Data;
using General.DataRepository;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using System.Collections.Generic;
using ENConnectionDesign.LanguageStrings;
using MathExtensions;
using Bentley.Structural.Units;

namespace ENConnectionDesign.Connections
{
    /// <summary>
	/// CleatAngle.
	/// </summary>
	[ENConnection("Shear", "BeamToColumnWeb", "Angle(s)")]
    [Connection("Bentley.EN.CleatAngleBCW", "CA", "CleatAngleBCW.html", "{E1442E32-FA50-44C6-8103-8A505BA4BD53}")]
    [Model(typeof(ConnectionDesignFramework.Model.IModelJointBeamColumnWeb), typeof(ConnectionDesignFramework.Model.IModelJointDesignSupportBeam))]
    [Design(typeof(ConnectionDesignFramework.Joint.ClipAngleJoint), typeof(DesignParametersEN))]
    public class CleatAngleBCW : SteelConnection, ICleatAngleBCW
    {
        /// <summary>
        /// Numbers every input of this connection. The overrides below cast their int argument to
        /// this enum, so each member's value is the id through which VariableName, HasError,
        /// IsActive and EditionVariableData refer to a property. Renumbering a member changes which
        /// property an id selects. The ids run from 1 to 84 with no gaps. Save and Load use string
        /// keys instead of these numbers.
        /// </summary>
        private enum Variables
        {
            Loads = 1,
            BendingCorrectionFactorKc = 2,
            ShearPlanePassesThroughBoltThreads = 3,
            IsCorrosionExposed = 4,
            ConsiderStructuralIntegrity = 5,
            HasCLTRestraint = 6,
            McrCalculationMethod = 7,
            OppositeConnection = 8,
            /// <summary>
            /// Ids 9 to 40 are national annex settings, and AssignModelData refreshes all of them
            /// from the model's NationalAnnexParameters when that object and its nested data exist.
            /// </summary>
            NationalAnnexDescription = 9,
            AllowedBoltGrades = 10,
            TriangularLimitCalculationMethod = 11,
            BoltPreloadReductionFactor = 12,
            BucklingCurveLimits = 13,
            AlphaCCFactor = 14,
            PartialSafetyFactorsGammaM0 = 15,
            PartialSafetyFactorsGammaM1 = 16,
            PartialSafetyFactorsGammaM2 = 17,
            PartialSafetyFactorsGammaM3 = 18,
            PartialSafetyFactorsGammaM3Ser = 19,
            PartialSafetyFactorsGammaM4 = 20,
            PartialSafetyFactorsGammaM5 = 21,
            PartialSafetyFactorsGammaM6Ser = 22,
            PartialSafetyFactorsGammaM7 = 23,
            PartialSafetyFactorsGammaM2Section = 24,
            PartialSafetyFactorsGammaMc = 25,
            PartialSafetyFactorsGammaMu = 26,
            PartialSafetyFactorsGammaMsre = 27,
            PartialSafetyFactorsGammaMp = 28,
            FastenersTensionPartialSafetyFactorsType = 29,
            FastenersPartialSafetyFactorsGammaMsTension = 30,
            FastenersShearPartialSafetyFactorsType = 31,
            FastenersPartialSafetyFactorsGammaMsShear = 32,
            LateralTorsionBucklingLambdaLT_x1 = 33,
            LateralTorsionBucklingLambdaLT_x2 = 34,
            LateralTorsionBucklingAlphaLTFactorType = 35,
            LateralTorsionBucklingAlphaLT_x1 = 36,
            LateralTorsionBucklingAlphaLT_x2 = 37,
            LateralTorsionBucklingModificationFactorType = 38,
            LateralTorsionBucklingModificationFactor = 39,
            LateralTorsionBucklingBetaFactor = 40,
            BeamSection = 41,
            BeamPlateMaterial = 42,
            MemberLength1 = 43,
            SkewAngle = 44,
            SlopeAngle = 45,
            ConnEccHrz = 46,
            Setback = 47,
            BeamFlangePosition = 48,
            Rotation = 49,
            Dc1 = 50,
            Ct = 51,
            Dc2 = 52,
            Cb = 53,
            SupportSection = 54,
            SupportPlateMaterial = 55,
            ColumnEnd = 56,
            SupportFlangePosition = 57,
            Double = 58,
            Angle = 59,
            CangleMaterial = 60,
            PosC = 61,
            DistTopEdge = 62,
            /// <summary>
            /// Ids 63 to 74 cover the bolts between the angle and the beam, and ids 75 to 84 cover
            /// those between the angle and the support. The support side has no column count and no
            /// horizontal spacing.
            /// </summary>
            BeamPlateBoltsBolted = 63,
            BeamPlateBoltsBolt = 64,
            BeamPlateBoltsNcol = 65,
            BeamPlateBoltsNrow = 66,
            BeamPlateBoltsSpaH = 67,
            BeamPlateBoltsSpaV = 68,
            BeamSidePlateLev = 69,
            BeamSidePlateLeh = 70,
            BeamPlateBoltsBoltHT = 71,
            BeamPlateBoltsBoltVertSlot = 72,
            BeamSidePlateBoltHT = 73,
            BeamSidePlateBoltVertSlot = 74,
            SupportPlateBoltsBolted = 75,
            SupportPlateBoltsBolt = 76,
            SupportPlateBoltsNrow = 77,
            SupportPlateBoltsSpaV = 78,
            SupSidePlateLev = 79,
            SupSidePlateLeh = 80,
            SupportPlateBoltsBoltHT = 81,
            SupportPlateBoltsBoltVertSlot = 82,
            SupSidePlateBoltHT = 83,
            SupSidePlateBoltVertSlot = 84
        }

        /// <summary>
        /// A second numbering, used only as the VariableName argument of ObtainEditionVariableData.
        /// Its values have gaps (3, 11, 21 and others) and do not match the Variables ids. Each
        /// case in that method maps one of these members onto the Variables id and the property it
        /// reads. A number that is not a member here, such as 3, reaches that method's default
        /// branch and throws ArgumentException.
        /// </summary>
        private enum EditionVariables
        {
            BeamBoltsSpaV = 1,
            BeamBoltsSpaH = 2,
            BeamLeV = 4,
            BeamLeH = 5,
            BeamBolt = 6,
            BeamHoleType = 7,
            BeamVertSlot = 8,
            AngleBeamHoleType = 9,
            AngleBeamVertSlot = 10,
            SkewAngle = 12,
            SlopeAngle = 13,
            Setback = 14,
            BeamSection = 15,
            BeamMaterial = 16,
            TopCopeLength = 17,
            TopCopeDepth = 18,
            BottomCopeLength = 19,
            BottomCopeDepth = 20,
            SupportBoltsSpaV = 25,
            SupportLeV = 28,
            SupportLeH = 29,
            SupportBolt = 30,
            SupportHoleType = 31,
            SupportVertSlot = 32,
            AngleSupportHoleType = 33,
            AngleSupportVertSlot = 34,
            SupportSection = 35,
            SupportMaterial = 36,
            AngleSection = 53,
            AngleMaterial = 54,
            HorizontalEccentricity = 86
        }

        /// <summary>
        /// The load table, saved, loaded and copied as one block under the key "Loads". It is
        /// created in the constructor after the defaults are assigned, and
        /// AssignDefaultVariablesValue never touches it, so ResetToDefaults keeps its contents.
        /// Only the private setter can replace it, and CopySpreadsheetsTo copies into the target's
        /// own instance instead.
        /// </summary>
        [Descriptor()]
        public LoadsV2AxOpV2MmaxMLT Loads { get; private set; }

        /// <summary>
        /// Database set once in the constructor. It supplies the default section, material and bolt
        /// names. HasError uses it to check that a name exists, treating a null lookup result as
        /// unknown. AssingData uses it to turn names into section, material and bolt objects.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// HasError accepts only values above 0 and at most 1: the default 1.0 and 0.5 pass, while
        /// 0 and 1.2 return code 30. IsActive reports this input only while HasCLTRestraint is
        /// false, so with the default restraint EqualData skips it.
        /// </summary>
        [Descriptor()]
        public double BendingCorrectionFactorKc { get; set; }

        /// <summary>
        /// Passed to the design parameters only. IsActive has no case for it, so the base class
        /// decides whether it is active, and HasError has no check for it.
        /// </summary>
        [Descriptor()]
        public bool ShearPlanePassesThroughBoltThreads { get; set; }

        /// <summary>
        /// Forwarded to DesignParametersEN.IsCorrosionExposed when design parameters are given. It
        /// is not sent to the joint and not refreshed from the model.
        /// </summary>
        [Descriptor()]
        public bool IsCorrosionExposed { get; set; }

        /// <summary>
        /// Like IsCorrosionExposed, this reaches only the design parameters and has no validation
        /// of its own.
        /// </summary>
        [Descriptor()]
        public bool ConsiderStructuralIntegrity { get; set; }

        /// <summary>
        /// Controls two other inputs: while this is true, BendingCorrectionFactorKc and
        /// McrCalculationMethod are inactive. AssignModelData overwrites it from the model beam
        /// when a beam is present, and AssingData passes it on to the design parameters.
        /// </summary>
        [Descriptor()]
        public bool HasCLTRestraint { get; set; }

        /// <summary>
        /// Inactive while HasCLTRestraint is true, like BendingCorrectionFactorKc. Save writes it
        /// as Int32 and Load casts it back.
        /// </summary>
        [Descriptor()]
        public ElasticBucklingMomentMethod McrCalculationMethod { get; set; }

        /// <summary>
        /// AssingData copies this to DesignParametersEN.HasOppositeConnectionOnWeb when design
        /// parameters are given, and to ClipAngleJoint.HasOppositeBeam in every call.
        /// AssignModelData sets it from the model joint's HasOppositeConnection.
        /// </summary>
        [Descriptor()]
        public bool OppositeConnection { get; set; }

        [Descriptor()]
        public string NationalAnnexDescription { get; set; }

        /// <summary>
        /// A semicolon-separated list of grade names; the default lists seven grades. HasError
        /// passes the whole string to AreValidBoltGrades and returns code 36 when that check fails.
        /// EqualData compares it ignoring case, so a change of letter case alone does not make two
        /// connections differ.
        /// </summary>
        [Descriptor()]
        public string AllowedBoltGrades { get; set; }

        /// <summary>
        /// Sent to the annex parameters under a different name, EffectiveResistancesOfBoltRows, and
        /// read back from that same property in AssignModelData.
        /// </summary>
        [Descriptor()]
        public TriangularLimitMethod TriangularLimitCalculationMethod { get; set; }

        /// <summary>
        /// Must be greater than zero, otherwise HasError returns code 6.
        /// </summary>
        [Descriptor()]
        public double BoltPreloadReductionFactor { get; set; }

        /// <summary>
        /// Two numbers separated by a semicolon, "2.0;2.0" by default. HasError validates the
        /// string with AreValidBucklingCurveLimits and returns code 35 on failure. AssingData
        /// forwards it unparsed as BucklingCurveLimitsStr.
        /// </summary>
        [Descriptor()]
        public string BucklingCurveLimits { get; set; }

        /// <summary>
        /// Must be greater than zero (code 6). It is copied to
        /// NationalAnnexParameters.AlphaCCFactor.
        /// </summary>
        [Descriptor()]
        public double AlphaCCFactor { get; set; }

        /// <summary>
        /// Every partial safety factor from here to PartialSafetyFactorsGammaMp must be greater
        /// than zero, otherwise HasError returns code 6. The test is written as
        /// not-greater-than-zero, so a NaN value also fails it. AssingData copies each factor into
        /// PartialSafetyFactorsData of the national annex parameters under a lower-case gamma name.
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
        /// Selects how the tension factor is taken. FastenersPartialSafetyFactorsGammaMsTension is
        /// active only when this is ModificationFactor.Constant. With the default Equation, that
        /// value is still saved, validated and passed on, but EqualData ignores it. The shear
        /// selector and value below follow the same rule.
        /// </summary>
        [Descriptor()]
        public ModificationFactor FastenersTensionPartialSafetyFactorsType { get; set; }

        [Descriptor()]
        public double FastenersPartialSafetyFactorsGammaMsTension { get; set; }

        [Descriptor()]
        public ModificationFactor FastenersShearPartialSafetyFactorsType { get; set; }

        [Descriptor()]
        public double FastenersPartialSafetyFactorsGammaMsShear { get; set; }

        /// <summary>
        /// HasError checks only the x1 member of this pair (above zero, code 6). The x2 member
        /// defaults to 0 and has no check.
        /// </summary>
        [Descriptor()]
        public double LateralTorsionBucklingLambdaLT_x1 { get; set; }

        [Descriptor()]
        public double LateralTorsionBucklingLambdaLT_x2 { get; set; }

        /// <summary>
        /// When this is ModificationFactor.Equation, the two AlphaLT values below become active.
        /// With the default Table they are inactive, so EqualData ignores them even though they
        /// keep their defaults of 0.4 and 0.2.
        /// </summary>
        [Descriptor()]
        public ModificationFactor LateralTorsionBucklingAlphaLTFactorType { get; set; }

        [Descriptor()]
        public double LateralTorsionBucklingAlphaLT_x1 { get; set; }

        [Descriptor()]
        public double LateralTorsionBucklingAlphaLT_x2 { get; set; }

        /// <summary>
        /// LateralTorsionBucklingModificationFactor is active only when this is
        /// ModificationFactor.Constant, so the default Equation leaves the stored 1.0 inactive.
        /// </summary>
        [Descriptor()]
        public ModificationFactor LateralTorsionBucklingModificationFactorType { get; set; }

        [Descriptor()]
        public double LateralTorsionBucklingModificationFactor { get; set; }

        [Descriptor()]
        public double LateralTorsionBucklingBetaFactor { get; set; }

        [Descriptor()]
        public string BeamSection { get; set; }

        /// <summary>
        /// HasError returns 0 when blank, 1 when the database has no such material and 14 when
        /// ValidMaterial rejects it. SupportPlateMaterial and CangleMaterial are checked by the
        /// same rule.
        /// </summary>
        [Descriptor()]
        public string BeamPlateMaterial { get; set; }

        [Descriptor()]
        public Quantity MemberLength1 { get; set; }

        /// <summary>
        /// A plain double, not a Quantity. HasError rejects magnitudes that are not below 15 plus
        /// MathEx.ZERO (code 3). IsActive returns false for it unconditionally, so AcquireData
        /// never reads it back, EqualData never compares it and the edit panel gets an invalid
        /// entry. AssingData still passes it to the joint, and AssignModelData still sets it.
        /// </summary>
        [Descriptor()]
        public double SkewAngle { get; set; }

        [Descriptor()]
        public double SlopeAngle { get; set; }

        /// <summary>
        /// Sent to ClipAngleJoint.HorizontalEccentricity as a double. HasError has no case for it,
        /// and the edit panel reaches it through EditionVariables.HorizontalEccentricity.
        /// </summary>
        [Descriptor()]
        public Quantity ConnEccHrz { get; set; }

        /// <summary>
        /// Must be zero or more (code 5). It goes to ClipAngleJoint.Setback as a double and is
        /// refreshed from the model beam's SetBack.
        /// </summary>
        [Descriptor()]
        public Quantity Setback { get; set; }

        [Descriptor()]
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        /// <summary>
        /// Active only when BeamSection matches H_Shape. AssignModelData converts the model beam's
        /// rotation angle through Func_SectionRotationAngle before storing it.
        /// </summary>
        [Descriptor()]
        public SectionRotationAngle Rotation { get; set; }

        /// <summary>
        /// Dc1 with Ct, and Dc2 with Cb, form two pairs. AssingData sends them to the joint as the
        /// top cope depth and length and the bottom cope depth and length. Each value must be zero
        /// or more (code 5). The notch visibility methods count a cope only when both members of
        /// its pair are above zero.
        /// </summary>
        [Descriptor()]
        public Quantity Dc1 { get; set; }

        [Descriptor()]
        public Quantity Ct { get; set; }

        [Descriptor()]
        public Quantity Dc2 { get; set; }

        [Descriptor()]
        public Quantity Cb { get; set; }

        [Descriptor()]
        public string SupportSection { get; set; }

        [Descriptor()]
        public string SupportPlateMaterial { get; set; }

        /// <summary>
        /// Set from the model column's IsTop. It is sent to the joint as IsColumnEnd and, when
        /// design parameters are given, to them as well.
        /// </summary>
        [Descriptor()]
        public bool ColumnEnd { get; set; }

        [Descriptor()]
        public BuiltUpIFlangePosition SupportFlangePosition { get; set; }

        /// <summary>
        /// True selects two angles and false one; the default is true. IsActive reports it
        /// inactive, so AcquireData never reads DoubleAngle back, yet AssingData passes it to the
        /// joint and the angle visibility methods use it.
        /// </summary>
        [Descriptor()]
        public bool Double { get; set; }

        /// <summary>
        /// The angle section name. HasError requires it to be non-blank, present in
        /// mDatabase.Sections and accepted by ValidSection (code 13). AssingData resolves it into
        /// ClipAngleJoint.Section.
        /// </summary>
        [Descriptor()]
        public string Angle { get; set; }

        [Descriptor()]
        public string CangleMaterial { get; set; }

        /// <summary>
        /// The position of the cleats; only TopLocated makes DistTopEdge active. The default
        /// BottomLocated leaves the 80 mm DistTopEdge default inactive.
        /// </summary>
        [Descriptor()]
        public ConnectionPosition PosC { get; set; }

        /// <summary>
        /// HasError requires it to be above zero (code 6) whether or not it is active.
        /// </summary>
        [Descriptor()]
        public Quantity DistTopEdge { get; set; }

        /// <summary>
        /// The beam-side connection type. IsActive reports it inactive, but its value gates most
        /// beam bolt inputs: the bolt, counts, spacings, edge distances and hole types are active
        /// only while it equals ConnectionTypes.Bolted.
        /// </summary>
        [Descriptor()]
        public ConnectionTypes BeamPlateBoltsBolted { get; set; }

        /// <summary>
        /// The bolt name. HasError returns 0 when blank, 1 when the database has no such bolt and
        /// 16 when ValidBolt rejects it. SupportPlateBoltsBolt uses the same checks.
        /// </summary>
        [Descriptor()]
        public string BeamPlateBoltsBolt { get; set; }

        /// <summary>
        /// Must be at least 1 (code 10). IsActive makes BeamPlateBoltsSpaH active only when this
        /// exceeds 1, so with the default of 1 the 50 mm spacing is ignored by EqualData and
        /// AcquireData.
        /// </summary>
        [Descriptor()]
        public int BeamPlateBoltsNcol { get; set; }

        /// <summary>
        /// Must be at least 2 (code 11), so the default of 2 is the smallest accepted value. The
        /// support side has the same limit through SupportPlateBoltsNrow.
        /// </summary>
        [Descriptor()]
        public int BeamPlateBoltsNrow { get; set; }

        [Descriptor()]
        public Quantity BeamPlateBoltsSpaH { get; set; }

        /// <summary>
        /// The vertical spacing and the two edge distances below must all be above zero (code 6).
        /// They are sent to the joint as AngleBeamSpaV, AngleBeamLeV and AngleBeamLeH.
        /// </summary>
        [Descriptor()]
        public Quantity BeamPlateBoltsSpaV { get; set; }

        [Descriptor()]
        public Quantity BeamSidePlateLev { get; set; }

        [Descriptor()]
        public Quantity BeamSidePlateLeh { get; set; }

        /// <summary>
        /// The hole type in the beam; the matching BeamPlateBoltsBoltVertSlot is active only for
        /// ShortSlot or LongSlot. BeamSidePlateBoltHT and BeamSidePlateBoltVertSlot form the same
        /// pair for the angle leg on the beam side and reach the joint as AngleBeamHoleType and
        /// AngleBeamVertSlot.
        /// </summary>
        [Descriptor()]
        public HoleTypes BeamPlateBoltsBoltHT { get; set; }

        [Descriptor()]
        public SlotDirection BeamPlateBoltsBoltVertSlot { get; set; }

        [Descriptor()]
        public HoleTypes BeamSidePlateBoltHT { get; set; }

        [Descriptor()]
        public SlotDirection BeamSidePlateBoltVertSlot { get; set; }

        [Descriptor()]
        public ConnectionTypes SupportPlateBoltsBolted { get; set; }

        [Descriptor()]
        public string SupportPlateBoltsBolt { get; set; }

        /// <summary>
        /// Must be at least 2 (code 11). The support leg has only rows, because AssingData fixes
        /// AngleSupportNcol at 1.
        /// </summary>
        [Descriptor()]
        public int SupportPlateBoltsNrow { get; set; }

        /// <summary>
        /// The support spacing and edge distances follow the beam-side rule: above zero, code 6
        /// otherwise. They are sent as AngleSupportSpaV, AngleSupportLeV and AngleSupportLeH.
        /// </summary>
        [Descriptor()]
        public Quantity SupportPlateBoltsSpaV { get; set; }

        [Descriptor()]
        public Quantity SupSidePlateLev { get; set; }

        [Descriptor()]
        public Quantity SupSidePlateLeh { get; set; }

        /// <summary>
        /// SupportPlateBoltsBoltHT and its VertSlot describe the support holes, and
        /// SupSidePlateBoltHT and its VertSlot describe the angle leg on the support. Each slot
        /// direction is active only when the support side is Bolted and its hole type is ShortSlot
        /// or LongSlot.
        /// </summary>
        [Descriptor()]
        public HoleTypes SupportPlateBoltsBoltHT { get; set; }

        [Descriptor()]
        public SlotDirection SupportPlateBoltsBoltVertSlot { get; set; }

        [Descriptor()]
        public HoleTypes SupSidePlateBoltHT { get; set; }

        [Descriptor()]
        public SlotDirection SupSidePlateBoltVertSlot { get; set; }

        /// <summary>
        /// Copies the load table into the target's existing Loads object rather than handing over
        /// this instance's reference. CopyDataTo calls it last.
        /// </summary>
        private void CopySpreadsheetsTo(ICleatAngleBCW Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Restores every property except Loads to its starting value. It begins with
        /// base.ResetToDefaults so the base class resets its own state. The override
        /// ResetToDefaults calls this method, and going through base here keeps that override from
        /// being entered again. mDatabase must already be set, because the section, material and
        /// bolt defaults are names read from it.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            base.ResetToDefaults();

            BendingCorrectionFactorKc = 1.0d;
            ShearPlanePassesThroughBoltThreads = true;
            IsCorrosionExposed = false;
            ConsiderStructuralIntegrity = false;
            HasCLTRestraint = true;
            McrCalculationMethod = ElasticBucklingMomentMethod.Simplified;
            OppositeConnection = false;
            NationalAnnexDescription = "General national annex";
            // Seven grade names separated by semicolons, in the form HasError later passes to
            // AreValidBoltGrades.
            AllowedBoltGrades = "Class 4.6; Class 4.8; Class 5.6; Class 5.8; Class 6.8; Class 8.8; Class 10.9";
            TriangularLimitCalculationMethod = TriangularLimitMethod.Standard;
            BoltPreloadReductionFactor = 1.0d;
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
            LateralTorsionBucklingLambdaLT_x1 = 0.4d;
            LateralTorsionBucklingLambdaLT_x2 = 0.0d;
            LateralTorsionBucklingAlphaLTFactorType = ModificationFactor.Table;
            LateralTorsionBucklingAlphaLT_x1 = 0.4d;
            LateralTorsionBucklingAlphaLT_x2 = 0.2d;
            LateralTorsionBucklingModificationFactorType = ModificationFactor.Equation;
            LateralTorsionBucklingModificationFactor = 1.0d;
            LateralTorsionBucklingBetaFactor = 0.75d;

            // The beam and the support both start with the name of mDatabase.Sections.DefaultI,
            // the angle with DefaultL, and all three materials with the default steel.
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // Each length is built from a persistence string holding a number and a unit. The four
            // cope values start at 0, so none of the three notch visibility methods returns true
            // for a fresh connection.
            MemberLength1 = Quantity.ParsePersistenceString("5 mt");
            SkewAngle = 0d;
            SlopeAngle = 0d;
            ConnEccHrz = Quantity.ParsePersistenceString("0 mm");
            Setback = Quantity.ParsePersistenceString("10 mm");
            BeamFlangePosition = BuiltUpIFlangePosition.TopFlange;
            Rotation = SectionRotationAngle.Angle_0;
            Dc1 = Quantity.ParsePersistenceString("0 mm");
            Ct = Quantity.ParsePersistenceString("0 mm");
            Dc2 = Quantity.ParsePersistenceString("0 mm");
            Cb = Quantity.ParsePersistenceString("0 mm");
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            ColumnEnd = false;
            SupportFlangePosition = BuiltUpIFlangePosition.TopFlange;
            // Double angles with a bolted beam side make ENCleatDoubleAngle_Visible true and
            // ENCleatSingleAngle_Visible false for a fresh connection.
            Double = true;
            Angle = mDatabase.Sections.DefaultL.Name;
            CangleMaterial = mDatabase.Materials.DefaultSteel.Name;
            // BottomLocated keeps DistTopEdge inactive until PosC changes to TopLocated.
            PosC = ConnectionPosition.BottomLocated;
            DistTopEdge = Quantity.ParsePersistenceString("80 mm");
            BeamPlateBoltsBolted = ConnectionTypes.Bolted;
            BeamPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            // One column and two rows: the smallest beam-side bolt group that HasError accepts.
            BeamPlateBoltsNcol = 1;
            BeamPlateBoltsNrow = 2;
            BeamPlateBoltsSpaH = Quantity.ParsePersistenceString("50 mm");
            BeamPlateBoltsSpaV = Quantity.ParsePersistenceString("70 mm");
            BeamSidePlateLev = Quantity.ParsePersistenceString("40 mm");
            BeamSidePlateLeh = Quantity.ParsePersistenceString("40 mm");
            BeamPlateBoltsBoltHT = HoleTypes.Standard;
            BeamPlateBoltsBoltVertSlot = SlotDirection.Vertical;
            BeamSidePlateBoltHT = HoleTypes.Standard;
            BeamSidePlateBoltVertSlot = SlotDirection.Vertical;
            SupportPlateBoltsBolted = ConnectionTypes.Bolted;
            SupportPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            SupportPlateBoltsNrow = 2;
            SupportPlateBoltsSpaV = Quantity.ParsePersistenceString("70 mm");
            SupSidePlateLev = Quantity.ParsePersistenceString("40 mm");
            SupSidePlateLeh = Quantity.ParsePersistenceString("40 mm");
            SupportPlateBoltsBoltHT = HoleTypes.Standard;
            SupportPlateBoltsBoltVertSlot = SlotDirection.Vertical;
            SupSidePlateBoltHT = HoleTypes.Standard;
            SupSidePlateBoltVertSlot = SlotDirection.Vertical;
        }

        /// <summary>
        /// A fixed count handed to the base class. It is not derived from the Variables enum, so
        /// adding a member there does not change it.
        /// </summary>
        protected override int GetDataCount() { return 85; }

        /// <summary>
        /// Maps an id to its display label from ENStrings. Some labels are shared: BeamSection,
        /// SupportSection and Angle all use LABEL_SCR_00000048, and the three materials share
        /// LABEL_SCR_00000049. A label alone therefore does not tell the beam, support and angle
        /// inputs apart. Any id outside the enum, such as 0, yields an empty string.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch ((Variables)ID)
            {
                case Variables.Loads: return ENStrings.LABEL_SCR_00000016;
                case Variables.BendingCorrectionFactorKc: return ENStrings.LABEL_SCR_00000105;
                case Variables.ShearPlanePassesThroughBoltThreads: return ENStrings.LABEL_SCR_0000009D;
                case Variables.IsCorrosionExposed: return ENStrings.LABEL_SCR_0000009E;
                case Variables.ConsiderStructuralIntegrity: return ENStrings.LABEL_SCR_00000106;
                case Variables.HasCLTRestraint: return ENStrings.LABEL_SCR_00000107;
                case Variables.McrCalculationMethod: return ENStrings.LABEL_SCR_00000108;
                case Variables.OppositeConnection: return ENStrings.LABEL_SCR_000000DA;
                case Variables.NationalAnnexDescription: return ENStrings.LABEL_SCR_00000028;
                case Variables.AllowedBoltGrades: return ENStrings.LABEL_SCR_00000029;
                case Variables.TriangularLimitCalculationMethod: return ENStrings.LABEL_SCR_0000002A;
                case Variables.BoltPreloadReductionFactor: return ENStrings.LABEL_SCR_0000002B;
                case Variables.BucklingCurveLimits: return ENStrings.LABEL_SCR_0000002C;
                case Variables.AlphaCCFactor: return ENStrings.LABEL_SCR_0000002D;
                case Variables.PartialSafetyFactorsGammaM0: return ENStrings.LABEL_SCR_0000002E;
                case Variables.PartialSafetyFactorsGammaM1: return ENStrings.LABEL_SCR_0000002F;
                case Variables.PartialSafetyFactorsGammaM2: return ENStrings.LABEL_SCR_00000030;
                case Variables.PartialSafetyFactorsGammaM3: return ENStrings.LABEL_SCR_00000031;
                case Variables.PartialSafetyFactorsGammaM3Ser: return ENStrings.LABEL_SCR_00000032;
                case Variables.PartialSafetyFactorsGammaM4: return ENStrings.LABEL_SCR_00000033;
                case Variables.PartialSafetyFactorsGammaM5: return ENStrings.LABEL_SCR_00000034;
                case Variables.PartialSafetyFactorsGammaM6Ser: return ENStrings.LABEL_SCR_00000035;
                case Variables.PartialSafetyFactorsGammaM7: return ENStrings.LABEL_SCR_00000036;
                case Variables.PartialSafetyFactorsGammaM2Section: return ENStrings.LABEL_SCR_00000037;
                case Variables.PartialSafetyFactorsGammaMc: return ENStrings.LABEL_SCR_00000038;
                case Variables.PartialSafetyFactorsGammaMu: return ENStrings.LABEL_SCR_00000039;
                case Variables.PartialSafetyFactorsGammaMsre: return ENStrings.LABEL_SCR_0000003A;
                case Variables.PartialSafetyFactorsGammaMp: return ENStrings.LABEL_SCR_0000003B;
                case Variables.FastenersTensionPartialSafetyFactorsType: return ENStrings.LABEL_SCR_0000003C;
                case Variables.FastenersPartialSafetyFactorsGammaMsTension: return ENStrings.LABEL_SCR_0000003D;
                case Variables.FastenersShearPartialSafetyFactorsType: return ENStrings.LABEL_SCR_0000003E;
                case Variables.FastenersPartialSafetyFactorsGammaMsShear: return ENStrings.LABEL_SCR_0000003F;
                case Variables.LateralTorsionBucklingLambdaLT_x1: return ENStrings.LABEL_SCR_00000040;
                case Variables.LateralTorsionBucklingLambdaLT_x2: return ENStrings.LABEL_SCR_00000041;
                case Variables.LateralTorsionBucklingAlphaLTFactorType: return ENStrings.LABEL_SCR_00000042;
                case Variables.LateralTorsionBucklingAlphaLT_x1: return ENStrings.LABEL_SCR_00000043;
                case Variables.LateralTorsionBucklingAlphaLT_x2: return ENStrings.LABEL_SCR_00000044;
                case Variables.LateralTorsionBucklingModificationFactorType: return ENStrings.LABEL_SCR_00000045;
                case Variables.LateralTorsionBucklingModificationFactor: return ENStrings.LABEL_SCR_00000046;
                case Variables.LateralTorsionBucklingBetaFactor: return ENStrings.LABEL_SCR_00000047;
                case Variables.BeamSection: return ENStrings.LABEL_SCR_00000048;
                case Variables.BeamPlateMaterial: return ENStrings.LABEL_SCR_00000049;
                case Variables.MemberLength1: return ENStrings.LABEL_SCR_000000A7;
                case Variables.SkewAngle: return ENStrings.LABEL_SCR_000000DD;
                case Variables.SlopeAngle: return ENStrings.LABEL_SCR_000000A1;
                case Variables.ConnEccHrz: return ENStrings.LABEL_SCR_00000109;
                case Variables.Setback: return ENStrings.LABEL_SCR_0000010A;
                case Variables.BeamFlangePosition: return ENStrings.LABEL_SCR_000001EA;
                case Variables.Rotation: return ENStrings.LABEL_SER_00000005;
                case Variables.Dc1: return ENStrings.LABEL_SCR_0000010B;
                case Variables.Ct: return ENStrings.LABEL_SCR_0000010C;
                case Variables.Dc2: return ENStrings.LABEL_SCR_0000010D;
                case Variables.Cb: return ENStrings.LABEL_SCR_0000010E;
                case Variables.SupportSection: return ENStrings.LABEL_SCR_00000048;
                case Variables.SupportPlateMaterial: return ENStrings.LABEL_SCR_00000049;
                case Variables.ColumnEnd: return ENStrings.LABEL_SCR_0000010F;
                case Variables.SupportFlangePosition: return ENStrings.LABEL_SCR_000001EA;
                case Variables.Double: return ENStrings.LABEL_SCR_00000110;
                case Variables.Angle: return ENStrings.LABEL_SCR_00000048;
                case Variables.CangleMaterial: return ENStrings.LABEL_SCR_00000049;
                case Variables.PosC: return ENStrings.LABEL_SCR_00000111;
                case Variables.DistTopEdge: return ENStrings.LABEL_SCR_00000112;
                case Variables.BeamPlateBoltsBolted: return ENStrings.LABEL_SCR_0000009B;
                case Variables.BeamPlateBoltsBolt: return ENStrings.LABEL_SCR_000000BA;
                case Variables.BeamPlateBoltsNcol: return ENStrings.LABEL_SCR_00000113;
                case Variables.BeamPlateBoltsNrow: return ENStrings.LABEL_SCR_00000114;
                case Variables.BeamPlateBoltsSpaH: return ENStrings.LABEL_SCR_00000115;
                case Variables.BeamPlateBoltsSpaV: return ENStrings.LABEL_SCR_00000116;
                case Variables.BeamSidePlateLev: return ENStrings.LABEL_SCR_00000117;
                case Variables.BeamSidePlateLeh: return ENStrings.LABEL_SCR_00000118;
                case Variables.BeamPlateBoltsBoltHT: return ENStrings.LABEL_SCR_00000119;
                case Variables.BeamPlateBoltsBoltVertSlot: return ENStrings.LABEL_SCR_0000011A;
                case Variables.BeamSidePlateBoltHT: return ENStrings.LABEL_SCR_0000011B;
                case Variables.BeamSidePlateBoltVertSlot: return ENStrings.LABEL_SCR_0000011C;
                case Variables.SupportPlateBoltsBolted: return ENStrings.LABEL_SCR_0000009B;
                case Variables.SupportPlateBoltsBolt: return ENStrings.LABEL_SCR_000000BA;
                case Variables.SupportPlateBoltsNrow: return ENStrings.LABEL_SCR_00000114;
                case Variables.SupportPlateBoltsSpaV: return ENStrings.LABEL_SCR_00000116;
                case Variables.SupSidePlateLev: return ENStrings.LABEL_SCR_00000117;
                case Variables.SupSidePlateLeh: return ENStrings.LABEL_SCR_00000118;
                case Variables.SupportPlateBoltsBoltHT: return ENStrings.LABEL_SCR_000000E0;
                case Variables.SupportPlateBoltsBoltVertSlot: return ENStrings.LABEL_SCR_000000E1;
                case Variables.SupSidePlateBoltHT: return ENStrings.LABEL_SCR_0000011B;
                case Variables.SupSidePlateBoltVertSlot: return ENStrings.LABEL_SCR_0000011C;
                default: return String.Empty;
            }
        }

        /// <summary>
        /// Validates one input by id and returns a numeric code, or null when the value is
        /// acceptable or the id has no check. Name inputs follow one order: blank gives 0, a name
        /// the database returns null for gives 1, and a name of the wrong kind gives a
        /// case-specific code. The database is queried only once the name is non-blank. Numeric
        /// tests are written as !(value &gt; 0), which also fails for NaN. Checks run regardless of
        /// IsActive.
        /// </summary>
        protected override Int32? HasError(int ID)
        {
            switch ((Variables)ID)
            {
                case Variables.BendingCorrectionFactorKc:
                    // The range is (0, 1]: 1.0 passes, while 0.0 and 1.01 return 30.
                    if (!(BendingCorrectionFactorKc > 0.0d && BendingCorrectionFactorKc <= 1.0d)) return 30;
                    break;
                case Variables.AllowedBoltGrades:
                    if (!AreValidBoltGrades(AllowedBoltGrades)) return 36;
                    break;
                case Variables.BoltPreloadReductionFactor:
                    if (!(BoltPreloadReductionFactor > 0.0d)) return 6;
                    break;
                case Variables.BucklingCurveLimits:
                    if (!AreValidBucklingCurveLimits(BucklingCurveLimits)) return 35;
                    break;
                case Variables.AlphaCCFactor:
                    if (!(AlphaCCFactor > 0.0d)) return 6;
                    break;
                case Variables.PartialSafetyFactorsGammaM0:
                    if (!(PartialSafetyFactorsGammaM0 > 0.0d)) return 6;
                    break;
                case Variables.PartialSafetyFactorsGammaM1:
                    if (!(PartialSafetyFactorsGammaM1 > 0.0d)) return 6;
                    break;
                case Variables.PartialSafetyFactorsGammaM2:
                    if (!(PartialSafetyFactorsGammaM2 > 0.0d)) return 6;
                    break;
                case Variables.PartialSafetyFactorsGammaM3:
                    if (!(PartialSafetyFactorsGammaM3 > 0.0d)) return 6;
                    break;
                case Variables.PartialSafetyFactorsGammaM3Ser:
                    if (!(PartialSafetyFactorsGammaM3Ser > 0.0d)) return 6;
                    break;
                case Variables.PartialSafetyFactorsGammaM4:
                    if (!(PartialSafetyFactorsGammaM4 > 0.0d)) return 6;
                    break;
                case Variables.PartialSafetyFactorsGammaM5:
                    if (!(PartialSafetyFactorsGammaM5 > 0.0d)) return 6;
                    break;
                case Variables.PartialSafetyFactorsGammaM6Ser:
                    if (!(PartialSafetyFactorsGammaM6Ser > 0.0d)) return 6;
                    break;
                case Variables.PartialSafetyFactorsGammaM7:
                    if (!(PartialSafetyFactorsGammaM7 > 0.0d)) return 6;
                    break;
                case Variables.PartialSafetyFactorsGammaM2Section:
                    if (!(PartialSafetyFactorsGammaM2Section > 0.0d)) return 6;
                    break;
                case Variables.PartialSafetyFactorsGammaMc:
                    if (!(PartialSafetyFactorsGammaMc > 0.0d)) return 6;
                    break;
                case Variables.PartialSafetyFactorsGammaMu:
                    if (!(PartialSafetyFactorsGammaMu > 0.0d)) return 6;
                    break;
                case Variables.PartialSafetyFactorsGammaMsre:
                    if (!(PartialSafetyFactorsGammaMsre > 0.0d)) return 6;
                    break;
                case Variables.PartialSafetyFactorsGammaMp:
                    if (!(PartialSafetyFactorsGammaMp > 0.0d)) return 6;
                    break;
                case Variables.FastenersPartialSafetyFactorsGammaMsTension:
                    if (!(FastenersPartialSafetyFactorsGammaMsTension > 0.0d)) return 6;
                    break;
                case Variables.FastenersPartialSafetyFactorsGammaMsShear:
                    if (!(FastenersPartialSafetyFactorsGammaMsShear > 0.0d)) return 6;
                    break;
                case Variables.LateralTorsionBucklingLambdaLT_x1:
                    if (!(LateralTorsionBucklingLambdaLT_x1 > 0.0d)) return 6;
                    break;
                case Variables.LateralTorsionBucklingAlphaLT_x1:
                    if (!(LateralTorsionBucklingAlphaLT_x1 > 0.0d)) return 6;
                    break;
                case Variables.LateralTorsionBucklingModificationFactor:
                    if (!(LateralTorsionBucklingModificationFactor > 0.0d)) return 6;
                    break;
                case Variables.LateralTorsionBucklingBetaFactor:
                    if (!(LateralTorsionBucklingBetaFactor > 0.0d)) return 6;
                    break;
                case Variables.BeamSection:
                    if (String.IsNullOrWhiteSpace(BeamSection)) return 0;
                    if (mDatabase.Sections[BeamSection] == null) return 1;
                    if (!MatchesShape(BeamSection, SectionShapes.I, SectionShapes.H_Shape)) return 45;
                    if ((!(Math.Abs(SkewAngle) > MathEx.ZERO && MatchesShape(BeamSection, SectionShapes.I)) &&
                        !(Math.Abs(SkewAngle) < 1d)) ||
                        (!(Math.Abs(SlopeAngle) > MathEx.ZERO && MatchesShape(BeamSection, SectionShapes.I)) &&
                        !(Math.Abs(SlopeAngle) < 1d)))
                        return 46;
                    break;
                case Variables.BeamPlateMaterial:
                    if (String.IsNullOrWhiteSpace(BeamPlateMaterial)) return 0;
                    if (mDatabase.Materials[BeamPlateMaterial] == null) return 1;
                    if (!ValidMaterial(BeamPlateMaterial)) return 14;
                    break;
                case Variables.MemberLength1:
                    if (!(MemberLength1.ToDouble() > 0.0d)) return 6;
                    break;
                case Variables.SkewAngle:
                    // A strict comparison against 15 widened by MathEx.ZERO, so a skew of exactly
                    // 15 or -15 is accepted when MathEx.ZERO is positive, while 15.5 returns 3.
                    if (!(Math.Abs(SkewAngle) < 15d + MathEx.ZERO)) return 3;
                    break;
                case Variables.SlopeAngle:
                    // The same pattern with 45: -44 passes and 46 returns 4.
                    if (!(Math.Abs(SlopeAngle) < 45d + MathEx.ZERO)) return 4;
                    break;
                case Variables.Setback:
                    if (!(Setback.ToDouble() >= 0.0d)) return 5;
                    break;
                case Variables.BeamFlangePosition:
                    // Returns 2 for any beam section that does not match I, whatever the flange
                    // position holds, even though IsActive reports this input inactive.
                    if (!MatchesShape(BeamSection, SectionShapes.I)) return 2;
                    break;
                case Variables.Dc1:
                    if (!(Dc1.ToDouble() >= 0.0d)) return 5;
                    break;
                case Variables.Ct:
                    if (!(Ct.ToDouble() >= 0.0d)) return 5;
                    break;
                case Variables.Dc2:
                    if (!(Dc2.ToDouble() >= 0.0d)) return 5;
                    break;
                case Variables.Cb:
                    if (!(Cb.ToDouble() >= 0.0d)) return 5;
                    break;
                case Variables.SupportSection:
                    if (String.IsNullOrWhiteSpace(SupportSection)) return 0;
                    if (mDatabase.Sections[SupportSection] == null) return 1;
                    if (!MatchesShape(SupportSection, SectionShapes.I, SectionShapes.HSS_RECT)) return 7;
                    break;
                case Variables.SupportPlateMaterial:
                    if (String.IsNullOrWhiteSpace(SupportPlateMaterial)) return 0;
                    if (mDatabase.Materials[SupportPlateMaterial] == null) return 1;
                    if (!ValidMaterial(SupportPlateMaterial)) return 14;
                    break;
                case Variables.Angle:
                    if (String.IsNullOrWhiteSpace(Angle)) return 0;
                    if (mDatabase.Sections[Angle] == null) return 1;
                    if (!ValidSection(Angle)) return 13;
                    break;
                case Variables.CangleMaterial:
                    if (String.IsNullOrWhiteSpace(CangleMaterial)) return 0;
                    if (mDatabase.Materials[CangleMaterial] == null) return 1;
                    if (!ValidMaterial(CangleMaterial)) return 14;
                    break;
                case Variables.DistTopEdge:
                    // Checked even while PosC leaves it inactive, so a zero value still produces
                    // code 6.
                    if (!(DistTopEdge.ToDouble() > 0.0d)) return 6;
                    break;
                case Variables.BeamPlateBoltsBolt:
                    if (String.IsNullOrWhiteSpace(BeamPlateBoltsBolt)) return 0;
                    if (mDatabase.Bolts[BeamPlateBoltsBolt] == null) return 1;
                    if (!ValidBolt(BeamPlateBoltsBolt)) return 16;
                    break;
                case Variables.BeamPlateBoltsNcol:
                    if (BeamPlateBoltsNcol < 1) return 10;
                    break;
                case Variables.BeamPlateBoltsNrow:
                    if (BeamPlateBoltsNrow < 2) return 11;
                    break;
                case Variables.BeamPlateBoltsSpaH:
                    if (!(BeamPlateBoltsSpaH.ToDouble() > 0.0d)) return 6;
                    break;
                case Variables.BeamPlateBoltsSpaV:
                    if (!(BeamPlateBoltsSpaV.ToDouble() > 0.0d)) return 6;
                    break;
                case Variables.BeamSidePlateLev:
                    if (!(BeamSidePlateLev.ToDouble() > 0.0d)) return 6;
                    break;
                case Variables.BeamSidePlateLeh:
                    if (!(BeamSidePlateLeh.ToDouble() > 0.0d)) return 6;
                    break;
                case Variables.SupportPlateBoltsBolted:
                    if (!(MatchesShape(SupportSection, SectionShapes.HSS_RECT) && SupportPlateBoltsBolted == ConnectionTypes.Welded) &&
                        !MatchesShape(SupportSection, SectionShapes.I))
                        return 12;
                    break;
                case Variables.SupportPlateBoltsBolt:
                    if (String.IsNullOrWhiteSpace(SupportPlateBoltsBolt)) return 0;
                    if (mDatabase.Bolts[SupportPlateBoltsBolt] == null) return 1;
                    if (!ValidBolt(SupportPlateBoltsBolt)) return 16;
                    break;
                case Variables.SupportPlateBoltsNrow:
                    if (SupportPlateBoltsNrow < 2) return 11;
                    break;
                case Variables.SupportPlateBoltsSpaV:
                    if (!(SupportPlateBoltsSpaV.ToDouble() > 0.0d)) return 6;
                    break;
                case Variables.SupSidePlateLev:
                    if (!(SupSidePlateLev.ToDouble() > 0.0d)) return 6;
                    break;
                case Variables.SupSidePlateLeh:
                    if (!(SupSidePlateLeh.ToDouble() > 0.0d)) return 6;
                    break;
            }
            // Reached for valid values and for ids without a case, such as Loads, PosC and the
            // other enum-typed inputs.
            return null;
        }

        /// <summary>
        /// Creates the connection with its id and the database it validates and resolves names
        /// against. mDatabase is assigned first because AssignDefaultVariablesValue reads default
        /// names from it. Loads is created last, and since AssignDefaultVariablesValue does not
        /// touch it, a later reset keeps the load data.
        /// </summary>
        public CleatAngleBCW(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            mDatabase = Database;
            AssignDefaultVariablesValue();
            Loads = new LoadsV2AxOpV2MmaxMLT("Loads");
        }

        /// <summary>
        /// Copies every input to another connection: the base data first, then each property in
        /// enum order, then the load table. The target must implement ICleatAngleBCW, because the
        /// properties are set through that interface.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);
            ICleatAngleBCW x = Target as ICleatAngleBCW;
            x.BendingCorrectionFactorKc = BendingCorrectionFactorKc;
            x.ShearPlanePassesThroughBoltThreads = ShearPlanePassesThroughBoltThreads;
            x.IsCorrosionExposed = IsCorrosionExposed;
            x.ConsiderStructuralIntegrity = ConsiderStructuralIntegrity;
            x.HasCLTRestraint = HasCLTRestraint;
            x.McrCalculationMethod = McrCalculationMethod;
            x.OppositeConnection = OppositeConnection;
            x.NationalAnnexDescription = NationalAnnexDescription;
            x.AllowedBoltGrades = AllowedBoltGrades;
            x.TriangularLimitCalculationMethod = TriangularLimitCalculationMethod;
            x.BoltPreloadReductionFactor = BoltPreloadReductionFactor;
            x.BucklingCurveLimits = BucklingCurveLimits;
            x.AlphaCCFactor = AlphaCCFactor;
            x.PartialSafetyFactorsGammaM0 = PartialSafetyFactorsGammaM0;
            x.PartialSafetyFactorsGammaM1 = PartialSafetyFactorsGammaM1;
            x.PartialSafetyFactorsGammaM2 = PartialSafetyFactorsGammaM2;
            x.PartialSafetyFactorsGammaM3 = PartialSafetyFactorsGammaM3;
            x.PartialSafetyFactorsGammaM3Ser = PartialSafetyFactorsGammaM3Ser;
            x.PartialSafetyFactorsGammaM4 = PartialSafetyFactorsGammaM4;
            x.PartialSafetyFactorsGammaM5 = PartialSafetyFactorsGammaM5;
            x.PartialSafetyFactorsGammaM6Ser = PartialSafetyFactorsGammaM6Ser;
            x.PartialSafetyFactorsGammaM7 = PartialSafetyFactorsGammaM7;
            x.PartialSafetyFactorsGammaM2Section = PartialSafetyFactorsGammaM2Section;
            x.PartialSafetyFactorsGammaMc = PartialSafetyFactorsGammaMc;
            x.PartialSafetyFactorsGammaMu = PartialSafetyFactorsGammaMu;
            x.PartialSafetyFactorsGammaMsre = PartialSafetyFactorsGammaMsre;
            x.PartialSafetyFactorsGammaMp = PartialSafetyFactorsGammaMp;
            x.FastenersTensionPartialSafetyFactorsType = FastenersTensionPartialSafetyFactorsType;
            x.FastenersPartialSafetyFactorsGammaMsTension = FastenersPartialSafetyFactorsGammaMsTension;
            x.FastenersShearPartialSafetyFactorsType = FastenersShearPartialSafetyFactorsType;
            x.FastenersPartialSafetyFactorsGammaMsShear = FastenersPartialSafetyFactorsGammaMsShear;
            x.LateralTorsionBucklingLambdaLT_x1 = LateralTorsionBucklingLambdaLT_x1;
            x.LateralTorsionBucklingLambdaLT_x2 = LateralTorsionBucklingLambdaLT_x2;
            x.LateralTorsionBucklingAlphaLTFactorType = LateralTorsionBucklingAlphaLTFactorType;
            x.LateralTorsionBucklingAlphaLT_x1 = LateralTorsionBucklingAlphaLT_x1;
            x.LateralTorsionBucklingAlphaLT_x2 = LateralTorsionBucklingAlphaLT_x2;
            x.LateralTorsionBucklingModificationFactorType = LateralTorsionBucklingModificationFactorType;
            x.LateralTorsionBucklingModificationFactor = LateralTorsionBucklingModificationFactor;
            x.LateralTorsionBucklingBetaFactor = LateralTorsionBucklingBetaFactor;
            x.BeamSection = BeamSection;
            x.BeamPlateMaterial = BeamPlateMaterial;
            x.MemberLength1 = MemberLength1;
            x.SkewAngle = SkewAngle;
            x.SlopeAngle = SlopeAngle;
            x.ConnEccHrz = ConnEccHrz;
            x.Setback = Setback;
            x.BeamFlangePosition = BeamFlangePosition;
            x.Rotation = Rotation;
            x.Dc1 = Dc1;
            x.Ct = Ct;
            x.Dc2 = Dc2;
            x.Cb = Cb;
            x.SupportSection = SupportSection;
            x.SupportPlateMaterial = SupportPlateMaterial;
            x.ColumnEnd = ColumnEnd;
            x.SupportFlangePosition = SupportFlangePosition;
            x.Double = Double;
            x.Angle = Angle;
            x.CangleMaterial = CangleMaterial;
            x.PosC = PosC;
            x.DistTopEdge = DistTopEdge;
            x.BeamPlateBoltsBolted = BeamPlateBoltsBolted;
            x.BeamPlateBoltsBolt = BeamPlateBoltsBolt;
            x.BeamPlateBoltsNcol = BeamPlateBoltsNcol;
            x.BeamPlateBoltsNrow = BeamPlateBoltsNrow;
            x.BeamPlateBoltsSpaH = BeamPlateBoltsSpaH;
            x.BeamPlateBoltsSpaV = BeamPlateBoltsSpaV;
            x.BeamSidePlateLev = BeamSidePlateLev;
            x.BeamSidePlateLeh = BeamSidePlateLeh;
            x.BeamPlateBoltsBoltHT = BeamPlateBoltsBoltHT;
            x.BeamPlateBoltsBoltVertSlot = BeamPlateBoltsBoltVertSlot;
            x.BeamSidePlateBoltHT = BeamSidePlateBoltHT;
            x.BeamSidePlateBoltVertSlot = BeamSidePlateBoltVertSlot;
            x.SupportPlateBoltsBolted = SupportPlateBoltsBolted;
            x.SupportPlateBoltsBolt = SupportPlateBoltsBolt;
            x.SupportPlateBoltsNrow = SupportPlateBoltsNrow;
            x.SupportPlateBoltsSpaV = SupportPlateBoltsSpaV;
            x.SupSidePlateLev = SupSidePlateLev;
            x.SupSidePlateLeh = SupSidePlateLeh;
            x.SupportPlateBoltsBoltHT = SupportPlateBoltsBoltHT;
            x.SupportPlateBoltsBoltVertSlot = SupportPlateBoltsBoltVertSlot;
            x.SupSidePlateBoltHT = SupSidePlateBoltHT;
            x.SupSidePlateBoltVertSlot = SupSidePlateBoltVertSlot;

            // The load table goes last, into the target's own Loads object.
            CopySpreadsheetsTo(x);
        }

        /// <summary>
        /// Tells which inputs take part in comparison, read-back and editing. Activity depends on
        /// other inputs. HasCLTRestraint switches off the buckling inputs, and the three
        /// ModificationFactor selectors switch their values on. The beam shape picks SlopeAngle or
        /// Rotation, PosC enables DistTopEdge, and each side's connection type gates its bolt
        /// inputs. Ids without a case fall through to the base class.
        /// </summary>
        public override Boolean IsActive(int ID)
        {
            switch ((Variables)ID)
            {
                case Variables.BendingCorrectionFactorKc:
                    return !HasCLTRestraint;
                case Variables.McrCalculationMethod:
                    return !HasCLTRestraint;
                case Variables.FastenersPartialSafetyFactorsGammaMsTension:
                    return FastenersTensionPartialSafetyFactorsType == ModificationFactor.Constant;
                case Variables.FastenersPartialSafetyFactorsGammaMsShear:
                    return FastenersShearPartialSafetyFactorsType == ModificationFactor.Constant;
                case Variables.LateralTorsionBucklingAlphaLT_x1:
                    return LateralTorsionBucklingAlphaLTFactorType == ModificationFactor.Equation;
                case Variables.LateralTorsionBucklingAlphaLT_x2:
                    return LateralTorsionBucklingAlphaLTFactorType == ModificationFactor.Equation;
                case Variables.LateralTorsionBucklingModificationFactor:
                    return LateralTorsionBucklingModificationFactorType == ModificationFactor.Constant;

                // Six inputs are reported inactive unconditionally: SkewAngle, BeamFlangePosition,
                // Double, SupportFlangePosition, BeamPlateBoltsBolted and SupportPlateBoltsBolted.
                case Variables.SkewAngle:
                    return false;
                case Variables.SlopeAngle:
                    return MatchesShape(BeamSection, SectionShapes.I);
                case Variables.BeamFlangePosition:
                    return false;
                case Variables.Rotation:
                    return MatchesShape(BeamSection, SectionShapes.H_Shape);
                case Variables.SupportFlangePosition:
                    return false;
                case Variables.Double:
                    return false;
                case Variables.DistTopEdge:
                    return PosC == ConnectionPosition.TopLocated;
                case Variables.BeamPlateBoltsBolted:
                    return false;
                case Variables.BeamPlateBoltsBolt:
                    return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case Variables.BeamPlateBoltsNcol:
                    return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case Variables.BeamPlateBoltsNrow:
                    return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case Variables.BeamPlateBoltsSpaH:

                    // Requires a bolted beam side and BeamPlateBoltsNcol above 1, so with one
                    // column this is false even when bolted.
                    return BeamPlateBoltsBolted == ConnectionTypes.Bolted && BeamPlateBoltsNcol > 1;
                case Variables.BeamPlateBoltsSpaV:
                    return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case Variables.BeamSidePlateLev:
                    return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case Variables.BeamSidePlateLeh:
                    return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case Variables.BeamPlateBoltsBoltHT:
                    return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                // A slot direction counts only for slotted holes: it is active for ShortSlot or
                // LongSlot and inactive for Standard or any other hole type.
                case Variables.BeamPlateBoltsBoltVertSlot:
                    return BeamPlateBoltsBolted == ConnectionTypes.Bolted &&
                        (BeamPlateBoltsBoltHT == HoleTypes.ShortSlot || BeamPlateBoltsBoltHT == HoleTypes.LongSlot);
                case Variables.BeamSidePlateBoltHT:
                    return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case Variables.BeamSidePlateBoltVertSlot:
                    return BeamPlateBoltsBolted == ConnectionTypes.Bolted &&
                        (BeamSidePlateBoltHT == HoleTypes.ShortSlot || BeamSidePlateBoltHT == HoleTypes.LongSlot);

                case Variables.SupportPlateBoltsBolted:
                    return false;
                case Variables.SupportPlateBoltsBolt:
                    return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case Variables.SupportPlateBoltsNrow:
                    return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case Variables.SupportPlateBoltsSpaV:
                    return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case Variables.SupSidePlateLev:
                    return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case Variables.SupSidePlateLeh:
                    return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case Variables.SupportPlateBoltsBoltHT:
                    return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case Variables.SupportPlateBoltsBoltVertSlot:
                    return SupportPlateBoltsBolted == ConnectionTypes.Bolted &&
                        (SupportPlateBoltsBoltHT == HoleTypes.ShortSlot || SupportPlateBoltsBoltHT == HoleTypes.LongSlot);
                case Variables.SupSidePlateBoltHT:
                    return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case Variables.SupSidePlateBoltVertSlot:
                    return SupportPlateBoltsBolted == ConnectionTypes.Bolted &&
                        (SupSidePlateBoltHT == HoleTypes.ShortSlot || SupSidePlateBoltHT == HoleTypes.LongSlot);
                // Every other id, for example Loads, BeamSection or the partial safety factors,
                // gets its activity from the base class.
                default:
                    return base.IsActive(ID);
            }
        }

        /// <summary>
        /// Reports whether another connection holds the same inputs. Only inputs active on this
        /// instance are compared, so the result can depend on which side calls. Doubles within
        /// MathEx.ZERO count as equal, strings are compared ordinally ignoring case, and other
        /// values use != . The Loads table is not compared. For example, two connections that
        /// differ only in BeamPlateBoltsSpaH are equal while BeamPlateBoltsNcol is 1.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            if (!(Other is CleatAngleBCW)) return false;
            CleatAngleBCW x = Other as CleatAngleBCW;

            // With HasCLTRestraint true this test is skipped, so differing Kc values do not
            // matter. A mismatch in HasCLTRestraint itself is caught a few tests later.
            if (IsActive((int)Variables.BendingCorrectionFactorKc) && Math.Abs(x.BendingCorrectionFactorKc - this.BendingCorrectionFactorKc) > MathEx.ZERO)
                return false;
            if (IsActive((int)Variables.ShearPlanePassesThroughBoltThreads) && x.ShearPlanePassesThroughBoltThreads != this.ShearPlanePassesThroughBoltThreads)
                return false;
            if (IsActive((int)Variables.IsCorrosionExposed) && x.IsCorrosionExposed != this.IsCorrosionExposed)
                return false;
            if (IsActive((int)Variables.ConsiderStructuralIntegrity) && x.ConsiderStructuralIntegrity != this.ConsiderStructuralIntegrity)
                return false;
            if (IsActive((int)Variables.HasCLTRestraint) && x.HasCLTRestraint != this.HasCLTRestraint)
                return false;
            if (IsActive((int)Variables.McrCalculationMethod) && x.McrCalculationMethod != this.McrCalculationMethod)
                return false;
            if (IsActive((int)Variables.OppositeConnection) && x.OppositeConnection != this.OppositeConnection)
                return false;
            // String inputs call Equals on the other connection's value with OrdinalIgnoreCase, so
            // names that differ only in case count as equal.
            if (IsActive((int)Variables.NationalAnnexDescription) && !x.NationalAnnexDescription.Equals(this.NationalAnnexDescription, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)Variables.AllowedBoltGrades) && !x.AllowedBoltGrades.Equals(this.AllowedBoltGrades, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)Variables.TriangularLimitCalculationMethod) && x.TriangularLimitCalculationMethod != this.TriangularLimitCalculationMethod)
                return false;
            if (IsActive((int)Variables.BoltPreloadReductionFactor) && Math.Abs(x.BoltPreloadReductionFactor - this.BoltPreloadReductionFactor) > MathEx.ZERO)
                return false;
            if (IsActive((int)Variables.BucklingCurveLimits) && !x.BucklingCurveLimits.Equals(this.BucklingCurveLimits, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)Variables.AlphaCCFactor) && Math.Abs(x.AlphaCCFactor - this.AlphaCCFactor) > MathEx.ZERO)
                return false;
            if (IsActive((int)Variables.PartialSafetyFactorsGammaM0) && Math.Abs(x.PartialSafetyFactorsGammaM0 - this.PartialSafetyFactorsGammaM0) > MathEx.ZERO)
                return false;
            if (IsActive((int)Variables.PartialSafetyFactorsGammaM1) && Math.Abs(x.PartialSafetyFactorsGammaM1 - this.PartialSafetyFactorsGammaM1) > MathEx.ZERO)
                return false;
            if (IsActive((int)Variables.PartialSafetyFactorsGammaM2) && Math.Abs(x.PartialSafetyFactorsGammaM2 - this.PartialSafetyFactorsGammaM2) > MathEx.ZERO)
                return false;
            if (IsActive((int)Variables.PartialSafetyFactorsGammaM3) && Math.Abs(x.PartialSafetyFactorsGammaM3 - this.PartialSafetyFactorsGammaM3) > MathEx.ZERO)
                return false;
            if (IsActive((int)Variables.PartialSafetyFactorsGammaM3Ser) && Math.Abs(x.PartialSafetyFactorsGammaM3Ser - this.PartialSafetyFactorsGammaM3Ser) > MathEx.ZERO)
                return false;
            if (IsActive((int)Variables.PartialSafetyFactorsGammaM4) && Math.Abs(x.PartialSafetyFactorsGammaM4 - this.PartialSafetyFactorsGammaM4) > MathEx.ZERO)
                return false;
            if (IsActive((int)Variables.PartialSafetyFactorsGammaM5) && Math.Abs(x.PartialSafetyFactorsGammaM5 - this.PartialSafetyFactorsGammaM5) > MathEx.ZERO)
                return false;
            if (IsActive((int)Variables.PartialSafetyFactorsGammaM6Ser) && Math.Abs(x.PartialSafetyFactorsGammaM6Ser - this.PartialSafetyFactorsGammaM6Ser) > MathEx.ZERO)
                return false;
            if (IsActive((int)Variables.PartialSafetyFactorsGammaM7) && Math.Abs(x.PartialSafetyFactorsGammaM7 - this.PartialSafetyFactorsGammaM7) > MathEx.ZERO)
                return false;
            if (IsActive((int)Variables.PartialSafetyFactorsGammaM2Section) && Math.Abs(x.PartialSafetyFactorsGammaM2Section - this.PartialSafetyFactorsGammaM2Section) > MathEx.ZERO)
                return false;
            if (IsActive((int)Variables.PartialSafetyFactorsGammaMc) && Math.Abs(x.PartialSafetyFactorsGammaMc - this.PartialSafetyFactorsGammaMc) > MathEx.ZERO)
                return false;
            if (IsActive((int)Variables.PartialSafetyFactorsGammaMu) && Math.Abs(x.PartialSafetyFactorsGammaMu - this.PartialSafetyFactorsGammaMu) > MathEx.ZERO)
                return false;
            if (IsActive((int)Variables.PartialSafetyFactorsGammaMsre) && Math.Abs(x.PartialSafetyFactorsGammaMsre - this.PartialSafetyFactorsGammaMsre) > MathEx.ZERO)
                return false;
            if (IsActive((int)Variables.PartialSafetyFactorsGammaMp) && Math.Abs(x.PartialSafetyFactorsGammaMp - this.PartialSafetyFactorsGammaMp) > MathEx.ZERO)
                return false;
            if (IsActive((int)Variables.FastenersTensionPartialSafetyFactorsType) && x.FastenersTensionPartialSafetyFactorsType != this.FastenersTensionPartialSafetyFactorsType)
                return false;
            if (IsActive((int)Variables.FastenersPartialSafetyFactorsGammaMsTension) && Math.Abs(x.FastenersPartialSafetyFactorsGammaMsTension - this.FastenersPartialSafetyFactorsGammaMsTension) > MathEx.ZERO)
                return false;
            if (IsActive((int)Variables.FastenersShearPartialSafetyFactorsType) && x.FastenersShearPartialSafetyFactorsType != this.FastenersShearPartialSafetyFactorsType)
                return false;
            if (IsActive((int)Variables.FastenersPartialSafetyFactorsGammaMsShear) && Math.Abs(x.FastenersPartialSafetyFactorsGammaMsShear - this.FastenersPartialSafetyFactorsGammaMsShear) > MathEx.ZERO)
                return false;
            if (IsActive((int)Variables.LateralTorsionBucklingLambdaLT_x1) && Math.Abs(x.LateralTorsionBucklingLambdaLT_x1 - this.LateralTorsionBucklingLambdaLT_x1) > MathEx.ZERO)
                return false;
            if (IsActive((int)Variables.LateralTorsionBucklingLambdaLT_x2) && Math.Abs(x.LateralTorsionBucklingLambdaLT_x2 - this.LateralTorsionBucklingLambdaLT_x2) > MathEx.ZERO)
                return false;
            if (IsActive((int)Variables.LateralTorsionBucklingAlphaLTFactorType) && x.LateralTorsionBucklingAlphaLTFactorType != this.LateralTorsionBucklingAlphaLTFactorType)
                return false;
            if (IsActive((int)Variables.LateralTorsionBucklingAlphaLT_x1) && Math.Abs(x.LateralTorsionBucklingAlphaLT_x1 - this.LateralTorsionBucklingAlphaLT_x1) > MathEx.ZERO)
                return false;
            if (IsActive((int)Variables.LateralTorsionBucklingAlphaLT_x2) && Math.Abs(x.LateralTorsionBucklingAlphaLT_x2 - this.LateralTorsionBucklingAlphaLT_x2) > MathEx.ZERO)
                return false;
            if (IsActive((int)Variables.LateralTorsionBucklingModificationFactorType) && x.LateralTorsionBucklingModificationFactorType != this.LateralTorsionBucklingModificationFactorType)
                return false;
            if (IsActive((int)Variables.LateralTorsionBucklingModificationFactor) && Math.Abs(x.LateralTorsionBucklingModificationFactor - this.LateralTorsionBucklingModificationFactor) > MathEx.ZERO)
                return false;
            if (IsActive((int)Variables.LateralTorsionBucklingBetaFactor) && Math.Abs(x.LateralTorsionBucklingBetaFactor - this.LateralTorsionBucklingBetaFactor) > MathEx.ZERO)
                return false;
            if (IsActive((int)Variables.BeamSection) && !x.BeamSection.Equals(this.BeamSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)Variables.BeamPlateMaterial) && !x.BeamPlateMaterial.Equals(this.BeamPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            // Quantities are compared with their != operator, unlike the double inputs, which use
            // the MathEx.ZERO tolerance.
            if (IsActive((int)Variables.MemberLength1) && x.MemberLength1 != this.MemberLength1)
                return false;
            if (IsActive((int)Variables.SkewAngle) && Math.Abs(x.SkewAngle - this.SkewAngle) > MathEx.ZERO)
                return false;
            if (IsActive((int)Variables.SlopeAngle) && Math.Abs(x.SlopeAngle - this.SlopeAngle) > MathEx.ZERO)
                return false;
            if (IsActive((int)Variables.ConnEccHrz) && x.ConnEccHrz != this.ConnEccHrz)
                return false;
            if (IsActive((int)Variables.Setback) && x.Setback != this.Setback)
                return false;
            if (IsActive((int)Variables.BeamFlangePosition) && x.BeamFlangePosition != this.BeamFlangePosition)
                return false;
            if (IsActive((int)Variables.Rotation) && x.Rotation != this.Rotation)
                return false;
            if (IsActive((int)Variables.Dc1) && x.Dc1 != this.Dc1)
                return false;
            if (IsActive((int)Variables.Ct) && x.Ct != this.Ct)
                return false;
            if (IsActive((int)Variables.Dc2) && x.Dc2 != this.Dc2)
                return false;
            if (IsActive((int)Variables.Cb) && x.Cb != this.Cb)
                return false;
            if (IsActive((int)Variables.SupportSection) && !x.SupportSection.Equals(this.SupportSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)Variables.SupportPlateMaterial) && !x.SupportPlateMaterial.Equals(this.SupportPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)Variables.ColumnEnd) && x.ColumnEnd != this.ColumnEnd)
                return false;
            if (IsActive((int)Variables.SupportFlangePosition) && x.SupportFlangePosition != this.SupportFlangePosition)
                return false;
            if (IsActive((int)Variables.Double) && x.Double != this.Double)
                return false;
            if (IsActive((int)Variables.Angle) && !x.Angle.Equals(this.Angle, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)Variables.CangleMaterial) && !x.CangleMaterial.Equals(this.CangleMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)Variables.PosC) && x.PosC != this.PosC)
                return false;
            if (IsActive((int)Variables.DistTopEdge) && x.DistTopEdge != this.DistTopEdge)
                return false;
            if (IsActive((int)Variables.BeamPlateBoltsBolted) && x.BeamPlateBoltsBolted != this.BeamPlateBoltsBolted)
                return false;
            if (IsActive((int)Variables.BeamPlateBoltsBolt) && !x.BeamPlateBoltsBolt.Equals(this.BeamPlateBoltsBolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)Variables.BeamPlateBoltsNcol) && x.BeamPlateBoltsNcol != this.BeamPlateBoltsNcol)
                return false;
            if (IsActive((int)Variables.BeamPlateBoltsNrow) && x.BeamPlateBoltsNrow != this.BeamPlateBoltsNrow)
                return false;
            if (IsActive((int)Variables.BeamPlateBoltsSpaH) && x.BeamPlateBoltsSpaH != this.BeamPlateBoltsSpaH)
                return false;
            if (IsActive((int)Variables.BeamPlateBoltsSpaV) && x.BeamPlateBoltsSpaV != this.BeamPlateBoltsSpaV)
                return false;
            if (IsActive((int)Variables.BeamSidePlateLev) && x.BeamSidePlateLev != this.BeamSidePlateLev)
                return false;
            if (IsActive((int)Variables.BeamSidePlateLeh) && x.BeamSidePlateLeh != this.BeamSidePlateLeh)
                return false;
            if (IsActive((int)Variables.BeamPlateBoltsBoltHT) && x.BeamPlateBoltsBoltHT != this.BeamPlateBoltsBoltHT)
                return false;
            if (IsActive((int)Variables.BeamPlateBoltsBoltVertSlot) && x.BeamPlateBoltsBoltVertSlot != this.BeamPlateBoltsBoltVertSlot)
                return false;
            if (IsActive((int)Variables.BeamSidePlateBoltHT) && x.BeamSidePlateBoltHT != this.BeamSidePlateBoltHT)
                return false;
            if (IsActive((int)Variables.BeamSidePlateBoltVertSlot) && x.BeamSidePlateBoltVertSlot != this.BeamSidePlateBoltVertSlot)
                return false;
            if (IsActive((int)Variables.SupportPlateBoltsBolted) && x.SupportPlateBoltsBolted != this.SupportPlateBoltsBolted)
                return false;
            if (IsActive((int)Variables.SupportPlateBoltsBolt) && !x.SupportPlateBoltsBolt.Equals(this.SupportPlateBoltsBolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)Variables.SupportPlateBoltsNrow) && x.SupportPlateBoltsNrow != this.SupportPlateBoltsNrow)
                return false;
            if (IsActive((int)Variables.SupportPlateBoltsSpaV) && x.SupportPlateBoltsSpaV != this.SupportPlateBoltsSpaV)
                return false;
            if (IsActive((int)Variables.SupSidePlateLev) && x.SupSidePlateLev != this.SupSidePlateLev)
                return false;
            if (IsActive((int)Variables.SupSidePlateLeh) && x.SupSidePlateLeh != this.SupSidePlateLeh)
                return false;
            if (IsActive((int)Variables.SupportPlateBoltsBoltHT) && x.SupportPlateBoltsBoltHT != this.SupportPlateBoltsBoltHT)
                return false;
            if (IsActive((int)Variables.SupportPlateBoltsBoltVertSlot) && x.SupportPlateBoltsBoltVertSlot != this.SupportPlateBoltsBoltVertSlot)
                return false;
            if (IsActive((int)Variables.SupSidePlateBoltHT) && x.SupSidePlateBoltHT != this.SupSidePlateBoltHT)
                return false;
            if (IsActive((int)Variables.SupSidePlateBoltVertSlot) && x.SupSidePlateBoltVertSlot != this.SupSidePlateBoltVertSlot)
                return false;

            // Reached only when every active input matched.
            return true;
        }

        public override void AssingData(Joint Joint, Object DesignParameters)
        {
            ClipAngleJoint x = Joint as ClipAngleJoint;
            DesignParametersEN dp = DesignParameters as DesignParametersEN;

            x.SupportSection = mDatabase.Sections[SupportSection];
            x.BeamConnectionType = BeamPlateBoltsBolted;
            x.SupportConnectionType = SupportPlateBoltsBolted;
            // These values are fixed for this connection kind whatever the inputs hold: the
            // position is BeamToColumnWeb, the support leg has one bolt column, and
            // ShortSideOnBeam is false.
            x.SupportPositionType = JointType.BeamToColumnWeb;
            x.AngleSupportNcol = 1;
            x.ShortSideOnBeam = false;
            x.BeamSection = mDatabase.Sections[BeamSection];
            x.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            // Dc1 and Ct feed the top cope, and Dc2 and Cb feed the bottom cope, each as depth
            // then length.
            x.TopCopeDepth = Dc1.ToDouble();
            x.TopCopeLength = Ct.ToDouble();
            x.BottomCopeDepth = Dc2.ToDouble();
            x.BottomCopeLength = Cb.ToDouble();
            x.SkewAngle = SkewAngle;
            x.SlopeAngle = SlopeAngle;
            if (dp != null)
                dp.HasOppositeConnectionOnWeb = OppositeConnection;
            // OppositeConnection reaches the joint as HasOppositeBeam even when no design
            // parameters are given.
            x.HasOppositeBeam = OppositeConnection;
            x.HorizontalEccentricity = ConnEccHrz.ToDouble();
            if (dp != null)
                dp.MemberLength1 = MemberLength1.ToDouble();
            x.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
            x.Setback = Setback.ToDouble();
            if (dp != null)
                dp.IsCorrosionExposed = IsCorrosionExposed;
            if (dp != null)
                dp.IsColumnEnd = ColumnEnd;
            x.IsColumnEnd = ColumnEnd;
            if (dp != null)
                dp.ConsiderStructuralIntegrity = ConsiderStructuralIntegrity;
            if (dp != null)
                dp.HasCLTRestraint = HasCLTRestraint;
            // Each name is resolved through the database indexer; HasError flags names the
            // database does not know with code 1.
            x.Section = mDatabase.Sections[Angle];
            x.DoubleAngle = Double;
            x.Material = mDatabase.Materials[CangleMaterial];
            x.PosOfConnection = PosC;
            x.DistTopEdge = DistTopEdge.ToDouble();
            // The beam-side bolt inputs become the AngleBeam geometry of the joint. The beam hole
            // settings go to BeamHoleType and BeamVertSlot, and the angle-leg hole settings go to
            // AngleBeamHoleType and AngleBeamVertSlot.
            x.AngleBeamNcol = BeamPlateBoltsNcol;
            x.AngleBeamNrow = BeamPlateBoltsNrow;
            x.AngleBeamSpaH = BeamPlateBoltsSpaH.ToDouble();
            x.AngleBeamSpaV = BeamPlateBoltsSpaV.ToDouble();
            x.AngleBeamLeV = BeamSidePlateLev.ToDouble();
            x.AngleBeamLeH = BeamSidePlateLeh.ToDouble();
            x.BoltsBeam = mDatabase.Bolts[BeamPlateBoltsBolt];
            x.BeamHoleType = BeamPlateBoltsBoltHT;
            x.BeamVertSlot = BeamPlateBoltsBoltVertSlot;
            x.AngleBeamHoleType = BeamSidePlateBoltHT;
            x.AngleBeamVertSlot = BeamSidePlateBoltVertSlot;
            // The support side mirrors the beam side: rows, spacing and edge distances go to the
            // AngleSupport members, and the support and angle-leg hole settings go to their
            // separate pairs.
            x.AngleSupportNrow = SupportPlateBoltsNrow;
            x.AngleSupportSpaV = SupportPlateBoltsSpaV.ToDouble();
            x.AngleSupportLeV = SupSidePlateLev.ToDouble();
            x.AngleSupportLeH = SupSidePlateLeh.ToDouble();
            x.BoltsSupport = mDatabase.Bolts[SupportPlateBoltsBolt];
            x.SupportHoleType = SupportPlateBoltsBoltHT;
            x.SupportVertSlot = SupportPlateBoltsBoltVertSlot;
            x.AngleSupportHoleType = SupSidePlateBoltHT;
            x.AngleSupportVertSlot = SupSidePlateBoltVertSlot;
            // The national annex values are written into nested objects of
            // dp.NationalAnnexParameters. When dp is given, those nested objects must be non-null
            // for these writes to succeed.
            if (dp != null)
                dp.BendingCorrectionFactorKc = BendingCorrectionFactorKc;
            if (dp != null)
                dp.ShearPlanePassesThroughBoltThreads = ShearPlanePassesThroughBoltThreads;
            if (dp != null)
                dp.McrCalculationMethod = McrCalculationMethod;
            if (dp != null)
                dp.NationalAnnexParameters.Description = NationalAnnexDescription;
            if (dp != null)
                dp.NationalAnnexParameters.AllowedBoltGradesStr = AllowedBoltGrades;
            if (dp != null)
                dp.NationalAnnexParameters.EffectiveResistancesOfBoltRows = TriangularLimitCalculationMethod;
            if (dp != null)
                dp.NationalAnnexParameters.BoltPreloadReductionFactor = BoltPreloadReductionFactor;
            if (dp != null)
                dp.NationalAnnexParameters.BucklingCurveLimitsStr = BucklingCurveLimits;
            if (dp != null)
                dp.NationalAnnexParameters.AlphaCCFactor = AlphaCCFactor;
            if (dp != null)
                dp.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0 = PartialSafetyFactorsGammaM0;
            if (dp != null)
                dp.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1 = PartialSafetyFactorsGammaM1;
            if (dp != null)
                dp.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2 = PartialSafetyFactorsGammaM2;
            if (dp != null)
                dp.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3 = PartialSafetyFactorsGammaM3;
            if (dp != null)
                dp.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3Ser = PartialSafetyFactorsGammaM3Ser;
            if (dp != null)
                dp.NationalAnnexParameters.PartialSafetyFactorsData.gammaM4 = PartialSafetyFactorsGammaM4;
            if (dp != null)
                dp.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5 = PartialSafetyFactorsGammaM5;
            if (dp != null)
                dp.NationalAnnexParameters.PartialSafetyFactorsData.gammaM6Ser = PartialSafetyFactorsGammaM6Ser;
            if (dp != null)
                dp.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7 = PartialSafetyFactorsGammaM7;
            if (dp != null)
                dp.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2Section = PartialSafetyFactorsGammaM2Section;
            if (dp != null)
                dp.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc = PartialSafetyFactorsGammaMc;
            if (dp != null)
                dp.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu = PartialSafetyFactorsGammaMu;
            if (dp != null)
                dp.NationalAnnexParameters.PartialSafetyFactorsData.gammaMsre = PartialSafetyFactorsGammaMsre;
            if (dp != null)
                dp.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp = PartialSafetyFactorsGammaMp;
            if (dp != null)
                dp.NationalAnnexParameters.FastenersGammaFactorsData.TensionSafetyFactorType = FastenersTensionPartialSafetyFactorsType;
            if (dp != null)
                dp.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsTensionValue = FastenersPartialSafetyFactorsGammaMsTension;
            if (dp != null)
                dp.NationalAnnexParameters.FastenersGammaFactorsData.ShearSafetyFactorType = FastenersShearPartialSafetyFactorsType;
            if (dp != null)
                dp.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsShearValue = FastenersPartialSafetyFactorsGammaMsShear;
            if (dp != null)
                dp.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x1 = LateralTorsionBucklingLambdaLT_x1;
            if (dp != null)
                dp.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x2 = LateralTorsionBucklingLambdaLT_x2;
            if (dp != null)
                dp.NationalAnnexParameters.LateralTorsionBucklingData.alphaLTFactorType = LateralTorsionBucklingAlphaLTFactorType;
            if (dp != null)
                dp.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x1 = LateralTorsionBucklingAlphaLT_x1;
            if (dp != null)
                dp.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x2 = LateralTorsionBucklingAlphaLT_x2;
            if (dp != null)
                dp.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorType = LateralTorsionBucklingModificationFactorType;
            if (dp != null)
                dp.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorValue = LateralTorsionBucklingModificationFactor;
            if (dp != null)
                dp.NationalAnnexParameters.LateralTorsionBucklingData.BetaFactor = LateralTorsionBucklingBetaFactor;
            // The flange positions and rotation are written last, just before UpdateData runs on
            // the fully assigned joint.
            x.BeamFlangePosition = BeamFlangePosition;
            x.Rotation = Rotation;
            x.SupportFlangePosition = SupportFlangePosition;
            x.UpdateData();
        }

        /// <summary>
        /// Reads values back from a design joint, the reverse of AssingData. An input is read only
        /// if IsActive reports it active and, for named objects, only if the joint's object is
        /// non-null. DesignParameters is not used. Inactive inputs such as SkewAngle, Double and
        /// both connection types keep their current values. IsActive is evaluated line by line, so
        /// an input read earlier can change whether a later one is read.
        /// </summary>
        public override void AcquireData(Joint Joint, Object DesignParameters)
        {
            ClipAngleJoint x = Joint as ClipAngleJoint;
            // BeamSection is read first, so the SlopeAngle and Rotation tests below use the
            // joint's beam shape.
            if (IsActive((int)Variables.BeamSection) && x.BeamSection != null) BeamSection = x.BeamSection.Name;
            if (IsActive((int)Variables.BeamPlateMaterial) && x.BeamMaterial != null) BeamPlateMaterial = x.BeamMaterial.Name;
            if (IsActive((int)Variables.SkewAngle)) SkewAngle = x.SkewAngle;
            if (IsActive((int)Variables.SlopeAngle)) SlopeAngle = x.SlopeAngle;
            // Quantity.FromSample receives the joint's double and the current Quantity as its
            // sample.
            if (IsActive((int)Variables.ConnEccHrz)) ConnEccHrz = Quantity.FromSample(x.HorizontalEccentricity, ConnEccHrz);
            if (IsActive((int)Variables.Setback)) Setback = Quantity.FromSample(x.Setback, Setback);
            if (IsActive((int)Variables.BeamFlangePosition)) BeamFlangePosition = x.BeamFlangePosition;
            if (IsActive((int)Variables.Rotation)) Rotation = x.Rotation;
            if (IsActive((int)Variables.Dc1)) Dc1 = Quantity.FromSample(x.TopCopeDepth, Dc1);
            if (IsActive((int)Variables.Ct)) Ct = Quantity.FromSample(x.TopCopeLength, Ct);
            if (IsActive((int)Variables.Dc2)) Dc2 = Quantity.FromSample(x.BottomCopeDepth, Dc2);
            if (IsActive((int)Variables.Cb)) Cb = Quantity.FromSample(x.BottomCopeLength, Cb);
            if (IsActive((int)Variables.SupportSection) && x.SupportSection != null) SupportSection = x.SupportSection.Name;
            if (IsActive((int)Variables.SupportPlateMaterial) && x.SupportMaterial != null) SupportPlateMaterial = x.SupportMaterial.Name;
            if (IsActive((int)Variables.SupportFlangePosition)) SupportFlangePosition = x.SupportFlangePosition;
            if (IsActive((int)Variables.Double)) Double = x.DoubleAngle;
            if (IsActive((int)Variables.Angle) && x.Section != null) Angle = x.Section.Name;
            if (IsActive((int)Variables.CangleMaterial) && x.Material != null) CangleMaterial = x.Material.Name;
            // PosC is read before DistTopEdge, so a joint at TopLocated enables the DistTopEdge
            // read on the next line.
            if (IsActive((int)Variables.PosC)) PosC = x.PosOfConnection;
            if (IsActive((int)Variables.DistTopEdge)) DistTopEdge = Quantity.FromSample(x.DistTopEdge, DistTopEdge);
            // Never applied, because IsActive reports both connection types inactive. The bolt
            // gates below therefore use the current BeamPlateBoltsBolted and
            // SupportPlateBoltsBolted values.
            if (IsActive((int)Variables.BeamPlateBoltsBolted)) BeamPlateBoltsBolted = x.BeamConnectionType;
            if (IsActive((int)Variables.BeamPlateBoltsBolt) && x.BoltsBeam != null) BeamPlateBoltsBolt = x.BoltsBeam.Name;
            // Ncol is read before SpaH. If the joint has two columns, the new count makes
            // BeamPlateBoltsSpaH active and its spacing is read two lines later; with one column
            // the old spacing stays.
            if (IsActive((int)Variables.BeamPlateBoltsNcol)) BeamPlateBoltsNcol = x.AngleBeamNcol;
            if (IsActive((int)Variables.BeamPlateBoltsNrow)) BeamPlateBoltsNrow = x.AngleBeamNrow;
            if (IsActive((int)Variables.BeamPlateBoltsSpaH)) BeamPlateBoltsSpaH = Quantity.FromSample(x.AngleBeamSpaH, BeamPlateBoltsSpaH);
            if (IsActive((int)Variables.BeamPlateBoltsSpaV)) BeamPlateBoltsSpaV = Quantity.FromSample(x.AngleBeamSpaV, BeamPlateBoltsSpaV);
            if (IsActive((int)Variables.BeamSidePlateLev)) BeamSidePlateLev = Quantity.FromSample(x.AngleBeamLeV, BeamSidePlateLev);
            if (IsActive((int)Variables.BeamSidePlateLeh)) BeamSidePlateLeh = Quantity.FromSample(x.AngleBeamLeH, BeamSidePlateLeh);
            // Each hole type is read before its slot direction, so a joint with a slotted hole
            // also brings in the slot direction.
            if (IsActive((int)Variables.BeamPlateBoltsBoltHT)) BeamPlateBoltsBoltHT = x.BeamHoleType;
            if (IsActive((int)Variables.BeamPlateBoltsBoltVertSlot)) BeamPlateBoltsBoltVertSlot = x.BeamVertSlot;
            if (IsActive((int)Variables.BeamSidePlateBoltHT)) BeamSidePlateBoltHT = x.AngleBeamHoleType;
            if (IsActive((int)Variables.BeamSidePlateBoltVertSlot)) BeamSidePlateBoltVertSlot = x.AngleBeamVertSlot;
            if (IsActive((int)Variables.SupportPlateBoltsBolted)) SupportPlateBoltsBolted = x.SupportConnectionType;
            if (IsActive((int)Variables.SupportPlateBoltsBolt) && x.BoltsSupport != null) SupportPlateBoltsBolt = x.BoltsSupport.Name;
            if (IsActive((int)Variables.SupportPlateBoltsNrow)) SupportPlateBoltsNrow = x.AngleSupportNrow;
            if (IsActive((int)Variables.SupportPlateBoltsSpaV)) SupportPlateBoltsSpaV = Quantity.FromSample(x.AngleSupportSpaV, SupportPlateBoltsSpaV);
            if (IsActive((int)Variables.SupSidePlateLev)) SupSidePlateLev = Quantity.FromSample(x.AngleSupportLeV, SupSidePlateLev);
            if (IsActive((int)Variables.SupSidePlateLeh)) SupSidePlateLeh = Quantity.FromSample(x.AngleSupportLeH, SupSidePlateLeh);
            if (IsActive((int)Variables.SupportPlateBoltsBoltHT)) SupportPlateBoltsBoltHT = x.SupportHoleType;
            if (IsActive((int)Variables.SupportPlateBoltsBoltVertSlot)) SupportPlateBoltsBoltVertSlot = x.SupportVertSlot;
            if (IsActive((int)Variables.SupSidePlateBoltHT)) SupSidePlateBoltHT = x.AngleSupportHoleType;
            if (IsActive((int)Variables.SupSidePlateBoltVertSlot)) SupSidePlateBoltVertSlot = x.AngleSupportVertSlot;
        }

        /// <summary>
        /// Resets through AssignDefaultVariablesValue, which also runs base.ResetToDefaults. Loads
        /// keeps its data.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Writes the base data, then the load table under "Loads", then every input under a key
        /// equal to its property name. Enum values are stored as Int32 and Quantities through
        /// QuantityRepositoryTools. Load must use the same keys and conversions to read them back.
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
            Data.Write("McrCalculationMethod", (Int32)(McrCalculationMethod));
            Data.Write("OppositeConnection", OppositeConnection);
            Data.Write("NationalAnnexDescription", NationalAnnexDescription);
            Data.Write("AllowedBoltGrades", AllowedBoltGrades);
            Data.Write("TriangularLimitCalculationMethod", (Int32)(TriangularLimitCalculationMethod));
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
            Data.Write("FastenersTensionPartialSafetyFactorsType", (Int32)(FastenersTensionPartialSafetyFactorsType));
            Data.Write("FastenersPartialSafetyFactorsGammaMsTension", FastenersPartialSafetyFactorsGammaMsTension);
            Data.Write("FastenersShearPartialSafetyFactorsType", (Int32)(FastenersShearPartialSafetyFactorsType));
            Data.Write("FastenersPartialSafetyFactorsGammaMsShear", FastenersPartialSafetyFactorsGammaMsShear);
            Data.Write("LateralTorsionBucklingLambdaLT_x1", LateralTorsionBucklingLambdaLT_x1);
            Data.Write("LateralTorsionBucklingLambdaLT_x2", LateralTorsionBucklingLambdaLT_x2);
            Data.Write("LateralTorsionBucklingAlphaLTFactorType", (Int32)(LateralTorsionBucklingAlphaLTFactorType));
            Data.Write("LateralTorsionBucklingAlphaLT_x1", LateralTorsionBucklingAlphaLT_x1);
            Data.Write("LateralTorsionBucklingAlphaLT_x2", LateralTorsionBucklingAlphaLT_x2);
            Data.Write("LateralTorsionBucklingModificationFactorType", (Int32)(LateralTorsionBucklingModificationFactorType));
            Data.Write("LateralTorsionBucklingModificationFactor", LateralTorsionBucklingModificationFactor);
            Data.Write("LateralTorsionBucklingBetaFactor", LateralTorsionBucklingBetaFactor);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            QuantityRepositoryTools.Write(Data, "MemberLength1", MemberLength1);
            Data.Write("SkewAngle", SkewAngle);
            Data.Write("SlopeAngle", SlopeAngle);
            QuantityRepositoryTools.Write(Data, "ConnEccHrz", ConnEccHrz);
            QuantityRepositoryTools.Write(Data, "Setback", Setback);
            Data.Write("BeamFlangePosition", (Int32)(BeamFlangePosition));
            Data.Write("Rotation", (Int32)(Rotation));
            QuantityRepositoryTools.Write(Data, "Dc1", Dc1);
            QuantityRepositoryTools.Write(Data, "Ct", Ct);
            QuantityRepositoryTools.Write(Data, "Dc2", Dc2);
            QuantityRepositoryTools.Write(Data, "Cb", Cb);
            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportPlateMaterial", SupportPlateMaterial);
            Data.Write("ColumnEnd", ColumnEnd);
            Data.Write("SupportFlangePosition", (Int32)(SupportFlangePosition));
            Data.Write("Double", Double);
            Data.Write("Angle", Angle);
            Data.Write("CangleMaterial", CangleMaterial);
            Data.Write("PosC", (Int32)(PosC));
            QuantityRepositoryTools.Write(Data, "DistTopEdge", DistTopEdge);
            Data.Write("BeamPlateBoltsBolted", (Int32)(BeamPlateBoltsBolted));
            Data.Write("BeamPlateBoltsBolt", BeamPlateBoltsBolt);
            Data.Write("BeamPlateBoltsNcol", BeamPlateBoltsNcol);
            Data.Write("BeamPlateBoltsNrow", BeamPlateBoltsNrow);
            QuantityRepositoryTools.Write(Data, "BeamPlateBoltsSpaH", BeamPlateBoltsSpaH);
            QuantityRepositoryTools.Write(Data, "BeamPlateBoltsSpaV", BeamPlateBoltsSpaV);
            QuantityRepositoryTools.Write(Data, "BeamSidePlateLev", BeamSidePlateLev);
            QuantityRepositoryTools.Write(Data, "BeamSidePlateLeh", BeamSidePlateLeh);
            Data.Write("BeamPlateBoltsBoltHT", (Int32)(BeamPlateBoltsBoltHT));
            Data.Write("BeamPlateBoltsBoltVertSlot", (Int32)(BeamPlateBoltsBoltVertSlot));
            Data.Write("BeamSidePlateBoltHT", (Int32)(BeamSidePlateBoltHT));
            Data.Write("BeamSidePlateBoltVertSlot", (Int32)(BeamSidePlateBoltVertSlot));
            Data.Write("SupportPlateBoltsBolted", (Int32)(SupportPlateBoltsBolted));
            Data.Write("SupportPlateBoltsBolt", SupportPlateBoltsBolt);
            Data.Write("SupportPlateBoltsNrow", SupportPlateBoltsNrow);
            QuantityRepositoryTools.Write(Data, "SupportPlateBoltsSpaV", SupportPlateBoltsSpaV);
            QuantityRepositoryTools.Write(Data, "SupSidePlateLev", SupSidePlateLev);
            QuantityRepositoryTools.Write(Data, "SupSidePlateLeh", SupSidePlateLeh);
            Data.Write("SupportPlateBoltsBoltHT", (Int32)(SupportPlateBoltsBoltHT));
            Data.Write("SupportPlateBoltsBoltVertSlot", (Int32)(SupportPlateBoltsBoltVertSlot));
            Data.Write("SupSidePlateBoltHT", (Int32)(SupSidePlateBoltHT));
            Data.Write("SupSidePlateBoltVertSlot", (Int32)(SupSidePlateBoltVertSlot));
        }

        /// <summary>
        /// Reads what Save wrote, key by key. Each Read receives the current value as its fallback,
        /// so a missing key keeps the value set before loading, normally the constructor defaults.
        /// Stored integers are cast back to their enum types.
        /// </summary>
        public override void Load(General.DataRepository.IData Data)
        {
            base.Load(Data);

            // The load table is read right after the base data, matching the order in Save.
            Loads.ReadFromRepository(Data, "Loads");
            BendingCorrectionFactorKc = Data.Read("BendingCorrectionFactorKc", BendingCorrectionFactorKc);
            ShearPlanePassesThroughBoltThreads = Data.Read("ShearPlanePassesThroughBoltThreads", ShearPlanePassesThroughBoltThreads);
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            ConsiderStructuralIntegrity = Data.Read("ConsiderStructuralIntegrity", ConsiderStructuralIntegrity);
            HasCLTRestraint = Data.Read("HasCLTRestraint", HasCLTRestraint);
            McrCalculationMethod = (ElasticBucklingMomentMethod)(Data.Read("McrCalculationMethod", (Int32)(McrCalculationMethod)));
            OppositeConnection = Data.Read("OppositeConnection", OppositeConnection);
            NationalAnnexDescription = Data.Read("NationalAnnexDescription", NationalAnnexDescription);
            AllowedBoltGrades = Data.Read("AllowedBoltGrades", AllowedBoltGrades);
            TriangularLimitCalculationMethod = (TriangularLimitMethod)(Data.Read("TriangularLimitCalculationMethod", (Int32)(TriangularLimitCalculationMethod)));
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
            FastenersTensionPartialSafetyFactorsType = (ModificationFactor)(Data.Read("FastenersTensionPartialSafetyFactorsType", (Int32)(FastenersTensionPartialSafetyFactorsType)));
            FastenersPartialSafetyFactorsGammaMsTension = Data.Read("FastenersPartialSafetyFactorsGammaMsTension", FastenersPartialSafetyFactorsGammaMsTension);
            FastenersShearPartialSafetyFactorsType = (ModificationFactor)(Data.Read("FastenersShearPartialSafetyFactorsType", (Int32)(FastenersShearPartialSafetyFactorsType)));
            FastenersPartialSafetyFactorsGammaMsShear = Data.Read("FastenersPartialSafetyFactorsGammaMsShear", FastenersPartialSafetyFactorsGammaMsShear);
            LateralTorsionBucklingLambdaLT_x1 = Data.Read("LateralTorsionBucklingLambdaLT_x1", LateralTorsionBucklingLambdaLT_x1);
            LateralTorsionBucklingLambdaLT_x2 = Data.Read("LateralTorsionBucklingLambdaLT_x2", LateralTorsionBucklingLambdaLT_x2);
            LateralTorsionBucklingAlphaLTFactorType = (ModificationFactor)(Data.Read("LateralTorsionBucklingAlphaLTFactorType", (Int32)(LateralTorsionBucklingAlphaLTFactorType)));
            LateralTorsionBucklingAlphaLT_x1 = Data.Read("LateralTorsionBucklingAlphaLT_x1", LateralTorsionBucklingAlphaLT_x1);
            LateralTorsionBucklingAlphaLT_x2 = Data.Read("LateralTorsionBucklingAlphaLT_x2", LateralTorsionBucklingAlphaLT_x2);
            LateralTorsionBucklingModificationFactorType = (ModificationFactor)(Data.Read("LateralTorsionBucklingModificationFactorType", (Int32)(LateralTorsionBucklingModificationFactorType)));
            LateralTorsionBucklingModificationFactor = Data.Read("LateralTorsionBucklingModificationFactor", LateralTorsionBucklingModificationFactor);
            LateralTorsionBucklingBetaFactor = Data.Read("LateralTorsionBucklingBetaFactor", LateralTorsionBucklingBetaFactor);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            MemberLength1 = QuantityRepositoryTools.Read(Data, "MemberLength1", MemberLength1);
            SkewAngle = Data.Read("SkewAngle", SkewAngle);
            SlopeAngle = Data.Read("SlopeAngle", SlopeAngle);
            ConnEccHrz = QuantityRepositoryTools.Read(Data, "ConnEccHrz", ConnEccHrz);
            Setback = QuantityRepositoryTools.Read(Data, "Setback", Setback);
            BeamFlangePosition = (BuiltUpIFlangePosition)(Data.Read("BeamFlangePosition", (Int32)(BeamFlangePosition)));
            Rotation = (SectionRotationAngle)(Data.Read("Rotation", (Int32)(Rotation)));
            Dc1 = QuantityRepositoryTools.Read(Data, "Dc1", Dc1);
            Ct = QuantityRepositoryTools.Read(Data, "Ct", Ct);
            Dc2 = QuantityRepositoryTools.Read(Data, "Dc2", Dc2);
            Cb = QuantityRepositoryTools.Read(Data, "Cb", Cb);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
            ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);
            SupportFlangePosition = (BuiltUpIFlangePosition)(Data.Read("SupportFlangePosition", (Int32)(SupportFlangePosition)));
            Double = Data.Read("Double", Double);
            Angle = Data.Read("Angle", Angle);
            CangleMaterial = Data.Read("CangleMaterial", CangleMaterial);
            PosC = (ConnectionPosition)(Data.Read("PosC", (Int32)(PosC)));
            DistTopEdge = QuantityRepositoryTools.Read(Data, "DistTopEdge", DistTopEdge);
            BeamPlateBoltsBolted = (ConnectionTypes)(Data.Read("BeamPlateBoltsBolted", (Int32)(BeamPlateBoltsBolted)));
            BeamPlateBoltsBolt = Data.Read("BeamPlateBoltsBolt", BeamPlateBoltsBolt);
            BeamPlateBoltsNcol = Data.Read("BeamPlateBoltsNcol", BeamPlateBoltsNcol);
            BeamPlateBoltsNrow = Data.Read("BeamPlateBoltsNrow", BeamPlateBoltsNrow);
            BeamPlateBoltsSpaH = QuantityRepositoryTools.Read(Data, "BeamPlateBoltsSpaH", BeamPlateBoltsSpaH);
            BeamPlateBoltsSpaV = QuantityRepositoryTools.Read(Data, "BeamPlateBoltsSpaV", BeamPlateBoltsSpaV);
            BeamSidePlateLev = QuantityRepositoryTools.Read(Data, "BeamSidePlateLev", BeamSidePlateLev);
            BeamSidePlateLeh = QuantityRepositoryTools.Read(Data, "BeamSidePlateLeh", BeamSidePlateLeh);
            BeamPlateBoltsBoltHT = (HoleTypes)(Data.Read("BeamPlateBoltsBoltHT", (Int32)(BeamPlateBoltsBoltHT)));
            BeamPlateBoltsBoltVertSlot = (SlotDirection)(Data.Read("BeamPlateBoltsBoltVertSlot", (Int32)(BeamPlateBoltsBoltVertSlot)));
            BeamSidePlateBoltHT = (HoleTypes)(Data.Read("BeamSidePlateBoltHT", (Int32)(BeamSidePlateBoltHT)));
            BeamSidePlateBoltVertSlot = (SlotDirection)(Data.Read("BeamSidePlateBoltVertSlot", (Int32)(BeamSidePlateBoltVertSlot)));
            SupportPlateBoltsBolted = (ConnectionTypes)(Data.Read("SupportPlateBoltsBolted", (Int32)(SupportPlateBoltsBolted)));
            SupportPlateBoltsBolt = Data.Read("SupportPlateBoltsBolt", SupportPlateBoltsBolt);
            SupportPlateBoltsNrow = Data.Read("SupportPlateBoltsNrow", SupportPlateBoltsNrow);
            SupportPlateBoltsSpaV = QuantityRepositoryTools.Read(Data, "SupportPlateBoltsSpaV", SupportPlateBoltsSpaV);
            SupSidePlateLev = QuantityRepositoryTools.Read(Data, "SupSidePlateLev", SupSidePlateLev);
            SupSidePlateLeh = QuantityRepositoryTools.Read(Data, "SupSidePlateLeh", SupSidePlateLeh);
            SupportPlateBoltsBoltHT = (HoleTypes)(Data.Read("SupportPlateBoltsBoltHT", (Int32)(SupportPlateBoltsBoltHT)));
            SupportPlateBoltsBoltVertSlot = (SlotDirection)(Data.Read("SupportPlateBoltsBoltVertSlot", (Int32)(SupportPlateBoltsBoltVertSlot)));
            SupSidePlateBoltHT = (HoleTypes)(Data.Read("SupSidePlateBoltHT", (Int32)(SupSidePlateBoltHT)));
            SupSidePlateBoltVertSlot = (SlotDirection)(Data.Read("SupSidePlateBoltVertSlot", (Int32)(SupSidePlateBoltVertSlot)));
        }

        /// <summary>
        /// Returns the value shown for one edit field, as a string tagged with its Variables id.
        /// Only Location 0 is handled; any other location throws ArgumentException, and so does an
        /// EditionVariables number without a case. An inactive input yields
        /// EditionVariableData.CreateAsInvalid instead of its value.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            if (Location == 0)
            {
                switch ((EditionVariables)VariableName)
                {
                    case EditionVariables.BeamSection:
                        if (IsActive((int)Variables.BeamSection)) return new EditionVariableData((int)Variables.BeamSection, BeamSection);
                        else return EditionVariableData.CreateAsInvalid();
                    case EditionVariables.BeamMaterial:
                        if (IsActive((int)Variables.BeamPlateMaterial)) return new EditionVariableData((int)Variables.BeamPlateMaterial, BeamPlateMaterial);
                        else return EditionVariableData.CreateAsInvalid();
                    case EditionVariables.SkewAngle:
                        // SkewAngle is always inactive in IsActive, so this case returns the
                        // invalid marker.
                        if (IsActive((int)Variables.SkewAngle)) return new EditionVariableData((int)Variables.SkewAngle, SkewAngle.ToSmartString(DataType.ANGLE));
                        else return EditionVariableData.CreateAsInvalid();
                    case EditionVariables.SlopeAngle:
                        if (IsActive((int)Variables.SlopeAngle)) return new EditionVariableData((int)Variables.SlopeAngle, SlopeAngle.ToSmartString(DataType.ANGLE));
                        else return EditionVariableData.CreateAsInvalid();
                    case EditionVariables.HorizontalEccentricity:
                        // Lengths are converted to the current unit system before formatting.
                        // Angles use ToSmartString with DataType.ANGLE, and names are passed as
                        // stored.
                        if (IsActive((int)Variables.ConnEccHrz)) return new EditionVariableData((int)Variables.ConnEccHrz, ConnEccHrz.ToUnitSystem().ToSmartString());
                        else return EditionVariableData.CreateAsInvalid();
                    case EditionVariables.Setback:
                        if (IsActive((int)Variables.Setback)) return new EditionVariableData((int)Variables.Setback, Setback.ToUnitSystem().ToSmartString());
                        else return EditionVariableData.CreateAsInvalid();
                    case EditionVariables.TopCopeDepth:
                        if (IsActive((int)Variables.Dc1)) return new EditionVariableData((int)Variables.Dc1, Dc1.ToUnitSystem().ToSmartString());
                        else return EditionVariableData.CreateAsInvalid();
                    case EditionVariables.TopCopeLength:
                        if (IsActive((int)Variables.Ct)) return new EditionVariableData((int)Variables.Ct, Ct.ToUnitSystem().ToSmartString());
                        else return EditionVariableData.CreateAsInvalid();
                    case EditionVariables.BottomCopeDepth:
                        if (IsActive((int)Variables.Dc2)) return new EditionVariableData((int)Variables.Dc2, Dc2.ToUnitSystem().ToSmartString());
                        else return EditionVariableData.CreateAsInvalid();
                    case EditionVariables.BottomCopeLength:
                        if (IsActive((int)Variables.Cb)) return new EditionVariableData((int)Variables.Cb, Cb.ToUnitSystem().ToSmartString());
                        else return EditionVariableData.CreateAsInvalid();
                    case EditionVariables.SupportSection:
                        if (IsActive((int)Variables.SupportSection)) return new EditionVariableData((int)Variables.SupportSection, SupportSection);
                        else return EditionVariableData.CreateAsInvalid();
                    case EditionVariables.SupportMaterial:
                        if (IsActive((int)Variables.SupportPlateMaterial)) return new EditionVariableData((int)Variables.SupportPlateMaterial, SupportPlateMaterial);
                        else return EditionVariableData.CreateAsInvalid();
                    case EditionVariables.AngleSection:
                        if (IsActive((int)Variables.Angle)) return new EditionVariableData((int)Variables.Angle, Angle);
                        else return EditionVariableData.CreateAsInvalid();
                    case EditionVariables.AngleMaterial:
                        if (IsActive((int)Variables.CangleMaterial)) return new EditionVariableData((int)Variables.CangleMaterial, CangleMaterial);
                        else return EditionVariableData.CreateAsInvalid();
                    case EditionVariables.BeamBolt:
                        if (IsActive((int)Variables.BeamPlateBoltsBolt)) return new EditionVariableData((int)Variables.BeamPlateBoltsBolt, BeamPlateBoltsBolt);
                        else return EditionVariableData.CreateAsInvalid();
                    case EditionVariables.BeamBoltsSpaH:
                        if (IsActive((int)Variables.BeamPlateBoltsSpaH)) return new EditionVariableData((int)Variables.BeamPlateBoltsSpaH, BeamPlateBoltsSpaH.ToUnitSystem().ToSmartString());
                        else return EditionVariableData.CreateAsInvalid();
                    case EditionVariables.BeamBoltsSpaV:
                        if (IsActive((int)Variables.BeamPlateBoltsSpaV)) return new EditionVariableData((int)Variables.BeamPlateBoltsSpaV, BeamPlateBoltsSpaV.ToUnitSystem().ToSmartString());
                        else return EditionVariableData.CreateAsInvalid();
                    case EditionVariables.BeamLeV:
                        if (IsActive((int)Variables.BeamSidePlateLev)) return new EditionVariableData((int)Variables.BeamSidePlateLev, BeamSidePlateLev.ToUnitSystem().ToSmartString());
                        else return EditionVariableData.CreateAsInvalid();
                    case EditionVariables.BeamLeH:
                        if (IsActive((int)Variables.BeamSidePlateLeh)) return new EditionVariableData((int)Variables.BeamSidePlateLeh, BeamSidePlateLeh.ToUnitSystem().ToSmartString());
                        else return EditionVariableData.CreateAsInvalid();
                    case EditionVariables.BeamHoleType:
                        // Enum inputs are shown through LanguageReport.Description rather than as
                        // their numeric value.
                        if (IsActive((int)Variables.BeamPlateBoltsBoltHT)) return new EditionVariableData((int)Variables.BeamPlateBoltsBoltHT, LanguageReport.Description(BeamPlateBoltsBoltHT));
                        else return EditionVariableData.CreateAsInvalid();
                    case EditionVariables.BeamVertSlot:
                        if (IsActive((int)Variables.BeamPlateBoltsBoltVertSlot)) return new EditionVariableData((int)Variables.BeamPlateBoltsBoltVertSlot, LanguageReport.Description(BeamPlateBoltsBoltVertSlot));
                        else return EditionVariableData.CreateAsInvalid();
                    case EditionVariables.AngleBeamHoleType:
                        if (IsActive((int)Variables.BeamSidePlateBoltHT)) return new EditionVariableData((int)Variables.BeamSidePlateBoltHT, LanguageReport.Description(BeamSidePlateBoltHT));
                        else return EditionVariableData.CreateAsInvalid();
                    case EditionVariables.AngleBeamVertSlot:
                        if (IsActive((int)Variables.BeamSidePlateBoltVertSlot)) return new EditionVariableData((int)Variables.BeamSidePlateBoltVertSlot, LanguageReport.Description(BeamSidePlateBoltVertSlot));
                        else return EditionVariableData.CreateAsInvalid();
                    case EditionVariables.SupportBolt:
                        if (IsActive((int)Variables.SupportPlateBoltsBolt)) return new EditionVariableData((int)Variables.SupportPlateBoltsBolt, SupportPlateBoltsBolt);
                        else return EditionVariableData.CreateAsInvalid();
                    case EditionVariables.SupportBoltsSpaV:
                        if (IsActive((int)Variables.SupportPlateBoltsSpaV)) return new EditionVariableData((int)Variables.SupportPlateBoltsSpaV, SupportPlateBoltsSpaV.ToUnitSystem().ToSmartString());
                        else return EditionVariableData.CreateAsInvalid();
                    case EditionVariables.SupportLeV:
                        if (IsActive((int)Variables.SupSidePlateLev)) return new EditionVariableData((int)Variables.SupSidePlateLev, SupSidePlateLev.ToUnitSystem().ToSmartString());
                        else return EditionVariableData.CreateAsInvalid();
                    case EditionVariables.SupportLeH:
                        if (IsActive((int)Variables.SupSidePlateLeh)) return new EditionVariableData((int)Variables.SupSidePlateLeh, SupSidePlateLeh.ToUnitSystem().ToSmartString());
                        else return EditionVariableData.CreateAsInvalid();
                    case EditionVariables.SupportHoleType:
                        if (IsActive((int)Variables.SupportPlateBoltsBoltHT)) return new EditionVariableData((int)Variables.SupportPlateBoltsBoltHT, LanguageReport.Description(SupportPlateBoltsBoltHT));
                        else return EditionVariableData.CreateAsInvalid();
                    case EditionVariables.SupportVertSlot:
                        if (IsActive((int)Variables.SupportPlateBoltsBoltVertSlot)) return new EditionVariableData((int)Variables.SupportPlateBoltsBoltVertSlot, LanguageReport.Description(SupportPlateBoltsBoltVertSlot));
                        else return EditionVariableData.CreateAsInvalid();
                    case EditionVariables.AngleSupportHoleType:
                        if (IsActive((int)Variables.SupSidePlateBoltHT)) return new EditionVariableData((int)Variables.SupSidePlateBoltHT, LanguageReport.Description(SupSidePlateBoltHT));
                        else return EditionVariableData.CreateAsInvalid();
                    case EditionVariables.AngleSupportVertSlot:
                        if (IsActive((int)Variables.SupSidePlateBoltVertSlot)) return new EditionVariableData((int)Variables.SupSidePlateBoltVertSlot, LanguageReport.Description(SupSidePlateBoltVertSlot));
                        else return EditionVariableData.CreateAsInvalid();
                    default:
                        throw new ArgumentException();
                }
            }
            else
                throw new ArgumentException();
        }

        /// <summary>
        /// Fills inputs from the analysis model. The beam restraint comes from the design
        /// parameters' beam, the national annex values from NationalAnnexParameters and its nested
        /// data objects, and the geometry from the joint's beam and column. Each group is copied
        /// only when its source object is non-null, so a missing part leaves the current values.
        /// Copes, angle, bolts and PosC are not read from the model and keep their values.
        /// </summary>
        public override void AssignModelData(Object ModelJoint, Object ModelDesignParameters, IModelTableConversors Conversors)
        {
            IModelJointBeamColumnWeb Joint = ModelJoint as IModelJointBeamColumnWeb;
            IModelJointDesignSupportBeam ModelDesignParams = ModelDesignParameters as IModelJointDesignSupportBeam;

            if (ModelDesignParams.Beam != null) HasCLTRestraint = ModelDesignParams.Beam.HasCLTRestraint;
            OppositeConnection = Joint.HasOppositeConnection;
            if (ModelDesignParams.NationalAnnexParameters != null) NationalAnnexDescription = ModelDesignParams.NationalAnnexParameters.Description;
            if (ModelDesignParams.NationalAnnexParameters != null) AllowedBoltGrades = ModelDesignParams.NationalAnnexParameters.AllowedBoltGradesStr;
            if (ModelDesignParams.NationalAnnexParameters != null) TriangularLimitCalculationMethod = ModelDesignParams.NationalAnnexParameters.EffectiveResistancesOfBoltRows;
            if (ModelDesignParams.NationalAnnexParameters != null) BoltPreloadReductionFactor = ModelDesignParams.NationalAnnexParameters.BoltPreloadReductionFactor;
            if (ModelDesignParams.NationalAnnexParameters != null) BucklingCurveLimits = ModelDesignParams.NationalAnnexParameters.BucklingCurveLimitsStr;
            if (ModelDesignParams.NationalAnnexParameters != null) AlphaCCFactor = ModelDesignParams.NationalAnnexParameters.AlphaCCFactor;
            // Each factor tests both the annex object and its PartialSafetyFactorsData, so a
            // missing data block leaves all fourteen factors unchanged.
            if (ModelDesignParams.NationalAnnexParameters != null && ModelDesignParams.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM0 = ModelDesignParams.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0;
            if (ModelDesignParams.NationalAnnexParameters != null && ModelDesignParams.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM1 = ModelDesignParams.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1;
            if (ModelDesignParams.NationalAnnexParameters != null && ModelDesignParams.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM2 = ModelDesignParams.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2;
            if (ModelDesignParams.NationalAnnexParameters != null && ModelDesignParams.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM3 = ModelDesignParams.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3;
            if (ModelDesignParams.NationalAnnexParameters != null && ModelDesignParams.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM3Ser = ModelDesignParams.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3Ser;
            if (ModelDesignParams.NationalAnnexParameters != null && ModelDesignParams.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM4 = ModelDesignParams.NationalAnnexParameters.PartialSafetyFactorsData.gammaM4;
            if (ModelDesignParams.NationalAnnexParameters != null && ModelDesignParams.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM5 = ModelDesignParams.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5;
            if (ModelDesignParams.NationalAnnexParameters != null && ModelDesignParams.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM6Ser = ModelDesignParams.NationalAnnexParameters.PartialSafetyFactorsData.gammaM6Ser;
            if (ModelDesignParams.NationalAnnexParameters != null && ModelDesignParams.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM7 = ModelDesignParams.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7;
            if (ModelDesignParams.NationalAnnexParameters != null && ModelDesignParams.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM2Section = ModelDesignParams.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2Section;
            if (ModelDesignParams.NationalAnnexParameters != null && ModelDesignParams.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaMc = ModelDesignParams.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc;
            if (ModelDesignParams.NationalAnnexParameters != null && ModelDesignParams.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaMu = ModelDesignParams.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu;
            if (ModelDesignParams.NationalAnnexParameters != null && ModelDesignParams.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaMsre = ModelDesignParams.NationalAnnexParameters.PartialSafetyFactorsData.gammaMsre;
            if (ModelDesignParams.NationalAnnexParameters != null && ModelDesignParams.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaMp = ModelDesignParams.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp;
            if (ModelDesignParams.NationalAnnexParameters != null && ModelDesignParams.NationalAnnexParameters.FastenersGammaFactorsData != null) FastenersTensionPartialSafetyFactorsType = ModelDesignParams.NationalAnnexParameters.FastenersGammaFactorsData.TensionSafetyFactorType;
            if (ModelDesignParams.NationalAnnexParameters != null && ModelDesignParams.NationalAnnexParameters.FastenersGammaFactorsData != null) FastenersPartialSafetyFactorsGammaMsTension = ModelDesignParams.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsTensionValue;
            if (ModelDesignParams.NationalAnnexParameters != null && ModelDesignParams.NationalAnnexParameters.FastenersGammaFactorsData != null) FastenersShearPartialSafetyFactorsType = ModelDesignParams.NationalAnnexParameters.FastenersGammaFactorsData.ShearSafetyFactorType;
            if (ModelDesignParams.NationalAnnexParameters != null && ModelDesignParams.NationalAnnexParameters.FastenersGammaFactorsData != null) FastenersPartialSafetyFactorsGammaMsShear = ModelDesignParams.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsShearValue;
            // The lambda_LT and alpha_LT pairs are guarded one level deeper because x1 and x2 are
            // read through those sub-objects. The factor types, the modification value and beta
            // are read directly from LateralTorsionBucklingData.
            if (ModelDesignParams.NationalAnnexParameters != null && ModelDesignParams.NationalAnnexParameters.LateralTorsionBucklingData != null && ModelDesignParams.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT != null) LateralTorsionBucklingLambdaLT_x1 = ModelDesignParams.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x1;
            if (ModelDesignParams.NationalAnnexParameters != null && ModelDesignParams.NationalAnnexParameters.LateralTorsionBucklingData != null && ModelDesignParams.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT != null) LateralTorsionBucklingLambdaLT_x2 = ModelDesignParams.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x2;
            if (ModelDesignParams.NationalAnnexParameters != null && ModelDesignParams.NationalAnnexParameters.LateralTorsionBucklingData != null) LateralTorsionBucklingAlphaLTFactorType = ModelDesignParams.NationalAnnexParameters.LateralTorsionBucklingData.alphaLTFactorType;
            if (ModelDesignParams.NationalAnnexParameters != null && ModelDesignParams.NationalAnnexParameters.LateralTorsionBucklingData != null && ModelDesignParams.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT != null) LateralTorsionBucklingAlphaLT_x1 = ModelDesignParams.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x1;
            if (ModelDesignParams.NationalAnnexParameters != null && ModelDesignParams.NationalAnnexParameters.LateralTorsionBucklingData != null && ModelDesignParams.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT != null) LateralTorsionBucklingAlphaLT_x2 = ModelDesignParams.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x2;
            if (ModelDesignParams.NationalAnnexParameters != null && ModelDesignParams.NationalAnnexParameters.LateralTorsionBucklingData != null) LateralTorsionBucklingModificationFactorType = ModelDesignParams.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorType;
            if (ModelDesignParams.NationalAnnexParameters != null && ModelDesignParams.NationalAnnexParameters.LateralTorsionBucklingData != null) LateralTorsionBucklingModificationFactor = ModelDesignParams.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorValue;
            if (ModelDesignParams.NationalAnnexParameters != null && ModelDesignParams.NationalAnnexParameters.LateralTorsionBucklingData != null) LateralTorsionBucklingBetaFactor = ModelDesignParams.NationalAnnexParameters.LateralTorsionBucklingData.BetaFactor;
            // Beam values come from Joint.Beam, and MemberLength1 and Setback are rebuilt with
            // FromSample using the current Quantity as the sample.
            if (Joint.Beam != null) BeamSection = Joint.Beam.Section;
            if (Joint.Beam != null) BeamPlateMaterial = Joint.Beam.Material;
            if (Joint.Beam != null) MemberLength1 = Quantity.FromSample(Joint.Beam.Length, MemberLength1);
            if (Joint.Beam != null) SkewAngle = Joint.Beam.SkewAngle;
            if (Joint.Beam != null) SlopeAngle = Joint.Beam.SlopeAngle;
            if (Joint.Beam != null) Setback = Quantity.FromSample(Joint.Beam.SetBack, Setback);
            if (Joint.Beam != null) BeamFlangePosition = Joint.Beam.FlangePosition;
            if (Joint.Beam != null) Rotation = this.Func_SectionRotationAngle(Joint.Beam.RotationAngle);
            // The column supplies the support section, material and flange position, and ColumnEnd
            // is taken from IsTop.
            if (Joint.Column != null) SupportSection = Joint.Column.Section;
            if (Joint.Column != null) SupportPlateMaterial = Joint.Column.Material;
            if (Joint.Column != null) ColumnEnd = Joint.Column.IsTop;
            if (Joint.Column != null) SupportFlangePosition = Joint.Column.FlangePosition;
        }

        /// <summary>
        /// The single-angle and double-angle views depend on Double, and both require a bolted beam
        /// side, so at most one of them is true.
        /// </summary>
        public Boolean ENCleatDoubleAngle_Visible() { return Double && BeamPlateBoltsBolted == ConnectionTypes.Bolted; }
        public Boolean ENCleatSingleAngle_Visible() { return !Double && BeamPlateBoltsBolted == ConnectionTypes.Bolted; }
        public Boolean ENCleatAngleBCW_Visible() { return MatchesShape(SupportSection, SectionShapes.I) && BeamPlateBoltsBolted == ConnectionTypes.Bolted; }
        public Boolean ENCleatAngleRHSBCW_Visible() { return MatchesShape(SupportSection, SectionShapes.HSS_RECT) && BeamPlateBoltsBolted == ConnectionTypes.Bolted; }
        /// <summary>
        /// A cope counts only when both its depth and its length are above zero. For example, Dc1 =
        /// 30, Ct = 100, Dc2 = 20, Cb = 0 counts the top cope only, so this view is true and the
        /// other two notch views are false. At most one of the three is true.
        /// </summary>
        public Boolean ENSingleNotchedSup_Visible() { return Dc1.ToDouble() > 0.0d && Ct.ToDouble() > 0.0d && !(Dc2.ToDouble() > 0.0d && Cb.ToDouble() > 0.0d); }
        public Boolean ENSingleNotchedInf_Visible() { return Dc2.ToDouble() > 0.0d && Cb.ToDouble() > 0.0d && !(Dc1.ToDouble() > 0.0d && Ct.ToDouble() > 0.0d); }
        /// <summary>
        /// True only when both copes count, for example Dc1 = 30, Ct = 100, Dc2 = 20, Cb = 80.
        /// </summary>
        public Boolean ENDoubleNotched_Visible() { return Dc1.ToDouble() > 0.0d && Ct.ToDouble() > 0.0d && Dc2.ToDouble() > 0.0d && Cb.ToDouble() > 0.0d; }
        /// <summary>
        /// Shown when either side is bolted, and hidden only when both sides are welded.
        /// </summary>
        public Boolean ConnectorAngleLength_Visible() { return BeamPlateBoltsBolted == ConnectionTypes.Bolted || SupportPlateBoltsBolted == ConnectionTypes.Bolted; }
        /// <summary>
        /// The distance is shown for web and other positions and hidden only for TopLocated.
        /// </summary>
        public Boolean DistTopEdge_Visible() { return PosC != ConnectionPosition.TopLocated; }

        /// <summary>
        /// Checks whether a model joint can be taken over, collecting error codes instead of
        /// stopping at the first. Code 17 is added for non-prismatic members and code 18 for a beam
        /// skew above MathEx.ZERO. Errors receives the codes in that order, and the method returns
        /// true only when the list is empty.
        /// </summary>
        public override Boolean CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            IModelJointBeamColumnWeb Joint = ModelJoint as IModelJointBeamColumnWeb;

            List<int> errors = new List<int>();

            if (!Joint.AreMembersPrismatic) errors.Add(17);
            if (Joint.Beam.SkewAngle > MathEx.ZERO) errors.Add(18);

            Errors = errors.ToArray();

            return errors.Count == 0;
        }
    }
}
