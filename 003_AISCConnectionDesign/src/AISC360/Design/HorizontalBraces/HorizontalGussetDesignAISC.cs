using System;
using AISCConnectionDesign.AISC360.Design.BracingConnections;
using AISCConnectionDesign.AISC360.Design.DirectlyBolted;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.LanguageStrings;
using AISCConnectionDesign.Loads;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;

namespace AISCConnectionDesign.AISC360.Design.HorizontalBraces
{
    /// <summary>
    /// Checks the horizontal gusset plate of one brace: the Whitmore section in tension (J4-1) and
    /// in compression (J4-6 and chapter E, K = 0.65 as the truss gusset's corner plates), and, on
    /// each side joined to a beam, the leg's gross shear yielding (J4-3) under the share of the
    /// brace axial that beam takes (sine of the skew for the right beam, cosine for the front beam,
    /// as the beam designs of GussetHorizontalBeamsBraceDesignAISC). The Whitmore width spreads at
    /// 30 degrees from the brace's first bolt row, through the points of that row at its outer
    /// columns (rightPoint, leftPoint), on each side by the longitudinal fastened length, and stops
    /// at the gusset outline. Lengths in the gusset's plane, origin at the brace work point.
    /// </summary>
    public class HorizontalGussetDesignAISC : IDesignReport
    {
        private readonly BraceDesignLoadsAISC m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly TDesignCodeAISC m_designCode;
        private readonly DesignParametersAISC m_designParameters;
        private readonly GussetPlateDesignInfo m_gusset;
        private readonly BoltGroupBraceDesignInfo m_bolts;
        private readonly BoltedMemberFlangeDesignInfo m_brace;
        private readonly GussetGeometryDesignInfo m_geometry;
        private readonly xyz m_rightPoint;
        private readonly xyz m_leftPoint;
        private readonly int m_location;
        private readonly bool m_hasRightBeam;
        private readonly bool m_hasFrontBeam;
        private xyz[] m_boltsCoordinates;

        public HorizontalGussetDesignAISC(BraceDesignLoadsAISC loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer,
            TDesignCodeAISC designCode, DesignParametersAISC designParameters, GussetPlateDesignInfo gussetInfo,
            BoltGroupBraceDesignInfo boltGroupInfo, BoltedMemberFlangeDesignInfo braceInfo, GussetGeometryDesignInfo geometry,
            xyz rightPoint, xyz leftPoint, int location, bool hasRightBeam, bool hasFrontBeam)
        {
            m_loads = loads;
            m_designer = designer;
            m_designCode = designCode;
            m_designParameters = designParameters;
            m_gusset = gussetInfo;
            m_bolts = boltGroupInfo;
            m_brace = braceInfo;
            m_geometry = geometry;
            m_rightPoint = rightPoint;
            m_leftPoint = leftPoint;
            m_location = location;
            m_hasRightBeam = hasRightBeam;
            m_hasFrontBeam = hasFrontBeam;
        }

        /// <summary>Distance between the first and last bolt rows on the right side of the Whitmore spread.</summary>
        public double RightLongitudinalFastenedLength { get; set; }

        public double LeftLongitudinalFastenedLength { get; set; }

        /// <summary>Distance between the outer bolt columns: the Whitmore width before the spread.</summary>
        public double TransversalFastenedLength { get; set; }

        /// <summary>Depth of the gusset leg along the right beam (zero: no leg to check).</summary>
        public double RightLegDepth { get; set; }

        public double FrontLegDepth { get; set; }

        /// <summary>
        /// The brace bolts, in the gusset's coordinates, whose distance to the plate's edges is
        /// checked against the minimum edge distance.
        /// </summary>
        public void AssignWrapAroundGussetInfo(WrapAroundGussetDesignInfo wrapAroundGussetInfo, xyz[] boltsCoordinates)
        {
            m_boltsCoordinates = boltsCoordinates;
        }

