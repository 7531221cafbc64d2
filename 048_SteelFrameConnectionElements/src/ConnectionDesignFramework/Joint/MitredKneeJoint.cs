/*
 * Defines the nested helpers that turn the joint's properties into geometry and DXF output.
 * MemberGeometry models each member as straight or sloped flange lines in a local frame placed by
 * a transform. Intersecting those lines with the other member's lines gives the mitre, and with a
 * far limit line gives each plate outline. BoltsInfo, SectionGeometry and EndPlateGeometry build
 * the end plate's outline, bolt positions and weld paths in a frame whose y = 0 is the top flange
 * face. The two JointTemplateDxf subclasses draw the member and end-plate views from these
 * objects, passing dimension labels through TOnDxfVariable.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using General.Core.Drawing;
using DxfDrawing;
using MathExtensions.XYZ;
using Bentley.GeometryNET;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Bolts;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Plates;
using Bentley.Structural.Units;
using Angle = Bentley.GeometryNET.Angle;

namespace ConnectionDesignFramework.Joint
{
    public partial class MitredKneeJoint : SteelFrameJoint
    {
        /// <summary>
        /// Both DXF views share horizontal bounds: 1.2 beam lengths to the left and one beam length
        /// to the right of the origin.
        /// </summary>
        private abstract class MitredKneeJointDXF : JointTemplateDxf
        {
            private readonly MemberGeometry m_beam;

            protected override double GetPositionLeft() => -1.2 * m_beam.GetLength();

            protected override double GetPositionRight() => m_beam.GetLength();

            public MitredKneeJointDXF(IDxf Dxf, MemberGeometry beam)
                : base(Dxf)
            {
                m_beam = beam;
            }
        }

        /// <summary>
        /// In the local frame the member runs along +X from the origin, with its top flange on +Y.
        /// Transform places it in the joint. m_length is the drawn length, and m_variableLength
        /// with the two depths describes the tapered or haunched part.
        /// </summary>
        private class MemberGeometry
        {
            private readonly Section m_haunchSection;
            private readonly double m_length;
            private readonly double m_variableLength;
            private readonly double m_initialDepth;
            private readonly double m_finalDepth;

            /// <summary>
            /// The top flange line is always a straight offset. A tapered member measures from its
            /// initial depth, while prismatic and haunched members use the section depth.
            /// </summary>
            private DPoint3d GetInitialYTop()
            {
                switch (Type)
                {
                    case MemberSectionType.Prismatic:
                    case MemberSectionType.Haunched:
                        return DPoint3d.FromXY(0, Section.Depth / 2.0);
                    case MemberSectionType.Tapered:
                        return DPoint3d.FromXY(0, m_initialDepth / 2.0);
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }

            /// <summary>
            /// The bottom line's start point. For a haunched member it lies below the section by
            /// the haunch depth: a 500 deep beam with a 300 haunch starts at y = -550.
            /// </summary>
            private DPoint3d GetInitialYBottom(MemberSectionType type)
            {
                switch (type)
                {
                    case MemberSectionType.Prismatic:
                        return DPoint3d.FromXY(0, -Section.Depth / 2.0);
                    case MemberSectionType.Tapered:
                        return DPoint3d.FromXY(0, -m_initialDepth / 2.0);
                    case MemberSectionType.Haunched:
                        return DPoint3d.FromXY(0, -Section.Depth / 2.0 - m_initialDepth);
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }

            /// <summary>
            /// The top flange direction is the frame's X axis for every type, so only the bottom
            /// flange line ever slopes.
            /// </summary>
            private DVector3d GetTopFlangeDirX()
            {
                return Transform.ColumnX;
            }

            /// <summary>
            /// Solves (xj² + lv²)j² - 2b·xj·j + b² - lv² = 0 for its larger root. That root is the
            /// cosine of the bottom slope at which the end depth equals tbot/j, the vertical height
            /// of a sloped flange of thickness tbot. Example: lv 1000, xj 300, b 20 give j ≈ 0.963
            /// and about 20.8, plus ttop, as a floor under m_finalDepth.
            /// </summary>
            private double GetVariableFinalDepth(double tbot, double ttop)
            {
                double lv = m_variableLength;
                double xj = m_initialDepth;

                double c = xj * xj + lv * lv;
                double b = tbot;
                double a = -2 * b * xj;
                double d = b * b - lv * lv;

                double j = (-a + Math.Sqrt(a * a - 4 * c * d)) / (2 * c);
                double C = b / j;

                return Math.Max(m_finalDepth, C + ttop);
            }

            private DPoint3d GetPointBottom(MemberSectionType type)
            {
                return Transform * GetInitialYBottom(type);
            }

            /// <summary>
            /// Starts at the member's bottom point and points along the bottom flange direction,
            /// with both carried into global coordinates by Transform.
            /// </summary>
            private DRay3d GetRayOuterBottom(MemberSectionType type)
            {
                return new DRay3d(GetPointBottom(type), Transform * GetBottomFlangeDirX(type));
            }

            /// <summary>
            /// Over m_variableLength, the sloped bottom rises by the initial depth minus the end
            /// depth C, so the depth there is exactly C. If C exceeds the initial depth the angle
            /// is negative and the member deepens.
            /// </summary>
            private DVector3d GetBottomFlangeDirX(MemberSectionType type)
            {
                switch (type)
                {
                    case MemberSectionType.Prismatic:
                        return DVector3d.UnitX;
                    case MemberSectionType.Tapered:
                        {
                            // A tapered member's end depth includes both flanges, so the floor
                            // uses tfBot and tfTop.
                            double C = GetVariableFinalDepth(Section.tfBot, Section.tfTop);
                            var v = DVector3d.UnitX;
                            return v.RotateXY(Angle.Atan2(m_initialDepth - C, m_variableLength));
                        }
                    case MemberSectionType.Haunched:
                        {
                            // A haunch closes onto the beam's bottom face, so only the haunch
                            // flange sets the floor and ttop is 0.
                            double C = GetVariableFinalDepth(GetHaunchTf(), 0);
                            var v = DVector3d.UnitX;
                            return v.RotateXY(Angle.Atan2(m_initialDepth - C, m_variableLength));
                        }
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }

            /// <summary>
            /// A vertical line in the local frame at the far end of the drawn part. A prismatic
            /// member uses m_length; the others stop at the shorter of m_length and the variable
            /// length, so the outline never runs past the sloped part.
            /// </summary>
            private DRay3d GetLimitRay(MemberSectionType type)
            {
                double x = type == MemberSectionType.Prismatic ? m_length : Math.Min(m_length, m_variableLength);

                return new DRay3d(Transform * DPoint3d.FromXY(x, 0), Transform.ColumnY);
            }

            /// <summary>
            /// Returns the outline as: mitre∩outer, mitre∩inner, limit∩inner, limit∩outer. It
            /// returns null if any pair of lines has no intersection. Callers index the result by
            /// these positions, so the order must not change.
            /// </summary>
            private IReadOnlyList<DPoint3d> GetPointsFromRays(DRay3d innerRay, DRay3d outerRay, DRay3d intersectionRay,
                DRay3d limitRay)
            {
                double par;
                DPoint3d point1;
                DPoint3d point2;
                DPoint3d point3;
                DPoint3d point4;
                double par2;
                DPoint3d b;
                if (!DRay3d.IntersectXY(intersectionRay, outerRay, out par, out point1, out par2, out b))
                {
                    return null;
                }

                if (!DRay3d.IntersectXY(intersectionRay, innerRay, out par, out point2, out par2, out b))
                {
                    return null;
                }

                if (!DRay3d.IntersectXY(limitRay, innerRay, out par, out point3, out par2, out b))
                {
                    return null;
                }

                if (!DRay3d.IntersectXY(limitRay, outerRay, out par, out point4, out par2, out b))
                {
                    return null;
                }

                return new[] { point1, point2, point3, point4 };
            }

            /// <summary>
            /// The length of the mitre between two parallel-ish edge lines, such as the faces of a
            /// flange. It returns 0 when either line misses the mitre.
            /// </summary>
            private double GetLengthBetweenIntersections(DRay3d innerRay, DRay3d outerRay, DRay3d intersectionRay)
            {
                double par;
                double par2;
                DPoint3d point1;
                DPoint3d point2;
                DPoint3d b;
                if (!DRay3d.IntersectXY(intersectionRay, outerRay, out par, out point1, out par2, out b))
                {
                    return 0;
                }

                if (!DRay3d.IntersectXY(intersectionRay, innerRay, out par, out point2, out par2, out b))
                {
                    return 0;
                }

                return point1.DistanceXY(point2);
            }

            /// <summary>
            /// Reads the haunch section, which exists only for haunched members. All callers reach
            /// it only from haunched branches.
            /// </summary>
            private double GetHaunchTf()
            {
                if (m_haunchSection.Shape != SectionShapes.HSS_RECT)
                {
                    return m_haunchSection.tf;
                }

                return m_haunchSection.tfBot;
            }

            /// <summary>
            /// Stores the inputs as given. Every query recomputes its lines from them, so an
            /// instance has no other state.
            /// </summary>
            public MemberGeometry(MemberSectionType type, Section section, Section haunchSection, double length,
                double variableLength,
                double initialDepth, double finalDepth, DTransform3d transform)
            {
                Type = type;
                Section = section;
                m_haunchSection = haunchSection;
                m_length = length;
                m_variableLength = variableLength;
                m_initialDepth = initialDepth;
                m_finalDepth = finalDepth;
                Transform = transform;
            }

            public DPoint3d GetPointTop()
            {
                return Transform * GetInitialYTop();
            }

            public DPoint3d GetPointBottom()
            {
                return GetPointBottom(Type);
            }

            public DRay3d GetRayOuterTop()
            {
                return new DRay3d(GetPointTop(), GetTopFlangeDirX());
            }

            public DRay3d GetRayOuterBottom()
            {
                return GetRayOuterBottom(Type);
            }

            /// <summary>
            /// Rotates the top direction by -90° when the frame keeps Z up (the beam) and +90° when
            /// it flips Z (the column). Either way the offset by tfTop points into the member,
            /// because the column frame is mirrored in plane.
            /// </summary>
            public DRay3d GetRayInnerTop()
            {
                DVector3d dir = GetTopFlangeDirX();
                DVector3d normal = dir.RotateXY(-Transform.ColumnZ.Z * 0.5 * Angle.PI);
                return DRay3d.FromOriginAndDirection(GetPointTop() + normal * Section.tfTop, dir);
            }

            /// <summary>
            /// The same turn as GetRayInnerTop with the opposite sign, so the bottom offset also
            /// points inward. A haunched type is offset by the haunch flange thickness, every other
            /// type by tfBot.
            /// </summary>
            public DRay3d GetRayInnerBottom(MemberSectionType type)
            {
                DVector3d dir = Transform * GetBottomFlangeDirX(type);
                DVector3d normal = dir.RotateXY(Transform.ColumnZ.Z * 0.5 * Angle.PI);
                return DRay3d.FromOriginAndDirection(
                    GetPointBottom(type) + normal * (type == MemberSectionType.Haunched ? GetHaunchTf() : Section.tfBot),
                    dir);
            }

            /// <summary>
            /// The top mitre corner is where both outer top lines meet and the bottom corner where
            /// both outer bottom lines meet. It returns false as soon as one pair fails; the
            /// outputs already set stay, and unset ones remain zero.
            /// </summary>
            public bool GetIntersectionPoints(MemberGeometry otherMember, out DPoint3d pointTop, out DPoint3d pointBottom)
            {
                pointTop = DPoint3d.Zero;
                pointBottom = DPoint3d.Zero;
                DRay3d first = GetRayOuterTop();
                DRay3d second = otherMember.GetRayOuterTop();
                double par;
                double par2;
                DPoint3d point1;
                DPoint3d point2;
                if (!DRay3d.IntersectXY(first, second, out par, out point1, out par2, out point2))
                {
                    return false;
                }

                pointTop = point1;
                DRay3d ray = GetRayOuterBottom();
                DRay3d ray2 = otherMember.GetRayOuterBottom();
                if (!DRay3d.IntersectXY(ray, ray2, out par, out point1, out par2, out point2))
                {
                    return false;
                }

                pointBottom = point1;
                return true;
            }

            /// <summary>
            /// Runs from bottom corner to top corner. Every angle and cut length downstream assumes
            /// this direction, and a fixed fallback ray is used when the corners cannot be found.
            /// </summary>
            public DRay3d GetIntersectionRay(MemberGeometry otherMember)
            {
                DPoint3d pointTop;
                DPoint3d pointBottom;
                if (!GetIntersectionPoints(otherMember, out pointTop, out pointBottom))
                {
                    return DRay3d.FromOriginAndDirection(0, 0, 0, 1);
                }
                return DRay3d.FromOriginAndTarget(pointBottom, pointTop);
            }

            /// <summary>
            /// Returns zero whenever both members are prismatic: each is then a strip centred on a
            /// line through the origin, so the corners are symmetric about the origin and the mitre
            /// passes through it. A haunch or taper moves the mitre off the origin and produces a
            /// real offset.
            /// </summary>
            public DPoint3d GetDeltaOrigin(MemberGeometry otherMember)
            {
                DPoint3d pointTop;
                DPoint3d pointBottom;
                if (!GetIntersectionPoints(otherMember, out pointTop, out pointBottom))
                {
                    return DPoint3d.Zero;
                }
                DVector3d normal = pointTop - pointBottom;
                DRay3d ray = DRay3d.FromOriginAndDirection(DPoint3d.Zero, normal);
                double par;
                double par2;
                DPoint3d point1;
                DPoint3d point2;
                if (!DRay3d.IntersectXY(GetRayOuterTop(), ray, out par, out point1, out par2, out point2))
                {
                    return DPoint3d.Zero;
                }
                return (DPoint3d)(pointTop - point1);
            }

            /// <summary>
            /// The frame's Z is -UnitZ and its X runs along the mitre, so its Y is the in-plane
            /// normal to the mitre. For the mitre direction (-1, 1)/√2 this gives (1, 1)/√2, so a
            /// positive offset moves away from the column.
            /// </summary>
            public DPoint3d GetDelta(MemberGeometry otherMember, double offset)
            {
                DPoint3d pointTop;
                DPoint3d pointBottom;
                if (!GetIntersectionPoints(otherMember, out pointTop, out pointBottom))
                {
                    return DPoint3d.Zero;
                }
                DMatrix3d matrix3;
                if (!DMatrix3d.TryOrthogonalFrameFromZXVectors(-DVector3d.UnitZ, pointTop - pointBottom, out matrix3))
                {
                    return (DPoint3d)DPoint2d.Zero;
                }
                return (DPoint3d)(offset * matrix3.ColumnY);
            }

            /// <summary>
            /// Measured from global X to the bottom-to-top mitre direction, so the example
            /// equal-depth knee gives 135°.
            /// </summary>
            public Angle GetIntersectionAngle(MemberGeometry otherMember)
            {
                DVector3d normalizedDirection = GetIntersectionRay(otherMember).NormalizedDirection;
                return Angle.Atan2(normalizedDirection.Y, normalizedDirection.X);
            }

            /// <summary>
            /// A haunched member's top flange uses the prismatic limit at m_length, because the top
            /// flange runs the full drawn length; the haunch only changes the bottom.
            /// </summary>
            public IReadOnlyList<DPoint3d> GetTopFlangePoints(DRay3d intersectionRay)
            {
                return GetPointsFromRays(GetRayInnerTop(), GetRayOuterTop(), intersectionRay, GetLimitRay(Type == MemberSectionType.Haunched ? MemberSectionType.Prismatic : Type));
            }

            /// <summary>
            /// The outer and inner lines are passed in swapped order here, so the point order
            /// differs from the top flange. DrawMember picks the corners it needs by index with
            /// this in mind. A haunched member outlines only the beam's own bottom flange.
            /// </summary>
            public IReadOnlyList<DPoint3d> GetBottomFlangePoints(DRay3d intersectionRay)
            {
                if (Type != MemberSectionType.Haunched)
                {
                    return GetPointsFromRays(GetRayOuterBottom(), GetRayInnerBottom(Type), intersectionRay,
                        GetLimitRay(Type));
                }

                return GetPointsFromRays(GetRayOuterBottom(MemberSectionType.Prismatic),
                    GetRayInnerBottom(MemberSectionType.Prismatic), intersectionRay,
                    GetLimitRay(MemberSectionType.Prismatic));
            }

            /// <summary>
            /// Spans from the inner bottom face to the inner top face. A haunched member uses its
            /// prismatic bottom flange so the haunch web is not included.
            /// </summary>
            public IReadOnlyList<DPoint3d> GetWebPoints(DRay3d intersectionRay)
            {
                if (Type != MemberSectionType.Haunched)
                {
                    return GetPointsFromRays(GetRayInnerBottom(Type), GetRayInnerTop(), intersectionRay,
                        GetLimitRay(Type));
                }

                return GetPointsFromRays(GetRayInnerBottom(MemberSectionType.Prismatic), GetRayInnerTop(), intersectionRay,
                    GetLimitRay(MemberSectionType.Prismatic));
            }

            /// <summary>
            /// Lies between the haunch flange's inner face and the beam's outer bottom face, up to
            /// the haunch limit. Non-haunched members return an empty list, which DrawLineStrip
            /// skips.
            /// </summary>
            public IReadOnlyList<DPoint3d> GetHaunchWebPoints(DRay3d intersectionRay)
            {
                if (Type != MemberSectionType.Haunched)
                {
                    return Array.Empty<DPoint3d>();
                }
                return GetPointsFromRays(GetRayInnerBottom(Type), GetRayOuterBottom(MemberSectionType.Prismatic),
                    intersectionRay, GetLimitRay(Type));
            }

            /// <summary>
            /// Lies between the haunch's outer and inner bottom lines. It is empty for non-haunched
            /// members.
            /// </summary>
            public IReadOnlyList<DPoint3d> GetHaunchFlangePoints(DRay3d intersectionRay)
            {
                if (Type != MemberSectionType.Haunched)
                {
                    return Array.Empty<DPoint3d>();
                }
                return GetPointsFromRays(GetRayOuterBottom(), GetRayInnerBottom(Type), intersectionRay, GetLimitRay(Type));
            }

            /// <summary>
            /// The flange's cut length on the mitre, which grows as the cut becomes more oblique. A
            /// 20 thick flange cut at 45° measures about 28.3.
            /// </summary>
            public double GetTopFlangeThickness(DRay3d intersectionRay)
            {
                return GetLengthBetweenIntersections(GetRayInnerTop(), GetRayOuterTop(), intersectionRay);
            }

            public double GetBottomFlangeThickness(DRay3d intersectionRay)
            {
                return GetLengthBetweenIntersections(GetRayInnerBottom(Type), GetRayOuterBottom(), intersectionRay);
            }

            public double GetWebLength(DRay3d intersectionRay)
            {
                return GetLengthBetweenIntersections(GetRayInnerBottom(Type), GetRayInnerTop(), intersectionRay);
            }

            /// <summary>
            /// Zero without a haunch section. Otherwise it is the web part of the haunch on the
            /// mitre, used to split the haunched depth into beam and haunch parts.
            /// </summary>
            public double GetHauchWebLength(DRay3d intersectionRay)
            {
                if (m_haunchSection == null)
                {
                    return 0;
                }
                return GetLengthBetweenIntersections(GetRayInnerBottom(Type), GetRayOuterBottom(MemberSectionType.Prismatic), intersectionRay);
            }

            /// <summary>
            /// True when the drawn part ends before the variable part does. Prismatic members
            /// always count as cut, so the DXF draws a break line across their far end.
            /// </summary>
            public bool IsCutted()
            {
                switch (Type)
                {
                    case MemberSectionType.Prismatic:
                        return true;
                    case MemberSectionType.Tapered:
                    case MemberSectionType.Haunched:
                        return m_length < m_variableLength;
                    default:
                        throw new ArgumentException();
                }
            }

            public DPoint3d GetGlobalPoint(DPoint3d point)
            {
                return Transform * point;
            }

            /// <summary>
            /// Only a tapered member stops at its variable length. A haunched member keeps the full
            /// drawn length because its beam continues past the haunch.
            /// </summary>
            public double GetLength()
            {
                if (Type != MemberSectionType.Tapered)
                {
                    return m_length;
                }
                return Math.Min(m_length, m_variableLength);
            }

            public MemberSectionType Type { get; private set; }

            public Section Section { get; private set; }

            public DTransform3d Transform { get; private set; }
        }

        /// <summary>
        /// Describes the bolt rows on one side of the flange pair: outer rows beyond the flange,
        /// and inner rows inside it. Counts are per bolt column. Y is positive outward from the
        /// flange's outer face.
        /// </summary>
        private struct BoltsInfo
        {
            public BoltsInfo(double edgeVertical, double boltsSpacingOuter, double boltsSpacingInner,
                double flangeSpacingOuter, double flangeSpacingInner, int boltsQttyOuter, int boltsQttyInner,
                double flangeThickness,
                bool fromOuterEdge)
                : this()
            {
                EdgeVertical = edgeVertical;
                BoltsSpacingOuter = boltsSpacingOuter;
                BoltsSpacingInner = boltsSpacingInner;
                FlangeSpacingOuter = flangeSpacingOuter;
                FlangeSpacingInner = flangeSpacingInner;
                BoltsQttyOuter = boltsQttyOuter;
                BoltsQttyInner = boltsQttyInner;
                FlangeThickness = flangeThickness;
                FromOuterEdge = fromOuterEdge;
            }

            public double FlangeSpacingInner { get; private set; }

            /// <summary>
            /// How far the plate projects past the flange face. Example: edge 40, two outer rows 80
            /// apart, first row 50 from the flange give 40 + 80 + 50 = 170. With no outer rows it
            /// is just the edge.
            /// </summary>
            public double GetOuterLength()
            {
                if (BoltsQttyOuter == 0)
                {
                    return EdgeVertical;
                }

                return EdgeVertical + BoltsSpacingOuter * (BoltsQttyOuter - 1) + FlangeSpacingOuter;
            }

            /// <summary>
            /// Yields two bolts per row at ±gage/2: for each column, the outer rows then the inner
            /// rows. Example: gage 100, one outer row at 50, one inner row with flange thickness 15
            /// and distance 50 give (-50, 50), (-50, -65), (50, 50), (50, -65).
            /// </summary>
            public IEnumerable<DPoint3d> GetBoltsPosition(double gage)
            {
                var xPositions = new[] { -gage / 2.0, gage / 2.0 };
                var outerPosY = new double[BoltsQttyOuter];
                for (int i = 0; i < BoltsQttyOuter; i++)
                {
                    outerPosY[i] = FlangeSpacingOuter + i * BoltsSpacingOuter;
                }

                var innerPosY = new double[BoltsQttyInner];
                for (int i = 0; i < BoltsQttyInner; i++)
                {
                    // Inner rows are measured from the flange's inner face, unless FromOuterEdge
                    // (set under NZS) measures them from the outer face, so the flange thickness
                    // is skipped in that case.
                    innerPosY[i] = -(FromOuterEdge ? 0 : FlangeThickness) - FlangeSpacingInner - i * BoltsSpacingInner;
                }

                foreach (var x in xPositions)
                {
                    foreach (var y in outerPosY)
                    {
                        yield return DPoint3d.FromXY(x, y);
                    }
                    foreach (var y in innerPosY)
                    {
                        yield return DPoint3d.FromXY(x, y);
                    }
                }
            }

            public double EdgeVertical { get; private set; }

            public double BoltsSpacingOuter { get; private set; }

            public double BoltsSpacingInner { get; private set; }

            public double FlangeSpacingOuter { get; private set; }

            public int BoltsQttyOuter { get; private set; }

            public int BoltsQttyInner { get; private set; }

            public double FlangeThickness { get; private set; }

            public bool FromOuterEdge { get; private set; }
        }

        /// <summary>
        /// Section dimensions as cut by the mitre, with an optional tee for the haunch. It feeds
        /// weld lengths, the lever arm, the DXF section view and end-plate weld paths.
        /// </summary>
        private class SectionGeometry
        {
            /// <summary>
            /// Fillet welds run both edges of the flange, less the web zone on each: plate 200,
            /// flange 180, K1 10 give 2 × (180 - 10) = 340. Other weld types count a single pass of
            /// 180.
            /// </summary>
            private double GetFlangeWeldLength(double plateWidth, double flangeWidth, WeldTypeDraw weldType)
            {
                if (weldType == WeldTypeDraw.Fillet)
                {
                    return 2 * (Math.Min(plateWidth, flangeWidth) - K1);
                }
                return Math.Min(plateWidth, flangeWidth);
            }

            public SectionGeometry(bool isTee, bool isSymmetric, double d, double tftop, double tfbot, double tw, double bftop, double bfbot, double k, double k1, SectionGeometry haunchSection)
            {
                IsTee = isTee;
                IsSymmetric = isSymmetric;
                Depth = d;
                Tftop = tftop;
                Tfbot = tfbot;
                Tw = tw;
                Bftop = bftop;
                Bfbot = bfbot;
                K = k;
                K1 = k1;
                HaunchSection = haunchSection;
            }

            public double GetTotalDepth()
            {
                return Depth + (HaunchSection == null ? 0 : HaunchSection.Depth);
            }

            /// <summary>
            /// The lever arm between flange centrelines: for total depth 500 and flanges of 20 and
            /// 16 it is 500 - 18 = 482.
            /// </summary>
            public double GetArm()
            {
                return GetTotalDepth() - (Tftop + Tfbot) / 2;
            }

            public double GetTopFlangeWeldLength(double plateWidth, WeldTypeDraw weldType)
            {
                return GetFlangeWeldLength(plateWidth, Bftop, weldType);
            }

            public double GetBottomFlangeWeldLength(double plateWidth, WeldTypeDraw weldType)
            {
                return GetFlangeWeldLength(plateWidth, Bfbot, weldType);
            }

            /// <summary>
            /// Removes the k zone at each flange, or only at the one flange a tee has. Depth 400
            /// with K 30 gives 340, doubled to 680 for fillets on both faces.
            /// </summary>
            public double GetWebWeldLength(WeldTypeDraw weldType)
            {
                double variableBoltedEndPlateDepth = Depth - K - (IsTee ? 0 : K);
                if (weldType == WeldTypeDraw.Fillet)
                {
                    return 2 * variableBoltedEndPlateDepth;
                }
                return variableBoltedEndPlateDepth;
            }

            public bool IsTee { get; private set; }

            public double Depth { get; private set; }

            public double Tftop { get; private set; }

            public double Tfbot { get; private set; }

            public double Tw { get; private set; }

            public double Bftop { get; private set; }

            public double Bfbot { get; private set; }

            public double K { get; private set; }

            public double K1 { get; private set; }

            public bool IsSymmetric { get; private set; }

            public SectionGeometry HaunchSection { get; private set; }
        }

        /// <summary>
        /// Holds the plate in a frame with x = 0 on the web centre and y = 0 on the top flange
        /// face. The section hangs into negative y. The bottom bolts are mirrored below
        /// -GetTotalDepth so both sides can share BoltsInfo.
        /// </summary>
        private class EndPlateGeometry
        {
            /// <summary>
            /// The first segment crosses the flange face at y. Fillets add segments along the inner
            /// face at y - tf, from each flange tip to ±k1, leaving the web zone. Negative bf, tf
            /// and k1 flip the same shape for bottom flanges.
            /// </summary>
            private IEnumerable<DPoint3d[]> GetFlangeWelds(WeldTypeDraw weldType, double y, double bf, double tf, double k1)
            {
                var welds = new List<DPoint3d[]>();
                welds.Add(new[] { DPoint3d.FromXY(bf / 2, y), DPoint3d.FromXY(-bf / 2, y) });
                if (weldType != WeldTypeDraw.Fillet)
                {
                    return welds;
                }
                welds.Add(new[] { DPoint3d.FromXY(-bf / 2, y - tf), DPoint3d.FromXY(-k1, y - tf) });
                welds.Add(new[] { DPoint3d.FromXY(k1, y - tf), DPoint3d.FromXY(bf / 2, y - tf) });
                return welds;
            }

            public EndPlateGeometry(SectionGeometry section, double gage, double edgeHorizontal,
                BoltsInfo topBolts, BoltsInfo bottomBolts, bool includeStitchBolts)
            {
                Section = section;
                Gage = gage;
                EdgeHorizontal = edgeHorizontal;
                TopBolts = topBolts;
                BottomBolts = bottomBolts;
                IncludeStitchBolts = includeStitchBolts;
            }

            /// <summary>
            /// Top projection plus full section depth plus bottom projection: for example 170 + 500
            /// + 40 = 710.
            /// </summary>
            public double GetLength()
            {
                return TopBolts.GetOuterLength() + Section.GetTotalDepth() + BottomBolts.GetOuterLength();
            }

            public double GetLengthOverFlange()
            {
                return TopBolts.GetOuterLength();
            }

            public double GetLengthBelowFlange()
            {
                return BottomBolts.GetOuterLength();
            }

            public double GetSectionDepth()
            {
                return Section.GetTotalDepth();
            }

            public double GetWidth()
            {
                return Gage + 2 * EdgeHorizontal;
            }

            /// <summary>
            /// The same height at which GetBoltsPosition places stitch bolts, used to place the DXF
            /// leader.
            /// </summary>
            public double GetStitchBoltsY()
            {
                return -Section.Depth + Section.Tfbot + BottomBolts.FlangeSpacingInner;
            }

            /// <summary>
            /// The plate rectangle, listed bottom-left, bottom-right, top-right, top-left.
            /// </summary>
            public IEnumerable<DPoint3d> GetPoints()
            {
                return new[]
                {
                    DPoint3d.FromXY(-Gage / 2 - EdgeHorizontal, -Section.GetTotalDepth() - BottomBolts.GetOuterLength()),
                    DPoint3d.FromXY(Gage / 2 + EdgeHorizontal, -Section.GetTotalDepth() - BottomBolts.GetOuterLength()),
                    DPoint3d.FromXY(Gage / 2 + EdgeHorizontal, TopBolts.GetOuterLength()),
                    DPoint3d.FromXY(-Gage / 2 - EdgeHorizontal, TopBolts.GetOuterLength()),
                };
            }

            /// <summary>
            /// Yields the top bolts as given, then any stitch bolts, then the bottom bolts
            /// mirrored.
            /// </summary>
            public IEnumerable<DPoint3d> GetBoltsPosition()
            {
                foreach (var point in TopBolts.GetBoltsPosition(Gage))
                {
                    yield return point;
                }
                // Stitch bolts are one extra pair at ±gage/2. They sit just inside the beam's
                // bottom flange and are added only when requested and the section has a haunch
                // part.
                if (IncludeStitchBolts && Section.HaunchSection != null)
                {
                    double y = -Section.Depth + TopBolts.FlangeSpacingInner + Section.Tfbot;
                    yield return DPoint3d.FromXY(-Gage / 2, y);
                    yield return DPoint3d.FromXY(Gage / 2, y);
                }
                double totalDepth = Section.GetTotalDepth();
                foreach (var point in BottomBolts.GetBoltsPosition(Gage))
                {
                    // Mirrors each bottom bolt about the plate's lower section face: a bolt 50
                    // beyond the flange ends up at -totalDepth - 50.
                    yield return DPoint3d.FromXY(point.X, -totalDepth - point.Y);
                }
            }

            public IEnumerable<DPoint3d[]> GetTopFlangeWelds(WeldTypeDraw weldType)
            {
                // The weld never runs wider than the plate, so the narrower of plate width and
                // flange width is used.
                return GetFlangeWelds(weldType, 0, Math.Min(GetWidth(), Section.Bftop), Section.Tftop,
                    Section.K1);
            }

            public IEnumerable<DPoint3d[]> GetBottomFlangeWelds(WeldTypeDraw weldType)
            {
                // The bottom flange face lies at -Depth. With the negated arguments, the fillet
                // segments land at -Depth + Tfbot, on the flange's inner face above it.
                return GetFlangeWelds(weldType, -Section.Depth, -Math.Min(GetWidth(), Section.Bfbot), -Section.Tfbot, -Section.K1);
            }

            public IEnumerable<DPoint3d[]> GetHaunchBottomFlangeWelds(WeldTypeDraw weldType)
            {
                // Lies at the bottom of the full section, using the haunch tee's flange width,
                // thickness and k1.
                return GetFlangeWelds(weldType, -Section.GetTotalDepth(), -Math.Min(GetWidth(), Section.HaunchSection.Bfbot), -Section.HaunchSection.Tfbot, -Section.HaunchSection.K1);
            }

            /// <summary>
            /// Runs down the web face between the two k zones. Fillets add the opposite face,
            /// walked in the reverse direction.
            /// </summary>
            public IEnumerable<DPoint3d[]> GetWebWelds(WeldTypeDraw weldType)
            {
                var welds = new List<DPoint3d[]>();
                welds.Add(new[] { DPoint3d.FromXY(-Section.Tw / 2, -Section.K), DPoint3d.FromXY(-Section.Tw / 2, -Section.Depth + Section.K) });
                if (weldType != WeldTypeDraw.Fillet)
                {
                    return welds;
                }
                welds.Add(new[] { DPoint3d.FromXY(Section.Tw / 2, -Section.Depth + Section.K), DPoint3d.FromXY(Section.Tw / 2, -Section.K) });
                return welds;
            }

            /// <summary>
            /// Runs from the beam's bottom face down to the haunch flange's k zone, on one or both
            /// faces of the haunch web.
            /// </summary>
            public IEnumerable<DPoint3d[]> GetHaunchWebWelds(WeldTypeDraw weldType)
            {
                var welds = new List<DPoint3d[]>();
                welds.Add(new[] { DPoint3d.FromXY(-Section.HaunchSection.Tw / 2, -Section.Depth), DPoint3d.FromXY(-Section.HaunchSection.Tw / 2, -Section.GetTotalDepth() + Section.HaunchSection.K) });
                if (weldType != WeldTypeDraw.Fillet)
                {
                    return welds;
                }
                welds.Add(new[] { DPoint3d.FromXY(Section.HaunchSection.Tw / 2, -Section.GetTotalDepth() + Section.HaunchSection.K), DPoint3d.FromXY(Section.HaunchSection.Tw / 2, -Section.Depth) });
                return welds;
            }

            public double Gage { get; private set; }

            public BoltsInfo BottomBolts { get; private set; }

            public bool IncludeStitchBolts { get; private set; }

            public BoltsInfo TopBolts { get; private set; }

            public double EdgeHorizontal { get; private set; }

            public SectionGeometry Section { get; private set; }
        }

        /// <summary>
        /// Pairs a member outline with its material and the two DXF variable identifiers used for
        /// its section and material labels.
        /// </summary>
        private class MemberGeometryDXF
        {
            public MemberGeometryDXF(MemberGeometry member, Material material, int sectionDXFName, int materialDXFName)
            {
                Geometry = member;
                Material = material;
                SectionDXFName = sectionDXFName;
                MaterialDXFName = materialDXFName;
            }

            public MemberGeometry Geometry { get; private set; }

            public Material Material { get; private set; }

            public int SectionDXFName { get; private set; }

            public int MaterialDXFName { get; private set; }
        }

        /// <summary>
        /// Draws the lateral member view: both member outlines, pulled apart across the mitre by
        /// one plate thickness each. It also draws their labels and the beam angle, plus the front
        /// section view at the mitre.
        /// </summary>
        private class MitredKneeJointMembersDXF : MitredKneeJointDXF
        {
            private readonly IDxf m_dxf;
            private readonly TOnDxfVariable m_onDXFVariable;
            private readonly double m_endPlateThickness;
            private readonly SectionGeometry m_section;
            private readonly MemberGeometryDXF m_beam;
            private readonly MemberGeometryDXF m_column;
            private readonly DRay3d m_intersectionRay;

            private void DrawLine(DPoint3d pointA, DPoint3d pointB)
            {
                m_dxf.Begin(EElement.Lines);
                try
                {
                    m_dxf.Vertex(pointA.X, pointA.Y);
                    m_dxf.Vertex(pointB.X, pointB.Y);
                }
                finally
                {
                    m_dxf.End();
                }
            }

            /// <summary>
            /// Draws a break line that extends past each end by fraction of the segment, with a jog
            /// across the middle. With fraction 0.15 and length 400, the jog is 120, and the points
            /// sit at fractions -0.15, 0.35, 0.425, 0.575, 0.65 and 1.15, the middle two offset by
            /// +120 and -120 along the normal.
            /// </summary>
            private void DrawCut(DPoint3d pointA, DPoint3d pointB, double fraction)
            {
                var segment = new DSegment3d(pointA, pointB);
                DVector3d normal = DMatrix3d.XYRotation(0.5 * Angle.PI) * segment.Extent;
                normal.NormalizeInPlace();
                double delta = 2 * fraction * segment.Length;
                var points = new[]
                    {
                        segment.PointAtFraction(-fraction), segment.PointAtFraction(0.5 - fraction),
                        segment.PointAtFraction(0.5 - 0.5 * fraction) + delta * normal,
                        segment.PointAtFraction(0.5 + 0.5 * fraction) - delta * normal,
                        segment.PointAtFraction(0.5 + fraction), segment.PointAtFraction(1 + fraction),
                    };
                m_dxf.PushAttrib();
                m_dxf.LineWidth(LineWidth.Normal);
                m_dxf.Color(dxfConnectionConstants.DXF_COLOR_BROKEN_LINE);
                m_dxf.Begin(EElement.LineStrip);
                try
                {
                    foreach (var p in points)
                    {
                        m_dxf.Vertex(p.X, p.Y);
                    }
                }
                finally
                {
                    m_dxf.End();
                    m_dxf.PopAttrib();
                }
            }

            /// <summary>
            /// Draws 3→0→1→2, which walks one long edge, the mitre cut and the other long edge, and
            /// leaves the far end open for DrawMember to close. Lists of any other length, such as
            /// the empty haunch lists, draw nothing.
            /// </summary>
            private void DrawLineStrip(IReadOnlyList<DPoint3d> points)
            {
                if (points.Count != 4)
                {
                    return;
                }
                m_dxf.Begin(EElement.LineStrip);
                try
                {
                    m_dxf.Vertex(points[3].X, points[3].Y);
                    m_dxf.Vertex(points[0].X, points[0].Y);
                    m_dxf.Vertex(points[1].X, points[1].Y);
                    m_dxf.Vertex(points[2].X, points[2].Y);
                }
                finally
                {
                    m_dxf.End();
                }
            }

            /// <summary>
            /// Draws each part's three sides, then closes the far end. A cut member gets a break
            /// line and an uncut one gets a plain line. An uncut haunch ends inside the drawn
            /// length, so its parts are drawn as closed loops.
            /// </summary>
            private void DrawMember(MemberGeometry member)
            {
                IReadOnlyList<DPoint3d> topFlangePoints = member.GetTopFlangePoints(m_intersectionRay);
                IReadOnlyList<DPoint3d> webPoints = member.GetWebPoints(m_intersectionRay);
                IReadOnlyList<DPoint3d> bottomFlangePoints = member.GetBottomFlangePoints(m_intersectionRay);
                IReadOnlyList<DPoint3d> haunchWebPoints = member.GetHaunchWebPoints(m_intersectionRay);
                IReadOnlyList<DPoint3d> haunchFlangePoints = member.GetHaunchFlangePoints(m_intersectionRay);
                DrawLineStrip(topFlangePoints);
                DrawLineStrip(webPoints);
                DrawLineStrip(bottomFlangePoints);
                if (member.IsCutted())
                {
                    DrawLineStrip(haunchWebPoints);
                    DrawLineStrip(haunchFlangePoints);
                }
                else
                {
                    m_dxf.DrawLineLoop(haunchWebPoints);
                    m_dxf.DrawLineLoop(haunchFlangePoints);
                }
                const double fraction = 0.15;
                // The break line runs across the far end, from the top flange outline's limit
                // corner to the bottom outline's limit corner. A cut haunched member reaches down
                // to the haunch flange instead.
                switch (member.Type)
                {
                    case MemberSectionType.Prismatic:
                        DrawCut(topFlangePoints[2], bottomFlangePoints[3], fraction);
                        break;
                    case MemberSectionType.Tapered:
                        if (member.IsCutted())
                        {
                            DrawCut(topFlangePoints[2], bottomFlangePoints[3], fraction);
                        }
                        else
                        {
                            DrawLine(topFlangePoints[2], bottomFlangePoints[3]);
                        }
                        break;
                    case MemberSectionType.Haunched:
                        if (member.IsCutted())
                        {
                            DrawCut(topFlangePoints[2], haunchFlangePoints[3], fraction);
                        }
                        else
                        {
                            DrawCut(topFlangePoints[2], bottomFlangePoints[3], fraction);
                            DrawLine(haunchWebPoints[2], haunchFlangePoints[3]);
                        }
                        break;
                    default:
                        throw new ArgumentException();
                }
            }

            /// <summary>
            /// Anchors the section and material labels at bottom-flange point 3, which lies on the
            /// limit line at the far end.
            /// </summary>
            private void DrawMemberDimensions(MemberGeometryDXF member)
            {
                DPoint3d center = member.Geometry.GetBottomFlangePoints(m_intersectionRay)[3];
                m_dxf.PushAttrib();
                try
                {
                    m_dxf.FontWeights(FontWeights.Normal);
                    m_dxf.FontStyle(FontStyles.MAGRIT_DRAWING);
                    m_dxf.TextJustify(HorizontalTextAlignment.Left, VerticalTextAlignment.Top);
                    m_dxf.cdxfVariables(center.ToXYZ(), m_onDXFVariable, new[] { 0, 0 }, new[] { member.SectionDXFName, member.MaterialDXFName });
                }
                finally
                {
                    m_dxf.PopAttrib();
                }
            }

            /// <summary>
            /// Reads the beam's axis angle from its transform and places the angle mark 1.2 beam
            /// lengths along the axis, beyond the drawn end.
            /// </summary>
            private void DrawBeamAngle(MemberGeometry beam)
            {
                Angle angle = Angle.Atan2(beam.Transform.ColumnX.Y, beam.Transform.ColumnX.X);
                DPoint3d center = beam.GetGlobalPoint(DPoint3d.FromXY(1.2 * beam.GetLength(), 0));
                m_dxf.PushMatrix();
                try
                {
                    m_dxf.Translate(center.X, center.Y);
                    m_dxf.cdxfLoopAngle(m_onDXFVariable, 0, 13, angle.Degrees, LanguageDXF.DrawDxfShapeAngleVert);
                }
                finally
                {
                    m_dxf.PopMatrix();
                }
            }

            /// <summary>
            /// The base class takes the beam geometry only to set the view's left and right bounds.
            /// </summary>
            public MitredKneeJointMembersDXF(IDxf dxf, TOnDxfVariable onDXFVariable, double endPlateThickness,
                SectionGeometry section, MemberGeometryDXF beam, MemberGeometryDXF column,
                DRay3d intersectionRay)
                : base(dxf, beam.Geometry)
            {
                m_dxf = dxf;
                m_onDXFVariable = onDXFVariable;
                m_endPlateThickness = endPlateThickness;
                m_section = section;
                m_beam = beam;
                m_column = column;
                m_intersectionRay = intersectionRay;
            }

            protected override void DrawDimSetback()
            {
            }

            protected override void DrawFrontView()
            {
                m_dxf.PushAll();
                try
                {
                    m_dxf.MemberGeometry();
                    m_dxf.Translate(0, -m_section.Depth / 2);
                    if (m_section.IsSymmetric)
                    {
                        m_dxf.dxfSectionI(
                            m_section.Depth,
                            m_section.Bftop, m_section.Tftop,
                            m_section.Tw, m_section.K, true);
                    }
                    else
                    {
                        m_dxf.dxfSectionBuiltUpI(m_section.Depth,
                            m_section.Bftop, m_section.Tftop,
                            m_section.Bfbot, m_section.Tfbot, m_section.Tw);
                    }
                    // After moving down another half depth, the frame sits on the beam's bottom
                    // face, so the inverted tee starts there.
                    if (m_section.HaunchSection != null)
                    {
                        m_dxf.Translate(0, -m_section.Depth / 2);
                        m_dxf.Rotate(180);
                        m_dxf.dxfSectionT(m_section.HaunchSection.Depth,
                            m_section.HaunchSection.Bfbot, m_section.HaunchSection.Tfbot,
                            m_section.HaunchSection.Tw, false);
                    }
                }
                finally
                {
                    m_dxf.PopAll();
                }
            }

            protected override void DrawLateralView()
            {
                DrawMembers();
                DrawMembersDimensions();
            }

            /// <summary>
            /// The beam moves by +delta and the column by -delta. This is the same pair of offsets
            /// the 3D view uses, so the gap between them holds two plate thicknesses.
            /// </summary>
            private void DrawMembers()
            {
                m_dxf.PushAttrib();
                m_dxf.MemberGeometry();
                try
                {
                    DPoint3d delta = m_beam.Geometry.GetDelta(m_column.Geometry, m_endPlateThickness);
                    m_dxf.PushMatrix();
                    try
                    {
                        m_dxf.Translate(delta.X, delta.Y);
                        DrawMember(m_beam.Geometry);
                    }
                    finally
                    {
                        m_dxf.PopMatrix();
                    }
                    m_dxf.PushMatrix();
                    try
                    {
                        m_dxf.Translate(-delta.X, -delta.Y);
                        DrawMember(m_column.Geometry);
                    }
                    finally
                    {
                        m_dxf.PopMatrix();
                    }
                }
                finally
                {
                    m_dxf.PopAttrib();
                }
            }

            private void DrawMembersDimensions()
            {
                m_dxf.PushAttrib();
                m_dxf.MemberDimension();
                try
                {
                    DPoint3d delta = m_beam.Geometry.GetDelta(m_column.Geometry, m_endPlateThickness);
                    m_dxf.PushMatrix();
                    try
                    {
                        m_dxf.Translate(delta.X, delta.Y);
                        DrawMemberDimensions(m_beam);
                        DrawBeamAngle(m_beam.Geometry);
                    }
                    finally
                    {
                        m_dxf.PopMatrix();
                    }
                    m_dxf.PushMatrix();
                    try
                    {
                        m_dxf.Translate(-delta.X, -delta.Y);
                        DrawMemberDimensions(m_column);
                    }
                    finally
                    {
                        m_dxf.PopMatrix();
                    }
                }
                finally
                {
                    m_dxf.PopAttrib();
                }
            }

            /// <summary>
            /// Titles sit half a beam length above the origin in both views.
            /// </summary>
            private double GetDeltaTitle()
            {
                return 0.5 * m_beam.Geometry.GetLength();
            }

            protected override void DrawTitleFrontView(string Title)
            {
                m_dxf.PushMatrix();
                try
                {
                    m_dxf.Translate(0, GetDeltaTitle());
                    m_dxf.dxfTitleForView(Title);
                }
                finally
                {
                    m_dxf.PopMatrix();
                }
            }

            protected override void DrawTitleLateralView(string Title)
            {
                m_dxf.PushMatrix();
                try
                {
                    m_dxf.Translate(0, GetDeltaTitle());
                    m_dxf.dxfTitleForView(Title);
                }
                finally
                {
                    m_dxf.PopMatrix();
                }
            }

            protected override void DrawTitleTopView(string Title)
            {
            }

            protected override void DrawTopView()
            {
            }

            /// <summary>
            /// Pops the state pushed in InitializeDxf; the two calls must stay paired.
            /// </summary>
            protected override void FinalizeDxf()
            {
                m_dxf.PopAll();
            }

            protected override void InitializeDxf()
            {
                m_dxf.PushAll();
            }
        }

        /// <summary>
        /// One linear dimension between two points. A nonzero variable identifier makes the label
        /// come from the TOnDxfVariable callback.
        /// </summary>
        private struct Dimension
        {
            private readonly DPoint3d m_pointA;
            private readonly DPoint3d m_pointB;
            private readonly int m_varName;
            private readonly double m_size;

            public Dimension(DPoint3d pointA, DPoint3d pointB, int varName, double size)
                : this()
            {
                m_pointA = pointA;
                m_pointB = pointB;
                m_varName = varName;
                m_size = size;
            }

            public void Draw(IDxf dxf, TOnDxfVariable onDxfVariable)
            {
                dxf.DimSize(m_size);
                dxf.Begin(EElement.Dim);
                try
                {
                    // A zero identifier leaves the dimension without a variable label.
                    if (m_varName != 0)
                    {
                        dxf.cdxfLaunchVariables(onDxfVariable, 0, m_varName, null, null, null);
                    }
                    dxf.Vertex(m_pointA.X, m_pointA.Y);
                    dxf.Vertex(m_pointB.X, m_pointB.Y);
                }
                finally
                {
                    dxf.End();
                }
            }
        }

        /// <summary>
        /// Turns an EndPlateGeometry into DXF dimensions and a plate description. OnDxfVarNames
        /// lets the joint remap identifiers per design code.
        /// </summary>
        private class EndPlateGeometryDXF
        {
            private readonly double m_endPlateThickness;

            /// <summary>
            /// Maps the generic variable IDs through the design-code hook when one is set.
            /// </summary>
            private int GetDxfVarName(int dxfVarName)
            {
                if (OnDxfVarNames == null)
                {
                    return dxfVarName;
                }

                return OnDxfVarNames(dxfVarName);
            }

            /// <summary>
            /// Walks one side's bolt chain from the plate edge inward: edge to outermost row, each
            /// outer spacing, the gap across the flange to the first inner row, then each inner
            /// spacing. Example: edge 40, outer rows at 50 and 130, tf 15 and an inner row at -65
            /// give 170→130, 130→50, and 50→-65.
            /// </summary>
            private IEnumerable<Dimension> GetBoltsDimensionsV(BoltsInfo bolts, double x, double y, double tf, double size, bool top)
            {
                double yOut0 = bolts.BoltsQttyOuter == 0 ? -tf : bolts.FlangeSpacingOuter;
                double yOut1 = yOut0 + bolts.BoltsSpacingOuter * (bolts.BoltsQttyOuter - 1);
                double yEdge = yOut1 + bolts.EdgeVertical;

                double yIn0 = bolts.BoltsQttyInner == 0 ? 0 : -(bolts.FromOuterEdge ? 0 : tf) - bolts.FlangeSpacingInner;

                double sign = top ? 1 : -1;

                if (bolts.BoltsQttyOuter > 0)
                {
                    yield return new Dimension(DPoint3d.FromXY(x, y + sign * yEdge),
                        DPoint3d.FromXY(x, y + sign * yOut1),
                        GetDxfVarName(28), size);
                }

                double yp0 = yOut1;
                for (int i = 0; i < bolts.BoltsQttyOuter - 1; i++)
                {
                    double yp1 = yp0 - bolts.BoltsSpacingOuter;
                    yield return new Dimension(DPoint3d.FromXY(x, y + sign * yp0), DPoint3d.FromXY(x, y + sign * yp1),
                       GetDxfVarName(top ? 91 : 94), size);
                    yp0 = yp1;
                }

                // The dimension across the flange always has identifier 0, so it has no variable
                // label.
                yield return new Dimension(DPoint3d.FromXY(x, y + sign * yOut0), DPoint3d.FromXY(x, y + sign * yIn0), 0,
                    size);

                yp0 = yIn0;
                for (int i = 0; i < bolts.BoltsQttyInner - 1; i++)
                {
                    double yp1 = yp0 - bolts.BoltsSpacingInner;
                    yield return new Dimension(DPoint3d.FromXY(x, y + sign * yp0), DPoint3d.FromXY(x, y + sign * yp1),
                        GetDxfVarName(top ? 92 : 93), size);
                    yp0 = yp1;
                }
            }

            /// <summary>
            /// Dimensions the gage between the bolt columns and the right edge distance, both at
            /// the height of the outermost top bolt row. The edge dimension's size is negated so it
            /// sits on the opposite side.
            /// </summary>
            private IEnumerable<Dimension> GetBoltsDimensionsH(double size)
            {
                double x0 = Geometry.GetWidth() / 2;
                double x1 = Geometry.Gage / 2;
                double y = Geometry.GetLengthOverFlange() - Geometry.TopBolts.EdgeVertical;

                yield return new Dimension(DPoint3d.FromXY(-x1, y), DPoint3d.FromXY(x1, y), GetDxfVarName(26), size);
                yield return new Dimension(DPoint3d.FromXY(x0, y), DPoint3d.FromXY(x1, y), GetDxfVarName(29), -size);
            }

            public EndPlateGeometryDXF(EndPlateGeometry geometry, double endPlateThickness)
            {
                Geometry = geometry;
                m_endPlateThickness = endPlateThickness;
            }

            public EndPlateGeometry Geometry { get; private set; }

            /// <summary>
            /// Horizontal dimensions come first, then the top bolt chain on the left column and the
            /// bottom chain on the right column. The overall length and width follow, offset 1.5
            /// times further.
            /// </summary>
            public IEnumerable<Dimension> GetDimensions()
            {
                double x = Geometry.Gage / 2;
                double sizeV = -2 * Geometry.EdgeHorizontal;
                double sizeH = 2 * Geometry.TopBolts.EdgeVertical;
                foreach (var dimension in GetBoltsDimensionsH(sizeH))
                {
                    yield return dimension;
                }
                foreach (var dimension in GetBoltsDimensionsV(Geometry.TopBolts, -x, 0, Geometry.Section.Tftop, sizeV,
                    true))
                {
                    yield return dimension;
                }
                foreach (var dimension in GetBoltsDimensionsV(Geometry.BottomBolts, x,
                    -Geometry.Section.GetTotalDepth(), Geometry.Section.Tfbot, sizeV, false))
                {
                    yield return dimension;
                }

                double x0 = Geometry.GetWidth() / 2;
                double y0 = Geometry.GetLengthOverFlange();
                yield return new Dimension(DPoint3d.FromXY(-x0, y0), DPoint3d.FromXY(-x0, y0 - Geometry.GetLength()), 0,
                    1.5 * sizeV);
                yield return new Dimension(DPoint3d.FromXY(-x0, y0), DPoint3d.FromXY(x0, y0), 0, 1.5 * sizeH);
            }

            /// <summary>
            /// Prefixes the literal "2" to the plate description; the joint carries one such plate
            /// on the beam side and one on the support side.
            /// </summary>
            public string GetDescription()
            {
                return "2" + PlateTools.BuildPlateDescription(m_endPlateThickness, Geometry.GetWidth(), Geometry.GetLength());
            }

            /// <summary>
            /// When null, identifiers pass through unchanged; the joint sets it to POnDxfVarNames.
            /// </summary>
            public Func<int, int> OnDxfVarNames { get; set; }
        }

        /// <summary>
        /// Draws the end-plate front view, with bolts and stiffeners, and the lateral view of both
        /// plates beside the mitre. Both views are placed with the origin and angle passed in.
        /// </summary>
        private class MittredKneeJointEndPlateDXF : MitredKneeJointDXF
        {
            private readonly IDxf m_dxf;
            private readonly TOnDxfVariable m_onDxfVariable;
            private readonly DPoint3d m_origin;
            private readonly Angle m_angle;
            private readonly double m_endPlateThickness;
            private readonly double m_boltDiameter;
            private readonly EndPlateGeometryDXF m_beamEndplate;
            private readonly EndPlateGeometryDXF m_columnEndplate;

            /// <summary>
            /// Moves to the mitre corner and turns by the given angle. It mirrors for the column
            /// side, then shifts half a plate thickness so each plate lies on its own side. The
            /// plate is placed so its top edge is the top projection above the origin.
            /// </summary>
            private void DrawLateralEndPlate(xyz[] topStiffener, xyz[] bottomStiffener, bool includeBolts, bool mirror)
            {
                m_dxf.PushAll();
                try
                {
                    m_dxf.ConnectorGeometry();
                    double length = m_beamEndplate.Geometry.GetLength();
                    m_dxf.Translate(m_origin.X, m_origin.Y);
                    m_dxf.Rotate(m_angle.Degrees);
                    if (mirror)
                    {
                        m_dxf.FlipHorizontal();
                    }
                    m_dxf.Translate(m_endPlateThickness / 2, 0);
                    m_dxf.PushMatrix();
                    try
                    {
                        m_dxf.Translate(0, -length / 2 + m_beamEndplate.Geometry.GetLengthOverFlange());
                        m_dxf.cdxfGeneralPlate(m_endPlateThickness, length);
                    }
                    finally
                    {
                        m_dxf.PopMatrix();
                    }
                    if (includeBolts)
                    {
                        var boltGeometry = new TBoltGeometry(m_boltDiameter, 2 * m_endPlateThickness);
                        var boltDxf = new TBoltDXF(m_dxf, boltGeometry);
                        // Bolts in the two columns share their y values. The set keeps one per
                        // row, so each row is drawn once in side view.
                        var yPositions = new HashSet<double>();
                        foreach (var boltsPosition in m_beamEndplate.Geometry.GetBoltsPosition())
                        {
                            if (!yPositions.Contains(boltsPosition.Y))
                            {
                                yPositions.Add(boltsPosition.Y);
                            }
                        }

                        foreach (var yPosition in yPositions)
                        {
                            m_dxf.PushMatrix();
                            try
                            {
                                m_dxf.Translate(m_endPlateThickness / 2, yPosition);
                                boltDxf.DrawBolt(ViewType.Lateral);
                            }
                            finally
                            {
                                m_dxf.PopMatrix();
                            }
                        }
                    }
                    if (topStiffener != null)
                    {
                        m_dxf.cdxfPlate(topStiffener);
                    }
                    if (bottomStiffener != null)
                    {
                        m_dxf.cdxfPlate(bottomStiffener);
                    }
                }
                finally
                {
                    m_dxf.PopAll();
                }
            }

            /// <summary>
            /// A stiffener seen edge-on in the front view: a strip of the given thickness centred
            /// on x = 0, between two heights.
            /// </summary>
            private void DrawVerticalPlate(double y1, double y2, double thickness)
            {
                m_dxf.cdxfPlate(new[]
                    {
                        new xyz(-thickness / 2, y1), new xyz(thickness / 2, y1),
                        new xyz(thickness / 2, y2), new xyz(-thickness / 2, y2)
                    });
            }

            /// <summary>
            /// Adds the stitch-bolt leader when stitch bolts were requested, then every dimension
            /// from GetDimensions.
            /// </summary>
            private void DrawEndPlateDimensions()
            {
                m_dxf.PushAll();
                try
                {
                    m_dxf.ConnectorDimension();
                    if (m_beamEndplate.Geometry.IncludeStitchBolts)
                    {
                        m_dxf.cdxfLeaderHyphen(0, new xyz(m_beamEndplate.Geometry.Gage / 2, m_beamEndplate.Geometry.GetStitchBoltsY()),
                        m_beamEndplate.Geometry.GetWidth(), m_beamEndplate.Geometry.GetWidth(), LanguageDXF.StitchBolts);
                    }
                    foreach (var dimension in m_beamEndplate.GetDimensions())
                    {
                        dimension.Draw(m_dxf, m_onDxfVariable);
                    }
                }
                finally
                {
                    m_dxf.PopAll();
                }
            }

            /// <summary>
            /// Draws the beam-side plate face-on with every bolt position. Stiffeners appear as
            /// vertical strips spanning the y values of their points 0 and 4.
            /// </summary>
            private void DrawEndPlateGeometry()
            {
                m_dxf.PushAll();
                try
                {
                    m_dxf.ConnectorGeometry();
                    double length = m_beamEndplate.Geometry.GetLength();
                    double width = m_beamEndplate.Geometry.GetWidth();
                    m_dxf.PushMatrix();
                    try
                    {
                        m_dxf.Translate(0, -length / 2 + m_beamEndplate.Geometry.GetLengthOverFlange());
                        m_dxf.cdxfGeneralPlate(width, length);
                    }
                    finally
                    {
                        m_dxf.PopMatrix();
                    }
                    var boltGeometry = new TBoltGeometry(m_boltDiameter, 2 * m_endPlateThickness);
                    var boltDxf = new TBoltDXF(m_dxf, boltGeometry);
                    foreach (var boltsPosition in m_beamEndplate.Geometry.GetBoltsPosition())
                    {
                        m_dxf.PushMatrix();
                        try
                        {
                            m_dxf.Translate(boltsPosition.X, boltsPosition.Y);
                            boltDxf.DrawBolt(ViewType.Front);
                        }
                        finally
                        {
                            m_dxf.PopMatrix();
                        }
                    }
                    if (BeamTopStiffener != null)
                    {
                        DrawVerticalPlate(BeamTopStiffener[0].y, BeamTopStiffener[4].y, ThicknessOfStiffener);
                    }
                    if (BeamBottomStiffener != null)
                    {
                        DrawVerticalPlate(BeamBottomStiffener[0].y, BeamBottomStiffener[4].y, ThicknessOfStiffener);
                    }
                }
                finally
                {
                    m_dxf.PopAll();
                }
            }

            protected override void DrawDimSetback()
            {
            }

            protected override void DrawFrontView()
            {
                DrawEndPlateGeometry();
                DrawEndPlateDimensions();
            }

            /// <summary>
            /// The beam-side plate is drawn with bolts; the mirrored column-side plate is drawn
            /// without them, since the bolts already pass through both.
            /// </summary>
            protected override void DrawLateralView()
            {
                DrawLateralEndPlate(BeamTopStiffener, BeamBottomStiffener, true, false);
                DrawLateralEndPlate(ColumnTopStiffener, ColumnBottomStiffener, false, true);
                DrawLateralEndPlateDimensions();
            }

            /// <summary>
            /// Places the plate label at the top of the beam-side plate, found by turning the top
            /// projection through the view angle from the mitre corner.
            /// </summary>
            private void DrawLateralEndPlateDimensions()
            {
                double half = 0.5 * m_beamEndplate.Geometry.GetWidth();
                m_dxf.PushAttrib();
                try
                {
                    m_dxf.ConnectorDimension();
                    DVector3d normal = DVector3d.FromXY(0, m_beamEndplate.Geometry.GetLengthOverFlange()) *
                                       DMatrix3d.XYRotation(-m_angle);
                    m_dxf.cdxfLeaderHyphen(0, (m_origin + normal).ToXYZ(), -half, half,
                        m_onDxfVariable, new[] { 0, 0, 0, 0 }, new[] { 54, 30, 33, 34 },
                        m_beamEndplate.GetDescription());
                }
                finally
                {
                    m_dxf.PopAttrib();
                }
            }

            protected override void DrawTopView()
            {
            }

            protected override void FinalizeDxf()
            {
            }

            protected override void InitializeDxf()
            {
            }

            protected override void DrawTitleFrontView(string Title)
            {
            }

            protected override void DrawTitleLateralView(string Title)
            {
            }

            protected override void DrawTitleTopView(string Title)
            {
            }

            /// <summary>
            /// Stores the frame, the sizes and both plate wrappers. The stiffener outlines and the
            /// stiffener thickness are set afterwards through the properties below.
            /// </summary>
            public MittredKneeJointEndPlateDXF(IDxf dxf, TOnDxfVariable onDxfVariable, DPoint3d origin, Angle angle,
                double endPlateThickness, double boltDiameter, EndPlateGeometryDXF beamEndPlate,
                EndPlateGeometryDXF columnEndPlate, MemberGeometry beam)
                : base(dxf, beam)
            {
                m_dxf = dxf;
                m_onDxfVariable = onDxfVariable;
                m_origin = origin;
                m_angle = angle;
                m_endPlateThickness = endPlateThickness;
                m_boltDiameter = boltDiameter;
                m_beamEndplate = beamEndPlate;
                m_columnEndplate = columnEndPlate;
            }

            public xyz[] BeamTopStiffener { get; set; }

            public xyz[] BeamBottomStiffener { get; set; }

            public xyz[] ColumnTopStiffener { get; set; }

            public xyz[] ColumnBottomStiffener { get; set; }

            public double ThicknessOfStiffener { get; set; }
        }
    }
}
