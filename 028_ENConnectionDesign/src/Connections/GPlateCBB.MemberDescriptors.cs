/*
 * Declares the design inputs of the GPlateCBB connection for a joint of one column, up to two
 * beams and four braces. It fills those inputs from a model joint and its design parameters, and
 * decides which inputs and drawings are visible. AssignModelData copies national annex factors and
 * member data into the properties, reading each value only when the object it comes from is
 * non-null, so a later call overwrites only what that model provides. The _Visible methods read
 * those same properties, chiefly the presence flags, Manual, URBrace_SlopeAngle and the brace
 * sections, so their answers follow the latest assignment. CanAssignModelJoint checks a joint and
 * returns every rejection code that applies.
 */
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using System.Collections.Generic;
using ConnectionDesignFramework.Framework;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;

namespace ENConnectionDesign.Connections
{
    public partial class GPlateCBB : SteelConnectionElements.SteelConnection, IGPlateCBB
    {
        /// <summary>
        /// Loads can be set only inside this class, and AssignModelData does not write it.
        /// </summary>
        [Descriptor]
        public LoadsCBB Loads { get; private set; }
        /// <summary>
        /// Only the value GussetDimensionCalculationMethod.Manual makes the per-brace gusset leg
        /// length inputs visible, and AssignModelData never changes this property.
        /// </summary>
        [Descriptor]
        public GussetDimensionCalculationMethod Manual { get; set; }
        /// <summary>
        /// MomentProvidedBy, ShearPlanePassesThroughBoltThreads and IsCorrosionExposed are not read
        /// or written by AssignModelData or by the visibility methods, so assigning a new model
        /// joint keeps their current values.
        /// </summary>
        [Descriptor]
        public UFMMomentAppliedToInterface MomentProvidedBy { get; set; }
        [Descriptor]
        public bool ShearPlanePassesThroughBoltThreads { get; set; }
        [Descriptor]
        public bool IsCorrosionExposed { get; set; }

        /// <summary>
        /// The annex values from NationalAnnexDescription to AlphaCCFactor are copied from the
        /// national annex parameters and keep their previous values when the annex is absent.
        /// </summary>
        [Descriptor]
        public string NationalAnnexDescription { get; set; }
        [Descriptor]
        public string AllowedBoltGrades { get; set; }
        /// <summary>
        /// Filled from the annex property EffectiveResistancesOfBoltRows, whose name differs from
        /// this one.
        /// </summary>
        [Descriptor]
        public TriangularLimitMethod TriangularLimitCalculationMethod { get; set; }
        [Descriptor]
        public double BoltPreloadReductionFactor { get; set; }
        /// <summary>
        /// BucklingCurveLimits and AllowedBoltGrades hold the strings exactly as the annex's Str
        /// properties give them; nothing in this class parses them.
        /// </summary>
        [Descriptor]
        public string BucklingCurveLimits { get; set; }
        [Descriptor]
        public double AlphaCCFactor { get; set; }

        /// <summary>
        /// Each gamma factor down to GammaMp is copied from the field of PartialSafetyFactorsData
        /// with the matching suffix, so a null table leaves all of them unchanged together.
        /// </summary>
        [Descriptor]
        public double PartialSafetyFactorsGammaM0 { get; set; }

        [Descriptor]
        public double PartialSafetyFactorsGammaM1 { get; set; }

        [Descriptor]
        public double PartialSafetyFactorsGammaM2 { get; set; }

        [Descriptor]
        public double PartialSafetyFactorsGammaM3 { get; set; }

        [Descriptor]
        public double PartialSafetyFactorsGammaM3Ser { get; set; }

        [Descriptor]
        public double PartialSafetyFactorsGammaM4 { get; set; }

        [Descriptor]
        public double PartialSafetyFactorsGammaM5 { get; set; }

        [Descriptor]
        public double PartialSafetyFactorsGammaM6Ser { get; set; }

        [Descriptor]
        public double PartialSafetyFactorsGammaM7 { get; set; }

