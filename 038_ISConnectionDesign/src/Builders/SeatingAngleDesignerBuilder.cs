/*
 * Builds a SeatingAngleDesign from a FlangeAnglesJoint using simple shear connection loads.
 * CreateDesigner first constructs the design with the limits, angle, beam and support infos. It
 * then picks bolted or welded input separately for the support side and the beam side, from the
 * joint's connection types. It also registers a callback that writes the optimized angle section,
 * support bolt rows and support weld size back onto the joint. Unlike the moment-angle builder, no
 * column panel-zone designer is attached.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using System.Linq;
using ISConnectionDesign.IS800_07.DesignCode;
using ISConnectionDesign.IS800_07.Design.SeatingAngle;
using ISConnectionDesign.Loads;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Design;

namespace ISConnectionDesign.Builders
{
    /// <summary>
    /// Factory that builds up the seating angle designer from the joint info.
    /// </summary>
    class SeatingAngleDesignerBuilder
    {
        private int m_location;
        private readonly DesignCodeIS m_designCode;
        private readonly FlangeAnglesJoint m_joint;
        private readonly ConnectionDesigner m_designer;
        private readonly DesignParametersIS m_designParameters;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly SupportBeamDesignLoadsSimpleShearConnectionsIS m_designLoads;

        /// <summary>
        /// Any connection type other than Bolted is treated as welded when CreateDesigner picks
        /// which inputs to assign.
        /// </summary>
        private bool IsBeamSideBolted() => m_joint.BeamConnectionType == ConnectionTypes.Bolted;
        private bool IsSupportSideBolted() => m_joint.SupportConnectionType == ConnectionTypes.Bolted;

        private RGeometricLimits CreateGeometricLimits()
        {
            m_joint.GetLimits(out var widthBeamDisplacementMinLeft,
                out var widthBeamDisplacementMaxLeft,
                out var widthBeamDisplacementMinRight,
                out var widthBeamDisplacementMaxRight,
                out var leftLimit, out var rightLimit);
            return new RGeometricLimits(widthBeamDisplacementMinLeft, widthBeamDisplacementMaxLeft, widthBeamDisplacementMinRight, widthBeamDisplacementMaxRight, leftLimit, rightLimit);
        }

        private SectionIInfo GetBeamSectionInfo()
            => new SectionIInfo(m_joint.BeamSection, m_joint.BeamFlangePosition);

        /// <summary>
        /// The last two flags separate the seat angle's beam-side fastening from the top angle's,
        /// so each can be bolted or welded independently.
        /// </summary>
        private BeamInfo CreateBeamDesignInfo() =>
            new BeamInfo(GetBeamSectionInfo(), m_joint.BeamMaterial, m_joint.HorizontalEccentricity,
                m_joint.Setback, IsBeamSideBolted(), m_joint.TopAngleBeamConnectionType == ConnectionTypes.Bolted);

        private SeatingAngleBasicDesignInfo CreateSeatedAngleDesignInfo() =>
            new SeatingAngleBasicDesignInfo(m_joint.SeatAngleMaterial, m_joint.AngleShortSideOnBeam,
                m_joint.LengthHorizontal);

        /// <summary>
        /// Same pairing on the support side: the seat angle's bolted flag, then the top angle's.
        /// </summary>
        private SupportDesignInfo CreateSupportingMemberDesignInfo() =>
            new SupportDesignInfo(m_joint.SupportSection, m_joint.SupportMaterial, m_joint.SupportFlangePosition, IsSupportSideBolted(), m_joint.TopAngleSupportConnectionType == ConnectionTypes.Bolted);

        /// <summary>
        /// The column count comes first here, followed by horizontal and then vertical spacing; the
        /// support row count is passed separately to AssignBoltedSupport.
        /// </summary>
        private BoltGroupDesignInfo CreateSupportBoltDesignInfo() =>
            new BoltGroupDesignInfo(m_joint.SupportBoltsNcol, m_joint.SupportBolts.Diameter, m_joint.SupportBolts.Area,
                m_joint.SupportBoltsSpaH, m_joint.SupportBoltsSpaV, m_joint.AngleSupportBoltsLeV,m_joint.AngleSupportBoltsLeH,
                m_joint.SupportBolts.Grade);

        /// <summary>
        /// The beam group carries the beam row count, with zero in the slot where the support group
        /// has vertical spacing; beam columns are passed separately to AssignBoltedBeam.
        /// </summary>
        private BoltGroupDesignInfo CreateBeamBoltDesignInfo() =>
            new BoltGroupDesignInfo(m_joint.BeamBoltsNrow, m_joint.BeamBolts.Diameter, m_joint.BeamBolts.Area,
                m_joint.BeamBoltsSpaH,0, m_joint.AngleBeamBoltsLeV, m_joint.AngleBeamBoltsLeH, 
                m_joint.BeamBolts.Grade);

        public SeatingAngleDesignerBuilder(FlangeAnglesJoint joint, SupportBeamDesignLoadsSimpleShearConnectionsIS designLoads, ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer, DesignCodeIS designCode, DesignParametersIS designParameters,
            int location, bool optimize)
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
            SeatingAngleDesign seatingAngleDesignIS = new SeatingAngleDesign(m_designLoads, m_designer, m_optimizer, m_designCode, m_designParameters, CreateGeometricLimits(),
                m_joint.SupportPositionType, 0, 
                CreateSeatedAngleDesignInfo(), CreateBeamDesignInfo(), CreateSupportingMemberDesignInfo(), m_joint.SeatAngleSection);
            // Exactly one of the bolted or welded support assignments runs, chosen by the support
            // connection type; the beam side below follows the same rule.
            if (IsSupportSideBolted())
            {
                seatingAngleDesignIS.AssignBoltedSupport(CreateSupportBoltDesignInfo(), m_joint.SupportBoltsNrow, 
                    new BoltHoleInfo(m_joint.AngleSupportBoltsHoleType, m_joint.AngleSupportBoltsVertSlot), 
                    new BoltHoleInfo(m_joint.SupportBoltsHoleType, m_joint.SupportBoltsVertSlot));
            }
            else
            {
                seatingAngleDesignIS.AssignWeldsSupport(m_joint.SupportWeldSize, m_joint.SupportWeld.Fexx);
            }

            if (IsBeamSideBolted())
            {
                seatingAngleDesignIS.AssignBoltedBeam(CreateBeamBoltDesignInfo(), m_joint.BeamBoltsNcol);
            }
            else
            {
                seatingAngleDesignIS.AssignWeldsBeam(m_joint.BeamWeldSize);
            }
            // The handler writes back both the support bolt rows and the support weld size,
            // whichever support assignment was made above.
            seatingAngleDesignIS.AfterOptimization += (() =>
            {
                m_joint.SeatAngleSection = seatingAngleDesignIS.OptimizedAngleSection;
                m_joint.SupportBoltsNrow = seatingAngleDesignIS.OptimizedBoltsRows;
                m_joint.SupportWeldSize = seatingAngleDesignIS.OptimizedWeldSize;
            });
            return seatingAngleDesignIS;
        }
    }
}
