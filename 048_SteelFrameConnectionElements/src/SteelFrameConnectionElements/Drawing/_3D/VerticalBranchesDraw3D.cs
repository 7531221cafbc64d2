/*
 * Collects vertical brace branches, each with the total slope angle it is drawn at, and draws them
 * in 3D through the shared Id3d matrix stack. Draw3D hands each stored branch to DrawBranchShape.
 * That method moves to the gusset work point, rotates by the slope and applies eccentricity and
 * setback. It then dispatches on section shape to a routine that orients and extrudes that shape
 * over the branch length. Every routine pairs its transforms with PushMatrix and a PopMatrix in
 * finally, so no branch leaves state behind. Branches must be added with AddBranch before Draw3D.
 */
using System.Collections.Generic;
using XYZ = MathExtensions.XYZ;
using System;
using System.Diagnostics;
using System.Drawing;
using ConnectionDesignFramework.Database;
using MathExtensions;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Drawing.Geometry;

namespace SteelFrameConnectionElements.Drawing._3D
{
    public class VerticalBranchesDraw3D
    {
        #region Private_members

        private Id3d m_d3d;

        /// <summary>
        /// Keyed by total slope angle. AddBranch uses Dictionary.Add, so a second branch with an
        /// equal angle throws ArgumentException.
        /// </summary>
        private Dictionary<double, GeometryVerticalBranch> m_branches = new Dictionary<double, GeometryVerticalBranch>();
         #endregion

        #region Private_debug
        [Conditional("DEBUG")]
        private void DrawBranchAxisLine(double DistanceToWP, double braceLength)
        {
            m_d3d.PushMatrix();
            try
            {
                m_d3d.RotateAboutY(-90);
                m_d3d.Color(System.Drawing.Color.Red);
                m_d3d.Line(new XYZ.xyz(0, 0), new XYZ.xyz(DistanceToWP + 1.25 * braceLength, 0));
            }
            finally
            {
                m_d3d.PopMatrix();
            }

        }

