/*
 * For one bolt and a direction, measures how far a ray from that bolt runs before it meets the
 * plate edge or another bolt's hole. The plate is the axis-aligned rectangle around all bolt
 * positions, grown by the edge vector. Each hole outline is the template hole moved to a bolt.
 * Both are built lazily on the first GetEdgeDistance call and then cached. Distances start at the
 * bolt centre or at the bolt's own hole face, depending on centerToCenter. The result keeps the
 * shortest distance, the plate-edge distance and which of the two governed.
 */
using System;
using System.Collections.Generic;
using Bentley.GeometryNET;

namespace SteelFrameConnectionElements.Design.BoltsGroup
{
    /// <summary>
    /// Distance is the governing (shortest) distance, DistToEdge is the distance to the plate edge,
    /// and EdgeType says whether the edge or another hole governed.
    /// </summary>
    public struct EdgeDistance
    {
        public EdgeDistance(double distance, double distToEdge, EdgeType edgeType)
        {
            this.Distance = distance;
            this.DistToEdge = distToEdge;
            this.EdgeType = edgeType;
        }


        public double Distance { get; }


        public double DistToEdge { get; }


        public EdgeType EdgeType { get; }
        
        
        /// <summary>
        /// Returned when a required intersection is not found, so callers get zero distances and
        /// EdgeType.None.
        /// </summary>
        public static EdgeDistance Empty => new EdgeDistance(0, 0, EdgeType.None);
    }
    
    
    public class BoltGroupGeometry
    {
        // [Members]
        private readonly IReadOnlyList<DPoint2d> m_bolts;
        private readonly Polygon m_hole;
        private readonly DVector2d m_edge;
        
        private readonly bool m_centerToCenter;
        

