/*
 * Supplies the edit values and visibility rules for a gusset connection that joins a right beam,
 * an optional front beam and a front-right brace, and loads those members' section, material and
 * geometry from a model joint. ObtainEditionVariableData takes a location code and a variable code
 * and returns an EditionVariableData that carries a field ID and that field's value as text,
 * choosing among candidate IDs by asking IsActive. AssignModelData is how model data enters: it
 * copies the girder, beam and brace records into the RightBeam, FrontBeam and FrontRightBrace
 * properties, which the edit lookup and the visibility methods later read. Every *_Visible method
 * keys on HorizontalMembersTopAligned, which switches between the angle connector fields and the
 * directly bolted fields. CanAssignModelJoint reports no errors.
 */
using System;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using General.Core;
using System.Linq;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;

namespace AISCConnectionDesign.Connections
{
    public partial class HorizontalGussetBBB : SteelConnectionElements.SteelConnection, IHorizontalGussetBBB, IConnection
    {
        /// <summary>
        /// The setter is private, so only code inside this class can replace the loads object;
        /// outside code can only read it.
        /// </summary>
        [Descriptor] public LoadsHCBB Loads { get; private set; }
        
        /// <summary>
        /// Copied unconditionally from the design parameters in AssignModelData each time a model
        /// joint is assigned.
        /// </summary>
        [Descriptor] public AISCDesignCode DesignCode { get; set; }
        [Descriptor] public bool IsCorrosionExposed { get; set; }
        [Descriptor] public bool HoleDeformation { get; set; }
        [Descriptor] public bool ShearedEdges { get; set; }

        /// <summary>
        /// Set from the model joint's HasBeam flag; FrontBeamToGussetConnectorAngleLength_Visible
        /// also requires it to be true.
        /// </summary>
        [Descriptor] public bool HasFrontBeam { get; set; }
        /// <summary>
        /// Selects between the two connector layouts: when true, only the directly bolted group is
        /// visible; when false, the angle groups are visible.
        /// </summary>
        [Descriptor] public bool HorizontalMembersTopAligned { get; set; }
        [Descriptor] public Quantity VerticalOffset { get; set; }
        /// <summary>
        /// Overwritten from the model joint on every AssignModelData call, whether or not the brace
        /// record is present.
        /// </summary>
        [Descriptor] public bool BraceAtOppositeQuadrant { get; set; }

        /// <summary>
        /// The right beam's three values are filled from the model joint's Girder record, and only
        /// when that record is non-null.
        /// </summary>
        [Descriptor] public string RightBeamSection { get; set; }
        [Descriptor] public string RightBeamMaterial { get; set; }
        [Descriptor] public Quantity RightBeamSetback { get; set; }

        /// <summary>
        /// Filled from the model joint's Beam record, and only when it is non-null, so an absent
        /// beam leaves the previous front-beam values in place.
        /// </summary>
        [Descriptor] public string FrontBeamSection { get; set; }
        [Descriptor] public string FrontBeamMaterial { get; set; }
        [Descriptor] public Quantity FrontBeamSetback { get; set; }


        /// <summary>
        /// Filled from the model joint's Brace record; its section, material and skew are shown
        /// under location 30 together with the gusset dimensions.
        /// </summary>
        [Descriptor] public string FrontRightBraceSection { get; set; }
        [Descriptor] public string FrontRightBraceMaterial { get; set; }
        /// <summary>
        /// A plain double rather than a Quantity, copied from Brace.SkewAngle with no unit
        /// conversion, unlike the setback fields.
        /// </summary>
        [Descriptor] public double FrontRightBraceSkewAngle { get; set; }

