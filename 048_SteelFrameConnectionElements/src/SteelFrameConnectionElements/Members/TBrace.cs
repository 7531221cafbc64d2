using System;
using System.Collections;
using System.Diagnostics;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Calculators;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Plates;
using Bentley.Structural.Units;

namespace SteelFrameConnectionElements.Members {
    /// <summary>
    /// Assembled brace in a two lateral brace frame.
    /// </summary>
    public abstract class TBrace : TMember {

        #region Nested Types

        public delegate double TOnGetBeamLimitFunction(BracePosition Index);

        public delegate double TOnGetColumnLimitFunction();

        #endregion

        #region Public Constants
        public const int VERTEXES_COUNT = 5;
        /// <summary>
        /// Tan of SIDE_ANGLE (30 degrees), used for the 30 degree spread in UnbracedLength.
        /// </summary>
        public const double TAN30 = 0.57735026919;
        public const double SIDE_ANGLE = 30;
        #endregion

        #region Private Fields
        private readonly TGussetPlate m_gussetPlate;

        private bool m_withStiffener;
        private double m_stiffenerThickness;
        private bool m_manualGeometry;
        private double m_slopeAngle;
        private double m_sinAngle;
        private double m_cosAngle;
        private double m_tanAngle;
        private double m_setBack;
        private double m_wPx;
        private double m_wPy;
        private BracePosition m_position;
        private double m_dV;
        private double m_beamOffset;
        private bool m_invert;
        private bool m_useSpecialGeometry;
        private bool m_cleatAssembly;
        private TConnector m_connectorToBeam;
        private TConnector m_connectorToColumn;
        private bool m_isReinforced;
        private readonly TGenericPlate m_reinforcedPlate;
        private TOnGetColumnLimitFunction m_onColumnLimit;
        private TOnGetBeamLimitFunction m_onBeamLimit;
        private TOnGetBeamLimitFunction m_onCenteredFreeEdgeDistance;
        private TOnDxfVariable m_onDxfVariable;
        #endregion

        #region Abstract Methods

        /// <summary>
        /// Draws the brace at a position X.
        /// </summary>
        /// <param name="d3d"></param>
        protected abstract void DrawBrace(Id3d d3d, bool MembersVisible);

        /// <summary>
        /// The X coordinate of the last point of the brace respect to the beam (insertion point).
        /// </summary>
        /// <returns></returns>
        protected abstract xyz GetXPointBeam();

        /// <summary>
        /// The X coordinate of the last point of the brace respect to the column (insertion point).
        /// </summary>
        /// <returns></returns>
        protected abstract xyz GetXPointColumn();

        /// <summary>
        /// Applies when the brace is at the upper flange
        /// </summary>
        /// <returns></returns>
        protected abstract double GetLengthUp();

        /// <summary>
        /// Applies when the brace is at the lower flanfe
        /// </summary>
        /// <returns></returns>
        protected abstract double GetLengthDown();

        /// <summary>
        /// Distance from the insertion point to the WP.
        /// </summary>
        /// <returns></returns>
        protected abstract double GetDistanceToWP();

        #endregion

        #region Private Methods

        /// <summary>
        /// Gets vertex 4, when ManualGeometry is true.
        /// </summary>
        /// <returns></returns>
        private double GetVertex4ManualCoordinate() {
            // UpperLeft and LowerRight get the opposite half-span direction from the other two
            // positions. Any other position throws.
            switch (m_position) {
                case BracePosition.UpperLeft:
                case BracePosition.LowerRight:
                    return GetSignY() * Yc + GetSignY() * m_gussetPlate.LV / 2;
                case BracePosition.UpperRight:
                case BracePosition.LowerLeft:
                    return GetSignY() * Yc - GetSignY() * m_gussetPlate.LV / 2;
            }

            throw new ArgumentException();
        }

        /// <summary>
        /// Gets vertex 1, when ManualGeometry is true.
        /// </summary>
        /// <returns></returns>
        private double GetVertex1ManualCoordinate() {
            switch (m_position) {
                case BracePosition.UpperLeft:
                case BracePosition.LowerRight:
                    return GetSignY() * Yc - GetSignY() * m_gussetPlate.LV / 2;
                case BracePosition.UpperRight:
                case BracePosition.LowerLeft:
                    return GetSignY() * Yc + GetSignY() * m_gussetPlate.LV / 2;
            }

            throw new ArgumentException();
        }

        /// <summary>
        /// Builds the five outline vertexes in the upper-right frame, in which x grows away from
        /// the column and y away from the beam. Signs for the real position are applied later in
        /// CalculateVertexes.
        /// </summary>
        private void CalculateInitialVertexes() {
            var Vertexes = new xyz[VERTEXES_COUNT];

            // Column-only case. Only the column limit applies, so vertexes 1 and 0 coincide and
            // the outline has four distinct corners.
            if (GetColumnLimitValid() && !GetBeamLimitValid()) {
                //Eq. 4.1 (PPT13 - Cleat-supported single angles)
                //Eq. 4.3 (PPT13 - Cleat-supported single angles)
                if (m_cleatAssembly && !m_manualGeometry) {
                    // Cleat geometry puts vertex 4 where the upper brace edge meets the column
                    // line. Vertex 1 is then placed below it by the width between vertexes 3 and
                    // 2, projected onto the column line.
                    Vertexes[4] = new xyz(ColumnLimit + GussetSetBackColumn, ColumnLimit * m_tanAngle + GetLengthUp() / m_cosAngle + GetWPy());
                    Vertexes[3] = new xyz(GetDistanceToWP() * m_cosAngle - GetLengthUp() * m_sinAngle + GetWPx(), GetDistanceToWP() * m_sinAngle + GetLengthUp() * m_cosAngle + GetWPy());
                    Vertexes[2] = new xyz(GetDistanceToWP() * m_cosAngle + GetLengthDown() * m_sinAngle + GetWPx(), GetDistanceToWP() * m_sinAngle - GetLengthDown() * m_cosAngle + GetWPy());
                    Vertexes[1] = new xyz(Vertexes[4].x, Vertexes[4].y - Vertexes[3].DistanceToPoint(Vertexes[2]) / m_cosAngle);
                    Vertexes[0] = Vertexes[1];
                } else {
                    // Vertex 4 takes the height of the upper brace edge at its far point, and
                    // vertex 3 lies level with it.
                    Vertexes[4] = new xyz(ColumnLimit + GussetSetBackColumn, GetDistanceToWP() * m_sinAngle + GetLengthUp() * m_cosAngle + GetWPy());
                    Vertexes[3] = new xyz(GetDistanceToWP() * m_cosAngle - GetLengthUp() * m_sinAngle + GetWPx(), Vertexes[4].y);
                    Vertexes[2] = new xyz(GetDistanceToWP() * m_cosAngle + GetLengthDown() * m_sinAngle + GetWPx(), GetDistanceToWP() * m_sinAngle - GetLengthDown() * m_cosAngle + GetWPy());
                    // Vertex 1 is the reflection of vertex 4 about the brace axis where that axis
                    // crosses the column line.
                    Vertexes[1] = new xyz(Vertexes[4].x, 2 * (ColumnLimit - m_wPx) * m_tanAngle - Vertexes[4].y + 2 * GetWPy());
                    Vertexes[0] = Vertexes[1];
                    // Manual geometry replaces the heights of vertexes 4 and 1 with a span of LV
                    // centred on Yc.
                    if (m_manualGeometry) {
                        Vertexes[4] = new xyz(Vertexes[4].x, GetVertex4ManualCoordinate());
                        Vertexes[1] = new xyz(Vertexes[1].x, GetVertex1ManualCoordinate());
                        Vertexes[0] = Vertexes[1];
                    }
                }
            } else if (!GetColumnLimitValid() && GetBeamLimitValid()) {
                //Eq. 4.2 (PPT13 - Cleat-supported single angles)
                //Eq. 4.4 (PPT13 - Cleat-supported single angles)
                Vertexes[1] = new xyz(GetDistanceToWP() * m_cosAngle + GetLengthDown() * m_sinAngle + GetWPx(), BeamLimit + GussetSetBackBeam);
                Vertexes[2] = new xyz(Vertexes[1].x, GetDistanceToWP() * m_sinAngle - GetLengthDown() * m_cosAngle + GetWPy());
                Vertexes[3] = new xyz(GetDistanceToWP() * m_cosAngle - GetLengthUp() * m_sinAngle + GetWPx(), GetDistanceToWP() * m_sinAngle + GetLengthUp() * m_cosAngle + GetWPy());
                Vertexes[4] = new xyz(2 * (BeamLimit - m_wPy) / m_tanAngle - Vertexes[1].x + 2 * GetWPx(), Vertexes[1].y);
                Vertexes[0] = Vertexes[4];
                // Manual geometry replaces only the x of vertex 1, using LH.
                if (m_manualGeometry) {
                    Vertexes[1] = new xyz(m_gussetPlate.LH, Vertexes[1].y);
                }
            } else {
                Vertexes[4] = new xyz(ColumnLimit + GussetSetBackColumn, GetDistanceToWP() * m_sinAngle + GetLengthUp() * m_cosAngle + GetWPy());
                Vertexes[3] = new xyz(GetDistanceToWP() * m_cosAngle - GetLengthUp() * m_sinAngle + GetWPx(), Vertexes[4].y);
                Vertexes[2] = new xyz(GetDistanceToWP() * m_cosAngle + GetLengthDown() * m_sinAngle + GetWPx(), GetDistanceToWP() * m_sinAngle - GetLengthDown() * m_cosAngle + GetWPy());
                // This uses the column setback for the beam-side y, unlike the beam-only branch,
                // which uses GussetSetBackBeam.
                Vertexes[1] = new xyz(Vertexes[2].x, BeamLimit + GussetSetBackColumn);
                Vertexes[0] = new xyz(ColumnLimit + GussetSetBackColumn, BeamLimit + GussetSetBackColumn);
            }

            //Cliping
            ModifyVertexes(SIDE_ANGLE, ref Vertexes);

            //Verteces Asigned
            m_gussetPlate.Vertexes = Vertexes;
        }

