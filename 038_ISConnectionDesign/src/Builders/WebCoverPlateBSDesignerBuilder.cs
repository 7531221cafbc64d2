/*
 * Turns the geometry, materials and bolt layout stored on a BSShearPlateJoint into the input
 * records a WebCoverPlateBSDesign needs, then creates that designer. For each of the left and
 * right beams it builds three records: one for the bolt group, one for the web plate and one for
 * the member section. The current plate thickness and bolt counts are also passed in, as the
 * values the optimizer can change. CreateDesigner also hooks the designer's AfterOptimization
 * event so the chosen thickness and bolt counts are written back into the same joint instance. The
 * caller constructs the builder and then calls CreateDesigner.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Design;
using ISConnectionDesign.IS800_07.Design;
using ISConnectionDesign.IS800_07.Design.WebCoverPlate;
using ISConnectionDesign.IS800_07.DesignCode;
using ISConnectionDesign.Loads;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;

namespace ISConnectionDesign.Builders
{
    internal class WebCoverPlateBSDesignerBuilder
    {
        int m_location;

        readonly DesignCodeIS m_designCode;
        /// <summary>
        /// The joint is read by every Create method and is the only object the optimization handler
        /// writes to. The loads, designer, optimizer and design code are passed on to the new
        /// design object unchanged.
        /// </summary>
        readonly BSShearPlateJoint m_joint;
        readonly ConnectionDesigner m_designer;
        readonly DesignParametersIS m_designParameters;
        readonly SteelFrameConnectionOptimizer m_optimizer;
        readonly MemberDesignLoadsAxV2M3ConnectionIS m_designLoads;

        SectionIInfo GetRightBeamSectionInfo()
        {
            return new SectionIInfo(m_joint.RightBeamSection, m_joint.RightBeamFlangePosition);
        }

        SectionIInfo GetLeftBeamSectionInfo()
        {
            return new SectionIInfo(m_joint.LeftBeamSection, m_joint.LeftBeamFlangePosition);
        }

        /// <summary>
        /// Takes the length left below the last row: plate length minus the spacing across the rows
        /// minus the top edge distance. With a 300 plate, 4 rows at 70 and a top edge of 40, the
        /// result is 300 - 3*70 - 40 = 50. With a single row the spacing term is zero, so the
        /// result is 300 - 40 = 260.
        /// </summary>
        double GetLeftPlateBottomVerticalEdgeDistance()
        {
            return m_joint.PlateLongitudinalDimension - (m_joint.LeftPlateBeamNrow - 1) * m_joint.LeftPlateBeamSpaV - m_joint.LeftPlateBeamLeV;
        }

        double GetRightPlateBottomVerticalEdgeDistance()
        {
            return m_joint.PlateLongitudinalDimension - (m_joint.RightPlateBeamNrow - 1) * m_joint.RightPlateBeamSpaV - m_joint.RightPlateBeamLeV;
        }

        /// <summary>
        /// Combines the left bolt properties with the spacings and edge distance taken from the
        /// left plate layout. The right-hand method reads the same fields from the right side.
        /// </summary>
        BoltGroupDesignInfo CreateBoltsLeftDesignInfo()
        {
            return new BoltGroupDesignInfo(
                diameter: m_joint.LeftBeamBolts.Diameter,
                area: m_joint.LeftBeamBolts.Area,
                longitudinalSapacing: m_joint.LeftPlateBeamSpaV,
                transverseSpacing: m_joint.LeftPlateBeamSpaH,
                internalEdgeDistance: m_joint.LeftLongDistToEdge,
                grade: m_joint.LeftBeamBolts.Grade,
                slipClass: m_joint.LeftBeamBolts.SlipClass);
        }

        /// <summary>
        /// The bottom edge is derived from the current row count, so it is fixed when this method
        /// runs. Both sides use the same DistTopEdge and PosOfConnection. distanceToVerticalSupport
        /// is always passed as zero.
        /// </summary>
        WebPlateDesignInfo CreateWebPlateLeftDesignInfo()
        {
            return new WebPlateDesignInfo(
                plateGrade: m_joint.PlateMaterial,
                horizontalEdge: m_joint.LeftPlateBeamLeV,
                bottomVerticalEdgeDistance: GetLeftPlateBottomVerticalEdgeDistance(),
                verticalEdge: m_joint.LeftPlateBeamLeH,
                distanceToTopOfPlate: m_joint.DistTopEdge,
                distanceToVerticalSupport: 0,
                holeType: m_joint.LeftPlateBeamHoleType,
                verticalSlot: m_joint.LeftPlateBeamVertSlot,
                positionPlate: m_joint.PosOfConnection,
                doublePlate: m_joint.DoublePlate);
        }

        MemberSpliceDesignInfo CreateMemberLeftDesignInfo()
        {
            SectionDimensionsInfo dimensions = default(SectionDimensionsInfo);
            SectionPropertiesInfo properties = default(SectionPropertiesInfo);

            if (m_joint.LeftBeamSection.Shape == SectionShapes.I)
            {
                // SectionIInfo takes the flange position into account, so the top and bottom
                // flange values can differ.
                var section = new SectionIInfo(m_joint.LeftBeamSection, m_joint.LeftBeamFlangePosition);
                dimensions = new SectionDimensionsInfo(section.d, section.bfTop, section.bfBot, section.tfTop, section.tfBot, section.kTop, section.kBot, section.k1, section.tw, section.T);
                properties = new SectionPropertiesInfo(SectionShapes.I, section.Area, section.Ixx, section.Iyy, section.SxxTop, section.SxxBot, section.SyyTop, section.SyyBot, section.Zxx, section.Zyy);
            }
            else if (m_joint.LeftBeamSection.Shape == SectionShapes.C)
            {
                // A channel is given the same flange width, flange thickness and k at top and
                // bottom. The last value is computed as d - 2k; for example, d = 300 and k = 25
                // gives 250.
                dimensions = new SectionDimensionsInfo(m_joint.LeftBeamSection.d, m_joint.LeftBeamSection.bf, m_joint.LeftBeamSection.bf, m_joint.LeftBeamSection.tf, m_joint.LeftBeamSection.tf, m_joint.LeftBeamSection.k, m_joint.LeftBeamSection.k, m_joint.LeftBeamSection.tw, m_joint.LeftBeamSection.tw, m_joint.LeftBeamSection.d - 2 * m_joint.LeftBeamSection.k);
                // The channel's single Sxx and Syy each fill both the top and bottom modulus
                // slots.
                properties = new SectionPropertiesInfo(SectionShapes.C, m_joint.LeftBeamSection.Area, m_joint.LeftBeamSection.Ixx, m_joint.LeftBeamSection.Iyy, m_joint.LeftBeamSection.Sxx, m_joint.LeftBeamSection.Sxx, m_joint.LeftBeamSection.Syy, m_joint.LeftBeamSection.Syy, m_joint.LeftBeamSection.Zxx, m_joint.LeftBeamSection.Zyy);
            }

            // Both sides take their gap from the same Setback value.
            return new MemberSpliceDesignInfo(
                material: m_joint.LeftBeamMaterial,
                dimensions: dimensions,
                properties: properties,
                holeType: m_joint.LeftBeamHoleType,
                vertSlot: m_joint.LeftBeamVertSlot,
                gap: m_joint.Setback);
        }

        /// <summary>
        /// Mirrors the left bolt record but reads the right beam bolts and the right plate
        /// spacings.
        /// </summary>
        BoltGroupDesignInfo CreateBoltsRigthDesignInfo()
        {
            return new BoltGroupDesignInfo(
                diameter: m_joint.RightBeamBolts.Diameter,
                area: m_joint.RightBeamBolts.Area,
                longitudinalSapacing: m_joint.RightPlateBeamSpaV,
                transverseSpacing: m_joint.RightPlateBeamSpaH,
                internalEdgeDistance: m_joint.RightLongDistToEdge,
                grade: m_joint.RightBeamBolts.Grade,
                slipClass: m_joint.RightBeamBolts.SlipClass);
        }

        /// <summary>
        /// Mirrors the left web plate record, with the bottom edge derived from the right plate's
        /// rows.
        /// </summary>
        WebPlateDesignInfo CreateWebPlateRightDesignInfo()
        {
            return new WebPlateDesignInfo(
                plateGrade: m_joint.PlateMaterial,
                horizontalEdge: m_joint.RightPlateBeamLeV,
                bottomVerticalEdgeDistance: GetRightPlateBottomVerticalEdgeDistance(),
                verticalEdge: m_joint.RightPlateBeamLeH,
                distanceToTopOfPlate: m_joint.DistTopEdge,
                distanceToVerticalSupport: 0,
                holeType: m_joint.RightPlateBeamHoleType,
                verticalSlot: m_joint.RightPlateBeamVertSlot,
                positionPlate: m_joint.PosOfConnection,
                doublePlate: m_joint.DoublePlate);
        }

        /// <summary>
        /// Same shape branches as the left member, applied to the right beam section and material.
        /// </summary>
        MemberSpliceDesignInfo CreateMemberRightDesignInfo()
        {
            SectionDimensionsInfo dimensions = default(SectionDimensionsInfo);
            SectionPropertiesInfo properties = default(SectionPropertiesInfo);

            if (m_joint.RightBeamSection.Shape == SectionShapes.I)
            {
                var section = new SectionIInfo(m_joint.RightBeamSection, m_joint.RightBeamFlangePosition);
                dimensions = new SectionDimensionsInfo(section.d, section.bfTop, section.bfBot, section.tfTop, section.tfBot, section.kTop, section.kBot, section.k1, section.tw, section.T);
                properties = new SectionPropertiesInfo(SectionShapes.I, section.Area, section.Ixx, section.Iyy, section.SxxTop, section.SxxBot, section.SyyTop, section.SyyBot, section.Zxx, section.Zyy);
            }
            else if (m_joint.RightBeamSection.Shape == SectionShapes.C)
            {
                dimensions = new SectionDimensionsInfo(m_joint.RightBeamSection.d, m_joint.RightBeamSection.bf, m_joint.RightBeamSection.bf, m_joint.RightBeamSection.tf, m_joint.RightBeamSection.tf, m_joint.RightBeamSection.k, m_joint.RightBeamSection.k, m_joint.RightBeamSection.tw, m_joint.RightBeamSection.tw, m_joint.RightBeamSection.d - 2 * m_joint.RightBeamSection.k);
                properties = new SectionPropertiesInfo(SectionShapes.C, m_joint.RightBeamSection.Area, m_joint.RightBeamSection.Ixx, m_joint.RightBeamSection.Iyy, m_joint.RightBeamSection.Sxx, m_joint.RightBeamSection.Sxx, m_joint.RightBeamSection.Syy, m_joint.RightBeamSection.Syy, m_joint.RightBeamSection.Zxx, m_joint.RightBeamSection.Zyy);
            }

            return new MemberSpliceDesignInfo(
                material: m_joint.RightBeamMaterial,
                dimensions: dimensions,
                properties: properties,
                holeType: m_joint.RightBeamHoleType,
                vertSlot: m_joint.RightBeamVertSlot,
                gap: m_joint.Setback);
        }

        /// <summary>
        /// Gives the optimizer its starting values: the current plate thickness and the column and
        /// row counts for each side.
        /// </summary>
        WebCoverPlateOptimizableDesignInfo CreateOptimizableParameters()
        {
            return new WebCoverPlateOptimizableDesignInfo(
                plateThickness: m_joint.PlateThickness,
                plateLeftColumns: m_joint.LeftPlateBeamNcol,
                plateLeftRows: m_joint.LeftPlateBeamNrow,
                plateRightColumns: m_joint.RightPlateBeamNcol,
                plateRightRows: m_joint.RightPlateBeamNrow);
        }

        public WebCoverPlateBSDesignerBuilder(BSShearPlateJoint joint, MemberDesignLoadsAxV2M3ConnectionIS designLoads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeIS designCode, DesignParametersIS designParameters, int location)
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
        /// Every call builds fresh input records from the joint's current values and attaches its
        /// own handler. Two designers made from one builder would therefore both write back into
        /// the same joint.
        /// </summary>
        public WebCoverPlateBSDesign CreateDesigner()
        {
            // Whether slip resistance is checked comes from ConsiderSlipResistanceAtBeam in the
            // design parameters.
            var designer = new WebCoverPlateBSDesign(
                loads: m_designLoads,
                designer: m_designer,
                optimizer: m_optimizer,
                designCodeEN: m_designCode,

                boltsLeft: CreateBoltsLeftDesignInfo(),
                webPlateLeft: CreateWebPlateLeftDesignInfo(),
                memberLeft: CreateMemberLeftDesignInfo(),

                boltsRight: CreateBoltsRigthDesignInfo(),
                webPlateRight: CreateWebPlateRightDesignInfo(),
                memberRight: CreateMemberRightDesignInfo(),

                optimizableParameters: CreateOptimizableParameters(),
                slipResistanceApplicable: m_designParameters.ConsiderSlipResistanceAtBeam);

            // Copies the optimized thickness and bolt counts back onto the joint. The bottom edge
            // distances already passed in were computed from the earlier row counts, and this
            // handler does not recompute them.
            designer.AfterOptimization += () =>
            {
                m_joint.PlateThickness = designer.PlateThickness;
                m_joint.LeftPlateBeamNcol = designer.LeftBoltsColumns;
                m_joint.LeftPlateBeamNrow = designer.LeftBoltsRows;
                m_joint.PlateThickness = designer.PlateThickness;
                m_joint.RightPlateBeamNcol = designer.RightBoltsColumns;
                m_joint.RightPlateBeamNrow = designer.RightBoltsRows;

            };

            return designer;
        }
    }
}
