/*
 * Designs a horizontal gusset joint where four braces meet in an X: front right, rear right, rear
 * left and front left. Each brace gets three sub-designs: a bolted brace-to-gusset connection, a
 * brace check and a gusset check. The constructor builds each sub-design with its own load object,
 * made from the shared load set. It must create the bolted designs first, because the gusset
 * designs read bolt counts from them. Optimize sets bolt rows and columns per brace, copying them
 * into the brace design, then runs the shared optimizer. Report attaches geometry collision
 * warnings to each brace design, then writes the load table and each brace's three reports in a
 * fixed order.
 */
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.AISC360.Design.BracingConnections;
using AISCConnectionDesign.AISC360.Design.DirectlyBolted;
using AISCConnectionDesign.Design;
using AISCConnectionDesign.LanguageStrings;
using AISCConnectionDesign.Loads;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Optimization;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AISCConnectionDesign.AISC360.Design.HorizontalBraces
{
    /// <summary>
    /// Implements IDesign and IOptimizationNotification. Report computes the collision warnings
    /// itself, so it works whether or not Optimize ran first; after Optimize it reflects the
    /// optimized bolt counts.
    /// </summary>
    public class HorizontalGussetXBracesDesignAISC : IDesign, IOptimizationNotification
    {
        #region Private Fields
        /// <summary>
        /// Load set with one axial force per brace (Brace1Axial to Brace4Axial) plus a description
        /// and load type. CreateBraceAxial reads it for each sub-design, and Report prints its
        /// table. Report stops after the design code header when this is null.
        /// </summary>
        private readonly HorizontalGussetHXBDesignLoadsAISC m_loads;
        /// <summary>
        /// Shared designer: it supplies the loads cursor, runs the delegate that fills each brace
        /// load object, and receives all report text, titles, tables and notes.
        /// </summary>
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly TDesignCodeAISC m_designCode;
        private readonly DesignParametersAISC m_designParameters;

        /// <summary>
        /// One bolted brace-to-gusset design per brace. These hold the bolt row and column counts
        /// that the public Nrows/Ncols properties expose and that OptimizeBolts changes.
        /// </summary>
        private readonly SimpleDirectlyBoltedDesignAISC m_rearRightDirectlyBoltedDesign;
        private readonly SimpleDirectlyBoltedDesignAISC m_rearLeftDirectlyBoltedDesign;
        private readonly SimpleDirectlyBoltedDesignAISC m_frontLeftDirectlyBoltedDesign;
        private readonly SimpleDirectlyBoltedDesignAISC m_frontRightDirectlyBoltedDesign;

        /// <summary>
        /// Gusset checks. Each gets a five-vertex polygon from its CreateXGussetCoordinates method
        /// and two bolt positions taken from that brace's bolt coordinate array.
        /// </summary>
        private readonly HorizontalGussetDesignAISC m_rearRightGussetDesign;
        private readonly HorizontalGussetDesignAISC m_rearLeftGussetDesign;
        private readonly HorizontalGussetDesignAISC m_frontRightGussetDesign;
        private readonly HorizontalGussetDesignAISC m_frontLeftGussetDesign;

        /// <summary>
        /// Brace checks. Their bolt counts are copied from the matching bolted design by the
        /// synchronizer callbacks, and CollectWarnings passes them their geometry warnings.
        /// </summary>
        private readonly HorizontalBraceDesignAISC m_frontRightBraceDesign;
        private readonly HorizontalBraceDesignAISC m_rearRightBraceDesign;
        private readonly HorizontalBraceDesignAISC m_frontLeftBraceDesign;
        private readonly HorizontalBraceDesignAISC m_rearLeftBraceDesign;

        /// <summary>
        /// Per-brace geometry. SkewAngle is in degrees; SkewAngle, Setback and ConnectedWidth drive
        /// the collision checks below.
        /// </summary>
        private readonly BoltedMemberFlangeDesignInfo m_rearRightBraceInfo;
        private readonly BoltedMemberFlangeDesignInfo m_rearLeftBraceInfo;
        private readonly BoltedMemberFlangeDesignInfo m_frontRightBraceInfo;
        private readonly BoltedMemberFlangeDesignInfo m_frontLeftBraceInfo;

        /// <summary>
        /// Ring of at least eight gusset outline points. Each corner gusset uses four consecutive
        /// entries, wrapping from index 7 back to 0, so neighbouring gussets share two points.
        /// </summary>
        private readonly xyz[] m_gussetCoordinates;
        /// <summary>
        /// Polygon of the part of each brace lying on the gusset. The same-face collision checks
        /// test only points 0 and 1 of one brace's polygon against the other braces' polygons.
        /// </summary>
        private readonly xyz[] m_frontRightBracePortionJoinedTogusset;
        private readonly xyz[] m_rearRightBracePortionJoinedTogusset;
        private readonly xyz[] m_rearLeftBracePortionJoinedTogusset;
        private readonly xyz[] m_frontLeftBracePortionJoinedTogusset;
        /// <summary>
        /// Indexed 0 front right, 1 rear right, 2 rear left, 3 front left. The same order is used
        /// by m_topConnectedBraces. A true entry marks that brace as continuous, so its own
        /// collision check returns false, and it sets the crossing braces' checks to use the
        /// setback rule.
        /// </summary>
        private readonly bool[] m_continuousBraces;
        /// <summary>
        /// Braces whose flags are equal lie on the same face of the gusset. Only those pairs are
        /// tested against each other for polygon overlap; braces on opposite faces are never
        /// flagged.
        /// </summary>
        private readonly bool[] m_topConnectedBraces;
        #endregion

        #region Private Methods
        /// <summary>
        /// Builds a new load object bound to the designer's loads cursor and the seismic-provisions
        /// flag for braces. It then fills the object with the load description, the selected axial
        /// value and the load type. The axial is passed as a delegate, so it is read only inside
        /// ExecuteMethod. Each call returns a separate instance, so the three sub-designs of a
        /// brace never share one load object.
        /// </summary>
        private BraceDesignLoadsAISC CreateBraceAxial(Func<double> braceAxial)
        {
            var axial = new BraceDesignLoadsAISC(m_designer.LoadsCursor,
                m_designParameters.SeismicProvisionsActiveForBraces);

            m_designer.ExecuteMethod(delegate
            {
                axial.Assign(m_loads.Description, braceAxial(), false, m_loads.LoadType);
            });

            return axial;
        }
        /// <summary>
        /// Brace2Axial is the rear right brace. The full mapping used below is Brace1 front right,
        /// Brace2 rear right, Brace3 rear left, Brace4 front left.
        /// </summary>
        private BraceDesignLoadsAISC GetRearRightBraceAxial()
        {
            return CreateBraceAxial(() => m_loads.Brace2Axial);
        }
        private BraceDesignLoadsAISC GetRearLeftBraceAxial()
        {
            return CreateBraceAxial(() => m_loads.Brace3Axial);
        }
        private BraceDesignLoadsAISC GetFrontLeftBraceAxial()
        {
            return CreateBraceAxial(() => m_loads.Brace4Axial);
        }
        private BraceDesignLoadsAISC GetFrontRightBraceAxial()
        {
            return CreateBraceAxial(() => m_loads.Brace1Axial);
        }
        /// <summary>
        /// Front right gusset polygon: the origin, then ring points 5, 6, 7 and 0 in order. It
        /// shares points 7 and 0 with the rear right gusset and points 5 and 6 with the front left
        /// gusset.
        /// </summary>
        private GussetGeometryDesignInfo CreateFrontRightGussetCoordinates()
        {
            var coordinates = new GussetGeometryDesignInfo();

            coordinates.AddVertex(new xyz(0d, 0d));
            coordinates.AddVertex(m_gussetCoordinates[5]);
            coordinates.AddVertex(m_gussetCoordinates[6]);
            coordinates.AddVertex(m_gussetCoordinates[7]);
            coordinates.AddVertex(m_gussetCoordinates[0]);

            return coordinates;
        }
        /// <summary>
        /// Rear right gusset polygon: the origin, then ring points 7, 0, 1 and 2. Points 1 and 2
        /// are shared with the rear left gusset.
        /// </summary>
        private GussetGeometryDesignInfo CreateRearRightGussetCoordinates()
        {
            var coordinates = new GussetGeometryDesignInfo();

            coordinates.AddVertex(new xyz(0d, 0d));
            coordinates.AddVertex(m_gussetCoordinates[7]);
            coordinates.AddVertex(m_gussetCoordinates[0]);
            coordinates.AddVertex(m_gussetCoordinates[1]);
            coordinates.AddVertex(m_gussetCoordinates[2]);

            return coordinates;
        }
        /// <summary>
        /// Rear left gusset polygon: the origin, then ring points 1, 2, 3 and 4. Points 3 and 4 are
        /// shared with the front left gusset.
        /// </summary>
        private GussetGeometryDesignInfo CreateRearLeftGussetCoordinates()
        {
            var coordinates = new GussetGeometryDesignInfo();

            coordinates.AddVertex(new xyz(0d, 0d));
            coordinates.AddVertex(m_gussetCoordinates[1]);
            coordinates.AddVertex(m_gussetCoordinates[2]);
            coordinates.AddVertex(m_gussetCoordinates[3]);
            coordinates.AddVertex(m_gussetCoordinates[4]);

            return coordinates;
        }
        /// <summary>
        /// Front left gusset polygon: the origin, then ring points 3, 4, 5 and 6. Points 5 and 6
        /// are shared with the front right gusset, which closes the ring.
        /// </summary>
        private GussetGeometryDesignInfo CreateFrontLeftGussetCoordinates()
        {
            var coordinates = new GussetGeometryDesignInfo();

            coordinates.AddVertex(new xyz(0d, 0d));
            coordinates.AddVertex(m_gussetCoordinates[3]);
            coordinates.AddVertex(m_gussetCoordinates[4]);
            coordinates.AddVertex(m_gussetCoordinates[5]);
            coordinates.AddVertex(m_gussetCoordinates[6]);

            return coordinates;
        }
        /// <summary>
        /// Distance from the first to the last bolt row. For example, 4 rows at 3.0 spacing give 3
        /// × 3.0 = 9.0, and a single row gives 0.
        /// </summary>
        private double GetBraceLongFastenedLength(int nrows, double spaH)
        {
            return (nrows - 1) * spaH;
        }
        /// <summary>
        /// Same rule across columns. For example, 2 columns at 5.5 spacing give 1 × 5.5 = 5.5, and
        /// a single column gives 0.
        /// </summary>
        private double GetBraceTransvFastenedLength(int ncols, double spaV)
        {
            return (ncols - 1) * spaV;
        }
        /// <summary>
        /// Skew measured from 270, where the front right quadrant starts. For example, a skew of
        /// 315 gives 45.
        /// </summary>
        private double GetFrontRightBraceQuadAngle()
        {
            return m_frontRightBraceInfo.SkewAngle - 270;
        }
        /// <summary>
        /// The rear right quadrant starts at 0, so the skew is returned unchanged; for example, 45
        /// stays 45.
        /// </summary>
        private double GetRearRightBraceQuadAngle()
        {
            return m_rearRightBraceInfo.SkewAngle - 0;
        }
        /// <summary>
        /// Skew measured from 90, where the rear left quadrant starts. For example, a skew of 135
        /// gives 45.
        /// </summary>
        private double GetRearLeftBraceQuadAngle()
        {
            return m_rearLeftBraceInfo.SkewAngle - 90;
        }
        private double GetFrontLeftBraceQuadAngle()
        {
            return 270 - m_frontLeftBraceInfo.SkewAngle;
        }
        /// <summary>
        /// Angle of the continuous line formed by the rear right and front left braces, taken from
        /// the rear right brace's skew. It is compared against the front right and rear left
        /// braces.
        /// </summary>
        private double GetContinuousRearRightFrontLeftQuadAngle()
        {
            return m_rearRightBraceInfo.SkewAngle - 0;
        }
        /// <summary>
        /// Angle of the continuous line formed by the rear left and front right braces, taken from
        /// the rear left brace's skew. It is compared against the rear right and front left braces.
        /// </summary>
        private double GetContinuousRearLeftFrontRightQuadAngle()
        {
            return m_rearLeftBraceInfo.SkewAngle - 90;
        }
        private bool BracesOrthogonal()
        {
            return ((GetFrontRightBraceQuadAngle() + GetRearRightBraceQuadAngle()).IsApproximatelyEqual(90d));
        }
        /// <summary>
        /// Decides whether the front right brace end runs into another member. If the rear right or
        /// front left brace is continuous, the brace's setback must clear that member's width at
        /// their relative angle. Otherwise, the brace's first two joined points are tested against
        /// the polygons of the other braces on the same face.
        /// </summary>
        private bool FrontRightBraceCollides()
        {
            if (m_continuousBraces[1] || m_continuousBraces[3]) // Horizontal member is continuous
            {
                // Angle between this brace and the continuous member: 0 means they are parallel
                // and 90 means they are square to each other.
                double skewBrace = GetFrontRightBraceQuadAngle();
                double skewHorizontalBrace = GetContinuousRearRightFrontLeftQuadAngle();
                double skewsDiff = Math.Abs(skewBrace - skewHorizontalBrace);

                // The wider of the two continuous halves governs, so the clearance is sized for
                // the larger connected width.
                double hzBraceWidth = Math.Max(m_rearRightBraceInfo.ConnectedWidth, m_frontLeftBraceInfo.ConnectedWidth);
                double braceWidth = m_frontRightBraceInfo.ConnectedWidth;
                // At 90 degrees the cosine is zero and the tangent undefined, so both are replaced
                // by double.MaxValue. The first term then drops to nearly zero, and the second
                // becomes huge or infinite.
                double dot = skewsDiff.IsApproximatelyEqual(90d) ? double.MaxValue : MathEx.CosDeg(skewsDiff);
                double tan = skewsDiff.IsApproximatelyEqual(90d) ? double.MaxValue : MathEx.TanDeg(skewsDiff);
                // Required setback: half the continuous member's width divided by the cosine, plus
                // half this brace's width times the tangent. For example, widths 8 and 6 at 45
                // degrees give 4 / 0.707 + 3 × 1 ≈ 8.66, so a setback of 8 collides and 9 does
                // not. At 0 degrees the limit is just half the continuous member's width.
                double limitingSetback = (.5) * hzBraceWidth / dot + (.5) * braceWidth * tan;

                return (MathEx.IsLessThan(m_frontRightBraceInfo.Setback, limitingSetback));
            }
            else
            {
                // The other three braces are checked in turn, each only when it is on the same
                // face as this brace. The first overlap found returns true.
                if (m_topConnectedBraces[0] == m_topConnectedBraces[1])
                {
                    // Only points 0 and 1 of this brace's joined portion are tested, each against
                    // the rear right brace's polygon.
                    if ((MathXYZ.IsPointInPolygon(m_frontRightBracePortionJoinedTogusset[0], m_rearRightBracePortionJoinedTogusset) ||
                         MathXYZ.IsPointInPolygon(m_frontRightBracePortionJoinedTogusset[1], m_rearRightBracePortionJoinedTogusset)))
                    {
                        return true;
                    }
                }
                if (m_topConnectedBraces[0] == m_topConnectedBraces[2])
                {
                    if ((MathXYZ.IsPointInPolygon(m_frontRightBracePortionJoinedTogusset[0], m_rearLeftBracePortionJoinedTogusset) ||
                         MathXYZ.IsPointInPolygon(m_frontRightBracePortionJoinedTogusset[1], m_rearLeftBracePortionJoinedTogusset)))
                    {
                        return true;
                    }
                }
                if (m_topConnectedBraces[0] == m_topConnectedBraces[3])
                {
                    if ((MathXYZ.IsPointInPolygon(m_frontRightBracePortionJoinedTogusset[0], m_frontLeftBracePortionJoinedTogusset) ||
                         MathXYZ.IsPointInPolygon(m_frontRightBracePortionJoinedTogusset[1], m_frontLeftBracePortionJoinedTogusset)))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// A continuous front right brace returns false without any check. Otherwise the result
        /// comes from FrontRightBraceCollides.
        /// </summary>
        private bool FrontRightBraceCollidesWithOtherMember()
        {
            if (m_continuousBraces[0]) return false;

            return FrontRightBraceCollides();
        }
        /// <summary>
        /// Same check for the rear right brace. The crossing continuous line here is rear left and
        /// front right (flags 0 or 2), and its angle is taken from the rear left skew.
        /// </summary>
        private bool RearRightBraceCollides()
        {
            if (m_continuousBraces[0] || m_continuousBraces[2]) // Horizontal member is continuous
            {
                double skewBrace = GetRearRightBraceQuadAngle();
                double skewHorizontalBrace = GetContinuousRearLeftFrontRightQuadAngle();
                double skewsDiff = Math.Abs(skewBrace - skewHorizontalBrace);

                // The clearance uses the wider of the rear left and front right connected widths,
                // with the rear right width as this brace's width.
                double hzBraceWidth = Math.Max(m_rearLeftBraceInfo.ConnectedWidth, m_frontRightBraceInfo.ConnectedWidth);
                double braceWidth = m_rearRightBraceInfo.ConnectedWidth;
                double dot = skewsDiff.IsApproximatelyEqual(90d) ? double.MaxValue : MathEx.CosDeg(skewsDiff);
                double tan = skewsDiff.IsApproximatelyEqual(90d) ? double.MaxValue : MathEx.TanDeg(skewsDiff);
                double limitingSetback = (.5) * hzBraceWidth / dot + (.5) * braceWidth * tan;

                return (MathEx.IsLessThan(m_rearRightBraceInfo.Setback, limitingSetback));
            }
            else
            {
                // Same-face overlap tests against the front right, rear left and front left
                // polygons, in that order.
                if (m_topConnectedBraces[1] == m_topConnectedBraces[0])
                {
                    if ((MathXYZ.IsPointInPolygon(m_rearRightBracePortionJoinedTogusset[0], m_frontRightBracePortionJoinedTogusset) ||
                         MathXYZ.IsPointInPolygon(m_rearRightBracePortionJoinedTogusset[1], m_frontRightBracePortionJoinedTogusset)))
                    {
                        return true;
                    }
                }
                if (m_topConnectedBraces[1] == m_topConnectedBraces[2])
                {
                    if ((MathXYZ.IsPointInPolygon(m_rearRightBracePortionJoinedTogusset[0], m_rearLeftBracePortionJoinedTogusset) ||
                         MathXYZ.IsPointInPolygon(m_rearRightBracePortionJoinedTogusset[1], m_rearLeftBracePortionJoinedTogusset)))
                    {
                        return true;
                    }
                }
                if (m_topConnectedBraces[1] == m_topConnectedBraces[3])
                {
                    if ((MathXYZ.IsPointInPolygon(m_rearRightBracePortionJoinedTogusset[0], m_frontLeftBracePortionJoinedTogusset) ||
                         MathXYZ.IsPointInPolygon(m_rearRightBracePortionJoinedTogusset[1], m_frontLeftBracePortionJoinedTogusset)))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// A continuous rear right brace returns false without checking; otherwise
        /// RearRightBraceCollides decides.
        /// </summary>
        private bool RearRightBraceCollidesWithOtherMember()
        {
            if (m_continuousBraces[1]) return false;

            return RearRightBraceCollides();
        }
        /// <summary>
        /// Same check for the rear left brace. It crosses the rear right and front left line (flags
        /// 1 or 3), whose angle comes from the rear right skew.
        /// </summary>
        private bool RearLeftBraceCollides()
        {
            if (m_continuousBraces[1] || m_continuousBraces[3]) // Horizontal member is continuous
            {
                double skewBrace = GetRearLeftBraceQuadAngle();
                double skewHorizontalBrace = GetContinuousRearRightFrontLeftQuadAngle();
                double skewsDiff = Math.Abs(skewBrace - skewHorizontalBrace);

                double hzBraceWidth = Math.Max(m_rearRightBraceInfo.ConnectedWidth, m_frontLeftBraceInfo.ConnectedWidth);
                double braceWidth = m_rearLeftBraceInfo.ConnectedWidth;
                double dot = skewsDiff.IsApproximatelyEqual(90d) ? double.MaxValue : MathEx.CosDeg(skewsDiff);
                double tan = skewsDiff.IsApproximatelyEqual(90d) ? double.MaxValue : MathEx.TanDeg(skewsDiff);
                double limitingSetback = (.5) * hzBraceWidth / dot + (.5) * braceWidth * tan;

                return (MathEx.IsLessThan(m_rearLeftBraceInfo.Setback, limitingSetback));
            }
            else
            {
                // Same-face overlap tests against the front right, rear right and front left
                // polygons, in that order.
                if (m_topConnectedBraces[2] == m_topConnectedBraces[0])
                {
                    if ((MathXYZ.IsPointInPolygon(m_rearLeftBracePortionJoinedTogusset[0], m_frontRightBracePortionJoinedTogusset) ||
                         MathXYZ.IsPointInPolygon(m_rearLeftBracePortionJoinedTogusset[1], m_frontRightBracePortionJoinedTogusset)))
                    {
                        return true;
                    }
                }
                if (m_topConnectedBraces[2] == m_topConnectedBraces[1])
                {
                    if ((MathXYZ.IsPointInPolygon(m_rearLeftBracePortionJoinedTogusset[0], m_rearRightBracePortionJoinedTogusset) ||
                         MathXYZ.IsPointInPolygon(m_rearLeftBracePortionJoinedTogusset[1], m_rearRightBracePortionJoinedTogusset)))
                    {
                        return true;
                    }
                }
                if (m_topConnectedBraces[2] == m_topConnectedBraces[3])
                {
                    if ((MathXYZ.IsPointInPolygon(m_rearLeftBracePortionJoinedTogusset[0], m_frontLeftBracePortionJoinedTogusset) ||
                         MathXYZ.IsPointInPolygon(m_rearLeftBracePortionJoinedTogusset[1], m_frontLeftBracePortionJoinedTogusset)))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// A continuous rear left brace returns false without checking; otherwise
        /// RearLeftBraceCollides decides.
        /// </summary>
        private bool RearLeftBraceCollidesWithOtherMember()
        {
            if (m_continuousBraces[2]) return false;

            return RearLeftBraceCollides();
        }
        /// <summary>
        /// Same check for the front left brace. It crosses the rear left and front right line
        /// (flags 0 or 2), using the wider of those two connected widths.
        /// </summary>
        private bool FrontLeftBraceCollides()
        {
            if (m_continuousBraces[0] || m_continuousBraces[2]) // Horizontal member is continuous
            {
                // This is measured up from 180, the base of the front left quadrant, like the
                // other braces, which measure up from their quadrant base.
                double skewBrace = m_frontLeftBraceInfo.SkewAngle - 180;
                double skewHorizontalBrace = GetContinuousRearLeftFrontRightQuadAngle();
                double skewsDiff = Math.Abs(skewBrace - skewHorizontalBrace);

                double hzBraceWidth = Math.Max(m_rearLeftBraceInfo.ConnectedWidth, m_frontRightBraceInfo.ConnectedWidth);
                double braceWidth = m_frontLeftBraceInfo.ConnectedWidth;
                double dot = skewsDiff.IsApproximatelyEqual(90d) ? double.MaxValue : MathEx.CosDeg(skewsDiff);
                double tan = skewsDiff.IsApproximatelyEqual(90d) ? double.MaxValue : MathEx.TanDeg(skewsDiff);
                double limitingSetback = (.5) * hzBraceWidth / dot + (.5) * braceWidth * tan;

                return (MathEx.IsLessThan(m_frontLeftBraceInfo.Setback, limitingSetback));
            }
            else
            {
                // Same-face overlap tests against the front right, rear right and rear left
                // polygons, in that order.
                if (m_topConnectedBraces[3] == m_topConnectedBraces[0])
                {
                    if ((MathXYZ.IsPointInPolygon(m_frontLeftBracePortionJoinedTogusset[0], m_frontRightBracePortionJoinedTogusset) ||
                         MathXYZ.IsPointInPolygon(m_frontLeftBracePortionJoinedTogusset[1], m_frontRightBracePortionJoinedTogusset)))
                    {
                        return true;
                    }
                }
                if (m_topConnectedBraces[3] == m_topConnectedBraces[1])
                {
                    if ((MathXYZ.IsPointInPolygon(m_frontLeftBracePortionJoinedTogusset[0], m_rearRightBracePortionJoinedTogusset) ||
                         MathXYZ.IsPointInPolygon(m_frontLeftBracePortionJoinedTogusset[1], m_rearRightBracePortionJoinedTogusset)))
                    {
                        return true;
                    }
                }
                if (m_topConnectedBraces[3] == m_topConnectedBraces[2])
                {
                    if ((MathXYZ.IsPointInPolygon(m_frontLeftBracePortionJoinedTogusset[0], m_rearLeftBracePortionJoinedTogusset) ||
                         MathXYZ.IsPointInPolygon(m_frontLeftBracePortionJoinedTogusset[1], m_rearLeftBracePortionJoinedTogusset)))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// A continuous front left brace returns false without checking; otherwise
        /// FrontLeftBraceCollides decides.
        /// </summary>
        private bool FrontLeftBraceCollidesWithOtherMember()
        {
            if (m_continuousBraces[3]) return false;

            return FrontLeftBraceCollides();
        }
        /// <summary>
        /// Builds the front right brace's warning list and hands it to its brace design even when
        /// it is empty. Warning code 78 is the only entry this method can add, and the other three
        /// braces use the same code.
        /// </summary>
        private void CollectFrontRightBraceGeometryWarnings()
        {
            var warnings = new List<int>();

            if (FrontRightBraceCollidesWithOtherMember())
            {
                warnings.Add(78);
            }
            m_frontRightBraceDesign.AddGeometryWarnings(warnings);
        }
        /// <summary>
        /// Rear right version: adds warning code 78 when its collision check is true and passes the
        /// list to the rear right brace design.
        /// </summary>
        private void CollectRearRightBraceGeometryWarnings()
        {
            var warnings = new List<int>();

            if (RearRightBraceCollidesWithOtherMember())
            {
                warnings.Add(78);
            }
            m_rearRightBraceDesign.AddGeometryWarnings(warnings);
        }
        /// <summary>
        /// Rear left version: adds warning code 78 when its collision check is true and passes the
        /// list to the rear left brace design.
        /// </summary>
        private void CollectRearLeftBraceGeometryWarnings()
        {
            var warnings = new List<int>();

            if (RearLeftBraceCollidesWithOtherMember())
            {
                warnings.Add(78);
            }
            m_rearLeftBraceDesign.AddGeometryWarnings(warnings);
        }
        /// <summary>
        /// Front left version: adds warning code 78 when its collision check is true and passes the
        /// list to the front left brace design.
        /// </summary>
        private void CollectFrontLeftBraceGeometryWarnings()
        {
            var warnings = new List<int>();

            if (FrontLeftBraceCollidesWithOtherMember())
            {
                warnings.Add(78);
            }
            m_frontLeftBraceDesign.AddGeometryWarnings(warnings);
        }
        private xyz GetFrontRightBraceLowerPoint()
        {
            var point = new xyz(m_frontRightBraceInfo.Setback, -m_frontRightBraceInfo.ConnectedWidth / 2);

            return MathXYZ.RotateAboutZ(m_frontRightBraceInfo.SkewAngle, point);
        }
        private xyz GetFrontLeftBraceLowerPoint()
        {
            var point = new xyz(m_frontLeftBraceInfo.Setback, m_frontLeftBraceInfo.ConnectedWidth / 2);

            return MathXYZ.RotateAboutZ(m_frontLeftBraceInfo.SkewAngle, point);
        }
        private xyz GetFrontLeftBraceUpperPoint()
        {
            var point = new xyz(m_frontLeftBraceInfo.Setback, -m_frontLeftBraceInfo.ConnectedWidth / 2);

            return MathXYZ.RotateAboutZ(m_frontLeftBraceInfo.SkewAngle, point);
        }
        private xyz GetRearLeftBraceLowerPoint()
        {
            var point = new xyz(m_rearLeftBraceInfo.Setback, m_rearLeftBraceInfo.ConnectedWidth / 2);

            return MathXYZ.RotateAboutZ(m_rearLeftBraceInfo.SkewAngle, point);
        }
        private xyz GetRearRightBraceUpperPoint()
        {
            var point = new xyz(m_rearRightBraceInfo.Setback, m_rearRightBraceInfo.ConnectedWidth / 2);

            return MathXYZ.RotateAboutZ(m_rearRightBraceInfo.SkewAngle, point);
        }
        private xyz GetRearLeftBraceUpperPoint()
        {
            var point = new xyz(m_rearLeftBraceInfo.Setback, -m_rearLeftBraceInfo.ConnectedWidth / 2);

            return MathXYZ.RotateAboutZ(m_rearLeftBraceInfo.SkewAngle, point);
        }
        private xyz GetRearRightBraceLowerPoint()
        {
            var point = new xyz(m_rearRightBraceInfo.Setback, -m_rearRightBraceInfo.ConnectedWidth / 2);

            return MathXYZ.RotateAboutZ(m_rearRightBraceInfo.SkewAngle, point);
        }
        private xyz GetFrontRightBraceUpperPoint()
        {
            var point = new xyz(m_frontRightBraceInfo.Setback, m_frontRightBraceInfo.ConnectedWidth / 2);

            return MathXYZ.RotateAboutZ(m_frontRightBraceInfo.SkewAngle, point);
        }
        /// <summary>
        /// Runs all four collision checks in the same brace order as OptimizeBolts. Report calls
        /// this before any brace design writes its section.
        /// </summary>
        private void CollectWarnings()
        {
            CollectFrontRightBraceGeometryWarnings();
            CollectRearRightBraceGeometryWarnings();
            CollectRearLeftBraceGeometryWarnings();
            CollectFrontLeftBraceGeometryWarnings();
        }
        /// <summary>
        /// For each brace in turn, rows are optimized before columns, and each call receives that
        /// brace's synchronizer. The brace design therefore follows every bolt-count change made by
        /// the bolted design.
        /// </summary>
        private void OptimizeBolts()
        {
            //Front Right
            m_frontRightDirectlyBoltedDesign.OptimizeBoltsRows(OptimizationSynchronizerFrontRight);
            m_frontRightDirectlyBoltedDesign.OptimizeBoltsColumns(OptimizationSynchronizerFrontRight);

            //Rear Right
            m_rearRightDirectlyBoltedDesign.OptimizeBoltsRows(OptimizationSynchronizerRearRight);
            m_rearRightDirectlyBoltedDesign.OptimizeBoltsColumns(OptimizationSynchronizerRearRight);

            //Rear Left
            m_rearLeftDirectlyBoltedDesign.OptimizeBoltsRows(OptimizationSynchronizerRearLeft);
            m_rearLeftDirectlyBoltedDesign.OptimizeBoltsColumns(OptimizationSynchronizerRearLeft);

            //Front Left
            m_frontLeftDirectlyBoltedDesign.OptimizeBoltsRows(OptimizationSynchronizerFrontLeft);
            m_frontLeftDirectlyBoltedDesign.OptimizeBoltsColumns(OptimizationSynchronizerFrontLeft);
        }
        /// <summary>
        /// Callback that copies the front right bolted design's current row and column counts into
        /// the front right brace design. This keeps the brace checks on the same bolt pattern.
        /// </summary>
        private void OptimizationSynchronizerFrontRight()
        {
            m_frontRightBraceDesign.BoltsNrows = m_frontRightDirectlyBoltedDesign.BoltsNrows;
            m_frontRightBraceDesign.BoltsNcols = m_frontRightDirectlyBoltedDesign.BoltsNcols;
        }
        /// <summary>
        /// Same copy for the rear right pair.
        /// </summary>
        private void OptimizationSynchronizerRearRight()
        {
            m_rearRightBraceDesign.BoltsNrows = m_rearRightDirectlyBoltedDesign.BoltsNrows;
            m_rearRightBraceDesign.BoltsNcols = m_rearRightDirectlyBoltedDesign.BoltsNcols;
        }
        /// <summary>
        /// Same copy for the rear left pair.
        /// </summary>
        private void OptimizationSynchronizerRearLeft()
        {
            m_rearLeftBraceDesign.BoltsNrows = m_rearLeftDirectlyBoltedDesign.BoltsNrows;
            m_rearLeftBraceDesign.BoltsNcols = m_rearLeftDirectlyBoltedDesign.BoltsNcols;
        }
        /// <summary>
        /// Same copy for the front left pair.
        /// </summary>
        private void OptimizationSynchronizerFrontLeft()
        {
            m_frontLeftBraceDesign.BoltsNrows = m_frontLeftDirectlyBoltedDesign.BoltsNrows;
            m_frontLeftBraceDesign.BoltsNcols = m_frontLeftDirectlyBoltedDesign.BoltsNcols;
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Stores the inputs, then builds four bolted designs, four gusset designs and four brace
        /// designs. Arrays are kept by reference, so later changes made through the caller's arrays
        /// are visible here. The three sub-designs of each brace get the same integer: 30 front
        /// right, 31 rear right, 32 front left, 33 rear left.
        /// </summary>
        public HorizontalGussetXBracesDesignAISC(
            HorizontalGussetHXBDesignLoadsAISC loads,
            ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer,
            TDesignCodeAISC designCode,
            DesignParametersAISC designParameters,
            BoltedMemberFlangeDesignInfo rearRightBraceInfo,
            BoltedMemberFlangeDesignInfo rearLeftBraceInfo,
            BoltedMemberFlangeDesignInfo frontRightBraceInfo,
            BoltedMemberFlangeDesignInfo frontLeftBraceInfo,
            GussetPlateDesignInfo rearRightGussetInfo,
            GussetPlateDesignInfo rearLeftGussetInfo,
            GussetPlateDesignInfo frontRightGussetInfo,
            GussetPlateDesignInfo frontLeftGussetInfo,
            BoltGroupBraceDesignInfo rearRightBoltGroupInfo,
            BoltGroupBraceDesignInfo rearLeftBoltGroupInfo,
            BoltGroupBraceDesignInfo frontRightBoltGroupInfo,
            BoltGroupBraceDesignInfo frontLeftBoltGroupInfo,
            SimpleDirectlyBoltedOptimizableDesignInfo rearRightOptimizableInfo,
            SimpleDirectlyBoltedOptimizableDesignInfo rearLeftOptimizableInfo,
            SimpleDirectlyBoltedOptimizableDesignInfo frontRightOptimizableInfo,
            SimpleDirectlyBoltedOptimizableDesignInfo frontLeftOptimizableInfo,
            xyz[] gussetCoordinates,
            bool[] continuousBraces,
            xyz[] frontRightBracePortionJoinedTogusset,
            xyz[] rearRightBracePortionJoinedTogusset,
            xyz[] rearLeftBracePortionJoinedTogusset,
            xyz[] frontLeftBracePortionJoinedTogusset,
            xyz[] frontRightBraceBoltsCoordinates,
            xyz[] rearRightBraceBoltsCoordinates,
            xyz[] rearLeftBraceBoltsCoordinates,
            xyz[] frontLeftBraceBoltsCoordinates,
            bool[] topConnectedBraces)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_designParameters = designParameters;
            // Must hold at least indices 0 to 7, because the four CreateXGussetCoordinates methods
            // read every one of them.
            m_gussetCoordinates = gussetCoordinates;
            m_continuousBraces = continuousBraces;
            m_rearRightBraceInfo = rearRightBraceInfo;
            m_rearLeftBraceInfo = rearLeftBraceInfo;
            m_frontRightBraceInfo = frontRightBraceInfo;
            m_frontLeftBraceInfo = frontLeftBraceInfo;
            m_frontRightBracePortionJoinedTogusset = frontRightBracePortionJoinedTogusset;
            m_rearRightBracePortionJoinedTogusset = rearRightBracePortionJoinedTogusset;
            m_rearLeftBracePortionJoinedTogusset = rearLeftBracePortionJoinedTogusset;
            m_frontLeftBracePortionJoinedTogusset = frontLeftBracePortionJoinedTogusset;
            // Order matters below: the bolted designs are built before the gusset designs, because
            // the gussets read RearRightBraceNrows and similar properties, which come from the
            // bolted designs. Each gusset gets bolt index 0 and index ncols × nrows − nrows. For
            // example, 3 columns and 2 rows give index 6 − 2 = 4. Its left and right longitudinal
            // lengths are both computed from the row count and longitudinal spacing.
            m_topConnectedBraces = topConnectedBraces;

            #region Initialize Direct Bolted Designs

            // Rear Right
            m_rearRightDirectlyBoltedDesign = new SimpleDirectlyBoltedDesignAISC(GetRearRightBraceAxial(), designer, optimizer, designCode,
                designParameters, rearRightBraceInfo, rearRightGussetInfo, rearRightBoltGroupInfo,
                31)
            {
                BoltsNcols = rearRightOptimizableInfo.BoltsColumns,
                BoltsNrows = rearRightOptimizableInfo.BoltsRows
            };

            // Rear Left
            m_rearLeftDirectlyBoltedDesign = new SimpleDirectlyBoltedDesignAISC(GetRearLeftBraceAxial(), designer, optimizer, designCode,
                designParameters, rearLeftBraceInfo, rearLeftGussetInfo, rearLeftBoltGroupInfo,
                33)
            {
                BoltsNcols = rearLeftOptimizableInfo.BoltsColumns,
                BoltsNrows = rearLeftOptimizableInfo.BoltsRows
            };

            // Front Right
            m_frontRightDirectlyBoltedDesign = new SimpleDirectlyBoltedDesignAISC(GetFrontRightBraceAxial(), designer, optimizer, designCode,
                designParameters, frontRightBraceInfo, frontRightGussetInfo, frontRightBoltGroupInfo,
                30)
            {
                BoltsNcols = frontRightOptimizableInfo.BoltsColumns,
                BoltsNrows = frontRightOptimizableInfo.BoltsRows
            };

            // Front Left
            m_frontLeftDirectlyBoltedDesign = new SimpleDirectlyBoltedDesignAISC(GetFrontLeftBraceAxial(), designer, optimizer, designCode,
                designParameters, frontLeftBraceInfo, frontLeftGussetInfo, frontLeftBoltGroupInfo,
                32)
            {
                BoltsNcols = frontLeftOptimizableInfo.BoltsColumns,
                BoltsNrows = frontLeftOptimizableInfo.BoltsRows
            };

            #endregion

            #region Initialize Gusset Designs

            // Rear Right
            // The first and last for the braces will be the bolts with distances to edge for gusset, these are the points 1' and 2'
            m_rearRightGussetDesign = new HorizontalGussetDesignAISC(GetRearRightBraceAxial(), designer, optimizer, designCode,
                designParameters, rearRightGussetInfo, rearRightBoltGroupInfo, rearRightBraceInfo, CreateRearRightGussetCoordinates(),
                rearRightBraceBoltsCoordinates[0],
                rearRightBraceBoltsCoordinates[(RearRightBraceNcols * RearRightBraceNrows) - RearRightBraceNrows],
                31, true, true)
            {
                LeftLongitudinalFastenedLength = GetBraceLongFastenedLength(RearRightBraceNrows, rearRightBoltGroupInfo.LongitudinalSpacing),
                RightLongitudinalFastenedLength = GetBraceLongFastenedLength(RearRightBraceNrows, rearRightBoltGroupInfo.LongitudinalSpacing),
                TransversalFastenedLength = GetBraceTransvFastenedLength(RearRightBraceNcols, rearRightBoltGroupInfo.TransverseSpacing)
            };


            // Rear Left
            m_rearLeftGussetDesign = new HorizontalGussetDesignAISC(GetRearLeftBraceAxial(), designer, optimizer, designCode,
                designParameters, rearLeftGussetInfo, rearLeftBoltGroupInfo, rearLeftBraceInfo, CreateRearLeftGussetCoordinates(),
                rearLeftBraceBoltsCoordinates[0],
                rearLeftBraceBoltsCoordinates[(RearLeftBraceNcols * RearLeftBraceNrows) - RearLeftBraceNrows],
                33, true, true)
            {
                LeftLongitudinalFastenedLength = GetBraceLongFastenedLength(RearLeftBraceNrows, rearLeftBoltGroupInfo.LongitudinalSpacing),
                RightLongitudinalFastenedLength = GetBraceLongFastenedLength(RearLeftBraceNrows, rearLeftBoltGroupInfo.LongitudinalSpacing),
                TransversalFastenedLength = GetBraceTransvFastenedLength(RearLeftBraceNcols, rearLeftBoltGroupInfo.TransverseSpacing)
            };

            // Front Right
            m_frontRightGussetDesign = new HorizontalGussetDesignAISC(GetFrontRightBraceAxial(), designer, optimizer, designCode,
              designParameters, frontRightGussetInfo, frontRightBoltGroupInfo, frontRightBraceInfo, CreateFrontRightGussetCoordinates(),
              frontRightBraceBoltsCoordinates[0],
              frontRightBraceBoltsCoordinates[(FrontRightBraceNcols * FrontRightBraceNrows) - FrontRightBraceNrows],
              30, true, true)
            {
                LeftLongitudinalFastenedLength = GetBraceLongFastenedLength(FrontRightBraceNrows, frontRightBoltGroupInfo.LongitudinalSpacing),
                RightLongitudinalFastenedLength = GetBraceLongFastenedLength(FrontRightBraceNrows, frontRightBoltGroupInfo.LongitudinalSpacing),
                TransversalFastenedLength = GetBraceTransvFastenedLength(FrontRightBraceNcols, frontRightBoltGroupInfo.TransverseSpacing)
            };


            // Front Left
            m_frontLeftGussetDesign = new HorizontalGussetDesignAISC(GetFrontLeftBraceAxial(), designer, optimizer, designCode,
                designParameters, frontLeftGussetInfo, frontLeftBoltGroupInfo, frontLeftBraceInfo, CreateFrontLeftGussetCoordinates(),
                frontLeftBraceBoltsCoordinates[0],
                frontLeftBraceBoltsCoordinates[(FrontLeftBraceNcols * FrontLeftBraceNrows) - FrontLeftBraceNrows],
                32, true, true)
            {
                LeftLongitudinalFastenedLength = GetBraceLongFastenedLength(FrontLeftBraceNrows, frontLeftBoltGroupInfo.LongitudinalSpacing),
                RightLongitudinalFastenedLength = GetBraceLongFastenedLength(FrontLeftBraceNrows, frontLeftBoltGroupInfo.LongitudinalSpacing),
                TransversalFastenedLength = GetBraceTransvFastenedLength(FrontLeftBraceNcols, frontLeftBoltGroupInfo.TransverseSpacing)
            };

            #endregion

            #region Initialize Brace Designs

            // Brace designs start from the same optimizable bolt counts as the bolted designs.
            // During optimization the synchronizer callbacks keep the two equal.
            m_rearRightBraceDesign = new HorizontalBraceDesignAISC(GetRearRightBraceAxial(), designer, optimizer, designCode,
                rearRightBraceInfo, rearRightBoltGroupInfo, designParameters, 31)
            {
                BoltsNcols = rearRightOptimizableInfo.BoltsColumns,
                BoltsNrows = rearRightOptimizableInfo.BoltsRows
            };

            m_frontRightBraceDesign = new HorizontalBraceDesignAISC(GetFrontRightBraceAxial(), designer, optimizer, designCode,
                frontRightBraceInfo, frontRightBoltGroupInfo, designParameters, 30)
            {
                BoltsNcols = frontRightOptimizableInfo.BoltsColumns,
                BoltsNrows = frontRightOptimizableInfo.BoltsRows
            };

            m_rearLeftBraceDesign = new HorizontalBraceDesignAISC(GetRearLeftBraceAxial(), designer, optimizer, designCode,
                rearLeftBraceInfo, rearLeftBoltGroupInfo, designParameters, 33)
            {
                BoltsNcols = rearLeftOptimizableInfo.BoltsColumns,
                BoltsNrows = rearLeftOptimizableInfo.BoltsRows
            };

            m_frontLeftBraceDesign = new HorizontalBraceDesignAISC(GetFrontLeftBraceAxial(), designer, optimizer, designCode,
                frontLeftBraceInfo, frontLeftBoltGroupInfo, designParameters, 32)
            {
                BoltsNcols = frontLeftOptimizableInfo.BoltsColumns,
                BoltsNrows = frontLeftOptimizableInfo.BoltsRows
            };

            #endregion
        }

        #endregion

        #region Public Properties
        /// <summary>
        /// Fixed at 0 for this design, independent of any input.
        /// </summary>
        public int Location => 0;

        public AfterOptimizationEvent AfterOptimization { get; set; }

        /// <summary>
        /// Read live from the bolted designs, so these values reflect the latest optimization. They
        /// already hold the initial counts when the constructor builds the gusset designs.
        /// </summary>
        public int RearRightBraceNrows => m_rearRightDirectlyBoltedDesign.BoltsNrows;

        public int RearRightBraceNcols => m_rearRightDirectlyBoltedDesign.BoltsNcols;

        public int RearLeftBraceNrows => m_rearLeftDirectlyBoltedDesign.BoltsNrows;

        public int RearLeftBraceNcols => m_rearLeftDirectlyBoltedDesign.BoltsNcols;

        public int FrontRightBraceNrows => m_frontRightDirectlyBoltedDesign.BoltsNrows;

        public int FrontRightBraceNcols => m_frontRightDirectlyBoltedDesign.BoltsNcols;

        public int FrontLeftBraceNrows => m_frontLeftDirectlyBoltedDesign.BoltsNrows;

        public int FrontLeftBraceNcols => m_frontLeftDirectlyBoltedDesign.BoltsNcols;
        #endregion

        #region Public Methods
        /// <summary>
        /// Bolt rows and columns are set first by OptimizeBolts, brace by brace, and only then does
        /// the shared optimizer run.
        /// </summary>
        public void Optimize()
        {
            //Optimize bolt by hand
            OptimizeBolts();
            //Optimize rest
            m_optimizer.Run();
        }
        /// <summary>
        /// Writes the full report. Geometry warnings are gathered first; then come the design code,
        /// the loads, four brace sections, and the closing ratio, notes and references.
        /// </summary>
        public void Report()
        {
            // Must run before the brace designs report below, so each brace design already holds
            // its collision warnings when it writes its section.
            CollectWarnings();

            m_designer.ReportText($"\t{LanguageReport.DesignCode}: {m_designCode.Description}");
            m_designer.ReportText(string.Empty);

            // With no load set, the report contains only the design code line and a blank line.
            if (m_loads == null)
                return;

            m_designer.ReportDataTable(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Loads, m_loads.DataTable);

            // Each brace gets one part: bolted connection, then brace checks, then gusset checks.
            // Parts follow front right, rear right, rear left and front left, labelled with
            // interface numbers 34, 35, 37 and 36 respectively.
            m_designer.ReportTitle(LanguageReport.InterfaceBetween(34), ETitleType.Part);
            m_designer.ReportTitle(LanguageReport.Description(GussetToBraceConnectors.SingleShear), ETitleType.Category);
            m_frontRightDirectlyBoltedDesign.Report();
            m_designer.ReportTitle(LanguageReport.HorizontalBraceChecks, ETitleType.Category);
            m_frontRightBraceDesign.Report();
            m_designer.ReportTitle(LanguageReport.HorizontalGussetChecks, ETitleType.Category);
            m_frontRightGussetDesign.Report();

            // Rear right part, same three sections as the front right part.
            m_designer.ReportTitle(LanguageReport.InterfaceBetween(35), ETitleType.Part);
            m_designer.ReportTitle(LanguageReport.Description(GussetToBraceConnectors.SingleShear), ETitleType.Category);
            m_rearRightDirectlyBoltedDesign.Report();
            m_designer.ReportTitle(LanguageReport.HorizontalBraceChecks, ETitleType.Category);
            m_rearRightBraceDesign.Report();
            m_designer.ReportTitle(LanguageReport.HorizontalGussetChecks, ETitleType.Category);
            m_rearRightGussetDesign.Report();

            // Rear left part, labelled 37 although it is third in order.
            m_designer.ReportTitle(LanguageReport.InterfaceBetween(37), ETitleType.Part);
            m_designer.ReportTitle(LanguageReport.Description(GussetToBraceConnectors.SingleShear), ETitleType.Category);
            m_rearLeftDirectlyBoltedDesign.Report();
            m_designer.ReportTitle(LanguageReport.HorizontalBraceChecks, ETitleType.Category);
            m_rearLeftBraceDesign.Report();
            m_designer.ReportTitle(LanguageReport.HorizontalGussetChecks, ETitleType.Category);
            m_rearLeftGussetDesign.Report();

            // Front left part, labelled 36 and written last.
            m_designer.ReportTitle(LanguageReport.InterfaceBetween(36), ETitleType.Part);
            m_designer.ReportTitle(LanguageReport.Description(GussetToBraceConnectors.SingleShear), ETitleType.Category);
            m_frontLeftDirectlyBoltedDesign.Report();
            m_designer.ReportTitle(LanguageReport.HorizontalBraceChecks, ETitleType.Category);
            m_frontLeftBraceDesign.Report();
            m_designer.ReportTitle(LanguageReport.HorizontalGussetChecks, ETitleType.Category);
            m_frontLeftGussetDesign.Report();

            // The global ratio heading, the notes and the references come after all four brace
            // sections.
            m_designer.ReportRatio(ConnectionDesignFramework.LanguageStrings.LanguageReport.MaxGlobalRatioHeading);

            m_designer.ReportNotes(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Notes);

            // A single nomenclature object is passed to both the equation nomenclature section and
            // the other references section.
            var nomenclatureHorizontalHX = new EquationNomenclature();
            m_designer.ReportEquationNomenclature(nomenclatureHorizontalHX);

            m_designer.ReportOtherReferences(SteelFrameConnectionElements.LanguageStrings.LanguageReport.OtherReferences, nomenclatureHorizontalHX);
        }
        #endregion
    }
}
