/*
 * Serves one beam-to-column moment end plate connection in three ways: it turns edition variable
 * codes into display values, copies beam, opposite beam, column and design settings from a model
 * joint into the connection's fields, and reports which connection variant's view is visible.
 * Fields such as BeamSection, SkewAngle and SupportSection are written by AssignModelData and read
 * back by ObtainEditionVariableData. Each edition code maps to one or two internal IDs, and
 * IsActive on that ID decides between a value and an invalid marker. For a given state, at most
 * one of the flange visibility predicates is true.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Joint;

namespace AISCConnectionDesign.Connections
{
    public partial class MEPlateBCF : SteelConnection, IMEPlateBCF, IConnection
    {
        #region Assign Data

        /// <summary>
        /// Method to obtain EditionVariableData
        /// </summary>
        /// <param name="Location">Variable Location</param>
        /// <param name="VariableName">Variable Name</param>
        /// <returns>Returns EditionVariableData</returns>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            // Only location 0 has variables. Any other location throws ArgumentException at once,
            // before the code is looked at.
            if (Location == 0)
            {
                // Each case label is an edition code, and the number passed to IsActive is an
                // internal ID. The same ID goes into the returned EditionVariableData, so the two
                // must stay equal when a case is edited. The two number sets are separate: code 93
                // reports ID 98, while ID 93 is reported through code 88.
                switch (VariableName)
                {
                    // When the ID is inactive, the case breaks instead of returning. Control then
                    // reaches the invalid result at the end of the method rather than an
                    // exception.
                    case 109: // cnxTaperedBeamSection
                        if (IsActive(13))
                            return new EditionVariableData(13, BeamSectionTapered, null, null);
                        break;
                    case 15: // cnxBeamSection
                        if (IsActive(14))
                            return new EditionVariableData(14, BeamSection, null, null);
                        break;
                    case 16: // cnxBeamPlateMaterial
                        if (IsActive(15))
                            return new EditionVariableData(15, BeamPlateMaterial, null, null);
                        break;
                    // Angles are formatted with ToSmartString directly, while the length entries
                    // below pass through ToUnitSystem first.
                    case 12: // cnxSkewAngle
                        if (IsActive(19))
                            return new EditionVariableData(19, SkewAngle.ToSmartString(), null, null);
                        break;
                    case 13: // cnxSlopeAngle
                        if (IsActive(20))
                            return new EditionVariableData(20, SlopeAngle.ToSmartString(), null, null);
                        break;
                    // Thicknesses and distances call ToUnitSystem before ToSmartString, so the
                    // text is formatted from the converted Quantity and not from the stored one.
                    case 63: // cnxStiffThick
                        if (IsActive(22))
                            return new EditionVariableData(22, StiffenerThickness.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 105: // cnxHaunchedBeamSection
                        if (IsActive(24))
                            return new EditionVariableData(24, HaunchSection, null, null);
                        break;
                    case 101: // cnxHaunchedBeamHeightStart
                        if (IsActive(25))
                            return new EditionVariableData(25, HaunchInitialDepth.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 104: // cnxHaunchedBeamLength
                        if (IsActive(27))
                            return new EditionVariableData(27, HaunchLength.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    // Column section and material are the fields AssignModelData fills from the
                    // model column.
                    case 35: // cnxColSection
                        if (IsActive(53))
                            return new EditionVariableData(53, SupportSection, null, null);
                        break;
                    case 36: // cnxColMaterial
                        if (IsActive(54))
                            return new EditionVariableData(54, SupportMaterial, null, null);
                        break;
                    case 50: // cnxColPlatethickness
                        if (IsActive(59))
                            return new EditionVariableData(59, Tp.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 54: // cnxEPlateMaterial
                        if (IsActive(60))
                            return new EditionVariableData(60, EndplateMaterial, null, null);
                        break;
                    // Bolt options are not returned as their raw value; LanguageReport.Description
                    // turns EndPlateBoltsBoltHT into the text that is returned.
                    case 33: // cnxBoltHT

                        if (IsActive(61))
                            return new EditionVariableData(61, LanguageStrings.LanguageReport.Description(EndPlateBoltsBoltHT), null, null);
                        break;
                    case 34: // cnxBoltVertSlot

                        if (IsActive(62))
                            return new EditionVariableData(62, LanguageStrings.LanguageReport.Description(EndPlateBoltsBoltVertSlot), null, null);
                        break;
                    case 95: // cnxEPlateExtDist
                        if (IsActive(63))
                            return new EditionVariableData(63, FlushExtensionDistance.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    // Weld sizes use plain ToString and pass "/16" as the fourth argument, which
                    // every non-weld entry leaves null. For a BeamTopFlangeWeldD of 5, the value
                    // text is "5" with "/16" beside it.
                    case 41: // cnxWeldAFl
                        if (IsActive(66))
                            return new EditionVariableData(66, BeamTopFlangeWeldD.ToString(), null, "/16");
                        break;
                    case 42: // cnxWeldCFl
                        if (IsActive(69))
                            return new EditionVariableData(69, BeamBottomFlangeWeldD.ToString(), null, "/16");
                        break;
                    case 43: // cnxWeldClipWeb
                        if (IsActive(71))
                            return new EditionVariableData(71, WebShearWeldD.ToString(), null, "/16");
                        break;
                    case 102: // cnxBottomFlangeWeldLargerDimension
                        if (IsActive(74))
                            return new EditionVariableData(74, HaunchFlangeWeldD.ToString(), null, "/16");
                        break;
                    case 103: // cnxBottomFlangeWeldSmallerDimension
                        if (IsActive(76))
                            return new EditionVariableData(76, HaunchToBeamWeldD.ToString(), null, "/16");
                        break;
                    // Code 30 returns the Bolt field as it stands, without a Description lookup,
                    // unlike codes 31 to 34.
                    case 30: // cnxColBoltHT
                        if (IsActive(77))
                            return new EditionVariableData(77, Bolt, null, null);
                        break;
                    #region cnxEPlateSpa
                    // Code 231 lies well outside the range of the other codes but is handled the
                    // same way, mapping to ID 79.
                    case 231: // PXspah2
                        if (IsActive(79))
                            return new EditionVariableData(79, SpaH2.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 26: // cnxEPlateSpa
                        if (IsActive(80))
                            return new EditionVariableData(80, SpaH.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    // One code serves two variable IDs. Id 81 takes precedence, and id 94 is
                    // reported only when 81 is inactive, so the order of these two checks decides
                    // which spacing is shown.
                    case 92: // cnxEPlateSpav
                        if (IsActive(81))
                            return new EditionVariableData(81, SpaV.ToUnitSystem().ToSmartString(), null, null);
                        else if (IsActive(94))
                            return new EditionVariableData(94, InnerTopBoltSpaV.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    #endregion
                    #region cnxEPlateLev
                    case 28: // cnxEPlateLev
                        if (IsActive(82))
                            return new EditionVariableData(82, Lev.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    #endregion
                    #region cnxEPlateLeh
                    case 29: // cnxEPlateLeh
                        if (IsActive(83))
                            return new EditionVariableData(83, Leh.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    #endregion
                    #region cnxEPlateBeToph
                    // Same precedence as code 92: ID 84 is checked before ID 93, so when both are
                    // active the inner top bolt flange distance is never reported through this
                    // code.
                    case 88: // cnxEPlateBeToph
                        if (IsActive(84))
                            return new EditionVariableData(84, BoltsBeamFlangeDistanceInside.ToUnitSystem().ToSmartString(), null, null);
                        else if (IsActive(93))
                            return new EditionVariableData(93, InnerTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    #endregion
                    #region cnxEPlateBetov
                    // ID 85 is checked before ID 90. With 85 inactive and 90 active, the outer top
                    // bolt flange distance is returned instead.
                    case 87: // cnxEPlateBetov
                        if (IsActive(85))
                            return new EditionVariableData(85, BoltsBeamFlangeDistanceOutside.ToUnitSystem().ToSmartString(), null, null);
                        else if (IsActive(90))
                            return new EditionVariableData(90, OuterTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    #endregion
                    // Column plate bolt options go through the same Description lookup as the end
                    // plate ones at codes 33 and 34.
                    case 31: // cnxColPlateBoltHT
                        if (IsActive(86))
                            return new EditionVariableData(86, LanguageStrings.LanguageReport.Description(ColumnPlateBoltsBoltHT), null, null);
                        break;
                    case 32: // cnxColPlateBoltVertSlot
                        if (IsActive(87))
                            return new EditionVariableData(87, LanguageStrings.LanguageReport.Description(ColumnPlateBoltsBoltVertSlot), null, null);
                        break;
                    // Code 56 reports ID 88, the ColEndPlateTp thickness, converted and formatted
                    // like the other lengths.
                    case 56:

                        if (IsActive(88))
                            return new EditionVariableData(88, ColEndPlateTp.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 37: // cnxColWeld
                        if (IsActive(89))
                            return new EditionVariableData(89, ColumnWeld, null, null);
                        break;

                    #region cnxBEplateBeToph - bottom
                    // Bottom codes 89, 93 and 90 each map to a single ID, with no fallback ID as
                    // in top codes 87, 88 and 92.
                    case 89: // cnxBEplateBeToph
                        if (IsActive(97))
                            return new EditionVariableData(97, InnerBottomBoltBeamFlangeDistance.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 93:
                        if (IsActive(98))
                            return new EditionVariableData(98, InnerBottomBoltSpaV.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    #endregion
                    #region cnxBEplateBetov - bottom
                    case 90: // cnxBEplateBetov
                        if (IsActive(99))
                            return new EditionVariableData(99, OuterBottomBeamFlangeDistance.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    #endregion
                    #region cnxEPlateBetoh - bottom
                    case 97: // cnxEPlateBetoh
                        if (IsActive(102))
                            return new EditionVariableData(102, InnerHaunchBoltBeamFlangeDistance.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    #endregion
                    #region haunch bolts - bottom
                    // This code and 98 below report the haunch bolt spacing and the outer haunch
                    // bolt flange distance for IDs 103 and 104.
                    case 99:
                        if (IsActive(103))
                            return new EditionVariableData(103, InnerHaunchBoltSpaV.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 98:
                        if (IsActive(104))
                            return new EditionVariableData(104, OuterHaunchBoltBeamFlangeDistance.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    #endregion
                    case 67: // cnxStiffenerLs
                        if (IsActive(116))
                            return new EditionVariableData(116, Ls.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 68: // cnxStiffenerBs
                        if (IsActive(117))
                            return new EditionVariableData(117, Bs.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 69: // cnxStiffenerCc
                        if (IsActive(118))
                            return new EditionVariableData(118, CcLength.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 66: // cnxStiffenerTs
                        if (IsActive(120))
                            return new EditionVariableData(120, Ts.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    // Stiffener and web doubler welds use the same "/16" form as the beam flange
                    // and web welds.
                    case 70: // cnxStiffenerWeld
                        if (IsActive(124))
                            return new EditionVariableData(124, StiffenersWeldD.ToString(), null, "/16");
                        break;
                    case 71: // cnxWebDoublerTp
                        if (IsActive(129))
                            return new EditionVariableData(129, WebStiffenerTp.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 73: // cnxWebDoublerWeld
                        if (IsActive(135))
                            return new EditionVariableData(135, WebStiffenerWeldD.ToString(), null, "/16");
                        break;
                    // An unknown code throws ArgumentException, while a known code whose ID is
                    // inactive returns the invalid marker. Callers can tell the two apart only by
                    // catching the exception.
                    default:
                        throw new System.ArgumentException();
                }
                // Reached only through a break, so it means a known code whose ID is inactive at
                // that moment.
                return EditionVariableData.CreateAsInvalid();
            }
            else
            {
                throw new System.ArgumentException();
            }
        }

        /// <summary>
        /// ModelJoint must implement IModelJointBeamColumnFlange and ModelDesignParameters must
        /// implement IModelJointDesignSupportBeamMomentAISC. Otherwise the as casts give null and
        /// the first member access below throws NullReferenceException.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            IModelJointBeamColumnFlange modelJoint = ModelJoint as IModelJointBeamColumnFlange;
            IModelJointDesignSupportBeamMomentAISC modelDesignParameters = ModelDesignParameters as IModelJointDesignSupportBeamMomentAISC;

            // Design code, seismic settings and moment frame type are copied before any member
            // data, with no null checks on the design parameters.
            this.DesignCode = modelDesignParameters.DesignCode;
            this.SeismicProvisions = modelDesignParameters.ConsiderSeismicProvisions;
            this.SeismicLoadResistingSystem = modelDesignParameters.MomentFrameType;
            // HasOppositeConnection is read from the joint itself, so it is set even when
            // OppositeBeam is null and the Left fields keep their earlier values.
            this.HasOppositeConnection = modelJoint.HasOppositeConnection;

            // Every beam field has its own null guard. When Beam is null, no beam field changes;
            // the fields keep whatever they held before and are not reset.
            if (modelJoint.Beam != null) this.BeamType = modelJoint.Beam.MemberType;
            // Tapered and haunch values are copied only when their parameter objects exist. For a
            // plain beam, the tapered and haunch fields keep their prior values.
            if (modelJoint.Beam != null && modelJoint.Beam.TaperedMemberParameters != null) this.BeamSectionTapered = modelJoint.Beam.TaperedMemberParameters.SectionTapered;
            if (modelJoint.Beam != null) this.BeamSection = modelJoint.Beam.Section;
            if (modelJoint.Beam != null) this.BeamPlateMaterial = modelJoint.Beam.Material;
            // FromSample receives the raw model value together with the field's present value as
            // the sample, so each such field is read before it is overwritten.
            if (modelJoint.Beam != null && modelJoint.Beam.TaperedMemberParameters != null) this.BeamInitialDepth = Quantity.FromSample(modelJoint.Beam.TaperedMemberParameters.InitialDepth, this.BeamInitialDepth);
            if (modelJoint.Beam != null && modelJoint.Beam.TaperedMemberParameters != null) this.BeamFinalDepth = Quantity.FromSample(modelJoint.Beam.TaperedMemberParameters.FinalDepth, this.BeamFinalDepth);
            if (modelJoint.Beam != null) this.BeamLength = Quantity.FromSample(modelJoint.Beam.Length, this.BeamLength);
            if (modelJoint.Beam != null) this.SkewAngle = modelJoint.Beam.SkewAngle;
            if (modelJoint.Beam != null) this.SlopeAngle = modelJoint.Beam.SlopeAngle;
            if (modelJoint.Beam != null) this.BeamFlangePosition = modelJoint.Beam.FlangePosition;
            if (modelJoint.Beam != null && modelJoint.Beam.HaunchMemberParameters != null) this.HaunchSection = modelJoint.Beam.HaunchMemberParameters.HaunchSection;
            if (modelJoint.Beam != null && modelJoint.Beam.HaunchMemberParameters != null) this.HaunchInitialDepth = Quantity.FromSample(modelJoint.Beam.HaunchMemberParameters.InitialDepth, this.HaunchInitialDepth);
            if (modelJoint.Beam != null && modelJoint.Beam.HaunchMemberParameters != null) this.HaunchFinalDepth = Quantity.FromSample(modelJoint.Beam.HaunchMemberParameters.FinalDepth, this.HaunchFinalDepth);
            if (modelJoint.Beam != null && modelJoint.Beam.HaunchMemberParameters != null) this.HaunchLength = Quantity.FromSample(modelJoint.Beam.HaunchMemberParameters.Length, this.HaunchLength);
            // Gravity shear comes from the design parameters and is copied even when Beam is null.
            this.GravityPlasticHingeShear = Quantity.FromSample(modelDesignParameters.ShearBetweenPlasticHingesAtBeam, this.GravityPlasticHingeShear);

            // The opposite beam fills the Left fields. Unlike the main beam block, this one copies
            // the reduced section flag, the RBS values and the hinge location distance, but no
            // flange position.
            if (modelJoint.OppositeBeam != null) this.LeftBeamType = modelJoint.OppositeBeam.MemberType;
            if (modelJoint.OppositeBeam != null) this.LeftBeamSection = modelJoint.OppositeBeam.Section;
            if (modelJoint.OppositeBeam != null && modelJoint.OppositeBeam.TaperedMemberParameters != null) this.LeftBeamSectionTapered = modelJoint.OppositeBeam.TaperedMemberParameters.SectionTapered;
            if (modelJoint.OppositeBeam != null) this.LeftBeamMaterial = modelJoint.OppositeBeam.Material;
            if (modelJoint.OppositeBeam != null && modelJoint.OppositeBeam.TaperedMemberParameters != null) this.LeftBeamInitialDepth = Quantity.FromSample(modelJoint.OppositeBeam.TaperedMemberParameters.InitialDepth, this.LeftBeamInitialDepth);
            if (modelJoint.OppositeBeam != null && modelJoint.OppositeBeam.TaperedMemberParameters != null) this.LeftBeamFinalDepth = Quantity.FromSample(modelJoint.OppositeBeam.TaperedMemberParameters.FinalDepth, this.LeftBeamFinalDepth);
            if (modelJoint.OppositeBeam != null) this.LeftBeamLength = Quantity.FromSample(modelJoint.OppositeBeam.Length, this.LeftBeamLength);
            if (modelJoint.OppositeBeam != null) this.LeftBeamSkewAngle= modelJoint.OppositeBeam.SkewAngle;
            if (modelJoint.OppositeBeam != null) this.LeftBeamSlopeAngle = modelJoint.OppositeBeam.SlopeAngle;
            if (modelJoint.OppositeBeam != null && modelJoint.OppositeBeam.HaunchMemberParameters != null) this.LeftHaunchSection = modelJoint.OppositeBeam.HaunchMemberParameters.HaunchSection;
            if (modelJoint.OppositeBeam != null && modelJoint.OppositeBeam.HaunchMemberParameters != null) this.LeftHaunchInitialDepth = Quantity.FromSample(modelJoint.OppositeBeam.HaunchMemberParameters.InitialDepth, this.LeftHaunchInitialDepth);
            if (modelJoint.OppositeBeam != null && modelJoint.OppositeBeam.HaunchMemberParameters != null) this.LeftHaunchFinalDepth = Quantity.FromSample(modelJoint.OppositeBeam.HaunchMemberParameters.FinalDepth, this.LeftHaunchFinalDepth);
            if (modelJoint.OppositeBeam != null && modelJoint.OppositeBeam.HaunchMemberParameters != null) this.LeftHaunchLength = Quantity.FromSample(modelJoint.OppositeBeam.HaunchMemberParameters.Length, this.LeftHaunchLength);
            if (modelJoint.OppositeBeam != null) this.LeftIsRBS = modelJoint.OppositeBeam.HasReducedSection;
            // The three RBS values are taken only when ReducedSectionParameters exists, whatever
            // HasReducedSection says. A beam with no parameters object leaves LeftRBSa, LeftRBSb
            // and LeftRBSc unchanged.
            if (modelJoint.OppositeBeam != null && modelJoint.OppositeBeam.ReducedSectionParameters != null) this.LeftRBSa = Quantity.FromSample(modelJoint.OppositeBeam.ReducedSectionParameters.DistanceToTheStart, this.LeftRBSa);
            if (modelJoint.OppositeBeam != null && modelJoint.OppositeBeam.ReducedSectionParameters != null) this.LeftRBSb = Quantity.FromSample(modelJoint.OppositeBeam.ReducedSectionParameters.Length, this.LeftRBSb);
            if (modelJoint.OppositeBeam != null && modelJoint.OppositeBeam.ReducedSectionParameters != null) this.LeftRBSc = Quantity.FromSample(modelJoint.OppositeBeam.ReducedSectionParameters.Depth, this.LeftRBSc);
            if (modelJoint.OppositeBeam != null) this.LeftHingeLocationDistance = Quantity.FromSample(modelJoint.OppositeBeam.HingeLocationDistance, this.LeftHingeLocationDistance);
            // Opposite beam shear is copied from the design parameters unconditionally, like the
            // main beam shear above.
            this.LeftGravityPlasticHingeShear = Quantity.FromSample(modelDesignParameters.ShearBetweenPlasticHingesAtOppositeBeam, this.LeftGravityPlasticHingeShear);

            // Column fields use the same per-field guard. ColumnEnd receives the column's IsTop
            // flag.
            if (modelJoint.Column != null) this.SupportSection = modelJoint.Column.Section;
            if (modelJoint.Column != null) this.SupportMaterial = modelJoint.Column.Material;
            if (modelJoint.Column != null) this.ColumnEnd = modelJoint.Column.IsTop;
            if (modelJoint.Column != null) this.SupportFlangePosition = modelJoint.Column.FlangePosition;
        }


        #endregion

        #region "MVC"
        /// <summary>
        /// The flange predicates are keyed by BEPlateType, BeamType and BoltColumns, and no two
        /// share a key. Example: BeamToColumnFlange, BEPlateType Both, IShape and BoltColumns 2
        /// make this one true and every other flange predicate false. The tapered and haunched ones
        /// need another BeamType, and the 4Col ones need BoltColumns 4.
        /// </summary>
        public bool cnxExtEPlateAISCFlush_Visible()
        {
            return PlateBehaviour == MEPConnectionDesignType.BeamToColumnFlange &&
                BEPlateType == ExtendedPlateConfiguration.Both &&
                BeamType == MemberSectionType.IShape &&
                BoltColumns == 2;
        }
        /// <summary>
        /// ExtendedTop selects this one-way top variant; ExtendedBottom and ExtendedBoth select the
        /// next two.
        /// </summary>
        public bool cnxExtEPlateAISCOneWayTop_Visible()
        {
            return PlateBehaviour == MEPConnectionDesignType.BeamToColumnFlange &&
                BEPlateType == ExtendedPlateConfiguration.ExtendedTop &&
                BeamType == MemberSectionType.IShape &&
                BoltColumns == 2;
        }
        public bool cnxExtEPlateAISCOneWayBottom_Visible()
        {
            return PlateBehaviour == MEPConnectionDesignType.BeamToColumnFlange &&
                BEPlateType == ExtendedPlateConfiguration.ExtendedBottom &&
                BeamType == MemberSectionType.IShape &&
                BoltColumns == 2;
        }
        public bool cnxExtEPlateAISCBothWay_Visible()
        {
            return PlateBehaviour == MEPConnectionDesignType.BeamToColumnFlange &&
                BEPlateType == ExtendedPlateConfiguration.ExtendedBoth &&
                BeamType == MemberSectionType.IShape &&
                BoltColumns == 2;
        }
        public bool cnxExtEPlateHSSDP_Visible()
        {
            return PlateBehaviour == MEPConnectionDesignType.BeamToColumnWeb &&
                BeamType == MemberSectionType.IShape &&
                MatchesShape(SupportSection, SectionShapes.HSS_RECT) &&
                FourBoltsEndPlate == MEPBoltConfiguration.Four;
        }
        public bool cnxExtEPlateCol4_Visible()
        {
            return PlateBehaviour == MEPConnectionDesignType.BeamToColumnWeb &&
                BeamType == MemberSectionType.IShape &&
                MatchesShape(SupportSection, SectionShapes.I) &&
                FourBoltsEndPlate == MEPBoltConfiguration.Four &&
                BoltColumns == 2;
        }
        /// <summary>
        /// The eight-bolt web variant tests only the bolt configuration and BoltColumns, not the
        /// support shape, so any support section passes.
        /// </summary>
        public bool cnxExtEPlateCol8_Visible()
        {
            return PlateBehaviour == MEPConnectionDesignType.BeamToColumnWeb &&
                BeamType == MemberSectionType.IShape &&
                FourBoltsEndPlate == MEPBoltConfiguration.Eight &&
                BoltColumns == 2;
        }
        // tapered
        public bool cnxMEPTaperedAISCFlush_Visible()
        {
            return PlateBehaviour == MEPConnectionDesignType.BeamToColumnFlange &&
                BEPlateType == ExtendedPlateConfiguration.Both &&
                BeamType == MemberSectionType.Tapered &&
                BoltColumns == 2;
        }
        public bool cnxMEPTaperedAISCOneWayTop_Visible()
        {
            return PlateBehaviour == MEPConnectionDesignType.BeamToColumnFlange &&
                BEPlateType == ExtendedPlateConfiguration.ExtendedTop &&
                BeamType == MemberSectionType.Tapered &&
                BoltColumns == 2;
        }
        public bool cnxMEPTaperedAISCOneWayBottom_Visible()
        {
            return PlateBehaviour == MEPConnectionDesignType.BeamToColumnFlange &&
                BEPlateType == ExtendedPlateConfiguration.ExtendedBottom &&
                BeamType == MemberSectionType.Tapered &&
                BoltColumns == 2;
        }
        public bool cnxMEPTaperedAISCBothWay_Visible()
        {
            return PlateBehaviour == MEPConnectionDesignType.BeamToColumnFlange &&
                BEPlateType == ExtendedPlateConfiguration.ExtendedBoth &&
                BeamType == MemberSectionType.Tapered &&
                BoltColumns == 2;
        }
        // haunched
        public bool cnxMEPHaunchedAISCFlush_Visible()
        {
            // Haunched beams follow the same pattern, keyed on MemberSectionType.Haunched.
            return PlateBehaviour == MEPConnectionDesignType.BeamToColumnFlange &&
                BEPlateType == ExtendedPlateConfiguration.Both &&
                BeamType == MemberSectionType.Haunched &&
                BoltColumns == 2;
        }
        public bool cnxMEPHaunchedAISCOneWayTop_Visible()
        {
            return PlateBehaviour == MEPConnectionDesignType.BeamToColumnFlange &&
                BEPlateType == ExtendedPlateConfiguration.ExtendedTop &&
                BeamType == MemberSectionType.Haunched &&
                BoltColumns == 2;
        }
        public bool cnxMEPHaunchedAISCOneWayBottom_Visible()
        {
            return PlateBehaviour == MEPConnectionDesignType.BeamToColumnFlange &&
                BEPlateType == ExtendedPlateConfiguration.ExtendedBottom &&
                BeamType == MemberSectionType.Haunched &&
                BoltColumns == 2;
        }
        public bool cnxMEPHaunchedAISCBothWay_Visible()
        {
            return PlateBehaviour == MEPConnectionDesignType.BeamToColumnFlange &&
                BEPlateType == ExtendedPlateConfiguration.ExtendedBoth &&
                BeamType == MemberSectionType.Haunched &&
                BoltColumns == 2;
        }
        // 4 column
        public bool cnxExtEPlateAISCFlush4Col_Visible()
        {
            // The four-bolt-column versions repeat the two-column tests with BoltColumns 4. A
            // BoltColumns value other than 2 or 4 makes every predicate here false except the HSS
            // web one.
            return PlateBehaviour == MEPConnectionDesignType.BeamToColumnFlange &&
                BEPlateType == ExtendedPlateConfiguration.Both &&
                BeamType == MemberSectionType.IShape &&
                BoltColumns == 4;
        }
        public bool cnxExtEPlateAISCOneWayTop4Col_Visible()
        {
            return PlateBehaviour == MEPConnectionDesignType.BeamToColumnFlange &&
                BEPlateType == ExtendedPlateConfiguration.ExtendedTop &&
                BeamType == MemberSectionType.IShape &&
                BoltColumns == 4;
        }
        public bool cnxExtEPlateAISCOneWayBottom4Col_Visible()
        {
            return PlateBehaviour == MEPConnectionDesignType.BeamToColumnFlange &&
                BEPlateType == ExtendedPlateConfiguration.ExtendedBottom &&
                BeamType == MemberSectionType.IShape &&
                BoltColumns == 4;
        }
        public bool cnxExtEPlateAISCBothWay4Col_Visible()
        {
            return PlateBehaviour == MEPConnectionDesignType.BeamToColumnFlange &&
                BEPlateType == ExtendedPlateConfiguration.ExtendedBoth &&
                BeamType == MemberSectionType.IShape &&
                BoltColumns == 4;
        }
        public bool cnxExtEPlateCol4_4Col_Visible()
        {
            return PlateBehaviour == MEPConnectionDesignType.BeamToColumnWeb &&
                BeamType == MemberSectionType.IShape &&
                MatchesShape(SupportSection, SectionShapes.I) &&
                FourBoltsEndPlate == MEPBoltConfiguration.Four &&
                BoltColumns == 4;
        }
        /// <summary>
        /// Like the two-column eight-bolt web variant, this has no support shape test.
        /// </summary>
        public bool cnxExtEPlateCol8_4Col_Visible()
        {
            return PlateBehaviour == MEPConnectionDesignType.BeamToColumnWeb &&
                BeamType == MemberSectionType.IShape &&
                FourBoltsEndPlate == MEPBoltConfiguration.Eight &&
                BoltColumns == 4;
        }
        // tapered
        public bool cnxMEPTaperedAISCFlush4Col_Visible()
        {
            // Tapered four-column variants mirror the tapered two-column ones with BoltColumns 4.
            return PlateBehaviour == MEPConnectionDesignType.BeamToColumnFlange &&
                BEPlateType == ExtendedPlateConfiguration.Both &&
                BeamType == MemberSectionType.Tapered &&
                BoltColumns == 4;
        }
        public bool cnxMEPTaperedAISCOneWayTop4Col_Visible()
        {
            return PlateBehaviour == MEPConnectionDesignType.BeamToColumnFlange &&
                BEPlateType == ExtendedPlateConfiguration.ExtendedTop &&
                BeamType == MemberSectionType.Tapered &&
                BoltColumns == 4;
        }
        public bool cnxMEPTaperedAISCOneWayBottom4Col_Visible()
        {
            return PlateBehaviour == MEPConnectionDesignType.BeamToColumnFlange &&
                BEPlateType == ExtendedPlateConfiguration.ExtendedBottom &&
                BeamType == MemberSectionType.Tapered &&
                BoltColumns == 4;
        }
        public bool cnxMEPTaperedAISCBothWay4Col_Visible()
        {
            return PlateBehaviour == MEPConnectionDesignType.BeamToColumnFlange &&
                BEPlateType == ExtendedPlateConfiguration.ExtendedBoth &&
                BeamType == MemberSectionType.Tapered &&
                BoltColumns == 4;
        }
        // haunched
        public bool cnxMEPHaunchedAISCFlush4Col_Visible()
        {
            // A haunched beam with BoltColumns 4 makes a flange predicate true only when
            // BEPlateType is Both.
            return PlateBehaviour == MEPConnectionDesignType.BeamToColumnFlange &&
                BEPlateType == ExtendedPlateConfiguration.Both &&
                BeamType == MemberSectionType.Haunched &&
                BoltColumns == 4;
        }
        #endregion
    }
}
