/*
 * Fills an end plate beam-to-column-flange joint from the model and decides which of its values
 * are printed and which layout and stiffener items are shown. AssignModelData copies design
 * parameters and the data of the beam, the opposite beam and the column onto this object's fields,
 * and leaves a field untouched whenever its source object is null. ObtainEditionVariableData and
 * the _Visible predicates only read fields. The first turns a requested variable code into
 * printable text when the matching variable is active. The predicates choose items from the plate
 * configuration, member type, bolt column count and stiffener settings. Fields such as
 * BeamSection, BeamType and SupportSection are set by AssignModelData, so it must run first for
 * those readers to reflect the current model.
 */
namespace ENConnectionDesign.Connections
{
    using ConnectionDesignFramework.Framework;
    using ConnectionDesignFramework.Joint;
    using ConnectionDesignFramework.Model;
    using ConnectionDesignFramework.Registry;
    using General.Core;
    using System;
    using Bentley.Structural.Units;

    /// <summary>
    /// End Plate Joint definition.
    /// </summary>
    public partial class BEPlateBCF : SteelConnectionElements.SteelConnection, IBEPlateBCF, IConnection
    {

        #region Methods

        /// <summary>
        ///  Gets the variable in case it is active for print purposes.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            // Only location 0 is handled; any other location goes to the else branch and throws
            // ArgumentException before the variable code is looked at.
            if (Location == 0)
            {
                // Each case maps a requested code to one or two variable ids, and a value is
                // returned only when IsActive reports that id as active. Otherwise break falls
                // through to the invalid result at the end. A code with no case throws instead, so
                // an unknown code (exception) and an inactive variable (invalid result) stay
                // distinguishable. For example, code 50 returns Tp under id 74 when 74 is active,
                // and the invalid result when it is not.
                switch (VariableName)
                {
                    // Sections and materials are passed as they are, with no unit conversion; only
                    // lengths go through ToUnitSystem before formatting.
                    case 15:
                        if (this.IsActive(41)) { return new EditionVariableData(41, this.BeamSection); } break;
                    case 16:
                        if (this.IsActive(42)) { return new EditionVariableData(42, this.BeamPlateMaterial); }
                        break;
                    case 13:
                        // SlopeAngle goes straight to ToSmartString, without the ToUnitSystem step
                        // that the length values take.
                        if (this.IsActive(44)) { return new EditionVariableData(44, this.SlopeAngle.ToSmartString()); }
                        break;
                    case 12:
                        // IncludeMiniHaunch is a bool, so the printed text is its plain ToString
                        // form, True or False.
                        if (this.IsActive(45)) { return new EditionVariableData(45, this.IncludeMiniHaunch.ToString()); }
                        break;
                    // Codes shared by the mini haunch and the haunch test the mini haunch id
                    // first. If both ids were active, the mini haunch value would be returned and
                    // the haunch id never reached. The second id is checked only when the first is
                    // inactive, and with neither active the method ends in the invalid result.
                    case 105:
                        if (this.IsActive(47)) { return new EditionVariableData(47, this.MiniHaunchSection); }
                        if (this.IsActive(50)) { return new EditionVariableData(50, this.HaunchSection); }
                        break;
                    case 101:
                        // Lengths are converted to the current unit system before ToSmartString,
                        // so the text follows the active units rather than the stored quantity.
                        if (this.IsActive(48)) { return new EditionVariableData(48, this.MiniHaunchInitialDepth.ToUnitSystem().ToSmartString()); }
                        if (this.IsActive(51)) { return new EditionVariableData(51, this.HaunchInitialDepth.ToUnitSystem().ToSmartString()); }
                        break;
                    case 104:
                        if (this.IsActive(49)) { return new EditionVariableData(49, this.MiniHaunchLength.ToUnitSystem().ToSmartString()); };
                        if (this.IsActive(53)) { return new EditionVariableData(53, this.HaunchLength.ToUnitSystem().ToSmartString()); }
                        break;
                    case 35:
                        if (this.IsActive(68)) { return new EditionVariableData(68, this.SupportSection); }
                        break;
                    case 36:
                        if (this.IsActive(69)) { return new EditionVariableData(69, this.SupportMaterial); }
                        break;
                    case 54:
                        if (this.IsActive(73)) { return new EditionVariableData(73, this.EndplateMaterial); }
                        break;
                    case 50:
                        // Plate thickness follows the same length pattern: convert, then format.
                        if (this.IsActive(74)) { return new EditionVariableData(74, this.Tp.ToUnitSystem().ToSmartString()); }
                        break;
                    case 95:
                        // As with the haunch codes, the top flush extension distance wins over the
                        // bottom one when both ids are active.
                        if (this.IsActive(75)) { return new EditionVariableData(75, this.FlushExtensionDistance.ToUnitSystem().ToSmartString()); }
                        if (this.IsActive(76)) { return new EditionVariableData(76, this.BottomFlushExtensionDistance.ToUnitSystem().ToSmartString()); }
                        break;
                    case 41:
                        // Weld sizes pass a third argument, "z", to EditionVariableData; no other
                        // kind of value in this switch passes it.
                        if (this.IsActive(79)) { return new EditionVariableData(79, this.BeamTopFlangeWeldSize.ToUnitSystem().ToSmartString(), "z"); }
                        break;
                    case 42:
                        if (this.IsActive(82)) { return new EditionVariableData(82, this.BeamBottomFlangeWeldSize.ToUnitSystem().ToSmartString(), "z"); }
                        break;
                    case 43:
                        if (this.IsActive(84)) { return new EditionVariableData(84, this.WebShearWeldSize.ToUnitSystem().ToSmartString(), "z"); }
                        break;
                    case 102:
                        if (this.IsActive(87)) { return new EditionVariableData(87, this.HaunchFlangeWeldSize.ToUnitSystem().ToSmartString(), "z"); }
                        break;
                    case 103:
                        if (this.IsActive(89)) { return new EditionVariableData(89, this.HaunchToBeamWeldSize.ToUnitSystem().ToSmartString(), "z"); }
                        break;
                    case 30:
                        // The bolt value is passed as it is, like the sections and materials.
                        if (this.IsActive(90)) { return new EditionVariableData(90, this.Bolt); }
                        break;
                    case 231:
                        if (this.IsActive(92)) { return new EditionVariableData(92, this.SpaH2.ToUnitSystem().ToSmartString()); }
                        break;
                    case 26:
                        if (this.IsActive(93)) { return new EditionVariableData(93, this.SpaH.ToUnitSystem().ToSmartString()); }
                        break;
                    case 28:
                        if (this.IsActive(94)) { return new EditionVariableData(94, this.Lev.ToUnitSystem().ToSmartString()); }
                        break;
                    case 29:
                        if (this.IsActive(95)) { return new EditionVariableData(95, this.Leh.ToUnitSystem().ToSmartString()); }
                        break;
                    case 31:
                        // The four bolt option values for the column plate and the end plate are
                        // turned into text through LanguageStrings.LanguageReport.Description
                        // rather than ToString, so they print as report descriptions.
                        if (this.IsActive(96)) { return new EditionVariableData(96, LanguageStrings.LanguageReport.Description(this.ColumnPlateBoltsBoltHT)); }
                        break;
                    case 32:
                        if (this.IsActive(97)) { return new EditionVariableData(97, LanguageStrings.LanguageReport.Description(this.ColumnPlateBoltsBoltVertSlot)); }
                        break;
                    case 33:
                        if (this.IsActive(98)) { return new EditionVariableData(98, LanguageStrings.LanguageReport.Description(this.EndPlateBoltsBoltHT)); }
                        break;
                    case 34:
                        if (this.IsActive(99)) { return new EditionVariableData(99, LanguageStrings.LanguageReport.Description(this.EndPlateBoltsBoltVertSlot)); }
                        break;
                    case 87:
                        // From here the bolt row distances and spacings for the top, bottom and
                        // haunch rows each map to a single id, so that one id alone decides
                        // whether a value or the invalid result comes back.
                        if (this.IsActive(100)) { return new EditionVariableData(100, this.OuterTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString()); }
                        break;
                    case 88:
                        if (this.IsActive(102)) { return new EditionVariableData(102, this.InnerTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString()); }
                        break;
                    case 92:
                        if (this.IsActive(103)) { return new EditionVariableData(103, this.InnerTopBoltSpaV.ToUnitSystem().ToSmartString()); }
                        break;
                    case 89:
                        if (this.IsActive(105)) { return new EditionVariableData(105, this.InnerBottomBoltBeamFlangeDistance.ToUnitSystem().ToSmartString()); }
                        break;
                    case 93:
                        if (this.IsActive(106)) { return new EditionVariableData(106, this.InnerBottomBoltSpaV.ToUnitSystem().ToSmartString()); }
                        break;
                    case 90:
                        if (this.IsActive(107)) { return new EditionVariableData(107, this.OuterBottomBeamFlangeDistance.ToUnitSystem().ToSmartString()); }
                        break;
                    case 97:
                        if (this.IsActive(109)) { return new EditionVariableData(109, this.InnerHaunchBoltBeamFlangeDistance.ToUnitSystem().ToSmartString()); }
                        break;
                    case 99:
                        if (this.IsActive(110)) { return new EditionVariableData(110, this.InnerHaunchBoltSpaV.ToUnitSystem().ToSmartString()); }
                        break;
                    case 98:
                        if (this.IsActive(111)) { return new EditionVariableData(111, this.OuterHaunchBoltBeamFlangeDistance.ToUnitSystem().ToSmartString()); }
                        break;
                    case 67:
                        // Stiffener and doubler dimensions, from Ls down to
                        // DoublersExtensionLength, use the same convert-then-format handling as
                        // the other lengths.
                        if (this.IsActive(116)) { return new EditionVariableData(116, this.Ls.ToUnitSystem().ToSmartString()); }
                        break;
                    case 68:
                        if (this.IsActive(117)) { return new EditionVariableData(117, this.Bs.ToUnitSystem().ToSmartString()); }
                        break;
                    case 69:
                        if (this.IsActive(118)) { return new EditionVariableData(118, this.CcLength.ToUnitSystem().ToSmartString()); }
                        break;
                    case 66:
                        if (this.IsActive(120)) { return new EditionVariableData(120, this.Ts.ToUnitSystem().ToSmartString()); }
                        break;
                    case 70:
                        // Stiffener, rib and web stiffener weld sizes carry the "z" argument like
                        // the beam and haunch welds above.
                        if (this.IsActive(124)) { return new EditionVariableData(124, this.StiffenersWeldSize.ToUnitSystem().ToSmartString(), "z"); }
                        break;
                    case 96: if (this.IsActive(138)) { return new EditionVariableData(138, this.RibWeldSize.ToUnitSystem().ToSmartString(), "z"); }
                        break;
                    case 71: if (this.IsActive(143)) { return new EditionVariableData(143, this.WebStiffenerTp.ToUnitSystem().ToSmartString()); }
                        break;
                    case 72: if (this.IsActive(147)) { return new EditionVariableData(147, this.DoublersExtensionLength.ToUnitSystem().ToSmartString()); }
                        break;
                    case 73: if (this.IsActive(152)) { return new EditionVariableData(152, this.WebStiffenerWeldSize.ToUnitSystem().ToSmartString(), "z"); }
                        break;
                    // A code with no case is rejected here, so adding a new printable variable
                    // needs its own case; otherwise every request for it throws.
                    default:
                        throw new ArgumentException();

                }
            }
            else
            {
                throw new ArgumentException();
            }
            // This is reached only after a break, that is, when the code is known but none of its
            // ids is active.
            return EditionVariableData.CreateAsInvalid();
        }