        /// <summary>
        /// The signed distances of vertex 1 and vertex 4 from the line through the brace end point,
        /// perpendicular to the brace. The larger one is negated, so a vertex lying beyond the end
        /// line gives a positive clearance.
        /// </summary>
        private void CalculateDistanceToCenterLastPoint(xyz Vertex1, xyz Vertex4, out double Distance) {
            double dis1 = MathXYZ.XYPlaneDistancePointAndLine(Vertex1, GetCenterLastPoint(), GetCenterLastPoint() + GetUnitaryDirectionT());
            double dis2 = MathXYZ.XYPlaneDistancePointAndLine(Vertex4, GetCenterLastPoint(), GetCenterLastPoint() + GetUnitaryDirectionT());
            Distance= -Math.Max(dis1, dis2);
        }

        private void CalculateDistanceFromBeamVertexToLastLineOfBolts(xyz Vertex, out double Distance) {
            Distance = MathXYZ.XYPlaneDistancePointAndLine(Vertex, GetCenterX(), GetCenterX() + GetUnitaryDirectionT());
        }

        private void CalculateDistanceFromColumnVertexToLastLineOfBolts(xyz Vertex, out double Distance) {
            Distance = MathXYZ.XYPlaneDistancePointAndLine(Vertex, GetCenterX(), GetCenterX() + GetUnitaryDirectionT());
        }

        /// <summary>
        /// Trims the corners with edges at SIDE_ANGLE to the brace: vertex 4 moves along edge 0-4
        /// and vertex 1 along edge 0-1. Nothing is trimmed under manual geometry or without special
        /// geometry.
        /// </summary>
        private void ModifyVertexes(double Angle, ref xyz[] Vertexes) {
            if (!m_useSpecialGeometry)
                return;
            if (m_manualGeometry)
                return;
            if (GetColumnLimitValid())
                MathXYZ.CoplanarIntersection(Vertexes[3], Vertexes[3] + MathXYZ.RotateAboutZ(-Angle, GetUnitaryDirection()), Vertexes[0], Vertexes[4], out Vertexes[4]);

            if (GetBeamLimitValid())
                MathXYZ.CoplanarIntersection(Vertexes[2], Vertexes[2] + MathXYZ.RotateAboutZ(Angle, GetUnitaryDirection()), Vertexes[0], Vertexes[1], out Vertexes[1]);
        }

        /// <summary>
        /// Mirrors every vertex into the quadrant of the brace position. This is in place on the
        /// plate's array.
        /// </summary>
        private void ApplySignsToVertexes() {
            for (int i = 0; i < VERTEXES_COUNT; i++)
                m_gussetPlate.Vertexes[i] = new xyz(GetSignX() * m_gussetPlate.Vertexes[i].x, GetSignY() * m_gussetPlate.Vertexes[i].y);
        }

        /// <summary>
        /// Setss the slope of the brace. If value is changed, updates the sin and cos values.
        /// </summary>
        /// <param name="Value"></param>
        private void SetSlopeAngle(double Value) {
            if (m_slopeAngle == Value)
                return;
            m_slopeAngle = Value;
            m_sinAngle = MathEx.SinDeg(Value);
            m_cosAngle = MathEx.CosDeg(Value);
            m_tanAngle = MathEx.TanDeg(Value);
        }

        [Conditional("DEBUG")]
        private void DrawLimits(Id3d d3d) {
            var bld = new RBraceLimitsDrawerData(GetBraceGlobalAngle(), GetVerticalLimit(), GetHorizontalLimit(), GetColumnFastenedLength(), GetSignX(), GetSignY(), GetBeamFastenedLength());
            var blp = new RBraceLimitsDrawerPointsData(GetCenterX(), GetBeamX(), GetUnitaryDirection(), GetColumnX(), GetCenterLastPoint());
            var bl = new TBraceLimitsDrawer(d3d, bld, blp);
            bl.Draw();
        }

        private xyz GetUnitaryDirection() {
            return new xyz(m_cosAngle, m_sinAngle);
        }

        private xyz GetUnitaryDirectionT() {
            return new xyz(-m_sinAngle, m_cosAngle);
        }

        /// <summary>
        /// The next point n the brace according to the calculated x coordinates.
        /// </summary>
        /// <returns></returns>
        private xyz GetNextPoint() {
            if (GetColumnX().Equals(GetBeamX())) {
                return GetColumnX() + GetUnitaryDirectionT();
            }

            return GetBeamX();
        }

        private xyz GetWP() {
            return new xyz(GetWPx(), GetWPy());
        }

        /// <summary>
        /// A limit counts as valid if a connector exists, or if special geometry is on and the
        /// limit is positive.
        /// </summary>
        private bool GetColumnLimitValid() {
            return m_connectorToColumn != null || (ColumnLimit > MathEx.ZERO && m_useSpecialGeometry);
        }

        private bool GetBeamLimitValid() {
            return m_connectorToBeam != null || (BeamLimit > MathEx.ZERO && m_useSpecialGeometry);
        }

        private double GetCenteredFreeEdgeDistance() {
            if (m_onCenteredFreeEdgeDistance != null) {
                return OnCenteredFreeEdgeDistance(m_position);
            }
            return 0.0;
        }

        /// <summary>
        /// In-plane buckling is taken only for rotations of 0 or 180 degrees, within ZERO.
        /// </summary>
        private bool GetIsBucklingInPlane() {
            return System.Math.Abs(Rotation) < MathEx.ZERO || System.Math.Abs(Rotation - 180) < MathEx.ZERO;
        }

        private double GetGussetYieldLineLengthCaseA() {
            xyz Vertex1 = m_gussetPlate.Vertexes[1];
            ApplySigns(ref Vertex1);
            xyz Vertex4 = m_gussetPlate.Vertexes[4];
            ApplySigns(ref Vertex4);

            double length5 = Vertex4.DistanceToPoint(GetColumnX());
            double length1 = GetColumnX().DistanceToPoint(GetBeamX());
            double length2 = GetBeamX().DistanceToPoint(Vertex1);

            return length5 + length1 + length2;
        }

        private double GetGussetYieldLineLengthCaseBVertex1() {
            xyz Vertex1 = m_gussetPlate.Vertexes[1];
            ApplySigns(ref Vertex1);
            xyz Vertex3 = m_gussetPlate.Vertexes[3];
            xyz Vertex4 = m_gussetPlate.Vertexes[4];

            GetIntersection(Vertex3, Vertex4, out xyz Intersection);

            double length1 = Vertex1.DistanceToPoint(GetBeamX());
            double length2 = GetBeamX().DistanceToPoint(Intersection);

            return length1 + length2;
        }

