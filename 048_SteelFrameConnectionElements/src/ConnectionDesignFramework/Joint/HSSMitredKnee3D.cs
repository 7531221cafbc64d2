/*
 * Renders a mitred knee joint between two hollow-section members through the Id3d drawer. Render3D
 * first writes each member's IntersectAngle, which DrawSectionWelds later reads, so it must run
 * before any weld is drawn. Each draw step pushes the matrix, shifts its part along GetDelta by an
 * offset taken from the plate or weld settings, draws, and pops the matrix in a finally block so a
 * throw leaves the stack balanced. With a stiffening plate, the beam and column are pushed apart
 * by half the plate thickness each, and the plate is drawn at the origin between them.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using Bentley.GeometryNET;
using Angle = Bentley.GeometryNET.Angle;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;

namespace ConnectionDesignFramework.Joint
{
    public class HSSMitredKnee3D
    {
        private Id3d m_d3d;
        private HSSMitredKneeMemberGeometry m_beam;
        private HSSMitredKneeMemberGeometry m_column;
        private HSSMitredKneePlateGeometry m_plate;
        private bool m_includeStiffeningPlate;
        /// <summary>
        /// Beam slope in degrees; GetBeamSlopeAngle converts it and Render3D adds it to the beam's
        /// IntersectAngle.
        /// </summary>
        private double m_beamSlope;
        private WeldTypeDraw m_weldType;
        private double m_weldSize;

        #region Get Geometry Functions
        private double GetExtraSpacing()
        {
            // Expressed in global length units, so the value is 0.1 mm whatever unit system is
            // active.
            return 0.1 * GlobalUnitSystem.Length.mm;
        }

        private double GetMemberLength()
        {
            // Twice the deeper member, e.g. depths 200 and 300 give 600.
            return 2 * Math.Max(m_column.Depth, m_beam.Depth);
        }

        private Angle GetBeamSlopeAngle()
        {
            return Angle.FromDegrees(m_beamSlope);
        }

        private DPoint3d GetIntersectionPointTop()
        {
            DPoint3d point1;
            DPoint3d point2;

            // Falls back to the origin when GetIntersectionPoints reports no intersection.
            return m_beam.GetIntersectionPoints(m_column, out point1, out point2) ? point1 : DPoint3d.Zero;
        }

        private double GetPlateThickness()
        {
            return m_includeStiffeningPlate ? m_plate.Thickness : 0;
        }

        private double GetWeldSize(double thickness)
        {
            // A fillet uses the configured size; any other weld type takes the given thickness,
            // which DrawSectionWelds passes as the beam wall thickness for both members.
            return (m_weldType == WeldTypeDraw.Fillet) ? m_weldSize : thickness;
        }

        private Angle GetIntersectionAngle()
        {
            return m_beam.GetIntersectionAngle(m_column);
        }

        private DPoint3d GetDelta(double offset)
        {
            return m_beam.GetDelta(m_column, offset);
        }

        #endregion

        #region Draw Functions        

        private void DrawBeam3D()
        {
            m_d3d.PushMatrix();
            try
            {
                // Moves the beam forward by the full member offset, opening the gap for the plate
                // or weld.
                m_d3d.Translate(GetDelta(GetMemberOffset()).ToXYZ());
                DrawSectionMember3D(m_beam);
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }

        private void DrawColumn3D()
        {
            m_d3d.PushMatrix();
            try
            {
                // Without a plate the weld offset is 0, so the column stays at the origin and the
                // beam alone opens the gap; with a plate the column moves back by the same
                // half-thickness.
                m_d3d.Translate(GetDelta(-GetWeldOffset()).ToXYZ());
                DrawSectionMember3D(m_column);
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Half the plate thickness when a plate is present, else 0.
        /// </summary>
        private double GetWeldOffset()
        {
            return m_includeStiffeningPlate ? GetMemberOffset() : 0;
        }

        private void DrawBeamWelds()
        {
            m_d3d.PushMatrix();
            try
            {
                // With a plate this places the beam welds on the plate face next to the beam;
                // without one they sit at the origin.
                m_d3d.Translate(GetDelta(GetWeldOffset()).ToXYZ());
                // Turns the weld frame by the intersection angle less 90 degrees, the same Z turn
                // the plate uses.
                m_d3d.RotateAboutZ(GetIntersectionAngle().Degrees - 90);
                DrawSectionWelds(m_beam);
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }

        private void DrawColumnWelds()
        {
            m_d3d.PushMatrix();
            try
            {
                // Mirrors the beam shift, putting the column welds on the opposite face of the
                // gap.
                m_d3d.Translate(GetDelta(-GetMemberOffset()).ToXYZ());
                m_d3d.RotateAboutZ(GetIntersectionAngle().Degrees - 90);
                DrawSectionWelds(m_column);
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Half the gap between the members, e.g. a 20 plate gives 10. Without a plate it is half
        /// the weld size, or half the beam wall thickness when there is no weld.
        /// </summary>
        private double GetMemberOffset()
        {
            if (m_includeStiffeningPlate)
                return GetPlateThickness() / 2;
            else
                return (m_weldType == WeldTypeDraw.None) ? m_beam.Thickness / 2 : m_weldSize / 2;
        }

        private void DrawSectionMember3D(HSSMitredKneeMemberGeometry member)
        {
            foreach (var quad in member.GetMemberQuads())
                m_d3d.DrawMemberSegment(quad);

            foreach (var quad in member.GetRightTransformedThicknessQuads())
                m_d3d.DrawMemberSegment(quad);

            foreach (var quad in member.GetLeftTransformedThicknessQuads())
                m_d3d.DrawMemberSegment(quad);
        }

        private void DrawSectionWelds(HSSMitredKneeMemberGeometry member)
        {
            m_d3d.PushMatrix();
            try
            {
                m_d3d.RotateAboutY(90);

                // Rotates the contour about Z by the member's IntersectAngle, which Render3D must
                // set first.
                var t = DTransform3d.FromRotationAroundLine(DPoint3d.Zero, DVector3d.FromXYZ(0, 0, 1), member.IntersectAngle);

                // Draws one weld between each pair of consecutive contour points; no segment joins
                // the last point back to the first, and fewer than two points draws nothing.
                for (int i = 0; i < member.ExternalContourn.Length - 1; i++)
                {
                    var point = t * member.ExternalContourn[i];
                    var nextPoint = t * member.ExternalContourn[i + 1];

                    // Keeps Z and Y of each rotated point as the 2D X and Y of the weld.
                    m_d3d.DrawWeld(DPoint3d.FromXY(point.Z, point.Y), DPoint3d.FromXY(nextPoint.Z, nextPoint.Y), GetWeldSize(m_beam.Thickness));
                }
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Calls to this marker drawing are compiled only into DEBUG builds.
        /// </summary>
        [Conditional("DEBUG")]
        private void DrawReferencePoints()
        {
            m_d3d.Color(Color.Yellow);
            m_d3d.Point(DPoint3d.Zero.ToXYZ(), 5);
            
            m_d3d.Color(Color.Red);
            m_d3d.Point(m_beam.GetPointTop().ToXYZ(), 5);
            
            m_d3d.Color(Color.Lime);
            m_d3d.Point(m_beam.GetPointBottom().ToXYZ(), 5);
            
            m_d3d.Color(Color.Red);
            m_d3d.Point(m_column.GetPointTop().ToXYZ(), 5);

            m_d3d.Color(Color.Lime);
            m_d3d.Point(m_column.GetPointBottom().ToXYZ(), 5);

            DPoint3d point1;
            DPoint3d point2;

            m_beam.GetIntersectionPoints(m_column, out point1, out point2);
            m_d3d.Color(Color.Red);
            m_d3d.Point(point1.ToXYZ(), 5);
            m_d3d.Color(Color.Lime);
            m_d3d.Point(point2.ToXYZ(), 5);

            m_d3d.Color(Color.Yellow);

            DrawRay(m_beam.GetRayOuterBottom());
            DrawRay(m_column.GetRayOuterBottom());
            m_d3d.Color(Color.Aqua);
            DrawRay(GetIntersectionRay());
        }

        private void DrawPlateFromBeamSide()
        {
            m_d3d.PushMatrix();
            try
            {
                m_d3d.RotateAboutZ(GetIntersectionAngle().Degrees - 90);
                m_d3d.RotateAboutY(90);
                m_d3d.DrawPlate(m_plate.Width, m_plate.Length, m_plate.Thickness, GetPlateColor());
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }

        private Color GetPlateColor()
        {
            return Color.FromArgb(167, 163, 215);
        }

        private DRay3d GetIntersectionRay()
        {
            return m_beam.GetIntersectionRay(m_column);
        }

        private void DrawRay(DRay3d ray)
        {
            // Spans 100 m in global units on each side of the ray origin, scaled by the direction
            // vector, so the line reads as unbounded in the view.
            var max = 100 * GlobalUnitSystem.Length.m;
            m_d3d.Line(ray.PointAtFraction(-max).ToXYZ(), ray.PointAtFraction(max).ToXYZ());
        }
        #endregion

        public HSSMitredKnee3D(Id3d d3d, HSSMitredKneeMemberGeometry beam, HSSMitredKneeMemberGeometry column, HSSMitredKneePlateGeometry plate, bool includeStiffeningPlate, double beamSlopeAngle, WeldTypeDraw weldType, double weldSize)
        {
            m_d3d = d3d;
            m_beam = beam;
            m_column = column;
            m_beamSlope = beamSlopeAngle;
            m_includeStiffeningPlate = includeStiffeningPlate;
            m_plate = plate;
            m_weldType = weldType;
            m_weldSize = weldSize;
        }

        /// <summary>
        /// m_plate is null here; every plate access in Render3D sits behind
        /// m_includeStiffeningPlate, which this constructor sets to false. With WeldTypeDraw.None,
        /// only the members are drawn.
        /// </summary>
        public HSSMitredKnee3D(Id3d d3d, HSSMitredKneeMemberGeometry beam, HSSMitredKneeMemberGeometry column, double beamSlopeAngle)
        {
            m_d3d = d3d;
            m_beam = beam;
            m_column = column;
            m_beamSlope = beamSlopeAngle;
            m_includeStiffeningPlate = false;
            m_plate = null;
            m_weldType = WeldTypeDraw.None;
            m_weldSize = 0;
        }

        public void Render3D(bool drawMembers)
        {
            var intersectionAngle = GetIntersectionAngle();
            // The beam gets 90 degrees minus the joint angle plus the slope, e.g. a 45-degree
            // joint with no slope gives the beam 45 and the column 45.
            m_beam.IntersectAngle = -intersectionAngle + Angle.FromDegrees(90) + GetBeamSlopeAngle();
            m_column.IntersectAngle = intersectionAngle;
            
            if (drawMembers)
            {
                DrawColumn3D();
                DrawBeam3D();
            }

            if (m_includeStiffeningPlate)
            {
                DrawPlateFromBeamSide();
                DrawBeamWelds();
                DrawColumnWelds();
            }
            else
            {
                // Without a plate only the beam welds are drawn, and only when a weld type is set.
                if (m_weldType != WeldTypeDraw.None)
                    DrawBeamWelds();
            }
        }
    }
}