        /// <summary>
        /// Both stay null until UpdatePlate or UpdateHoles fills them, and are reused for every
        /// later call.
        /// </summary>
        private Polygon m_plate;
        private List<Polygon> m_holes;
        
        
        // [Actions]
        private void UpdatePlate()
        {
            // Returns early once the plate is built, so the rectangle is computed only once per
            // instance.
            if (!ReferenceEquals(this.m_plate, null))
                return;
            
            // get the range
            DRange2d range = DRange2d.NullRange;
            range.Extend(this.m_bolts);
            
            // extend by the specified value
            DPoint2d highExtended = range.High + this.m_edge;
            DPoint2d lowExtended = range.Low - this.m_edge;
            
            // create the new plate
            DPoint3d[] pts = new DPoint3d[4];
            // The corners run from the low corner to low-right, then to the high corner, then to
            // high-left, counter-clockwise.
            pts[0] = (DPoint3d)lowExtended;
            pts[1] = DPoint3d.FromXY(highExtended.X, lowExtended.Y);
            pts[2] = (DPoint3d)highExtended;
            pts[3] = DPoint3d.FromXY(lowExtended.X, highExtended.Y);
            
            this.m_plate = new Polygon(pts);
        }
        
        
        private void UpdateHoles()
        {
            if (this.m_holes != null)
                return;
            
            this.m_holes = new List<Polygon>();
            
            // copy the polygon to all bolt positions
            foreach (DPoint2d bolt in this.m_bolts)
            {
                // Each bolt gets a polygon made from the template's points and translated by the
                // bolt's coordinates, so hole points are taken relative to the bolt centre. The
                // list index matches the bolt index.
                Polygon polygon = new Polygon(this.m_hole.Points());
                polygon.Transform(DTransform3d.FromTranslation((DPoint3d)bolt));
                
                this.m_holes.Add(polygon);
            }
        }
        
        
        /// <summary>
        /// Returns the point where the direction segment, treated as a forward ray from its start,
        /// crosses the polygon boundary nearest to that start. Returns false and Zero when no edge
        /// is hit.
        /// </summary>
        private bool Intersection(Polygon polygon, DSegment3d direction, out DPoint3d point)
        {
            const double tol = 0.00001;
            
            DPoint3d? intersectionPoint = null;
            double lengthSmall = Double.PositiveInfinity;
           
            foreach (DSegment3d seg in polygon.Edges())
            {
                if (!DSegment3d.IntersectXY(seg, direction, out double fraction0, out DPoint3d pointOnSeg, out double fraction1, out _))
                    continue;
                
                // fraction0 must fall on the polygon edge (0 to 1 with a small tolerance).
                // fraction1 only needs to be non-negative, so hits past the segment's end count
                // but hits behind its start do not.
                if (fraction0 < -tol || fraction0 > 1.0 + tol || fraction1 < -tol)
                    continue;
                
                // Keeps the crossing closest to the ray origin, which is the first boundary the
                // ray meets.
                double length = direction.StartPoint.Distance(pointOnSeg);
                if (length >= lengthSmall)
                    continue;
                
                intersectionPoint = pointOnSeg;
                lengthSmall = length;
            }
            
            point = intersectionPoint ?? DPoint3d.Zero;
            
            return intersectionPoint.HasValue;
        }
        
        
        // [Construction]
        public BoltGroupGeometry(IReadOnlyList<DPoint2d> bolts, Polygon hole, DVector2d edge, bool centerToCenter)
        {
            this.m_bolts = bolts;
            this.m_hole = hole;
            this.m_edge = edge;
            
            this.m_centerToCenter = centerToCenter;
        }
        
        
        // [Actions]
        public EdgeDistance GetEdgeDistance(int boltIndex, DVector2d direction)
        {
            // These must run before any use of m_plate or m_holes, which are null until built.
            this.UpdatePlate();
            this.UpdateHoles();
            
            DVector2d dir = direction;
            dir.NormalizeInPlace();
            
            // If the normalized vector is still shorter than the tolerance, the ray points along
            // +Y instead.
            if (dir.MagnitudeXY < 0.00001)
                dir = DVector2d.UnitY;
            
            // A unit-length segment from the bolt centre. Intersection treats it as a ray, so its
            // length does not limit the search.
            DSegment3d dirSeg = new DSegment3d((DPoint3d)this.m_bolts[boltIndex], (DPoint3d)(this.m_bolts[boltIndex] + dir));
            
            if (!Intersection(this.m_plate, dirSeg, out DPoint3d intPlate))
                return EdgeDistance.Empty;
            
            DPoint3d intBolt;
            // Centre-to-centre mode measures from the bolt centre. Otherwise it measures from
            // where the ray leaves this bolt's own hole.
            if (this.m_centerToCenter)
            {
                intBolt = (DPoint3d)this.m_bolts[boltIndex];
            }
            else
            {
                // intersection between polygon bolt face and perpendicular segment 
                if (!Intersection(this.m_holes[boltIndex], dirSeg, out intBolt))
                    return EdgeDistance.Empty;
            }
            
            double distInternal = intBolt.DistanceXY(intPlate);

            
            // Starts by assuming the plate edge governs. DistToEdge keeps this value even when a
            // hole later wins.
            EdgeDistance distMin = new EdgeDistance(distInternal, distInternal, EdgeType.External);

            for (int i = 0; i < this.m_holes.Count; i++)
            {
                Polygon holePolygon = this.m_holes[i];
                
                // Skips the bolt's own hole by reference identity.
                if (ReferenceEquals(this.m_holes[boltIndex], holePolygon))
                    continue;

                // intersection between hole polygon and perpendicular segment 
                if (!Intersection(holePolygon, dirSeg, out DPoint3d intHole))
                    continue;
                
                // In centre-to-centre mode the hole only decides whether the ray passes through
                // it, and the distance is taken to that bolt's centre.
                if (this.m_centerToCenter)
                {
                    intHole = (DPoint3d)this.m_bolts[i];
                }

                // Example: plate edge at 40 and another hole face at 25 give Distance 25,
                // DistToEdge 40 and EdgeType.Internal.
                double distanceToHole = intBolt.DistanceXY(intHole);
                if (distanceToHole < distMin.Distance)
                    distMin = new EdgeDistance(distanceToHole, distMin.DistToEdge, EdgeType.Internal);
            }
            
            return distMin;
        }
    }
}