        private double GetGussetYieldLineLengthCaseBVertex4() {
            xyz Vertex4 = m_gussetPlate.Vertexes[4];
            ApplySigns(ref Vertex4);
            xyz Vertex1 = m_gussetPlate.Vertexes[1];
            xyz Vertex2 = m_gussetPlate.Vertexes[2];

            GetIntersection(Vertex1, Vertex2, out xyz Intersection);

            double length1 = Vertex4.DistanceToPoint(GetColumnX());
            double length2 = GetColumnX().DistanceToPoint(Intersection);

            return length1 + length2;
        }

        private double GetGussetYieldLineLengthCaseC() {
            xyz Vertex12 = m_gussetPlate.Vertexes[1];
            xyz Vertex21 = m_gussetPlate.Vertexes[2];
            xyz Vertex31 = m_gussetPlate.Vertexes[3];
            xyz Vertex41 = m_gussetPlate.Vertexes[4];

            GetIntersection(Vertex12, Vertex21, out xyz line1Intersecion);
            GetIntersection(Vertex31, Vertex41, out xyz line2Intersecion);

            double lengthL = line2Intersecion.DistanceToPoint(line1Intersecion);
            return lengthL;
        }

        /// <summary>
        /// Keeps the distance from the brace end line to the farther of vertex 1 or 4 between 2*tp
        /// and 4*tp. Example: with tp = 10, a distance of 15 gives Step = +5, a distance of 50
        /// gives Step = -10, and any distance from 20 to 40 gives 0. Without special geometry the
        /// step is always 0.
        /// </summary>
        private void CalculateStep(xyz[] Vertexes, out double Step) {
            Step = 0;

            if (!m_useSpecialGeometry)
                return;

            CalculateDistanceToCenterLastPoint(Vertexes[1], Vertexes[4], out double Distance);

            if (Distance < 2 * m_gussetPlate.tp) {
                Step = 2 * m_gussetPlate.tp - Distance;
                return;
            }

            if (Distance > 4 * m_gussetPlate.tp) {
                Step = 4 * m_gussetPlate.tp - Distance;
                return;
            }

            Step = 0;
        }

        private void CalculateVertexesManually() {
            m_gussetPlate.Vertexes[0] = new xyz(ColumnLimit + GussetSetBackColumn, BeamLimit + GussetSetBackBeam);
            m_gussetPlate.Vertexes[4] = new xyz(m_gussetPlate.Vertexes[0].x, m_gussetPlate.Vertexes[0].y + m_gussetPlate.LV);
            m_gussetPlate.Vertexes[1] = new xyz(m_gussetPlate.Vertexes[0].x + m_gussetPlate.LH, m_gussetPlate.Vertexes[0].y);
        }

        /// <summary>
        /// Steep brace (45 degrees or more). It pins the bottom edge at beam limit plus setback and
        /// widens vertex 1 so the beam-side edge reaches twice the mid-point offset a. It also
        /// reports in Delta how far vertex 2 moved.
        /// </summary>
        private void CalculateVertexesAutomaticallyCalculateCoordinatesForAngleHigherThan45deg(xyz[] Vertexes, out double Delta) {
            Vertexes[0] = new xyz(Vertexes[0].x, BeamLimit + GussetSetBackBeam);
            // a is the horizontal distance from the column limit to the brace axis, taken at the
            // mid-height of the column edge.
            var a = ((Vertexes[4].y - BeamLimit + GussetSetBackBeam) / 2 + BeamLimit - GetWPy()) / m_tanAngle - ColumnLimit + GetWPx();
            // Vertex 1 never moves inside the column-side x of vertex 0.
            Vertexes[1] = new xyz(Math.Max(Math.Abs(Vertexes[0].x), Math.Abs(2 * a + ColumnLimit - this.WeldBegin - GussetSetBackColumn)), Vertexes[1].y);
            var b = Vertexes[2];

            // Vertex 2 is only pushed out to vertex 1 and slid back onto the line through vertex 3
            // when special geometry is off. With special geometry on, Delta stays 0 here.
            if (!m_useSpecialGeometry) {
                Vertexes[2] = new xyz(Math.Max(b.x, Vertexes[1].x), Vertexes[2].y);
                Vertexes[2] = new xyz(Vertexes[2].x, Vertexes[3].y + (Vertexes[3].x - Vertexes[2].x) / m_tanAngle);
            }

            // Vertex 4 is kept at or above the beam edge of the plate.
            Vertexes[4] = new xyz(Vertexes[4].x, Math.Max(BeamLimit + GussetSetBackBeam, Vertexes[4].y));
            Vertexes[1] = new xyz(Vertexes[1].x, Vertexes[0].y);
            Delta = b.DistanceToPoint(Vertexes[2]);
        }

        /// <summary>
        /// Shallow brace (under 45 degrees). This mirrors the steep routine: it lifts vertex 4 to
        /// twice the mid-point offset a along the column edge and reports in Delta how far vertex 3
        /// moved.
        /// </summary>
        private void CalculateVertexesAutomaticallyCalculateCoordinatesForAngleLowerThan45deg(xyz[] Vertexes, out double Delta) {
            Vertexes[0] = new xyz(Vertexes[0].x, BeamLimit + GussetSetBackBeam);
            // a is the vertical distance from the beam limit to the brace axis, taken at the
            // mid-length of the beam edge.
            var a = ((Vertexes[1].x - ColumnLimit + WeldBegin + GussetSetBackColumn) / 2 + ColumnLimit - GetWPx()) * m_tanAngle - BeamLimit + GetWPy();
            Vertexes[4] = new xyz(Vertexes[4].x, Math.Max(Vertexes[0].y, 2 * a + BeamLimit - GussetSetBackBeam));
            var b = Vertexes[3];

            if (!m_useSpecialGeometry) {
                Vertexes[3] = new xyz(Vertexes[3].x, Math.Max(b.y, Vertexes[4].y));
                Vertexes[3] = new xyz(Vertexes[2].x + (Vertexes[2].y - Vertexes[3].y) * m_tanAngle, Vertexes[3].y);
            }

            // Vertex 1 is kept at least at column limit plus setback, so the beam edge never has
            // negative length.
            Vertexes[1] = new xyz(Math.Max(ColumnLimit + GussetSetBackColumn, Vertexes[1].x), Vertexes[1].y);
            Vertexes[1] = new xyz(Vertexes[1].x, Vertexes[0].y);
            Delta = b.DistanceToPoint(Vertexes[3]);
        }

        /// <summary>
        /// Iterates the automatic outline until it settles. Each pass rebuilds the vertexes from
        /// scratch, so only the accumulated changes to Le, L1 and L2 carry over from one pass to
        /// the next.
        /// </summary>
        private void CalculateVertexesAutomatically() {
            var i = 0;
            // Caps the loop at 100 passes. If Step or Delta never drops below the tolerance, the
            // plate keeps whatever vertexes the last pass produced.
            const int MAX_ITERATIONS = 100;
            var Delta = 0.0;
            for (; i < MAX_ITERATIONS; i++) {
                // Set whenever this pass changed a plate dimension. The loop stops on the first
                // pass that changes nothing.
                var bolted = false;
                CalculateInitialVertexes();
                // Delta is only computed when both connectors exist. Otherwise it keeps its
                // initial 0 and only Step can keep the loop going.
                if (m_connectorToColumn != null && m_connectorToBeam != null) {
                    // Angles of 45 degrees or more use the steep routine. The ZERO tolerance makes
                    // an exact 45 degrees go there too.
                    if (Math.Abs(m_tanAngle) >= 1 - MathEx.ZERO) {
                        CalculateVertexesAutomaticallyCalculateCoordinatesForAngleHigherThan45deg(m_gussetPlate.Vertexes, out Delta);
                    } else {
                        CalculateVertexesAutomaticallyCalculateCoordinatesForAngleLowerThan45deg(m_gussetPlate.Vertexes, out Delta);
                    }

                }

                CalculateStep(m_gussetPlate.Vertexes, out double Step);
                // Tolerance of 1e-6 inch in the global unit system, so the test does not depend on
                // the working units.
                if (Math.Abs(Step) > (1.0e-06 * GlobalUnitSystem.Length.In)) {
                    // Step is signed. It lengthens Le when the plate is too short and shortens it
                    // when it is too long.
                    m_gussetPlate.Le += Step;
                    bolted = true;
                }

                if (Math.Abs(Delta) > (1.0e-06 * GlobalUnitSystem.Length.In)) {
                    // Same 45 degree split as above: the steep case grows L2, the shallow case
                    // grows L1.
                    if (Math.Abs(m_tanAngle) >= 1 - MathEx.ZERO) {
                        m_gussetPlate.L2 += Delta;
                    } else {
                        m_gussetPlate.L1 += Delta;
                    }

                    bolted = true;
                }

                if (!bolted) {
                    break;
                }
            }
        }