        public void FillCapacitiesForRightLeg(CapacityInfo capacities)
        {
            capacities.AddCapacity(ReportRightLegShearYielding);
        }

        public void FillCapacitiesForFrontLeg(CapacityInfo capacities)
        {
            capacities.AddCapacity(ReportFrontLegShearYielding);
        }

        public void Report()
        {
            if (m_loads == null)
                return;

            new SimpleDesignTemplate(m_designer, this, m_loads.DataTable).Report();
        }

        #region Geometry

        /// <summary>
        /// Unit vector of the Whitmore line, from the right point to the left one; with one bolt
        /// column the two points meet, and the line is square to the work point's direction.
        /// </summary>
        private xyz GetWhitmoreLineDirection()
        {
            xyz line = m_leftPoint - m_rightPoint;
            if (line.Length() > TDesignCodeAISC.ToleranceForLengths())
                return line.Unitary();

            xyz toBolt = m_rightPoint.Unitary();
            return new xyz(-toBolt.y, toBolt.x);
        }

        /// <summary>
        /// Distance from start along direction to the first edge of the outline it meets, capped at
        /// length; zero when start lies outside the outline.
        /// </summary>
        private double GetLengthInsideGusset(xyz start, xyz direction, double length)
        {
            xyz[] outline = m_geometry.WhitemoreVertexes;
            if (!MathXYZ.IsPointInPolygon(start, outline, TDesignCodeAISC.ToleranceForLengths()))
                return 0;

            double result = length;
            for (int i = 0; i < outline.Length; i++)
            {
                xyz a = outline[i];
                xyz edge = outline[(i + 1) % outline.Length] - a;
                double denominator = direction.x * edge.y - direction.y * edge.x;
                if (Math.Abs(denominator) < MathEx.ZERO)
                    continue;

                xyz toEdge = a - start;
                double along = (toEdge.x * edge.y - toEdge.y * edge.x) / denominator;
                double onEdge = (toEdge.x * direction.y - toEdge.y * direction.x) / denominator;
                if (along > -MathEx.ZERO && onEdge > -MathEx.ZERO && onEdge < 1 + MathEx.ZERO)
                    result = Math.Min(result, Math.Max(0, along));
            }
            return result;
        }

        /// <summary>
        /// Whitmore width within the plate: the bolt columns' width and, each side, the fastened
        /// length times tan 30, cut where the spread leaves the gusset.
        /// </summary>
        private double GetWhitmoreWidth()
        {
            xyz direction = GetWhitmoreLineDirection();
            double tan30 = MathEx.TanDeg(30);

            return TransversalFastenedLength
                + GetLengthInsideGusset(m_rightPoint, -direction, RightLongitudinalFastenedLength * tan30)
                + GetLengthInsideGusset(m_leftPoint, direction, LeftLongitudinalFastenedLength * tan30);
        }

        /// <summary>
        /// Unbraced length of the Whitmore section: from its centre, along the brace towards the
        /// work point, to the gusset's edge.
        /// </summary>
        private double GetWhitmoreUnbracedLength()
        {
            xyz center = 0.5 * (m_rightPoint + m_leftPoint);
            xyz line = GetWhitmoreLineDirection();
            xyz towardsWorkPoint = new xyz(-line.y, line.x);
            if (towardsWorkPoint.x * center.x + towardsWorkPoint.y * center.y > 0)
                towardsWorkPoint = -towardsWorkPoint;

            double length = GetLengthInsideGusset(center, towardsWorkPoint, double.MaxValue);
            return length < double.MaxValue ? length : 0;
        }

        /// <summary>The least distance from a brace bolt to the plate's edges (zero for a bolt off the plate).</summary>
        private SmallDimensionCheckConstrains CheckBoltsEdgeDistance()
        {
            double distance = double.MaxValue;
            foreach (xyz bolt in m_boltsCoordinates)
                distance = Math.Min(distance, MathXYZ.IsPointInPolygon(bolt, m_geometry.Vertexes, TDesignCodeAISC.ToleranceForLengths())
                    ? MathXYZ.DistancePointAndPolygonXY(bolt, m_geometry.Vertexes) : 0);

            return new SmallDimensionCheckConstrains(distance,
                m_designCode.GetMinLeH(m_bolts.Bolt, m_gusset.HoleType, m_designParameters.ShearedEdges, m_gusset.SlotDirection), null);
        }

