/*
 * Draws vertical truss branches in a lateral DXF view, each at its own slope above a gusset
 * working point. Callers register branches with AddBranch, keyed by their total slope angle, and
 * then call DrawLateralView. For each branch, DrawLateralView lifts the frame to the gusset
 * work-point height, rotates it to the slope, draws a dashed axis and the member outline offset by
 * the total setback, and can add a section/material leader and a setback dimension. Every drawing
 * step pushes and pops the writer state, so one branch's transforms don't carry over to the next.
 */
using System;

using Bentley.Structural.Units;
using DxfDrawing;
using General.Core.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.LanguageStrings;
using System.Collections.Generic;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using System.Linq;

namespace SteelFrameConnectionElements.Drawing.Members
{
    public class DxfVerticalBranches
    {
        private IDxf m_dxf;
        private TOnDxfVariable m_onDxfVariable;

        private void LeaderSectionMaterialVariables(MathExtensions.XYZ.xyz StartPos, Int32[] Location, Int32[] VarsName)
        {
            m_dxf.PushAttrib();
            m_dxf.FontWeights(FontWeights.Bold);
            m_dxf.FontStyle(FontStyles.Italic);
            m_dxf.cdxfVariables(StartPos, m_onDxfVariable, Location, VarsName);
            m_dxf.PopAttrib();
        }

