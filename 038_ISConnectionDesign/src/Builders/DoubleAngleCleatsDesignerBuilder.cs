/*
 * Gathers a clip angle joint's geometry, materials, bolts, welds and copes into the info objects
 * that the double angle cleat design takes, and builds that design. The helper methods read the
 * joint each time they are called, so the design reflects the joint's state when CreateDesigner
 * runs. The beam side and the support side are each set up as bolted or welded, according to their
 * own connection type. A callback copies the optimizer's results back into the joint. These are
 * the same fields that the optimizable info and the weld assignments read, so a later build starts
 * from the optimized values.
 */
using ISConnectionDesign.Connections;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Optimization;
using ISConnectionDesign.Loads;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ISConnectionDesign.IS800_07.DesignCode;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework;
using ISConnectionDesign.IS800_07.Design;
using ISConnectionDesign.IS800_07.Design.DoubleAngleCleats;

namespace ISConnectionDesign.Builders
{
    /// <summary>
    /// Stores its inputs once; the helper methods below read the joint on demand and wrap parts of
    /// it for the design constructor.
    /// </summary>
    class DoubleAngleCleatsDesignerBuilder
    {
        readonly ClipAngleJoint m_joint;
        readonly SupportBeamDesignLoadsShearConnectionsIS m_designLoads;
        readonly ConnectionDesigner m_designer;
        readonly SteelFrameConnectionOptimizer m_optimizer;
        readonly DesignCodeIS m_designCodeEN;
        readonly DesignParametersIS m_designParameters;
        /// <summary>
        /// Passed unchanged to the design as its final constructor argument.
        /// </summary>
        readonly int m_location;

        SectionIInfo GetBeamSectionInfo()
        {
            return new SectionIInfo(m_joint.BeamSection, m_joint.BeamFlangePosition);
        }

        RGeometricLimits GetConnectorLimits()
        {
            // The six values from GetLimits go into RGeometricLimits in the same order they come
            // out.
            m_joint.GetLimits(out double LevMin, out double LevMax, out double LehMin, out double LehMax, out double SpaH, out double SpaVMin);
            return new RGeometricLimits(LevMin, LevMax, LehMin, LehMax, SpaH, SpaVMin);
        }

        BoltGroupDesignInfo GetSupportBoltsDesignInfo()
        {
            // Built from the support-side column count, vertical spacing and bolt data.
            // CreateDesigner passes it to the design constructor even when the support side is
            // welded.
            return new BoltGroupDesignInfo(m_joint.AngleSupportNcol, m_joint.BoltsSupport.Diameter, m_joint.BoltsSupport.Area, m_joint.AngleSupportSpaV, 0, m_joint.BoltsSupport.Grade, m_joint.BoltsSupport.WasherDiameter, m_joint.BoltsSupport.WidthAcrossCorners);
        }

        BoltGroupDesignInfo GetBeamBoltsDesignInfo()
        {
            return new BoltGroupDesignInfo(m_joint.AngleBeamNcol, m_joint.BoltsBeam.Diameter, m_joint.BoltsBeam.Area, m_joint.AngleBeamSpaV, m_joint.AngleBeamSpaH, m_joint.BoltsBeam.Grade, m_joint.BoltsBeam.WasherDiameter, m_joint.BoltsBeam.WidthAcrossCorners);
        }

        SupportDesignInfo GetSupportDesignInfo()
        {
            return new SupportDesignInfo(m_joint.SupportSection, m_joint.SupportMaterial, m_joint.SupportLeV, m_joint.SupportLeH, m_joint.SupportHoleType, m_joint.SupportVertSlot, m_joint.SupportFlangePosition, m_joint.IsColumnEnd);
        }

        CleatsDesignInfo GetCleatsDesignInfo()
        {
            // Carries the edge distances, hole types and slots of both legs, together with each
            // side's connection type. The design receives all of them whether each side ends up
            // bolted or welded.
            return new CleatsDesignInfo(m_joint.Material, m_joint.AngleBeamLeV, m_joint.AngleBeamLeH, m_joint.AngleSupportLeV, m_joint.AngleSupportLeH, m_joint.AngleBeamHoleType, m_joint.AngleSupportHoleType, m_joint.AngleBeamVertSlot, m_joint.AngleSupportVertSlot, m_joint.PosOfConnection, m_joint.DistTopEdge, m_joint.DistTopGirder, m_joint.DoubleAngle, false, m_joint.ShortSideOnBeam, m_joint.BeamConnectionType, m_joint.SupportConnectionType);
        }