        /// <summary>
        /// Assigns the model values.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            // Both casts use as, so an object of another type becomes null, and ModelParameters
            // and ModelObject are then used without a null test. Callers must therefore pass a
            // beam-column-flange joint and support-beam design parameters.
            var ModelObject = ModelJoint as IModelJointBeamColumnFlange;
            var ModelParameters = ModelDesignParameters as IModelJointDesignSupportBeam;

            // National annex values are copied one field at a time, each with its own null test.
            // When NationalAnnexParameters is null, every field in this block keeps the value it
            // had before the call.
            if (ModelParameters.NationalAnnexParameters != null) { this.NationalAnnexDescription = ModelParameters.NationalAnnexParameters.Description; }
            if (ModelParameters.NationalAnnexParameters != null) { this.AllowedBoltGrades = ModelParameters.NationalAnnexParameters.AllowedBoltGradesStr; }
            if (ModelParameters.NationalAnnexParameters != null) { this.TriangularLimitCalculationMethod = ModelParameters.NationalAnnexParameters.EffectiveResistancesOfBoltRows; }
            if (ModelParameters.NationalAnnexParameters != null) { this.BoltPreloadReductionFactor = ModelParameters.NationalAnnexParameters.BoltPreloadReductionFactor; }
            if (ModelParameters.NationalAnnexParameters != null) { this.BucklingCurveLimits = ModelParameters.NationalAnnexParameters.BucklingCurveLimitsStr; }
            if (ModelParameters.NationalAnnexParameters != null) { this.AlphaCCFactor = ModelParameters.NationalAnnexParameters.AlphaCCFactor; }
            // Partial safety factors need both the annex and its PartialSafetyFactorsData. If only
            // the data object is null, the annex fields above are still updated while these gammas
            // stay as they were.
            if ((ModelParameters.NationalAnnexParameters != null) && (ModelParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)) { this.PartialSafetyFactorsGammaM0 = ModelParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0; }
            if ((ModelParameters.NationalAnnexParameters != null) && (ModelParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)) { this.PartialSafetyFactorsGammaM1 = ModelParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1; }
            if ((ModelParameters.NationalAnnexParameters != null) && (ModelParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)) { this.PartialSafetyFactorsGammaM2 = ModelParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2; }
            if ((ModelParameters.NationalAnnexParameters != null) && (ModelParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)) { this.PartialSafetyFactorsGammaM3 = ModelParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3; }
            if ((ModelParameters.NationalAnnexParameters != null) && (ModelParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)) { this.PartialSafetyFactorsGammaM3Ser = ModelParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3Ser; }
            if ((ModelParameters.NationalAnnexParameters != null) && (ModelParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)) { this.PartialSafetyFactorsGammaM4 = ModelParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM4; }
            if ((ModelParameters.NationalAnnexParameters != null) && (ModelParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)) { this.PartialSafetyFactorsGammaM5 = ModelParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5; }
            if ((ModelParameters.NationalAnnexParameters != null) && (ModelParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)) { this.PartialSafetyFactorsGammaM6Ser = ModelParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM6Ser; }
            if ((ModelParameters.NationalAnnexParameters != null) && (ModelParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)) { this.PartialSafetyFactorsGammaM7 = ModelParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7; }
            if ((ModelParameters.NationalAnnexParameters != null) && (ModelParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)) { this.PartialSafetyFactorsGammaM2Section = ModelParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2Section; }
            if ((ModelParameters.NationalAnnexParameters != null) && (ModelParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)) { this.PartialSafetyFactorsGammaMc = ModelParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc; }
            if ((ModelParameters.NationalAnnexParameters != null) && (ModelParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)) { this.PartialSafetyFactorsGammaMu = ModelParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu; }
            if ((ModelParameters.NationalAnnexParameters != null) && (ModelParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)) { this.PartialSafetyFactorsGammaMsre = ModelParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMsre; }
            if ((ModelParameters.NationalAnnexParameters != null) && (ModelParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)) { this.PartialSafetyFactorsGammaMp = ModelParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp; }
            // Fastener factors follow the same rule, keyed on FastenersGammaFactorsData: tension
            // and shear each take a factor type and a gamma value.
            if ((ModelParameters.NationalAnnexParameters != null) && (ModelParameters.NationalAnnexParameters.FastenersGammaFactorsData != null)) { this.FastenersTensionPartialSafetyFactorsType = ModelParameters.NationalAnnexParameters.FastenersGammaFactorsData.TensionSafetyFactorType; }
            if ((ModelParameters.NationalAnnexParameters != null) && (ModelParameters.NationalAnnexParameters.FastenersGammaFactorsData != null)) { this.FastenersPartialSafetyFactorsGammaMsTension = ModelParameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsTensionValue; }
            if ((ModelParameters.NationalAnnexParameters != null) && (ModelParameters.NationalAnnexParameters.FastenersGammaFactorsData != null)) { this.FastenersShearPartialSafetyFactorsType = ModelParameters.NationalAnnexParameters.FastenersGammaFactorsData.ShearSafetyFactorType; }
            if ((ModelParameters.NationalAnnexParameters != null) && (ModelParameters.NationalAnnexParameters.FastenersGammaFactorsData != null)) { this.FastenersPartialSafetyFactorsGammaMsShear = ModelParameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsShearValue; }
            // The lambda_LT and alpha_LT pairs need a third null test on the nested range object.
            // The factor type, modification factor and beta factor need only
            // LateralTorsionBucklingData, so they can update even when a range object is missing.
            if ((ModelParameters.NationalAnnexParameters != null) && (ModelParameters.NationalAnnexParameters.LateralTorsionBucklingData != null) && (ModelParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT != null)) { this.LateralTorsionBucklingLambdaLT_x1 = ModelParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x1; }
            if ((ModelParameters.NationalAnnexParameters != null) && (ModelParameters.NationalAnnexParameters.LateralTorsionBucklingData != null) && (ModelParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT != null)) { this.LateralTorsionBucklingLambdaLT_x2 = ModelParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x2; }
            if ((ModelParameters.NationalAnnexParameters != null) && (ModelParameters.NationalAnnexParameters.LateralTorsionBucklingData != null)) { this.LateralTorsionBucklingAlphaLTFactorType = ModelParameters.NationalAnnexParameters.LateralTorsionBucklingData.alphaLTFactorType; }
            if ((ModelParameters.NationalAnnexParameters != null) && (ModelParameters.NationalAnnexParameters.LateralTorsionBucklingData != null) && (ModelParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT != null)) { this.LateralTorsionBucklingAlphaLT_x1 = ModelParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x1; }
            if ((ModelParameters.NationalAnnexParameters != null) && (ModelParameters.NationalAnnexParameters.LateralTorsionBucklingData != null) && (ModelParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT != null)) { this.LateralTorsionBucklingAlphaLT_x2 = ModelParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x2; }
            if ((ModelParameters.NationalAnnexParameters != null) && (ModelParameters.NationalAnnexParameters.LateralTorsionBucklingData != null)) { this.LateralTorsionBucklingModificationFactorType = ModelParameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorType; }
            if ((ModelParameters.NationalAnnexParameters != null) && (ModelParameters.NationalAnnexParameters.LateralTorsionBucklingData != null)) { this.LateralTorsionBucklingModificationFactor = ModelParameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorValue; }
            if ((ModelParameters.NationalAnnexParameters != null) && (ModelParameters.NationalAnnexParameters.LateralTorsionBucklingData != null)) { this.LateralTorsionBucklingBetaFactor = ModelParameters.NationalAnnexParameters.LateralTorsionBucklingData.BetaFactor; }

