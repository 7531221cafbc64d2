/*
 * Turns a single plate joint into a web-side plate design object. It reads the joint's plate,
 * bolts, weld, copes, beam and support into separate info records, then passes them to one
 * WebSidePlateDesign along with the loads, design code, optimizer and designer. The constructor
 * only stores references, and CreateDesigner is the entry point that calls the assembly methods.
 * The joint is shared state in both directions. It is read while the design is built. It is
 * written back by the AfterOptimization handler, so after that event the joint's plate thickness,
 * bolt columns, bolt rows and weld size hold the design's values.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using CSAConnectionDesign.CSAS16_2014.Design;
using CSAConnectionDesign.CSAS16_2014.Design.SinglePlate;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using System;

namespace CSAConnectionDesign.Builders
{
    /// <summary>
    /// Creates designer of the extended single plate connection
    /// </summary>
    internal class SinglePlateDesignerBuilder
    {
        /// <summary>
        /// Design code used to select the design methodology
        /// </summary>
        private readonly CSAS16_2014.DesignCode.DesignCodeCSA m_designCode;
        ///<summary>
        /// Reference to the connection configuration
        ///</summary>
        private readonly ConnectionDesignFramework.Joint.SinglePlateJoint m_joint;
        /// <summary>
        /// Reference to the designer, usually environment to interact with the User
        /// </summary>
        private readonly ConnectionDesigner m_designer;
        /// <summary>
        /// Design parameters 
        /// </summary>
        private readonly ConnectionDesignFramework.Joint.DesignParametersCSA m_designParameters;
        /// <summary>
        /// Connection optimizer
        /// </summary>
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        /// <summary>
        /// Actiing external forces
        /// </summary>
        private readonly Loads.IDesignLoadsShearConnectionsCSA m_designLoads;
        /// <summary>
        /// Define the position on connection for this plate
        /// </summary>
        private int m_location;

        /// <summary>
        /// Assembles information about a plate as web side connector
        /// </summary>
        private WebSidePlateDesignInfo CreatePlateDesignInfo()
        {
            // Every value here is read directly from the joint with no conversion. The trailing
            // false is passed unchanged into the plate info.
            return new WebSidePlateDesignInfo(
                this.m_joint.Material,
                this.m_joint.SinglePlateLeV,
                this.m_joint.SinglePlateLeH,
                this.m_joint.DistTopEdge,
                this.m_joint.DistTopGirder,
                this.m_joint.SinglePlateWeld.Fexx,
                this.m_joint.SinglePlateHoleType,
                this.m_joint.SinglePlateVertSlot,
                this.m_joint.PosOfConnection,
                false
                );
        }

        /// <summary>
        /// Assembles information about copes
        /// </summary>
        private CopeInfo CreateCopeDesignInfo()
        {
            return new CopeInfo(m_joint.TopCopeDepth,
                m_joint.TopCopeLength,
                m_joint.BottomCopeDepth,
                m_joint.BottomCopeLength
                );
        }

        /// <summary>
        /// Assembles information about the supporting element where connectors are attached
        /// </summary>
        private SupportDesignInfo CreateSupportIDesignInfo()
        {
            
            // The connector orientation is fixed to Vertical whatever the joint's support type.
            var supportInfo = new SupportIDesignInfo(
                m_joint.SupportSection,
                m_joint.SupportMaterial,
                m_joint.SupportFlangePosition,
                ConnectorPosition.Vertical
                );


            // The support section is passed twice: once inside the wrapped support info and once
            // directly.
            return new SupportDesignInfo(
                supportInfo,
                m_joint.SupportSection, 
                m_joint.SupportElementType);
        }

        /// <summary>
        /// Assembls information about bolts in the connection. Bolt properties are constant due to preglobal processing
        /// </summary>
        private BoltGroupDesignInfo CreateBoltDesignInfo()
        {
            
            // The first argument depends on the support position type and can throw for
            // unsupported types. The last argument is the edge distance computed by GetBeamLeH,
            // not the joint's own BeamLeH, which CreateBeamIDesignInfo uses instead.
            return new BoltGroupDesignInfo(
                GetSupportFaceToFirstLineOfBoltsDistance(),
                this.m_joint.BoltsPlate,
                m_joint.SinglePlateSpaV,
                m_joint.SinglePlateSpaH,
                GetBeamLeH()
                );
        }

        /// <summary>
        /// Creates limits for the connection geometry, they are not important for the user but could be 
        /// important for additional researchs
        /// </summary>
        private SteelFrameConnectionElements.Definitions.Elements.RGeometricLimits CreateGeometricLimits()
        {
            // GetLimits fills six values that are forwarded in the same order, so the two
            // parameter lists must stay aligned when either signature changes.
            this.m_joint.GetLimits(out double maxAbsOffset, out double minBeamLev, out double maxBeamLev, out double minSinglePlateLev, out double minSupportLev, out double maxSupportLev
                );
            return new SteelFrameConnectionElements.Definitions.Elements.RGeometricLimits(maxAbsOffset, minBeamLev, maxBeamLev, minSinglePlateLev, minSupportLev, maxSupportLev);
        }

        public SinglePlateDesignerBuilder(
            ConnectionDesignFramework.Joint.SinglePlateJoint joint,
            Loads.IDesignLoadsShearConnectionsCSA designLoads,
            ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer,
            CSAS16_2014.DesignCode.DesignCodeCSA designCode,
            ConnectionDesignFramework.Joint.DesignParametersCSA designParameters,
            int location
            )
        {
            // No argument is checked here. A null joint or other null input only surfaces when
            // CreateDesigner and its helpers read it, and location is handed to the design
            // unchanged.
            this.m_joint = joint;
            this.m_designLoads = designLoads;
            this.m_designer = designer;
            this.m_optimizer = optimizer;
            this.m_designCode = designCode;
            this.m_designParameters = designParameters;
            this.m_location = location;
        }

        /// <summary>
        /// Assembles information about dimensions that might be altered by the optimization
        /// </summary>
        WebSidePlateOptimizableDesignInfo CreateOptimizableParameters()
        {
            // These four joint values are the ones the optimizer may change. The AfterOptimization
            // handler in CreateDesigner writes exactly these four back, so adding an optimizable
            // value means updating both places.
            return new WebSidePlateOptimizableDesignInfo(
                m_joint.SinglePlateTp,
                m_joint.SinglePlateNcol,
                m_joint.SinglePlateNrow,
                m_joint.SinglePlateWeldSize
                );
        }

        /// <summary>
        /// Assembles the information about copes
        /// </summary>
        private CopeInfo CreateCopedInfo()
        {
            // Builds the same cope record as CreateCopeDesignInfo, from the same four joint
            // properties.
            return new CopeInfo(
                this.m_joint.TopCopeDepth,
                m_joint.TopCopeLength,
                m_joint.BottomCopeDepth,
                m_joint.BottomCopeLength
                );
        }

        /// <summary>
        /// Assembles information about coped of the beam 
        /// </summary>
        private CopedBeamDesignInfo CopedBeamInfo()
        {
            CopedBeamDesignInfo copedBeam = new CopedBeamDesignInfo();
            if (this.m_joint.BeamSection.Shape == SectionShapes.I)
            {
                // SectionIInfo resolves the top and bottom flange values using the beam's flange
                // position, so the separate top and bottom entries below can differ.
                SteelFrameConnectionElements.Design.SectionIInfo section = new SteelFrameConnectionElements.Design.SectionIInfo(m_joint.BeamSection, this.m_joint.BeamFlangePosition);
                copedBeam = new CopedBeamDesignInfo(
                    this.m_joint.BeamMaterial,
                    this.CreateCopeDesignInfo(),
                    new SectionDimensionsInfo(
                        section.d,
                        section.bfTop,
                        section.bfBot,
                        section.tfTop,
                        section.tfBot,
                        section.kTop,
                        section.kBot,
                        section.k1,
                        section.tw,
                        section.T
                        ),
                    new SectionPropertiesInfo(
                        section.Shape,
                        section.Area,
                        section.Ixx,
                        section.SxxTop,
                        section.SxxBot,
                        section.SyyTop,
                        section.SyyBot,
                        section.Zxx,
                        section.Zyy
                        ),
                    m_joint.SlopeAngle,
                    m_joint.Setback
                    );
            }
            else if (this.m_joint.BeamSection.Shape == SectionShapes.HSS_RECT)
            {
                copedBeam = new CopedBeamDesignInfo(
                    this.m_joint.BeamMaterial,
                    this.CreateCopeDesignInfo(),
                    new SectionDimensionsInfo(
                        this.m_joint.BeamSection.d,
                        this.m_joint.BeamSection.bf,
                        this.m_joint.BeamSection.bf,
                        this.m_joint.BeamSection.tf,
                        this.m_joint.BeamSection.tf,
                        this.m_joint.BeamSection.k,
                        this.m_joint.BeamSection.k,
                        this.m_joint.BeamSection.tw,
                        this.m_joint.BeamSection.tw,
                        this.m_joint.BeamSection.d - 2 * this.m_joint.BeamSection.k 
                        ),
                    new SectionPropertiesInfo(
                        SectionShapes.HSS_RECT,
                        m_joint.BeamSection.Area,
                        m_joint.BeamSection.Ixx,
                        m_joint.BeamSection.Sxx,
                        m_joint.BeamSection.Sxx,
                        m_joint.BeamSection.Syy,
                        m_joint.BeamSection.Syy,
                        m_joint.BeamSection.Zxx,
                        m_joint.BeamSection.Zyy
                        ),
                    m_joint.SlopeAngle,
                    m_joint.Setback
                    );
            }

            return copedBeam;
        }

        /// <summary>
        /// Returns the distance between the face of support and the first line of bolts
        /// </summary>
        private double GetSupportFaceToFirstLineOfBoltsDistance()
        {
            // The distance from the support face to the first bolt line depends on the support
            // position type.
            switch (m_joint.SupportPositionType)
            {
                case SteelFrameConnectionElements.JointType.BeamToGirder:
                case SteelFrameConnectionElements.JointType.GirderFlange:
                    // When the beam end sits inside the support, only the bolt-line-to-weld-line
                    // distance counts.
                    if (this.m_joint.IsBeamEndInsideSupport)
                    {
                        return m_joint.DistanceBoltLineWeldLine;
                    }
                    // Otherwise the offset from the web face to the flange edge is added. For
                    // example, bfTop = 200, tw = 10 and a distance of 60 give 100 - 5 + 60 = 155.
                    return m_joint.SupportSection.bfTop / 2d - m_joint.SupportSection.tw / 2d + m_joint.DistanceBoltLineWeldLine;
                case SteelFrameConnectionElements.JointType.BeamToColumnFlange:
                case SteelFrameConnectionElements.JointType.BeamToColumnWeb:
                    return m_joint.DistanceBoltLineWeldLine;
                default:
                    // Any other joint type throws, which aborts CreateBoltDesignInfo and therefore
                    // CreateDesigner.
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Reduces the bolt-line-to-weld-line distance by the setback projected along the skew
        /// angle. With a distance of 75, a setback of 12.7 and a skew of 0, the result is 62.3. At
        /// a skew of 60 degrees, cos = 0.5, so 75 - 25.4 = 49.6. As the skew nears 90 degrees the
        /// cosine nears zero and the subtracted term grows without bound.
        /// </summary>
        private double GetBeamLeH()
        {
            return m_joint.DistanceBoltLineWeldLine - m_joint.Setback / System.Math.Cos(MathEx.DegToRad(m_joint.SkewAngle));
        }

        /// <summary>
        /// Assembles information about weld sizes and arrangement
        /// </summary>
        private WebSidePlateWeldDesignInfo CreateWeldDesignInfo()
        {
            // The fillet arrangement is fixed to WebSidePlate. The joint's side, top and bottom
            // fillet settings choose which welds are included.
            return new WebSidePlateWeldDesignInfo(
                this.m_joint.SinglePlateWeld,
                FilletArrangeType.WebSidePlate,
                m_joint.SideFillet,
                m_joint.TopFillet,
                m_joint.BottomFillet
                );
        }

        /// <summary>
        /// Assembles information about beam
        /// </summary>
        private BeamDesignInfo CreateBeamIDesignInfo()
        {
            BeamDesignInfo beamDesignInfo = new BeamDesignInfo();
            if (this.m_joint.BeamSection.Shape == SectionShapes.I)
            {
                SteelFrameConnectionElements.Design.SectionIInfo section = new SteelFrameConnectionElements.Design.SectionIInfo(m_joint.BeamSection, this.m_joint.BeamFlangePosition);
                SectionDimensionsInfo sectionDimensionsInfo = new SectionDimensionsInfo(
                        section.d,
                        section.bfTop,
                        section.bfBot,
                        section.tfTop,
                        section.tfBot,
                        section.kTop,
                        section.kBot,
                        section.k1,
                        section.tw,
                        section.T
                    );
                SectionPropertiesInfo sectionPropertiesInfo = new SectionPropertiesInfo(
                        SectionShapes.I,
                        section.Area,
                        section.Ixx,
                        section.SxxTop,
                        section.SxxBot,
                        section.SyyTop,
                        section.SyyBot,
                        section.Zxx,
                        section.Zyy
                        );
                // The beam edge distances come straight from the joint's BeamLeH and BeamLeV. The
                // three literal zeros are passed as is.
                beamDesignInfo = new BeamDesignInfo(
                    this.m_joint.BeamMaterial,
                    sectionDimensionsInfo,
                    sectionPropertiesInfo,
                    m_joint.SkewAngle,
                    m_joint.SlopeAngle,
                    this.m_joint.BeamLeH,
                    this.m_joint.BeamLeV,
                    0,
                    0,
                    0,
                    this.m_joint.DistTopGirder,
                    this.m_joint.Setback,
                    this.m_joint.HorizontalEccentricity,
                    this.m_joint.BeamHoleType,
                    this.m_joint.BeamVertSlot,
                    this.m_joint.CenteredMembers
                    );
            }
            else if (this.m_joint.BeamSection.Shape == SectionShapes.HSS_RECT)
            {
                // Uses the same symmetric HSS mapping as CopedBeamInfo, including tw in the k1
                // slot and d - 2k as the last dimension.
                SectionDimensionsInfo sectionDimensionsInfo = new SectionDimensionsInfo(
                        this.m_joint.BeamSection.d,
                        this.m_joint.BeamSection.bf,
                        this.m_joint.BeamSection.bf,
                        this.m_joint.BeamSection.tf,
                        this.m_joint.BeamSection.tf,
                        this.m_joint.BeamSection.k,
                        this.m_joint.BeamSection.k,
                        this.m_joint.BeamSection.tw,
                        this.m_joint.BeamSection.tw,
                        this.m_joint.BeamSection.d - 2 * this.m_joint.BeamSection.k
                    );
                SectionPropertiesInfo sectionPropertiesInfo = new SectionPropertiesInfo(
                        SectionShapes.HSS_RECT,
                        m_joint.BeamSection.Area,
                        m_joint.BeamSection.Ixx,
                        m_joint.BeamSection.Sxx,
                        m_joint.BeamSection.Sxx,
                        m_joint.BeamSection.Syy,
                        m_joint.BeamSection.Syy,
                        m_joint.BeamSection.Zxx,
                        m_joint.BeamSection.Zyy
                    );
                beamDesignInfo = new BeamDesignInfo(
                    this.m_joint.BeamMaterial,
                    sectionDimensionsInfo,
                    sectionPropertiesInfo,
                    m_joint.SkewAngle,
                    m_joint.SlopeAngle,
                    this.m_joint.BeamLeH,
                    this.m_joint.BeamLeV,
                    0,
                    0,
                    0,
                    this.m_joint.DistTopGirder,
                    this.m_joint.Setback,
                    this.m_joint.HorizontalEccentricity,
                    this.m_joint.BeamHoleType,
                    this.m_joint.BeamVertSlot,
                    this.m_joint.CenteredMembers
                    );
            }

            return beamDesignInfo;
        }

        /// <summary>
        /// Assembles the extended single plate designer
        /// </summary>
        public ConnectionDesignFramework.Framework.IDesign CreateDesigner()
        {
            // C# evaluates these arguments left to right, so an exception from
            // CreateBoltDesignInfo for an unsupported joint type stops construction before the
            // later records are built. The two delegates are bound to the joint's methods, so each
            // check reads the joint's state at the moment the design invokes it, not when the
            // design is built.
            WebSidePlateDesign webSidePlateDesign = new WebSidePlateDesign(
                this.m_designLoads,
                this.m_designer,
                this.m_optimizer,
                this.m_designCode,
                CreatePlateDesignInfo(),
                CreateBoltDesignInfo(),
                CreateWeldDesignInfo(),
                CopedBeamInfo(),
                CreateBeamIDesignInfo(),
                CreateSupportIDesignInfo(),
                CreateOptimizableParameters(),
                CreateGeometricLimits(),
                m_joint.SupportPositionType,
                new GetBooleanDelegate(m_joint.CheckMembersCompatibility),
                new GetBooleanDelegate(m_joint.CheckConnectorFitInBeam),
                m_location
                );

            // The fit-in-girder check is attached only for beam-to-girder joints. For other types,
            // FitInGirderCheck keeps whatever default WebSidePlateDesign gives it.
            if (this.m_joint.SupportPositionType == JointType.BeamToGirder)
            {
                webSidePlateDesign.FitInGirderCheck = new GetBooleanDelegate(m_joint.CheckConnectorFitInGirder);
            }

            // The handler captures both the design and the joint. Each time the design raises
            // AfterOptimization, the chosen plate thickness, bolt columns, bolt rows and weld size
            // overwrite the joint's values, which CreateOptimizableParameters read as the starting
            // point.
            webSidePlateDesign.AfterOptimization += () =>
            {
                m_joint.SinglePlateTp = webSidePlateDesign.PlateThickness;
                m_joint.SinglePlateNcol = webSidePlateDesign.BoltsColumns;
                m_joint.SinglePlateNrow = webSidePlateDesign.BoltsRows;
                m_joint.SinglePlateWeldSize = webSidePlateDesign.WeldSize;
            };

            // The caller receives the design through the IDesign interface. The write-back handler
            // stays attached for the design's lifetime.
            return webSidePlateDesign;
        }
    }
}