        [Descriptor]
        public double PartialSafetyFactorsGammaM2Section { get; set; }

        [Descriptor]
        public double PartialSafetyFactorsGammaMc { get; set; }

        [Descriptor]
        public double PartialSafetyFactorsGammaMu { get; set; }

        [Descriptor]
        public double PartialSafetyFactorsGammaMsre { get; set; }

        [Descriptor]
        public double PartialSafetyFactorsGammaMp { get; set; }

        /// <summary>
        /// Each fastener factor pairs a ModificationFactor type with a gamma value. Type and value
        /// for both tension and shear come from FastenersGammaFactorsData and are skipped together
        /// when that table is null.
        /// </summary>
        [Descriptor]
        public ModificationFactor FastenersTensionPartialSafetyFactorsType { get; set; }

        [Descriptor]
        public double FastenersPartialSafetyFactorsGammaMsTension { get; set; }

        [Descriptor]
        public ModificationFactor FastenersShearPartialSafetyFactorsType { get; set; }

        [Descriptor]
        public double FastenersPartialSafetyFactorsGammaMsShear { get; set; }

        /// <summary>
        /// The x1 and x2 pairs for lambda_LT and alpha_LT come from sub-objects of
        /// LateralTorsionBucklingData, so either pair can stay unchanged while the factor types,
        /// modification factor and beta factor are still updated.
        /// </summary>
        [Descriptor]
        public double LateralTorsionBucklingLambdaLT_x1 { get; set; }

        [Descriptor]
        public double LateralTorsionBucklingLambdaLT_x2 { get; set; }

        [Descriptor]
        public ModificationFactor LateralTorsionBucklingAlphaLTFactorType { get; set; }

        [Descriptor]
        public double LateralTorsionBucklingAlphaLT_x1 { get; set; }

        [Descriptor]
        public double LateralTorsionBucklingAlphaLT_x2 { get; set; }

        [Descriptor]
        public ModificationFactor LateralTorsionBucklingModificationFactorType { get; set; }

        [Descriptor]
        public double LateralTorsionBucklingModificationFactor { get; set; }

        [Descriptor]
        public double LateralTorsionBucklingBetaFactor { get; set; }

