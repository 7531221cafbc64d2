/*
 * Computes gusset plate outlines and draws a truss joint's chord, branches, gussets and connectors
 * in 3D. The outline methods work in the joint plane, with the chord faces at y = ±d/2, where d is
 * the chord's in-plane depth. The upper plate sits above +d/2 and the lower plate below −d/2. Each
 * outline method returns an xyz array whose length (4, 5 or 6) depends on which branches exist.
 * The draw methods wrap their transforms in PushMatrix/PopMatrix inside try/finally, so each one
 * leaves the shared Id3d matrix stack as it found it. Per-branch connector methods collect
 * connectors into a drawer and then draw once.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Drawing._3D;
using MathExtensions;
using MathExtensions.XYZ;
using static MathExtensions.MathEx;
using static MathExtensions.MathEx;

namespace ConnectionDesignFramework.Joint
{
    public partial class TrussGussetBranchesJoint
    {
        /// <summary>
        /// Builds the manual upper gusset outline from the plate's horizontal and vertical lengths.
        /// With a diagonal cut, each upper side branch present clips its side of the plate through
        /// CalculateManualGeometryDiagonalVertexes; a missing side keeps a square corner. Vertices
        /// start at the right end on the chord top face and run up, across and back down to the
        /// left end.
        /// </summary>
        private void CalculateManualGeometryUpperGussetCoordinates(out xyz[] coordinates)
        {
            // Half of this depth is the y of the chord top face, where the plate's bottom edge
            // sits.
            double d = Chord().InPlaneDepth;

            // The rectangular fallback is used when the diagonal cut is off, and also when it is
            // on but neither upper side branch exists.
            if (ConsiderDiagonalCutForGusset)
            {
                if (HasUpperRightBranch && HasUpperLeftBranch)
                {
                    // Both sides are cut, giving six vertices: [0] right base, [1]-[2] right
                    // diagonal, [3]-[4] left diagonal, [5] left base.
                    coordinates = new xyz[6];

                    // With length 600, displacement 0 and d = 300, this gives [0] = (300, 150) and
                    // [5] = (-300, 150).
                    coordinates[0] = new xyz(UpperGussetPlateHorizontalLength/2 - GussetCenterHorizontalDisplacement, d/2);
                    coordinates[5] = new xyz(-UpperGussetPlateHorizontalLength / 2 + GussetCenterHorizontalDisplacement, d / 2);

                    // This is the top point above the plate centre, at x equal to the
                    // displacement. With the numbers above and a vertical length of 250, it is (0,
                    // 400); it bounds the diagonal vertices and supplies the y of any square
                    // corner.
                    double upperMidX = GussetCenterHorizontalDisplacement;
                    double upperMidY = coordinates[0].y + UpperGussetPlateVerticalLength;
                    var upperChordMidAxisCoordinates = new xyz(upperMidX, upperMidY);

                    // The true flag selects the upper-plate case. The code places the first output
                    // beside the corner passed in and the second toward the top mid point.
                    CalculateManualGeometryDiagonalVertexes(coordinates[0], upperChordMidAxisCoordinates, GetUpperRightBranchGussetAxisIntersection(),
                        GetUpperRightBranchTotalSlopeAngle(), true, out var v1, out var v2);

                    coordinates[1] = v1;
                    coordinates[2] = v2;

                    // For the left side the corner is [5], so the outputs are stored in reverse
                    // order ([4] then [3]) to keep the outline's direction unbroken.
                    CalculateManualGeometryDiagonalVertexes(coordinates[5], upperChordMidAxisCoordinates, GetUpperLeftBranchGussetAxisIntersection(),
                        GetUpperLeftBranchTotalSlopeAngle(), true, out var v5, out var v4);

                    coordinates[3] = v4;
                    coordinates[4] = v5;
                }
                else if (HasUpperRightBranch && !HasUpperLeftBranch)
                {
                    // Only the right side is cut, so the left top corner becomes a plain right
                    // angle and the outline has five vertices.
                    coordinates = new xyz[5];

                    coordinates[0] = new xyz(UpperGussetPlateHorizontalLength / 2 - GussetCenterHorizontalDisplacement, d / 2);
                    coordinates[4] = new xyz(-UpperGussetPlateHorizontalLength / 2 + GussetCenterHorizontalDisplacement, d / 2);

                    double upperMidX = GussetCenterHorizontalDisplacement;
                    double upperMidY = coordinates[0].y + UpperGussetPlateVerticalLength;
                    var upperChordMidAxisCoordinates = new xyz(upperMidX, upperMidY);

                    CalculateManualGeometryDiagonalVertexes(coordinates[0], upperChordMidAxisCoordinates, GetUpperRightBranchGussetAxisIntersection(),
                        GetUpperRightBranchTotalSlopeAngle(), true, out var v1, out var v2);

                    coordinates[1] = v1;
                    coordinates[2] = v2;
                    // The square corner sits straight above the left base at the top y.
                    coordinates[3] = new xyz(coordinates[4].x, upperChordMidAxisCoordinates.y);
                }
                else if (!HasUpperRightBranch && HasUpperLeftBranch)
                {
                    coordinates = new xyz[5];

                    coordinates[0] = new xyz(UpperGussetPlateHorizontalLength / 2 - GussetCenterHorizontalDisplacement, d / 2);
                    coordinates[4] = new xyz(-UpperGussetPlateHorizontalLength / 2 + GussetCenterHorizontalDisplacement, d / 2);

                    double upperMidX = GussetCenterHorizontalDisplacement;
                    double upperMidY = coordinates[0].y + UpperGussetPlateVerticalLength;
                    var upperChordMidAxisCoordinates = new xyz(upperMidX, upperMidY);

                    // Only the left side is cut. The diagonal pair goes into [3] and [2], and [1]
                    // becomes the square corner above the right base.
                    CalculateManualGeometryDiagonalVertexes(coordinates[4], upperChordMidAxisCoordinates, GetUpperLeftBranchGussetAxisIntersection(),
                        GetUpperLeftBranchTotalSlopeAngle(), true, out var v5, out var v4);

                    coordinates[2] = v4;
                    coordinates[3] = v5;
                    coordinates[1] = new xyz(coordinates[0].x, upperChordMidAxisCoordinates.y);
                }
                else
                {
                    // The diagonal cut is requested but there is no upper side branch to clip
                    // against, so the result is a rectangle.
                    CalculateManualUpperGussetRectangularCoordinates(out coordinates);
                }
                
            }
            else
            {
                CalculateManualUpperGussetRectangularCoordinates(out coordinates);
            } 
        }

        /// <summary>
        /// Sizes the lower gusset from the branches that meet it rather than from fixed plate
        /// lengths. Each side branch is given an inside and an outside edge point, offset from its
        /// axis intersection by half-width plus a plate margin. Those points are joined to the
        /// chord bottom face (y = -d/2) and, when the lower branch exists, to a common bottom line.
        /// </summary>
        private void CalculateAutomaticGeometryLowerGussetCoordinates(out xyz[] coordinates)
        {
            double d = Chord().InPlaneDepth;
            // When a side has no branch, its vertical edge is placed at 1.25 times the lower
            // branch's connected width from x = 0.
            const double nD = 1.25;

            // These stay zero for a missing side and are only read by the cases where that side
            // exists.
            double rightHalfWidthInside = 0.0;
            double rightHalfWidthOutside = 0.0;
            double leftHalfWidthInside = 0.0;
            double leftHalfWidthOutside = 0.0;

            if (HasLowerRightBranch)
            {
                // The inside width adds the L2 margin and the outside width adds L1; the left
                // branch below follows the same rule.
                rightHalfWidthInside = GetLowerRightBranchHalfWidthInsideGusset() + LowerRightBranchGussetPlateL2;
                rightHalfWidthOutside = GetLowerRightBranchHalfWidthOutsideGusset() + LowerRightBranchGussetPlateL1;
            }

            if (HasLowerLeftBranch)
            {
                leftHalfWidthInside = GetLowerLeftBranchHalfWidthInsideGusset() + LowerLeftBranchGussetPlateL2;
                leftHalfWidthOutside = GetLowerLeftBranchHalfWidthOutsideGusset() + LowerLeftBranchGussetPlateL1;
            }

            // All three lower branches exist. The outline walks from the left chord face down the
            // left inside edge, across a flat bottom, and up the right side.
            if (HasLowerRightBranch && HasLowerLeftBranch && HasLowerBranch)
            {
                var p3 = GetLowerRightBranchGussetAxisIntersection();
                var p2 = GetLowerLeftBranchGussetAxisIntersection();
                var p1 = GetLowerBranchGussetAxisIntersection();

                coordinates = new xyz[6];

                // Each value is the y of a side branch's outside edge point, found by dropping its
                // axis intersection by the outside width times the cosine of the slope angle.
                double c3y = p3.y - rightHalfWidthOutside * CosDeg(LowerRightBranchSimpleSlopeAngle);
                double c2y = p2.y - leftHalfWidthOutside * CosDeg(LowerLeftBranchSimpleSlopeAngle);

                // The flat bottom is the lowest of the two outside edge points and the lower
                // branch intersection, so no part is left outside the plate.
                double cminy = Math.Min(Math.Min(c3y, c2y), p1.y);
                // Each outside point is moved down to the bottom line. Its x is shifted by the
                // drop times the tangent of the slope; a side already at the lowest y gets zero
                // shift.
                double cx31 = Math.Abs(cminy - c3y) * TanDeg(LowerRightBranchSimpleSlopeAngle);
                double cx21 = Math.Abs(cminy - c2y) * TanDeg(LowerLeftBranchSimpleSlopeAngle);

                // With p3 = (100, -200), a 30 degree slope and an outside width of 50, c3y is
                // -243.3. If cminy is -260, then cx31 = 16.7 × 0.577 = 9.6, and this vertex is
                // (100 − 25 − 9.6, −260) = (65.4, −260).
                coordinates[3] = new xyz(p3.x - rightHalfWidthOutside * SinDeg(LowerRightBranchSimpleSlopeAngle) - cx31, cminy);
                coordinates[2] = new xyz(p2.x + leftHalfWidthOutside * SinDeg(LowerLeftBranchSimpleSlopeAngle) + cx21, cminy);

                // Inside edge points are offset the opposite way, upward and toward the outer ends
                // of the plate, by the inside widths.
                coordinates[4] = new xyz(p3.x + rightHalfWidthInside * SinDeg(LowerRightBranchSimpleSlopeAngle), p3.y + rightHalfWidthInside * CosDeg(LowerRightBranchSimpleSlopeAngle));
                coordinates[1] = new xyz(p2.x - leftHalfWidthInside * SinDeg(LowerLeftBranchSimpleSlopeAngle), p2.y + leftHalfWidthInside * CosDeg(LowerLeftBranchSimpleSlopeAngle));

                // These vertices drop straight from the inside points to the chord bottom face,
                // closing the outline against the chord.
                coordinates[0] = new xyz(coordinates[1].x, -d/2);
                coordinates[5] = new xyz(coordinates[4].x, -d/2);
            }

            else if (HasLowerRightBranch && HasLowerLeftBranch && !HasLowerBranch)
            {
                // Without the lower branch there is no common bottom line. The two outside edge
                // points are joined directly, each at its own y, without extension.
                var p3 = GetLowerRightBranchGussetAxisIntersection();
                var p2 = GetLowerLeftBranchGussetAxisIntersection();

                coordinates = new xyz[6];

                coordinates[1] = new xyz(p2.x - leftHalfWidthInside * SinDeg(LowerLeftBranchSimpleSlopeAngle), p2.y + leftHalfWidthInside * CosDeg(LowerLeftBranchSimpleSlopeAngle));
                coordinates[0] = new xyz(coordinates[1].x, -d / 2);

                coordinates[4] = new xyz(p3.x + rightHalfWidthInside * SinDeg(LowerRightBranchSimpleSlopeAngle), p3.y + rightHalfWidthInside * CosDeg(LowerRightBranchSimpleSlopeAngle));
                coordinates[2] = new xyz(p2.x + leftHalfWidthOutside * SinDeg(LowerLeftBranchSimpleSlopeAngle), p2.y - leftHalfWidthOutside * CosDeg(LowerLeftBranchSimpleSlopeAngle));
                coordinates[3] = new xyz(p3.x - rightHalfWidthOutside * SinDeg(LowerRightBranchSimpleSlopeAngle), p3.y - rightHalfWidthOutside * CosDeg(LowerRightBranchSimpleSlopeAngle));

                coordinates[5] = new xyz(coordinates[4].x, -d / 2);
            }

            else if (HasLowerRightBranch && !HasLowerLeftBranch && !HasLowerBranch)
            {
                // Only the lower right branch exists, giving a four-vertex outline: chord face,
                // outside point, inside point, chord face.
                var p3 = GetLowerRightBranchGussetAxisIntersection();

                coordinates = new xyz[4];

                coordinates[2] = new xyz(p3.x + rightHalfWidthInside * SinDeg(LowerRightBranchSimpleSlopeAngle), p3.y + rightHalfWidthInside * CosDeg(LowerRightBranchSimpleSlopeAngle));
                coordinates[3] = new xyz(coordinates[2].x, -d/2);

                coordinates[1] = new xyz(p3.x - rightHalfWidthOutside * SinDeg(LowerRightBranchSimpleSlopeAngle), p3.y - rightHalfWidthOutside * CosDeg(LowerRightBranchSimpleSlopeAngle));
                // The span uses the half-depth minus LowerGussetWorkingPointY divided by the slope
                // tangent. With [3].x = 80, d = 300, working point y = −50 and 45 degrees, this
                // gives |80 − 200| = 120.
                var c1x1 = Math.Abs(coordinates[3].x - (0.5*d - LowerGussetWorkingPointY)/TanDeg(LowerRightBranchSimpleSlopeAngle));

                // The left base is placed twice that span left of the right base; in the example
                // above it is 80 − 240 = −160.
                coordinates[0] = new xyz(coordinates[3].x - 2 * (c1x1), -d / 2);
                
            }

            else if (!HasLowerRightBranch && HasLowerLeftBranch && !HasLowerBranch)
            {
                // This is the mirror of the right-only case. The span is measured from the left
                // base and added to the right, giving the right base at [0].x + 2·c1x3.
                var p2 = GetLowerLeftBranchGussetAxisIntersection();

                coordinates = new xyz[4];

                coordinates[1] = new xyz(p2.x - leftHalfWidthInside * SinDeg(LowerLeftBranchSimpleSlopeAngle), p2.y + leftHalfWidthInside * CosDeg(LowerLeftBranchSimpleSlopeAngle));
                coordinates[0] = new xyz(coordinates[1].x, -d / 2);

                coordinates[2] = new xyz(p2.x + leftHalfWidthOutside * SinDeg(LowerLeftBranchSimpleSlopeAngle), p2.y - leftHalfWidthOutside * CosDeg(LowerLeftBranchSimpleSlopeAngle));
                var c1x3 = Math.Abs(coordinates[0].x + (0.5 * d - LowerGussetWorkingPointY) / TanDeg(LowerLeftBranchSimpleSlopeAngle));

                coordinates[3] = new xyz(coordinates[0].x + 2 * (c1x3), -d / 2);
            }

            else if (HasLowerRightBranch && !HasLowerLeftBranch && HasLowerBranch)
            {
                // With a single side branch plus the lower branch, the missing left side becomes a
                // vertical edge at −1.25 times the lower branch's connected width.
                var worstCaseWidth = GetLowerBranchFullWidthConnectedOverGusset();
                var p3 = GetLowerRightBranchGussetAxisIntersection();
                var p1 = GetLowerBranchGussetAxisIntersection();

                var c3y = p3.y - rightHalfWidthOutside * CosDeg(LowerRightBranchSimpleSlopeAngle);
                var c1y = p1.y;

                // The bottom line is the lower of the right outside point and the lower branch
                // intersection, and the outside point is moved down to it as in the three-branch
                // case.
                var cmin = Math.Min(c3y, c1y);
                var cx31 = Math.Abs(cmin - c3y) * TanDeg(LowerRightBranchSimpleSlopeAngle);

                coordinates = new xyz[5];
                coordinates[2] = new xyz(p3.x - rightHalfWidthOutside * SinDeg(LowerRightBranchSimpleSlopeAngle) - cx31, cmin);
                coordinates[3] = new xyz(p3.x + rightHalfWidthInside * SinDeg(LowerRightBranchSimpleSlopeAngle), p3.y + rightHalfWidthInside * CosDeg(LowerRightBranchSimpleSlopeAngle));
                coordinates[4] = new xyz(coordinates[3].x, -d/2);
                // A connected width of 200 puts this vertical edge at x = −250, running from the
                // chord face down to the bottom line.
                coordinates[0] = new xyz(-nD * worstCaseWidth, -d/2);
                coordinates[1] = new xyz(-nD * worstCaseWidth, coordinates[2].y);
            }

            else if (!HasLowerRightBranch && HasLowerLeftBranch && HasLowerBranch)
            {
                // This mirrors the previous case, with the vertical edge on the right at +1.25
                // times the connected width.
                var worstCaseWidth = GetLowerBranchFullWidthConnectedOverGusset();
                var p2 = GetLowerLeftBranchGussetAxisIntersection();
                var p1 = GetLowerBranchGussetAxisIntersection();

                var c2y = p2.y - leftHalfWidthOutside * CosDeg(LowerLeftBranchSimpleSlopeAngle);
                var c1y = p1.y;

                var cmin = Math.Min(c2y, c1y);
                var cx21 = Math.Abs(cmin - c2y) * TanDeg(LowerLeftBranchSimpleSlopeAngle);

                coordinates = new xyz[5];
                coordinates[2] = new xyz(p2.x + leftHalfWidthOutside * SinDeg(LowerLeftBranchSimpleSlopeAngle) + cx21, cmin);
                coordinates[1] = new xyz(p2.x - leftHalfWidthInside * SinDeg(LowerLeftBranchSimpleSlopeAngle), p2.y + leftHalfWidthInside * CosDeg(LowerLeftBranchSimpleSlopeAngle));
                coordinates[0] = new xyz(coordinates[1].x, -d / 2);
                coordinates[3] = new xyz(nD * worstCaseWidth, coordinates[2].y);
                coordinates[4] = new xyz(nD * worstCaseWidth, -d / 2);
            }

            else
            {
                // This case is reached when neither lower side branch exists, whether or not the
                // lower branch does. The result is a rectangle ±1.25 times the connected width,
                // from the chord face down to the lower branch intersection's y.
                var worstCaseWidth = GetLowerBranchFullWidthConnectedOverGusset();
                var p1 = GetLowerBranchGussetAxisIntersection();

                coordinates = new xyz[4];
                coordinates[0] = new xyz(-nD * worstCaseWidth, -d / 2);
                coordinates[1] = new xyz(-nD * worstCaseWidth, p1.y);
                coordinates[2] = new xyz(nD * worstCaseWidth, p1.y);
                coordinates[3] = new xyz(nD * worstCaseWidth, -d / 2);
            }
        }

        /// <summary>
        /// This is the manual lower outline, the mirror of the upper one below the chord bottom
        /// face. The base vertices are at y = −d/2, the bottom point is the vertical length further
        /// down, and the false flag selects the lower case. Vertices start at the left base and run
        /// down, across and back up to the right base.
        /// </summary>
        private void CalculateManualGeometryLowerGussetCoordinates(out xyz[] coordinates)
        {
            double d = Chord().InPlaneDepth;
            
            if (ConsiderDiagonalCutForGusset)
            {
                if (HasLowerRightBranch && HasLowerLeftBranch)
                {
                    coordinates = new xyz[6];

                    // On the lower plate [0] is the left end and [5] the right end, which is the
                    // reverse of the upper plate.
                    coordinates[0] = new xyz(-LowerGussetPlateHorizontalLength / 2 + GussetCenterHorizontalDisplacement, - d / 2);
                    coordinates[5] = new xyz(LowerGussetPlateHorizontalLength / 2 - GussetCenterHorizontalDisplacement, - d / 2);

                    double lowerMidX = GussetCenterHorizontalDisplacement;
                    double lowerMidY = coordinates[0].y - LowerGussetPlateVerticalLength;
                    var lowerMidAxisCoordinates = new xyz(lowerMidX, lowerMidY);

                    // The right side's corner is [5], so its outputs are stored reversed in [4]
                    // and [3]; the left side's outputs go straight into [1] and [2].
                    CalculateManualGeometryDiagonalVertexes(coordinates[5], lowerMidAxisCoordinates, GetLowerRightBranchGussetAxisIntersection(),
                        GetLowerRightBranchTotalSlopeAngle(), false, out var v4, out var v5);

                    coordinates[3] = v5;
                    coordinates[4] = v4;

                    CalculateManualGeometryDiagonalVertexes(coordinates[0], lowerMidAxisCoordinates, GetLowerLeftBranchGussetAxisIntersection(),
                        GetLowerLeftBranchTotalSlopeAngle(), false, out var v1, out var v2);

                    coordinates[1] = v1;
                    coordinates[2] = v2;
                }
                else if (HasLowerRightBranch && !HasLowerLeftBranch)
                {
                    coordinates = new xyz[5];

                    coordinates[0] = new xyz(-LowerGussetPlateHorizontalLength / 2 + GussetCenterHorizontalDisplacement, -d / 2);
                    coordinates[4] = new xyz(LowerGussetPlateHorizontalLength / 2 - GussetCenterHorizontalDisplacement, -d / 2);

                    double lowerMidX = GussetCenterHorizontalDisplacement;
                    double lowerMidY = coordinates[0].y - LowerGussetPlateVerticalLength;
                    var lowerMidAxisCoordinates = new xyz(lowerMidX, lowerMidY);

                    CalculateManualGeometryDiagonalVertexes(coordinates[4], lowerMidAxisCoordinates, GetLowerRightBranchGussetAxisIntersection(),
                        GetLowerRightBranchTotalSlopeAngle(), false, out var v4, out var v5);

                    coordinates[2] = v5;
                    coordinates[3] = v4;
                    // Only the right side is cut, so the left bottom corner is square, directly
                    // below the left base at the bottom y.
                    coordinates[1] = new xyz(coordinates[0].x, lowerMidAxisCoordinates.y);

                }
                else if (!HasLowerRightBranch && HasLowerLeftBranch)
                {
                    coordinates = new xyz[5];

                    coordinates[0] = new xyz(-LowerGussetPlateHorizontalLength / 2 + GussetCenterHorizontalDisplacement, -d / 2);
                    coordinates[4] = new xyz(LowerGussetPlateHorizontalLength / 2 - GussetCenterHorizontalDisplacement, -d / 2);

                    double lowerMidX = GussetCenterHorizontalDisplacement;
                    double lowerMidY = coordinates[0].y - LowerGussetPlateVerticalLength;
                    var lowerMidAxisCoordinates = new xyz(lowerMidX, lowerMidY);

                    CalculateManualGeometryDiagonalVertexes(coordinates[0], lowerMidAxisCoordinates, GetLowerLeftBranchGussetAxisIntersection(),
                        GetLowerLeftBranchTotalSlopeAngle(), false, out var v1, out var v2);

                    coordinates[1] = v1;
                    coordinates[2] = v2;
                    // Only the left side is cut, so the right bottom corner is square, below the
                    // right base.
                    coordinates[3] = new xyz(coordinates[4].x, lowerMidAxisCoordinates.y); 
                }
                else
                {
                    // The diagonal cut is on but there is no lower side branch, so the result
                    // falls back to the rectangle.
                    CalculateManualLowerGussetRectangularCoordinates(out coordinates);
                }
            }
            else
            {
                CalculateManualLowerGussetRectangularCoordinates(out coordinates);
            }
        }

        /// <summary>
        /// The chord is drawn in its own rotated frame and shifted along y by GetChordDifference
        /// before the support drawing renders it.
        /// </summary>
        private void DrawChord(Id3d d3d)
        {
            // The push here and the pop in finally keep the rotations and the translation from
            // leaking into later drawing, even if drawing throws.
            d3d.PushMatrix();
            try
            {
                // The rotation order matters, since rotating about X then Z gives a different
                // frame than the reverse order.
                d3d.RotateAboutX(90);
                d3d.RotateAboutZ(90);

                d3d.Translate(0, -GetChordDifference(), 0);
                TSupport3DDrawing verticalDrawing = new TSupport3DDrawing(d3d, CreateChordDataToDraw(), JointType.ChordBranches);
                verticalDrawing.Draw();
            }
            finally
            {
                d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Every existing branch is added with its total slope angle, and all of them are drawn in
        /// one pass under a frame rotated about X and then Y.
        /// </summary>
        private void DrawBranches3D(Id3d d3d)
        {
            d3d.PushMatrix();
            try
            {
                d3d.RotateAboutX(90);
                d3d.RotateAboutY(90);

                VerticalBranchesDraw3D drawer = new VerticalBranchesDraw3D(d3d);

                if (HasUpperRightBranch)
                    drawer.AddBranch(UpperRightBranchGeometry(), GetUpperRightBranchTotalSlopeAngle());

                if (HasUpperBranch)
                    drawer.AddBranch(UpperBranchGeometry(), GetUpperBranchTotalSlopeAngle());

                if (HasUpperLeftBranch)
                    drawer.AddBranch(UpperLeftBranchGeometry(), GetUpperLeftBranchTotalSlopeAngle());

                if (HasLowerLeftBranch)
                    drawer.AddBranch(LowerLeftBranchGeometry(), GetLowerLeftBranchTotalSlopeAngle());

                if (HasLowerBranch)
                    drawer.AddBranch(LowerBranchGeometry(), GetLowerBranchTotalSlopeAngle());

                if (HasLowerRightBranch)
                    drawer.AddBranch(LowerRightBranchGeometry(), GetLowerRightBranchTotalSlopeAngle());

                // Draw3D runs only after all present branches have been added.
                drawer.Draw3D();
            }
            finally
            {
                d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Because of the Conditional attribute, calls to this method are removed from builds
        /// compiled without DEBUG, and that includes evaluating their arguments. It marks a point
        /// at (0, yCoord) in red with size 6.
        /// </summary>
        [Conditional("DEBUG")]
        private void DrawWorkingPoint(Id3d d3d, double yCoord)
        {
            d3d.Color(Color.Red);
            d3d.Point(new xyz(0, yCoord), 6);
        }

        /// <summary>
        /// The upper plate is drawn before the lower one, and each is drawn only if its gusset
        /// exists.
        /// </summary>
        private void DrawGusset3D(Id3d d3d)
        {
            if (HasUpperGusset)
                DrawUpperGusset(d3d);
            if (HasLowerGusset)
                DrawLowerGusset(d3d);
        }

        /// <summary>
        /// Draws the weld between the upper gusset and the chord top face.
        /// </summary>
        private void DrawUpperGussetConnectors(Id3d d3d)
        {
            d3d.PushMatrix();
            try
            {
                var weldSize = GetUpperGussetWeldLength();

                var xCoord = GetChordUpperDifference();

                // The weld is centred on the GetChordUpperDifference offset by starting half its
                // length to the left. It sits on the chord top face, with z raised by half the
                // plate thickness.
                d3d.Translate(-weldSize / 2 + xCoord, Chord().InPlaneDepth / 2, UpperGussetThickness / 2);
                d3d.DrawWeldFillet(UpperConnectorBeamDirectlyWeldedBeamWeldSize, weldSize, UpperGussetThickness, false);
            }
            finally
            {
                d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Uses the same translation as the upper weld, but under a 180 degree rotation about X.
        /// </summary>
        private void DrawLowerGussetConnectors(Id3d d3d)
        {
            d3d.PushMatrix();
            try
            {
                var weldSize = GetLowerGussetWeldLength();

                var xCoord = GetChordLowerDifference();

                // The rotation flips y and z, so the +d/2 and +thickness/2 translation lands on
                // the chord bottom face on the mirrored side of the plate.
                d3d.RotateAboutX(180);
                d3d.Translate(-weldSize / 2 + xCoord, Chord().InPlaneDepth / 2, LowerGussetThickness / 2);
                d3d.DrawWeldFillet(LowerConnectorBeamDirectlyWeldedBeamWeldSize, weldSize, LowerGussetThickness, false);
            }
            finally
            {
                d3d.PopMatrix();
            }
        }

        private void DrawGussetConnectors3D(Id3d d3d)
        {
            if (HasUpperGusset)
                DrawUpperGussetConnectors(d3d);
            if (HasLowerGusset)
                DrawLowerGussetConnectors(d3d);
        }

        /// <summary>
        /// The outline comes from GetUpperGussetBorderCoordinates and is extruded to the upper
        /// gusset thickness as a gusset-type plate.
        /// </summary>
        private void DrawUpperGusset(Id3d d3d)
        {
            d3d.PushMatrix();
            try
            {
                d3d.DrawPlate(UpperGussetThickness, GetUpperGussetBorderCoordinates(), PlateTypes.Gusset);
            }
            finally
            {
                d3d.PopMatrix();
            }
        }

        private void DrawLowerGusset(Id3d d3d)
        {
            d3d.PushMatrix();
            try
            {
                d3d.DrawPlate(LowerGussetThickness, GetLowerGussetBorderCoordinates(), PlateTypes.Gusset);
            }
            finally
            {
                d3d.PopMatrix();
            }
        }

        /// <summary>
        /// The chord is drawn before the branches. Each call restores the matrix, so neither one's
        /// rotations affect the other.
        /// </summary>
        private void DrawJoint3D(Id3d d3d)
        {
            DrawChord(d3d);
            DrawBranches3D(d3d);
        }

        /// <summary>
        /// This is the first of four connector drawers that follow one pattern. A branch is added
        /// only if it exists and its predicate selects this connection type, and then one Draw call
        /// renders everything that was collected.
        /// </summary>
        private void DrawDirectlyBoltedConnectors(Id3d d3d)
        {
            d3d.PushMatrix();
            try
            {
                DirectlyBoltedConnectorDrawer3D drawer = new DirectlyBoltedConnectorDrawer3D(d3d);

                // The order is the same as in the branch drawing: upper right, upper, upper left,
                // lower left, lower, lower right.
                if (HasUpperRightBranch && IsUpperRightBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C())
                    drawer.AddConnector(UpperRightDirectlyBoltedBoltGroup(), GetUpperRightBranchTotalSlopeAngle());

                if (HasUpperBranch && IsUpperBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C())
                    drawer.AddConnector(UpperDirectlyBoltedBoltGroup(), GetUpperBranchTotalSlopeAngle());

                if (HasUpperLeftBranch && IsUpperLeftBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C())
                    drawer.AddConnector(UpperLeftDirectlyBoltedBoltGroup(), GetUpperLeftBranchTotalSlopeAngle());

                if (HasLowerLeftBranch && IsLowerLeftBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C())
                    drawer.AddConnector(LowerLeftDirectlyBoltedBoltGroup(), GetLowerLeftBranchTotalSlopeAngle());

                if (HasLowerBranch && IsLowerBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C())
                    drawer.AddConnector(LowerDirectlyBoltedBoltGroup(), GetLowerBranchTotalSlopeAngle());

                if (HasLowerRightBranch && IsLowerRightBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C())
                    drawer.AddConnector(LowerRightDirectlyBoltedBoltGroup(), GetLowerRightBranchTotalSlopeAngle());

                drawer.Draw();
            }
            finally
            {
                d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Collects the fillet welds of the branches welded directly to the gusset, each with its
        /// branch's total slope angle.
        /// </summary>
        private void DrawDirectlyWeldedFilletConnectors(Id3d d3d)
        {
            d3d.PushMatrix();
            try
            {
                DirectlyWeldedFilletConnectorDrawer3D drawer = new DirectlyWeldedFilletConnectorDrawer3D(d3d);

                if (HasUpperRightBranch && IsUpperRightBranchDirectlyWeldedToGusset())
                    drawer.AddConnector(UpperRightDirectlyWeldedFillets(), GetUpperRightBranchTotalSlopeAngle());

                if (HasUpperBranch && IsUpperBranchDirectlyWeldedToGusset())
                    drawer.AddConnector(UpperDirectlyWeldedFillets(), GetUpperBranchTotalSlopeAngle());

                if (HasUpperLeftBranch && IsUpperLeftBranchDirectlyWeldedToGusset())
                    drawer.AddConnector(UpperLeftDirectlyWeldedFillets(), GetUpperLeftBranchTotalSlopeAngle());

                if (HasLowerLeftBranch && IsLowerLeftBranchDirectlyWeldedToGusset())
                    drawer.AddConnector(LowerLeftDirectlyWeldedFillets(), GetLowerLeftBranchTotalSlopeAngle());

                if (HasLowerBranch && IsLowerBranchDirectlyWeldedToGusset())
                    drawer.AddConnector(LowerDirectlyWeldedFillets(), GetLowerBranchTotalSlopeAngle());

                if (HasLowerRightBranch && IsLowerRightBranchDirectlyWeldedToGusset())
                    drawer.AddConnector(LowerRightDirectlyWeldedFillets(), GetLowerRightBranchTotalSlopeAngle());

                drawer.Draw();
            }
            finally
            {
                d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Collects claw angle and splice plate connectors for the branches whose predicate reports
        /// either one.
        /// </summary>
        private void DrawClawAngleAndSplicePlateConnectors(Id3d d3d)
        {
            d3d.PushMatrix();
            try
            {
                ClawAngleAndSplicePlateConnectorDrawer3D drawer = new ClawAngleAndSplicePlateConnectorDrawer3D(d3d);

                if (HasUpperRightBranch && IsUpperRightBranchWithClawOrSplicePlate())
                    drawer.AddConnector(UpperRightClawAngleAndSpliceConnector(), GetUpperRightBranchTotalSlopeAngle());

                if (HasUpperBranch && IsUpperBranchWithClawOrSplicePlate())
                    drawer.AddConnector(UpperClawAngleAndSpliceConnector(), GetUpperBranchTotalSlopeAngle());

                if (HasUpperLeftBranch && IsUpperLeftBranchWithClawOrSplicePlate())
                    drawer.AddConnector(UpperLeftClawAngleAndSpliceConnector(), GetUpperLeftBranchTotalSlopeAngle());

                if (HasLowerLeftBranch && IsLowerLeftBranchWithClawOrSplicePlate())
                    drawer.AddConnector(LowerLeftClawAngleAndSpliceConnector(), GetLowerLeftBranchTotalSlopeAngle());

                if (HasLowerBranch && IsLowerBranchWithClawOrSplicePlate())
                    drawer.AddConnector(LowerClawAngleAndSpliceConnector(), GetLowerBranchTotalSlopeAngle());

                if (HasLowerRightBranch && IsLowerRightBranchWithClawOrSplicePlate())
                    drawer.AddConnector(LowerRightClawAngleAndSpliceConnector(), GetLowerRightBranchTotalSlopeAngle());

                drawer.Draw();
            }
            finally
            {
                d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Collects bolted hollow section connectors for the branches reported as hollow bolted,
        /// then draws them together.
        /// </summary>
        private void DrawBoltedHollowSectionConnectors(Id3d d3d)
        {
            d3d.PushMatrix();
            try
            {
                BoltedHollowSectionConnectorDrawer3D drawer = new BoltedHollowSectionConnectorDrawer3D(d3d);

                if (HasUpperRightBranch && IsUpperRightBranchHollowBolted())
                    drawer.AddConnector(UpperRightBoltedHollowSectionConnector(), GetUpperRightBranchTotalSlopeAngle());

                if (HasUpperBranch && IsUpperBranchHollowBolted())
                    drawer.AddConnector(UpperBoltedHollowSectionConnector(), GetUpperBranchTotalSlopeAngle());

                if (HasUpperLeftBranch && IsUpperLeftBranchHollowBolted())
                    drawer.AddConnector(UpperLeftBoltedHollowSectionConnector(), GetUpperLeftBranchTotalSlopeAngle());

                if (HasLowerLeftBranch && IsLowerLeftBranchHollowBolted())
                    drawer.AddConnector(LowerLeftBoltedHollowSectionConnector(), GetLowerLeftBranchTotalSlopeAngle());

                if (HasLowerBranch && IsLowerBranchHollowBolted())
                    drawer.AddConnector(LowerBoltedHollowSectionConnector(), GetLowerBranchTotalSlopeAngle());

                if (HasLowerRightBranch && IsLowerRightBranchHollowBolted())
                    drawer.AddConnector(LowerRightBoltedHollowSectionConnector(), GetLowerRightBranchTotalSlopeAngle());

                drawer.Draw();
            }
            finally
            {
                d3d.PopMatrix();
            }
        }
    }
}