            // HasOppositeConnection is the only value here copied without a null test on its
            // source member.
            this.HasOppositeConnection = ModelObject.HasOppositeConnection;

            // Beam values are guarded statement by statement. A null Beam leaves the type,
            // section, material, skew, slope and flange position from any earlier call in place.
            if (ModelObject.Beam != null)
            {
                this.BeamType = ModelObject.Beam.MemberType;
            }
            if (ModelObject.Beam != null)
            {
                this.BeamSection = ModelObject.Beam.Section;
            }
            if (ModelObject.Beam != null)
            {
                this.BeamPlateMaterial = ModelObject.Beam.Material;
            }
            // Skew and slope angles are copied directly; only the haunch dimensions below go
            // through Quantity.FromSample.
            if (ModelObject.Beam != null) { this.SkewAngle = ModelObject.Beam.SkewAngle; }
            if (ModelObject.Beam != null)
            {
                this.SlopeAngle = ModelObject.Beam.SlopeAngle;
            }
            if (ModelObject.Beam != null)
            {
                this.BeamFlangePosition = ModelObject.Beam.FlangePosition;
            }
            // Haunch values also need HaunchMemberParameters. Depths and length go through
            // Quantity.FromSample with the current field as its second argument, so the field's
            // existing quantity serves as the sample from which the new value is built.
            if ((ModelObject.Beam != null) && (ModelObject.Beam.HaunchMemberParameters != null)) { this.HaunchSection = ModelObject.Beam.HaunchMemberParameters.HaunchSection; }
            if ((ModelObject.Beam != null) && (ModelObject.Beam.HaunchMemberParameters != null)) { this.HaunchInitialDepth = Quantity.FromSample(ModelObject.Beam.HaunchMemberParameters.InitialDepth, this.HaunchInitialDepth); }
            if ((ModelObject.Beam != null) && (ModelObject.Beam.HaunchMemberParameters != null)) { this.HaunchFinalDepth = Quantity.FromSample(ModelObject.Beam.HaunchMemberParameters.FinalDepth, this.HaunchFinalDepth); }
            if ((ModelObject.Beam != null) && (ModelObject.Beam.HaunchMemberParameters != null)) { this.HaunchLength = Quantity.FromSample(ModelObject.Beam.HaunchMemberParameters.Length, this.HaunchLength); }