        /// <summary>
        /// Gets the edition variable data.
        /// </summary>
        /// <param name="Location">The location (0 when not defined).</param>
        /// <param name="VariableName">Name of the variable.</param>
        /// <returns>EditionVariableData.</returns>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            // The outer switch accepts only three location codes: 27 for the right beam, 28 for
            // the front beam and 30 for the brace with the gusset. Any other code goes to the
            // default branch and throws ArgumentException, so callers must not probe with unknown
            // locations.
            switch (Location)
            {              
                // Right-beam parameters. The angle fields use IDs 38 to 75 and the directly bolted
                // fields use IDs 76 to 86.
                case 27: // RightBeam
                    // VariableName codes are shared across the locations, but each location maps
                    // them to its own field IDs. For example, code 6 (bolts) resolves to ID 49 or
                    // 76 here, to 99 or 126 under location 28, and to 137 under location 30.
                    switch (VariableName)
                    {
                        case 15: // section
                            // In every case the ID passed to IsActive is the same ID placed first
                            // in the returned EditionVariableData, so the result always names the
                            // field that was found active.
                            if (IsActive(10)) return new EditionVariableData(10, RightBeamSection, null, null);
                            break;
                        case 16: // material
                            if (IsActive(11)) return new EditionVariableData(11, RightBeamMaterial, null, null);
                            break;
                        case 261: // WeldGadget
                            // Codes 261 and 260 read the directly welded weld and its size. The
                            // weld size is passed as its ToString with the literal "/16" as the
                            // fourth argument, while non-weld fields pass null there.
                            if (IsActive(38)) return new EditionVariableData(38, RightBeamToGussetDirectlyWeldedWeld, null, null);
                            break;
                        case 260: // WeldGadgetSize
                            if (IsActive(39)) return new EditionVariableData(39, RightBeamToGussetDirectlyWeldedWeldD.ToString(), null, "/16");
                            break;
                        // Codes 53 and 54 give the connector angle's own section and material.
                        // They are distinct from codes 15 and 16, which give the member's section
                        // and material.
                        case 53: // section
                            if (IsActive(42)) return new EditionVariableData(42, RightBeamToGussetAngleSection, null, null);
                            break;
                        case 54: // material
                            if (IsActive(43)) return new EditionVariableData(43, RightBeamToGussetAngleMaterial, null, null);
                            break;
                        case 6: // bolts
                            if (IsActive(49)) return new EditionVariableData(49, RightBeamToGussetAngleBeamSideBolts, null, null);
                            // Reached only when ID 49 is inactive. If neither ID is active, the
                            // case breaks and the method returns the invalid result instead of
                            // throwing.
                            if (IsActive(76)) return new EditionVariableData(76, RightBeamToGussetBolts, null, null);
                            break;
                        case 2: // BeamSideBoltsSpaH
                            // In each pair the angle connector field is tested before the directly
                            // bolted field. This order decides which value is shown when both IDs
                            // are active.
                            if (IsActive(52)) return new EditionVariableData(52, RightBeamToGussetAngleBeamSideBoltsSpaH.ToUnitSystem().ToSmartString(), null, null);
                            // Lengths are converted with ToUnitSystem and then formatted with
                            // ToSmartString, whereas hole types and slot directions use
                            // Description and plain strings are returned as they are.
                            if (IsActive(84)) return new EditionVariableData(84, RightBeamToGussetSpaH.ToUnitSystem().ToSmartString(), null, null);
                            break;
                        case 1: // BeamSideBoltsSpaV
                            if (IsActive(53)) return new EditionVariableData(53, RightBeamToGussetAngleBeamSideBoltsSpaV.ToUnitSystem().ToSmartString(), null, null);
                            if (IsActive(83)) return new EditionVariableData(83, RightBeamToGussetSpaV.ToUnitSystem().ToSmartString(), null, null);
                            break;
                        case 4: // BeamSideBoltsLeV
                            if (IsActive(54)) return new EditionVariableData(54, RightBeamToGussetAngleBeamSideBoltsAngleLeV.ToUnitSystem().ToSmartString(), null, null);
                            if (IsActive(85)) return new EditionVariableData(85, RightBeamToGussetLeV.ToUnitSystem().ToSmartString(), null, null);
                            break;
                        case 5: // BeamSideBoltsLeH
                            if (IsActive(55)) return new EditionVariableData(55, RightBeamToGussetAngleBeamSideBoltsAngleLeH.ToUnitSystem().ToSmartString(), null, null);
                            if (IsActive(86)) return new EditionVariableData(86, RightBeamToGussetLeH.ToUnitSystem().ToSmartString(), null, null);
                            break;                        
                        case 7: // HoleTypeBeam
                            // Hole type and slot direction values are enum-like members turned
                            // into text through Description. Each case here again pairs an angle
                            // ID with a directly bolted ID.
                            if (IsActive(56)) return new EditionVariableData(56, RightBeamToGussetAngleBeamSideBoltsMemberHoleType.Description(), null, null);
                            if (IsActive(79)) return new EditionVariableData(79, RightBeamToGussetHoleType.Description(), null, null);
                            break;
                        case 8: // SlotBeamDirection
                            if (IsActive(57)) return new EditionVariableData(57, RightBeamToGussetAngleBeamSideBoltsMemberSlotDirection.Description(), null, null);
                            if (IsActive(80)) return new EditionVariableData(80, RightBeamToGussetSlotDirection.Description(), null, null);
                            break;
                        case 9: // HoleTypeGusset
                            if (IsActive(58)) return new EditionVariableData(58, RightBeamToGussetAngleBeamSideBoltsAngleHoleType.Description(), null, null);
                            if (IsActive(77)) return new EditionVariableData(77, RightBeamToGussetGussetHoleType.Description(), null, null);
                            break;
                        case 10: // SlotGussetDirection
                            if (IsActive(59)) return new EditionVariableData(59, RightBeamToGussetAngleBeamSideBoltsAngleSlotDirection.Description(), null, null);
                            if (IsActive(78)) return new EditionVariableData(78, RightBeamToGussetGussetSlotDirection.Description(), null, null);
                            break;                        
                        // From this case onward the right-beam cases have a single candidate ID
                        // each, all on the angle connector. When that ID is inactive the result is
                        // invalid and there is no directly bolted fallback.
                        case 11: // BeamSideWeldD
                            if (IsActive(61)) return new EditionVariableData(61, RightBeamToGussetAngleBeamSideWeldD.ToString(), null, "/16");
                            break;
                        // Codes 30 and 25 to 37 describe the support side of the angle. Code 11 is
                        // the beam-side weld, and 37 is the support-side weld, which also carries
                        // the "/16" suffix.
                        case 30: // GirderSideBolts
                            if (IsActive(63)) return new EditionVariableData(63, RightBeamToGussetAngleSupportSideBolts, null, null);
                            break;                        
                        case 26: // SupportSideBoltsSpaH
                            if (IsActive(66)) return new EditionVariableData(66, RightBeamToGussetAngleSupportSideBoltsSpaH.ToUnitSystem().ToSmartString(), null, null);
                            break;
                        case 25: // SpacingV
                            if (IsActive(67)) return new EditionVariableData(67, RightBeamToGussetAngleSupportSideBoltsSpaV.ToUnitSystem().ToSmartString(), null, null);
                            break;
                        case 28: // SupportSideBoltsLeV
                            if (IsActive(68)) return new EditionVariableData(68, RightBeamToGussetAngleSupportSideBoltsAngleLeV.ToUnitSystem().ToSmartString(), null, null);
                            break;
                        case 29: // SupportSideBoltsLeH
                            if (IsActive(69)) return new EditionVariableData(69, RightBeamToGussetAngleSupportSideBoltsAngleLeH.ToUnitSystem().ToSmartString(), null, null);
                            break;
                        case 31: // SupportSideBoltsHoleType
                            if (IsActive(70)) return new EditionVariableData(70, RightBeamToGussetAngleSupportSideBoltsMemberHoleType.Description(), null, null);
                            break;
                        case 32: // SupportSideBoltsSlotDirection
                            if (IsActive(71)) return new EditionVariableData(71, RightBeamToGussetAngleSupportSideBoltsMemberSlotDirection.Description(), null, null);
                            break;
                        case 33: // SupportSideAngleHoleType
                            if (IsActive(72)) return new EditionVariableData(72, RightBeamToGussetAngleSupportSideBoltsAngleHoleType.Description(), null, null);
                            break;
                        case 34: // SupportSideAngleSlotDirection
                            if (IsActive(73)) return new EditionVariableData(73, RightBeamToGussetAngleSupportSideBoltsAngleSlotDirection.Description(), null, null);
                            break;
                        case 37: // SupportSideWeldD
                            if (IsActive(75)) return new EditionVariableData(75, RightBeamToGussetAngleSupportSideWeldD.ToString(), null, "/16");
                            break;
                        // A VariableName this location does not list throws ArgumentException.
                        // This differs from a listed code whose IDs are all inactive, which only
                        // yields the invalid result.
                        default:
                            throw new ArgumentException();
                    }
                    // Reached only after an inner case has broken out because no candidate ID was
                    // active. Control then falls to the CreateAsInvalid return at the end of the
                    // method.
                    break;
                // Front-beam parameters. This switch mirrors the right-beam cases, with IDs offset
                // by 50 (for example 42 becomes 92 and 76 becomes 126), except that section and
                // material are 13 and 14.
                case 28: // FrontBeamMembers
                    switch (VariableName)
                    {
                        // Trace: with Location 28 and VariableName 15, the method returns
                        // FrontBeamSection under ID 13 if IsActive(13) is true; otherwise it
                        // returns the invalid result.
                        case 15: // section
                            if (IsActive(13)) return new EditionVariableData(13, FrontBeamSection, null, null);
                            break;
                        case 16: // material
                            if (IsActive(14)) return new EditionVariableData(14, FrontBeamMaterial, null, null);
                            break;
                        case 261: // WeldGadget
                            if (IsActive(88)) return new EditionVariableData(88, FrontBeamToGussetDirectlyWeldedWeld, null, null);
                            break;
                        case 260: // WeldGadgetSize
                            if (IsActive(89)) return new EditionVariableData(89, FrontBeamToGussetDirectlyWeldedWeldD.ToString(), null, "/16");
                            break;
                        case 53: // section
                            if (IsActive(92)) return new EditionVariableData(92, FrontBeamToGussetAngleSection, null, null);
                            break;
                        case 54: // material
                            if (IsActive(93)) return new EditionVariableData(93, FrontBeamToGussetAngleMaterial, null, null);
                            break;
                        // As in the right-beam switch, the angle ID 99 is tested before the
                        // directly bolted ID 126, so the angle value wins when both are active.
                        case 6: // bolts
                            if (IsActive(99)) return new EditionVariableData(99, FrontBeamToGussetAngleBeamSideBolts, null, null);
                            if (IsActive(126)) return new EditionVariableData(126, FrontBeamToGussetBolts, null, null);
                            break;
                        case 2: // BeamSideBoltsSpaH
                            if (IsActive(102)) return new EditionVariableData(102, FrontBeamToGussetAngleBeamSideBoltsSpaH.ToUnitSystem().ToSmartString(), null, null);
                            if (IsActive(134)) return new EditionVariableData(134, FrontBeamToGussetSpaH.ToUnitSystem().ToSmartString(), null, null);
                            break;
                        case 1: // BeamSideBoltsSpaV
                            if (IsActive(103)) return new EditionVariableData(103, FrontBeamToGussetAngleBeamSideBoltsSpaV.ToUnitSystem().ToSmartString(), null, null);
                            if (IsActive(133)) return new EditionVariableData(133, FrontBeamToGussetSpaV.ToUnitSystem().ToSmartString(), null, null);
                            break;
                        case 4: // BeamSideBoltsLeV
                            if (IsActive(104)) return new EditionVariableData(104, FrontBeamToGussetAngleBeamSideBoltsAngleLeV.ToUnitSystem().ToSmartString(), null, null);
                            if (IsActive(135)) return new EditionVariableData(135, FrontBeamToGussetLeV.ToUnitSystem().ToSmartString(), null, null);
                            break;
                        case 5: // BeamSideBoltsLeH
                            if (IsActive(105)) return new EditionVariableData(105, FrontBeamToGussetAngleBeamSideBoltsAngleLeH.ToUnitSystem().ToSmartString(), null, null);
                            if (IsActive(136)) return new EditionVariableData(136, FrontBeamToGussetLeH.ToUnitSystem().ToSmartString(), null, null);
                            break;                        
                        case 7: // HoleTypeBeam
                            if (IsActive(106)) return new EditionVariableData(106, FrontBeamToGussetAngleBeamSideBoltsMemberHoleType.Description(), null, null);
                            if (IsActive(129)) return new EditionVariableData(129, FrontBeamToGussetHoleType.Description(), null, null);
                            break;
                        case 8: // SlotBeamDirection
                            if (IsActive(107)) return new EditionVariableData(107, FrontBeamToGussetAngleBeamSideBoltsMemberSlotDirection.Description(), null, null);
                            if (IsActive(130)) return new EditionVariableData(130, FrontBeamToGussetSlotDirection.Description(), null, null);
                            break;
                        case 9: // HoleTypeGusset
                            if (IsActive(108)) return new EditionVariableData(108, FrontBeamToGussetAngleBeamSideBoltsAngleHoleType.Description(), null, null);
                            if (IsActive(127)) return new EditionVariableData(127, FrontBeamToGussetGussetHoleType.Description(), null, null);
                            break;
                        case 10: // SlotGussetDirection
                            if (IsActive(109)) return new EditionVariableData(109, FrontBeamToGussetAngleBeamSideBoltsAngleSlotDirection.Description(), null, null);
                            if (IsActive(128)) return new EditionVariableData(128, FrontBeamToGussetGussetSlotDirection.Description(), null, null);
                            break;                        
                        // The front-beam cases from here on mirror the right-beam support-side and
                        // weld cases with a single ID each, so an inactive ID yields the invalid
                        // result.
                        case 11: // BeamSideWeldD
                            if (IsActive(111)) return new EditionVariableData(111, FrontBeamToGussetAngleBeamSideWeldD.ToString(), null, "/16");
                            break;
                        case 30: // GirderSideBolts
                            if (IsActive(113)) return new EditionVariableData(113, FrontBeamToGussetAngleSupportSideBolts, null, null);
                            break;
                        case 26: // SupportSideBoltsSpaH
                            if (IsActive(116)) return new EditionVariableData(116, FrontBeamToGussetAngleSupportSideBoltsSpaH.ToUnitSystem().ToSmartString(), null, null);
                            break;
                        case 25: // SpacingV
                            if (IsActive(117)) return new EditionVariableData(117, FrontBeamToGussetAngleSupportSideBoltsSpaV.ToUnitSystem().ToSmartString(), null, null);
                            break;
                        case 28: // SupportSideBoltsLeV
                            if (IsActive(118)) return new EditionVariableData(118, FrontBeamToGussetAngleSupportSideBoltsAngleLeV.ToUnitSystem().ToSmartString(), null, null);
                            break;
                        case 29: // SupportSideBoltsLeH
                            if (IsActive(119)) return new EditionVariableData(119, FrontBeamToGussetAngleSupportSideBoltsAngleLeH.ToUnitSystem().ToSmartString(), null, null);
                            break;
                        case 31: // SupportSideBoltsHoleType
                            if (IsActive(120)) return new EditionVariableData(120, FrontBeamToGussetAngleSupportSideBoltsMemberHoleType.Description(), null, null);
                            break;
                        case 32: // SupportSideBoltsSlotDirection
                            if (IsActive(121)) return new EditionVariableData(121, FrontBeamToGussetAngleSupportSideBoltsMemberSlotDirection.Description(), null, null);
                            break;
                        case 33: // SupportSideAngleHoleType
                            if (IsActive(122)) return new EditionVariableData(122, FrontBeamToGussetAngleSupportSideBoltsAngleHoleType.Description(), null, null);
                            break;
                        case 34: // SupportSideAngleSlotDirection
                            if (IsActive(123)) return new EditionVariableData(123, FrontBeamToGussetAngleSupportSideBoltsAngleSlotDirection.Description(), null, null);
                            break;
                        case 37: // SupportSideWeldD
                            if (IsActive(125)) return new EditionVariableData(125, FrontBeamToGussetAngleSupportSideWeldD.ToString(), null, "/16");
                            break;
                        default:
                            throw new ArgumentException();
                    }
                    break;
                // Location 30 combines the brace's own fields with the gusset geometry. The gusset
                // dimensions use VariableName codes 2000 to 2009, and these codes appear only
                // under this location.
                case 30: // FrontRightCornerMembers
                    switch (VariableName)
                    {                        
                        // The brace reuses the member codes 15 and 16 but maps them to IDs 16 and
                        // 17. Code 14, its setback, is converted like the other lengths.
                        case 15: // section
                            if (IsActive(16)) return new EditionVariableData(16, FrontRightBraceSection, null, null);
                            break;
                        case 16: // material
                            if (IsActive(17)) return new EditionVariableData(17, FrontRightBraceMaterial, null, null);
                            break;
                        case 14: // Setback
                            if (IsActive(19)) return new EditionVariableData(19, FrontRightBraceSetback.ToUnitSystem().ToSmartString(), null, null);
                            break;
                        // Codes 2009 to 2006 return the gusset clearances and connector distances
                        // on the beam and girder sides, each as a unit-converted smart string.
                        case 2009: // A
                            if (IsActive(27)) return new EditionVariableData(27, GussetJointClearanceBeamSide.ToUnitSystem().ToSmartString(), null, null);
                            break;
                        case 2008: // A1
                            if (IsActive(28)) return new EditionVariableData(28, GussetJointClearanceGirderSide.ToUnitSystem().ToSmartString(), null, null);
                            break;
                        case 2007: // a
                            if (IsActive(31)) return new EditionVariableData(31, GussetBeamSideDistanceToConnector.ToUnitSystem().ToSmartString(), null, null);
                            break;
                        case 2006:// a1
                            if (IsActive(32)) return new EditionVariableData(32, GussetGirderSideDistanceToConnector.ToUnitSystem().ToSmartString(), null, null);
                            break;
                        case 2001: // lev
                            if (IsActive(35)) return new EditionVariableData(35, GussetDistanceExternalCutToBolts.ToUnitSystem().ToSmartString(), null, null);
                            break;
                        case 2000: // leh
                            if (IsActive(36)) return new EditionVariableData(36, GussetDistanceInsideCutToBolts.ToUnitSystem().ToSmartString(), null, null);
                            break;
                        // Brace bolt fields use IDs 137 to 147 and have a single candidate ID
                        // each, with no angle versus directly bolted alternative as there is for
                        // the beams.
                        case 6: // bolts
                            if (IsActive(137)) return new EditionVariableData(137, FrontRightBraceBolts, null, null);
                            break;
                        case 9: // HoleTypeGusset
                            if (IsActive(138)) return new EditionVariableData(138, FrontRightBraceGussetHoleType.Description(), null, null);
                            break;
                        case 10: // SlotGussetDirection
                            if (IsActive(139)) return new EditionVariableData(139, FrontRightBraceGussetSlotDirection.Description(), null, null);
                            break;                        
                        case 7: // HoleTypeBeam
                            if (IsActive(140)) return new EditionVariableData(140, FrontRightBraceHoleType.Description(), null, null);
                            break;
                        case 8: // SlotBeamDirection
                            if (IsActive(141)) return new EditionVariableData(141, FrontRightBraceSlotDirection.Description(), null, null);
                            break;                        
                        case 1: // spacingV
                            if (IsActive(144)) return new EditionVariableData(144, FrontRightBraceSpaV.ToUnitSystem().ToSmartString(), null, null);
                            break;
                        case 2: // spacingH
                            if (IsActive(145)) return new EditionVariableData(145, FrontRightBraceSpaH.ToUnitSystem().ToSmartString(), null, null);
                            break;
                        case 4: // levV
                            if (IsActive(146)) return new EditionVariableData(146, FrontRightBraceLeV.ToUnitSystem().ToSmartString(), null, null);
                            break;
                        case 5: // levH
                            if (IsActive(147)) return new EditionVariableData(147, FrontRightBraceLeH.ToUnitSystem().ToSmartString(), null, null);
                            break;
                        // A VariableName outside this location's list, such as 53, throws
                        // ArgumentException here even though the beam locations accept it.
                        default:
                            throw new ArgumentException();
                    }
                    break;
                // Unknown location codes throw immediately, before any IsActive call is made.
                default:
                    throw new ArgumentException();
            }
            // Reached only when a known code found none of its candidate IDs active. For example,
            // Location 27 and VariableName 6 with both 49 and 76 inactive end here.
            return EditionVariableData.CreateAsInvalid();
        }

