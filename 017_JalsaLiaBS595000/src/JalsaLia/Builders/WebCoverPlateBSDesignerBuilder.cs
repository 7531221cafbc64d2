/*
 * Assembles a BS 5950 designer for a bolted web cover plate that splices a left and a right beam.
 * Each side gets its own bolt group, web plate and member info, built from the joint's left- and
 * right-prefixed properties. Plate material, thickness, length, top edge distance, setback and
 * connection position are shared by both sides. After optimization, an added callback writes the
 * optimized plate thickness and both sides' bolt rows and columns back onto the joint.
 */
using SteelFrameConnectionElements.Design;
using JalsaLia.BS5950_00.Design.WebCoverPlate;
using JalsaLia.BS5950_00.DesignCode;
using JalsaLia.BS5950_00.Loads;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;

namespace JalsaLia.Builders
{
    internal class WebCoverPlateBSDesignerBuilder
    {
        private int m_location;
        private readonly TDesignCodeBS m_designCode;
        private readonly BSShearPlateJoint m_joint;
        private readonly ConnectionDesignFramework.Design.ConnectionDesigner m_designer;
        private readonly DesignParametersBS m_designParameters;
        private readonly SteelFrameConnectionElements.Optimization.SteelFrameConnectionOptimizer m_optimizer;
        private readonly MemberDesignLoadsShearConnectionsBS m_designLoads;

        #region Create Methods

        private SectionIInfo GetRightBeamSectionInfo()
        {
            return new SectionIInfo(m_joint.RightBeamSection, m_joint.RightBeamFlangePosition);
        }

        private SectionIInfo GetLeftBeamSectionInfo()
        {
            return new SectionIInfo(m_joint.LeftBeamSection, m_joint.LeftBeamFlangePosition);
        }

        /// <summary>
        /// The bottom edge distance is what remains of the plate's longitudinal dimension after the
        /// bolt rows and the top edge distance. For example, 300 - (4 - 1) × 70 - 45 = 45. With a
        /// single row the spacing term is zero, and the result is the dimension minus the top edge
        /// distance.
        /// </summary>
        private double GetLeftPlateBottomVerticalEdgeDistance()
        {
            return m_joint.PlateLongitudinalDimension -
                    ((m_joint.LeftPlateBeamNrow - 1) * m_joint.LeftPlateBeamSpaV) -
                    m_joint.LeftPlateBeamLeV;
        }

        /// <summary>
        /// Same rule for the right side, with its own row count, spacing and top edge distance.
        /// Only the plate dimension is shared, so the two sides can get different bottom edge
        /// distances.
        /// </summary>
        private double GetRightPlateBottomVerticalEdgeDistance()
        {
            return m_joint.PlateLongitudinalDimension -
                    ((m_joint.RightPlateBeamNrow - 1) * m_joint.RightPlateBeamSpaV) -
                    m_joint.RightPlateBeamLeV;
        }

        /// <summary>
        /// Vertical and horizontal spacing and the longitudinal edge distance come from the joint's
        /// left-side plate values. Diameter, thread pitch, grade, slip class, pretension state and
        /// minimum pretension come from the left bolts object.
        /// </summary>
        private BoltGroupDesignInfo CreateBoltsLeftDesignInfo()
        {
            return new BoltGroupDesignInfo(
                m_joint.LeftBeamBolts.Diameter,
                m_joint.LeftBeamBolts.PitchOfThread,
                m_joint.LeftPlateBeamSpaV,
                m_joint.LeftPlateBeamSpaH,
                m_joint.LeftLongDistToEdge,
                m_joint.LeftBeamBolts.Grade,
                m_joint.LeftBeamBolts.SlipClass,
                m_joint.LeftBeamBolts.IsPreStressed,
                m_joint.LeftBeamBolts.MinimumPretension
                );
        }

        /// <summary>
        /// The top edge distance and the computed bottom edge distance are passed together. The
        /// bottom one is computed here from the row count and spacing the joint holds when this
        /// method runs.
        /// </summary>
        private WebPlateDesignInfo CreateWebPlateLeftDesignInfo()
        {
            return new WebPlateDesignInfo(
                m_joint.PlateMaterial,
                m_joint.LeftPlateBeamLeV,
                GetLeftPlateBottomVerticalEdgeDistance(),
                m_joint.LeftPlateBeamLeH,
                m_joint.DistTopEdge,
                0.0,
                m_joint.LeftPlateBeamHoleType,
                m_joint.LeftPlateBeamVertSlot,
                m_joint.PosOfConnection,
                m_joint.DoublePlate
                );
        }

