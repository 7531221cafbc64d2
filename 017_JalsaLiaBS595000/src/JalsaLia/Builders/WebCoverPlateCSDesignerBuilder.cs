/*
 * Builds a BS 5950 web cover plate designer for a joint that carries a top and a bottom column,
 * and wires the optimizer's results back onto that joint. The joint's geometry is read only when
 * CreateDesigner runs. At that point it is split into bolt group, web plate, member and
 * optimizable-parameter objects, one set for the top column and one for the bottom. Those objects
 * go to WebCoverPlateCSDesignBS together with the loads, design code, designer and optimizer. An
 * AfterOptimization handler then copies the chosen plate thickness and bolt column and row counts
 * back into the same joint object.
 */
using JalsaLia.BS5950_00.Design.WebCoverPlate;
using JalsaLia.BS5950_00.DesignCode;
using JalsaLia.BS5950_00.Loads;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;

namespace JalsaLia.Builders
{
    internal class WebCoverPlateCSDesignerBuilder
    {
        private int m_location;
        private readonly TDesignCodeBS m_designCode;
        /// <summary>
        /// Source of every geometric and material value used below, and also the object that the
        /// AfterOptimization handler writes optimized values into.
        /// </summary>
        private readonly CSShearPlateJoint m_joint;
        private readonly ConnectionDesigner m_designer;
        private readonly DesignParametersBS m_designParameters;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly MemberDesignLoadsShearConnectionsBS m_designLoads;

        /// <summary>
        /// Get top column section info
        /// </summary>
        private SectionIInfo GetTopColumnSectionInfo()
        {
            return new SectionIInfo(m_joint.TopColumnSection, m_joint.TopColumnFlangePosition);
        }

        /// <summary>
        /// Get bottom column section info
        /// </summary>
        private SectionIInfo GetBottomColumnSectionInfo()
        {
            return new SectionIInfo(m_joint.BottomColumnSection, m_joint.BottomColumnFlangePosition);
        }

        /// <summary>
        /// The edge distance at the far end of the plate is whatever length is left after the near
        /// edge distance and the bolt rows. For example, a 300 plate with 3 rows at 70 spacing and
        /// a near edge of 40 leaves 300 - 140 - 40 = 120.
        /// </summary>
        private double GetTopPlateRightVerticalEdgeDistance()
        {
            return m_joint.PlateLongitudinalDimension - ((m_joint.TopColumnPlateNrow - 1) * m_joint.TopColumnPlateSpaV) - m_joint.TopColumnPlateLeV;      //determine this distance by subtracting the leftover space
        }

        /// <summary>
        /// Same leftover-length rule as the top plate, but it uses the bottom column's row count,
        /// spacing and near edge distance.
        /// </summary>
        private double GetBottomPlateRightVerticalEdgeDistance()
        {
            return m_joint.PlateLongitudinalDimension - ((m_joint.BottomColumnPlateNrow - 1) * m_joint.BottomColumnPlateSpaV) - m_joint.BottomColumnPlateLeV;  //determine this distance by subtracting the leftover space
        }

        private BoltGroupDesignInfo CreateBoltsTopDesignInfo()
        {
            // Combines the top bolts' own properties with the top plate's vertical and horizontal
            // spacing and the top longitudinal edge distance.
            return new BoltGroupDesignInfo(
                m_joint.TopColumnBolts.Diameter,
                m_joint.TopColumnBolts.PitchOfThread,
                m_joint.TopColumnPlateSpaV,
                m_joint.TopColumnPlateSpaH,
                m_joint.TopLongDistToEdge,
                m_joint.TopColumnBolts.Grade,
                m_joint.TopColumnBolts.SlipClass,
                m_joint.TopColumnBolts.IsPreStressed,
                m_joint.TopColumnBolts.MinimumPretension);
        }

        private WebPlateDesignInfo CreateWebPlateTopDesignInfo()
        {
            // The top plate takes the shared plate material and double-plate flag, the top near
            // edge distance and the derived far edge distance. It is always marked as centre
            // located.
            return new WebPlateDesignInfo(
                m_joint.PlateMaterial,
                m_joint.TopColumnPlateLeV,
                GetTopPlateRightVerticalEdgeDistance(),
                m_joint.TopColumnPlateLeH,
                0,
                0,
                m_joint.TopPlateHoleType,
                m_joint.TopPlateVertSlot,
                ConnectionPosition.CenterLocated,
                m_joint.DoublePlate);
        }

        private MemberDesignInfo CreateMemberTopDesignInfo()
        {
            // The top column's section, material, hole type and slot are paired with the
            // joint-wide setback, which the bottom member uses too.
            return new MemberDesignInfo(
                GetTopColumnSectionInfo(),
                m_joint.TopColumnMaterial,
                m_joint.TopColumnHoleType,
                m_joint.TopColumnVertSlot,
                0,
                m_joint.Setback);
        }

