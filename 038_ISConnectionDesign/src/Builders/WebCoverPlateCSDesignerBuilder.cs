/*
 * Turns the data on a CSShearPlateJoint, which joins a top column to a bottom column, into the
 * input records a WebCoverPlateCSDesign needs, then creates that designer. For each column it
 * builds three records: one for the bolt group, one for the web plate and one for the member
 * section. The plate thickness and bolt counts are passed in as the values the optimizer can
 * change. A handler on AfterOptimization writes the optimized values back into the joint. The
 * caller constructs the builder and then calls CreateDesigner.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Design;
using ISConnectionDesign.IS800_07.Design;
using ISConnectionDesign.IS800_07.Design.WebCoverPlate;
using ISConnectionDesign.IS800_07.DesignCode;
using ISConnectionDesign.Loads;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;

namespace ISConnectionDesign.Builders
{
    internal class WebCoverPlateCSDesignerBuilder
    {
        int m_location;

        readonly DesignCodeIS m_designCode;
        /// <summary>
        /// The joint is read by every Create method and is the only object the optimization handler
        /// updates. The loads, designer, optimizer and design code are passed on to the new design
        /// object unchanged.
        /// </summary>
        readonly CSShearPlateJoint m_joint;
        readonly ConnectionDesigner m_designer;
        readonly DesignParametersIS m_designParameters;
        readonly SteelFrameConnectionOptimizer m_optimizer;
        readonly MemberDesignLoadsAxV2M3ConnectionIS m_designLoads;

        SectionIInfo GetTopColumnSectionInfo()
        {
            return new SectionIInfo(m_joint.TopColumnSection, m_joint.TopColumnFlangePosition);
        }

        SectionIInfo GetBottomColumnSectionInfo()
        {
            return new SectionIInfo(m_joint.BottomColumnSection, m_joint.BottomColumnFlangePosition);
        }

        /// <summary>
        /// Plate length minus the spacing across the rows minus the edge distance at the first row.
        /// With a 400 plate, 5 rows at 60 and an edge of 45, the result is 400 - 4*60 - 45 = 115.
        /// With one row the spacing term is zero.
        /// </summary>
        double GetTopPlateRightVerticalEdgeDistance()
        {
            return m_joint.PlateLongitudinalDimension - (m_joint.TopColumnPlateNrow - 1) * m_joint.TopColumnPlateSpaV - m_joint.TopColumnPlateLeV;
        }

        double GetBottomPlateRightVerticalEdgeDistance()
        {
            return m_joint.PlateLongitudinalDimension - (m_joint.BottomColumnPlateNrow - 1) * m_joint.BottomColumnPlateSpaV - m_joint.BottomColumnPlateLeV;
        }

        /// <summary>
        /// Combines the top column bolt properties with the spacings and edge distance from the top
        /// plate layout.
        /// </summary>
        BoltGroupDesignInfo CreateBoltsTopDesignInfo()
        {
            return new BoltGroupDesignInfo(
                diameter: m_joint.TopColumnBolts.Diameter,
                area: m_joint.TopColumnBolts.Area,
                longitudinalSapacing: m_joint.TopColumnPlateSpaV,
                transverseSpacing: m_joint.TopColumnPlateSpaH,
                internalEdgeDistance: m_joint.TopLongDistToEdge,
                grade: m_joint.TopColumnBolts.Grade,
                slipClass: m_joint.TopColumnBolts.SlipClass);
        }

        /// <summary>
        /// TopLongDistToEdge is used both as distanceToTopOfPlate here and as the internal edge
        /// distance in the bolt record. The plate position is fixed at Outside_Face rather than
        /// read from the joint. The derived edge distance is fixed when this method runs.
        /// </summary>
        WebPlateDesignInfo CreateWebPlateTopDesignInfo()
        {
            return new WebPlateDesignInfo(
                plateGrade: m_joint.PlateMaterial,
                horizontalEdge: m_joint.TopColumnPlateLeV,
                bottomVerticalEdgeDistance: GetTopPlateRightVerticalEdgeDistance(),
                verticalEdge: m_joint.TopColumnPlateLeH,
                distanceToTopOfPlate: m_joint.TopLongDistToEdge,
                distanceToVerticalSupport: 0,
                holeType: m_joint.TopPlateHoleType,
                verticalSlot: m_joint.TopPlateVertSlot,
                positionPlate: ConnectionPosition.Outside_Face,
                doublePlate: m_joint.DoublePlate);
        }

        MemberSpliceDesignInfo CreateMemberTopDesignInfo()
        {
            SectionDimensionsInfo dimensions = default(SectionDimensionsInfo);
            SectionPropertiesInfo properties = default(SectionPropertiesInfo);

            if (m_joint.TopColumnSection.Shape == SectionShapes.I)
            {
                // SectionIInfo takes the flange position into account, so the top and bottom
                // flange values can differ.
                var section = new SectionIInfo(m_joint.TopColumnSection, m_joint.TopColumnFlangePosition);
                dimensions = new SectionDimensionsInfo(section.d, section.bfTop, section.bfBot, section.tfTop, section.tfBot, section.kTop, section.kBot, section.k1, section.tw, section.T);
                properties = new SectionPropertiesInfo(SectionShapes.I, section.Area, section.Ixx, section.Iyy, section.SxxTop, section.SxxBot, section.SyyTop, section.SyyBot, section.Zxx, section.Zyy);
            }
            else if (m_joint.TopColumnSection.Shape == SectionShapes.C)
            {
                // A channel is given the same flange width, flange thickness and k at both ends.
                // The last value is d - 2k; for example, d = 250 and k = 20 gives 210.
                dimensions = new SectionDimensionsInfo(m_joint.TopColumnSection.d, m_joint.TopColumnSection.bf, m_joint.TopColumnSection.bf, m_joint.TopColumnSection.tf, m_joint.TopColumnSection.tf, m_joint.TopColumnSection.k, m_joint.TopColumnSection.k, m_joint.TopColumnSection.tw, m_joint.TopColumnSection.tw, m_joint.TopColumnSection.d - 2 * m_joint.TopColumnSection.k);
                // The channel's single Sxx and Syy each fill both the top and bottom modulus
                // slots.
                properties = new SectionPropertiesInfo(SectionShapes.C, m_joint.TopColumnSection.Area, m_joint.TopColumnSection.Ixx, m_joint.TopColumnSection.Iyy, m_joint.TopColumnSection.Sxx, m_joint.TopColumnSection.Sxx, m_joint.TopColumnSection.Syy, m_joint.TopColumnSection.Syy, m_joint.TopColumnSection.Zxx, m_joint.TopColumnSection.Zyy);
            }

            // Both columns take their gap from the same Setback value.
            return new MemberSpliceDesignInfo(
                material: m_joint.TopColumnMaterial,
                dimensions: dimensions,
                properties: properties,
                holeType: m_joint.TopColumnHoleType,
                vertSlot: m_joint.TopColumnVertSlot,
                gap: m_joint.Setback);
        }

        /// <summary>
        /// Mirrors the top bolt record, reading the bottom column bolts and bottom plate spacings.
        /// </summary>
        BoltGroupDesignInfo CreateBoltsBottomDesignInfo()
        {
            return new BoltGroupDesignInfo(
                diameter: m_joint.BottomColumnBolts.Diameter,
                area: m_joint.BottomColumnBolts.Area,
                longitudinalSapacing: m_joint.BottomColumnPlateSpaV,
                transverseSpacing: m_joint.BottomColumnPlateSpaH,
                internalEdgeDistance: m_joint.BottomLongDistToEdge,
                grade: m_joint.BottomColumnBolts.Grade,
                slipClass: m_joint.BottomColumnBolts.SlipClass);
        }

        /// <summary>
        /// Mirrors the top web plate record. The bottom plate also uses a fixed Outside_Face
        /// position and its own LongDistToEdge as the distance to the top of the plate.
        /// </summary>
        WebPlateDesignInfo CreateWebPlateBottomDesignInfo()
        {
            return new WebPlateDesignInfo(
                plateGrade: m_joint.PlateMaterial,
                horizontalEdge: m_joint.BottomColumnPlateLeV,
                bottomVerticalEdgeDistance: GetBottomPlateRightVerticalEdgeDistance(),
                verticalEdge: m_joint.BottomColumnPlateLeH,
                distanceToTopOfPlate: m_joint.BottomLongDistToEdge,
                distanceToVerticalSupport: 0,
                holeType: m_joint.BottomPlateHoleType,
                verticalSlot: m_joint.BottomPlateVertSlot,
                positionPlate: ConnectionPosition.Outside_Face,
                doublePlate: m_joint.DoublePlate);
        }

        /// <summary>
        /// Same shape branches as the top member, applied to the bottom column section and
        /// material.
        /// </summary>
        MemberSpliceDesignInfo CreateMemberBottomDesignInfo()
        {
            SectionDimensionsInfo dimensions = default(SectionDimensionsInfo);
            SectionPropertiesInfo properties = default(SectionPropertiesInfo);

            if (m_joint.BottomColumnSection.Shape == SectionShapes.I)
            {
                var section = new SectionIInfo(m_joint.BottomColumnSection, m_joint.BottomColumnFlangePosition);
                dimensions = new SectionDimensionsInfo(section.d, section.bfTop, section.bfBot, section.tfTop, section.tfBot, section.kTop, section.kBot, section.k1, section.tw, section.T);
                properties = new SectionPropertiesInfo(SectionShapes.I, section.Area, section.Ixx, section.Iyy, section.SxxTop, section.SxxBot, section.SyyTop, section.SyyBot, section.Zxx, section.Zyy);
            }
            else if (m_joint.BottomColumnSection.Shape == SectionShapes.C)
            {
                dimensions = new SectionDimensionsInfo(m_joint.BottomColumnSection.d, m_joint.BottomColumnSection.bf, m_joint.BottomColumnSection.bf, m_joint.BottomColumnSection.tf, m_joint.BottomColumnSection.tf, m_joint.BottomColumnSection.k, m_joint.BottomColumnSection.k, m_joint.BottomColumnSection.tw, m_joint.BottomColumnSection.tw, m_joint.BottomColumnSection.d - 2 * m_joint.BottomColumnSection.k);
                properties = new SectionPropertiesInfo(SectionShapes.C, m_joint.BottomColumnSection.Area, m_joint.BottomColumnSection.Ixx, m_joint.BottomColumnSection.Iyy, m_joint.BottomColumnSection.Sxx, m_joint.BottomColumnSection.Sxx, m_joint.BottomColumnSection.Syy, m_joint.BottomColumnSection.Syy, m_joint.BottomColumnSection.Zxx, m_joint.BottomColumnSection.Zyy);
            }

            return new MemberSpliceDesignInfo(
                material: m_joint.BottomColumnMaterial,
                dimensions: dimensions,
                properties: properties,
                holeType: m_joint.BottomColumnHoleType,
                vertSlot: m_joint.BottomColumnVertSlot,
                gap: m_joint.Setback);
        }

        /// <summary>
        /// The top column's counts fill the "Left" slots and the bottom column's counts fill the
        /// "Right" slots. The optimizer starts from these values.
        /// </summary>
        WebCoverPlateOptimizableDesignInfo CreateOptimizableParameters()
        {
            return new WebCoverPlateOptimizableDesignInfo(
                plateThickness: m_joint.PlateThickness,
                plateLeftColumns: m_joint.TopColumnPlateNcol,
                plateLeftRows: m_joint.TopColumnPlateNrow,
                plateRightColumns: m_joint.BottomColumnPlateNcol,
                plateRightRows: m_joint.BottomColumnPlateNrow);
        }

        public WebCoverPlateCSDesignerBuilder(CSShearPlateJoint joint, MemberDesignLoadsAxV2M3ConnectionIS designLoads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeIS designCode, DesignParametersIS designParameters, int location)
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
        /// Every call builds fresh records from the joint's current values and attaches its own
        /// handler. Two designers made from one builder would both write into the same joint.
        /// </summary>
        public WebCoverPlateCSDesign CreateDesigner()
        {
            // Whether slip resistance is checked comes from ConsiderSlipResistanceAtBeam in the
            // design parameters.
            var designer = new WebCoverPlateCSDesign(
                loads: m_designLoads,
                designer: m_designer,
                optimizer: m_optimizer,
                designCode: m_designCode,

                boltsTop: CreateBoltsTopDesignInfo(),
                webPlateTop: CreateWebPlateTopDesignInfo(),
                memberTop: CreateMemberTopDesignInfo(),

                boltsBottom: CreateBoltsBottomDesignInfo(),
                webPlateBottom: CreateWebPlateBottomDesignInfo(),
                memberBottom: CreateMemberBottomDesignInfo(),

                optimizableParameters: CreateOptimizableParameters(),
                slipResistanceApplicable: m_designParameters.ConsiderSlipResistanceAtBeam);

            // Writes the optimized thickness and top and bottom bolt counts back onto the joint.
            // The edge distances already passed in are not recomputed here.
            designer.AfterOptimization += () =>
            {
                m_joint.PlateThickness = designer.PlateThickness;
                m_joint.TopColumnPlateNcol = designer.TopBoltsColumns;
                m_joint.TopColumnPlateNrow = designer.TopBoltsRows;
                m_joint.PlateThickness = designer.PlateThickness;
                m_joint.BottomColumnPlateNcol = designer.BottomBoltsColumns;
                m_joint.BottomColumnPlateNrow = designer.BottomBoltsRows;

            };

            return designer;
        }
    }
}
