using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using ASConnectionDesign.AS4100_1998.DesignCode;
using ASConnectionDesign.Loads;
using ASConnectionDesign.AS4100_1998.Design;
using ASConnectionDesign.AS4100_1998.Design.WebSidePlate;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Elements;
namespace ASConnectionDesign.Builders
{
    /// <summary>
    /// Holds no design state of its own, and each CreateDesigner call reads the joint's current
    /// values.
    /// </summary>
    class WebSidePlateDesignerBuilder
    {
        #region Fields



        readonly DesignCodeAS m_designCode;
        readonly SinglePlateJoint m_joint;
        readonly ConnectionDesigner m_designer;
        readonly DesignParametersAS m_designParameters;
        readonly SteelFrameConnectionOptimizer m_optimizer;
        readonly SupportBeamDesignLoadsShearConnectionsAS m_designLoads;
        /// <summary>
        /// Forwarded to the CopedBeamDesign constructor; the WebSidePlateDesign constructor
        /// receives a literal 0 instead.
        /// </summary>
        int m_location;

        #endregion

        #region Methods

        #region Builders All Joints

        /// <summary>
        /// Creates the web side plate design input.
        /// </summary>
        private WebSidePlateDesignInfo CreatePlateDesignInfo()
        {


            // Only the weld's Fexx value is taken from SinglePlateWeld, and the last argument is
            // always false.
            return new WebSidePlateDesignInfo(
                m_joint.Material,
                 m_joint.SinglePlateLeV,
                 m_joint.SinglePlateLeH,
                 m_joint.DistTopEdge,
                 m_joint.DistTopGirder,
                 m_joint.SinglePlateWeld.Fexx,
                 m_joint.SinglePlateHoleType,
                 m_joint.SinglePlateVertSlot,
                    m_joint.PosOfConnection,
                    m_joint.SinglePlateComponentType,
                    false);
        }

        private BeamDesignInfo CreateBeamDesignInfo()
        {
            // Returned as is when the section shape is neither BuiltupI nor I.
            BeamDesignInfo beamInfo = new BeamDesignInfo();
            if (m_joint.BeamSection.Shape == SectionShapes.BuiltupI)
            { SectionIInfo secInfo = new SectionIInfo(m_joint.BeamSection, m_joint.BeamFlangePosition); 
           
                BeamDimensionsInfo dimensions = new BeamDimensionsInfo(
                    secInfo.d, secInfo.bfTop, secInfo.bfBot, secInfo.tfTop, secInfo.tfBot, secInfo.kTop, secInfo.kBot, secInfo.k1,
                    secInfo.tw, secInfo.T);

                BeamPropertiesInfo properties = new BeamPropertiesInfo(
                    SectionShapes.BuiltupI,
                    secInfo.Area,
                    secInfo.Ixx,
                    secInfo.SxxTop,
                    secInfo.SxxBot,
                    secInfo.Zxx);
                beamInfo = new BeamDesignInfo(m_joint.BeamMaterial, dimensions, properties, m_joint.SkewAngle,
                     m_joint.SlopeAngle, m_joint.BeamLeH, m_joint.BeamLeV, 0, 0, 0, m_joint.DistTopGirder,
                     m_joint.Setback, m_joint.BeamHoleType, m_joint.BeamVertSlot, m_joint.CenteredMembers);
            }
            else if (m_joint.BeamSection.Shape == SectionShapes.I)
            {

                BeamDimensionsInfo dimensions = new BeamDimensionsInfo(
                    m_joint.BeamSection.d, m_joint.BeamSection.bf, m_joint.BeamSection.bf, m_joint.BeamSection.tf, m_joint.BeamSection.tf,
                    m_joint.BeamSection.k, m_joint.BeamSection.k, m_joint.BeamSection.tw, m_joint.BeamSection.tw, m_joint.BeamSection.d - 2 * m_joint.BeamSection.k);

                // The single Sxx is used for both the top and bottom section modulus, consistent
                // with the symmetric treatment above.
                BeamPropertiesInfo properties = new BeamPropertiesInfo(
                    SectionShapes.I,
                    m_joint.BeamSection.Area,
                    m_joint.BeamSection.Ixx,
                    m_joint.BeamSection.Sxx,
                    m_joint.BeamSection.Sxx,
                    m_joint.BeamSection.Zxx);

                beamInfo = new BeamDesignInfo(m_joint.BeamMaterial, dimensions, properties, m_joint.SkewAngle,
                    m_joint.SlopeAngle, m_joint.BeamLeH, m_joint.BeamLeV, 0, 0, 0, m_joint.DistTopGirder,
                    m_joint.Setback, m_joint.BeamHoleType, m_joint.BeamVertSlot, m_joint.CenteredMembers);
            }
            return beamInfo;
        }



