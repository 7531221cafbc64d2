/*
 * Turns a seated-connection joint into a configured SeatedConnectorDesign and links the design's
 * optimized results back to that joint. The constructor only stores its collaborators.
 * CreateDesigner builds beam, support and geometric-limit inputs from the joint, creates the
 * design, then picks a seat. A SeatingAngle connector gets an angle seat, an optional stiffener,
 * and either bolts or welds to the support. Any other connector type gets a tee seat. An
 * AfterOptimization handler then copies the optimized sizes into the same joint instance, so the
 * joint changes whenever the design finishes optimizing.
 */
using ASConnectionDesign.Builders;
using ASConnectionDesign.AS4100_1998.Design.SeatedConnector;

using SteelFrameConnectionElements.Design;
using ASConnectionDesign.Loads;
using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Elements;
using ASConnectionDesign.AS4100_1998.DesignCode;
using MathExtensions;

namespace ASConnectionDesign.Builders
{
    /// <summary>
    /// Holds no design state of its own, and each CreateDesigner call reads the joint's current
    /// values.
    /// </summary>
    class SeatedDesignerBuilder
    {
        #region Fields



        readonly DesignCodeAS m_designCode;
        readonly FlangeAnglesJoint m_joint;
        readonly ConnectionDesigner m_designer;
        readonly DesignParametersAS m_designParameters;
        readonly SteelFrameConnectionOptimizer m_optimizer;
        readonly SupportBeamDesignLoadsShearConnectionsAS m_designLoads;
        /// <summary>
        /// Passed unchanged as the last argument of the SeatedConnectorDesign constructor.
        /// </summary>
        int m_location;

        #endregion
        #region private

        #region builders
        private BeamInfo BeamDesignInfo()
        {
            // The third argument is true only for the CenteredFarApart beam flange position; every
            // other position passes false.
            return new BeamInfo(
            m_joint.BeamSection,
            m_joint.Setback,
            m_joint.BeamFlangePosition == BuiltUpIFlangePosition.CenteredFarApart,
              m_joint.BeamMaterial);


        }

        private SupportInfo SupportDesignInfo()
        {
            // The two flags are true only for CenteredFarApart support flanges and only for a
            // beam-to-column-web joint.
            return new SupportInfo(
            m_joint.SupportMaterial,
            m_joint.SupportSection,
            m_joint.SupportFlangePosition == BuiltUpIFlangePosition.CenteredFarApart,
              m_joint.SupportPositionType == JointType.BeamToColumnWeb);

        }

        private AngleDesignInfo AngleDesignInfo()
        {
            return new AngleDesignInfo(
                m_joint.SeatAngleMaterial, m_joint.AngleShortSideOnBeam);
        }

        private BoltGroupDesignInfo BoltsDesignInfo()
        {
            return new BoltGroupDesignInfo(m_joint.SupportBolts, m_joint.SupportBoltsSpaV, m_joint.SupportBoltsSpaH);
        }
        private HoleInfo AngleHoleDesignInfo()
        {
            return new HoleInfo(
                m_joint.AngleSupportBoltsLeH, m_joint.AngleSupportBoltsLeV, m_joint.AngleSupportBoltsVertSlot,
                m_joint.AngleSupportBoltsHoleType);
        }

        private HoleInfo SupportHoleDesignInfo()
        {

            // Centres the bolt group across the support's connected width, so the edge distance is
            // half of what the horizontal spacing leaves over. For example, width 200 and spacing
            // 140 give (200 - 140) / 2 = 30.
            double left = (this.SupportDesignInfo().ConnectedWidth - m_joint.SupportBoltsSpaH) / 2;

            // MathEx.INFINITE is passed as the top edge distance, so no finite top edge is given
            // for the support holes.
            double top = MathEx.INFINITE;

            return new HoleInfo(left, top,
                m_joint.SupportBoltsVertSlot, m_joint.SupportBoltsHoleType);
        }


        private TeeDesignInfo TeeDesignInfo()
        {
            return new TeeDesignInfo(m_joint.TeeSeatPlateLength, m_joint.TeeSeatPlateThickness, m_joint.SeatAngleMaterial);

        }

        private WeldDesignInfo WeldDesignInfo()
        {
            return new WeldDesignInfo(m_joint.SupportWeld);

        }