        #endregion

        #region Capacities

        private double? GetWhitmoreTensileYielding()
        {
            if (!m_loads.AmplifiedAxialTension().IsGreaterThan(TDesignCodeAISC.ToleranceForForces()))
                return null;

            return m_designCode.TensileYielding(m_gusset.Fyn, m_designCode.GetGrossArea(GetWhitmoreWidth(), m_gusset.Thickness), 1.0);
        }

        private double? GetWhitmoreCompressionBuckling()
        {
            if (!Math.Abs(m_loads.AmplifiedAxialCompression()).IsGreaterThan(TDesignCodeAISC.ToleranceForForces()))
                return null;

            double r = m_gusset.Thickness / Math.Sqrt(12);
            double area = m_designCode.GetGrossArea(GetWhitmoreWidth(), m_gusset.Thickness);
            return m_designCode.FlexuralBuckling(m_gusset.Fyn, m_gusset.E, 0.65, GetWhitmoreUnbracedLength(), r, area, 1.0, 1.0);
        }

        private double? GetLegShearYielding(double legDepth)
        {
            if (!legDepth.IsGreaterThan(TDesignCodeAISC.ToleranceForLengths()))
                return null;

            return m_designCode.ShearYielding(m_gusset.Fyn, m_gusset.Thickness, legDepth);
        }

        private double GetRightLegShear()
        {
            return Math.Abs(m_loads.AmplifiedAxial() * MathEx.SinDeg(m_brace.SkewAngle));
        }

        private double GetFrontLegShear()
        {
            return Math.Abs(m_loads.AmplifiedAxial() * MathEx.CosDeg(m_brace.SkewAngle));
        }

        private RCapacity ReportWhitmoreTensileYielding()
        {
            return m_designer.ReportCapacity(GetWhitmoreTensileYielding, m_loads.AmplifiedAxialTension, (int)EMessageKey.GussetNTensionYieldingWhitmoreII, m_location);
        }

        private RCapacity ReportWhitmoreCompressionBuckling()
        {
            return m_designer.ReportCapacity(GetWhitmoreCompressionBuckling, m_loads.AmplifiedAxialCompression, (int)EMessageKey.GussetNCompressionBucklingII, m_location);
        }

        private RCapacity ReportRightLegShearYielding()
        {
            return m_designer.ReportCapacity(() => GetLegShearYielding(RightLegDepth), GetRightLegShear, LanguageReport.GussetEdgeShearYielding, m_location);
        }

        private RCapacity ReportFrontLegShearYielding()
        {
            // A capacity name stands once a location: the front leg takes the interface's name.
            return m_designer.ReportCapacity(() => GetLegShearYielding(FrontLegDepth), GetFrontLegShear, LanguageReport.GussetMemberInterfaceShearYielding, m_location);
        }

        #endregion

        #region IDesignReport

        public void ReportGeometry()
        {
            if (m_boltsCoordinates == null || m_boltsCoordinates.Length == 0)
                return;

            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Gusset);
            try
            {
                m_designer.ReportCheck(LanguageReport.TransversalEdgeDistance, CheckBoltsEdgeDistance);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        public void ReportCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Gusset);
            try
            {
                ReportWhitmoreTensileYielding();
                ReportWhitmoreCompressionBuckling();
                if (m_hasRightBeam)
                    ReportRightLegShearYielding();
                if (m_hasFrontBeam)
                    ReportFrontLegShearYielding();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        public void CollectWarnings()
        {
        }

        public void CollectNotes()
        {
        }

        public int Location => m_location;

        #endregion
    }
}
