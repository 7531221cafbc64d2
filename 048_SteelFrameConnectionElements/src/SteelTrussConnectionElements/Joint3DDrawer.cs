/*
 * Turns truss branch and chord data into 3D drawings. JointExtensions converts member data to tube
 * sections and maps weld types, Joint3DDrawer draws chords, branches, welds and reinforcing
 * plates, and the structs carry member, plate and weld input. Drawing goes through one shared
 * transform: each method pushes a matrix, rotates or translates, draws and pops in a finally
 * block, so the caller's transform comes back unchanged even when drawing throws.
 */
using System;
using Bentley.GeometryNET;
using Id3d = SteelTrussConnectionElements.Drawing.Id3d;
using SteelFrameConnectionElements.Drawing._3D;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using SteelTrussConnectionElements.Drawing;

namespace SteelTrussConnectionElements
{
    internal static class JointExtensions
    {
        /// <summary>
        /// Circular tubes take half the diameter as radius; rectangular tubes swap a and b when the
        /// brace is rotated 90° or 270°.
        /// </summary>
        public static TubeSection ToTubeSection(this TrussMemberData branch)
        {
            switch (branch.Section.Shape)
            {
                case ConnectionDesignFramework.Database.SectionShapes.HSS_CIRC:

                    return new CircularTubeSection(branch.Section.d / 2, branch.Section.T);
                case ConnectionDesignFramework.Database.SectionShapes.HSS_RECT:

                    return branch.Rotated ? new RectangularTubeSection(branch.Section.b, branch.Section.a, branch.Section.T) :
                                            new RectangularTubeSection(branch.Section.a, branch.Section.b, branch.Section.T);
                default:
                    // Any shape other than a round or rectangular hollow section cannot become a
                    // tube.
                    throw new ArgumentException("Invalid branch shape.");
            }
        }

        /// <summary>
        /// Any weld type not listed maps to None instead of throwing.
        /// </summary>
        public static SteelConnectionElements.WeldType ToWeldType(this SteelFrameConnectionElements.TrussWeldType weldType)
        {
            switch (weldType)
            {
                case SteelFrameConnectionElements.TrussWeldType.Fillet:
                    return SteelConnectionElements.WeldType.Fillet;
                case SteelFrameConnectionElements.TrussWeldType.FullPenetration:
                    return SteelConnectionElements.WeldType.FullPenetration;
                case SteelFrameConnectionElements.TrussWeldType.PartialPenetration:
                    return SteelConnectionElements.WeldType.PartialPenetration;
                default:
                    return SteelConnectionElements.WeldType.None;
            }
        }
    }

    internal static class Joint3DDrawer
    {
        private const double Factor = 5.0;

        /// <summary>
        /// Always flips 180° about Y before the X rotation, so even a zero angle draws in the
        /// flipped frame.
        /// </summary>
        private static void RotateAboutX(Id3d d3d, double angleDeg, Action action)
        {
            d3d.PushMatrix();
            try
            {
                d3d.Rotate(180, DVector3d.UnitY);
                d3d.Rotate(angleDeg, DVector3d.UnitX);
                if (action != null)
                {
                    action();
                }
            }
            finally
            {
                // Pops in finally so an exception in the action cannot leave the transform pushed.
                d3d.PopMatrix();
            }
        }

        public static void DrawWelds(Id3d d3d, ChordJoint joint, double weldSize, double angleDeg)
        {
            if (joint == null) return;

            RotateAboutX(d3d, angleDeg, delegate
            {
                foreach (var weld in joint.EffectiveWelds())
                {
                    for (var i = 0; i < weld.Count; i++)
                    {
                        // The index wraps so each weld outline closes: four points give edges 0-1,
                        // 1-2, 2-3 and 3-0, and a single point draws from itself to itself.
                        var i2 = (i + 1) % weld.Count;
                        // Drawn at 1.5 times the weld size.
                        d3d.DrawWeld(weld[i], weld[i2], 1.5 * weldSize);
                    }
                }
            });
        }

        /// <summary>
        /// Unlike the other methods there is no null check: a null joint reaches the else branch
        /// and throws InvalidOperationException.
        /// </summary>
        public static void DrawChordMember(Id3d d3d, ChordJoint joint, double maxX, double minX)
        {
            RotateAboutX(d3d, 0.0, delegate
            {
                if (joint is CircularChordJoint)
                {
                    var circularJoint = (CircularChordJoint)joint;
                    d3d.DrawPipe(DPoint3d.FromXY(minX, 0.0), DPoint3d.FromXY(maxX, 0.0), 2 * circularJoint.Radius, circularJoint.Thickness);
                }
                else if (joint is RectangularChordJoint)
                {
                    var rectangularJoint = (RectangularChordJoint)joint;
                    foreach (var quadSegment in rectangularJoint.CalculateChordQuads(minX, maxX))
                    {
                        d3d.DrawMemberSegment(quadSegment);
                    }
                }
                else
                {
                    throw new InvalidOperationException("Invalid joint type.");
                }
            });
        }

        public static void DrawBranchMembers(Id3d d3d, ChordJoint joint, double angleDeg, double length)
        {
            if (joint == null) return;

            RotateAboutX(d3d, angleDeg, delegate
            {
                foreach (var quadSegment in joint.CalculateQuads(length))
                {
                    d3d.DrawMemberSegment(quadSegment);
                }
            });
        }