        /// <summary>
        /// Pairs the left beam's section and flange position with its own material, hole type and
        /// slot. The setback comes from the joint's single shared value.
        /// </summary>
        private MemberDesignInfo CreateMemberLeftDesignInfo()
        {
            return new MemberDesignInfo(
                GetLeftBeamSectionInfo(),
                m_joint.LeftBeamMaterial,
                m_joint.LeftBeamHoleType,
                m_joint.LeftBeamVertSlot,
                0.0,
                m_joint.Setback
                );
        }

        /// <summary>
        /// Mirrors the left bolt group, taking spacing, edge distance and every bolt property from
        /// the right-side members.
        /// </summary>
        private BoltGroupDesignInfo CreateBoltsRigthDesignInfo()
        {
            return new BoltGroupDesignInfo(
                            m_joint.RightBeamBolts.Diameter,
                            m_joint.RightBeamBolts.PitchOfThread,
                            m_joint.RightPlateBeamSpaV,
                            m_joint.RightPlateBeamSpaH,
                            m_joint.RightLongDistToEdge,
                            m_joint.RightBeamBolts.Grade,
                            m_joint.RightBeamBolts.SlipClass,
                            m_joint.RightBeamBolts.IsPreStressed,
                            m_joint.RightBeamBolts.MinimumPretension
                            );
        }

        private WebPlateDesignInfo CreateWebPlateRightDesignInfo()
        {
            return new WebPlateDesignInfo(
                            m_joint.PlateMaterial,
                            m_joint.RightPlateBeamLeV,
                            GetRightPlateBottomVerticalEdgeDistance(),
                            m_joint.RightPlateBeamLeH,
                            m_joint.DistTopEdge,
                            0.0,
                            m_joint.RightPlateBeamHoleType,
                            m_joint.RightPlateBeamVertSlot,
                            m_joint.PosOfConnection,
                            m_joint.DoublePlate
                            );
        }

        private MemberDesignInfo CreateMemberRightDesignInfo()
        {
            return new MemberDesignInfo(
                GetRightBeamSectionInfo(),
                m_joint.RightBeamMaterial,
                m_joint.RightBeamHoleType,
                m_joint.RightBeamVertSlot,
                0.0,
                m_joint.Setback
                );
        }


        /// <summary>
        /// Plate thickness and length appear in both sides' parameter sets. Only the bolt column
        /// and row counts differ between left and right.
        /// </summary>
        private WebCoverPlateOptimizableDesignInfo CreateLeftOptimizableParameters()
        {
            return new WebCoverPlateOptimizableDesignInfo(
                            m_joint.PlateThickness,
                            m_joint.PlateLength,
                            m_joint.LeftPlateBeamNcol,
                            m_joint.LeftPlateBeamNrow
                            );

        }

        private WebCoverPlateOptimizableDesignInfo CreateRightOptimizableParameters()
        {
            return new WebCoverPlateOptimizableDesignInfo(
                            m_joint.PlateThickness,
                            m_joint.PlateLength,
                            m_joint.RightPlateBeamNcol,
                            m_joint.RightPlateBeamNrow
                            );

        }
        #endregion

        public WebCoverPlateBSDesignerBuilder(
            BSShearPlateJoint joint,
            MemberDesignLoadsShearConnectionsBS designLoads,
            ConnectionDesignFramework.Design.ConnectionDesigner designer,
            SteelFrameConnectionElements.Optimization.SteelFrameConnectionOptimizer optimizer,
            TDesignCodeBS designCode,
            DesignParametersBS designParameters,
            int location)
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
        /// Each call builds a new designer and adds a new callback to it. Both sides' info objects
        /// are built from the joint at this moment.
        /// </summary>
        public WebCoverPlateBSDesignBS CreateDesigner()
        {
            var designBS = new WebCoverPlateBSDesignBS(
                m_designLoads,
                m_designer,
                m_optimizer,
                m_designCode,
                CreateBoltsLeftDesignInfo(),
                CreateWebPlateLeftDesignInfo(),
                CreateMemberLeftDesignInfo(),
                CreateBoltsRigthDesignInfo(),
                CreateWebPlateRightDesignInfo(),
                CreateMemberRightDesignInfo(),
                CreateLeftOptimizableParameters(),
                CreateRightOptimizableParameters(),
                m_designParameters);

            // Unlike plain assignment, += adds this handler to any already attached. The callback
            // captures designBS and copies its single plate thickness plus each side's bolt row
            // and column counts onto the joint.
            designBS.AfterOptimization += delegate
            {
                m_joint.PlateThickness = designBS.PlateThickness;
                m_joint.LeftPlateBeamNrow = designBS.LeftBoltsRows;
                m_joint.LeftPlateBeamNcol = designBS.LeftBoltsColumns;
                m_joint.RightPlateBeamNrow = designBS.RightBoltsRows;
                m_joint.RightPlateBeamNcol = designBS.RightBoltsColumns;
            };

            return designBS;
        }
    }
}