        /// <summary>
        /// Intersects the line through the brace end points with a plate edge, after signing the
        /// edge vertexes. The result is an INFINITE point when the lines are parallel.
        /// </summary>
        private void GetIntersection(xyz Vertex1, xyz Vertex2, out xyz Intersection) {
            xyz column_x = GetColumnX();
            xyz next_point = GetNextPoint();
            xyz vertex1 = Vertex1;
            xyz vertex2 = Vertex2;
            ApplySigns(ref vertex1);
            ApplySigns(ref vertex2);
            if (MathXYZ.CoplanarIntersection(column_x, next_point, vertex1, vertex2, out Intersection))
                return;
            Intersection = new xyz(MathEx.INFINITE, MathEx.INFINITE);
        }

        /// <summary>
        /// Signed distance, measured from the brace line, at which a probe starting at Point meets
        /// the limit line P-Q. The probe runs Length along the brace and is offset TanA*Length
        /// sideways. It returns INFINITE when there is no intersection.
        /// </summary>
        private double GetIntersectionLength(xyz LimitP, xyz LimitQ, xyz Point, double Length, double TanA) {
            var A = MathEx.INFINITE;
            var Sign = -1.0;
            xyz unitaryDirectionT = this.GetUnitaryDirectionT();
            xyz center = Point + TanA * Length * unitaryDirectionT;
            xyz unitaryDirection = this.GetUnitaryDirection();
            xyz end = Point + Length * unitaryDirection;
            // When the probe is parallel to the limit line, the centre is nudged by 1e-5 inch on
            // each axis so that an intersection exists.
            if (MathXYZ.AngleBetweenVectors(new xyz(center.x - end.x, center.y - end.y), new xyz(LimitP.x - LimitQ.x, LimitP.y - LimitQ.y)) == 0)
            {
                double length = 1E-05 * GlobalUnitSystem.Length.In;
                center = new xyz(center.x + length, center.y + length, center.z + length);
            }
            if (MathXYZ.CoplanarIntersection(LimitP, LimitQ, center, end, out xyz Intersection)) {
                // If the hit lies outside the probe segment, the search falls back to a line
                // through the centre along the brace, and the result changes sign to +1.
                if (!MathXYZ.PointWithinLine(Intersection, center, end)) {
                    if (!MathXYZ.CoplanarIntersection(LimitP, LimitQ, center + GetUnitaryDirection(), center, out Intersection))
                        return A;
                    Sign = 1;
                }

                A = Sign * MathXYZ.DistancePointAndLine(Intersection, GetColumnX(), GetNextPoint());
            }

            return A;
        }

        #endregion

        #region Protected Methods

        protected override Section GetSection() {
            return base.GetSection();
        }

        protected virtual double GetSectionArea() {
            return base.GetSection().Area;
        }

        protected double GetSectionCGx() {
            return base.GetSection().cgx;
        }

        protected double GetSectionCGy() {
            return base.GetSection().cgy;
        }

        protected double GetSectionIxx() {
            return base.GetSection().Ixx;
        }

        protected double GetSectionIyy() {
            return base.GetSection().Iyy;
        }

        /// <summary>
        /// X sign: +1 for the right positions, -1 for the left ones.
        /// </summary>
        protected virtual double GetSignX() {
            ArrayList positions = new ArrayList() { BracePosition.UpperRight, BracePosition.LowerRight };

            if (positions.Contains(m_position))
                return 1;
            return -1;
        }

        /// <summary>
        /// Y sign: +1 for the upper positions, -1 for the lower ones. For example, LowerLeft gives
        /// (-1, -1).
        /// </summary>
        protected double GetSignY() {
            ArrayList positions = new ArrayList() { BracePosition.UpperRight, BracePosition.UpperLeft };
            if (positions.Contains(m_position))
                return 1;
            return -1;
        }

        protected TGussetPlate GetGussetPlate() {
            return m_gussetPlate;
        }

        protected void ApplySigns(ref xyz Point) {
            Point = new xyz(GetSignX() * Point.x, GetSignY() * Point.y);
        }

        protected virtual double GetRotation() {
            return 0;
        }

        /// <summary>
        /// The last point of the brace begnning with its limit on the beam.
        /// </summary>
        /// <returns></returns>
        protected xyz GetBeamX() {
            return MathXYZ.RotateAboutZ(SlopeAngle, GetXPointBeam()) + GetWP();
        }

        /// <summary>
        /// The last point of the brace begnning with its limit on the column.
        /// </summary>
        /// <returns></returns>
        protected xyz GetColumnX() {
            return MathXYZ.RotateAboutZ(SlopeAngle, GetXPointColumn()) + GetWP();
        }

        /// <summary>
        /// The center of the brace.
        /// </summary>
        /// <returns></returns>
        protected xyz GetCenterX() {
            return Math.Max(GetXPointBeam().x, GetXPointColumn().x) * GetUnitaryDirection() + GetWP();
        }

        protected xyz GetCenterLastPoint() {
            return MathXYZ.RotateAboutZ(SlopeAngle, new xyz(GetDistanceToWP() - LongitudinalLength, 0)) + GetWP();
        }

        protected double GetWPx() {
            return GetSignX() * m_wPx;
        }

        protected double GetWPy() {
            return GetSignY() * m_wPy;
        }

        protected virtual double GetBeamFastenedLength() {
            return 0;
        }

        protected virtual double GetColumnFastenedLength() {
            return 0;
        }

        protected virtual double GetLongitudinalLength() {
            return 0;
        }

        protected virtual double GetFlangeArea() {
            return 0;
        }

        protected virtual double GetWebArea() {
            // Web area is the section area less the flange area. The base flange area is 0, so the
            // whole section counts as web.
            return SectionArea - FlangeArea;
        }

        protected double GetVerticalLimit() {
            if (m_connectorToColumn != null) {
                if (m_connectorToColumn is BoltedEndPlateConnector) {
                    return ColumnLimit + (m_connectorToColumn as BoltedEndPlateConnector).GetConnectorLengthOnBeamSide(m_position) + ((m_connectorToColumn as BoltedEndPlateConnector).Thickness);
                }
                return ColumnLimit + m_connectorToColumn.LengthOnBeamSide;
            }

            return ColumnLimit;
        }

        protected double GetHorizontalLimit() {
            if (m_connectorToBeam != null) {
                return BeamLimit + m_connectorToBeam.LengthOnBeamSide;
            }

            return BeamLimit;
        }

        protected virtual double GetSectionCG() {
            return base.GetSection().cg;
        }

        /// <summary>
        /// Turns the slope into a plan angle by quadrant. Example: a slope of 40 gives 40, 140, 220
        /// and -40 for UpperRight, UpperLeft, LowerLeft and LowerRight.
        /// </summary>
        protected double GetBraceGlobalAngle() {
            switch (m_position) {
                case BracePosition.UpperRight:
                    return m_slopeAngle;
                case BracePosition.UpperLeft:
                    return 180.0 - m_slopeAngle;
                case BracePosition.LowerLeft:
                    return 180.0 + m_slopeAngle;
                case BracePosition.LowerRight:
                    return -m_slopeAngle;
            }
            return 0.0;
        }

        protected virtual double GetConnectedLengthOutsideGusset() {
            return 0;
        }

        protected virtual bool GetIsDouble() {
            return false;
        }

        protected virtual double GetReinforcementArea() {
            return 0;
        }

        protected virtual double GetReinforcementX() {
            return 0;
        }