        /// <summary>
        /// Maps a branch position to a location code. The code is used both as an offset added to
        /// the leader command ID and as the location entry for both leader variables; for example,
        /// UpperRight gives 5 and a command ID of 9. Any other position throws.
        /// </summary>
        private int GetCalculatedLocation(TrussBranchPosition position)
        {
            switch (position)
            {
                case TrussBranchPosition.UpperRight: return 5;
                case TrussBranchPosition.Upper: return 6;
                case TrussBranchPosition.UpperLeft: return 7;
                case TrussBranchPosition.LowerLeft: return 9;
                case TrussBranchPosition.Lower: return 8;
                case TrussBranchPosition.LowerRight: return 10;
                default: throw new ArgumentException();
            }

        }
        /// <summary>
        /// Upper positions place the leader's second offset on the positive side and lower
        /// positions on the negative side.
        /// </summary>
        private double GetSectionMaterialLeaderPositionFactor(TrussBranchPosition position)
        {
            switch (position)
            {
                case TrussBranchPosition.UpperRight:
                case TrussBranchPosition.Upper:
                case TrussBranchPosition.UpperLeft:
                    return 1.0;
                case TrussBranchPosition.LowerLeft:
                case TrussBranchPosition.Lower:
                case TrussBranchPosition.LowerRight:
                    return -1.0;
                default: throw new ArgumentException();
            }

        }
        private void DrawLocalAxis(double branchDistanceToWP, double length)
        {
            m_dxf.PushAttrib();
            m_dxf.GroupLayer(LanguageDXF.DxfLayerReferenceLines);
            m_dxf.Layer(LanguageDXF.DxfLayerAxes);
            m_dxf.Color(dxfConnectionConstants.DXF_COLOR_REFERENCE_LINES);
            m_dxf.LineStyle(LineStyles.Dashed);
            m_dxf.Begin(EElement.Lines);
            m_dxf.Vertex(0.0, 0.0);
            // The axis starts at the gusset work point and runs past the member end by a quarter
            // of its length; for example, a setback of 2 and a length of 10 give 14.5.
            m_dxf.Vertex(branchDistanceToWP + 1.25 * length, 0.0);
            m_dxf.End();
            m_dxf.PopAttrib();
        }
        /// <summary>
        /// Maps the four quarter-turn rotations to the codes 0 to 3 that dxfMemberLFlange takes;
        /// any other value throws.
        /// </summary>
        private int GetAngleRotationForDrawing(BraceRotationAngle rotation)
        {
            switch (rotation)
            {
                case BraceRotationAngle.Angle0: return 0;
                case BraceRotationAngle.Angle90: return 1;
                case BraceRotationAngle.Angle180: return 2;
                case BraceRotationAngle.Angle270: return 3;
                default: throw new ArgumentException();
            }
        }
        /// <summary>
        /// Only 0 and 180 degrees have tee codes. DrawBraceTeeShape calls this only for those two
        /// rotations, so it does not throw from there.
        /// </summary>
        private int GetTeeRotationForDrawing(BraceRotationAngle rotation)
        {
            switch (rotation)
            {
                case BraceRotationAngle.Angle0: return 0;
                case BraceRotationAngle.Angle180: return 2;
                default: throw new ArgumentException();
            }
        }
        private void DrawBranchAngleShape(Drawing.Geometry.GeometryVerticalBranch branch)
        {
            m_dxf.PushAll();
            try
            {
                m_dxf.dxfMemberLFlange(
                    branch.Length,
                    branch.AngleLegA,
                    branch.Section.T,
                    false,
                    GetAngleRotationForDrawing(branch.Rotation),
                    false,
                    false);
            }
            finally
            {
                m_dxf.PopAll();
            }

        }
        /// <summary>
        /// Draws a single mirrored angle with the fourth argument set to true, unlike the plain
        /// angle shape, rather than drawing two separate angles.
        /// </summary>
        private void DrawBraceT2LShape(Drawing.Geometry.GeometryVerticalBranch branch)
        {
            m_dxf.PushAll();
            try
            {
                m_dxf.FlipVertical();
                m_dxf.dxfMemberLFlange(
                    branch.Length,
                    branch.AngleLegA,
                    branch.Section.T,
                    true,
                    GetAngleRotationForDrawing(branch.Rotation),
                    false,
                    false);
            }
            finally
            {
                m_dxf.PopAll();
            }

        }
        /// <summary>
        /// I, C and double-C branches all share one flange outline built from the in-plane depth
        /// and the flange thickness.
        /// </summary>
        private void DrawBraceI_C_I2C_Shape(Drawing.Geometry.GeometryVerticalBranch branch)
        {
            m_dxf.PushAll();
            try
            {
                m_dxf.dxfMemberIFlange(
                    branch.Length,
                    branch.InPlaneDepth,
                    branch.Section.tf);
            }
            finally
            {
                m_dxf.PopAll();
            }
        }
        private void DrawBranchHSSRect(Drawing.Geometry.GeometryVerticalBranch branch)
        {
            m_dxf.PushAll();
            try
            {
                m_dxf.dxfMemberHSSRectangular(
                    branch.Length,
                    branch.InPlaneDepth,
                    branch.Section.T);
            }
            finally
            {
                m_dxf.PopAll();
            }
        }
        private void DrawBranchHSSCirc(Drawing.Geometry.GeometryVerticalBranch branch)
        {
            m_dxf.PushAll();
            try
            {
                // Flattened round HSS ends take the extra flattened width and length and the
                // flattening length; otherwise a plain circular tube is drawn.
                if (branch.IsRoundFlattenedHSS)
                {
                    m_dxf.dxfMemberHSSCircularFlattened(
                        branch.Length,
                        branch.InPlaneDepth,
                        branch.Section.T,
                        branch.RoundHSSFlattenedWidth,
                        branch.RoundHSSFlattenedLength,
                        branch.RoundHSSFlatteningLength);
                }
                else
                {
                    m_dxf.dxfMemberHSSCircular(
                        branch.Length,
                        branch.InPlaneDepth,
                        branch.Section.T);
                }
            }
            finally
            {
                m_dxf.PopAll();
            }

        }