            // The opposite beam fills the Left-prefixed fields with the same guards and the same
            // FromSample handling for its haunch. Unlike the main beam, it sets no flange
            // position.
            if (ModelObject.OppositeBeam != null)
            {
                this.LeftBeamType = ModelObject.OppositeBeam.MemberType;
            }
            if (ModelObject.OppositeBeam != null)
            {
                this.LeftBeamSection = ModelObject.OppositeBeam.Section;
            }
            if (ModelObject.OppositeBeam != null)
            {
                this.LeftBeamMaterial = ModelObject.OppositeBeam.Material;
            }
            if (ModelObject.OppositeBeam != null) { this.LeftBeamSkewAngle = ModelObject.OppositeBeam.SkewAngle; }
            if (ModelObject.OppositeBeam != null)
            {
                this.LeftBeamSlopeAngle = ModelObject.OppositeBeam.SlopeAngle;
            }
            if ((ModelObject.OppositeBeam != null) && (ModelObject.OppositeBeam.HaunchMemberParameters != null)) { this.LeftHaunchSection = ModelObject.OppositeBeam.HaunchMemberParameters.HaunchSection; }
            if ((ModelObject.OppositeBeam != null) && (ModelObject.OppositeBeam.HaunchMemberParameters != null)) { this.LeftHaunchInitialDepth = Quantity.FromSample(ModelObject.OppositeBeam.HaunchMemberParameters.InitialDepth, this.LeftHaunchInitialDepth); }
            if ((ModelObject.OppositeBeam != null) && (ModelObject.OppositeBeam.HaunchMemberParameters != null)) { this.LeftHaunchFinalDepth = Quantity.FromSample(ModelObject.OppositeBeam.HaunchMemberParameters.FinalDepth, this.LeftHaunchFinalDepth); }
            if ((ModelObject.OppositeBeam != null) && (ModelObject.OppositeBeam.HaunchMemberParameters != null)) { this.LeftHaunchLength = Quantity.FromSample(ModelObject.OppositeBeam.HaunchMemberParameters.Length, this.LeftHaunchLength); }

