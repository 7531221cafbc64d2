/*
 * Builds the geometry of a knee joint where two hollow sections meet at a mitred cut, and turns it
 * into 3D output, DXF drawings, bounding limits and a list of plate and weld quantities. On each
 * call the joint builds new beam, column and plate geometries from its properties. The beam is
 * rotated in XY by its slope and the column points downward, and both have a length of twice the
 * deeper section. HSSMitredKneeMemberGeometry finds the mitre line where the two members' outer
 * faces cross, shears the member's end section onto that line, and derives face points, quads and
 * contour lengths from it. Its section points are cached until IntersectAngle is set, and the
 * contour lengths feed the weld groups.
 */
using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Elements;
using SteelConnectionElements;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// Define the two HSS semi-rigid moment or bracket joint.
    /// </summary>
    public class HSSMitredKneeJoint : SteelFrameJoint
    {
                #region private members

        /// <summary>
        /// Backing store shared by WeldSize and WeldD, so writing either property changes what the
        /// other returns.
        /// </summary>
        private double m_weldSize;

        #endregion

        #region private methods

        /// <summary>
        /// Twice the deeper of the two sections, used as the length of both members and in the 3D
        /// limits; depths 6 and 8 give 16.
        /// </summary>
        private double GetMemberLength()
        {
            return 2.0 * Math.Max(SupportSection.Depth, BeamSection.Depth);
        }

        private Angle GetBeamSlopeAngle()
        {
            return Angle.FromDegrees(BeamSlopeAngle);
        }

        private HSSMitredKneePlateGeometry CreatePlateGeometry()
        {
            return new HSSMitredKneePlateGeometry(PlateWidth, PlateLength, PlateThickness, IncludeStiffeningPlate);
        }

        /// <summary>
        /// The frame sends local X to -Y, local Y to -X and local Z to -Z, so the column runs
        /// downward from the shared origin. Its Z column has Z = -1, which flips the inward offset
        /// in GetRayInnerTop and GetRayInnerBottom.
        /// </summary>
        private HSSMitredKneeMemberGeometry CreateColumnGeometry()
        {
            return new HSSMitredKneeMemberGeometry(SupportSection, GetMemberLength(), GetIsColumnRotated(),
                new DTransform3d(DMatrix3d.FromColumns(-DVector3d.UnitY, -DVector3d.UnitX, -DVector3d.UnitZ)));
        }

        /// <summary>
        /// The column counts as rotated, which swaps its depth and width, only when it is connected
        /// by its web.
        /// </summary>
        private bool GetIsColumnRotated()
        {
            return (ColumnPositionType == JointType.BeamToColumnWeb);
        }

        /// <summary>
        /// The beam starts at the origin along +X, turned counterclockwise in XY by BeamSlopeAngle
        /// degrees. There is no translation, so both members meet at the origin.
        /// </summary>
        private HSSMitredKneeMemberGeometry CreateBeamGeometry()
        {
            return new HSSMitredKneeMemberGeometry(BeamSection, GetMemberLength(), GetIsBeamRotated(),
                new DTransform3d(DMatrix3d.XYRotation(GetBeamSlopeAngle())));
        }

        /// <summary>
        /// Only a 90 degree section rotation swaps the beam's depth and width.
        /// </summary>
        private bool GetIsBeamRotated()
        {
            return (BeamRotation == SectionRotationAngle.Angle_90);
        }

        #endregion

        #region public methods

        public override string DesignTag
        {
            get
            {
                return string.Empty;
            }
        }

        #region 3D rendering

        /// <summary>
        /// Hands new beam, column and plate geometries to the 3D renderer, together with the plate
        /// flag, slope, fillet weld type and WeldSize; drawMembers is passed through unchanged.
        /// </summary>
        [Registry.Rendering3DMethod]
        public void Render3D(Id3d d3d, bool drawMembers)
        {
            var joint = new HSSMitredKnee3D(d3d, CreateBeamGeometry(), CreateColumnGeometry(),
                CreatePlateGeometry(), IncludeStiffeningPlate, BeamSlopeAngle, WeldTypeDraw.Fillet, WeldSize);

            joint.Render3D(drawMembers);
        }

        #endregion

        #region DXF rendering

        private HSSMitredKneeMemberGeometryDXF CreateBeamGeometryDXF()
        {
            // The two integers go with the member unchanged into the DXF output; the column uses a
            // different pair.
            return new HSSMitredKneeMemberGeometryDXF(CreateBeamGeometry(), BeamMaterial, 15, 16);
        }

        private HSSMitredKneeMemberGeometryDXF CreateColumnGeometryDXF()
        {
            return new HSSMitredKneeMemberGeometryDXF(CreateColumnGeometry(), SupportMaterial, 35, 36);
        }

        /// <summary>
        /// Returns the direction angle of the mitre line as seen from the beam. With slope 0 and
        /// both depths 8, the beam faces y = 4 and y = -4 cross the column faces x = -4 and x = 4
        /// at (-4,4) and (4,-4), so the ray is (-8,8) and the angle is 135°.
        /// </summary>
        private Angle GetIntersectionAngle()
        {
            var beam = CreateBeamGeometry();
            var col = CreateColumnGeometry();

            return beam.GetIntersectionAngle(col);
        }

        /// <summary>
        /// The ray runs from the bottom-face crossing to the top-face crossing. When the faces are
        /// parallel it is a ray from the origin along +Y.
        /// </summary>
        private DRay3d GetIntersectionRay()
        {
            var beam = CreateBeamGeometry();
            var col = CreateColumnGeometry();

            return beam.GetIntersectionRay(col);
        }

        /// <summary>
        /// The top, bottom and detail views are always turned off, and the front view is drawn only
        /// when a stiffening plate is included; index is passed straight to DrawDxf.
        /// </summary>
        [Registry.RenderingDxfMethod]
        public void RenderDxf(IDxf dxf, int index)
        {
            var beamGeometry = CreateBeamGeometryDXF();
            var colGeometry = CreateColumnGeometryDXF();
            var plateGeometry = CreatePlateGeometry();

            var doc = new HSSMitredKneeJointDXF(dxf, base.OnDxfVariable, plateGeometry, beamGeometry, colGeometry,
                GetBeamSlopeAngle(), GetIntersectionRay());

            doc.ShowTopView = false;
            doc.ShowBottomView = false;
            doc.ShowDetailView = false;

            if (!IncludeStiffeningPlate)
            {
                doc.ShowFrontView = false;
            }

            doc.DrawDxf(index);
        }

        #endregion

        /// <summary>
        /// The box spans half the column depth to the left of the origin, the column's full length
        /// downward, and the rotated beam end plus half its depth on the other side. Z spans the
        /// widest of the two sections and the plate. Every bound is then pushed outward by the same
        /// pad, and the method always returns true.
        /// </summary>
        public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
            var beamAngle = Angle.FromDegrees(BeamSlopeAngle);
            var cosAng = Math.Cos(beamAngle.Radians);
            var sinAng = Math.Sin(beamAngle.Radians);

            var colDepth = SupportSection.Depth;
            var beamDepth = BeamSection.Depth;
            var memberLength = GetMemberLength();
            var sectionWidth = Math.Max(Math.Max(SupportSection.Width, BeamSection.Width), PlateWidth);

            Aminx = -colDepth / 2.0;
            Amaxx = memberLength * cosAng + (beamDepth / 2.0) * sinAng;
            Aminy = -memberLength;
            Amaxy = memberLength * sinAng + (beamDepth / 2.0) * cosAng;
            Aminz = -sectionWidth / 2.0;
            Amaxz = sectionWidth / 2.0;

            //Compute factor 20% of the total lenght and move the extremes to increase the 3D model size.
            var xyDirection3d = DPoint3d.FromXYZ(Amaxx - Aminx, Amaxy - Aminy, Amaxz - Aminz);
            // The pad is 0.2 times the diagonal of the box and is applied on both sides of each
            // axis. With slope 0, column depth 6, beam depth 8, length 16 and widest part 5, x
            // runs -3..16, y -16..4 and z -2.5..2.5; the diagonal is √(19²+20²+5²) ≈ 28.0, so
            // every bound moves by about 5.6.
            var xyzpercent = 0.1 * 2.0;
            var xyzPercent3d = xyzpercent * xyDirection3d.Magnitude;

            Aminx -= xyzPercent3d;
            Amaxx += xyzPercent3d;
            Aminy -= xyzPercent3d;
            Amaxy += xyzPercent3d;
            Aminz -= xyzPercent3d;
            Amaxz += xyzPercent3d;

            //Acceptable values
            return true;
        }

        #region connection elements

        /// <summary>
        /// Tags every element with location description 0. Sets each member's shear angle from one
        /// mitre angle, which clears its cached points so that ExternalContournLength measures the
        /// cut end. In the square example the mitre is 135°, giving the beam -90+135… that is,
        /// -135+90+0 = -45° and the column 135°; both have tangent -1, so both ends land on the
        /// same line.
        /// </summary>
        public override void AssignConnectionElementList(TConnectionElementList connectionElementList)
        {
            var jointTag = LocationDescriptors.Description(0);

            var beam = CreateBeamGeometry();
            var col = CreateColumnGeometry();

            var interAngle = GetIntersectionAngle();
            beam.IntersectAngle = -interAngle + Angle.FromDegrees(90) + GetBeamSlopeAngle();
            col.IntersectAngle = interAngle;

            // With a plate, the plate spans both members and each member gets its own weld group
            // along its own contour. Without a plate, one weld group sized by the beam contour
            // covers both members.
            if (IncludeStiffeningPlate)
            {
                connectionElementList.AddPlate(PlateMaterial.Name,
                    PlateTools.BuildPlateDescription(PlateThickness, PlateWidth, PlateLength),
                    PlateLength, PlateWidth, PlateThickness, jointTag,
                    ElementLocations.BothMembers);

                connectionElementList.AddWeldGroup(Weld.Name, SteelConnectionElements.WeldType.Fillet, Weld.Fexx,
                    beam.ExternalContournLength, WeldSize, jointTag, ElementLocations.BeamSide);

                connectionElementList.AddWeldGroup(Weld.Name, SteelConnectionElements.WeldType.Fillet, Weld.Fexx,
                    col.ExternalContournLength, WeldSize, jointTag, ElementLocations.SupportSide);
            }
            else
            {
                connectionElementList.AddWeldGroup(Weld.Name, SteelConnectionElements.WeldType.Fillet, Weld.Fexx,
                    beam.ExternalContournLength, WeldSize, jointTag,ElementLocations.BothMembers);
            }
        }

        #endregion

        #region public properties

        public Section BeamSection { get; set; }
        public Material BeamMaterial { get; set; }
        public double BeamSlopeAngle { get; set; }
        public SectionRotationAngle BeamRotation { get; set; }
        public Section SupportSection { get; set; }
        public Material SupportMaterial { get; set; }
        public bool IncludeStiffeningPlate { get; set; }
        public Material PlateMaterial { get; set; }
        public PlateComponentType PlateComponentType { get; set; }
        public double PlateWidth { get; set; }
        public double PlateLength { get; set; }
        public double PlateThickness { get; set; }
        public Weld Weld { get; set; }

        /// <summary>
        /// Get or set the weld size in inches.
        /// </summary>
        public double WeldSize
        {
            get { return m_weldSize; }
            set { m_weldSize = value; }
        }

        /// <summary>
        /// Get or set the weld size in oneEights.
        /// </summary>
        public int WeldD
        {
            get
            {
                return WeldTools.WeldSizeToWeldD(m_weldSize);
            }
            set
            {
                m_weldSize = WeldTools.WeldDToWeldSize(value);
            }
        }

        /// <summary>
        /// Only the BeamToColumnWeb value has an effect here: it marks the column as rotated.
        /// </summary>
        public JointType ColumnPositionType { get; set; }

        #endregion

        /// <summary>
        /// Get angle between members
        /// </summary>
        /// <returns>Return angle in degree.</returns>
        public double GetAngleBetweenMembers()
        {
            // For example, a slope of 15 gives 105.
            return 90.0 + BeamSlopeAngle;
        }

        public double GetBeamDepth()
        {
            // Returns the width instead when the beam is rotated 90 degrees, matching the swap
            // made inside the member geometry.
            return GetIsBeamRotated() ? BeamSection.Width : BeamSection.Depth;
        }

        public double GetSupportDepth()
        {
            return GetIsColumnRotated() ? SupportSection.Width : SupportSection.Depth;
        }

        #endregion
    }

    /// <summary>
    /// Defines the geometry for a member
    /// </summary>
    public class HSSMitredKneeMemberGeometry
    {
        #region private members

        /// <summary>
        /// The section supplies Border, Depth, Width, T and Shape; length, rotation and transform
        /// are fixed once the object is built.
        /// </summary>
        private readonly Database.Section m_section;
        private readonly double m_length;
        private readonly bool m_rotated;

        /// <summary>
        /// The shear angle applies only to the left end; m_validPoints marks whether the two point
        /// lists match the current angle.
        /// </summary>
        private Angle m_interAngle;
        private bool m_validPoints;
        /// <summary>
        /// One array per border loop. The left list sits at local X = 0 and is sheared onto the
        /// mitre; the right list sits at X = length. Both are in local coordinates.
        /// </summary>
        private List<DPoint3d[]> m_leftPoints = new List<DPoint3d[]>();
        private List<DPoint3d[]> m_rigthPoints = new List<DPoint3d[]>();

        #endregion

        #region private methods

        private DPoint3d GetInitialYTop()
        {
            // The outer top face lies on local Y = +depth/2; GetInitialYBottom mirrors it at
            // -depth/2.
            return DPoint3d.FromXY(0.0, GetDepth() / 2.0);
        }

        private double GetDepth()
        {
            return m_rotated ? m_section.Width : m_section.Depth;
        }

        private double GetWidth()
        {
            return m_rotated ? m_section.Depth : m_section.Width;
        }

        private double GetThickness()
        {
            return m_section.T;
        }

        private DPoint3d GetInitialYBottom()
        {
            return DPoint3d.FromXY(0.0, -GetDepth() / 2.0);
        }

        private DVector3d GetTopFlangeDirX()
        {
            // The top face direction is the transform's X column. The bottom direction is returned
            // untransformed, and GetRayOuterBottom and GetRayInnerBottom apply Transform to it.
            return Transform.ColumnX;
        }

        private DVector3d GetBottomFlangeDirX()
        {
            return DVector3d.UnitX;
        }

        /// <summary>
        /// A line across the member at its far end, parallel to local Y, that closes every face
        /// quad there.
        /// </summary>
        private DRay3d GetLimitRay()
        {
            var length = m_length;
            return new DRay3d(Transform*DPoint3d.FromXY(length, 0),Transform.ColumnY);
        }

        /// <summary>
        /// Returns [second ray ∩ cut, first ray ∩ cut, first ray ∩ limit, second ray ∩ limit], a
        /// quad running from the mitre to the far end between two face lines. The order is by
        /// argument position, whatever the parameter names say. It returns null when any pair is
        /// parallel in XY.
        /// </summary>
        private IReadOnlyList<DPoint3d> GetPointsFromRays(DRay3d innerRay, DRay3d outerRay, DRay3d intersectionRay, DRay3d limitRay)
        {
            double x, x2;
            DPoint3d pPlateToLeft, pPlateToRight, pJointCenter, pLimit2, limitPoint;
            //intersection points
            if (!DRay3d.IntersectXY(intersectionRay, outerRay, out x, out pPlateToLeft, out x2, out limitPoint))
            {
                return null;
            }
            if (!DRay3d.IntersectXY(intersectionRay, innerRay, out x, out pPlateToRight, out x2, out limitPoint))
            {
                return null;
            }

            //outside limits points
            if (!DRay3d.IntersectXY(limitRay, innerRay, out x, out pJointCenter, out x2, out limitPoint))
            {
                return null;
            }

            if (!DRay3d.IntersectXY(limitRay, outerRay, out x, out pLimit2, out x2, out limitPoint))
            {
                return null;
            }
            return new DPoint3d[] {pPlateToLeft, pPlateToRight, pJointCenter, pLimit2 };
        }

        /// <summary>
        /// Distance along the mitre between the points where two parallel face lines cross it, or 0
        /// if either is parallel. A 0.5 flange cut at 45° measures 0.5/sin45° ≈ 0.71.
        /// </summary>
        private double GetLengthBetweenIntersections(DRay3d innerRay, DRay3d outerRay, DRay3d intersectionRay)
        {
            double x, x2;
            DPoint3d pPlateToLeft, pPlateToRight, limitPoint;
            //intersection points
            if (!DRay3d.IntersectXY(intersectionRay, outerRay, out x, out pPlateToLeft, out x2, out limitPoint))
            {
                return 0.0;
            }
            if (!DRay3d.IntersectXY(intersectionRay, innerRay, out x, out pPlateToRight, out x2, out limitPoint))
            {
                return 0.0;
            }

            return pPlateToLeft.DistanceXY(pPlateToRight);
        }

        /// <summary>
        /// Sums the segments between consecutive points of the first left loop; no segment from the
        /// last point back to the first is added. Callers build the cache first.
        /// </summary>
        private double GetExternalCountournLength()
        {
            var total = 0.0;
            var points = m_leftPoints[0];
            for (var idx = 0; idx < points.Length - 1; idx++)
            {
                total += points[idx].Distance(points[idx + 1]);
            }

            return total;
        }

        #endregion
        #region constructors

        /// <summary>
        /// Stores the inputs and marks the points as not built; they are computed on first use.
        /// </summary>
        public HSSMitredKneeMemberGeometry(Database.Section section, double length, bool rotated, DTransform3d transform)
        {
            m_section = section;
            m_length = length;
            m_rotated = rotated;
            Transform = transform;
            m_validPoints = false;
        }

        #endregion

        #region public methods

        public DPoint3d GetPointTop()
        {
            return Transform * GetInitialYTop();
        }

        public DPoint3d GetPointBottom()
        {
            return Transform * GetInitialYBottom();
        }

        public DRay3d GetRayOuterTop()
        {
            return new DRay3d(GetPointTop(), GetTopFlangeDirX());
        }

        public DRay3d GetRayOuterBottom()
        {
            return new DRay3d(GetPointBottom(), Transform * GetBottomFlangeDirX());
        }

        /// <summary>
        /// Moves the outer top point by T at right angles to the face. The turn sign comes from the
        /// transform's Z.Z (+1 for the beam, -1 for the column), so the shift points into the
        /// section in both frames. For a beam with slope 0, (1,0) turned -90° gives (0,-1), so the
        /// inner top face is at y = depth/2 - T.
        /// </summary>
        public DRay3d GetRayInnerTop()
        {
            var topDirX = GetTopFlangeDirX();
            var lenghtOffset = topDirX.RotateXY(-Transform.ColumnZ.Z * 0.5 * Angle.PI);

            return DRay3d.FromOriginAndDirection(GetPointTop() + lenghtOffset * GetThickness(), topDirX);
        }

        /// <summary>
        /// Mirror of GetRayInnerTop: the turn has the opposite sign, so the bottom face shifts
        /// upward into the section.
        /// </summary>
        public DRay3d GetRayInnerBottom()
        {
            var bottomDirX = Transform * GetBottomFlangeDirX();
            var lenghtOffset = bottomDirX.RotateXY(Transform.ColumnZ.Z * 0.5 * Angle.PI);

            return DRay3d.FromOriginAndDirection(GetPointBottom() + lenghtOffset * GetThickness(), bottomDirX);
        }

        /// <summary>
        /// Crosses this member's outer top face with the other member's, and the two bottom faces
        /// likewise, in XY. These two corners define the mitre. Both outputs stay zero and false is
        /// returned if either pair is parallel.
        /// </summary>
        public bool GetIntersectionPoints(HSSMitredKneeMemberGeometry otherMember, out DPoint3d pointTop, out DPoint3d pointBottom)
        {
            pointTop = DPoint3d.Zero;
            pointBottom = DPoint3d.Zero;

            //top points
            var otop = GetRayOuterTop();
            var itop = otherMember.GetRayOuterTop();

            double x, x2;
            DPoint3d p, p2;

            if (!DRay3d.IntersectXY(otop, itop, out x, out p, out x2, out p2))
            {
                return false;
            }

            pointTop = p;

            //bottom points
            var obottom = GetRayOuterBottom();
            var ibottom = otherMember.GetRayOuterBottom();

            if (!DRay3d.IntersectXY(obottom, ibottom, out x, out p, out x2, out p2))
            {
                return false;
            }

            pointBottom = p;

            return true;
        }

        public DRay3d GetIntersectionRay(HSSMitredKneeMemberGeometry otherMember)
        {
            DPoint3d pointTop, pointBottom;

            if (!GetIntersectionPoints(otherMember, out pointTop, out pointBottom))
            {
                return DRay3d.FromOriginAndDirection(new DPoint3d(0.0, 0.0), new DVector3d(0.0, 1.0, 0.0));
            }

            return DRay3d.FromOriginAndTarget(pointBottom, pointTop);
        }

        /// <summary>
        /// Draws a line through the origin parallel to the mitre and returns the vector from where
        /// that line meets this member's outer top face to the top mitre corner. It returns zero if
        /// either step fails.
        /// </summary>
        public DPoint3d GetDeltaOrigin(HSSMitredKneeMemberGeometry otherMember)
        {
            DPoint3d pointTop, pointBottom;

            if (!GetIntersectionPoints(otherMember, out pointTop, out pointBottom))
            {
                return DPoint3d.Zero;
            }

            var dir = pointTop - pointBottom;
            var ray = DRay3d.FromOriginAndDirection(DPoint3d.Zero, dir);

            double x, x2;
            DPoint3d p, p2;

            if (!DRay3d.IntersectXY(GetRayOuterTop(), ray, out x, out p, out x2, out p2))
            {
                return DPoint3d.Zero;
            }

            return pointTop - p;
        }

        /// <summary>
        /// Builds a frame with Z = -UnitZ and X along the mitre, so its Y column lies in XY at
        /// right angles to the cut. The result is that direction scaled by offset, or zero if no
        /// mitre or frame can be formed.
        /// </summary>
        public DPoint3d GetDelta(HSSMitredKneeMemberGeometry otherMember, double offset)
        {
            DPoint3d pointTop, pointBottom;

            if (!GetIntersectionPoints(otherMember, out pointTop, out pointBottom))
            {
                return DPoint3d.Zero;
            }

            DMatrix3d matrix;
            if (!DMatrix3d.TryOrthogonalFrameFromZXVectors(-DVector3d.UnitZ, pointTop - pointBottom, out matrix))
            {
                return DPoint3d.Zero;
            }

            return offset*matrix.ColumnY;
        }

        public Angle GetIntersectionAngle(HSSMitredKneeMemberGeometry otherMember)
        {
            // Atan2 gives a result in (-180°, 180°]; parallel faces produce the +Y ray and thus
            // 90°.
            var ray = GetIntersectionRay(otherMember).NormalizedDirection;

            return Angle.Atan2(ray.Y, ray.X);
        }

        public IReadOnlyList<DPoint3d> GetTopFlangePoints(DRay3d intersectionRay)
        {
            return GetPointsFromRays(GetRayInnerTop(), GetRayOuterTop(), intersectionRay, GetLimitRay());
        }

        public IReadOnlyList<DPoint3d> GetBottomFlangePoints(DRay3d intersectionRay)
        {
            // The bottom flange passes its faces in the opposite order from the top flange, and
            // the web lies between the two inner faces. That changes the corner order that
            // GetPointsFromRays returns.
            return GetPointsFromRays(GetRayOuterBottom(), GetRayInnerBottom(), intersectionRay, GetLimitRay());
        }

        public IReadOnlyList<DPoint3d> GetWebPoints(DRay3d intersectionRay)
        {
            return GetPointsFromRays(GetRayInnerBottom(), GetRayInnerTop(), intersectionRay, GetLimitRay());
        }

        public double GetTopFlangeThickness(DRay3d intersectionRay)
        {
            // The flange thickness is measured along the cut, so it exceeds T whenever the mitre
            // is oblique.
            return GetLengthBetweenIntersections(GetRayInnerTop(), GetRayOuterTop(), intersectionRay);
        }

        public double GetBottomFlangeThickness(DRay3d intersectionRay)
        {
            return GetLengthBetweenIntersections(GetRayInnerBottom(), GetRayOuterBottom(), intersectionRay);
        }

        public double GetWebLength(DRay3d intersectionRay)
        {
            return GetLengthBetweenIntersections(GetRayInnerBottom(), GetRayInnerTop(), intersectionRay);
        }

        public bool IsCutted()
        {
            return true;
        }

        public DPoint3d GetGlobalPoint(DPoint3d point)
        {
            return Transform * point;
        }

        public double GetLength()
        {
            return m_length;
        }

        /// <summary>
        /// Border point (x,y) becomes local (0, y, x), so the section lies in the YZ plane and the
        /// right copy is shifted to X = length. The left points are then sheared with X +=
        /// Y·tan(angle). For a beam at -45° with depth 8, Y = 4 goes to X = -4 and Y = -4 to X = 4,
        /// which are the mitre corners (-4,4) and (4,-4).
        /// </summary>
        private void CalculateSectionPoints()
        {
            if (m_validPoints)
            {
                return;
            }

            m_leftPoints.Clear();
            m_rigthPoints.Clear();

            var ang = Angle.FromDegrees(90);
            var rot = DTransform3d.Rotation(new DVector3d(0, 1, 0), ang);

            var border = GetBorder();

            for (var idx = 0; idx < border.Length; idx++)
            {
                var left = new List<DPoint3d>();
                var right = new List<DPoint3d>();

                for (var idx2 = 0; idx2 < border[idx].Length; idx2++)
                {
                    var point = new DPoint3d(0.0, border[idx][idx2].y, border[idx][idx2].x);
                    left.Add(point);
                    right.Add(point + new DPoint3d(m_length, 0.0, 0.0));
                }

                // The second loop is stored reversed; the thickness quads index it from the end to
                // undo this.
                if (idx == 1)
                {
                    left.Reverse();
                    right.Reverse();
                }

                m_leftPoints.Add(left.ToArray());
                m_rigthPoints.Add(right.ToArray());
            }

            // Only the left end is sheared, so the far end stays square.
            if (!m_interAngle.IsNearZero)
            {
                for (var idx = 0; idx < m_leftPoints.Count; idx++)
                {
                    for (var idx2 = 0; idx2 < m_leftPoints[idx].Length; idx2++)
                    {
                        m_leftPoints[idx][idx2] = new DPoint3d(m_leftPoints[idx][idx2].X + m_leftPoints[idx][idx2].Y * Math.Tan(m_interAngle.Radians),
                            m_leftPoints[idx][idx2].Y, m_leftPoints[idx][idx2].Z);
                    }
                }
            }

            m_validPoints = true;
        }

        /// <summary>
        /// Returns the border of the selected section taking into account if the section is rotated the or no.
        /// </summary>
        /// <returns>The border of the section.</returns>
        private MathExtensions.XYZ.xyz[][] GetBorder()
        {
            // An unrotated section returns its own border arrays. For a rotated one, each point
            // has x and y swapped, which is a mirror and flips each loop's winding, and the loop
            // is then reversed to restore that winding.
            var borders = new List<MathExtensions.XYZ.xyz[]>();

            if (!m_rotated)
            {
                return m_section.Border;
            }

            for (var idx = 0; idx < m_section.Border.Length; idx++)
            {
                var points = new List<MathExtensions.XYZ.xyz>();

                for (var idx2 = 0; idx2 < m_section.Border[idx].Length; idx2++)
                {
                    var point = m_section.Border[idx][idx2];
                    points.Add(new MathExtensions.XYZ.xyz(point.y, point.x));
                }

                points.Reverse();
                borders.Add(points.ToArray());
            }

            return borders.ToArray();
        }

        /// <summary>
        /// Yields one quad per consecutive point pair in every loop, joining the left end to the
        /// right end in global coordinates. No quad joins the last point to the first.
        /// </summary>
        public IEnumerable<DPoint3d[]> GetMemberQuads()
        {
            CalculateSectionPoints();

            for (var idx = 0; idx < m_leftPoints.Count; idx++)
            {
                for (var idx2 = 0; idx2 < m_leftPoints[idx].Length-1; idx2++)
                {
                    var v1 = Transform * m_leftPoints[idx][idx2];
                    var v2 = Transform * m_leftPoints[idx][idx2 + 1];
                    var v3 = Transform * m_rigthPoints[idx][idx2 + 1];
                    var v4 = Transform * m_rigthPoints[idx][idx2];

                    yield return new DPoint3d[] { v4, v3, v2, v1 };
                }
            }
        }

        /// <summary>
        /// Yields the ring between loop 0 and loop 1 at the left end, in local coordinates. Loop 1
        /// is indexed with loop 0's length, so it needs at least that many points.
        /// </summary>
        public IEnumerable<DPoint3d[]> GetLeftThicknessQuads()
        {
            CalculateSectionPoints();
            
            for (var idx2 = 0; idx2 < m_leftPoints[0].Length - 1; idx2++)
            {
                var v1 = m_leftPoints[0][idx2];
                var v2 = m_leftPoints[0][idx2 + 1];
                var v3 = m_leftPoints[1][m_leftPoints[0].Length- 1 -idx2];
                var v4 = m_leftPoints[1][m_leftPoints[0].Length-2-idx2];

                yield return new DPoint3d[] { v2, v1, v3, v4 };
            }
        }

        /// <summary>
        /// Same ring as GetLeftThicknessQuads, but transformed and with the vertex order reversed,
        /// so this cap winds opposite to the right cap.
        /// </summary>
        public IEnumerable<DPoint3d[]> GetLeftTransformedThicknessQuads()
        {
            CalculateSectionPoints();
            
            for (var idx2 = 0; idx2 < m_leftPoints[0].Length - 1; idx2++)
            {
                var v1 = Transform * m_leftPoints[0][idx2];
                var v2 = Transform * m_leftPoints[0][idx2 + 1];
                var v3 = Transform * m_leftPoints[1][m_leftPoints[0].Length-1-idx2];
                var v4 = Transform * m_leftPoints[1][m_leftPoints[0].Length-2-idx2];

                yield return new DPoint3d[] { v4, v3, v1, v2 };
            }
        }

        /// <summary>
        /// The cap at the far end, which is never sheared, uses the same vertex order as the
        /// untransformed left ring.
        /// </summary>
        public IEnumerable<DPoint3d[]> GetRightTransformedThicknessQuads()
        {
            CalculateSectionPoints();
            
            for (var idx2 = 0; idx2 < m_rigthPoints[0].Length - 1; idx2++)
            {
                var v1 = Transform * m_rigthPoints[0][idx2];
                var v2 = Transform * m_rigthPoints[0][idx2 + 1];
                var v3 = Transform * m_rigthPoints[1][m_rigthPoints[0].Length-1- idx2];
                var v4 = Transform * m_rigthPoints[1][m_rigthPoints[0].Length-2-idx2];

                yield return new DPoint3d[] { v2, v1, v3, v4 };
            }
        }

        #endregion

        #region public properties

        /// <summary>
        /// Returns the cached first left loop itself, in local coordinates, with the shear already
        /// applied.
        /// </summary>
        public DPoint3d[] ExternalContourn
        {
            get
            {
                CalculateSectionPoints();
                return m_leftPoints[0];
            }
        }

        /// <summary>
        /// Depends on IntersectAngle, so set it before reading this.
        /// </summary>
        public double ExternalContournLength
        {
            get
            {
                CalculateSectionPoints();
                return GetExternalCountournLength();
            }
        }

        /// <summary>
        /// Setting this clears the cache, so the next point query rebuilds both lists with the new
        /// shear.
        /// </summary>
        public Angle IntersectAngle
        {
            get { return m_interAngle; }
            set
            {
                m_interAngle = value;
                m_validPoints = false;
            }
        }
        public DTransform3d Transform { get; private set; }

        public double Thickness { get { return GetThickness(); } }

        public double Depth { get { return GetDepth(); } }

        public double Width { get { return GetWidth(); } }

        public Database.SectionShapes Shape { get { return m_section.Shape; } }

        #endregion
    }

    /// <summary>
    /// Defines the geometry and properties for dxf output
    /// </summary>
    public class HSSMitredKneeMemberGeometryDXF
    {
        /// <summary>
        /// Bundles a member geometry with its material and two integers, all stored unchanged for
        /// the DXF writer.
        /// </summary>
        public HSSMitredKneeMemberGeometryDXF(HSSMitredKneeMemberGeometry member, Database.Material material, int sectionDXFName, int materialDXFName)
        {
            Geometry = member;
            Material = material;
            SectionDXFName = sectionDXFName;
            MaterialDXFName = materialDXFName;
        }

        #region public members

        public HSSMitredKneeMemberGeometry Geometry { get; private set; }

        public Database.Material Material { get; private set; }

        public int SectionDXFName { get; private set; }

        public int MaterialDXFName { get; private set; }

        #endregion
    }
}