        private void DrawBranchRoundBar(Drawing.Geometry.GeometryVerticalBranch branch)
        {
            m_dxf.PushAll();
            try
            {
                m_dxf.dxfMemberRoundBar(
                    branch.Length,
                    branch.InPlaneDepth);
            }
            finally
            {
                m_dxf.PopAll();
            }
        }
        private void DrawBraceTeeShape(Drawing.Geometry.GeometryVerticalBranch branch)
        {
            m_dxf.PushAll();
            try
            {
                // At 0 or 180 degrees the tee is seen on its flange; at 90 or 270 degrees it is
                // seen on its web, with the web flipped only at 90.
                switch (branch.Rotation)
                {
                    case BraceRotationAngle.Angle0:
                    case BraceRotationAngle.Angle180:
                        {
                            m_dxf.dxfMemberTFlange(
                                branch.Length,
                                branch.InPlaneDepth,
                                branch.Section.tf,
                                GetTeeRotationForDrawing(branch.Rotation),
                                false,
                                false);
                            break;
                        }
                    case BraceRotationAngle.Angle90:
                    case BraceRotationAngle.Angle270:
                        {
                            m_dxf.dxfMemberTWeb(
                                branch.Length,
                                branch.Section.bf,
                                branch.Section.tw,
                                false,
                                branch.Rotation == BraceRotationAngle.Angle90,
                                false,
                                false);
                            break;
                        }
                    default: throw new ArgumentException();
                }
            }
            finally
            {
                m_dxf.PopAll();
            }

        }


