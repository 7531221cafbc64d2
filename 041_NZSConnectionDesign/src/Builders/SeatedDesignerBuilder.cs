/*
 * Builds a seated beam connection design from a flange angles joint and writes the optimized sizes
 * back. CreateDesigner first makes a SeatedConnectorDesign from the beam, support and geometric
 * limit info. It then adds either an angle seat or a tee seat, chosen by ConnectorType. An angle
 * seat gets an optional stiffener and either bolts or welds to the support, chosen by
 * SupportConnectionType. A handler added to AfterOptimization copies the results onto the joint,
 * branching on ConnectorType as it stands when the handler runs.
 */
using NZSConnectionDesign.NZS3404_1997.Design.SeatedConnector;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using NZSConnectionDesign.Loads;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;

namespace NZSConnectionDesign.Builders
{
    internal class SeatedDesignerBuilder
    {
        private readonly DesignCodeNZS m_designCode;
        private readonly FlangeAnglesJoint m_joint;
        private readonly ConnectionDesigner m_designer;
        private readonly DesignParametersNZS m_designParameters;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly SupportBeamDesignLoadsShearConnectionsNZS m_designLoads;
        /// <summary>
        /// Passed unchanged as the last argument of SeatedConnectorDesign.
        /// </summary>
        private int m_location;

        private BeamInfo BeamDesignInfo()
        {
            // The boolean is true only for a CenteredFarApart built-up flange position; every
            // other position gives false.
            return new BeamInfo(m_joint.BeamSection, m_joint.Setback, m_joint.BeamFlangePosition == BuiltUpIFlangePosition.CenteredFarApart, m_joint.BeamMaterial);
        }

        private SupportInfo SupportDesignInfo()
        {
            // Two flags: whether the support's flange position is CenteredFarApart, and whether
            // the beam frames into a column web (BeamToColumnWeb).
            return new SupportInfo(m_joint.SupportMaterial, m_joint.SupportSection, m_joint.SupportFlangePosition == BuiltUpIFlangePosition.CenteredFarApart, m_joint.SupportPositionType == JointType.BeamToColumnWeb);
        }
        private AngleDesignInfo AngleDesignInfo()
        {
            return new AngleDesignInfo(m_joint.SeatAngleMaterial, m_joint.AngleShortSideOnBeam);
        }