        /// <summary>
        /// Assigns the model data.
        /// </summary>
        /// <param name="ModelJoint">The model joint.</param>
        /// <param name="ModelDesignParameters">The model design parameters.</param>
        /// <param name="Conversors">The model conversors.</param>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {            
            // Both casts use the as operator, so an argument of another type becomes null and the
            // first member access on it throws NullReferenceException. Callers must pass an
            // IModelJointHBBB and an IModelJointDesignAISC.
            var modelHBBB = ModelJoint as IModelJointHBBB;
            var modelDesign = ModelDesignParameters as IModelJointDesignAISC;

            // These three values are assigned whatever members are present. The Conversors
            // argument is not read in this method.
            DesignCode = modelDesign.DesignCode;
            HasFrontBeam = modelHBBB.HasBeam;
            BraceAtOppositeQuadrant = modelHBBB.BraceAtOppositeQuadrant;
            // Each member field is guarded separately, so a null Girder skips all three
            // assignments and the right-beam values from any earlier call remain.
            if (modelHBBB.Girder != null) RightBeamSection = modelHBBB.Girder.Section;
            if (modelHBBB.Girder != null) RightBeamMaterial = modelHBBB.Girder.Material;
            // The current RightBeamSetback is passed as the sample argument. It is read before the
            // assignment replaces it, so the property's earlier value feeds the new one.
            if (modelHBBB.Girder != null) RightBeamSetback = Quantity.FromSample(modelHBBB.Girder.SetBack, RightBeamSetback);