        /// <summary>
        /// These flags are overwritten on every AssignModelData call and are the main inputs of the
        /// visibility methods. A flag can be true while that member's section and material fields
        /// still hold values from an earlier assignment.
        /// </summary>
        [Descriptor]
        public bool HasRightBeam { get; set; }
        [Descriptor]
        public bool HasLeftBeam { get; set; }
        [Descriptor]
        public bool HasURBrace { get; set; }
        [Descriptor]
        public bool HasULBrace { get; set; }
        [Descriptor]
        public bool HasLLBrace { get; set; }
        [Descriptor]
        public bool HasLRBrace { get; set; }
        /// <summary>
        /// AssignModelData does not set AlignBeams, and no visibility method reads it.
        /// </summary>
        [Descriptor]
        public bool AlignBeams { get; set; }
        /// <summary>
        /// The five column fields are read only when the model column is non-null, so a joint
        /// without a column keeps the previous section, material, orientation, end flag and flange
        /// position.
        /// </summary>
        [Descriptor]
        public string Column_Section { get; set; }
        [Descriptor]
        public string Column_Material { get; set; }
        [Descriptor]
        public SupportOrientation ColumnOrientation { get; set; }
        [Descriptor]
        public bool IsColumnEnd { get; set; }
        /// <summary>
        /// Filled from the column's FlangePosition, while each beam's flange position has its own
        /// side-specific property.
        /// </summary>
        [Descriptor]
        public BuiltUpIFlangePosition SupportingMemberFlangePosition { get; set; }
        /// <summary>
        /// Section, material and flange position for each beam come from RightBeam or LeftBeam and
        /// stay unchanged when that beam object is null.
        /// </summary>
        [Descriptor]
        public string RightBeam_Section { get; set; }
        [Descriptor]
        public string RightBeam_Material { get; set; }
        [Descriptor]
        public BuiltUpIFlangePosition RightBeamFlangePosition { get; set; }
        [Descriptor]
        public string LeftBeam_Section { get; set; }
        [Descriptor]
        public string LeftBeam_Material { get; set; }
        [Descriptor]
        public BuiltUpIFlangePosition LeftBeamFlangePosition { get; set; }
        /// <summary>
        /// The upper right group takes its section, material, slope, rotation and its OSL, LSOG and
        /// Invert flags from the model's Brace1.
        /// </summary>
        [Descriptor]
        //Upper Right brace
        public string URBrace_Section { get; set; }
        [Descriptor]
        public string URBrace_Material { get; set; }
        /// <summary>
        /// The cleat and brace-only drawing tests on both sides compare this slope with 20. For
        /// example, 35 lets the cleat tests pass when their other conditions hold, 15 allows only
        /// the brace-only tests, and exactly 20 makes all of them false.
        /// </summary>
        [Descriptor]
        public double URBrace_SlopeAngle { get; set; }
        [Descriptor]
        public BraceRotationAngle URBrace_Rotation { get; set; }
        [Descriptor]
        public bool URBrace_OSL { get; set; }
        [Descriptor]
        public bool URBrace_LSOG { get; set; }
        [Descriptor]
        public bool URBrace_Invert { get; set; }
        /// <summary>
        /// AssignModelData does not write dV, WP_x, WP_y or the three gusset plate Le quantities;
        /// among this brace's quantities it writes only the setback URBrace_s.
        /// </summary>
        [Descriptor]
        public Quantity URBrace_dV { get; set; }
        [Descriptor]
        public Quantity URBrace_WP_x { get; set; }
        [Descriptor]
        public Quantity URBrace_WP_y { get; set; }
        [Descriptor]
        public Quantity URBrace_GussetPlate_Le { get; set; }
        [Descriptor]
        public Quantity URBrace_GussetPlate_LeS { get; set; }
        [Descriptor]
        public Quantity URBrace_GussetPlate_LeI { get; set; }

        /// <summary>
        /// The upper left group has the same fields as the upper right group and is filled from
        /// Brace2.
        /// </summary>
        [Descriptor]
        //Upper Left brace
        public string ULBrace_Section { get; set; }
        [Descriptor]
        public string ULBrace_Material { get; set; }
        [Descriptor]
        public double ULBrace_SlopeAngle { get; set; }
        [Descriptor]
        public BraceRotationAngle ULBrace_Rotation { get; set; }
        [Descriptor]
        public bool ULBrace_OSL { get; set; }
        [Descriptor]
        public bool ULBrace_LSOG { get; set; }
        [Descriptor]
        public bool ULBrace_Invert { get; set; }
        [Descriptor]
        public Quantity ULBrace_dV { get; set; }
        [Descriptor]
        public Quantity ULBrace_WP_x { get; set; }
        [Descriptor]
        public Quantity ULBrace_WP_y { get; set; }
        [Descriptor]
        public Quantity ULBrace_GussetPlate_Le { get; set; }
        [Descriptor]
        public Quantity ULBrace_GussetPlate_LeS { get; set; }
        [Descriptor]
        public Quantity ULBrace_GussetPlate_LeI { get; set; }

        /// <summary>
        /// The lower left group is filled from Brace3, and the lower right fields that
        /// AssignModelData writes come from Brace4, in the same order as for the upper braces.
        /// </summary>
        [Descriptor]
        //Lower left Brace
        public string LLBrace_Section { get; set; }

        //Lower Right Brace