        private BoltGroupDesignInfo BoltsDesignInfo()
        {
            return new BoltGroupDesignInfo(m_joint.SupportBolts, m_joint.SupportBoltsSpaV, m_joint.SupportBoltsSpaH);
        }
        private HoleInfo AngleHoleDesignInfo()
        {
            return new HoleInfo(m_joint.AngleSupportBoltsLeH, m_joint.AngleSupportBoltsLeV, m_joint.AngleSupportBoltsVertSlot,
                m_joint.AngleSupportBoltsHoleType);
        }
        private HoleInfo SupportHoleDesignInfo()
        {
            // Horizontal edge distance on the support: the support's ConnectedWidth less the
            // horizontal bolt spacing, split over both sides. For example, a width of 200 and
            // spacing of 140 give (200 - 140) / 2 = 30. A spacing wider than the width gives a
            // negative value.
            var tfSup = (SupportDesignInfo().ConnectedWidth - m_joint.SupportBoltsSpaH) / 2;
            // The support's vertical edge distance takes MathEx.INFINITE instead of a joint value.
            var leV = MathEx.INFINITE;
            return new HoleInfo(tfSup, leV, m_joint.SupportBoltsVertSlot, m_joint.SupportBoltsHoleType);
        }
        private TeeDesignInfo TeeDesignInfo()
        {
            var teePlateInfo = new TeeDesignInfo(m_joint.TeeSeatPlateWidth, m_joint.TeeSeatPlateLength,
                m_joint.TeeSeatPlateThickness, m_joint.SeatAngleMaterial);
            return teePlateInfo;
        }
        private WeldDesignInfo WeldDesignInfo()
        {
            return new WeldDesignInfo(m_joint.SupportWeld);
        }
        private RGeometricLimits GeometricLimits()
        {
            // GetLimits fills six outputs, which go into RGeometricLimits in the same order.
            m_joint.GetLimits(out var depMember, out var lcDist, out var boltsManufacturerDist,
                out var maxHorBoltsDist, out  var setback, out var copeDims);

            var geometricLimits = new RGeometricLimits(depMember, lcDist, boltsManufacturerDist, maxHorBoltsDist,
                setback, copeDims);

            return geometricLimits;
        }
        public SeatedDesignerBuilder(FlangeAnglesJoint joint, SupportBeamDesignLoadsShearConnectionsNZS designLoads,
            ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeNZS designCode, DesignParametersNZS designParameters, int location)
        {
            m_joint = joint;
            m_designLoads = designLoads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_designParameters = designParameters;
            m_location = location;
        }
        public IDesign CreateDesigner()
        {
            // The two null arguments are left empty at this point. The seat and its bolts or welds
            // are added by the Assign calls below, before the design is returned.
            var design = new SeatedConnectorDesign(m_designLoads, m_designer, m_optimizer, m_designCode,
                BeamDesignInfo(), SupportDesignInfo(), m_joint.SupportPositionType, GeometricLimits(), null, null, m_location);

            // Any connector type other than Angle is built as a tee seat.
            if (m_joint.ConnectorType == SeatConnectorType.Angle)
            {
                design.AssignAngleSeat( AngleDesignInfo(), m_joint.SeatAngleSection);

                if (m_joint.HasAngleStiffener)
                    design.IncludeAngleStiffener(m_joint.StiffenerThickness, m_joint.SeatStiffenerMaterial,
                        new WeldDesignInfo(m_joint.SeatStiffenerWeldToPlate), m_joint.SeatStiffenerWeldSize);

                // Only the Bolted type gets bolts. Every other support connection type welds the
                // angle to the support, using the support weld and AngleLengthWhenWelded.
                if (m_joint.SupportConnectionType == ConnectionTypes.Bolted)
                    design.AssignBoltsOnAngleSupport(BoltsDesignInfo(),
                        AngleHoleDesignInfo(), SupportHoleDesignInfo(), m_joint.SupportBoltsNrow);
                else
                {
                    design.AssignAngleWelds(WeldDesignInfo(), m_joint.AngleLengthWhenWelded,
                        m_joint.SupportWeldSize);
                }
            }
            else
            {
                // The tee seat takes the support weld for the tee and the stiffener weld to the
                // plate. The joint's vertical plate thickness and depth are passed in, and the
                // handler below writes both back after optimization.
                design.AssignTeeSeat(TeeDesignInfo(), WeldDesignInfo(), m_joint.SupportWeldSize, m_joint.TeePlateVerticalThickness,
                     new WeldDesignInfo(m_joint.SeatStiffenerWeldToPlate), m_joint.SeatStiffenerWeldSize, m_joint.TeePlateVerticalDepth);
            }

            // += adds to any handler the design already has rather than replacing it.
            design.AfterOptimization += () =>
            {
                // The angle branch writes back the section, welded length, bolt rows and stiffener
                // weld size.
                if (m_joint.ConnectorType == SeatConnectorType.Angle)
                {
                    m_joint.SeatAngleSection = design.AngleSection;
                    m_joint.AngleLengthWhenWelded = design.AngleWeldedLength;
                    m_joint.SupportBoltsNrow = design.BoltRows;
                    m_joint.SeatStiffenerWeldSize = design.StiffenerWeldSize;
                }
                else
                {
                    m_joint.TeePlateVerticalDepth = design.PlateVerticalDepth;
                    // The tee's vertical plate thickness comes from the design's
                    // StiffenerThickness, the same value written to StiffenerThickness just below
                    // for both seat types.
                    m_joint.TeePlateVerticalThickness = design.StiffenerThickness;
                }
                m_joint.SupportWeldSize = design.WeldSize;
                m_joint.StiffenerThickness = design.StiffenerThickness;
            };

            return design;
        }
    }
}