        private CopeInfo CreateCopeDesignInfo()
        {
            return new CopeInfo(m_joint.TopCopeDepth, m_joint.TopCopeLength, m_joint.BottomCopeDepth, m_joint.BottomCopeLength);
        }

        private SupportingMemberDesignInfo CreateSupportingMemberDesignInfo()
        {
            return new SupportingMemberDesignInfo(m_joint.SupportSection, m_joint.SupportMaterial, m_joint.BeamFlangePosition);
        }

        private BoltGroupDesignInfo CreateBoltDesignInfo()
        {
            // The first argument comes from GetSupportFaceToFirstLineOfBoltsDistance, so an
            // unsupported joint type throws here and stops CreateDesigner.
            return new BoltGroupDesignInfo(this.GetSupportFaceToFirstLineOfBoltsDistance(), m_joint.BoltsPlate.Diameter,
                m_joint.BoltsPlate.Area, m_joint.BoltsPlate.PitchOfThread, m_joint.SinglePlateSpaV, m_joint.SinglePlateSpaH,
                m_joint.BoltsPlate.MinimumPretension, m_joint.BoltsPlate.Grade);

        }

        private RGeometricLimits CreateGeometricLimits()
        {
            double tpMin;
            double tpMax;
            double leHMin;
            double leHMax;
            double lePlateVMin;
            double lePlateVMax;

            // The out values are plate thickness, horizontal edge distance and vertical plate edge
            // distance as min/max pairs, forwarded in the same order.
            m_joint.GetLimits(out tpMin, out tpMax, out leHMin, out leHMax, out lePlateVMin, out lePlateVMax);
            return new RGeometricLimits(tpMin, tpMax, leHMin, leHMax, lePlateVMin, lePlateVMax);
        }

        #endregion

        /// <summary>
        /// Creates the optimizable parameters.
        /// </summary>
        private WebSidePlateOptimizableDesignInfo CreateOptimizableParameters()
        {
            // These are the joint's current values, which serve as starting values. The
            // AfterOptimization handler in CreateDesigner writes the resulting ones back to the
            // same four joint properties.
            return new WebSidePlateOptimizableDesignInfo(
                m_joint.SinglePlateTp,
                m_joint.SinglePlateNcol,
                m_joint.SinglePlateNrow,
                m_joint.SinglePlateWeldSize
                );
        }

        #region Builders Cope Joints

        private CopedBeamDesignInfo CreateCopedBeamInfo()
        {
            // Returned as is when the section shape is neither BuiltupI nor I.
            CopedBeamDesignInfo copedBeamInfo = new CopedBeamDesignInfo();

            if (m_joint.BeamSection.Shape == SectionShapes.BuiltupI)
            {
                SectionIInfo secInfo = new SectionIInfo(m_joint.BeamSection, m_joint.BeamFlangePosition);

                // Unlike CreateBeamDesignInfo, the shape here comes from secInfo.Shape rather than
                // a fixed BuiltupI value.
                copedBeamInfo = new CopedBeamDesignInfo(
                        this.m_joint.BeamMaterial,
                        this.CreateCopeDesignInfo(),
                         new BeamDimensionsInfo(
                        secInfo.d,
                        secInfo.bfTop,
                        secInfo.bfBot,
                        secInfo.tfTop,
                        secInfo.tfBot,
                        secInfo.kTop,
                        secInfo.kBot,
                        secInfo.k1,
                        secInfo.tw,
                        secInfo.T),
                       new BeamPropertiesInfo(
                        secInfo.Shape,
                        secInfo.Area,
                        secInfo.Ixx,
                        secInfo.SxxTop,
                        secInfo.SxxBot,
                        secInfo.Zxx),
                        this.m_joint.SlopeAngle);

            }
            else if (m_joint.BeamSection.Shape == SectionShapes.I)
            {
                // Uses the same symmetric rolled-I mapping as CreateBeamDesignInfo, including tw
                // in the k1 slot and d - 2k as the last value.
                copedBeamInfo = new CopedBeamDesignInfo(
                     m_joint.BeamMaterial,
                     this.CreateCopeDesignInfo(),
                           new BeamDimensionsInfo(
                        this.m_joint.BeamSection.d,
                       this.m_joint.BeamSection.bf,
                         this.m_joint.BeamSection.bf,
                          this.m_joint.BeamSection.tf,
                         this.m_joint.BeamSection.tf,
                         this.m_joint.BeamSection.k,
                         this.m_joint.BeamSection.k,
                        this.m_joint.BeamSection.tw,
                        this.m_joint.BeamSection.tw,
                        this.m_joint.BeamSection.d - 2 * this.m_joint.BeamSection.k),
                        new BeamPropertiesInfo(
                       SectionShapes.I,
                        this.m_joint.BeamSection.Area,
                        this.m_joint.BeamSection.Ixx,
                        this.m_joint.BeamSection.Sxx,
                        this.m_joint.BeamSection.Sxx,
                        this.m_joint.BeamSection.Zxx),
                       this.m_joint.SlopeAngle);
            }

            return copedBeamInfo;
        }