        private BoltGroupDesignInfo CreateBoltsBottomDesignInfo()
        {
            return new BoltGroupDesignInfo(
                m_joint.BottomColumnBolts.Diameter,
                m_joint.BottomColumnBolts.PitchOfThread,
                m_joint.BottomColumnPlateSpaV,
                m_joint.BottomColumnPlateSpaH,
                m_joint.BottomLongDistToEdge,
                m_joint.BottomColumnBolts.Grade,
                m_joint.BottomColumnBolts.SlipClass,
                m_joint.BottomColumnBolts.IsPreStressed,
                m_joint.BottomColumnBolts.MinimumPretension);
        }

        private WebPlateDesignInfo CreateWebPlateBottomDesignInfo()
        {
            return new WebPlateDesignInfo(
                m_joint.PlateMaterial,
                m_joint.BottomColumnPlateLeV,
                GetBottomPlateRightVerticalEdgeDistance(),
                m_joint.BottomColumnPlateLeH,
                0,
                0,
                m_joint.BottomPlateHoleType,
                m_joint.BottomPlateVertSlot,
                ConnectionPosition.CenterLocated,
                m_joint.DoublePlate);
        }

        private MemberDesignInfo CreateMemberBottomDesignInfo()
        {
            // Mirrors CreateMemberTopDesignInfo, taking the bottom column's section, material,
            // hole type and slot with the same setback.
            return new MemberDesignInfo(GetBottomColumnSectionInfo(), m_joint.BottomColumnMaterial, m_joint.BottomColumnHoleType, m_joint.BottomColumnVertSlot, 0, m_joint.Setback);
        }

        private WebCoverPlateOptimizableDesignInfo CreateTopOptimizableParameters()
        {
            // These are the starting values the optimizer may change. Plate thickness and plate
            // length are shared by both sides, while bolt columns and rows are per side.
            return new WebCoverPlateOptimizableDesignInfo(
                m_joint.PlateThickness,
                m_joint.PlateLongitudinalDimension,
                m_joint.TopColumnPlateNcol,
                m_joint.TopColumnPlateNrow);
        }

        private WebCoverPlateOptimizableDesignInfo CreateBottomOptimizableParameters()
        {
            return new WebCoverPlateOptimizableDesignInfo(
                m_joint.PlateThickness,
                m_joint.PlateLongitudinalDimension,
                m_joint.BottomColumnPlateNcol,
                m_joint.BottomColumnPlateNrow);
        }

        /// <summary>
        /// Only stores the references. The joint is not read here, so values it holds when
        /// CreateDesigner is called are the ones used.
        /// </summary>
        public WebCoverPlateCSDesignerBuilder(CSShearPlateJoint joint, MemberDesignLoadsShearConnectionsBS designLoads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, TDesignCodeBS designCode, DesignParametersBS designParameters, int location, bool optimize)
        {
            m_joint = joint;
            m_designLoads = designLoads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_designParameters = designParameters;
            m_location = location;
        }

        public WebCoverPlateCSDesignBS CreateDesigner()
        {
            // Each info object is a snapshot built from the joint's current state. The top set is
            // passed before the bottom set, then the top and bottom optimizable parameters, in the
            // order the designer's constructor takes them.
            var designer = new WebCoverPlateCSDesignBS(m_designLoads, m_designer, m_optimizer, m_designCode,
            CreateBoltsTopDesignInfo(), CreateWebPlateTopDesignInfo(), CreateMemberTopDesignInfo(),
            CreateBoltsBottomDesignInfo(), CreateWebPlateBottomDesignInfo(), CreateMemberBottomDesignInfo(), CreateTopOptimizableParameters(), CreateBottomOptimizableParameters(), m_designParameters);

            // Runs after optimization so the joint reflects the designer's final thickness and
            // bolt layout. Each CreateDesigner call attaches a new handler to a new designer
            // instance.
            designer.AfterOptimization += new AfterOptimizationEvent(() =>
            {
                m_joint.PlateThickness = designer.PlateThickness;
                m_joint.TopColumnPlateNcol = designer.TopBoltsColumns;
                m_joint.TopColumnPlateNrow = designer.TopBoltsRows;
                m_joint.PlateThickness = designer.PlateThickness;
                m_joint.BottomColumnPlateNcol = designer.BottomBoltsColumns;
                m_joint.BottomColumnPlateNrow = designer.BottomBoltsRows;
            });

            // The caller runs the design or optimization. Write-back to the joint happens only
            // through the handler attached above.
            return designer;
        }
    }
}