        /// <summary>
        /// The order of steps matters: the lift and rotation place the axis at the work point, and
        /// the setback translation comes after the axis so that only the member outline is offset
        /// along the slope.
        /// </summary>
        private void DrawBranchShape(Drawing.Geometry.GeometryVerticalBranch branchData, double totalSlopeAngle)
        {
            m_dxf.PushAll();
            try
            {

                m_dxf.Translate(0.0, branchData.GussetWpy);
                m_dxf.Rotate(totalSlopeAngle);

                DrawLocalAxis(branchData.TotalSetback, branchData.Length);

                m_dxf.Translate(branchData.TotalSetback, 0.0);
                switch (branchData.Section.Shape)
                {
                    case SectionShapes.L: { DrawBranchAngleShape(branchData); break; }
                    case SectionShapes.T: { DrawBraceTeeShape(branchData); break; }
                    case SectionShapes.T2L: { DrawBraceT2LShape(branchData); break; }
                    case SectionShapes.I:
                    case SectionShapes.C:
                    case SectionShapes.I2C: { DrawBraceI_C_I2C_Shape(branchData); break; }
                    case SectionShapes.HSS_CIRC: { DrawBranchHSSCirc(branchData); break; }
                    case SectionShapes.HSS_RECT: { DrawBranchHSSRect(branchData); break; }
                    case SectionShapes.ROUND_BAR: { DrawBranchRoundBar(branchData); break; }
                    // Any section shape without an outline routine here throws.
                    default: throw new ArgumentException();
                }
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        /// <summary>
        /// Forms a leader command ID by adding the location code to a base ID.
        /// </summary>
        private int GetCompleteCommandID(int Id, int location) => Id + location;
        private void DrawBranchSectionMaterialDescription(
            Drawing.Geometry.GeometryVerticalBranch branchData, double totalSlopeAngle)
        {
            m_dxf.PushAll();
            try
            {

                // The leader is not drawn in a rotated frame; its end point is computed directly
                // from the slope angle below.
                m_dxf.Translate(0.0, branchData.GussetWpy);
                m_dxf.ConnectorDimension();

                // The leader points at the far end of the member; for example, length 10 and
                // setback 2 at 30 degrees give about (10.39, 6).
                var lengthTotal = branchData.Length + branchData.TotalSetback;
                var leaderPositionFactor = GetSectionMaterialLeaderPositionFactor(branchData.Position);
                var calculatedLocation = GetCalculatedLocation(branchData.Position);
                m_dxf.cdxfLeaderHyphen(
                    GetCompleteCommandID(4, calculatedLocation),
                    new MathExtensions.XYZ.xyz(
                        lengthTotal * MathExtensions.MathEx.CosDeg(totalSlopeAngle),
                        lengthTotal * MathExtensions.MathEx.SinDeg(totalSlopeAngle)),
                    Math.Max(branchData.InPlaneDepth / 2, 3.0 * GlobalUnitSystem.Length.In),
                    leaderPositionFactor * Math.Max(branchData.InPlaneDepth / 2, 3.0 * GlobalUnitSystem.Length.In),
                    m_onDxfVariable,
                    new Int32[] { calculatedLocation, calculatedLocation },
                    new Int32[] { 15, 16 });


            }
            finally
            {
                m_dxf.PopAll();
            }
        }


        private void DrawDimension(double size, MathExtensions.XYZ.xyz m_pointA, MathExtensions.XYZ.xyz m_pointB)
        {
            m_dxf.DimStyle(EDimStyles.TextNormal);
            m_dxf.DimSize(size);
            m_dxf.Color(dxfConnectionConstants.DXF_COLOR_DIMS);
            // End is called in finally, so an element opened with Begin is closed even if adding a
            // vertex throws.
            m_dxf.Begin(EElement.Dim);
            try
            {
                m_dxf.Vertex(m_pointA.x, m_pointA.y);
                m_dxf.Vertex(m_pointB.x, m_pointB.y);
            }
            finally
            {
                m_dxf.End();
            }
        }
        private void DrawBranchTotalSetbackDimension(
            Drawing.Geometry.GeometryVerticalBranch branchData, double totalSlopeAngle)
        {
            m_dxf.PushAll();
            try
            {
                m_dxf.Translate(0.0, branchData.GussetWpy);
                m_dxf.Rotate(totalSlopeAngle);

                var pointA = new MathExtensions.XYZ.xyz(0.0, 0.0);
                var pointB = new MathExtensions.XYZ.xyz(branchData.TotalSetback, 0.0);
                // The dimension size is a tenth of the in-plane depth with a 2 in minimum; for
                // example, depth 30 in gives 3 in.
                var size = Math.Max(0.1 * branchData.InPlaneDepth, 2.0 * GlobalUnitSystem.Length.In);
                DrawDimension(size, pointA, pointB);

            }
            finally
            {
                m_dxf.PopAll();

            }
        }
        /// <summary>
        /// Keyed by total slope angle, so two branches with the same angle cannot both be
        /// registered.
        /// </summary>
        private Dictionary<double, Drawing.Geometry.GeometryVerticalBranch> m_branches = new Dictionary<double, Drawing.Geometry.GeometryVerticalBranch>();
        public DxfVerticalBranches(IDxf dxf, TOnDxfVariable onDXFVariable)
        {
            m_dxf = dxf;
            this.m_onDxfVariable = onDXFVariable;
        }
        public void AddBranch(Geometry.GeometryVerticalBranch branchData, double totalSlopeAngle)
        {
            // A second branch with an equal slope angle throws, because Dictionary.Add rejects
            // duplicate keys.
            m_branches.Add(totalSlopeAngle, branchData);
        }
        public void DrawLateralView(ViewType viewType, bool includeDimensions, int location)
        {
            m_dxf.PushAll();
            try
            {
                m_dxf.GroupLayer(LanguageDXF.DxfLayerGeometry);
                m_dxf.Layer(LanguageDXF.DxfLayerMembers);
                m_dxf.MemberGeometry();
                foreach (var branch in m_branches)
                {
                    DrawBranchShape(branch.Value, branch.Key);
                    // The leader and setback dimension are drawn only when includeDimensions is
                    // false.
                    if (includeDimensions == false)
                    {
                        DrawBranchSectionMaterialDescription(branch.Value, branch.Key);
                        DrawBranchTotalSetbackDimension(branch.Value, branch.Key);
                    }
                }
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        public void DrawLateralView(ViewType viewType)
        {
            // Passing false means this overload always draws the leader and setback dimension for
            // each branch.
            DrawLateralView(viewType, false, 0);
        }
    }
}