            if (modelHBBB.Beam != null) FrontBeamSection = modelHBBB.Beam.Section;
            if (modelHBBB.Beam != null) FrontBeamMaterial = modelHBBB.Beam.Material;
            // The front setback follows the same pattern, with FrontBeamSetback as its own sample.
            if (modelHBBB.Beam != null) FrontBeamSetback = Quantity.FromSample(modelHBBB.Beam.SetBack, FrontBeamSetback);

            if (modelHBBB.Brace != null) FrontRightBraceSection = modelHBBB.Brace.Section;
            if (modelHBBB.Brace != null) FrontRightBraceMaterial = modelHBBB.Brace.Material;
            if (modelHBBB.Brace != null) FrontRightBraceSkewAngle = modelHBBB.Brace.SkewAngle;
            // Besides section, material and skew, the brace supplies three flags: long leg on the
            // plate, top connected and inverted axis. They are copied into properties that are not
            // declared among the fields shown above.
            if (modelHBBB.Brace != null) FrontRightBraceLongLegOnGusset = modelHBBB.Brace.LongLegConnectedToPlate;
            if (modelHBBB.Brace != null) FrontRightBraceTopConnected = modelHBBB.Brace.TopConnected;
            if (modelHBBB.Brace != null) FrontRightBraceBraceInvert = modelHBBB.Brace.InvertedLongitudinalAxis;
        }        

        /// <summary>
        /// CnxHBBBAngles visible
        /// </summary>
        /// <returns><c>true</c> if CnxHBBBAngles visible; otherwise <c>false</c>.</returns>
        /// <!-- SWIGeneratedDefaultCode : returns bool. This section will be replaced with external XML description for this method -->
        /// <!--SWIVisibilityCondition-->
        public bool CnxHBBBAngles_Visible() { return !(HorizontalMembersTopAligned == true); }

        /// <summary>
        /// CnxHBBBAnglesDetailed visible
        /// </summary>
        /// <returns><c>true</c> if CnxHBBBAnglesDetailed visible; otherwise <c>false</c>.</returns>
        /// <!-- SWIGeneratedDefaultCode : returns bool. This section will be replaced with external XML description for this method -->
        /// <!--SWIVisibilityCondition-->
        public bool CnxHBBBAnglesDetailed_Visible() { return !(HorizontalMembersTopAligned == true); }

        /// <summary>
        /// CnxHBBBDirectlyBolted visible
        /// </summary>
        /// <returns><c>true</c> if CnxHBBBDirectlyBolted visible; otherwise <c>false</c>.</returns>
        /// <!-- SWIGeneratedDefaultCode : returns bool. This section will be replaced with external XML description for this method -->
        /// <!--SWIVisibilityCondition-->
        public bool CnxHBBBDirectlyBolted_Visible() { return (HorizontalMembersTopAligned == true); }

        /// <summary>
        /// RightBeamToGussetConnectorAngleLength visible
        /// </summary>
        /// <returns><c>true</c> if RightBeamToGussetConnectorAngleLength visible; otherwise <c>false</c>.</returns>
        /// <!-- SWIGeneratedDefaultCode : returns bool. This section will be replaced with external XML description for this method -->
        /// <!--SWIVisibilityCondition-->
        public bool RightBeamToGussetConnectorAngleLength_Visible() { return (!(HorizontalMembersTopAligned == true) && !(HorizontalMembersTopAligned == true) && RightBeamToGussetConnectorType == GussetConnectorType.Angle && (RightBeamToGussetAngleBeamSideConnectionType == ConnectionTypes.Bolted || RightBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Bolted)); }

        /// <summary>
        /// FrontBeamToGussetConnectorAngleLength visible
        /// </summary>
        /// <returns><c>true</c> if FrontBeamToGussetConnectorAngleLength visible; otherwise <c>false</c>.</returns>
        /// <!-- SWIGeneratedDefaultCode : returns bool. This section will be replaced with external XML description for this method -->
        /// <!--SWIVisibilityCondition-->
        public bool FrontBeamToGussetConnectorAngleLength_Visible() { return (!(HorizontalMembersTopAligned == true) && HasFrontBeam && !(HorizontalMembersTopAligned == true) && FrontBeamToGussetConnectorType == GussetConnectorType.Angle && (FrontBeamToGussetAngleBeamSideConnectionType == ConnectionTypes.Bolted || FrontBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Bolted)); }

        /// <summary>
        /// Determines whether this instance can assign the specified model joint.
        /// </summary>
        /// <param name="ModelJoint">The model joint.</param>
        /// <param name="Errors">The errors.</param>
        /// <returns><c>true</c> if this instance can assign the specified model joint; otherwise, <c>false</c>.</returns>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            // The design parameters are read into a local, but nothing is ever added to the error
            // list. The method returns true with an empty Errors array whenever ModelJoint is
            // non-null.
            var modelDesign = ModelJoint.DesignParameters;
            var errors = new System.Collections.Generic.List<int>();

            // Errors is assigned before the return, as an out parameter must be. It is a fresh
            // array, so callers get an empty array rather than null.
            Errors = errors.ToArray();
            return (errors.Count == 0);
        }

    }
}