        protected virtual double GetReinforcementMaxWidth() {
            // Depth plus a weld on each side plus 1 inch.
            return InPlaneDepth + 2 * ReinforcementWeldSize + 1.0 * GlobalUnitSystem.Length.In;
        }

        protected virtual bool GetIsReinforcementCompatible() {
            return true;
        }

        protected virtual double GetReinforcementWeldSeparation() {
            return InPlaneDepth;
        }

        /// <summary>
        /// The axes swap with the buckling direction: in plane this uses Iyy, otherwise Ixx.
        /// RadiusOfGyrationXX does the opposite.
        /// </summary>
        protected virtual double GetRadiusOfGyrationYY() {
            if (GetIsBucklingInPlane()) {
                return Math.Sqrt(GetSectionIyy() / (double)SectionArea);
            }
            return Math.Sqrt(GetSectionIxx() / (double)SectionArea);
        }

        /// <summary>
        /// Gets the stiffener height.
        /// </summary>
        /// <returns></returns>
        protected double GetStiffenerHeight() {
            return GussetPlate.Vertexes[4].y - GussetPlate.Vertexes[0].y;
        }

        /// <summary>
        /// Gets the stiffener width.
        /// </summary>
        /// <returns></returns>
        protected double GetStiffenerWidth() {
            if (m_connectorToBeam == null)
                return 0;

            return m_connectorToBeam.SupportPlate.b;
        }

        /// <summary>
        /// Draws the plate that allows usage of centered bolts.
        /// </summary>
        /// <param name="d3d"></param>
        protected void DrawGussetStiffener(Id3d d3d) {
            if (!m_withStiffener)
                return;

            d3d.PushMatrix();
            // 0.5*(GetSignX()+1) is 1 on the right and 0 on the left, so only right-hand
            // stiffeners are shifted back by their thickness. The plate is centred at mid-height.
            d3d.Translate(m_gussetPlate.Vertexes[4].x - 0.5 * (GetSignX() + 1) * m_stiffenerThickness, m_gussetPlate.Vertexes[0].y + GetStiffenerHeight() / 2);
            d3d.DrawPlateXZPlane(m_stiffenerThickness, GetSignY() * GetStiffenerHeight(), GetStiffenerWidth(), PlateTypes.Stiffener);
            d3d.PopMatrix();
        }

        /// <summary>
        /// Sets the ondxfvariable event function.
        /// </summary>
        /// <param name="Value"></param>
        protected virtual void SetOnDxfVariable(TOnDxfVariable Value) {
            m_onDxfVariable = Value;
        }

        [Conditional("DEBUG")]
        private void DrawBraceLimits(Id3d d3d) {
            var bl = new TBraceLimitsDrawer(d3d);
            bl.DrawRedLine(GetDistanceToWP(), DrawingLength, SetBack);
        }
        #endregion

        #region Constructors
        public TBrace() {
            m_gussetPlate = new TGussetPlate();
            m_reinforcedPlate = new TGenericPlate();
            m_reinforcedPlate.PlateType = ConnectionTypes.Welded;
            // Default slope 45 degrees with matching sin, cos and tan, so the early return in
            // SetSlopeAngle stays consistent.
            m_slopeAngle = 45;
            m_sinAngle = Math.Sqrt(2) / 2;
            m_cosAngle = m_sinAngle;
            m_tanAngle = 1;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Calculates the vertexes for the gusset plate that conects the brace member to the column and beam.
        /// </summary>
        public void CalculateVertexes() {
            // Initial vertexes are always rebuilt first. Manual or automatic refinement runs only
            // when both limits are valid or special geometry is on.
            CalculateInitialVertexes();
            if ((GetColumnLimitValid() && GetBeamLimitValid()) || m_useSpecialGeometry) {
                if (m_manualGeometry) {
                    CalculateVertexesManually();
                } else {
                    CalculateVertexesAutomatically();
                }
            }
            // This must be the last step. The stored vertexes end up in the real quadrant, and
            // calling it on already signed vertexes would flip them back.
            ApplySignsToVertexes();
        }

        public virtual void UpdateBrace() {
            m_reinforcedPlate.Material = Material;
        }

        /// <summary>
        /// Draws the gusset plate for a brace.
        /// </summary>
        /// <param name="d3d"></param>
        public void DrawGussetPlate(Id3d d3d) {
            ArrayList plateVersions = new ArrayList() { BracePosition.UpperLeft, BracePosition.LowerRight };
            m_gussetPlate.Draw(d3d, plateVersions.Contains(m_position));
        }

        /// <summary>
        /// Draws the brace.
        /// </summary>
        /// <param name="d3d"></param>
        /// <param name="MembersVisible">Draws the brace or only its gusset plate.</param>
        public virtual void Draw(Id3d d3d, bool MembersVisible) {
            // Brace drawing happens in a rotated, translated frame. The pop must come before the
            // stiffener, which is placed in plate coordinates.
            d3d.PushMatrix();
            d3d.DrawOrigin(m_wPx, m_wPy);
            d3d.Translate(m_wPx, m_wPy, 0);
            d3d.RotateAboutZ(GetBraceGlobalAngle());
            d3d.Translate(GetDistanceToWP(), 0, 0);
            DrawBrace(d3d, MembersVisible);
            d3d.PopMatrix();
            DrawGussetStiffener(d3d);
        }

        public void GetLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz) {
            xyz a, b;
            var DistanceToWP = GetDistanceToWP() + DrawingLength + SetBack + GetConnectedLengthOutsideGusset();
            var upAndDown = GetLengthUp() + GetLengthDown();
            a = new xyz(0.0, 0.0, -OutOfPlaneDepth / 2);
            // Far corner of a box from the origin to the brace end, including its half depth. This
            // is used for drawing extents.
            b = new xyz(GetSignX() * (CosAngle * DistanceToWP + SinAngle * upAndDown / 2), GetSignY() * (SinAngle * DistanceToWP + SinAngle * upAndDown / 2), OutOfPlaneDepth / 2);

            Aminx = Math.Min(a.x, b.x);
            Amaxx = Math.Max(a.x, b.x);
            Aminy = Math.Min(a.y, b.y);
            Amaxy = Math.Max(a.y, b.y);
            Aminz = Math.Min(a.z, b.z);
            Amaxz = Math.Max(a.z, b.z);
        }

        /// <summary>
        /// Calculates the length of the sections within Whitmore_1.
        /// </summary>
        /// <param name="Lgus">The length of the gusset plate section.</param>
        /// <param name="Lcol">The length of the section of the member falling on the column.</param>
        /// <param name="Lbeam">The length of the section of the member falling on the beam.</param>
        public void CalculateWithmoreLengths(out double Lgus, out double Lcol, out double Lbeam) {
            WhitmoreSectionLengths wsl = new WhitmoreSectionLengths(GetColumnFastenedLength(), GetBeamFastenedLength(), m_gussetPlate.Vertexes, GetXPointColumn(), GetXPointBeam(), GetBeamX(), GetColumnX(), GetNextPoint(), m_position, m_connectorToBeam != null, m_connectorToColumn != null);
            wsl.Calculate(out Lgus, out Lcol, out Lbeam);
        }

        public void CalculateExtremeBoltGussetEdgeDistances(out double colEdgeDistance, out double beamEdgeDistance) {
            WhitmoreSectionLengths wsl = new WhitmoreSectionLengths(GetColumnFastenedLength(), GetBeamFastenedLength(), m_gussetPlate.Vertexes, this.GetXPointColumn(), this.GetXPointBeam(), this.GetBeamX(), this.GetColumnX(), this.GetNextPoint(), m_position, m_connectorToBeam != null, m_connectorToColumn != null);
            wsl.CalculateExtremeBoltEdgeDistances(out colEdgeDistance, out beamEdgeDistance);
        }