        BeamDesignInfo GetBeamDesignInfo()
        {
            SectionDimensionsInfo dimensions = new SectionDimensionsInfo();
            SectionPropertiesInfo properties = new SectionPropertiesInfo();
            if (m_joint.BeamSection.Shape == SectionShapes.I)
            {
                SectionIInfo sectionII = new SectionIInfo(m_joint.BeamSection, m_joint.BeamFlangePosition);
                dimensions = new SectionDimensionsInfo(sectionII.d, sectionII.bfTop, sectionII.bfBot, sectionII.tfTop, sectionII.tfBot, sectionII.kTop, sectionII.kBot, sectionII.k1, sectionII.tw, sectionII.T);
                properties = new SectionPropertiesInfo(SectionShapes.I, sectionII.Area, sectionII.Ixx, sectionII.Iyy, sectionII.SxxTop, sectionII.SxxBot, sectionII.SyyTop, sectionII.SyyBot, sectionII.Zxx, sectionII.Zyy);
            }
            else if (m_joint.BeamSection.Shape == SectionShapes.C)
            {
                // A channel has one flange size, so the same bf, tf and k fill both the top and
                // bottom slots, and Sxx and Syy are repeated the same way below. The last value is
                // d minus 2k; for example, d = 300 and k = 20 give 280.
                dimensions = new SectionDimensionsInfo(m_joint.BeamSection.d, m_joint.BeamSection.bf, m_joint.BeamSection.bf, m_joint.BeamSection.tf, m_joint.BeamSection.tf, m_joint.BeamSection.k, m_joint.BeamSection.k, m_joint.BeamSection.tw, m_joint.BeamSection.tw, m_joint.BeamSection.d - 2 * m_joint.BeamSection.k);
                properties = new SectionPropertiesInfo(SectionShapes.C, m_joint.BeamSection.Area, m_joint.BeamSection.Ixx, m_joint.BeamSection.Iyy, m_joint.BeamSection.Sxx, m_joint.BeamSection.Sxx, m_joint.BeamSection.Syy, m_joint.BeamSection.Syy, m_joint.BeamSection.Zxx, m_joint.BeamSection.Zyy);
            }
            return new BeamDesignInfo(m_joint.BeamMaterial, dimensions, properties, m_joint.SkewAngle, m_joint.SlopeAngle,
                m_joint.BeamLeH, m_joint.BeamLeV, 0, 0, 0, m_joint.DistTopGirder, m_joint.Setback, m_joint.HorizontalEccentricity, m_joint.BeamHoleType, m_joint.BeamVertSlot, m_joint.CenteredMembers);
        }

        WeldDesignInfo CreateBeamWeldInfo()
        {
            return new WeldDesignInfo(m_joint.WeldBeam, FilletArrangeType.DoubleSided, m_joint.WeldBeam.Fexx, m_joint.SideFillet, m_joint.TopFilletBeam, m_joint.BottomFilletBeam);
        }

        WeldDesignInfo CreateSupportWeldInfo()
        {
            return new WeldDesignInfo(m_joint.WeldSupport, FilletArrangeType.DoubleSided, m_joint.WeldSupport.Fexx, m_joint.SideFillet, m_joint.TopFilletSupport, m_joint.BottomFilletSupport);
        }

        NotchDesignInfo GetNotchDesignInfo()
        {
            return new NotchDesignInfo(m_joint.TopCopeDepth, m_joint.TopCopeLength, m_joint.BottomCopeDepth, m_joint.BottomCopeLength);
        }

        DoubleAngleCleatsOptimizableDesignInfo GetOptimizableDesignInfo()
        {
            return new DoubleAngleCleatsOptimizableDesignInfo(m_joint.Section, m_joint.AngleBeamNrow, m_joint.AngleSupportNrow, m_joint.AngleLength);
        }

        public DoubleAngleCleatsDesignerBuilder(ClipAngleJoint joint, SupportBeamDesignLoadsShearConnectionsIS designLoads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeIS designCodeEN, DesignParametersIS designParameters, int location)
        {
            m_joint = joint;
            m_designLoads = designLoads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCodeEN = designCodeEN;
            m_designParameters = designParameters;
            m_location = location;
        }

        /// <summary>
        /// Builds every info object first, then creates the design from them plus the optimizable
        /// info and the connector limits. Only after that does it attach each side's bolts or weld
        /// and the result callback.
        /// </summary>
        public IDesign CreateDesigner()
        {
            CleatsDesignInfo cleats = GetCleatsDesignInfo();
            BeamDesignInfo beam = GetBeamDesignInfo();
            SupportDesignInfo support = GetSupportDesignInfo();
            BoltGroupDesignInfo beamBolts = GetBeamBoltsDesignInfo();
            BoltGroupDesignInfo supportBolts = GetSupportBoltsDesignInfo();
            NotchDesignInfo notch = GetNotchDesignInfo();

            DoubleAngleCleatsDesign designer = new DoubleAngleCleatsDesign(m_designLoads, m_designer, m_optimizer, m_designCodeEN, cleats, beam, support, beamBolts, supportBolts, notch, m_joint.SupportPositionType, GetOptimizableDesignInfo(), GetConnectorLimits(), m_joint.CheckMembersCompatibility, m_joint.CheckConnectorFitInBeam, m_location);

            // Each side is configured on its own. A bolted side gets its bolt group with the
            // joint's row and column counts. Any other type gets a double-sided weld with the
            // joint's current weld size.
            if (m_joint.BeamConnectionType == ConnectionTypes.Bolted)
            {
                designer.AssignBoltBeam(beamBolts, m_joint.AngleBeamNrow, m_joint.AngleBeamNcol);
            }
            else
            {
                designer.AssignWeldBeam(CreateBeamWeldInfo(), m_joint.BeamWeldSize);
            }
            if (m_joint.SupportConnectionType == ConnectionTypes.Bolted)
            {
                designer.AssignBoltSupport(supportBolts, m_joint.AngleSupportNrow, m_joint.AngleSupportNcol);
            }
            else
            {
                designer.AssignWeldSupport(CreateSupportWeldInfo(), m_joint.SupportWeldSize);
            }
            // When the designer invokes this callback, it writes the designer's angle section,
            // bolt rows, weld sizes and welded angle length back into the joint.
            // GetOptimizableDesignInfo and the weld assignments read exactly these fields, so a
            // later CreateDesigner starts from the optimized results.
            designer.AfterOptimization = new AfterOptimizationEvent(() =>
            {
                m_joint.Section = designer.AngleSection;
                m_joint.AngleBeamNrow = designer.BeamBoltsRows;
                m_joint.AngleSupportNrow = designer.SupportBoltsRows;
                m_joint.BeamWeldSize = designer.BeamWeldSize;
                m_joint.SupportWeldSize = designer.SupportWeldSize;
                // AngleLength takes WeldedAngleLength whichever connection types the two sides
                // use.
                m_joint.AngleLength = designer.WeldedAngleLength;
            });

            return designer;
        }
    }
}
