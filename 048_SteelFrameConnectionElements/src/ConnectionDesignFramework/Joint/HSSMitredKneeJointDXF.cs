/*
 * Draws a DXF detail of a mitred knee joint between a hollow-section beam and a hollow-section
 * column, joined either through a stiffening plate or by a weld. The constructor derives the plate
 * angle and writes an IntersectAngle onto both member geometries, and the later drawing calls read
 * those values, so they are set before any view is drawn. The lateral view always draws both
 * members, shifted in opposite directions by the offset GetDelta returns. It then adds either the
 * plate with its leader or a weld symbol. The front view and its title appear only when a
 * stiffening plate exists, and InitializeDxf and FinalizeDxf bracket the whole drawing with
 * PushAll and PopAll.
 */
using Bentley.GeometryNET;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using General.Core.Drawing;
using DxfDrawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Plates;
using static SteelFrameConnectionElements.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using Angle = Bentley.GeometryNET.Angle;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    ///     2D Convenient IDXf Drawing Wrapper
    /// </summary>
    public class HSSMitredKneeJointDXF : JointTemplateDxf
    {
        /// <summary>
        /// Drawing target, the same object handed to the base class; every element, transform and
        /// attribute change goes through it.
        /// </summary>
        private readonly IDxf m_dxf;

        /// <summary>
        /// Callback passed to every call that takes a numeric variable ID: 13, 51, 52, 54, and the
        /// members' section and material IDs.
        /// </summary>
        private readonly TOnDxfVariable m_onDXFVariable;

        /// <summary>
        /// Each wrapper pairs a member's geometry with the variable IDs for its section and
        /// material labels, which are used by DrawMemberDimensions.
        /// </summary>
        private readonly HSSMitredKneeMemberGeometryDXF m_beam, m_column;
        /// <summary>
        /// Plate data. HasStiffeningPlate chooses between plate and weld drawing, and the plate's
        /// dimensions size the plate outlines and the member spacing.
        /// </summary>
        private readonly HSSMitredKneePlateGeometry m_plate;

        /// <summary>
        /// Slope supplied by the caller. It feeds the beam's IntersectAngle and the rotation
        /// DrawMember applies to a circular end.
        /// </summary>
        private readonly Angle m_beamSlopeAngle;
        /// <summary>
        /// Intersection angle minus 90°, set once in the constructor, and used to rotate the
        /// lateral plate and the anchor of its leader.
        /// </summary>
        private readonly Angle m_plateAngle;

        /// <summary>
        /// Ray passed to every flange and web point query, so both members' outlines are computed
        /// against the same ray.
        /// </summary>
        private readonly DRay3d m_intersectionRay;
        #region Auxiliar methodos

        /// <summary>
        /// Angle between the members as the beam geometry computes it. The constructor calls it
        /// before writing any IntersectAngle, and DrawMember calls it again for circular sections.
        /// </summary>
        private Angle GetIntersectionAngle() {
            return m_beam.Geometry
                .GetIntersectionAngle(m_column.Geometry);
        }

        #endregion Auxiliar methodos

        #region Geometry

        /// <summary>
        /// Emits one two-vertex line element; only X and Y are used.
        /// </summary>
        private void DrawLine(DPoint3d pointA, DPoint3d pointB)
        {
            m_dxf.Begin(EElement.Lines);
            try {
                m_dxf.Vertex(pointA.X, pointA.Y);
                m_dxf.Vertex(pointB.X, pointB.Y);
            }
            finally {
                m_dxf.End();
            }
        }
        /// <summary>
        /// Draws a break-line symbol across the segment from pointA to pointB. The line overshoots
        /// each end by fraction of the length and zig-zags across the midpoint, offset by
        /// 2·fraction·length along the in-plane normal. With fraction 0.15 and a 100-unit segment,
        /// it starts 15 units before pointA and kinks at 35 and 65. It swings 30 units to either
        /// side at 42.5 and 57.5, then ends 15 units past pointB.
        /// </summary>
        private void DrawCut(DPoint3d pointA, DPoint3d pointB,double fraction)
        {
            var segment = new DSegment3d(pointA, pointB);
            // Rotating the segment direction by 90° about Z gives the in-plane perpendicular.
            // Normalising it leaves D alone to set the zig-zag height.
            var normal = DMatrix3d.XYRotation(0.5*Angle.PI)*segment.Extent;
            normal.NormalizeInPlace();
            double D = 2.0*fraction*segment.Length;
            var points = new DPoint3d[] {
                segment.PointAtFraction(-fraction),
                segment.PointAtFraction(0.5-fraction),
                segment.PointAtFraction(0.5-0.5*fraction)+D*normal,
                segment.PointAtFraction(0.5+0.5*fraction)-D*normal,
                segment.PointAtFraction(0.5+fraction),
                segment.PointAtFraction(1.0+fraction)
            };

            // The attributes are pushed before the element opens and popped in the same finally as
            // End, so the broken-line colour and width do not carry over even if a vertex call
            // throws.
            m_dxf.PushAttrib();
            m_dxf.LineWidth(LineWidth.Normal);
            m_dxf.Color(dxfConnectionConstants.DXF_COLOR_BROKEN_LINE);
            {
                m_dxf.Begin(EElement.LineStrip);
                try {
                    foreach (var point in points)
                        m_dxf.Vertex(point.X,point.Y);
                }
                finally {
                    m_dxf.End();
                    m_dxf.PopAttrib();
                }
            }
        }

        private void Swap(ref double startA, ref double startB)
        {
            var temp = startA;
            startA = startB;
            startB = temp;
        }

        /// <summary>
        /// Draws the break symbol for a circular hollow end around the current origin, with the
        /// tube edges at ±diameter/2. Three 90° arcs of radius R meet on x = 0, and two short lines
        /// mark the inner wall. For diameter 100 and thickness 5, R = 35.36 and R1 = 25. The first
        /// arc, centred at (−25, 25), runs from (0, 0) to (0, 50) and bulges out to x = 10.36. This
        /// gives L = 20 and D = 4.15.
        /// </summary>
        private void DrawCircularEnd(double diameter,double thicnkess, bool mirror)
        {
            var delta = Angle.FromDegrees(90.0);
            // The chord of a 90° arc of radius R is 2R·sin 45°. Setting that chord to diameter/2
            // makes each arc span half the diameter.
            double R = diameter / (4.0 * Math.Sin(delta.Radians / 2.0));
            // R1 is the distance from an arc's centre to its chord, and here it equals diameter/4.
            // Centres at x = ±R1 therefore put every arc end on x = 0.
            double R1 = R * Math.Cos(delta.Radians/2.0);
            double R2 = R - R1 + thicnkess;
            double L = R - R2;
            // L is the vertical gap from an arc centre to the inner wall line at ±(diameter/2 −
            // thickness). D is the x at which that arc crosses the line, so each inner-wall line
            // ends on an arc.
            double D = Math.Sqrt(R*R-L*L)-R1;

            double ini1=-delta.Degrees/2.0;
            double end1=delta.Degrees/2.0;

            double ini2=180.0-delta.Degrees / 2.0;
            double end2=180.0+delta.Degrees / 2.0;

            double stretch = 1.0;
            // Mirroring swaps the angle ranges, so each arc bulges the other way, and it negates
            // the x offsets. DrawMember always passes false.
            if (mirror) {
                stretch = -1.0;
                Swap(ref ini1, ref ini2);
                Swap(ref end1, ref end2);
            }

            m_dxf.Begin(EElement.Arcs);
            try {
                m_dxf.Angles(ini1, end1,EArrowPosition.None);
                m_dxf.Radius(R);
                m_dxf.Vertex(-stretch*R1, diameter / 4.0);

                m_dxf.Angles(ini1, end1, EArrowPosition.None);
                m_dxf.Radius(R);
                m_dxf.Vertex(-stretch * R1, -diameter / 4.0);

                m_dxf.Angles(ini2, end2, EArrowPosition.None);
                m_dxf.Radius(R);
                m_dxf.Vertex(stretch*R1,-stretch*diameter / 4.0);
            }
            finally {
                m_dxf.End();
            }

            // Only the upper inner-wall line sets its style and width explicitly; the lower line
            // uses whatever attributes are current.
            m_dxf.PushAttrib();
            m_dxf.LineStyle(LineStyles.Continuous);
            m_dxf.LineWidth(LineWidth.Normal);
            m_dxf.Begin(EElement.Lines);
            try {
                m_dxf.Vertex(stretch * D, stretch * (diameter / 2.0 - thicnkess));
                m_dxf.Vertex(0.0, stretch * (diameter / 2.0 - thicnkess));
            }
            finally {
                m_dxf.End();
                m_dxf.PopAttrib();
            }

            m_dxf.Begin(EElement.Lines);
            try {
                m_dxf.Vertex(-D, stretch * (-diameter / 2.0 + thicnkess));
                m_dxf.Vertex(D, stretch * (-diameter / 2.0 + thicnkess));
            }
            finally {
                m_dxf.End();
            }
        }
/// <summary>
/// Only quads are drawn; a list without exactly four points is skipped with no output. Vertices go
/// 3, 0, 1, 2 with no return to 3, so edge 2–3 stays open. That open end is where DrawMember places
/// its end marking.
/// </summary>
private   void DrawLineStrip(
         IReadOnlyList<DPoint3d> points)
        {
            if (points.Count != 4)
                return;

            m_dxf.Begin(EElement.LineStrip);
            try {
                m_dxf.Vertex(points[3].X,points[3].Y);
                m_dxf.Vertex(points[0].X, points[0].Y);
                m_dxf.Vertex(points[1].X, points[1].Y);
                m_dxf.Vertex(points[2].X, points[2].Y);
            }
            finally {
                m_dxf.End();
            }
        }

        /// <summary>
        /// Draws one member's outline from three quads, then marks its free end. A circular section
        /// gets DrawCircularEnd after the current matrix is rotated and translated. Any other shape
        /// gets a break line from the top flange's point 2 to the bottom flange's point 3. The
        /// rotate and translate change the caller's matrix, which is why DrawMembers wraps each
        /// call in PushMatrix and PopMatrix.
        /// </summary>
        private void DrawMember(HSSMitredKneeMemberGeometry member)
        {
            var topFlangePoints = member.GetTopFlangePoints(m_intersectionRay);
            var webPoints = member.GetWebPoints(m_intersectionRay);
            var bottomFlangePoints = member.GetBottomFlangePoints(m_intersectionRay);
            DrawLineStrip(topFlangePoints);
            DrawLineStrip(webPoints);
            DrawLineStrip(bottomFlangePoints);

            const double fraction = 0.15;
            if (member.Shape == SectionShapes.HSS_CIRC) {
                #region plate angle for beam
                double plateAngle = GetIntersectionAngle().Degrees;
                {
                    // For the column, the constructor sets IntersectAngle from this same angle, so
                    // the difference is zero and the end turns −90°. Any other member is turned by
                    // the beam slope instead.
                    Angle minusStuff = member.IntersectAngle;
                    minusStuff = Angle.FromDegrees(plateAngle - minusStuff.Degrees);
                    if(minusStuff.IsNearZero)
                        m_dxf.Rotate(-90.0);
                    else m_dxf.Rotate(m_beamSlopeAngle.Degrees);
                    // Applied after the rotation, so the origin moves one member length along the
                    // rotated X axis, where DrawCircularEnd draws around it.
                    m_dxf.Translate(member.GetLength(), 0.0);
                }
                #endregion plate angle for beam
                
                DrawCircularEnd(member.Depth, member.Thickness, false);
            }
            else {
                DrawCut(
                    pointA: topFlangePoints[2],
                    pointB: bottomFlangePoints[3],
                    fraction: fraction);
            }
        }
        /// <summary>
        /// Places the section and material label at the last bottom flange corner; PopAttrib
        /// restores the text attributes afterwards.
        /// </summary>
        private void DrawMemberDimensions(HSSMitredKneeMemberGeometryDXF member)
        {
            var bottomFlangePoints = member.Geometry.GetBottomFlangePoints(m_intersectionRay);

            m_dxf.PushAttrib();
            try {
                m_dxf.FontWeights(FontWeights.Normal);
                m_dxf.FontStyle(FontStyles.Normal);
                m_dxf.TextJustify(HorizontalTextAlignment.Left, VerticalTextAlignment.Bottom);
                // The label is anchored at the last bottom flange corner. The two IDs name the
                // section and material variables that are filled in through the callback.
                m_dxf.cdxfVariables(bottomFlangePoints[3].ToXYZ(),
                                    m_onDXFVariable, new int[2], VarsName: new
                                        int[] {
                                   member.SectionDXFName
                                  ,member.MaterialDXFName
                               });
            }
            finally {
                m_dxf.PopAttrib();
            }
        }
        /// <summary>
        /// Labels the beam slope as the angle of the transform's X column measured from global X.
        /// For example, (0.966, 0.259) gives about 15°. The label is printed with variable 13 at
        /// 1.2 beam lengths along the beam's own X axis.
        /// </summary>
        private void DrawBeamAngle(HSSMitredKneeMemberGeometry beam)
        {
            var angle = Angle.Atan2(beam.Transform.ColumnX.Y,
                beam.Transform.ColumnX.X);
            var point = beam.GetGlobalPoint(DPoint3d.FromXY(1.2*beam.GetLength(),
                0.0));

            m_dxf.PushMatrix();
            try {
                m_dxf.Translate(point.X,point.Y);
                m_dxf.cdxfLoopAngle(m_onDXFVariable,0,13, angle.Degrees, 
                    LanguageDXF.DrawDxfShapeAngleVert);
            }
            finally {
                m_dxf.PopMatrix();
            }
        }

        #endregion Geometry

        #region Plate

        private void DrawPlateLateralView()
        {
            DrawPlateLateral();
            DrawPlateDimensionsLateral();
        }

        /// <summary>
        /// Draws the plate edge-on as a thickness × length shape, rotated by the plate angle about
        /// the origin. PushAll and PopAll restore style and matrix afterwards.
        /// </summary>
        private void DrawPlateLateral()
        {
            m_dxf.PushAll();
            try {
                m_dxf.ConnectorGeometry();
                m_dxf.Translate(0, 0);
                m_dxf.Rotate(m_plateAngle.Degrees);
                m_dxf.PushMatrix();
                try {
                    m_dxf.cdxfGeneralPlate(m_plate.Thickness,
                        m_plate.Length);
                }
                finally {
                    m_dxf.PopMatrix(); 
                }
            }
            finally {
                m_dxf.PopAll();
            }
        }

        /// <summary>
        /// Adds the plate leader with variable 54 and the thickness × width × length description.
        /// It is anchored at the tip of a half-plate-length vector turned by the plate angle, and
        /// ±width/4 is passed as the leader's horizontal distances.
        /// </summary>
        private void DrawPlateDimensionsLateral()
        {
            var distanceHorizontal = m_plate.Width / 4.0;

            m_dxf.PushAttrib();
            try {
                m_dxf.ConnectorDimension();
                var delta = DVector3d.FromXY(0,m_plate.Length/2.0)*DMatrix3d.XYRotation(-m_plateAngle);
                m_dxf.cdxfLeaderHyphen(
                    0,
                    (DPoint3d.Zero+delta).ToXYZ(),
                    -distanceHorizontal,
                    distanceHorizontal, m_onDXFVariable,
                    new int[1], new int[] { 54 }, GetPlateDescription());
            }
            finally {
                m_dxf.PopAttrib();
            }
        }

        private string GetPlateDescription()
        {
            return $"{PlateTools.BuildPlateDescription(m_plate.Thickness, m_plate.Width, m_plate.Length)}";
        }

        #endregion Plate

        #region Members

        private void DrawMembersLateralView()
        {
            DrawMembers();
            DrawMembersDimensions();
        }

        /// <summary>
        /// Draws the beam shifted by +delta and the column by −delta, each in its own matrix scope.
        /// This keeps a circular end's rotation on one member from affecting the other.
        /// </summary>
        private void DrawMembers()
        {
            m_dxf.PushAttrib();
            m_dxf.MemberGeometry();
            try {
                var delta = m_beam.Geometry.GetDelta(m_column.Geometry, 
                    GetMemberSpacing());
              
                m_dxf.PushMatrix();
                try {
                    m_dxf.Translate(delta.X,delta.Y);
                    DrawMember(m_beam.Geometry);
                }
                finally {
                    m_dxf.PopMatrix();
                }

                m_dxf.PushMatrix();
                try {
                    m_dxf.Translate(-delta.X,-delta.Y);
                    DrawMember(m_column.Geometry);
                }
                finally {
                    m_dxf.PopMatrix();
                }
            }
            finally {
                m_dxf.PopAttrib();
            }
        }

        /// <summary>
        /// Spacing handed to GetDelta: half the plate thickness when a stiffening plate exists,
        /// otherwise 2 mm taken from the global unit system.
        /// </summary>
        private double GetMemberSpacing()
        {
            if (m_plate.HasStiffeningPlate)
                return m_plate.Thickness / 2.0;
            return 2.0 * GlobalUnitSystem.UnitSystem.Length.mm;
        }

        /// <summary>
        /// Places the member labels and the beam slope angle with the same beam-positive,
        /// column-negative shift as DrawMembers. Here the full plate thickness is passed to
        /// GetDelta as the spacing.
        /// </summary>
        private void DrawMembersDimensions()
        {
            m_dxf.PushAttrib();
            m_dxf.MemberDimension();
            try {
                var delta = m_beam.Geometry.GetDelta(m_column.Geometry, 
                    m_plate.Thickness);

                m_dxf.PushMatrix();
                try {
                    m_dxf.Translate(delta.X,delta.Y);
                    DrawMemberDimensions(m_beam);
                    DrawBeamAngle(m_beam.Geometry);
                }
                finally {
                    m_dxf.PopMatrix();
                }
                
                m_dxf.PushMatrix();
                try {
                    m_dxf.Translate(-delta.X,-delta.Y);
                    DrawMemberDimensions(m_column);
                }
                finally {
                    m_dxf.PopMatrix();
                }
            }
            finally {
                m_dxf.PopAttrib();
            }
        }

        /// <summary>
        /// Both titled views sit one beam length above the origin.
        /// </summary>
        private double GetDeltaTitle()
        {
            return m_beam.Geometry.GetLength();
        }

        #endregion Members

        #region Front Geometry

        private void DrawPlateFrontView()
        {
            DrawPlateFrontGeometry();
            DrawPlateFrontDimensions();
        }

        /// <summary>
        /// Dimensions the plate face using corners that assume a plate centred on the origin. The
        /// length runs down the left edge from (−W/2, L/2) to (−W/2, −L/2) with size −1.5·L/8, and
        /// the width runs along the top edge with size 1.5·W/8. For a 400 × 200 plate those sizes
        /// are −75 and 37.5.
        /// </summary>
        private void DrawPlateFrontDimensions()
        {
            m_dxf.PushAll();
            try {
                m_dxf.Color(dxfConnectionConstants.DXF_COLOR_DIMS);

                double width = m_plate.Width / 2.0;
                double length = m_plate.Length / 2.0;

                double distanceL = -m_plate.Length / 8;
                double distanceD = m_plate.Width / 8;

                // Length
                var pointA = (DPoint3d.FromXY(-width, length));
                var pointB = (DPoint3d.FromXY(-width, length - m_plate.Length));
                DrawDimension(51, 1.5 * distanceL, pointA, pointB);

                // Width
                pointA = (DPoint3d.FromXY(-width, length));
                pointB = (DPoint3d.FromXY(width, length));
                DrawDimension(52, 1.5 * distanceD, pointA, pointB);
            }
            finally {
                m_dxf.PopAll();
            }
        }

        /// <summary>
        /// Sets the dimension size first, then opens a dimension element. The element's text comes
        /// from m_varName through the callback and is sent before the two end vertices.
        /// </summary>
        private void DrawDimension(
            int m_varName, double m_size, DPoint3d m_pointA, DPoint3d m_pointB)
        {
            m_dxf.DimSize(m_size);
            m_dxf.Begin(EElement.Dim);
            try {
                m_dxf.cdxfLaunchVariables(m_onDXFVariable, 0, m_varName,
                    null, null, null);
                m_dxf.Vertex(m_pointA.X, m_pointA.Y);
                m_dxf.Vertex(m_pointB.X, m_pointB.Y);
            }
            finally {
                m_dxf.End();
            }
        }
        private void DrawPlateFrontGeometry()
        {
            m_dxf.PushAll();
            try {
                m_dxf.ConnectorGeometry();

                var length = m_plate.Length;
                var width = m_plate.Width;

                m_dxf.PushMatrix();
                try {
                    m_dxf.cdxfGeneralPlate(width, length);
                }
                finally {
                    m_dxf.PopMatrix();
                }
            }
            finally {
                m_dxf.PopAll();
            }
        }

        private void DrawMembersFrontView()
        {
            DrawBeamFrontGeometry();
            DrawBeamWeldFrontGeometry();
        }

        /// <summary>
        /// Front-view weld symbol built from two points: half the beam width on the X axis, and the
        /// full width at half the depth.
        /// </summary>
        private void DrawBeamWeldFrontGeometry()
        {
            m_dxf.PushAttrib();
            try {
                var points = new List<DPoint3d>();
                    points.Add(
                       DPoint3d.FromXY(m_beam.Geometry.Width / 2.0, 0));
                    points.Add(
                        DPoint3d.FromXY(m_beam.Geometry.Width, m_beam.Geometry.Depth/2.0));

                var drawer = new TWeldsGroupDimBaseDXF(
                        m_dxf,
                        m_onDXFVariable,
                        points.ToArray().ToXYZ(), 1, 0, 600);
                        
                drawer.Draw();
            }
            finally {
                 m_dxf.PopAttrib();
            }
        }

        /// <summary>
        /// Each point of the beam's left thickness outlines is rotated about Z by the beam's
        /// IntersectAngle. It is then projected with its Z as horizontal and its Y as vertical, and
        /// each range becomes one closed loop.
        /// </summary>
        private void DrawBeamFrontGeometry()
        {
            m_dxf.PushAll();
            try {
                m_dxf.MemberGeometry();

                var rotation = DTransform3d.FromRotationAroundLine(
                    DPoint3d.Zero, DVector3d.FromXYZ(0,0,1),
                    m_beam.Geometry.IntersectAngle);

                foreach (var thicknesRange in m_beam.Geometry.GetLeftThicknessQuads()) {
                    var points = new List<DPoint3d>();
                    foreach (var thicknesQuad in thicknesRange) {
                        var a = rotation * thicknesQuad;
                        points.Add(DPoint3d.FromXY(a.Z, a.Y));
                    }
                    m_dxf.DrawLineLoop(points);
                }
            }
            finally {
                m_dxf.PopAll();
            }
        }
        #endregion Front Geometry

        /// <summary>
        /// The view limits reach 1.5 beam lengths on each side; a 1000-long beam gives −1500 and
        /// 1500.
        /// </summary>
        protected override double GetPositionLeft()
        {
            return -1.5 * m_beam.Geometry.GetLength();
        }

        protected override double GetPositionRight()
        {
            return 1.5 * m_beam.Geometry.GetLength();
        }

        protected override void DrawDimSetback()
        {
        }

        protected override void DrawFrontView()
        {
            // Without a stiffening plate there is no front view, and DrawTitleFrontView returns
            // early in the same case.
            if (!m_plate.HasStiffeningPlate)
                return;

            DrawMembersFrontView();
            DrawPlateFrontView();
        }

        protected override void DrawLateralView()
        {
            // Members are always drawn first. The plate and its leader replace the weld symbol
            // only when a stiffening plate exists.
            DrawMembersLateralView();
            if (m_plate.HasStiffeningPlate)
                DrawPlateLateralView();
            else 
                DrawWeldLateralView();
        }

        /// <summary>
        /// Lateral weld symbol, drawn only without a stiffening plate, from the origin to one beam
        /// width left and half a depth up.
        /// </summary>
        private void DrawWeldLateralView()
        {
            m_dxf.PushAttrib();
            try {
                var points = new List<DPoint3d>();
                points.Add(DPoint3d.FromXY(0, 0));
                points.Add(
                    DPoint3d.FromXY(-m_beam.Geometry.Width, m_beam.Geometry.Depth / 2.0));
                
                var drawer = new TWeldsGroupDimBaseDXF(
                    m_dxf, m_onDXFVariable,
                    points.ToArray().ToXYZ(),
                    1, 0, 600);

                drawer.Draw();
            }
            finally {
                m_dxf.PopAttrib();
            }
        }

        protected override void DrawTitleFrontView(string Title)
        {
            if (!m_plate.HasStiffeningPlate)
                return;

            m_dxf.PushMatrix();
            try {
                m_dxf.Translate(0,GetDeltaTitle());
                m_dxf.dxfTitleForView(Title);
            }
            finally {
                m_dxf.PopMatrix();
            }
        }

        protected override void DrawTitleLateralView(string Title)
        {
            m_dxf.PushMatrix();
            try {
                m_dxf.Translate(0,GetDeltaTitle());
                m_dxf.dxfTitleForView(Title);
            }
            finally {
                m_dxf.PopMatrix();
            }
        }

        protected override void DrawTitleTopView(string Title)
        {
        }

        protected override void DrawTopView()
        {
        }

        protected override void FinalizeDxf()
        {
            // Undoes the PushAll from InitializeDxf; the two run as a pair around all view drawing
            // to keep the IDxf stack balanced.
            m_dxf.PopAll();
        }

        protected override void InitializeDxf()
        {
            m_dxf.PushAll();
        }

        /// <summary>
        /// The fields are assigned before GetIntersectionAngle runs, because it reads both member
        /// geometries. For an intersection of 100° and a slope of 5°, the plate angle becomes 10°,
        /// the beam's IntersectAngle −5° and the column's 100°.
        /// </summary>
        public HSSMitredKneeJointDXF(
            IDxf dxf,
            TOnDxfVariable onDXFVariable,
            HSSMitredKneePlateGeometry plate,
            HSSMitredKneeMemberGeometryDXF beam,
            HSSMitredKneeMemberGeometryDXF column, Angle angle, DRay3d intersectionRay
        ) : base(dxf)
        {
            m_dxf = dxf;
            m_onDXFVariable = onDXFVariable;
            m_plate = plate;
            m_beam = beam;
            m_column = column;
            m_beamSlopeAngle = angle;
            m_intersectionRay = intersectionRay;

            var intersectionAngle = GetIntersectionAngle();
            m_plateAngle = intersectionAngle - 0.5 * Angle.PI;
            m_beam.Geometry.IntersectAngle = (-intersectionAngle + 
                                             Angle.FromDegrees(90)+m_beamSlopeAngle);
            m_column.Geometry.IntersectAngle = intersectionAngle;
        }
        
    }
}
