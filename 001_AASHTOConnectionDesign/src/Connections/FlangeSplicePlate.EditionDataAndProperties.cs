/*
 * Lets an AASHTO flange splice plate connection expose, fill and check its design inputs.
 * ObtainEditionVariableData takes a location and a variable id and returns the matching descriptor
 * index with its current value as display text. It returns an invalid result when the descriptor
 * is inactive and throws when the pair is unknown. AssignModelData copies the setback, sections
 * and materials from a beam splice model joint into the designer properties. The visibility
 * conditionals pick the single or double plate layout from HasInteriorPlates. CanAssignModelJoint
 * collects numeric error codes for a joint the splice cannot take.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using General.Core;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Joint;

using SteelFrameConnectionElements;
using Bentley.Structural.Units;
using AASHTOConnectionDesign;

namespace AASHTOConnectionDesign.Connections
{
#line 360 "FlangeSplicePlate.cs.conndef.POST.g.cs"
    partial class FlangeSplicePlate
#line default
    {
        /// <summary>
        /// Gets a result in three tiers: a recognised and active pair returns data, a recognised
        /// pair with no active descriptor falls through to CreateAsInvalid, and an unknown location
        /// or id throws ArgumentException. Callers must therefore use only ids that belong to the
        /// given location, and must still test the result for validity.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            // Each location has its own variable-id namespace. IDs 15 and 16 mean section and
            // material at both beam locations but map to different descriptor indices (11/12 on
            // the right, 16/17 on the left).
            switch (Location)
            {
                // Location 0 holds the connection-level variables, such as setback, splice plates,
                // bolt groups and beam flange holes. Beam section and material are read from
                // locations 1 and 2 instead.
                case 0:
                    // Variable IDs are not contiguous, and the descriptor index returned is not
                    // the variable id. Adding a case means pairing the right id with the right
                    // IsActive index. Otherwise the wrong property is shown or edited.
                    switch (VariableName)
                    {
                        // Quantity values are converted with ToUnitSystem and formatted with
                        // ToSmartString before they are returned, so the caller receives text in
                        // the active unit system rather than the raw Quantity.
                        case 14:
                            if (IsActive(9))
                                return new EditionVariableData(9,Setback.ToUnitSystem().ToSmartString(),null,null);
                            break;
                        // Material strings are passed through unchanged, with no unit conversion
                        // or lookup.
                        case 501:
                            if (IsActive(41))
                                return new EditionVariableData(41,TopFlangeOutsidePlateMaterial,null,null);
                            break;
                        case 517:
                            if (IsActive(42))
                                return new EditionVariableData(42,TopFlangeOutsidePlateThickness.ToUnitSystem().ToSmartString(),null,null);
                            break;
                        // Enum values such as hole type and slot direction are turned into display
                        // text through LanguageReport.Description, not returned as the enum
                        // itself.
                        case 511:
                            if (IsActive(43))
                                return new EditionVariableData(43,global::AASHTOConnectionDesign.LanguageStrings.LanguageReport.Description(TopFlangeOutsidePlateHoleType),null,null);
                            break;
                        case 512:
                            if (IsActive(44))
                                return new EditionVariableData(44,global::AASHTOConnectionDesign.LanguageStrings.LanguageReport.Description(TopFlangeOutsidePlateSlotDirection),null,null);
                            break;
                        case 519:
                            if (IsActive(45))
                                return new EditionVariableData(45,TopFlangeInsidePlateMaterial,null,null);
                            break;
                        case 520:
                            if (IsActive(46))
                                return new EditionVariableData(46,TopFlangeInsidePlateThickness.ToUnitSystem().ToSmartString(),null,null);
                            break;
                        case 521:
                            if (IsActive(47))
                                return new EditionVariableData(47,global::AASHTOConnectionDesign.LanguageStrings.LanguageReport.Description(TopFlangeInsidePlateHoleType),null,null);
                            break;
                        case 522:
                            if (IsActive(48))
                                return new EditionVariableData(48,global::AASHTOConnectionDesign.LanguageStrings.LanguageReport.Description(TopFlangeInsidePlateSlotDirection),null,null);
                            break;
                        case 508:
                            if (IsActive(50))
                                return new EditionVariableData(50,TopFlangeUniformBolts,null,null);
                            break;
                        case 502:
                            if (IsActive(53))
                                return new EditionVariableData(53,TopFlangeUniformBoltsLongitudinalSpacing.ToUnitSystem().ToSmartString(),null,null);
                            break;
                        case 503:
                            if (IsActive(54))
                                return new EditionVariableData(54,TopFlangeUniformBoltsTransversalSpacing.ToUnitSystem().ToSmartString(),null,null);
                            break;
                        // Uniform and staggered bolt edge distances share one variable id, and the
                        // uniform descriptor is tested first. For example, with 55 inactive and 63
                        // active, id 507 returns descriptor 63 with
                        // TopFlangeStaggeredBoltsLongitudinalEdgeDistance. If both are active, 55
                        // wins. If neither is active, the break leads to an invalid result.
                        case 507:
                            if (IsActive(55))
                                return new EditionVariableData(55,TopFlangeUniformBoltsLongitudinalEdgeDistance.ToUnitSystem().ToSmartString(),null,null);
                            if (IsActive(63))
                                return new EditionVariableData(63,TopFlangeStaggeredBoltsLongitudinalEdgeDistance.ToUnitSystem().ToSmartString(),null,null);
                            break;
                        case 506:
                            if (IsActive(56))
                                return new EditionVariableData(56,TopFlangeUniformBoltsTransversalEdgeDistance.ToUnitSystem().ToSmartString(),null,null);
                            if (IsActive(64))
                                return new EditionVariableData(64,TopFlangeStaggeredBoltsTransversalEdgeDistance.ToUnitSystem().ToSmartString(),null,null);
                            break;
                        case 523:
                            if (IsActive(58))
                                return new EditionVariableData(58,TopFlangeStaggeredBolts,null,null);
                            break;
                        case 504:
                            if (IsActive(61))
                                return new EditionVariableData(61,TopFlangeStaggeredBoltsLongitudinalSpacing.ToUnitSystem().ToSmartString(),null,null);
                            break;
                        case 505:
                            if (IsActive(62))
                                return new EditionVariableData(62,TopFlangeStaggeredBoltsTransversalSpacing.ToUnitSystem().ToSmartString(),null,null);
                            break;
                        // The bottom flange block mirrors the top flange block. Each bottom
                        // variable id is its top id plus 29 (501→530, 517→546, 523→552), and each
                        // descriptor index is the top index plus 25 (41→66, 58→83, 64→89). A new
                        // plate or bolt variable should keep both offsets.
                        case 530:
                            if (IsActive(66))
                                return new EditionVariableData(66,BottomFlangeOutsidePlateMaterial,null,null);
                            break;
                        case 546:
                            if (IsActive(67))
                                return new EditionVariableData(67,BottomFlangeOutsidePlateThickness.ToUnitSystem().ToSmartString(),null,null);
                            break;
                        case 540:
                            if (IsActive(68))
                                return new EditionVariableData(68,global::AASHTOConnectionDesign.LanguageStrings.LanguageReport.Description(BottomFlangeOutsidePlateHoleType),null,null);
                            break;
                        case 541:
                            if (IsActive(69))
                                return new EditionVariableData(69,global::AASHTOConnectionDesign.LanguageStrings.LanguageReport.Description(BottomFlangeOutsidePlateSlotDirection),null,null);
                            break;
                        // Reads BottomInsideFlangePlateMaterial, whose word order differs from
                        // TopFlangeInsidePlateMaterial and from the other bottom plate properties.
                        case 548:
                            if (IsActive(70))
                                return new EditionVariableData(70,BottomInsideFlangePlateMaterial,null,null);
                            break;
                        case 549:
                            if (IsActive(71))
                                return new EditionVariableData(71,BottomFlangeInsidePlateThickness.ToUnitSystem().ToSmartString(),null,null);
                            break;
                        case 550:
                            if (IsActive(72))
                                return new EditionVariableData(72,global::AASHTOConnectionDesign.LanguageStrings.LanguageReport.Description(BottomFlangeInsidePlateHoleType),null,null);
                            break;
                        case 551:
                            if (IsActive(73))
                                return new EditionVariableData(73,global::AASHTOConnectionDesign.LanguageStrings.LanguageReport.Description(BottomFlangeInsidePlateSlotDirection),null,null);
                            break;
                        case 537:
                            if (IsActive(75))
                                return new EditionVariableData(75,BottomFlangeUniformBolts,null,null);
                            break;
                        case 531:
                            if (IsActive(78))
                                return new EditionVariableData(78,BottomFlangeUniformBoltsLongitudinalSpacing.ToUnitSystem().ToSmartString(),null,null);
                            break;
                        case 532:
                            if (IsActive(79))
                                return new EditionVariableData(79,BottomFlangeUniformBoltsTransversalSpacing.ToUnitSystem().ToSmartString(),null,null);
                            break;
                        // Uses the same uniform-first fallback as ids 507 and 506. Descriptor 80
                        // is tried before 88.
                        case 536:
                            if (IsActive(80))
                                return new EditionVariableData(80,BottomFlangeUniformBoltsLongitudinalEdgeDistance.ToUnitSystem().ToSmartString(),null,null);
                            if (IsActive(88))
                                return new EditionVariableData(88,BottomFlangeStaggeredBoltsLongitudinalEdgeDistance.ToUnitSystem().ToSmartString(),null,null);
                            break;
                        case 535:
                            if (IsActive(81))
                                return new EditionVariableData(81,BottomFlangeUniformBoltsTransversalEdgeDistance.ToUnitSystem().ToSmartString(),null,null);
                            if (IsActive(89))
                                return new EditionVariableData(89,BottomFlangeStaggeredBoltsTransversalEdgeDistance.ToUnitSystem().ToSmartString(),null,null);
                            break;
                        case 552:
                            if (IsActive(83))
                                return new EditionVariableData(83,BottomFlangeStaggeredBolts,null,null);
                            break;
                        case 533:
                            if (IsActive(86))
                                return new EditionVariableData(86,BottomFlangeStaggeredBoltsLongitudinalSpacing.ToUnitSystem().ToSmartString(),null,null);
                            break;
                        case 534:
                            if (IsActive(87))
                                return new EditionVariableData(87,BottomFlangeStaggeredBoltsTransversalSpacing.ToUnitSystem().ToSmartString(),null,null);
                            break;
                        // Id 518 is shared by both flanges. The top flange distance (descriptor
                        // 91) is returned whenever it is active, and the bottom one (92) only when
                        // 91 is not.
                        case 518:
                            if (IsActive(91))
                                return new EditionVariableData(91,TopFlangeBoltLongitudinalDistanceToMemberEnd.ToUnitSystem().ToSmartString(),null,null);
                            if (IsActive(92))
                                return new EditionVariableData(92,BottomFlangeBoltLongitudinalDistanceToMemberEnd.ToUnitSystem().ToSmartString(),null,null);
                            break;
                        // Ids 7 and 8 cover the beam flange bolt holes, not the splice plates.
                        // Each tests the top flange descriptor (93 or 94) before the bottom flange
                        // descriptor (95 or 96).
                        case 7:
                            if (IsActive(93))
                                return new EditionVariableData(93,global::AASHTOConnectionDesign.LanguageStrings.LanguageReport.Description(BeamTopFlangeBoltHoleType),null,null);
                            if (IsActive(95))
                                return new EditionVariableData(95,global::AASHTOConnectionDesign.LanguageStrings.LanguageReport.Description(BeamBottomFlangeBoltHoleType),null,null);
                            break;
                        case 8:
                            if (IsActive(94))
                                return new EditionVariableData(94,global::AASHTOConnectionDesign.LanguageStrings.LanguageReport.Description(BeamTopFlangeBoltSlotDirection),null,null);
                            if (IsActive(96))
                                return new EditionVariableData(96,global::AASHTOConnectionDesign.LanguageStrings.LanguageReport.Description(BeamBottomFlangeBoltSlotDirection),null,null);
                            break;
                        // An id not listed for location 0 throws, whereas a listed id whose
                        // descriptors are inactive only breaks out and yields an invalid result.
                        default:
                            throw new System.ArgumentException();
                    }
                    // Reached only when a listed id matched but none of its descriptors was
                    // active.
                    break;
                // Location 2 reads the right beam. Ids 15 and 16 map to descriptors 11 and 12,
                // which hold RightBeamSection and RightBeamMaterial.
                case 2:
                    switch (VariableName)
                    {
                        case 15:
                            if (IsActive(11))
                                return new EditionVariableData(11,RightBeamSection,null,null);
                            break;
                        case 16:
                            if (IsActive(12))
                                return new EditionVariableData(12,RightBeamMaterial,null,null);
                            break;
                        default:
                            throw new System.ArgumentException();
                    }
                    break;
                // Location 1 reads the left beam with the same ids 15 and 16, here mapped to
                // descriptors 16 and 17.
                case 1:
                    switch (VariableName)
                    {
                        case 15:
                            if (IsActive(16))
                                return new EditionVariableData(16,LeftBeamSection,null,null);
                            break;
                        case 16:
                            if (IsActive(17))
                                return new EditionVariableData(17,LeftBeamMaterial,null,null);
                            break;
                        default:
                            throw new System.ArgumentException();
                    }
                    break;
                // Any location other than 0, 1 or 2 throws before a variable id is looked at.
                default:
                   throw new System.ArgumentException();
            }

            // The single exit for a recognised but inactive variable. Every successful lookup has
            // already returned inside the switch.
            return EditionVariableData.CreateAsInvalid();
        }

        /// <summary>
        /// Fills only Setback and the two beams' section and material. Every other designer
        /// property keeps its current value. The design parameters and conversors arguments are not
        /// read here.
        /// </summary>
        public override void AssignModelData(
            object ModelJoint,
            object ModelDesignParameters,
            IModelTableConversors Conversors
            )
        {
            // The joint is expected to be an IModelJointBeamSplice. The cast result is
            // dereferenced without a null test.
            IModelJointBeamSplice mjoint = ModelJoint as IModelJointBeamSplice;

            // Setback comes from the right beam only. The current Setback is passed to FromSample
            // as the sample for building the new Quantity from the raw SetBack value.
            if (null != mjoint.RightBeam)
                this.Setback =
                    Bentley.Structural.Units.Quantity.FromSample(mjoint.RightBeam.SetBack, this.Setback);

            // Each side is guarded on its own. A missing right or left beam leaves that side's
            // section and material as they were, rather than clearing them.
            if (null != mjoint.RightBeam)
                this.RightBeamSection =
                    mjoint.RightBeam.Section;

            if (null != mjoint.RightBeam)
                this.RightBeamMaterial =
                    mjoint.RightBeam.Material;

            if (null != mjoint.LeftBeam)
                this.LeftBeamSection =
                    mjoint.LeftBeam.Section;

            if (null != mjoint.LeftBeam)
                this.LeftBeamMaterial =
                    mjoint.LeftBeam.Material;
        }
        #line 360 "FlangeSplicePlate.cs.conndef.POST.g.cs"

        #region Designer Properties
        /// <summary>
        /// Each DescriptorAttribute property is a designer input. Those that
        /// ObtainEditionVariableData maps are returned under the descriptor indices listed there.
        /// </summary>
        [DescriptorAttribute]
        public AASHTODesignCode DesignCode
        {
          get;
          set;
        }
        /// <summary>
        /// Loads has a private setter, so it can be replaced only from inside FlangeSplicePlate.
        /// Code outside the class can read it but not assign it.
        /// </summary>
        [DescriptorAttribute]
        public LoadsV2M3Ax Loads
        {
          get;
          private set;
        }
        [DescriptorAttribute]
        public bool IsCorrosionExposed
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public bool ConsiderSlipResistance
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public SlipResistanceLimitState SlipLimitState
        {
          get;
          set;
        }
        /// <summary>
        /// A plain double, unlike the Quantity properties, so it gets no unit conversion of its
        /// own. The name is used as it stands.
        /// </summary>
        [DescriptorAttribute]
        public double MinimumDesginStrength
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity MaxFatigueStressRange
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public SpliceMembersType SpliceMemberType
        {
          get;
          set;
        }
        /// <summary>
        /// Written by AssignModelData from the right beam and returned as descriptor 9 for variable
        /// 14 at location 0.
        /// </summary>
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity Setback
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public SpliceGirderAlignment GirderAlignment
        {
          get;
          set;
        }
        /// <summary>
        /// Set from the model's right beam and exposed as descriptor 11 at location 2.
        /// </summary>
        [DescriptorAttribute]
        public string RightBeamSection
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public string RightBeamMaterial
        {
          get;
          set;
        }
        /// <summary>
        /// The per-part flange and web materials on both beams are neither set by AssignModelData
        /// nor returned by ObtainEditionVariableData.
        /// </summary>
        [DescriptorAttribute]
        public string RightBeamTopFlangeMaterial
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public string RightBeamBottomFlangeMaterial
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public string RightBeamWebMaterial
        {
          get;
          set;
        }
        /// <summary>
        /// Set from the model's left beam and exposed as descriptor 16 at location 1.
        /// </summary>
        [DescriptorAttribute]
        public string LeftBeamSection
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public string LeftBeamMaterial
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public string LeftBeamTopFlangeMaterial
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public string LeftBeamBottomFlangeMaterial
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public string LeftBeamWebMaterial
        {
          get;
          set;
        }
        /// <summary>
        /// Drives the two visibility conditionals below. True selects the double-plate layout, and
        /// false selects the single-plate layout.
        /// </summary>
        [DescriptorAttribute]
        public bool HasInteriorPlates
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public double HoleReductionFactor
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public bool IncludeThreads
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public SurfaceConditionClass SurfaceCondition
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public bool IsCompositeSection
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity DeckConcreteWidth
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity DeckConcreteThickness
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity HaunchThickness
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public string DeckConcreteMaterial
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity DeckRebarPosition
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity DeckRebarArea
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public string DeckRebarMaterial
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public FlangeSpliceBoltConfiguration TopFlangeBoltConfiguration
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public FlangeSpliceBoltConfiguration BottomFlangeBoltConfiguration
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public double LHybridFactorTopFlange
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public double LHybridFactorBottomFlange
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity LNominalShearResistance
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public double RHybridFactorTopFlange
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public double RHybridFactorBottomFlange
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity RNominalShearResistance
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public string TopFlangeOutsidePlateMaterial
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity TopFlangeOutsidePlateThickness
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public HoleTypes TopFlangeOutsidePlateHoleType
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public SlotDirection TopFlangeOutsidePlateSlotDirection
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public string TopFlangeInsidePlateMaterial
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity TopFlangeInsidePlateThickness
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public HoleTypes TopFlangeInsidePlateHoleType
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public SlotDirection TopFlangeInsidePlateSlotDirection
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity TopFlangeInsidePlateWidth
        {
          get;
          set;
        }
        /// <summary>
        /// Only the bolt string is reachable through ObtainEditionVariableData (descriptor 50). The
        /// row and column counts that follow have no edition mapping.
        /// </summary>
        [DescriptorAttribute]
        public string TopFlangeUniformBolts
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public int TopFlangeUniformBoltNrows
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public int TopFlangeUniformBoltNcols
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity TopFlangeUniformBoltsLongitudinalSpacing
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity TopFlangeUniformBoltsTransversalSpacing
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity TopFlangeUniformBoltsLongitudinalEdgeDistance
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity TopFlangeUniformBoltsTransversalEdgeDistance
        {
          get;
          set;
        }
        /// <summary>
        /// The crossover distances for both bolt layouts and both flanges have no case in
        /// ObtainEditionVariableData.
        /// </summary>
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity TopFlangeUniformBoltsTransverseCrossoverDistance
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public string TopFlangeStaggeredBolts
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public int TopFlangeStaggeredBoltNrows
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public int TopFlangeStaggeredBoltNcols
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity TopFlangeStaggeredBoltsLongitudinalSpacing
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity TopFlangeStaggeredBoltsTransversalSpacing
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity TopFlangeStaggeredBoltsLongitudinalEdgeDistance
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity TopFlangeStaggeredBoltsTransversalEdgeDistance
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity TopFlangeStaggeredBoltsTransverseCrossoverDistance
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public string BottomFlangeOutsidePlateMaterial
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity BottomFlangeOutsidePlateThickness
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public HoleTypes BottomFlangeOutsidePlateHoleType
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public SlotDirection BottomFlangeOutsidePlateSlotDirection
        {
          get;
          set;
        }
        /// <summary>
        /// Returned for variable 548 at location 0 under descriptor 70.
        /// </summary>
        [DescriptorAttribute]
        public string BottomInsideFlangePlateMaterial
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity BottomFlangeInsidePlateThickness
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public HoleTypes BottomFlangeInsidePlateHoleType
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public SlotDirection BottomFlangeInsidePlateSlotDirection
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity BottomFlangeInsidePlateWidth
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public string BottomFlangeUniformBolts
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public int BottomFlangeUniformBoltNrows
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public int BottomFlangeUniformBoltNcols
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity BottomFlangeUniformBoltsLongitudinalSpacing
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity BottomFlangeUniformBoltsTransversalSpacing
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity BottomFlangeUniformBoltsLongitudinalEdgeDistance
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity BottomFlangeUniformBoltsTransversalEdgeDistance
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity BottomFlangeUniformBoltsTransverseCrossoverDistance
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public string BottomFlangeStaggeredBolts
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public int BottomFlangeStaggeredBoltNrows
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public int BottomFlangeStaggeredBoltNcols
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity BottomFlangeStaggeredBoltsLongitudinalSpacing
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity BottomFlangeStaggeredBoltsTransversalSpacing
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity BottomFlangeStaggeredBoltsLongitudinalEdgeDistance
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity BottomFlangeStaggeredBoltsTransversalEdgeDistance
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity BottomFlangeStaggeredBoltsTransverseCrossoverDistance
        {
          get;
          set;
        }
        /// <summary>
        /// This property and the bottom flange distance below share variable id 518. The top flange
        /// value is preferred when both descriptors are active.
        /// </summary>
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity TopFlangeBoltLongitudinalDistanceToMemberEnd
        {
          get;
          set;
        }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity BottomFlangeBoltLongitudinalDistanceToMemberEnd
        {
          get;
          set;
        }
        #endregion

        
        #region Switch Conditionals
        /// <summary>
        /// Exactly one of these two conditionals is true for any value of HasInteriorPlates, so one
        /// of the two layouts always applies.
        /// </summary>
        public bool AASHTOFlangeSplicePlateBoltedDoublePlate_Visible()
        {
          return this.HasInteriorPlates;
        }
        public bool AASHTOFlangeSplicePlateBolted_Visible()
        {
          return !this.HasInteriorPlates;
        }
        #endregion
        
        #region Compatibility

        /// <summary>
        /// Runs every check instead of stopping at the first failure, so Errors can hold several
        /// codes. Code 15 can appear twice, once for each beam.
        /// </summary>
        public override bool CanAssignModelJoint(
          IModelJoint ModelJoint,
          out int[] Errors)
        {
          // The cast result is used without a null test, so the joint is expected to be an
          // IModelJointBeamSplice.
          IModelJointBeamSplice model =
            ModelJoint as IModelJointBeamSplice;

          System.Collections.Generic.List<int> errorsLst =
            new System.Collections.Generic.List<int>();

          // Code 12 is added when the members are not prismatic.
          if (!model.AreMembersPrismatic)
            errorsLst.Add(12);

          // A missing beam cannot take the splice and is reported with the same code as angles.
          if (null == model.LeftBeam || model.LeftBeam.HasAngles)
            errorsLst.Add(15);

          // The right beam repeats the left beam's test and adds its own code 15. A splice with
          // both beams missing reports [15, 15].
          if (null == model.RightBeam || model.RightBeam.HasAngles)
            errorsLst.Add(15);

          // Code 14 is added when the joint is not fixed.
          if (!model.IsFixed)
            errorsLst.Add(14);

          // Errors is always assigned, even when empty. For example, a non-prismatic joint with a
          // null left beam, a right beam with angles and no fixity yields [12, 15, 15, 14] and
          // returns false.
          Errors = errorsLst.ToArray();

          return errorsLst.Count == 0;
        }
#line default

        #endregion
    }
}