        private CopedBeamDesign CreateCopedBeamDesign()
        {
            // Built from the support section depth and m_location, alongside the same loads,
            // designer and design code as the main design.
            return new CopedBeamDesign(m_designLoads, m_designer, m_designCode, CreateCopedBeamInfo(), m_joint.SupportPositionType,
                m_joint.SupportSection.Depth, m_location);
        }


        #endregion

        #region(Builders Specific Joints)


        private double GetSupportFaceToFirstLineOfBoltsDistance()
        {

            // Gives the distance from the support face to the first bolt line, measured through
            // DistanceBoltLineWeldLine.
            switch (this.m_joint.SupportPositionType)
            {
                case JointType.BeamToColumnWeb:
                case JointType.BeamToGirder:
                    {
                        // When the beam end sits inside the support, the distance is used
                        // directly. Otherwise it is shifted by half the top flange width minus
                        // half the web thickness. For example, bfTop 250, tw 10 and distance 60
                        // give 125 - 5 + 60 = 180.
                        if (this.m_joint.IsBeamEndInsideSupport)
                            return m_joint.DistanceBoltLineWeldLine;
                        else
                            return this.m_joint.SupportSection.bfTop / 2 - this.m_joint.SupportSection.tw / 2 + m_joint.DistanceBoltLineWeldLine;
                    }
                // A column-flange joint needs no offset and returns the bolt-line distance
                // unchanged.
                case JointType.BeamToColumnFlange: return this.m_joint.DistanceBoltLineWeldLine;
            }

            // Reached for any JointType not listed above.
            throw new ArgumentException();
        }

        #endregion



        #endregion Methods
        #region public


        public WebSidePlateDesignerBuilder(SinglePlateJoint joint,
            SupportBeamDesignLoadsShearConnectionsAS designLoads, ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer, DesignCodeAS designCode, DesignParametersAS designParameters,
            int location
            )
        {

            m_joint = joint;
            m_designLoads = designLoads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_designParameters = designParameters;
            m_location = location;

        }

        /// <summary>
        /// Builds every input first, so a helper that throws leaves no design and registers no
        /// handler.
        /// </summary>
        public IDesign CreateDesigner()
        {


            //joint
            WebSidePlateDesign webSidePlateDesign = new WebSidePlateDesign(
                m_designLoads, m_designer, m_optimizer, m_designCode,
                this.CreatePlateDesignInfo(), this.CreateBoltDesignInfo(),
                this.CreateBeamDesignInfo(), this.CreateCopeDesignInfo(), this.CreateSupportingMemberDesignInfo(),
                this.CreateOptimizableParameters(), this.CreateGeometricLimits(), m_joint.SupportPositionType,
                m_joint.CheckMembersCompatibility, m_joint.CheckConnectorFitInBeam, 0);

            // Each call creates a fresh coped beam design from the joint's current cope and beam
            // values.
            webSidePlateDesign.CopedBeamDesign = this.CreateCopedBeamDesign();

            // The handler captures webSidePlateDesign and m_joint, so each optimization overwrites
            // the same four joint properties that CreateOptimizableParameters read.
            webSidePlateDesign.AfterOptimization += delegate
            {
                m_joint.SinglePlateTp = webSidePlateDesign.PlateThickness;
                m_joint.SinglePlateNcol = webSidePlateDesign.BoltsColumns;
                m_joint.SinglePlateNrow = webSidePlateDesign.BoltsRows;
                m_joint.SinglePlateWeldSize = webSidePlateDesign.WeldSize;
            };

            return webSidePlateDesign;
        }
        #endregion public
    }


}
