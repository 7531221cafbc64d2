/*
 * Builds a CSA bearing pad design object from a bearing pad joint. Private helpers each read one
 * group of joint values (pad and end plate plates, beam, supporting member, support bolts, two
 * welds, optimizable sizes and geometric limits) into info objects. CreateDesigner passes these,
 * with the loads, designer, optimizer, code object and location held since construction, to
 * BearingPadDesign. The joint is both the source of the inputs and the target of the results: a
 * callback writes the optimized thicknesses and weld sizes back onto it. Each call to
 * CreateDesigner reads the joint's values as they are at that moment.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using CSAConnectionDesign.Loads;
using General.Core;
using General.DataRepository;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;

namespace CSAConnectionDesign.Builders
{
    using CSAConnectionDesign.CSAS16_2014.Design.BearingPad;

    using ElementDefinition = SteelFrameConnectionElements.Definitions.Elements;
    using CSADesign = CSAS16_2014.Design;

    /// <summary>
    /// Holds its dependencies in read-only fields and produces a design object only when
    /// CreateDesigner is called.
    /// </summary>
    internal class BearingPadDesignerBuilder
    {
        /// <summary>
        /// The same joint supplies every design input and receives the optimized sizes in the
        /// AfterOptimization callback.
        /// </summary>
        private readonly BearingPadJoint m_joint;

        private readonly SupportBeamDesignLoadsShearConnectionsCSA m_designLoads;

        private readonly ConnectionDesigner m_designer;

        private readonly SteelFrameConnectionOptimizer m_optimizer;

        private readonly DesignCodeCSA m_designCodeCSA;

        private readonly DesignParametersCSA m_designParameters;

        /// <summary>
        /// Not interpreted here; it is handed unchanged as the last argument of the
        /// BearingPadDesign constructor.
        /// </summary>
        private readonly int m_location;

        private SectionIInfo GetBeamSectionInfo()
        {
            return new SectionIInfo(m_joint.BeamSection, m_joint.BeamFlangePosition);
        }

        private ElementDefinition.RGeometricLimits GetConnectorLimits()
        {
            // The out values are passed to RGeometricLimits in the order they come back: top and
            // bottom minimum lengths, minimum width, then the same three maxima. Changing the
            // order on either side would swap limits.
            m_joint.GetLimits(out double minLengthT, out double minLengthB, out double minWidth, out double maxLengthT, out double maxLengthB, out double maxWidth);
            return new ElementDefinition.RGeometricLimits(minLengthT, minLengthB, minWidth, maxLengthT, maxLengthB, maxWidth);
        }

        private CSADesign.BearingPad.BoltGroupDesignInfo GetSupportBoltsDesignInfo()
        {
            // Every bolt value comes from the joint's end plate bolts, which are treated here as
            // the bolts to the support.
            return new CSADesign.BearingPad.BoltGroupDesignInfo(m_joint.EndPlateBoltsNcols, m_joint.EndPlateBolts.Diameter, m_joint.EndPlateBolts.Area,
                                                             m_joint.EndPlateBoltsSpaV, m_joint.EndPlateBoltsSpaH, m_joint.EndPlateBolts.Grade, m_joint.EndPlateBolts.WasherDiameter,
                                                             m_joint.EndPlateBolts.WidthAcrossCorners, m_joint.EndPlateBolts.PitchOfThread, m_joint.EndPlateBoltsDistanceToBeamFlange);
        }

        private CSADesign.BearingPad.SupportingMemberDesignInfo GetSupportDesignInfo()
        {
            return new CSADesign.BearingPad.SupportingMemberDesignInfo(m_joint.SupportSection, m_joint.SupportMaterial, m_joint.SupportFlangePosition);
        }

        private CSADesign.BearingPad.PlateDesignInfo GetBearingPadDesignInfo()
        {
            return new CSADesign.BearingPad.PlateDesignInfo(m_joint.BearingPadMaterial, m_joint.BearingPadLength, m_joint.BearingPadWidth, m_joint.BearingPadComponentType);
        }
        private CSADesign.BearingPad.PlateDesignInfo GetEndPlateDesignInfo()
        {
            // Unlike the bearing pad info, this overload also takes the distance from the beam
            // bottom flange to the end plate top.
            return new CSADesign.BearingPad.PlateDesignInfo(m_joint.EndPlateMaterial, m_joint.EndPlateLength, m_joint.EndPlateWidth, m_joint.BeamBottomFlangeToEndPlateTopDistance, m_joint.EndPlateComponentType);
        }

        private CSADesign.BearingPad.BeamInfo GetBeamDesignInfo()
        {
            return new CSADesign.BearingPad.BeamInfo(GetBeamSectionInfo(), m_joint.BeamMaterial, m_joint.BeamBottomFlangeToEndPlateTopDistance);
        }

        private CSADesign.BearingPad.WeldDesignInfo GetEndPlateWeldDesignInfo()
        {
            // The end plate weld uses the across-beam-flanges flag and passes false for the
            // pad-bottom flag. The pad weld below does the reverse.
            return new CSADesign.BearingPad.WeldDesignInfo(m_joint.EndPlateWeld, m_joint.EndPlateWeldAcrossBeamFlanges, false);
        }

        private CSADesign.BearingPad.WeldDesignInfo GetBearingPadWeldDesignInfo()
        {
            return new CSADesign.BearingPad.WeldDesignInfo(m_joint.BearingPadWeld, false, m_joint.BearingPadWeldAcrossPadBottom);
        }


        private CSADesign.BearingPad.BearingPadOptimizableDesignInfo GetOptimizableDesignInfo()
        {
            // These four sizes are the ones the optimizer may change, and the same four are copied
            // back to the joint after optimization.
            return new CSADesign.BearingPad.BearingPadOptimizableDesignInfo(m_joint.EndPlateThickness, m_joint.EndPlateWeldSize,
                                                                            m_joint.BearingPadThickness, m_joint.BearingPadWeldSize);
        }

        public BearingPadDesignerBuilder(BearingPadJoint joint, SupportBeamDesignLoadsShearConnectionsCSA designLoads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeCSA designCodeCSA, DesignParametersCSA designParameters, int location)
        {
            m_joint = joint;
            m_designLoads = designLoads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCodeCSA = designCodeCSA;
            m_designParameters = designParameters;
            m_location = location;
        }

        public IDesign CreateDesigner()
        {
            // Here ndInfo holds the bearing pad data and flangeInfo holds the end plate data. The
            // weld pair follows the same naming.
            CSADesign.BearingPad.PlateDesignInfo ndInfo = GetBearingPadDesignInfo();
            CSADesign.BearingPad.PlateDesignInfo flangeInfo = GetEndPlateDesignInfo();
            CSADesign.BearingPad.BeamInfo beamInfo = GetBeamDesignInfo();
            CSADesign.BearingPad.SupportingMemberDesignInfo supportInfo = GetSupportDesignInfo();
            CSADesign.BearingPad.BoltGroupDesignInfo boltsInfo = GetSupportBoltsDesignInfo();
            CSADesign.BearingPad.WeldDesignInfo flangeWeldInfo = GetEndPlateWeldDesignInfo();
            CSADesign.BearingPad.WeldDesignInfo ndWeldInfo = GetBearingPadWeldDesignInfo();

            // The end plate info and weld come before the bearing pad ones in this argument list,
            // which is the reverse of the order they were built in. Swapping them would give the
            // designer the wrong plate.
            CSADesign.BearingPad.BearingPadDesign designer = new CSADesign.BearingPad.BearingPadDesign(m_designLoads, m_designer, m_optimizer, m_designCodeCSA,
                                                                                                     flangeInfo, ndInfo, beamInfo, supportInfo, flangeWeldInfo, ndWeldInfo, boltsInfo, m_joint.SupportPositionType,
                                                                                                     GetOptimizableDesignInfo(), GetConnectorLimits(), new GetBooleanDelegate(m_joint.CheckMembersCompatibility), m_location);
            // The lambda captures both the designer and m_joint. After optimization it copies the
            // two thicknesses and two weld sizes from the designer onto the joint.
            designer.AfterOptimization = new AfterOptimizationEvent(() => { m_joint.EndPlateThickness = designer.EndPlateThickness;
                                                                            m_joint.BearingPadThickness = designer.BearingPadThickness;
                                                                            m_joint.EndPlateWeldSize = designer.EndPlateWeldSize;
                                                                            m_joint.BearingPadWeldSize = designer.BearingPadWeldSize; });
            return designer;
        }
    }
}