            // Column data fills SupportSection, SupportMaterial, ColumnEnd (taken from IsTop) and
            // ColumnFlangePosition, each left unchanged when Column is null.
            if (ModelObject.Column != null)
            {
                this.SupportSection = ModelObject.Column.Section;
            }
            if (ModelObject.Column != null)
            {
                this.SupportMaterial = ModelObject.Column.Material;
            }
            if (ModelObject.Column != null)
            {
                this.ColumnEnd = ModelObject.Column.IsTop;
            }
            if (ModelObject.Column != null)
            {
                this.ColumnFlangePosition = ModelObject.Column.FlangePosition;
            }
        }

        #region Column of bolts counter

        /// <summary>
        /// The plain extended plate layouts need a prismatic beam and exactly two bolt columns. The
        /// plate configuration decides which of the three is true, so at most one of them holds at
        /// a time. Non-short-circuit &amp; evaluates every operand, which gives the same bool
        /// result as &amp;&amp;.
        /// </summary>
        public bool EnExtEPlateFullDepth_Visible()
        {
            return (this.BEPlateType == SteelFrameConnectionElements.ExtendedPlateConfiguration.FullDepth) & (this.BeamType == SteelFrameConnectionElements.MemberSectionType.Prismatic) & (this.BoltColumns == 2);
        }
        public bool EnExtEPlateOneWayTop_Visible()
        {
            return (this.BEPlateType == SteelFrameConnectionElements.ExtendedPlateConfiguration.ExtendedTop) & (this.BeamType == SteelFrameConnectionElements.MemberSectionType.Prismatic) & (this.BoltColumns == 2);
        }
        public bool EnExtEPlateBothWay_Visible()
        {
            return (this.BEPlateType == SteelFrameConnectionElements.ExtendedPlateConfiguration.ExtendedBoth) & (this.BeamType == SteelFrameConnectionElements.MemberSectionType.Prismatic) & (this.BoltColumns == 2);
        }
        /// <summary>
        /// A haunched layout is true in two ways: a prismatic beam with IncludeMiniHaunch set,
        /// whatever BoltColumns is, or a tapered beam with two bolt columns. So FullDepth,
        /// Prismatic, IncludeMiniHaunch true and BoltColumns 2 make this method,
        /// EnExtEPlateFullDepth_Visible and ENMEPHaunchedFullDepth4Col_Visible all true.
        /// </summary>
        public bool ENMEPHaunchedFullDepth_Visible()
        {
            return ((this.BEPlateType == SteelFrameConnectionElements.ExtendedPlateConfiguration.FullDepth) & (this.BeamType == SteelFrameConnectionElements.MemberSectionType.Prismatic) & this.IncludeMiniHaunch) |
                ((this.BEPlateType == SteelFrameConnectionElements.ExtendedPlateConfiguration.FullDepth) & (this.BeamType == SteelFrameConnectionElements.MemberSectionType.Tapered) & (this.BoltColumns == 2));
        }
        /// <summary>
        /// These are the same two branches as the full-depth case, applied to the ExtendedTop
        /// configuration.
        /// </summary>
        public bool ENMEPHaunchedOneWayTop_Visible()
        {
            return ((this.BEPlateType == SteelFrameConnectionElements.ExtendedPlateConfiguration.ExtendedTop) & (this.BeamType == SteelFrameConnectionElements.MemberSectionType.Prismatic) & this.IncludeMiniHaunch) |
                ((this.BEPlateType == SteelFrameConnectionElements.ExtendedPlateConfiguration.ExtendedTop) & (this.BeamType == SteelFrameConnectionElements.MemberSectionType.Tapered) & (this.BoltColumns == 2));
        }
        /// <summary>
        /// These are the same two branches again, applied to the ExtendedBoth configuration.
        /// </summary>
        public bool ENMEPHaunchedBothWay_Visible()
        {
            return ((this.BEPlateType == SteelFrameConnectionElements.ExtendedPlateConfiguration.ExtendedBoth) & (this.BeamType == SteelFrameConnectionElements.MemberSectionType.Prismatic) & this.IncludeMiniHaunch) |
                ((this.BEPlateType == SteelFrameConnectionElements.ExtendedPlateConfiguration.ExtendedBoth) & (this.BeamType == SteelFrameConnectionElements.MemberSectionType.Tapered) & (this.BoltColumns == 2));
        }
        /// <summary>
        /// The four-column set mirrors the two-column one with BoltColumns == 4. A count of 3, or
        /// any count other than 2 or 4, makes every plain layout predicate false.
        /// </summary>
        public bool EnExtEPlateFullDepth4Col_Visible()
        {
            return (this.BEPlateType == SteelFrameConnectionElements.ExtendedPlateConfiguration.FullDepth) & (this.BeamType == SteelFrameConnectionElements.MemberSectionType.Prismatic) & (this.BoltColumns == 4);
        }
        public bool EnExtEPlateOneWayTop4Col_Visible()
        {
            return (this.BEPlateType == SteelFrameConnectionElements.ExtendedPlateConfiguration.ExtendedTop) & (this.BeamType == SteelFrameConnectionElements.MemberSectionType.Prismatic) & (this.BoltColumns == 4);
        }
        public bool EnExtEPlateBothWay4Col_Visible()
        {
            return (this.BEPlateType == SteelFrameConnectionElements.ExtendedPlateConfiguration.ExtendedBoth) & (this.BeamType == SteelFrameConnectionElements.MemberSectionType.Prismatic) & (this.BoltColumns == 4);
        }
        /// <summary>
        /// Here the branches are joined with || rather than |. Because &amp; binds tighter than ||,
        /// each side is still the full three-term condition, the same grouping the parenthesised
        /// two-column versions use. With a tapered beam, BoltColumns 4 selects this method and 2
        /// selects ENMEPHaunchedFullDepth_Visible.
        /// </summary>
        public bool ENMEPHaunchedFullDepth4Col_Visible()
        {
            return (this.BEPlateType == SteelFrameConnectionElements.ExtendedPlateConfiguration.FullDepth) & (this.BeamType == SteelFrameConnectionElements.MemberSectionType.Prismatic) & (this.IncludeMiniHaunch) ||
                (this.BEPlateType == SteelFrameConnectionElements.ExtendedPlateConfiguration.FullDepth) & (this.BeamType == SteelFrameConnectionElements.MemberSectionType.Tapered) & (this.BoltColumns == 4);
        }
        /// <summary>
        /// This uses the same precedence and the same two branches as the full-depth four-column
        /// case, for ExtendedTop.
        /// </summary>
        public bool ENMEPHaunchedOneWayTop4Col_Visible()
        {
            return (this.BEPlateType == SteelFrameConnectionElements.ExtendedPlateConfiguration.ExtendedTop) & (this.BeamType == SteelFrameConnectionElements.MemberSectionType.Prismatic) & (this.IncludeMiniHaunch) ||
                  (this.BEPlateType == SteelFrameConnectionElements.ExtendedPlateConfiguration.ExtendedTop) & (this.BeamType == SteelFrameConnectionElements.MemberSectionType.Tapered) & (this.BoltColumns == 4);
        }
        /// <summary>
        /// This uses the same precedence and the same two branches, for ExtendedBoth with four bolt
        /// columns.
        /// </summary>
        public bool ENMEPHaunchedBothWay4Col_Visible()
        {
            return (this.BEPlateType == SteelFrameConnectionElements.ExtendedPlateConfiguration.ExtendedBoth) & (this.BeamType == SteelFrameConnectionElements.MemberSectionType.Prismatic) & (this.IncludeMiniHaunch) ||
                (this.BEPlateType == SteelFrameConnectionElements.ExtendedPlateConfiguration.ExtendedBoth) & (this.BeamType == SteelFrameConnectionElements.MemberSectionType.Tapered) & (this.BoltColumns == 4);
        }


        #endregion

        #region Stiffeners

        /// <summary>
        /// True for any transverse stiffener location other than None, whatever the support section
        /// shape.
        /// </summary>
        public bool ENTransverseStiffeners_Visible()
        {
            return this.TransverseStiffenersLocation != SteelFrameConnectionElements.TransverseStiffenerLocation.None;
        }
        public bool TransStiffenerDescription_Visible()
        {
            return this.MatchesShape(this.SupportSection, new ConnectionDesignFramework.Database.SectionShapes[] { ConnectionDesignFramework.Database.SectionShapes.I }) &&
                this.TransverseStiffenersLocation != SteelFrameConnectionElements.TransverseStiffenerLocation.None;
        }
        public bool TransStiffenerLength_Visible()
        {
            return this.MatchesShape(this.SupportSection, new ConnectionDesignFramework.Database.SectionShapes[] { ConnectionDesignFramework.Database.SectionShapes.I }) &&
                this.TransverseStiffenersLocation != SteelFrameConnectionElements.TransverseStiffenerLocation.None
                & this.WebPanelZoneStiffenersType != SteelFrameConnectionElements.WebStiffenerType.BePlate;
        }
        /// <summary>
        /// True when any of the five rib stiffener location flags is set; | evaluates all five and
        /// gives the same result as ||.
        /// </summary>
        public bool RibStiffenerDescription_Visible()
        {
            return (this.RibStiffenerLocation1 | this.RibStiffenerLocation2 | this.RibStiffenerLocation3 | this.RibStiffenerLocation4 | this.RibStiffenerLocation5);
        }
        #endregion

        #endregion
    }
}
