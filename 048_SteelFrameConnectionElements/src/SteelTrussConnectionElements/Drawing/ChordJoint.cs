/*
 * Computes weld outlines where up to three tubular branches (vertical, left and right) meet a
 * chord, for drawing. Each Branch holds a section and a transform built on first use that places
 * the section's local points in the global frame, with the branch axis along local X. The setters
 * only store branches. The first call to Welds, EffectiveWelds, a weld length or CalculateQuads
 * runs Update. Update cuts each branch against the chord, through the subclass's
 * CalculateChordIntersection, and against its neighbours, then merges those cuts point by point
 * into one outline per branch. These merged outlines feed the weld lengths and the solid quads.
 */
using Bentley.GeometryNET;
using SteelTrussConnectionElements.Drawing;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SteelTrussConnectionElements.Drawing {
    public abstract class ChordJoint {

        /// <summary>
        /// GetXLimits multiplies this by MaxDepth and halves it, so the drawing extends 2.5 ×
        /// MaxDepth beyond the outermost branch offsets.
        /// </summary>
        public const double LengthFactor = 5.0;

        /// <summary>
        /// One tube of the joint: its section, its offset Delta and its angle ThetaDeg, used as a
        /// rotation about global Y. The angle is stored as given, so a left branch arrives already
        /// converted to 180 − θ by SetLeftBranch.
        /// </summary>
        protected class Branch {

            private readonly DPoint2d m_delta;
            private readonly double m_thetaDeg;

            private DTransform3d? m_transform;
            /// <summary>
            /// Built on first use and then cached; it rotates by −ThetaDeg about axis 1 (Y) and
            /// moves by (Delta.X, −Delta.Y, 0). Local X is the branch axis, along which rays are
            /// cast, and local Z is the normal used by Plane. With θ = 90 local X lies along global
            /// Z.
            /// </summary>
            private DTransform3d Transform => m_transform ?? (m_transform = DTransform3d.FromMatrixAndTranslation(DMatrix3d.Rotation(1, Angle.FromDegrees(-m_thetaDeg)), DVector3d.FromXYZ(m_delta.X, -m_delta.Y, 0.0))).Value;

            private DPoint3d LocalToGlobal(DPoint3d point) {

                return Transform * point;
            }

            private DPoint3d GlobalToLocal(DPoint3d point) {

                // Maps a global point back into branch coordinates, where X is the distance along
                // the branch axis; MinimumEffectivePoints compares that X.
                return Transform.MultiplyPseudoInverse(point);
            }

            private IReadOnlyList<DPoint3d> Rotate180Deg(IReadOnlyList<DPoint3d> points) {

                DPoint3d[] reflected = new DPoint3d[points.Count];
                DPoint3d[] rotated = new DPoint3d[points.Count];
                for (int i = 0; i < points.Count; ++i) {
                    reflected[i] = points[points.Count - 1 - i];
                }

                for (int i = 0; i < points.Count - 1; ++i) {
                    int newPos = ((points.Count / 2) + i) % (points.Count - 1);
                    rotated[newPos] = reflected[i];
                }
                rotated[points.Count - 1] = rotated[0];

                return rotated;
            }

            public Branch(TubeSection section, DPoint2d delta, double thetaDeg, string description) {
                Section = section;
                m_delta = delta;
                m_thetaDeg = thetaDeg;
                Description = description;
            }

            /// <summary>
            /// The section outline moved into the global frame, in the same order as
            /// Section.OutterPoints.
            /// </summary>
            public IReadOnlyList<DPoint3d> OutterPoints() {
                List<DPoint3d> points = new List<DPoint3d>();
                foreach (DPoint3d point in Section.OutterPoints) {
                    points.Add(LocalToGlobal(point));
                }
                return points;
            }

            /// <summary>
            /// Projects each outer section point along the branch axis onto plane. A ray parallel
            /// to the plane yields no point and is dropped, so the result can be shorter than the
            /// outline; this matters because MinimumEffectivePoints matches points by index.
            /// </summary>
            public IReadOnlyList<DPoint3d> CalculateIntersection(DPlane3d plane) {
                List<DPoint3d> intersections = new List<DPoint3d>();
                foreach (DPoint3d point in Section.OutterPoints) {
                    DRay3d ray = DRay3d.FromOriginAndDirection(LocalToGlobal(point), Transform.ColumnX);
                    double param;
                    DPoint3d intersection;
                    if (DPlane3d.Intersect(plane, ray, out param, out intersection)) {
                        intersections.Add(intersection);
                    }
                }
                return intersections;
            }

            /// <summary>
            /// Cuts this branch against a face of support: factor +1 selects the plane one support
            /// radius along support's −local Z, and −1 the opposite face. A rectangular support
            /// gives a planar projection, and two circular tubes give a 36-point
            /// CircularDevelopment. Every other combination throws.
            /// </summary>
            public IReadOnlyList<DPoint3d> CalculateIntersection(Branch support, double factor, bool mirror = false) {

                DPlane3d supportPlane = support.Plane(factor * support.Section.Radius);

                if (support.Section is RectangularTubeSection) {
                    return CalculateIntersection(supportPlane);
                }

                if (support.Section is CircularTubeSection && Section is CircularTubeSection) {

                    // Ray along the branch axis from the section point at local Z = −Radius. Where
                    // it meets the support plane anchors the development.
                    DRay3d ray = DRay3d.FromOriginAndDirection(LocalToGlobal(-DPoint3d.UnitZ * Section.Radius), Transform.ColumnX);

                    double param;
                    DPoint3d intersection;
                    if (!DPlane3d.Intersect(supportPlane, ray, out param, out intersection)) {
                        // The ray runs parallel to the support plane, so there is no anchor point.
                        return null;
                    }

                    CircularTubeSection chord = Section as CircularTubeSection;
                    CircularTubeSection branch = support.Section as CircularTubeSection;

                    // Relative angle between the tubes. For the chord branch built by
                    // CircularChordJoint (θ 180, factor 1), chordAngle is 0, so a right branch at
                    // 45° develops at 45°.
                    double chordAngle = 180.0 - factor * support.m_thetaDeg;

                    // 36 samples, one every 10°. r1 is this tube's radius, r2 the support's, and
                    // the offset is the difference of the two Delta.Y values.
                    CircularDevelopment development = new CircularDevelopment(36, chord.Radius, branch.Radius, m_delta.Y - support.Delta.Y, m_thetaDeg + chordAngle);
                    return development.GlobalPoints(intersection, factor * support.m_thetaDeg, mirror);
                }

                throw new InvalidOperationException("Circular support with rectangular branch isn't allowed.");
            }

            /// <summary>
            /// Plane normal to local Z through the origin shifted offset along −local Z. Plane(R)
            /// and Plane(−R) are the two faces of a tube of radius R across its Z direction.
            /// </summary>
            public DPlane3d Plane(double offset) {

                return new DPlane3d(Transform.Translation - offset * Transform.ColumnZ, Transform.ColumnZ);
            }

            /// <summary>
            /// Merges several cuts of this branch into one outline by keeping, at each index, the
            /// point with the largest local X, the one farthest along the branch axis. Lists are
            /// matched by index and sized from the first, so no later list may have more points
            /// than the first, and none may be null. A single list is returned as is.
            /// </summary>
            public IReadOnlyList<DPoint3d> MinimumEffectivePoints(IReadOnlyList<IReadOnlyList<DPoint3d>> developments) {

                if (developments.Count == 1) {
                    return developments[0];
                }

                double[] minX = new double[developments[0].Count];
                DPoint3d[] minPoint = new DPoint3d[developments[0].Count];
                for (int i = 0; i < developments[0].Count; ++i) {
                    minX[i] = GlobalToLocal(developments[0][i]).X;
                    minPoint[i] = developments[0][i];
                }

                for (int i = 1; i < developments.Count; ++i) {
                    for (int j = 0; j < developments[i].Count; ++j) {
                        double x = GlobalToLocal(developments[i][j]).X;
                        // Example: if index 3 lies at local X 12 on the chord cut and at 20 on a
                        // neighbour cut, the neighbour point is kept.
                        if (x > minX[j]) {
                            minX[j] = x;
                            minPoint[j] = developments[i][j];
                        }
                    }
                }

                return minPoint;
            }

            /// <summary>
            /// Builds the solid of the cut branch end as quads. For each outline point it makes an
            /// inner copy shifted by the wall thickness and an end point at local X = length that
            /// keeps local Y and Z. Outline index i must match section point i, because the wall
            /// direction comes from the section's own inner and outer point i. Each edge i → i+1,
            /// wrapping to the start, gives four quads.
            /// </summary>
            public IEnumerable<IReadOnlyList<DPoint3d>> CalculateQuads(IReadOnlyList<DPoint3d> developmentPoints, double length) {

                DPoint3d[] insideDev = new DPoint3d[developmentPoints.Count];
                DPoint3d[] face = new DPoint3d[developmentPoints.Count];
                DPoint3d[] faceInside = new DPoint3d[developmentPoints.Count];
                Polygon dev = new Polygon(developmentPoints);

                for (int i = 0; i < developmentPoints.Count; ++i) {

                    DPoint3d developmentPointLoc = GlobalToLocal(developmentPoints[i]);
                    DPoint3d facePointLoc = DPoint3d.FromXYZ(length, developmentPointLoc.Y, developmentPointLoc.Z);

                    // Calculate section normal vector
                    DVector3d normal = Section.InnerPoints[i] - Section.OutterPoints[i];
                    normal.NormalizeInPlace();
                    normal.ScaleInPlace(Section.Thickness);
                    // Only the matrix is applied, because this is a direction rather than a point.
                    normal = Transform.Matrix * normal;

                    insideDev[i] = developmentPoints[i] + normal;
                    facePointLoc = Transform * facePointLoc;
                    face[i] = facePointLoc;
                    faceInside[i] = facePointLoc + normal;
                }

                for (int i = 0; i < developmentPoints.Count; ++i) {
                    int nexti = (i + 1) % developmentPoints.Count;

                    // A fresh array for each quad, so a consumer may keep the quads it receives.
                    DPoint3d[] points = new DPoint3d[4];

                    // Side faces
                    points[0] = developmentPoints[i];
                    points[1] = developmentPoints[nexti];
                    points[2] = face[nexti];
                    points[3] = face[i];

                    yield return points;

                    // Band on the cut edge, from the inner outline to the outer one.
                    points = new DPoint3d[4];
                    points[0] = insideDev[i];
                    points[1] = insideDev[nexti];
                    points[2] = developmentPoints[nexti];
                    points[3] = developmentPoints[i];

                    yield return points;

                    // Inner wall, from the cut to the end face.
                    points = new DPoint3d[4];
                    points[0] = insideDev[i];
                    points[1] = faceInside[i];
                    points[2] = faceInside[nexti];
                    points[3] = insideDev[nexti];

                    yield return points;

                    // Ring at the far end, from the outer to the inner outline.
                    points = new DPoint3d[4];
                    points[0] = face[nexti];
                    points[1] = faceInside[nexti];
                    points[2] = faceInside[i];
                    points[3] = face[i];

                    yield return points;
                }
            }

            public TubeSection Section { get; private set; }
            public DPoint2d Delta => m_delta;
            public double ThetaDeg => m_thetaDeg;
            /// <summary>
            /// Projects Transform onto the drawing plane by taking its X and Z components. The 3D
            /// translation has Z = 0, so the 2D translation is (Delta.X, 0) and Delta.Y does not
            /// appear.
            /// </summary>
            public DTransform2d Transform2D {
                get {
                    DVector2d xColumn = DVector2d.FromXY(Transform.ColumnX.X, Transform.ColumnX.Z);
                    DVector2d zColumn = DVector2d.FromXY(Transform.ColumnZ.X, Transform.ColumnZ.Z);
                    DPoint2d translation = DPoint2d.FromXY(Transform.Translation.X, Transform.Translation.Z);
                    return DTransform2d.FromMatrixAndTranslation(DMatrix2d.FromColumns(xColumn, zColumn), translation);
                }
            }
            public string Description { get; private set; }
        }

        public ChordJoint(bool overlapped, string description = null) {
            Description = description;
            Overlapped = overlapped;
        }

        /// <summary>
        /// The vertical branch is always stored at 90°.
        /// </summary>
        public void SetVerticalBranch(TubeSection section, DPoint2d delta, string description = null) {
            m_vertical = new Branch(section, delta, 90.0, description);
        }

        /// <summary>
        /// Stored at 180 − θ so that the same θ mirrors the right branch: θ = 60 becomes 120.
        /// </summary>
        public void SetLeftBranch(TubeSection section, DPoint2d delta, double thetaDeg, string description = null) {
            m_left = new Branch(section, delta, 180.0 - thetaDeg, description);
        }

        public void SetRightBranch(TubeSection section, DPoint2d delta, double thetaDeg, string description = null) {
            m_right = new Branch(section, delta, thetaDeg, description);
        }

        /// <summary>
        /// Every raw cut of every branch as collected by Update: vertical first, then left, then
        /// right.
        /// </summary>
        public IEnumerable<IReadOnlyList<DPoint3d>> Welds() {

            Update();

            foreach (var pol in m_verticalDev) {
                yield return pol;
            }

            foreach (var pol in m_leftDev) {
                yield return pol;
            }

            foreach (var pol in m_rightDev) {
                yield return pol;
            }
        }

        /// <summary>
        /// One merged outline per set branch, in the order right, vertical, left.
        /// </summary>
        public IEnumerable<IReadOnlyList<DPoint3d>> EffectiveWelds() {

            Update();

            if (m_rightDevEff != null) {
                yield return m_rightDevEff;
            }

            if (m_verticalDevEff != null) {
                yield return m_verticalDevEff;
            }
            
            if (m_leftDevEff != null) {
                yield return m_leftDevEff;
            }
        }

        /// <summary>
        /// Closed perimeter of the merged right outline, or null when no right branch is set; the
        /// left and vertical properties work the same way.
        /// </summary>
        public double? RightWeldLength {
            get {
                Update();
                if (m_rightDevEff != null) {
                    return AccumulatedLength(m_rightDevEff);
                }
                return null;
            }
        }

        public double? LeftWeldLength {
            get {
                Update();
                if (m_leftDevEff != null) {
                    return AccumulatedLength(m_leftDevEff);
                }
                return null;
            }
        }

        public double? VerticalWeldLength {
            get {
                Update();
                if (m_verticalDevEff != null) {
                    return AccumulatedLength(m_verticalDevEff);
                }
                return null;
            }
        }

        /// <summary>
        /// X range on the chord top line, at height Depth/2 plus cover plate thickness, between the
        /// branches' side lines. It does not run Update. With no branch set, maxX stays
        /// double.MinValue and minX stays double.MaxValue.
        /// </summary>
        public void GetWeldXLimits(out double maxX, out double minX) {

            maxX = double.MinValue;
            minX = double.MaxValue;

            if (m_right != null) {
                maxX = Math.Max(maxX, Intersection(m_right, -1.0).X);
                minX = Math.Min(minX, Intersection(m_right, 1.0).X);
            }

            if (m_vertical != null) {
                // The vertical branch's side lines at 2D ∓Radius, where the second 2D coordinate
                // comes from local Z.
                maxX = Math.Max(maxX, (m_vertical.Transform2D * DPoint2d.FromXY(0.0, -m_vertical.Section.Radius)).X);
                minX = Math.Min(minX, (m_vertical.Transform2D * DPoint2d.FromXY(0.0, +m_vertical.Section.Radius)).X);
            }

            if (m_left != null) {
                maxX = Math.Max(maxX, Intersection(m_left, -1.0).X);
                minX = Math.Min(minX, Intersection(m_left, 1.0).X);
            }
        }

        /// <summary>
        /// Quads for each set branch's merged outline, extended to local X = length.
        /// </summary>
        public IEnumerable<IReadOnlyList<DPoint3d>> CalculateQuads(double length) {

            Update();

            if (m_vertical != null) {
                foreach (var quad in m_vertical.CalculateQuads(m_verticalDevEff, length)) {
                    yield return quad;
                }
            }

            if (m_left != null) {
                foreach (var quad in m_left.CalculateQuads(m_leftDevEff, length)) {
                    yield return quad;
                }
            }

            if (m_right != null) {
                foreach (var quad in m_right.CalculateQuads(m_rightDevEff, length)) {
                    yield return quad;
                }
            }
        }

        /// <summary>
        /// Widens the caller's bounds. The local limits start at 0, so the joint origin is always
        /// included. The vertical offset can move both limits, left only the minimum and right only
        /// the maximum. Example: a 200 deep chord pads by 500, so a right branch at Delta.X 150
        /// pushes maxX to at least 650.
        /// </summary>
        public void GetXLimits(ref double maxX, ref double minX) {

            double localMaxX = 0;
            double localMinX = 0;

            if (m_vertical != null) {
                localMinX = Math.Min(localMinX, m_vertical.Delta.X);
                localMaxX = Math.Max(localMaxX, m_vertical.Delta.X);
            }

            if (m_left != null) {
                localMinX = Math.Min(localMinX, m_left.Delta.X);
            }

            if (m_right != null) {
                localMaxX = Math.Max(localMaxX, m_right.Delta.X);
            }

            maxX = Math.Max(maxX, localMaxX + MaxDepth * LengthFactor * 0.5);
            minX = Math.Min(minX, localMinX - MaxDepth * LengthFactor * 0.5);
        }

        /// <summary>
        /// Overlapped chooses the scheme in which the diagonals are cut against the vertical.
        /// Otherwise the vertical and right branches are cut against their neighbours.
        /// </summary>
        private void CalculateWelds() {

            if (Overlapped) {
                CalculateOverlappedWelds();
            }
            else {
                CalculateOverlappingWelds();
            }
        }

        /// <summary>
        /// Each set branch is cut against the chord first, so that list sets the point count
        /// MinimumEffectivePoints uses. The vertical is then cut by the right branch's −1 face
        /// (mirrored) and the left's +1 face, and the right branch by the left.
        /// </summary>
        private void CalculateOverlappingWelds() {

            if (m_vertical != null) {

                m_verticalDev.Add(CalculateChordIntersection(m_vertical));

                if (m_right != null) {
                    m_verticalDev.Add(m_vertical.CalculateIntersection(m_right, -1.0, true));
                }

                if (m_left != null) {
                    m_verticalDev.Add(m_vertical.CalculateIntersection(m_left, 1.0));
                }
            }

            if (m_right != null) {
                
                m_rightDev.Add(CalculateChordIntersection(m_right));

                if (m_left != null) {
                    m_rightDev.Add(m_right.CalculateIntersection(m_left, 1.0));
                }
            }

            if (m_left != null) {

                m_leftDev.Add(CalculateChordIntersection(m_left));
            }
        }

        /// <summary>
        /// Cut of branch against the chord surface, supplied by the subclass. Its points are merged
        /// index by index with the other cuts of the same branch.
        /// </summary>
        protected abstract IReadOnlyList<DPoint3d> CalculateChordIntersection(Branch branch);

        /// <summary>
        /// The chord cut comes first here too. The right branch is then cut by the vertical, or by
        /// the left when no vertical is set, and the left by the vertical's −1 face.
        /// </summary>
        private void CalculateOverlappedWelds() {

            if (m_vertical != null) {

                m_verticalDev.Add(CalculateChordIntersection(m_vertical));
            }

            if (m_right != null) {

                m_rightDev.Add(CalculateChordIntersection(m_right));

                if (m_vertical != null) {
                    m_rightDev.Add(m_right.CalculateIntersection(m_vertical, 1.0));
                }
                else if (m_left != null) {
                    m_rightDev.Add(m_right.CalculateIntersection(m_left, 1.0));
                }
            }

            if (m_left != null) {

                m_leftDev.Add(CalculateChordIntersection(m_left));

                if (m_vertical != null) {
                    m_leftDev.Add(m_left.CalculateIntersection(m_vertical, -1.0));
                }
            }
        }

        /// <summary>
        /// Every set branch has its chord cut, so each list passed here holds at least one entry.
        /// Unset branches keep a null outline.
        /// </summary>
        private void CalculateEffectiveWels() {
            if (m_vertical != null) {
                m_verticalDevEff = m_vertical.MinimumEffectivePoints(m_verticalDev);
            }
            
            if (m_left != null) {
                m_leftDevEff = m_left.MinimumEffectivePoints(m_leftDev);
            }

            if (m_right != null) {
                m_rightDevEff = m_right.MinimumEffectivePoints(m_rightDev);
            }
        }

        /// <summary>
        /// Computes once and caches. m_valid is set here and cleared nowhere in this class, and the
        /// cut lists are only appended to, so branches must be set before the first call that
        /// reaches Update.
        /// </summary>
        private void Update() {

            if (m_valid) {
                return;
            }

            CalculateWelds();
            CalculateEffectiveWels();

            m_valid = true;
        }

        /// <summary>
        /// Perimeter of a closed outline: the wrapping index adds the segment from the last point
        /// back to the first. The corners of a 3-4-5 triangle give 12.
        /// </summary>
        private double AccumulatedLength(IReadOnlyList<DPoint3d> points) {

            double accLength = 0.0;

            for (int i = 0; i < points.Count; ++i) {
                int nexti = (i + 1) % points.Count;
                accLength += points[i].Distance(points[nexti]);
            }

            return accLength;
        }

        private Branch m_vertical;
        private Branch m_left;
        private Branch m_right;

        /// <summary>
        /// MaxDepth pads GetXLimits, and Depth/2 is the chord top height used by Intersection.
        /// </summary>
        public abstract double MaxDepth { get; }
        public abstract double Depth { get; }
        public abstract double Thickness { get; }
        /// <summary>
        /// Raises the top line used by Intersection; it stays zero unless a subclass overrides it.
        /// </summary>
        protected virtual double GetCoverPlateThickness() {
            return 0.0;
        }

        /// <summary>
        /// Raw cuts per branch, filled by CalculateWelds and appended to only.
        /// </summary>
        private List<IReadOnlyList<DPoint3d>> m_verticalDev = new List<IReadOnlyList<DPoint3d>>();
        private List<IReadOnlyList<DPoint3d>> m_leftDev = new List<IReadOnlyList<DPoint3d>>();
        private List<IReadOnlyList<DPoint3d>> m_rightDev = new List<IReadOnlyList<DPoint3d>>();

        /// <summary>
        /// Merged outlines; each stays null while its branch is unset.
        /// </summary>
        private IReadOnlyList<DPoint3d> m_verticalDevEff;
        private IReadOnlyList<DPoint3d> m_leftDevEff;
        private IReadOnlyList<DPoint3d> m_rightDevEff;

        private bool m_valid;

        public BranchInfo GetVerticalBranchInfo() {
            return GetChordInfo(m_vertical);
        }

        public BranchInfo GetLeftBranchInfo() {
            return GetChordInfo(m_left);
        }

        public BranchInfo GetRightBranchInfo() {
            return GetChordInfo(m_right);
        }

        /// <summary>
        /// Returns null for an unset branch, so callers of the three getters must check.
        /// </summary>
        private BranchInfo GetChordInfo(Branch branch) {

            if (branch == null) {
                return null;
            }

            return new BranchInfo(branch.Section, branch.Transform2D, branch.Description);
        }

        /// <summary>
        /// Point where one side line of a branch meets the horizontal line at Depth/2 plus cover
        /// plate thickness, in the 2D drawing plane. factor picks the side line through local
        /// ±Radius, which runs along the branch axis. When the two lines do not intersect, the
        /// result falls back to (0, top height).
        /// </summary>
        private DPoint3d Intersection(Branch branch, double factor) {

            DPoint2d origin1 = DPoint2d.FromXY(0, Depth / 2.0 + GetCoverPlateThickness());
            DSegment3d seg1 = new DSegment3d(origin1, origin1 + DVector2d.UnitX);

            DPoint2d origin2 = branch.Transform2D * DPoint2d.FromXY(0, factor * branch.Section.Radius);
            DSegment3d seg2 = new DSegment3d(origin2, origin2 + branch.Transform2D.ColumnX);

            double paramSeg1;
            double paramSeg2;
            DPoint3d intersectionSeg1;
            DPoint3d intersectionSeg2;
            if (!DSegment3d.IntersectXY(seg1, seg2, out paramSeg1, out intersectionSeg1, out paramSeg2, out intersectionSeg2)) {
                return DPoint3d.FromXY(0.0, origin1.Y);
            }

            return intersectionSeg1;
        }

        public string Description { get; private set; }

        public bool Overlapped { get; private set; }
    }
}