        public void CalculateCornerBlockShearFailureExternalDistances(out double colSideDistance, out double beamSideDistance, out double colSideGauge, out double beamSideGauge) {
            WhitmoreSectionLengths wsl = new WhitmoreSectionLengths(GetColumnFastenedLength(), GetBeamFastenedLength(), m_gussetPlate.Vertexes, this.GetXPointColumn(), this.GetXPointBeam(), this.GetBeamX(), this.GetColumnX(), this.GetNextPoint(), m_position, m_connectorToBeam != null, m_connectorToColumn != null);
            wsl.CalculateCornerBlockShearFailureExternalLines(GetUnitaryDirection(), out colSideDistance, out beamSideDistance, out colSideGauge, out beamSideGauge);
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the limit of the column end area.
        /// </summary>
        public double ColumnLimit {
            get {
                if (m_onColumnLimit != null) {
                    return OnColumnLimit();
                } else {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Gets the limit of the beam end area.
        /// </summary>
        public double BeamLimit {
            get {
                if (m_onBeamLimit != null) {
                    return OnBeamLimit(m_position);
                } else {
                    return 0;
                }
            }
        }

        /// <summary>
        /// x at which the brace axis reaches the beam limit.
        /// </summary>
        public double Xc {
            get {
                return (BeamLimit - GetWPy()) / m_tanAngle + GetWPx();
            }
        }

        /// <summary>
        /// y at which the brace axis reaches the column limit. This includes an extra GetSignY
        /// factor on the run.
        /// </summary>
        public double Yc {
            get {
                return (ColumnLimit - GetWPx()) * GetSignY() * m_tanAngle + GetWPy();
            }
        }

        /// <summary>
        /// Gets the gusset plate.
        /// </summary>
        public TGussetPlate GussetPlate {
            get { return GetGussetPlate(); }
        }

        /// <summary>
        /// Gets or sets the slope angle of the brace.
        /// </summary>
        public double SlopeAngle {
            get { return m_slopeAngle; }
            set { SetSlopeAngle(value); }
        }

        /// <summary>
        /// Gets the sin of the angle.
        /// </summary>
        public double SinAngle {
            get { return m_sinAngle; }
        }

        /// <summary>
        /// Gets the cos of the angle.
        /// </summary>
        public double CosAngle {
            get { return m_cosAngle; }
        }

        /// <summary>
        /// Gets the tan of the angle.
        /// </summary>
        public double TanAngle {
            get { return m_tanAngle; }
        }

        /// <summary>
        /// Gets or sets the setback, the distance from the beam of column flanges to the start of the web of the member.
        /// </summary>
        public double SetBack {
            get { return m_setBack; }
            set { m_setBack = value; }
        }

        /// <summary>
        /// Gets the x coordinate of the work point, from the X axis of the origin of the plate.
        /// </summary>
        public double WPx {
            get { return m_wPx; }
            set { m_wPx = value; }
        }

        /// <summary>
        /// Gets the y coordinate of the work point, from the X axis of the origin of the plate.
        /// </summary>
        public double WPy {
            get { return m_wPy; }
            set { m_wPy = value; }
        }

        /// <summary>
        /// Gets the rotation angle.
        /// </summary>
        public double Rotation {
            get {
                return GetRotation();
            }
        }

        /// <summary>
        /// Gets or sets the brace position.
        /// </summary>
        public BracePosition Position {
            get { return m_position; }
            set { m_position = value; }
        }

        public double dV {
            get { return m_dV; }
            set { m_dV = value; }
        }

        public double BeamOffset {
            get { return m_beamOffset; }
            set { m_beamOffset = value; }
        }

        public bool Invert {
            get { return m_invert; }
            set { m_invert = value; }
        }

        /// <summary>
        /// Gets or sets the connector from brace to beam.
        /// </summary>
        public TConnector ConnectorToBeam {
            get { return m_connectorToBeam; }
            set { m_connectorToBeam = value; }
        }

        /// <summary>
        /// Gets or sets the connector from brace to column.
        /// </summary>
        public TConnector ConnectorToColumn {
            get { return m_connectorToColumn; }
            set { m_connectorToColumn = value; }
        }

        /// <summary>
        /// Gets or sets whether the gusset plates are created manually.
        /// </summary>
        public bool ManualGeometry {
            get { return m_manualGeometry; }
            set { m_manualGeometry = value; }
        }

        /// <summary>
        /// Gets the point where the connector to beam best attaches.
        /// </summary>
        public xyz ConnectorToBeamInsertionPoint {
            get {
                xyz Vertex;
                if (m_connectorToBeam == null) {
                    // Without a beam connector the point is the mid-x of vertexes 1 and 4 on the
                    // beam limit.
                    Vertex = new xyz(Math.Abs(GussetPlate.Vertexes[1].x + GussetPlate.Vertexes[4].x) / 2, BeamLimit);
                } else {
                    Vertex = new xyz(ColumnLimit + Alpha, BeamLimit);
                }
                ApplySigns(ref Vertex);
                return Vertex;
            }
        }

        /// <summary>
        /// Gets the point where the connector to column best attaches.
        /// </summary>
        public xyz ConnectorToColumnInsertionPoint {
            get {
                xyz Vertex;
                if (m_connectorToBeam == null) {
                    Vertex = new xyz(ColumnLimit, Math.Abs(GussetPlate.Vertexes[1].y + GussetPlate.Vertexes[4].y) / 2);
                } else {
                    Vertex = new xyz(ColumnLimit, BeamLimit + Beta);
                }
                ApplySigns(ref Vertex);
                return Vertex;
            }
        }

        /// <summary>
        /// Gets the distance from the edge of the beamstub to the brace.
        /// </summary>
        public double WeldBegin {
            // Never negative. Example: with a beam offset of 25 and a setback of 10 it gives 15,
            // and with an offset of 5 it gives 0.
            get { return Math.Max(0, m_beamOffset - GussetSetBackColumn); }
        }

        /// <summary>
        /// Gets the area of the flange (excluding fillets).
        /// </summary>
        public double FlangeArea {
            get { return GetFlangeArea(); }
        }

        /// <summary>
        /// Gets the area of the web (excluding fillets).
        /// </summary>
        public double WebArea {
            get { return GetWebArea(); }
        }

        /// <summary>
        /// Gets the unbraced length of the brace member.
        /// </summary>
        public double UnbracedLength {
            // Averages three limiting lengths: the upper edge of the brace from the beam point,
            // the lower edge from the column point, and the centre line. Each pair takes
            // MathEx.MinAbs of the column-limit hit and the beam-limit hit.
            get {
                var up = MathEx.INFINITE;

                // Fastened lengths are floored at 0.1 mm so that no probe has zero length.
                var N = 0.1 * GlobalUnitSystem.Length.mm;
                // With no connectors all three terms reduce to the length of the centre point from
                // the origin, and the average returns that length.
                if (m_connectorToColumn == null && m_connectorToBeam == null) {
                    up = GetCenterX().Length();
                } else {
                    up = MathEx.INFINITE;
                }

                var down = up;
                var Min = up;

                var Distance1 = MathEx.INFINITE;
                var Distance2 = MathEx.INFINITE;
                var Distance3 = MathEx.INFINITE;

                var lh = Math.Max(N, GetColumnFastenedLength());
                var hl = Math.Max(N, GetBeamFastenedLength());
                if (m_connectorToColumn != null) {
                    // The probes use TAN30, so they spread at the 30 degree side angle: outward
                    // from the column point and inward (-TAN30) from the beam point.
                    down = GetIntersectionLength(new xyz(ColumnLimit, BeamLimit), new xyz(ColumnLimit, BeamLimit + 1), GetColumnX(), lh, TAN30);
                }

                if (m_connectorToBeam != null) {
                    Distance1 = GetIntersectionLength(new xyz(ColumnLimit, BeamLimit), new xyz(ColumnLimit + 1, BeamLimit), GetColumnX(), lh, TAN30);
                }

                if (m_connectorToColumn != null) {
                    up = GetIntersectionLength(new xyz(ColumnLimit, BeamLimit), new xyz(ColumnLimit, BeamLimit + 1), GetBeamX(), hl, -TAN30);
                }

                if (m_connectorToBeam != null) {
                    Distance2 = GetIntersectionLength(new xyz(ColumnLimit, BeamLimit), new xyz(ColumnLimit + 1, BeamLimit), GetBeamX(), hl, -TAN30);
                }

                if (m_connectorToColumn != null) {
                    // The centre probe uses the mean of both fastened lengths and has no sideways
                    // spread.
                    Min = GetIntersectionLength(new xyz(ColumnLimit, BeamLimit), new xyz(ColumnLimit, BeamLimit + 1), GetCenterX(), (hl + lh) / 2, 0);
                }

                if (m_connectorToBeam != null) {
                    Distance3 = GetIntersectionLength(new xyz(ColumnLimit, BeamLimit), new xyz(ColumnLimit + 1, BeamLimit), GetCenterX(), (hl + lh) / 2, 0);
                }

                return (MathEx.MinAbs(down, Distance1) + MathEx.MinAbs(up, Distance2) + MathEx.MinAbs(Min, Distance3)) / 3;
            }
        }

        /// <summary>
        /// Beam stub depth - the y coordinate of the work point.
        /// </summary>
        public double eb {
            get { return BeamLimit - GetWPy(); }
        }

        /// <summary>
        /// Column flange divided by two + the x coordinate of the work point.
        /// </summary>
        public double ec {
            get { return ColumnLimit - GetWPx(); }
        }

        /// <summary>
        /// Gets the gusset set back column from the connector to column.
        /// </summary>
        public double GussetSetBackColumn {
            get {
                // Directly welded connectors have no setback, and a bolted end plate uses its own
                // thickness. Otherwise the value comes from the plate.
                if (m_connectorToColumn is TDirectlyWeldedPlateConnector) {
                    return 0;
                }

                if (m_connectorToColumn is BoltedEndPlateConnector) {
                    BoltedEndPlateConnector p = m_connectorToColumn as BoltedEndPlateConnector;
                    return p.Thickness;
                }
                return m_gussetPlate.SetBackColumn;
            }
        }

        /// <summary>
        /// Gets the gusset set back beam from the connector to beam.
        /// </summary>
        public double GussetSetBackBeam {
            get {
                if (m_connectorToBeam is TDirectlyWeldedPlateConnector) {
                    return 0;
                }
                return m_gussetPlate.SetBackBeam;
            }
        }

        /// <summary>
        /// Gets  Alpha + Connector to beam vertical eccentricity.
        /// </summary>
        public double AlphaBar {
            get {
                // NoGussetToMemberConnectorDXF connectors, like missing ones, give 0.
                if (m_connectorToBeam == null || m_connectorToBeam is NoGussetToMemberConnectorDXF)
                    return 0;

                return Alpha + m_connectorToBeam.VerticalEccentricity;
            }
        }

        /// <summary>
        /// Gets Beta + Connector to column vertical eccentricity.
        /// </summary>
        public double BetaBar {
            get {
                if (m_connectorToColumn == null || m_connectorToColumn is NoGussetToMemberConnectorDXF)
                    return 0;

                return Beta + m_connectorToColumn.VerticalEccentricity;
            }
        }

        /// <summary>
        /// Gets the distance from the edge of the beam stub to the edge of the gusset.
        /// </summary>
        public double Alpha {
            get {
                // Half of the beam edge length of the plate. Example: |V1.x| = 300, ColumnLimit =
                // 100, WeldBegin = 0 and a setback of 10 give (300 - 100 + 0 + 10) / 2 = 105.
                return (Math.Abs(m_gussetPlate.Vertexes[1].x) - ColumnLimit + WeldBegin + GussetSetBackColumn) / 2;
            }
        }

        /// <summary>
        /// Gets the distance from the edge of the column stub to the edge of the gusset.
        /// </summary>
        public double Beta {
            get {
                // Half of the column edge length of the plate, measured from the beam limit.
                return (Math.Abs(m_gussetPlate.Vertexes[4].y) - BeamLimit + GussetSetBackBeam) / 2;
            }
        }

        /// <summary>
        /// Gets the second line of holes after bolts connecting to column and first line of holes in checking for whether
        /// the plate area is less than the section area.
        /// </summary>
        /// <returns></returns>
        public double DistanceToCenterLastPoint {
            get {
                xyz Vertex1, Vertex4;
                Vertex1 = m_gussetPlate.Vertexes[1];
                ApplySigns(ref Vertex1);
                // Without a column connector or stiffener, vertex 4 is taken at the height of
                // vertex 1.
                if (m_connectorToColumn == null && !m_withStiffener) {
                    Vertex4 = new xyz(m_gussetPlate.Vertexes[4].x, m_gussetPlate.Vertexes[1].y);
                } else {
                    Vertex4 = m_gussetPlate.Vertexes[4];
                }
                ApplySigns(ref Vertex4);
                CalculateDistanceToCenterLastPoint(Vertex1, Vertex4, out double Distance);
                return Distance;
            }
        }

        /// <summary>
        /// Gets the distance from the gusset vertex on the beam side to the line of bolts through the brace center.
        /// </summary>
        public double DistanceFromBeamVertexToLastLineOfBolts {
            get {
                xyz Vertex1 = m_gussetPlate.Vertexes[1];
                ApplySigns(ref Vertex1);
                CalculateDistanceFromBeamVertexToLastLineOfBolts(Vertex1, out double Distance);
                return Distance;
            }
        }

        /// <summary>
        /// Gets the distance from the gusset vertex on the column side to the line of bolts through the brace center.
        /// </summary>
        public double DistanceFromColumnVertexToLastLineOfBolts {
            get {
                xyz Vertex4 = m_gussetPlate.Vertexes[4];
                ApplySigns(ref Vertex4);
                CalculateDistanceFromColumnVertexToLastLineOfBolts(Vertex4, out double Distance);
                return Distance;
            }
        }

        /// <summary>
        /// Gets the Gusset Yield line length case A.
        /// </summary>
        public double GussetYieldLineLengthCaseA {
            get {
                return GetGussetYieldLineLengthCaseA();
            }
        }

        /// <summary>
        /// Gets the length from beam end to work point.
        /// </summary>
        public double LongitudinalLength {
            get { return GetLongitudinalLength(); }
        }

        /// <summary>
        /// Gets or sets whether the brace is reinforced.
        /// </summary>
        public bool IsReinforced {
            // Reinforcement counts only with special geometry on. All the reinforcement getters
            // return 0 otherwise.
            get { return m_isReinforced && m_useSpecialGeometry; }
            set { m_isReinforced = value; }
        }

        /// <summary>
        /// Gets the Gusset Yield line length case B, when lenght_1 is vertex 1.
        /// </summary>
        public double GussetYieldLineLengthCaseBVertex1 {
            get {
                return GetGussetYieldLineLengthCaseBVertex1();
            }
        }

        /// <summary>
        /// Gets the Gusset Yield line length case B, when lenght_1 is vertex 4.
        /// </summary>
        public double GussetYieldLineLengthCaseBVertex4 {
            get {
                return GetGussetYieldLineLengthCaseBVertex4();
            }
        }

        /// <summary>
        /// Gets the Gusset Yield line length case C.
        /// </summary>
        public double GussetYieldLineLengthCaseC {
            get {
                return GetGussetYieldLineLengthCaseC();
            }
        }

        /// <summary>
        /// Gets or sets the reinforcement thickness.
        /// </summary>
        public double ReinforcementThickness {
            get {
                if (!IsReinforced) {
                    return 0;
                }

                return m_reinforcedPlate.tp;
            }
            set { m_reinforcedPlate.tp = value; }
        }

        /// <summary>
        /// Gets or Sets the reinforcement width (transversal to the brace).
        /// </summary>
        public double ReinforcementWidth {
            get {
                if (!IsReinforced) {
                    return 0;
                }

                return m_reinforcedPlate.b;
            }
            set { m_reinforcedPlate.b = value; }
        }

        /// <summary>
        /// Gets or Sets the reinforcement length, parallel to the member.
        /// </summary>
        public double ReinforcementLength {
            get {
                if (!IsReinforced) {
                    return 0;
                }

                return m_reinforcedPlate.L;
            }
            set { m_reinforcedPlate.L = value; }
        }

        /// <summary>
        /// Gets the reinforcement weld.
        /// </summary>
        public Weld ReinforcementWeld {
            get { return m_reinforcedPlate.Weld; }
            set { m_reinforcedPlate.Weld = value; }
        }

        /// <summary>
        /// Gets the size of the reinforcement weld.
        /// </summary>
        public double ReinforcementWeldSize {
            get { return m_reinforcedPlate.WeldSize; }
            set { m_reinforcedPlate.WeldSize = value; }
        }

        /// <summary>
        /// Gets the reinforcement weld D.
        /// </summary>
        public int ReinforcementWeldD {
            get { return m_reinforcedPlate.WeldD; }
        }

        /// <summary>
        /// Gets or sets whether the gusset plate or the member have a special panization.
        /// </summary>
        public bool UseSpecialGeometry {
            get { return m_useSpecialGeometry; }
            set { m_useSpecialGeometry = value; }
        }

        /// <summary>
        /// Gets or sets whether the brace use cleat assembly geometry.
        /// </summary>
        public bool CleatAssembly {
            get { return m_cleatAssembly; }
            set { m_cleatAssembly = value; }
        }

        /// <summary>
        /// Gets or sets whether the gusset with a stiffener plate.
        /// </summary>
        public bool WithStiffener {
            get { return m_withStiffener; }
            set { m_withStiffener = value; }
        }

        /// <summary>
        /// Gets the stiffener thickness.
        /// </summary>
        public double StiffenerThickness {
            get { return m_stiffenerThickness; }
            set { m_stiffenerThickness = value; }
        }

        /// <summary>
        /// Gets the genericplate to modify reinforcemnt proerties.
        /// </summary>
        public TGenericPlate ReinforcementPlate {
            get { return m_reinforcedPlate; }
        }

        /// <summary>
        /// Gets the area of the reinforcement plate.
        /// </summary>
        public double ReinforcementArea {
            get {
                return GetReinforcementArea();
            }
        }

        /// <summary>
        /// Gets the maximum reinforcement X coordinate.
        /// </summary>
        public double ReinforcementX {
            get { return GetReinforcementX(); }
        }

        /// <summary>
        /// Gets the maximum width available for the reinforcement plate.
        /// </summary>
        public double ReinforcementMaxWidth {
            get { return GetReinforcementMaxWidth(); }
        }

        /// <summary>
        /// Gets whether the current reinforcement is compatible with the brace.
        /// </summary>
        public bool IsReinforcementCompatible {
            get { return GetIsReinforcementCompatible(); }
        }

        /// <summary>
        /// Gets the free edge distance of the gusset plate.
        /// </summary>
        public double FreeEdgeDistance {
            get {
                // The longer of the two free edges, 1-2 and 3-4. A stiffener can raise it to the
                // centred free edge distance.
                double temp = Math.Max(m_gussetPlate.Vertexes[1].DistanceToPoint(m_gussetPlate.Vertexes[2]), m_gussetPlate.Vertexes[3].DistanceToPoint(m_gussetPlate.Vertexes[4]));
                if (!m_withStiffener)
                    return temp;

                temp = Math.Max(temp, GetCenteredFreeEdgeDistance());
                return temp;
            }
        }

        /// <summary>
        /// Gets the gusset free width (distance from the edge of the connector following the slope of the brace. Usefull in the stiffened stiffened design column case).
        /// </summary>
        public double GussetFreeWidth {
            get {
                return m_gussetPlate.Vertexes[2].DistanceToPoint(m_gussetPlate.Vertexes[3]);
            }
        }

        /// <summary>
        /// Gets if a member is double.
        /// </summary>
        public bool IsDoubleBrace {
            get { return GetIsDouble(); }
        }

        /// <summary>
        /// Gets the minimum radius of gyration.
        /// </summary>
        public double MinRadiusOfGyration {
            get {
                return Math.Min(RadiusOfGyrationXX, RadiusOfGyrationYY);
            }
        }

        /// <summary>
        /// Gets the radius of gyration about the local x'x' axis.
        /// </summary>
        public double RadiusOfGyrationXX {
            get {
                if (GetIsBucklingInPlane()) {
                    return Math.Sqrt(GetSectionIxx() / SectionArea);
                } else {
                    return Math.Sqrt(GetSectionIyy() / SectionArea);
                }
            }
        }

        /// <summary>
        /// Gets the radius of gyration about the local y'y' axis.
        /// </summary>
        public double RadiusOfGyrationYY {
            get {
                return GetRadiusOfGyrationYY();
            }
        }

        /// <summary>
        /// Gets the vertical length of the gusset plate when the column connection is bolted.
        /// </summary>
        public double VerticalLength {
            get {
                double len = m_gussetPlate.GetGussetToColumnLength();
                // Without a beam connector the plate's own vertical edge, from vertex 0 to vertex
                // 4, replaces the connector length.
                if (m_connectorToBeam == null) {
                    len = Math.Abs(m_gussetPlate.Vertexes[4].y - m_gussetPlate.Vertexes[0].y);
                }
                return len;
            }
        }

        /// <summary>
        /// Gets the horizontal length of the gusset plate when the beam connection is bolted.
        /// </summary>
        public double HorizontalLength {
            get {
                double len = m_gussetPlate.GetGussetToBeamLength();
                if (m_connectorToColumn == null) {
                    // If vertexes 1 and 0 lie on the same side of x = 0 this is their difference.
                    // Otherwise it is the full |x| of vertex 1.
                    if (m_gussetPlate.Vertexes[1].x * m_gussetPlate.Vertexes[0].x > 0) {
                        len = Math.Abs(m_gussetPlate.Vertexes[1].x - m_gussetPlate.Vertexes[0].x);
                    } else {
                        len = Math.Abs(m_gussetPlate.Vertexes[1].x);
                    }
                }
                return len;
            }
        }

        /// <summary>
        /// Gets the crossectional area of the member.
        /// </summary>
        public double SectionArea {
            get { return GetSectionArea(); }
        }

        /// <summary>
        /// Gets the shape of the brace section.
        /// </summary>
        public SectionShapes SectionShape {
            get { return base.GetSection().Shape; }
        }

        /// <summary>
        /// Gets the values of crossectional area readed from database.
        /// </summary>
        public RSectionDimentionsInfo SectionDimentions {
            get {
                Section section = base.GetSection();
                switch (section.Shape) {
                    case SectionShapes.I:

                        return RSectionDimentionsInfo.CreateForI(section.Shape, section.d, section.bfTop, section.bfBot, section.tw, section.tfTop, section.tfBot, section.kTop, section.kBot);
                    case SectionShapes.T:

                        return RSectionDimentionsInfo.CreateForT(section.Shape, section.d, section.bf, section.tw, section.tf, section.k);
                    case SectionShapes.C:

                        return RSectionDimentionsInfo.CreateForC(section.Shape, section.d, section.bf, section.tw, section.tf);
                    case SectionShapes.L:
                    case SectionShapes.T2L:

                        return RSectionDimentionsInfo.CreateForL(section.Shape, section.a, section.b, section.T, section.k);
                    case SectionShapes.HSS_RECT:

                        return RSectionDimentionsInfo.CreateForHSSRec(section.Shape, section.a, section.b, section.T);
                    case SectionShapes.HSS_CIRC:

                        return RSectionDimentionsInfo.CreateForHSSCir(section.Shape, section.d, section.T);
                    case SectionShapes.ROUND_BAR:

                        return RSectionDimentionsInfo.CreateForRoundBar(section.Shape, section.d);
                    default:

                        return new RSectionDimentionsInfo(section.Shape, section.d, section.bf, section.bfTop, section.bfBot,
                            section.tw, section.tf, section.tfTop, section.tfBot, section.k, section.kTop, section.kBot,
                            section.a, section.b, section.T);
                }
            }
        }

        public TOnGetColumnLimitFunction OnColumnLimit {
            get { return m_onColumnLimit; }
            set { m_onColumnLimit = value; }
        }

        public TOnGetBeamLimitFunction OnBeamLimit {
            get { return m_onBeamLimit; }
            set { m_onBeamLimit = value; }
        }

        public TOnGetBeamLimitFunction OnCenteredFreeEdgeDistance {
            get { return m_onCenteredFreeEdgeDistance; }
            set { m_onCenteredFreeEdgeDistance = value; }
        }

        public TOnDxfVariable OnDXFVariable {
            get { return m_onDxfVariable; }
            set { SetOnDxfVariable(value); }
        }

        /// <summary>
        /// Gets the beam fastened length required by a connector.
        /// </summary>
        public double BeamFastenedLength {
            get {
                return GetBeamFastenedLength();
            }
        }

        public xyz CenterLastPoint {
            get { return GetCenterLastPoint(); }
        }

        public PlateComponentType GussetPlateComponentType {
            get;
            set;
        }

        public double SectionCG {
            get { return GetSectionCG(); }
        }
        #endregion
    }
}