        /// <summary>
        /// DEBUG-only markers of size 6: blue at OffsetToOrigin and lime at GussetAxisIntersection,
        /// drawn after turning −90 about Y and −90 about X.
        /// </summary>
        [Conditional("DEBUG")]
        private void DrawBranchReferencePoint(GeometryVerticalBranch branch)
        {
            m_d3d.PushMatrix();
            try
            {
                m_d3d.RotateAboutY(-90);
                m_d3d.RotateAboutX(-90);
                m_d3d.Color(System.Drawing.Color.Blue);
                m_d3d.Point(branch.OffsetToOrigin, 6);
                m_d3d.Color(System.Drawing.Color.Lime);
                m_d3d.Point(branch.GussetAxisIntersection, 6);
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }
        #endregion
        
        #region Private_methods

        /// <summary>
        /// Both flags set. The eccentricity shift comes before the rotations, so it runs along the
        /// parent X axis; the angle is then turned a quarter turn about Z and flipped about X.
        /// </summary>
        private void DrawAngle_0_Deg(GeometryVerticalBranch branch)
        {
            m_d3d.Translate(-branch.AngleLegEccentricity, 0, 0);
            m_d3d.RotateAboutZ(90);
            m_d3d.RotateAboutX(180);
            m_d3d.DrawAngle(branch.AngleLegA, branch.AngleLegB, branch.Section.T, branch.Section.k, branch.Length, AngleType.Member);
            
        }

        /// <summary>
        /// Neither flag set. Shifts +eccentricity on the parent X axis, then turns a quarter turn
        /// about Z with no flip.
        /// </summary>
        private void DrawAngle_90_Deg(GeometryVerticalBranch branch)
        {
            m_d3d.Translate(branch.AngleLegEccentricity, 0, 0);
            m_d3d.RotateAboutZ(90);
            m_d3d.DrawAngle(branch.AngleLegA, branch.AngleLegB, branch.Section.T, branch.Section.k, branch.Length, AngleType.Member);
            
        }

        /// <summary>
        /// Only the long-leg flag set. The rotations come first, so the −eccentricity shift runs
        /// along the rotated Y axis.
        /// </summary>
        private void DrawAngle_180_Deg(GeometryVerticalBranch branch)
        {
            m_d3d.RotateAboutZ(270);
            m_d3d.RotateAboutX(180);
            m_d3d.Translate(0, -branch.AngleLegEccentricity, 0);
            m_d3d.DrawAngle(branch.AngleLegA, branch.AngleLegB, branch.Section.T, branch.Section.k, branch.Length, AngleType.Member);

        }

        /// <summary>
        /// Only the salient-right flag set. Same as the 180 case but without the flip about X.
        /// </summary>
        private void DrawAngle_270_Deg(GeometryVerticalBranch branch)
        {
            m_d3d.RotateAboutZ(270);
            m_d3d.Translate(0, -branch.AngleLegEccentricity, 0);
            m_d3d.DrawAngle(branch.AngleLegA, branch.AngleLegB, branch.Section.T, branch.Section.k, branch.Length, AngleType.Member);
        }

        /// <summary>
        /// Chooses one of four orientations from the two flags. The chosen routine changes the
        /// matrix without popping it, so this method wraps it in its own push/pop.
        /// </summary>
        private void DrawBranchAngleShape(GeometryVerticalBranch branch)
        {
            m_d3d.PushMatrix();
            try
            {
                if (branch.AngleSalientLegToTheRight && branch.AngleLongLegConnectedToGusset) DrawAngle_0_Deg(branch);
                else if (!branch.AngleSalientLegToTheRight && !branch.AngleLongLegConnectedToGusset) DrawAngle_90_Deg(branch);
                else if (!branch.AngleSalientLegToTheRight && branch.AngleLongLegConnectedToGusset) DrawAngle_180_Deg(branch);
                else if (branch.AngleSalientLegToTheRight && !branch.AngleLongLegConnectedToGusset) DrawAngle_270_Deg(branch);
                else throw new ArgumentException();
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }

        /// <summary>
        /// A missing back-to-back separation skips the double angle entirely; the check comes
        /// before PushMatrix, so the stack stays balanced. Each angle gets its own inner push/pop.
        /// The separation shift goes to the second angle when the salient leg is right, and to the
        /// first when it is not.
        /// </summary>
        private void DrawBranchT2LShape(GeometryVerticalBranch branch)
        {
            if (!branch.BackToBackSeparation.HasValue) return;
            m_d3d.PushMatrix();
            try
            {
                m_d3d.PushMatrix();
                if (branch.AngleSalientLegToTheRight)
                {
                    m_d3d.RotateAboutZ(90);
                    m_d3d.Translate(0, -branch.AngleLegEccentricity, 0);
                }
                else
                {
                    m_d3d.RotateAboutZ(270);
                    m_d3d.Translate(branch.BackToBackSeparation.Value, -branch.AngleLegEccentricity, 0);
                }

                m_d3d.DrawAngle(branch.AngleLegA, branch.AngleLegB, branch.Section.T, branch.Section.k, branch.Length, AngleType.Member);
                m_d3d.PopMatrix();

                m_d3d.PushMatrix();
                if (branch.AngleSalientLegToTheRight)
                {
                    m_d3d.RotateAboutZ(90);
                    m_d3d.RotateAboutY(180);
                    m_d3d.Translate(branch.BackToBackSeparation.Value, -branch.AngleLegEccentricity, 0);
                }
                else
                {
                    m_d3d.RotateAboutZ(270);
                    m_d3d.RotateAboutY(180);
                    m_d3d.Translate(0, -branch.AngleLegEccentricity, 0);
                }
                m_d3d.DrawAngle(branch.AngleLegA, branch.AngleLegB, branch.Section.T, branch.Section.k, branch.Length, AngleType.Member);
                m_d3d.PopMatrix();
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Orientation follows branch.Rotation. For 0 and 180 the shift is half the section depth
        /// along X (negative, then positive), with a −90 or +90 turn about Z. For 90 and 270 the
        /// shift is a full depth along Y, and 270 adds a half turn. Any other value throws.
        /// </summary>
        private void DrawBranchTeeShape(GeometryVerticalBranch branch)
        {
            m_d3d.PushMatrix();
            try
            {
                switch (branch.Rotation)
                {
                    case BraceRotationAngle.Angle0:
                        m_d3d.Translate(-branch.Section.Depth / 2, 0, 0);
                        m_d3d.RotateAboutZ(-90);
                        m_d3d.DrawSectionT(branch.Section.d, branch.Section.bf, branch.Section.tw, branch.Section.tf, branch.Section.k, branch.Length, SectionType.Member);
                        break;
                    case BraceRotationAngle.Angle180:
                        m_d3d.Translate(branch.Section.Depth / 2, 0, 0);
                        m_d3d.RotateAboutZ(90);
                        m_d3d.DrawSectionT(branch.Section.d, branch.Section.bf, branch.Section.tw, branch.Section.tf, branch.Section.k, branch.Length, SectionType.Member);
                        break;
                    case BraceRotationAngle.Angle90:
                        m_d3d.Translate(0, -branch.Section.Depth, 0);
                        m_d3d.DrawSectionT(branch.Section.d, branch.Section.bf, branch.Section.tw, branch.Section.tf, branch.Section.k, branch.Length, SectionType.Member);
                        break;
                    case BraceRotationAngle.Angle270:
                        m_d3d.Translate(0, branch.Section.Depth, 0);
                        m_d3d.RotateAboutZ(180);
                        m_d3d.DrawSectionT(branch.Section.d, branch.Section.bf, branch.Section.tw, branch.Section.tf, branch.Section.k, branch.Length, SectionType.Member);
                        break;
                    default:
                        throw new ArgumentException();

                }
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }

        /// <summary>
        /// A branch bolted directly over the gusset uses the flange-cut variant with LengthOnGusset
        /// and is turned −90 about Y instead of +90. Both variants shift −Length/2 along the
        /// rotated X axis before drawing.
        /// </summary>
        private void DrawBranchIShape(GeometryVerticalBranch branch)
        {
            m_d3d.PushMatrix();
            try
            {
                if (branch.IsDirectlyBoltedOverGusset)
                {
                    m_d3d.RotateAboutZ(-90);
                    m_d3d.RotateAboutY(-90);
                    m_d3d.Translate(-branch.Length / 2.0, 0, 0);
                    m_d3d.DrawSectionIWithOneSideCutFlanges(branch.Section.d, branch.Section.bfTop, branch.Section.bfBot, branch.Section.tw, branch.Section.tfTop, branch.Section.tfBot, branch.Section.kTop, branch.Section.kBot, branch.Length, branch.LengthOnGusset);
                }
                else
                {
                    m_d3d.RotateAboutZ(-90);
                    m_d3d.RotateAboutY(90);
                    m_d3d.Translate(-branch.Length / 2.0, 0, 0);
                    m_d3d.DrawSectionI(branch.Section.d, branch.Section.bfTop, branch.Section.bfBot, branch.Section.tw, branch.Section.tfTop, branch.Section.tfBot, branch.Section.kTop, branch.Section.kBot, branch.Length);
                }
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }

        /// <summary>
        /// The first channel is always drawn. The second needs BackToBackSeparation, applied as an
        /// X shift after a 270 turn. The early return sits inside try, so finally still pops the
        /// outer matrix.
        /// </summary>
        private void DrawBranchI2CShape(GeometryVerticalBranch branch)
        {
            m_d3d.PushMatrix();
            try
            {
                m_d3d.PushMatrix();
                m_d3d.RotateAboutZ(90);
                m_d3d.Translate(0, -branch.Section.Depth / 2.0, 0);
                m_d3d.DrawSectionC(branch.Section.d, branch.Section.bf, branch.Section.tw, branch.Section.tf, branch.Section.k, branch.Length, SectionType.Member);
                m_d3d.PopMatrix();

                if (!branch.BackToBackSeparation.HasValue) return;
                m_d3d.PushMatrix();
                m_d3d.RotateAboutZ(270);
                m_d3d.Translate(branch.BackToBackSeparation.Value, -branch.Section.Depth / 2.0, 0);
                m_d3d.DrawSectionC(branch.Section.d, branch.Section.bf, branch.Section.tw, branch.Section.tf, branch.Section.k, branch.Length, SectionType.Member);
                m_d3d.PopMatrix();
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }

        /// <summary>
        /// A single channel, placed like the first channel of the I2C case and shifted −Depth/2
        /// along the rotated Y axis.
        /// </summary>
        private void DrawBranchCShape(GeometryVerticalBranch branch)
        {
            m_d3d.PushMatrix();
            try
            {
                m_d3d.RotateAboutZ(90);
                m_d3d.Translate(0, -branch.Section.Depth / 2.0, 0);
                m_d3d.DrawSectionC(branch.Section.d, branch.Section.bf, branch.Section.tw, branch.Section.tf, branch.Section.k, branch.Length, SectionType.Member);
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }

        /// <summary>
        /// A flattened round HSS is drawn with the branch's flattening length and its flattened
        /// width, length and thickness, after a quarter turn about Z and a −Length/2 shift along Z.
        /// An unflattened tube is drawn in place using InPlaneDepth.
        /// </summary>
        private void DrawBranchHSSCirc(GeometryVerticalBranch branch)
        {
            m_d3d.PushMatrix();
            try
            {
                if (branch.IsRoundFlattenedHSS)
                {
                    m_d3d.RotateAboutZ(90);
                    m_d3d.Translate(0, 0, -branch.Length / 2.0);
                    m_d3d.DrawSectionRoundHSSFlattened(branch.InPlaneDepth, branch.Section.T, branch.Length, branch.RoundHSSFlatteningLength, branch.RoundHSSFlattenedWidth, branch.RoundHSSFlattenedLength, branch.RoundHSSFlattenedThickness);
                }
                else
                {
                    m_d3d.DrawSectionHssC(branch.InPlaneDepth, branch.Section.T, branch.Length);
                }
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Uses the branch's InPlaneDepth and OutOfPlaneWidth rather than the section's a and b,
        /// after a quarter turn about Z.
        /// </summary>
        private void DrawBranchHSSRect(GeometryVerticalBranch branch)
        {
            m_d3d.PushMatrix();
            try
            {
                m_d3d.RotateAboutZ(90);
                m_d3d.DrawSectionHSSR(branch.InPlaneDepth, branch.OutOfPlaneWidth, branch.Section.T, branch.Length);
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }

        private void DrawBranchRoundBar(GeometryVerticalBranch branch)
        {
            m_d3d.PushMatrix();
            try
            {
                m_d3d.DrawSectionRoundBar(branch.InPlaneDepth, branch.Length);
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Positions one branch. It shifts to GussetWpy on X, rotates about Y by the total slope
        /// angle, then moves HorizontalEccentricity on Y and TotalSetback plus half the length on
        /// Z. The shape routines therefore start from a frame midway along the branch. An unlisted
        /// shape throws ArgumentException, and finally still pops.
        /// </summary>
        private void DrawBranchShape(GeometryVerticalBranch branch, double totalSlopeAngle)
        {
            m_d3d.PushMatrix();
            try
            {
                m_d3d.Translate(branch.GussetWpy, 0, 0);
                m_d3d.RotateAboutY(totalSlopeAngle);
                m_d3d.Translate(0, branch.HorizontalEccentricity, branch.TotalSetback);
                m_d3d.Translate(0, 0, branch.Length / 2.0);
                switch (branch.Section.Shape)
                {
                    case SectionShapes.L:
                        DrawBranchAngleShape(branch);
                        break;
                    case SectionShapes.T:
                        DrawBranchTeeShape(branch);
                        break;
                    case SectionShapes.T2L:
                        DrawBranchT2LShape(branch);
                        break;
                    case SectionShapes.I:
                        DrawBranchIShape(branch);
                        break;
                    case SectionShapes.I2C:
                        DrawBranchI2CShape(branch);
                        break;
                    case SectionShapes.C:
                        DrawBranchCShape(branch);
                        break;
                    case SectionShapes.HSS_CIRC:
                        DrawBranchHSSCirc(branch);
                        break;
                    case SectionShapes.HSS_RECT:
                        DrawBranchHSSRect(branch);
                        break;
                    case SectionShapes.ROUND_BAR:
                        DrawBranchRoundBar(branch);
                        break;
                    default:
                        throw new ArgumentException();
                }
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }
        #endregion

        #region Public_methods

        public VerticalBranchesDraw3D(Id3d d3d)
        {
            m_d3d = d3d;
        }

        /// <summary>
        /// Must be called before Draw3D. A repeated totalSlopeAngle makes Dictionary.Add throw, and
        /// that branch is not stored.
        /// </summary>
        public void AddBranch(GeometryVerticalBranch branchData, double totalSlopeAngle)
        {
            m_branches.Add(totalSlopeAngle, branchData);
        }
        /// <summary>
        /// Each branch is drawn inside its own push/pop in DrawBranchShape, so no branch inherits
        /// another's transforms. An exception from one shape stops the loop, and finally restores
        /// the caller's matrix.
        /// </summary>
        public void Draw3D()
        {
            m_d3d.PushMatrix();
            try
            {
                foreach (var item in m_branches)
                    DrawBranchShape(item.Value, item.Key);
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }
        #endregion
    }
}