        private RGeometricLimits GeometricLimits()
        {
            double seatMinWidth, seatMaxWidth;
            double seatMinLength, seatMaxLength;
            double extPlateMinWidth, extPlateMaxWidth;
            // GetLimits returns seat width, seat length and extension plate width as min/max
            // pairs, and they are passed on in the same order.
            m_joint.GetLimits(out seatMinWidth, out seatMaxWidth, out seatMinLength, out seatMaxLength, out extPlateMinWidth, out extPlateMaxWidth);

            return new RGeometricLimits(seatMinWidth, seatMaxWidth, seatMinLength, seatMaxLength, extPlateMinWidth, extPlateMaxWidth);

        }



        #endregion Builders




        #endregion

        #region public

        public SeatedDesignerBuilder(FlangeAnglesJoint joint, SupportBeamDesignLoadsShearConnectionsAS designLoads, ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer, DesignCodeAS designCode, DesignParametersAS designParameters, int location)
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


            //joint
            SeatedConnectorDesign design = new SeatedConnectorDesign(
                m_designLoads, m_designer, m_optimizer, m_designCode,
            this.BeamDesignInfo(), this.SupportDesignInfo(), m_joint.SupportPositionType,
            this.GeometricLimits(),
            null, null, m_location);

            // Only SeatingAngle takes the angle path; every other connector type is designed as a
            // tee seat.
            if (m_joint.ConnectorType == SeatConnectorType.SeatingAngle)
            {
                design.AssignAngleSeat(this.AngleDesignInfo(), m_joint.SeatAngleSection);
                if (m_joint.HasAngleStiffener)
                {
                    // The stiffener weld info is built from SeatStiffenerWeldToPlate, not from the
                    // support weld used elsewhere.
                    design.IncludeAngleStiffener(m_joint.StiffenerThickness,
                     m_joint.SeatStiffenerMaterial,
                       new WeldDesignInfo(m_joint.SeatStiffenerWeldToPlate), m_joint.SeatStiffenerWeldSize);
                }

                // Any support connection type other than Bolted falls to the welded branch, which
                // uses AngleLengthWhenWelded.
                if (m_joint.SupportConnectionType == ConnectionTypes.Bolted)
                {
                    design.AssignBoltsOnAngleSupport(this.BoltsDesignInfo(),
                       this.AngleHoleDesignInfo(), this.SupportHoleDesignInfo(),
                       m_joint.SupportBoltsNrow);
                }
                else
                {
                    design.AssignAngleWelds(this.WeldDesignInfo(), m_joint.AngleLengthWhenWelded, m_joint.SupportWeldSize);
                }
            }
            else
            {
                design.AssignTeeSeat(this.TeeDesignInfo(), this.WeldDesignInfo(), m_joint.SupportWeldSize,
                    m_joint.TeePlateVerticalThickness,
                   new WeldDesignInfo(m_joint.SeatStiffenerWeldToPlate), m_joint.SeatStiffenerWeldSize, m_joint.TeePlateVerticalDepth, m_joint.TeeSeatPlateWidth);
            }


            // The anonymous handler captures both design and m_joint, so optimized values are
            // written into the joint that built the design. Its branch is chosen again from the
            // joint's connector type when the event fires.
            design.AfterOptimization += delegate
            {

                if (m_joint.ConnectorType == SeatConnectorType.SeatingAngle)
                {
                    m_joint.SeatAngleSection = design.AngleSection;
                    m_joint.AngleLengthWhenWelded = design.AngleWeldedLength;
                    m_joint.SupportBoltsNrow = design.BoltRows;
                    m_joint.SeatStiffenerWeldSize = design.StiffenerWeldSize;
                }
                else
                {
                    m_joint.TeePlateVerticalDepth = design.PlateVerticalDepth;
                    // In the tee branch, the vertical plate thickness takes the design's
                    // StiffenerThickness.
                    m_joint.TeePlateVerticalThickness = design.StiffenerThickness;
                    m_joint.TeeSeatPlateWidth = design.PlateSeatWidth;
                }

                // Runs for both connector types, after the branch-specific values.
                m_joint.SupportWeldSize = design.WeldSize;
                m_joint.StiffenerThickness = design.StiffenerThickness;


            };

            return design;
        }
        #endregion public
    }
}