        /// <summary>
        /// Copies the joint geometry and the national annex factors into the design inputs. Each
        /// field is assigned only when its source object is non-null, so a missing annex, factor
        /// table, column, beam or brace leaves the current value of that field unchanged.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            // The "as" casts give null for other model types, and the code that follows
            // dereferences both results, so callers must pass the model types named in the Model
            // attribute.
            var modelJoint = ModelJoint as IModelJointColumnBeamBrace;
            var modelDesignParameters = ModelDesignParameters as IModelJointDesign;
            // Every annex read is guarded one field at a time, so an absent annex skips the whole
            // block and leaves the descriptions, factors and limits as they were.
            if (modelDesignParameters.NationalAnnexParameters != null)
                 NationalAnnexDescription = modelDesignParameters.NationalAnnexParameters.Description;
            if (modelDesignParameters.NationalAnnexParameters != null)
                 AllowedBoltGrades = modelDesignParameters.NationalAnnexParameters.AllowedBoltGradesStr;
            if (modelDesignParameters.NationalAnnexParameters != null)
                 TriangularLimitCalculationMethod = modelDesignParameters.NationalAnnexParameters.EffectiveResistancesOfBoltRows;
            // BoltPreloadReductionFactor and the other annex doubles are copied as given, with no
            // range check.
            if (modelDesignParameters.NationalAnnexParameters != null)
                 BoltPreloadReductionFactor = modelDesignParameters.NationalAnnexParameters.BoltPreloadReductionFactor;
            if (modelDesignParameters.NationalAnnexParameters != null)
                 BucklingCurveLimits = modelDesignParameters.NationalAnnexParameters.BucklingCurveLimitsStr;
            if (modelDesignParameters.NationalAnnexParameters != null)
                 AlphaCCFactor = modelDesignParameters.NationalAnnexParameters.AlphaCCFactor;
            // The partial safety factors also need their own data table; when the annex exists but
            // the table does not, only these gamma values are skipped.
            if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
                 PartialSafetyFactorsGammaM0 = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0;
            if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
                 PartialSafetyFactorsGammaM1 = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1;
            if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
                 PartialSafetyFactorsGammaM2 = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2;
            if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
                 PartialSafetyFactorsGammaM3 = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3;
            if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
                 PartialSafetyFactorsGammaM3Ser = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3Ser;
            if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
                 PartialSafetyFactorsGammaM4 = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM4;
            if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
                 PartialSafetyFactorsGammaM5 = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5;
            if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
                 PartialSafetyFactorsGammaM6Ser = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM6Ser;
            if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
                 PartialSafetyFactorsGammaM7 = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7;
            if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
                 PartialSafetyFactorsGammaM2Section = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2Section;
            if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
                 PartialSafetyFactorsGammaMc = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc;
            if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
                 PartialSafetyFactorsGammaMu = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu;
            if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
                 PartialSafetyFactorsGammaMsre = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMsre;
            if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
                 PartialSafetyFactorsGammaMp = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp;
            // The four fastener reads test FastenersGammaFactorsData instead of
            // PartialSafetyFactorsData, so either table can be absent without affecting the fields
            // filled from the other.
            if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null)
                 FastenersTensionPartialSafetyFactorsType = modelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.TensionSafetyFactorType;
            if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null)
                 FastenersPartialSafetyFactorsGammaMsTension = modelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsTensionValue;
            if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null)
                 FastenersShearPartialSafetyFactorsType = modelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.ShearSafetyFactorType;
            if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null)
                 FastenersPartialSafetyFactorsGammaMsShear = modelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsShearValue;
            // The lambda_LT pair sits one object deeper and is guarded on its own, so a missing
            // pair leaves the two limits unchanged while the other lateral-torsional buckling
            // values are still read.
            if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null && modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT != null)
                 LateralTorsionBucklingLambdaLT_x1 = modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x1;
            if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null && modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT != null)
                 LateralTorsionBucklingLambdaLT_x2 = modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x2;
            // The alpha_LT factor type needs only LateralTorsionBucklingData, so it is still read
            // when lambda_LT or alpha_LT is null and their x values are kept.
            if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null)
                 LateralTorsionBucklingAlphaLTFactorType = modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alphaLTFactorType;
            // The alpha_LT pair is guarded the same way, apart from the factor type read just
            // above it.
            if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null && modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT != null)
                 LateralTorsionBucklingAlphaLT_x1 = modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x1;
            if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null && modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT != null)
                 LateralTorsionBucklingAlphaLT_x2 = modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x2;
            // ModificationFactorType, ModificationFactorValue and BetaFactor likewise need only
            // LateralTorsionBucklingData.
            if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null)
                 LateralTorsionBucklingModificationFactorType = modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorType;
            if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null)
                 LateralTorsionBucklingModificationFactor = modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorValue;
            if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null)
                 LateralTorsionBucklingBetaFactor = modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.BetaFactor;
            // The presence flags are copied on every call, with no null check, so they always
            // follow the model even when the member objects behind them are absent.
            HasRightBeam = modelJoint.HasRightBeam;
            HasLeftBeam = modelJoint.HasLeftBeam;
            // The model numbers its braces 1 to 4; this tool maps them as 1 = upper right, 2 =
            // upper left, 3 = lower left and 4 = lower right.
            HasURBrace = modelJoint.HasBrace1;
            HasULBrace = modelJoint.HasBrace2;
            HasLLBrace = modelJoint.HasBrace3;
            HasLRBrace = modelJoint.HasBrace4;
            // Each column read tests modelJoint.Column again, so a null column skips all five
            // assignments while the presence flags above are still updated.
            if (modelJoint.Column != null)
                Column_Section = modelJoint.Column.Section;
            if (modelJoint.Column != null)
                Column_Material = modelJoint.Column.Material;
            if (modelJoint.Column != null)
                ColumnOrientation = modelJoint.Column.ColumnOrientation;
            // IsTop from the model becomes IsColumnEnd here.
            if (modelJoint.Column != null)
                IsColumnEnd = modelJoint.Column.IsTop;
            if (modelJoint.Column != null)
                SupportingMemberFlangePosition = modelJoint.Column.FlangePosition;
            // The right beam fields depend only on RightBeam being non-null, not on the
            // HasRightBeam flag copied above, so the flag and the fields can come from different
            // assignments.
            if (modelJoint.RightBeam != null)
                RightBeam_Section = modelJoint.RightBeam.Section;
            if (modelJoint.RightBeam != null)
                RightBeam_Material = modelJoint.RightBeam.Material;
            if (modelJoint.RightBeam != null)
                RightBeamFlangePosition = modelJoint.RightBeam.FlangePosition;
            if (modelJoint.LeftBeam != null)
                LeftBeam_Section = modelJoint.LeftBeam.Section;
            if (modelJoint.LeftBeam != null)
                LeftBeam_Material = modelJoint.LeftBeam.Material;
            if (modelJoint.LeftBeam != null)
                LeftBeamFlangePosition = modelJoint.LeftBeam.FlangePosition;
            // Brace1 fills the upper right group, and the slope read here is the value every cleat
            // and brace-only visibility test compares with 20.
            if (modelJoint.Brace1 != null)
                URBrace_Section = modelJoint.Brace1.Section;
            if (modelJoint.Brace1 != null)
                URBrace_Material = modelJoint.Brace1.Material;
            if (modelJoint.Brace1 != null)
                URBrace_SlopeAngle = modelJoint.Brace1.SlopeAngle;
            if (modelJoint.Brace1 != null)
                URBrace_Rotation = modelJoint.Brace1.Rotation;
            // ConnectedToTheRightPlateSide feeds the OSL flag, and LongLegConnectedToPlate feeds
            // LSOG.
            if (modelJoint.Brace1 != null)
                URBrace_OSL= modelJoint.Brace1.ConnectedToTheRightPlateSide;
            if (modelJoint.Brace1 != null)
                URBrace_LSOG = modelJoint.Brace1.LongLegConnectedToPlate;
            if (modelJoint.Brace1 != null)
                URBrace_Invert = modelJoint.Brace1.InvertedLongitudinalAxis;
            // FromSample takes the current value of the field as a sample, so the result keeps
            // that field's quantity type.
            if (modelJoint.Brace1 != null)
                URBrace_s = Quantity.FromSample(modelJoint.Brace1.SetBack, URBrace_s);
            // Brace2 fills the upper left group in the same order as Brace1, including the setback
            // read through FromSample.
            if (modelJoint.Brace2 != null)
                ULBrace_Section = modelJoint.Brace2.Section;
            if (modelJoint.Brace2 != null)
                ULBrace_Material = modelJoint.Brace2.Material;
            if (modelJoint.Brace2 != null)
                ULBrace_SlopeAngle = modelJoint.Brace2.SlopeAngle;
            if (modelJoint.Brace2 != null)
                ULBrace_Rotation = modelJoint.Brace2.Rotation;
            if (modelJoint.Brace2 != null)
                ULBrace_OSL = modelJoint.Brace2.ConnectedToTheRightPlateSide;
            if (modelJoint.Brace2 != null)
                ULBrace_LSOG = modelJoint.Brace2.LongLegConnectedToPlate;
            if (modelJoint.Brace2 != null)
                ULBrace_Invert = modelJoint.Brace2.InvertedLongitudinalAxis;
            if (modelJoint.Brace2 != null)
                ULBrace_s = Quantity.FromSample(modelJoint.Brace2.SetBack, ULBrace_s);
            // Brace3 fills the lower left group with the same eight reads.
            if (modelJoint.Brace3 != null)
                LLBrace_Section = modelJoint.Brace3.Section;
            if (modelJoint.Brace3 != null)
                LLBrace_Material = modelJoint.Brace3.Material;
            if (modelJoint.Brace3 != null)
                LLBrace_SlopeAngle = modelJoint.Brace3.SlopeAngle;
            if (modelJoint.Brace3 != null)
                LLBrace_Rotation = modelJoint.Brace3.Rotation;
            if (modelJoint.Brace3 != null)
                LLBrace_OSL = modelJoint.Brace3.ConnectedToTheRightPlateSide;
            if (modelJoint.Brace3 != null)
                LLBrace_LSOG = modelJoint.Brace3.LongLegConnectedToPlate;
            if (modelJoint.Brace3 != null)
                LLBrace_Invert = modelJoint.Brace3.InvertedLongitudinalAxis;
            if (modelJoint.Brace3 != null)
                LLBrace_s = Quantity.FromSample(modelJoint.Brace3.SetBack, LLBrace_s);

            // Brace4 fills the lower right group, whose section and rotation are the inputs
            // LowerRightBraceSplicePlatesDescription_Visible reads.
            if (modelJoint.Brace4 != null)
                LRBrace_Section = modelJoint.Brace4.Section;
            if (modelJoint.Brace4 != null)
                LRBrace_Material = modelJoint.Brace4.Material;
            if (modelJoint.Brace4 != null)
                LRBrace_SlopeAngle = modelJoint.Brace4.SlopeAngle;
            if (modelJoint.Brace4 != null)
                LRBrace_Rotation = modelJoint.Brace4.Rotation;
            if (modelJoint.Brace4 != null)
                LRBrace_OSL = modelJoint.Brace4.ConnectedToTheRightPlateSide;
            if (modelJoint.Brace4 != null)
                LRBrace_LSOG = modelJoint.Brace4.LongLegConnectedToPlate;
            if (modelJoint.Brace4 != null)
                LRBrace_Invert = modelJoint.Brace4.InvertedLongitudinalAxis;
            if (modelJoint.Brace4 != null)
                LRBrace_s = Quantity.FromSample(modelJoint.Brace4.SetBack, LRBrace_s);
        }

        /**********************Showing or hiding methods********************/
        /**********************GroupCBB_EP section********************/
        public bool GussetPlateCBB_EP_Right_Visible()
        {
            // The end-plate drawing for one side shows only when the beam on that side exists and
            // the beam on the other side does not; with both beams present, neither end-plate
            // drawing shows.
            return HasRightBeam && !HasLeftBeam;
        }
        /**********************GroupCBB_DW_Right section********************/
        public bool GussetPlateCBB_DW_RightCleat_Visible()
        {
            // The cleat drawings show only when there is no right beam and the upper-right brace
            // slope is above 20; the brace-only drawing needs a slope below 20.
            return (HasURBrace || HasLRBrace) && !HasRightBeam && URBrace_SlopeAngle > 20;
        }
        /// <summary>
        /// The test is identical to GussetPlateCBB_DW_RightCleat_Visible, so the cleat drawing and
        /// the cleat assembly drawing always show or hide together.
        /// </summary>
        public bool GussetPlateCBB_DW_RightCleatAssembly_Visible()
        {
            return (HasURBrace || HasLRBrace) && !HasRightBeam && URBrace_SlopeAngle > 20;
        }
        /// <summary>
        /// The upper right brace must be the only member on that side: no lower right brace and no
        /// right beam. With those flags, a slope of 12 gives true and a slope of 25 gives false.
        /// </summary>
        public bool GussetPlateCBB_DW_RightBraceOnly_Visible()
        {
            return HasURBrace && !HasRightBeam && !HasLRBrace && URBrace_SlopeAngle < 20;
        }
        /**********************GroupCBB_EP_Left section********************/
        public bool GussetPlateCBB_EP_Left_Visible()
        {
            // Mirrors the right end-plate test, so at most one of the two end-plate drawings shows
            // at a time.
            return HasLeftBeam && !HasRightBeam;
        }
        /**********************GroupCBB_DW_Left section********************/
        public bool GussetPlateCBB_DW_LeftCleat_Visible()
        {
            // The left-side cleat drawings use the same test as the right-side ones, apart from
            // which braces must be present.
            return (HasULBrace || HasLLBrace) && !HasRightBeam && URBrace_SlopeAngle > 20;
        }
        /// <summary>
        /// Always returns the same value as GussetPlateCBB_DW_LeftCleat_Visible.
        /// </summary>
        public bool GussetPlateCBB_DW_LeftCleatAssembly_Visible()
        {
            return (HasULBrace || HasLLBrace) && !HasRightBeam && URBrace_SlopeAngle > 20;
        }
        /// <summary>
        /// Needs the upper left brace with no lower left brace and no left beam, and an upper right
        /// brace slope below 20. For example, HasULBrace true, HasLLBrace false, HasLeftBeam false
        /// and URBrace_SlopeAngle 10 gives true.
        /// </summary>
        public bool GussetPlateCBB_DW_LeftBraceOnly_Visible()
        {
            return HasULBrace && !HasLeftBeam && !HasLLBrace && URBrace_SlopeAngle < 20;
        }
        /**********************Upper right brace********************/
        public bool UpperRightBraceGussetPlateVerLength_Visible()
        {
            // Gusset leg lengths are input fields only in manual dimensioning. The vertical length
            // shows for any present brace; the horizontal length also needs a beam on that brace's
            // side.
            return HasURBrace && Manual == GussetDimensionCalculationMethod.Manual;
        }
        /// <summary>
        /// With HasURBrace true and Manual set to Manual, the vertical length shows on its own;
        /// HasRightBeam true also shows the horizontal length.
        /// </summary>
        public bool UpperRightBraceGussetPlateHorLength_Visible()
        {
            return HasURBrace && Manual == GussetDimensionCalculationMethod.Manual && HasRightBeam;
        }
        public bool UpperRightBraceSplicePlatesDescription_Visible()
        {
            // The splice-plate description shows only for a present brace whose section and
            // rotation pass IsBraceIOrTeeWithClawAnglesOrSplicePlates, and only when its
            // WithPlates flag is set.
            return HasURBrace && IsBraceIOrTeeWithClawAnglesOrSplicePlates(URBrace_Section, URBrace_Rotation) && URBrace_WithPlates;
        }
        /**********************Upper left brace********************/
        public bool UpperLeftBraceGussetPlateVerLength_Visible()
        {
            // Same rule as for the upper right vertical length, using the upper left presence
            // flag.
            return HasULBrace && Manual == GussetDimensionCalculationMethod.Manual;
        }
        /// <summary>
        /// The upper left horizontal length depends on the left beam, because the left-hand braces
        /// pair with HasLeftBeam.
        /// </summary>
        public bool UpperLeftBraceGussetPlateHorLength_Visible()
        {
            return HasULBrace && Manual == GussetDimensionCalculationMethod.Manual && HasLeftBeam;
        }
        /// <summary>
        /// Same rule as the upper right splice-plate description, using the upper left section,
        /// rotation and WithPlates flag.
        /// </summary>
        public bool UpperLeftBraceSplicePlatesDescription_Visible()
        {
            return HasULBrace && IsBraceIOrTeeWithClawAnglesOrSplicePlates(ULBrace_Section, ULBrace_Rotation) && ULBrace_WithPlates;
        }
        /**********************Lower left brace********************/
        public bool LowerLeftBraceGussetPlateVerLength_Visible()
        {
            // Shows for a present lower left brace only under manual gusset dimensioning.
            return HasLLBrace && Manual == GussetDimensionCalculationMethod.Manual;
        }
        public bool LowerLeftBraceGussetPlateHorLength_Visible()
        {
            // Uses HasLeftBeam like the upper left brace, so both left braces show or hide their
            // horizontal length together when both are present.
            return HasLLBrace && Manual == GussetDimensionCalculationMethod.Manual && HasLeftBeam;
        }
        public bool LowerLeftBraceSplicePlatesDescription_Visible()
        {
            // Same splice-plate rule, using the lower left brace's own section, rotation and
            // WithPlates flag.
            return HasLLBrace && IsBraceIOrTeeWithClawAnglesOrSplicePlates(LLBrace_Section, LLBrace_Rotation) && LLBrace_WithPlates;
        }
        /**********************Lower right brace********************/
        public bool LowerRightBraceGussetPlateVerLength_Visible()
        {
            // Shows for a present lower right brace only under manual gusset dimensioning.
            return HasLRBrace && Manual == GussetDimensionCalculationMethod.Manual;
        }
        public bool LowerRightBraceGussetPlateHorLength_Visible()
        {
            // Depends on the right beam, as the upper right horizontal length does.
            return HasLRBrace && Manual == GussetDimensionCalculationMethod.Manual && HasRightBeam;
        }
        public bool LowerRightBraceSplicePlatesDescription_Visible()
        {
            // Same splice-plate rule, using the lower right brace fields that AssignModelData
            // fills from Brace4.
            return HasLRBrace && IsBraceIOrTeeWithClawAnglesOrSplicePlates(LRBrace_Section, LRBrace_Rotation) && LRBrace_WithPlates;
        }

        /// <summary>
        /// Rejects joints this connection cannot design. Errors receives every code that applies,
        /// not just the first one, and the result is true only when the list is empty.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            // Only modelJoint is read below, and it is dereferenced without a check, so the joint
            // passed in must implement IModelJointColumnBeamBrace.
            var modelJoint = ModelJoint as IModelJointColumnBeamBrace;
            var modelDesignParameters = ModelJoint.DesignParameters as IModelJointDesign;

            // Codes are added in check order, so when both apply, 37 comes before 50 in Errors.
            var errorList = new List<int>();
            // Code 37: a bolted end plate to the column web is rejected.
            if (modelJoint.IsBoltedEndPlateToColumnWeb)
            {
                errorList.Add(37);
            }
            // Code 50: the model reports the brace rotations as invalid.
            if (!modelJoint.ValidBracesRotation)
            {
                errorList.Add(50);
            }

            // Errors is assigned on every path; it is an empty array when the joint passes both
            // checks.
            Errors = errorList.ToArray();

            // True exactly when neither check added a code.
            return errorList.Count == 0 ? true : false;
        }
    }
}
