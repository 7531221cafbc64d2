/*
 * Checks a support plate loaded across its thickness by the connection's axial force, using either
 * a web-plate formula or an HSS-wall formula. The constructor fixes the plate size, yield
 * strength, load patch and eccentricity. AssignHollowSectionSupportAdditionalInfo adds the HSS
 * area and moduli that the wall check reads, so it must run before that report. Each Report method
 * passes a strength method and GetAxial, as the demand, to ConnectionDesigner.ReportCapacity; the
 * strength methods return null when their check does not apply.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using CSAConnectionDesign.Loads;
using MathExtensions;
using SteelFrameConnectionElements;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Design
{
    internal class SupportPlateTransverselyLoadedDesign
    {
        private readonly ConnectionDesigner m_designer;
        private readonly DesignCodeCSA m_designCode;
        private readonly IDesignLoadsShearConnectionsCSA m_loads;

        private readonly double m_thickness;
        private readonly double m_width;
        private readonly double m_Fy;
        private readonly double m_loadLength;
        private readonly double m_loadWidth;
        private readonly double m_horizontalEccentricity;

        private readonly JointType m_jointType;
        private readonly int m_location;

        // HSS Web
        private double m_area;
        /// <summary>
        /// The area and both moduli stay at 0 until AssignHollowSectionSupportAdditionalInfo runs;
        /// only the wall check reads them.
        /// </summary>
        private double m_sxx;
        private double m_syy;

        private double GetAxial()
        {
            return m_loads.Axial();
        }

        /// <summary>
        /// Picks the column moment that matches the joint: M22 for a flange joint, M33 for a web
        /// joint, and 0 for any other type.
        /// </summary>
        private double GetMomentAccordingToCurrentAxis()
        {
            switch (m_jointType)
            {
                case JointType.BeamToColumnFlange: return m_loads.ColumnM22();
                case JointType.BeamToColumnWeb: return m_loads.ColumnM33();
            }
            return 0;
        }

        /// <summary>
        /// True only for flange joints, which makes the wall check use the minor-axis modulus
        /// m_syy; every other joint type uses m_sxx.
        /// </summary>
        private bool IsMinorAxis()
        {
            switch (m_jointType)
            {
                case JointType.BeamToColumnFlange: return true;
                default: return false;
            }
        }

        /// <summary>
        /// Applies only to BeamToColumnFlange joints, and only when the axial load's magnitude is
        /// at least DesignTolerances.Force; otherwise it returns null instead of a strength.
        /// </summary>
        private double? GetSupportWebStrengthDueToOutOfPlaneToTransverseLoad()
        {
            if (m_jointType != JointType.BeamToColumnFlange)
                return null;

            if (Math.Abs(GetAxial()) < DesignTolerances.Force)
                return null;

            double effectiveWidth = m_loadWidth;
            // The eccentricity shifts the load patch off centre. Width 300, loadWidth 100 and
            // eccentricity 20 give w1 = 120 and w2 = 80, and w1 + w2 + loadWidth always equals
            // width.
            double w1 = (m_width - effectiveWidth) / 2 + m_horizontalEccentricity;
            double w2 = (m_width - effectiveWidth) / 2 - m_horizontalEccentricity;

            return m_designCode.WebPlateStrengthSubjectedToOutOfPlaneTransverseLoad(m_thickness, m_Fy, w1, w2, m_width, m_loadLength);
        }

        private double? GetSupportWallStrengthDueToOutOfPlaneToTransverseLoad()
        {
            // Unlike the web check, this one has no joint-type filter; only a near-zero axial load
            // skips it.
            if (Math.Abs(GetAxial()) < DesignTolerances.Force)
                return null;

            double effectiveWidth = m_loadWidth;
            double w1 = (m_width - effectiveWidth) / 2 + m_horizontalEccentricity;
            double w2 = (m_width - effectiveWidth) / 2 - m_horizontalEccentricity;

            // HSS Wall Specialization
            var fsc = m_designCode.GetAvailableStressForHSSChordPlastification(m_Fy);
            // qf combines the column's own axial force, the moment about the axis chosen by
            // IsMinorAxis, the HSS area and the stress from chord plastification.
            var qf = m_designCode.HSSChordStressInteractionParameterQf(SectionShapes.HSS_RECT, m_loads.ColumnAxial(), GetMomentAccordingToCurrentAxis(), m_area, fsc, IsMinorAxis() ? m_syy : m_sxx);

            return m_designCode.HSSWallPlateStrengthSubjectedToOutOfPlaneTransverseLoad(m_thickness, m_Fy, w1, w2, m_width, m_loadLength, qf);
        }

        /// <summary>
        /// Initializes the design for the support plate transversely loaded
        /// </summary>
        /// <param name="designCode">Design Code</param>
        /// <param name="thickness">Thickness of support plate subjected to transverse load</param>
        /// <param name="Fy">Yield strength of support plate subjected to transverse load</param>
        /// <param name="width">Width of Support plate subjected to transverse load (distance between supporting member welds/bolt lines)</param>
        /// <param name="loadLength">actual length of load contact with the plate</param>
        /// <param name="loadWidth">actual width of load contact with the plate</param>
        /// <param name="horizontalEccentricity">Horizontal eccentricity of the force. Positive measures to the right</param>
        public SupportPlateTransverselyLoadedDesign(ConnectionDesigner designer, DesignCodeCSA designCode, IDesignLoadsShearConnectionsCSA loads, double thickness, double Fy, double width, double loadLength, double loadWidth, double horizontalEccentricity, JointType jointType, int location)
        {
            m_designer = designer;
            m_designCode = designCode;
            m_loads = loads;

            m_thickness = thickness;
            m_width = width;
            m_Fy = Fy;
            m_loadLength = loadLength;
            m_loadWidth = loadWidth;
            m_horizontalEccentricity = horizontalEccentricity;

            m_jointType = jointType;
            m_location = location;
        }

        public void AssignHollowSectionSupportAdditionalInfo(double area, double sxx, double syy)
        {
            m_area = area;
            m_sxx = sxx;
            m_syy = syy;
        }

        /// <summary>
        /// ReportCapacity receives the methods themselves, not their results, along with the check
        /// identifier and the location given to the constructor.
        /// </summary>
        public RCapacity ReportSupportWebStrengthDueToOutOfPlaneToTransverseLoad()
        {
            return m_designer.ReportCapacity(GetSupportWebStrengthDueToOutOfPlaneToTransverseLoad, GetAxial, 177, m_location);
        }

        public RCapacity ReportSupportWallStrengthDueToOutOfPlaneToTransverseLoad()
        {
            return m_designer.ReportCapacity(GetSupportWallStrengthDueToOutOfPlaneToTransverseLoad, GetAxial, 178, m_location);
        }
    }
}