        /// <summary>
        /// Only rectangular chord joints get this plate; any other joint returns without drawing.
        /// </summary>
        public static void DrawFlangeReinforcementPlate(Id3d d3d, ChordJoint joint, double angleDeg, double length, double width, double thickness)
        {
            if (joint == null) return;

            if (!(joint is RectangularChordJoint rectJoint)) return;

            joint.GetWeldXLimits(out var x1, out var x2);
            // The plate is centred midway between the weld x limits.
            var center = (x1 + x2) / 2;

            RotateAboutX(d3d, angleDeg, delegate
            {
                d3d.PushMatrix();
                try
                {
                    // Raising the plate by half the chord height plus half its thickness lays it
                    // on the chord face.
                    d3d.Translate(center, 0.0, (rectJoint.Height / 2.0) + (thickness / 2.0));
                    d3d.DrawPlate(length, width, thickness);
                }
                finally
                {
                    d3d.PopMatrix();
                }
            });
        }

        /// <summary>
        /// Draws two equal plates, one on each side of the chord, after turning 90° about X.
        /// </summary>
        public static void DrawSideReinforcementPlates(Id3d d3d, double maxX, double minX, double depthZ, double length, double width, double thickness)
        {
            var center = (maxX + minX) / 2;

            d3d.PushMatrix();
            try
            {
                d3d.Rotate(90, DVector3d.UnitX);

                // The x shift is minus the centre, applied after the rotation.
                d3d.Translate(-center, 0.0, (depthZ / 2.0) + (thickness / 2.0));
                d3d.DrawPlate(length, width, thickness);

                // Translations add up inside the pushed matrix: depth 200 and thickness 10 move
                // the first plate to z 105 and the second to 105 - 210 = -105.
                d3d.Translate(0.0, 0.0, -depthZ - thickness);
                d3d.DrawPlate(length, width, thickness);
            }
            finally
            {
                d3d.PopMatrix();
            }
        }
    }

    public struct TrussMemberData
    {
        public ConnectionDesignFramework.Database.Section Section { get; set; }

        public ConnectionDesignFramework.Database.Material Material { get; set; }

        public double SlopeAngle { get; set; }

        public BraceRotationAngle Rotation { get; set; }

        /// <summary>
        /// Invalid is treated as unrotated here, whereas InPlaneDepth and OutOfPlaneDepth throw for
        /// it.
        /// </summary>
        public bool Rotated
        {
            get
            {
                switch (Rotation)
                {
                    case BraceRotationAngle.Invalid:
                    case BraceRotationAngle.Angle0:
                    case BraceRotationAngle.Angle180:
                        return false;
                    case BraceRotationAngle.Angle90:
                    case BraceRotationAngle.Angle270:
                        return true;
                    default:
                        throw new ArgumentException();
                }
            }
        }

        /// <summary>
        /// The section name and the material name, each on its own line.
        /// </summary>
        public string Description
        {
            get
            {
                var sb = new System.Text.StringBuilder();

                sb.AppendLine(Section.Name);
                sb.AppendLine(Material.Name);

                return sb.ToString();
            }
        }

        /// <summary>
        /// At 90° or 270° the section's width lies in the plane, so depth and width swap between
        /// this property and OutOfPlaneDepth.
        /// </summary>
        public double InPlaneDepth
        {
            get
            {
                switch (Rotation)
                {
                    case BraceRotationAngle.Angle0:
                    case BraceRotationAngle.Angle180:
                        return Section.Depth;
                    case BraceRotationAngle.Angle90:
                    case BraceRotationAngle.Angle270:
                        return Section.Width;
                    default:
                        throw new ArgumentException();
                }
            }
        }

        public double OutOfPlaneDepth
        {
            get
            {
                switch (Rotation)
                {
                    case BraceRotationAngle.Angle0:
                    case BraceRotationAngle.Angle180:
                        return Section.Width;
                    case BraceRotationAngle.Angle90:
                    case BraceRotationAngle.Angle270:
                        return Section.Depth;
                    default:
                        throw new ArgumentException();
                }
            }
        }
    }

    public struct TrussReinforcingPlateData
    {
        public double Length { get; set; }

        public double Width { get; set; }

        public double Thickness { get; set; }

        public ConnectionDesignFramework.Database.Material Material { get; set; }

        public TrussReinforcingPlateType Type { get; set; }
    }

    public struct TrussWeldData
    {
        public ConnectionDesignFramework.Database.Weld Weld { get; set; }

        public TrussWeldType WeldType { get; set; }

        public double WeldSize { get; set; }

        /// <summary>
        /// Weld size in sixteenths of an inch, rounded up: a size of 0.3 inch gives 4.8, which
        /// becomes 5.
        /// </summary>
        public int WeldD
        {
            get { return (int)Math.Ceiling(WeldSize * 16.0 / GlobalUnitSystem.Length.In); }
            // The setter converts back, so 5 gives 5/16 of an inch in the global length unit.
            set { WeldSize = (value / 16.0) * GlobalUnitSystem.Length.In; }
        }
    }
}
