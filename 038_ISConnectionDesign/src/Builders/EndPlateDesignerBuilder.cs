/*
 * Assembles an EndPlateDesign for a simple end plate joint. Each Create method reads joint fields
 * into one design-info object. CreateDesigner passes those objects, together with the loads,
 * designer, optimizer, code and location, to the design. It also hooks AfterOptimization to copy
 * the optimized plate thickness, beam weld size and support bolt rows back into the same joint.
 * The joint is read when CreateDesigner runs and written when the design calls its hook.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ISConnectionDesign.IS800_07.Design;
using ISConnectionDesign.IS800_07.Design.EndPlate;
using ISConnectionDesign.IS800_07.DesignCode;
using ISConnectionDesign.Loads;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;

namespace ISConnectionDesign.Builders
{
    /// <summary>
    /// Builds an EndPlateDesign from a simple end plate joint (the part's other shear connection
    /// builders and the EN code's end plate builder do the same job), and writes the optimized plate
    /// thickness, beam weld size and support bolt rows back to the joint afterwards.
    /// </summary>
    class EndPlateDesignerBuilder
    {
        readonly SimpleEndPlateJoint m_joint;
        readonly SupportBeamDesignLoadsShearConnectionsIS m_designLoads;
        readonly ConnectionDesigner m_designer;
        readonly SteelFrameConnectionOptimizer m_optimizer;
        readonly DesignCodeIS m_designCode;
        readonly DesignParametersIS m_designParameters;
        readonly int m_location;

        EndPlateDesignInfo CreateEndPlateDesignInfo()
        {
            return new EndPlateDesignInfo(m_joint.Material, m_joint.EndPlateThickness, m_joint.EndPlateLength, m_joint.EndPlateWidth, m_joint.FullDepthEndPlate,
                m_joint.EndPlateSupportLeV, m_joint.EndPlateSupportLeH, m_joint.DistTopEdge, m_joint.InnerTopBoltBeamFlangeDistance,
                m_joint.FlushExtensionDistance, m_joint.EndPlateSupportHoleType, m_joint.EndPlateSupportVertSlot, m_joint.PosOfConnection);
        }

        BeamDesignInfo CreateBeamDesignInfo()
        {
            SectionDimensionsInfo dimensions = new SectionDimensionsInfo();
            SectionPropertiesInfo properties = new SectionPropertiesInfo();
            if (m_joint.BeamSection.Shape == SectionShapes.I)
            {
                // Top and bottom flange values come from SectionIInfo, built with
                // BeamFlangePosition.
                SectionIInfo section = new SectionIInfo(m_joint.BeamSection, m_joint.BeamFlangePosition);
                dimensions = new SectionDimensionsInfo(section.d, section.bfTop, section.bfBot, section.tfTop, section.tfBot, section.kTop, section.kBot, section.k1, section.tw, section.T);
                properties = new SectionPropertiesInfo(SectionShapes.I, section.Area, section.Ixx, section.Iyy, section.SxxTop, section.SxxBot, section.SyyTop, section.SyyBot, section.Zxx, section.Zyy);
            }
            else if (m_joint.BeamSection.Shape == SectionShapes.C)
            {
                // A channel is symmetric: top and bottom take the same flange values, and T is d - 2k.
                dimensions = new SectionDimensionsInfo(m_joint.BeamSection.d, m_joint.BeamSection.bf, m_joint.BeamSection.bf, m_joint.BeamSection.tf, m_joint.BeamSection.tf, m_joint.BeamSection.k, m_joint.BeamSection.k, m_joint.BeamSection.tw, m_joint.BeamSection.tw, m_joint.BeamSection.d - 2 * m_joint.BeamSection.k);
                // A single Sxx fills both the top and bottom x moduli, and Syy both y moduli. In
                // the dimensions above, tw fills the k1 slot as well as the tw slot. With d = 300
                // and k = 25, T is 300 - 50 = 250.
                properties = new SectionPropertiesInfo(SectionShapes.C, m_joint.BeamSection.Area, m_joint.BeamSection.Ixx, m_joint.BeamSection.Iyy, m_joint.BeamSection.Sxx, m_joint.BeamSection.Sxx, m_joint.BeamSection.Syy, m_joint.BeamSection.Syy, m_joint.BeamSection.Zxx, m_joint.BeamSection.Zyy);
            }
            // The end plate carries the bolts, so the beam takes no edge distances, setback or slot.
            return new BeamDesignInfo(m_joint.BeamMaterial, dimensions, properties, m_joint.SkewAngle, m_joint.SlopeAngle,
                0.0, 0.0, 0.0, m_joint.DistTopGirder, m_joint.HorizontalEccentricity, m_joint.CenteredMembers);
        }

        SupportDesignInfo CreateSupportDesignInfo()
        {
            // The joint keeps no vertical edge distance on the support (the design reads LeH only).
            return new SupportDesignInfo(m_joint.SupportSection, m_joint.SupportMaterial, 0.0, m_joint.SupportLeH, m_joint.SupportHoleType, m_joint.SupportVertSlot, m_joint.SupportFlangePosition, m_joint.IsColumnEnd);
        }

        BoltGroupDesignInfo CreateSupportBoltsDesignInfo()
        {
            // Columns and spacings come from the end plate's support fields, while bolt size,
            // area, grade, washer and corner width come from BoltsSupport.
            return new BoltGroupDesignInfo(m_joint.EndPlateSupportNcol, m_joint.BoltsSupport.Diameter, m_joint.BoltsSupport.Area, m_joint.EndPlateSupportSpaV, m_joint.EndPlateSupportSpaH, m_joint.BoltsSupport.Grade, m_joint.BoltsSupport.WasherDiameter, m_joint.BoltsSupport.WidthAcrossCorners);
        }

        BeamWeldDesignInfo CreateBeamWeldDesignInfo()
        {
            return new BeamWeldDesignInfo(m_joint.WeldBeam, m_joint.BeamWeldSize);
        }

        NotchDesignInfo CreateNotchDesignInfo()
        {
            return new NotchDesignInfo(m_joint.TopCopeDepth, m_joint.TopCopeLength, m_joint.BottomCopeDepth, m_joint.BottomCopeLength);
        }

        EndPlateOptimizableDesignInfo CreateOptimizableDesignInfo()
        {
            // Starting values for the three quantities the optimizer varies. AfterOptimization
            // writes the same three back.
            return new EndPlateOptimizableDesignInfo(m_joint.EndPlateThickness, m_joint.BeamWeldSize, m_joint.EndPlateSupportNrow);
        }

        public EndPlateDesignerBuilder(SimpleEndPlateJoint joint, SupportBeamDesignLoadsShearConnectionsIS designLoads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeIS designCode, DesignParametersIS designParameters, int location)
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
            // Every design-info object is built here, at the time of this call, from the joint's
            // current values.
            EndPlateDesign design = new EndPlateDesign(m_designLoads, m_designer, m_optimizer, m_designCode,
                CreateEndPlateDesignInfo(), CreateBeamDesignInfo(), CreateSupportDesignInfo(), CreateSupportBoltsDesignInfo(),
                CreateBeamWeldDesignInfo(), CreateNotchDesignInfo(), m_joint.SupportPositionType, CreateOptimizableDesignInfo(),
                m_joint.CreateGeometricLimits(), m_joint.CheckMembersCompatibility, m_joint.CheckConnectorFitInBeam, m_location);

            // Assignment replaces any handler already set on the property. The lambda captures the
            // design and the joint, and writes only when the design invokes it.
            design.AfterOptimization = () =>
            {
                m_joint.EndPlateThickness = design.EndPlateThickness;
                m_joint.BeamWeldSize = design.BeamWeldSize;
                m_joint.EndPlateSupportNrow = design.SupportBoltsRows;
            };
            return design;
        }
    }
}
