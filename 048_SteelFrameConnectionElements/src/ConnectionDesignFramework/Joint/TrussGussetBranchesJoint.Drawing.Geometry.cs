/*
 * Derives the 2D drawing geometry of a truss gusset joint from the joint's design properties. The
 * X extents of the upper and lower gusset borders feed the gusset weld lengths, the chord's drawn
 * length and the chord's centering offsets. The length of each branch over the gusset is picked by
 * connection kind: claw angles, splice plates, direct bolting or direct welding. That length feeds
 * the branch setback. Absent branches count as zero in the length and depth maxima. The two lower
 * tie-rod connectors are assembled from the lower gusset's thickness and working point.
 */
using System;
using System.Collections.Generic;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing.Geometry;

namespace ConnectionDesignFramework.Joint
{
    public partial class TrussGussetBranchesJoint
    {
        /// <summary>
        /// Assembles the lower branch's bolted tie-rod drawing data entirely from the lower
        /// branch's directly-bolted properties. The gusset thickness and the Y offset come from the
        /// lower gusset, so changing either gusset property moves this connector together with the
        /// lower-right one.
        /// </summary>
        private BoltedTieRodDrawingInfo LowerBoltedTieRodConnector()
        {
            // The bolt group's last argument is the lower gusset thickness plus the tie-rod plate
            // thickness. The weld uses the branch's in-plane depth, a fixed 0 fourth argument and
            // the fillet type. offsetToOriginY is the negated lower gusset working point Y, so a
            // working point at Y = 150 places the connector at -150.
            return new BoltedTieRodDrawingInfo(
                        bolts: new SteelFrameConnectionElements.Drawing._3D.RBoltsGroup(GetLowerTieRodBoltGroupInsertionPoint(),
                                                                                            LowerBranchDirectlyBoltedNcol,
                                                                                            LowerBranchDirectlyBoltedNrow,
                                                                                            LowerBranchDirectlyBoltedBolt.Diameter,
                                                                                            LowerBranchDirectlyBoltedSpaH,
                                                                                            LowerBranchDirectlyBoltedSpaV,
                                                                                            LowerGussetThickness + LowerBranchDirectlyBoltedTieRodPlateThickness),
                        stemPlate: new StemPlateDrawingInfo(GetLowerBranchTieRodAttachedConnectionLength(),
                                                            GetLowerBranchTieRodAttachedConnectionWidth(),
                                                            LowerBranchDirectlyBoltedTieRodPlateThickness,
                                                            LowerBranchDirectlyBoltedLeH,
                                                            LowerBranchDirectlyBoltedLeV,
                                                            LowerBranchDirectlyBoltedTieRodSetback),
                        weldsToBrace: new WeldsDrawingInfo(
                                            LowerBranchDirectlyBoltedTieRodWeldSize,
                                            LowerBranchDirectlyBoltedTieRodWeldLength,
                                            LowerBranchVerticalData().InPlaneDepth,
                                            0,
                                            SteelFrameConnectionElements.WeldTypeDraw.Fillet),
                        gussetThickness: LowerGussetThickness,
                        branchTotalSetback: GetLowerBranchTotalSetback(),
                        connectorOffset: GetLowerBranchOffsetToWP(),
                        branchInPlaneDepth: LowerBranchVerticalData().InPlaneDepth,
                        offsetToOriginY: -LowerGussetWorkingPointY);
        }

        /// <summary>
        /// Mirrors LowerBoltedTieRodConnector for the lower-right branch with its own bolt, plate,
        /// weld and setback values. It still uses LowerGussetThickness and
        /// -LowerGussetWorkingPointY, so both lower connectors are positioned against the same
        /// gusset and origin.
        /// </summary>
        private BoltedTieRodDrawingInfo LowerRightBoltedTieRodConnector()
        {
            return new BoltedTieRodDrawingInfo(
                        bolts: new SteelFrameConnectionElements.Drawing._3D.RBoltsGroup(GetLowerRightTieRodBoltGroupInsertionPoint(),
                                                                                            LowerRightBranchDirectlyBoltedNcol,
                                                                                            LowerRightBranchDirectlyBoltedNrow,
                                                                                            LowerRightBranchDirectlyBoltedBolt.Diameter,
                                                                                            LowerRightBranchDirectlyBoltedSpaH,
                                                                                            LowerRightBranchDirectlyBoltedSpaV,
                                                                                            LowerGussetThickness + LowerRightBranchDirectlyBoltedTieRodPlateThickness),
                        stemPlate: new StemPlateDrawingInfo(GetLowerRightBranchTieRodAttachedConnectionLength(),
                                                            GetLowerRightBranchTieRodAttachedConnectionWidth(),
                                                            LowerRightBranchDirectlyBoltedTieRodPlateThickness,
                                                            LowerRightBranchDirectlyBoltedLeH,
                                                            LowerRightBranchDirectlyBoltedLeV,
                                                            LowerRightBranchDirectlyBoltedTieRodSetback),
                        weldsToBrace: new WeldsDrawingInfo(
                                            LowerRightBranchDirectlyBoltedTieRodWeldSize,
                                            LowerRightBranchDirectlyBoltedTieRodWeldLength,
                                            LowerRightBranchVerticalData().InPlaneDepth,
                                            0,
                                            SteelFrameConnectionElements.WeldTypeDraw.Fillet),
                        gussetThickness: LowerGussetThickness,
                        branchTotalSetback: GetLowerRightBranchTotalSetback(),
                        connectorOffset: GetLowerRightBranchOffsetToWP(),
                        branchInPlaneDepth: LowerRightBranchVerticalData().InPlaneDepth,
                        offsetToOriginY: -LowerGussetWorkingPointY);
        }

        /// <summary>
        /// Finds the rightmost and leftmost x of the upper gusset border. Both extremes start at 0,
        /// so the reported range always includes the origin. For border x values 50, 120 and 200
        /// the result is max 200 and min 0, not 50. An empty border leaves both at 0.
        /// </summary>
        private void CalculateExtremeUpperGussetCoordinatesX(out double maxRightX, out double minLeftX)
        {
            maxRightX = 0;
            minLeftX = 0;
            // Each call fetches the border coordinates again, so every caller (weld length, chord
            // length, chord offsets) repeats this scan.
            foreach (xyz c in GetUpperGussetBorderCoordinates())
            {
                maxRightX = Math.Max(maxRightX, c.x);
                minLeftX = Math.Min(minLeftX, c.x);
            }
        }

        /// <summary>
        /// Same zero-seeded scan as the upper version, over the lower gusset border. For x values
        /// -80 and 260 it gives max 260 and min -80.
        /// </summary>
        private void CalculateExtremeLowerGussetCoordinatesX(out double maxRightX, out double minLeftX)
        {
            maxRightX = 0;
            minLeftX = 0;
            foreach (xyz c in GetLowerGussetBorderCoordinates())
            {
                maxRightX = Math.Max(maxRightX, c.x);
                minLeftX = Math.Min(minLeftX, c.x);
            }
        }

        /// <summary>
        /// Merges the X extents of both gussets. A missing gusset keeps its pair at 0,0, which the
        /// zero seeding would already contribute, so the absent side cannot narrow the range. With
        /// neither gusset present, both outputs are 0.
        /// </summary>
        private void CalculateExtremeGussetCoordinatesX(out double maxRightX, out double minLeftX)
        {
            double maxRightXUpper = 0, minLeftXUpper = 0, maxRightXLower = 0, minLeftXLower = 0;

            if (HasUpperGusset)
            {
                CalculateExtremeUpperGussetCoordinatesX(out maxRightXUpper, out minLeftXUpper);
            }
            if (HasLowerGusset)
            {
                CalculateExtremeLowerGussetCoordinatesX(out maxRightXLower, out minLeftXLower);
            }

            // Example: upper -250..300 and lower -100..400 combine to maxRightX 400 and minLeftX
            // -250.
            maxRightX = Math.Max(maxRightXUpper, maxRightXLower);
            minLeftX = Math.Min(minLeftXUpper, minLeftXLower);
        }

        /// <summary>
        /// Upper gusset weld length is the X span of its border, including the origin because of
        /// the zero seed. For border x from 50 to 200 this returns 200.
        /// </summary>
        private double GetUpperGussetWeldLength()
        {
            CalculateExtremeUpperGussetCoordinatesX(out double maxRightX, out double minLeftX);
            return maxRightX - minLeftX;
        }

        /// <summary>
        /// Lower counterpart: for border x from -80 to 260 this returns 340.
        /// </summary>
        private double GetLowerGussetWeldLength()
        {
            CalculateExtremeLowerGussetCoordinatesX(out double maxRightX, out double minLeftX);
            return maxRightX - minLeftX;
        }

        /// <summary>
        /// When the long side lies over the gusset, member a is returned, otherwise b. The result
        /// is passed as the claw angle thickness into GetBranchLo_Case1 by the connected-length
        /// methods below.
        /// </summary>
        private double GetUpperRightClawAngleInPlaneDepth()
        {
            return UpperRightBranchClawAnglesLongSideOverGusset
                                ? UpperRightBranchClawAnglesSection.a
                                : UpperRightBranchClawAnglesSection.b;
        }

        /// <summary>
        /// Same a/b selection for the upper branch's claw angles, driven by its own long-side flag.
        /// </summary>
        private double GetUpperClawAngleInPlaneDepth()
        {
            return UpperBranchClawAnglesLongSideOverGusset
                                ? UpperBranchClawAnglesSection.a
                                : UpperBranchClawAnglesSection.b;
        }

        /// <summary>
        /// Same a/b selection for the upper-left branch's claw angles.
        /// </summary>
        private double GetUpperLeftClawAngleInPlaneDepth()
        {
            return UpperLeftBranchClawAnglesLongSideOverGusset
                                ? UpperLeftBranchClawAnglesSection.a
                                : UpperLeftBranchClawAnglesSection.b;
        }

        /// <summary>
        /// Same a/b selection for the lower-left branch's claw angles.
        /// </summary>
        private double GetLowerLeftClawAngleInPlaneDepth()
        {
            return LowerLeftBranchClawAnglesLongSideOverGusset
                                ? LowerLeftBranchClawAnglesSection.a
                                : LowerLeftBranchClawAnglesSection.b;
        }

        /// <summary>
        /// Same a/b selection for the lower branch's claw angles.
        /// </summary>
        private double GetLowerClawAngleInPlaneDepth()
        {
            return LowerBranchClawAnglesLongSideOverGusset
                                ? LowerBranchClawAnglesSection.a
                                : LowerBranchClawAnglesSection.b;
        }

        /// <summary>
        /// Same a/b selection for the lower-right branch's claw angles.
        /// </summary>
        private double GetLowerRightClawAngleInPlaneDepth()
        {
            return LowerRightBranchClawAnglesLongSideOverGusset
                                ? LowerRightBranchClawAnglesSection.a
                                : LowerRightBranchClawAnglesSection.b;
        }

        /// <summary>
        /// Picks the opposite member from GetUpperRightClawAngleInPlaneDepth for the same flag. The
        /// in-plane and out-of-plane values therefore always come from different members of the
        /// section.
        /// </summary>
        private double GetUpperRightClawAngleOutOfPlaneDepth()
        {
            return UpperRightBranchClawAnglesLongSideOverGusset
                                ? UpperRightBranchClawAnglesSection.b
                                : UpperRightBranchClawAnglesSection.a;
        }

        /// <summary>
        /// Drawn chord length is the combined gusset X span plus an allowance on each side equal to
        /// the larger of the chord's in-plane depth and out-of-plane width.
        /// </summary>
        private double GetChordLength()
        {
            CalculateExtremeGussetCoordinatesX(out double maxRightX, out double minLeftX);
            GeometryTrussChord geom = Chord();
            // Example: gussets spanning -300..500 with chord depth 200 and width 150 give 800 + 2
            // * 200 = 1200.
            return maxRightX - minLeftX + 2 * Math.Max(geom.InPlaneDepth, geom.OutOfPlaneWidth);
        }

        /// <summary>
        /// Returns the midpoint of the combined gusset X range, used as the chord's horizontal
        /// shift. For -300..500 it is 100. Because the extremes include 0, gussets lying entirely
        /// right of the origin, such as 50..400, give 200 rather than 225.
        /// </summary>
        private double GetChordDifference()
        {
            CalculateExtremeGussetCoordinatesX(out double maxRightX, out double minLeftX);
            return (maxRightX + minLeftX) / 2;
        }

        /// <summary>
        /// Midpoint of the upper gusset X range only, with the same zero-seeded extremes.
        /// </summary>
        private double GetChordUpperDifference()
        {
            CalculateExtremeUpperGussetCoordinatesX(out double maxRightX, out double minLeftX);
            return (maxRightX + minLeftX) / 2;
        }

        /// <summary>
        /// Midpoint of the lower gusset X range only. For -80..260 it is 90.
        /// </summary>
        private double GetChordLowerDifference()
        {
            CalculateExtremeLowerGussetCoordinatesX(out double maxRightX, out double minLeftX);
            return (maxRightX + minLeftX) / 2;
        }

        /// <summary>
        /// Longest free edge of a gusset polygon, chosen by vertex count. Six vertices compare
        /// edges 0-1, 2-3 and 4-5. Five vertices compare 0-1 and 3-4, skipping 1-2 and 2-3. Any
        /// other count compares 0-1 and 2-3. A null array throws NullReferenceException, and fewer
        /// than four vertices throw IndexOutOfRangeException.
        /// </summary>
        private double GetGussetFreeEdgeLength(xyz[] vertexes)
        {
            double result;
            if (vertexes.Length == 6)
            {
                //doble free edge
                result = Math.Max(vertexes[0].DistanceToPoint(vertexes[1]),
                                  vertexes[2].DistanceToPoint(vertexes[3]));
                // The third candidate edge exists only in the six-vertex case.
                result = Math.Max(result, vertexes[4].DistanceToPoint(vertexes[5]));
            }
            else if (vertexes.Length == 5)
            {
                //free edge on the left
                result = Math.Max(vertexes[0].DistanceToPoint(vertexes[1]),
                                  vertexes[3].DistanceToPoint(vertexes[4]));
            }
            else
            {
                //free edge on the right
                result = Math.Max(vertexes[0].DistanceToPoint(vertexes[1]),
                                  vertexes[2].DistanceToPoint(vertexes[3]));
            }

            // Example for five vertices with 0-1 of length 120 and 3-4 of length 180: the result
            // is 180.
            return result;
        }

        /// <summary>
        /// Delegates unchanged to the DXF reduction factor, so both always return the same value
        /// for the same flag.
        /// </summary>
        private double GetSectionDepthFactor(bool includeConnectionDetails)
        {
            return GetReductionFactorForBranchLengthDXF(includeConnectionDetails);
        }

        /// <summary>
        /// Returns 1.0 when connection details are excluded and 0.5 when they are included.
        /// </summary>
        private double GetReductionFactorForBranchLengthDXF(bool includeConnectionDetails)
        {
            if (!includeConnectionDetails)
                return 1.0;
            return 0.5;
        }

        /// <summary>
        /// Absent branches report 0, so they never raise the maximum taken in
        /// GetBranchDrawingLength.
        /// </summary>
        private double GetUpperRightBranchLength(bool includeConnectionDetails)
        {
            if (!HasUpperRightBranch)
                return 0;
            return GetUpperRightBranchDrawingLength(includeConnectionDetails);
        }

        /// <summary>
        /// Same zero-when-absent guard for the upper branch.
        /// </summary>
        private double GetUpperBranchLength(bool includeConnectionDetails)
        {
            if (!HasUpperBranch)
                return 0;
            return GetUpperBranchDrawingLength(includeConnectionDetails);
        }

        /// <summary>
        /// Same zero-when-absent guard for the upper-left branch.
        /// </summary>
        private double GetUpperLeftBranchLength(bool includeConnectionDetails)
        {
            if (!HasUpperLeftBranch)
                return 0;
            return GetUpperLeftBranchDrawingLength(includeConnectionDetails);
        }

        /// <summary>
        /// Same zero-when-absent guard for the lower-left branch.
        /// </summary>
        private double GetLowerLeftBranchLength(bool includeConnectionDetails)
        {
            if (!HasLowerLeftBranch)
                return 0;
            return GetLowerLeftBranchDrawingLength(includeConnectionDetails);
        }

        /// <summary>
        /// Same zero-when-absent guard for the lower branch.
        /// </summary>
        private double GetLowerBranchLength(bool includeConnectionDetails)
        {
            if (!HasLowerBranch)
                return 0;
            return GetLowerBranchDrawingLength(includeConnectionDetails);
        }

        /// <summary>
        /// Same zero-when-absent guard for the lower-right branch.
        /// </summary>
        private double GetLowerRightBranchLength(bool includeConnectionDetails)
        {
            if (!HasLowerRightBranch)
                return 0;
            return GetLowerRightBranchDrawingLength(includeConnectionDetails);
        }

        /// <summary>
        /// Longest drawing length among the six branch positions, starting from the upper-right
        /// value. With no branches at all, it returns 0.
        /// </summary>
        private double GetBranchDrawingLength(bool includeConnectionDetails)
        {
            double result = GetUpperRightBranchLength(includeConnectionDetails);
            result = Math.Max(result, GetUpperLeftBranchLength(includeConnectionDetails));
            result = Math.Max(result, GetUpperBranchLength(includeConnectionDetails));
            result = Math.Max(result, GetLowerLeftBranchLength(includeConnectionDetails));
            result = Math.Max(result, GetLowerBranchLength(includeConnectionDetails));
            result = Math.Max(result, GetLowerRightBranchLength(includeConnectionDetails));
            result = 1.0 * result;
            return result;
        }

        /// <summary>
        /// Collects one in-plane depth per branch position, with 0 for an absent branch, so the
        /// list always has six entries. The largest of these is taken. Branch geometry is only
        /// requested for branches that exist.
        /// </summary>
        private double GetBranchMaximumSectionDepth()
        {
            List<double> sectionsDepth = new List<double>();
            sectionsDepth.Add(HasUpperRightBranch ? UpperRightBranchGeometry().InPlaneDepth : 0);
            sectionsDepth.Add(HasUpperBranch ? UpperBranchGeometry().InPlaneDepth : 0);
            sectionsDepth.Add(HasUpperLeftBranch ? UpperLeftBranchGeometry().InPlaneDepth : 0);
            sectionsDepth.Add(HasLowerLeftBranch ? LowerLeftBranchGeometry().InPlaneDepth : 0);
            sectionsDepth.Add(HasLowerBranch ? LowerBranchGeometry().InPlaneDepth : 0);
            sectionsDepth.Add(HasLowerRightBranch ? LowerRightBranchGeometry().InPlaneDepth : 0);

            // Example: depths 0, 250, 0, 180, 0, 0 give 250.
            double result = MathExtensions.MathEx.Max(sectionsDepth.ToArray());
            result = 1.0 * result;
            return result;
        }

        /// <summary>
        /// Shorthand for the branch drawing length without connection details.
        /// </summary>
        private double GetBranchDrawingLength()
        {
            return GetBranchDrawingLength(false);
        }

        /// <summary>
        /// Adds the geometry's round HSS flattened and flattening lengths to the longest branch
        /// drawing length of the whole joint, not of this branch alone.
        /// </summary>
        private double GetRoundFlattenedBranchTotalLength(GeometryVerticalBranch geometry)
        {
            return geometry.RoundHSSFlattenedLength + geometry.RoundHSSFlatteningLength + GetBranchDrawingLength();
        }

        /// <summary>
        /// Setback of a branch from the working point, chosen by connection kind. Checks run in
        /// order and the first match returns, so welded and direct-bolted section cases win before
        /// the HSS or rod case and the single-sided connector case.
        /// </summary>
        private double GetBranchTotalSetback(
                                                SectionShapes shape,
                                                SteelFrameConnectionElements.BraceRotationAngle rotation,
                                                SteelFrameConnectionElements.ConnectionTypes connectionType,
                                                double offsetToWP,
                                                double setbackToGusset,
                                                double? connectedLengthOverGusset,
                                                double extraOutsideLength,
                                                SteelFrameConnectionElements.HollowSectionEndConnectionType? hssEndConnectionType,
                                                SteelFrameConnectionElements.BraceConnectorType braceConnectorType)
        {
            // Direct welded section (Upper, lower or diagonal)
            if (IsBranchDirectlyWeldedToGusset(shape, rotation, connectionType) ||
                    //DBB for T, L, T2L, C, I or 2C sections
                IsBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C(shape, connectionType, rotation, braceConnectorType) ||
                //Direct bolted HSS End Flattened
                IsBranchDirectlyBoltedToGusset_HSSFlattened(shape, connectionType, hssEndConnectionType))
            {
                // For these cases, the setback is only the offset to the working point.
                return offsetToWP;
            }
            // For bolted HSS or rod, connectedLengthOverGusset must have a value, because .Value
            // on null throws InvalidOperationException. Example: offset 100, setback 25, connected
            // length 200 and extra 40 give 365.
            if (IsBranchDirectlyBoltedToGusset_HSS_Rod(shape, connectionType))
            {
                return offsetToWP + setbackToGusset + connectedLengthOverGusset.Value + extraOutsideLength;
            }

            // T, L, T2L, 2C, C or I sections or plates. Single sided.
            if (connectedLengthOverGusset.HasValue)
            {
                if (IsBranchIWithClawAngleOrSPlicePlate(shape) ||
                    IsBranchTWithClawAngleOrSPlicePlate(shape, rotation))
                {
                    // Example: offset 100, setback 25 and connected length 200 give 325. The extra
                    // outside length is not added here.
                    return offsetToWP + setbackToGusset + connectedLengthOverGusset.Value;
                }
            }

            // Any other combination reports a zero setback.
            return 0;
        }

        /// <summary>
        /// Uses the longer of the heel and toe weld lengths, plus the weld setback. Heel 150, toe
        /// 100 and setback 12 give 162.
        /// </summary>
        private double GetWeldedLengthOverGusset(double heelLength, double toeLength, double weldSetback)
        {
            return Math.Max(heelLength, toeLength) + weldSetback;
        }

        /// <summary>
        /// Length of the upper-right branch's connection over the gusset. The inside-edge connector
        /// case is checked first, then the outside-edge case, then direct bolting, then direct
        /// welding. If none applies, or a claw-angle case has neither angles nor plates, it throws
        /// ArgumentException.
        /// </summary>
        private double GetUpperRightConnectedLengthOverGusset()
        {
            // Inside-edge case. With both angles and plates, the splice plate length wins only if
            // it exceeds the claw angle length plus Lo. Otherwise the claw angle length is used.
            if (UpperRightBranchIorTWithConnectorNearGussetInsideEdge())
            {
                /*I brace sections 
                    attached with claw angles and splice plates
                    y reference line of section is oriented to the free 
                    edge and external to wp
                */
                if (UpperRightBranchWithAngles && UpperRightBranchWithPlates)
                {
                    //Bolted through claw angles
                    double alpha = GetBoltedLengthOverGusset(UpperRightBranchClawAnglesNrow,
                        UpperRightBranchClawAnglesSpaH, UpperRightBranchClawAnglesLeH);
                    //thickness of claw angle oriented to be bolted
                    double clawAngleThk = GetUpperRightClawAngleInPlaneDepth();

                    //Bolted through splice plates
                    double beta = GetBoltedLengthOverGusset(UpperRightBranchSplicePlatesNcol,
                        UpperRightBranchSplicePlatesSpaH, UpperRightBranchSplicePlatesLeH);
                    // phi uses the splice plates' row count and vertical values, while beta uses
                    // their column count and horizontal values. Only phi feeds the Lo calculation.
                    double phi = GetBoltedLengthOverGusset(UpperRightBranchSplicePlatesNrow,
                        UpperRightBranchSplicePlatesSpaV, UpperRightBranchSplicePlatesLeV);
                    // Rectangular HSS sections ignore the splice plate eccentricity.
                    double eccentricity = UpperRightBranchSection.Shape == SectionShapes.HSS_RECT ? 0 :
                                                                        UpperRightBranchSplicePlatesEccentricity;


                    //backset from other connector to claw angles
                    double lo = GetBranchLo_Case1(UpperRightBranchSection.d, phi, eccentricity,
                                                                    clawAngleThk, UpperRightBranchSimpleSlopeAngle);
                    // Example: alpha 150, beta 300 and lo 100 leave 50. If that exceeds
                    // DesignTolerances.Length, 300 is returned. When the difference is within
                    // tolerance, alpha wins.
                    if ((beta - lo - alpha) > DesignTolerances.Length)
                        return beta;
                    else
                        return alpha;
                }
                //only splice plates
                else if (!UpperRightBranchWithAngles && UpperRightBranchWithPlates)
                {
                    // With plates only, the length comes from the splice plate columns.
                    return GetBoltedLengthOverGusset(UpperRightBranchSplicePlatesNcol,
                        UpperRightBranchSplicePlatesSpaH, UpperRightBranchSplicePlatesLeH);
                }
                //only claw angles
                else if (UpperRightBranchWithAngles && !UpperRightBranchWithPlates)
                {
                    // With claw angles only, the length comes from the claw angle rows and their
                    // horizontal values.
                    return GetBoltedLengthOverGusset(UpperRightBranchClawAnglesNrow,
                        UpperRightBranchClawAnglesSpaH, UpperRightBranchClawAnglesLeH);
                }
                else
                    throw new ArgumentException();
            }
            else if (UpperRightBranchTWithConnectorNearGussetOutsideEdge())
            {
                /*I or T brace sections 
                    attached with claw angles and splice plates
                    y reference line of section is oriented to the
                    edge external to wp
                */
                if (UpperRightBranchWithAngles && UpperRightBranchWithPlates)
                {
                    //Bolted through claw angles
                    double alpha = GetBoltedLengthOverGusset(UpperRightBranchClawAnglesNrow,
                        UpperRightBranchClawAnglesSpaH, UpperRightBranchClawAnglesLeH);

                    //Bolted through splice plates
                    double phi = GetBoltedLengthOverGusset(UpperRightBranchSplicePlatesNrow,
                        UpperRightBranchSplicePlatesSpaV, UpperRightBranchSplicePlatesLeV);
                    double beta = GetBoltedLengthOverGusset(UpperRightBranchSplicePlatesNcol,
                        UpperRightBranchSplicePlatesSpaH, UpperRightBranchSplicePlatesLeH);
                    // Rectangular HSS again drops the eccentricity. Case2 takes no claw angle
                    // thickness, unlike Case1.
                    double eccentricity = UpperRightBranchSection.Shape == SectionShapes.HSS_RECT ? 0 :
                                                                    UpperRightBranchSplicePlatesEccentricity;

                    //backset from other connector to claw angles
                    double lo = GetBranchLo_Case2(UpperRightBranchSection.d, phi,
                                                                    eccentricity, UpperRightBranchSimpleSlopeAngle);
                    // Example: alpha 400, beta 200 and lo 120 leave 80, so 400 is returned when 80
                    // exceeds the tolerance. Otherwise beta is returned.
                    if ((alpha - lo - beta) > DesignTolerances.Length)
                        return alpha;
                    else
                        return beta;
                }
                //only splice plates
                else if (!UpperRightBranchWithAngles && UpperRightBranchWithPlates)
                {
                    return GetBoltedLengthOverGusset(UpperRightBranchSplicePlatesNcol,
                        UpperRightBranchSplicePlatesSpaH, UpperRightBranchSplicePlatesLeH);
                }
                //only claw angles
                else if (UpperRightBranchWithAngles && !UpperRightBranchWithPlates)
                {
                    return GetBoltedLengthOverGusset(UpperRightBranchClawAnglesNrow,
                        UpperRightBranchClawAnglesSpaH, UpperRightBranchClawAnglesLeH);
                }
                else
                    throw new ArgumentException();
            }
            else if (IsUpperRightBranchHollowBolted() ||
                                    IsUpperRightBranchTieRodBolted() ||
                                    IsUpperRightBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C())
            {
                return GetBoltedLengthOverGusset(UpperRightBranchDirectlyBoltedNcol,
                                                 UpperRightBranchDirectlyBoltedSpaH,
                                                 UpperRightBranchDirectlyBoltedLeH);
            }
            else if (IsUpperRightBranchDirectlyWeldedToGusset())
            {
                // Direct welding uses the longer of heel and toe plus this branch's weld setback.
                return GetWeldedLengthOverGusset(UpperRightBranchDirectlyWeldedHeelL,
                                                 UpperRightBranchDirectlyWeldedToeL,
                                                 UpperRightDirectlyWeldedSetBack);
            }
            // Reached when the branch matches no supported connection kind.
            throw new ArgumentException();
        }

        /// <summary>
        /// Same selection and tie-breaking as the upper-right version, read from the upper branch's
        /// properties.
        /// </summary>
        private double GetUpperConnectedLengthOverGusset()
        {
            if (UpperBranchIorTWithConnectorNearGussetInsideEdge())
            {
                /*I brace sections 
                    attached with claw angles and splice plates
                    y reference line of section is oriented to the free 
                    edge and external to wp
                */
                if (UpperBranchWithAngles && UpperBranchWithPlates)
                {
                    //Bolted through claw angles
                    double alpha = GetBoltedLengthOverGusset(UpperBranchClawAnglesNrow,
                        UpperBranchClawAnglesSpaH, UpperBranchClawAnglesLeH);
                    //thickness of claw angle oriented to be bolted
                    double clawAngleThk = GetUpperClawAngleInPlaneDepth();

                    //Bolted through splice plates
                    double beta = GetBoltedLengthOverGusset(UpperBranchSplicePlatesNcol,
                        UpperBranchSplicePlatesSpaH, UpperBranchSplicePlatesLeH);
                    double phi = GetBoltedLengthOverGusset(UpperBranchSplicePlatesNrow,
                        UpperBranchSplicePlatesSpaV, UpperBranchSplicePlatesLeV);
                    double eccentricity = UpperBranchSection.Shape == SectionShapes.HSS_RECT ? 0 :
                                                                UpperBranchSplicePlatesEccentricity;


                    //backset from other connector to claw angles
                    double lo = GetBranchLo_Case1(UpperBranchSection.d, phi, eccentricity,
                                                            clawAngleThk, UpperBranchSimpleSlopeAngle);
                    // Inside-edge tie-break: beta is returned only when it beats alpha + lo by
                    // more than the tolerance.
                    if ((beta - lo - alpha) > DesignTolerances.Length)
                        return beta;
                    else
                        return alpha;
                }
                //only splice plates
                else if (!UpperBranchWithAngles && UpperBranchWithPlates)
                {
                    return GetBoltedLengthOverGusset(UpperBranchSplicePlatesNcol,
                        UpperBranchSplicePlatesSpaH, UpperBranchSplicePlatesLeH);
                }
                //only claw angles
                else if (UpperBranchWithAngles && !UpperBranchWithPlates)
                {
                    return GetBoltedLengthOverGusset(UpperBranchClawAnglesNrow,
                        UpperBranchClawAnglesSpaH, UpperBranchClawAnglesLeH);
                }
                else
                    throw new ArgumentException();
            }
            else if (UpperBranchTWithConnectorNearGussetOutsideEdge())
            {
                /*I or T brace sections 
                attached with claw angles and splice plates
                y reference line of section is oriented to the
                edge external to wp
                */
                if (UpperBranchWithAngles && UpperBranchWithPlates)
                {
                    //Bolted through claw angles
                    double alpha = GetBoltedLengthOverGusset(UpperBranchClawAnglesNrow,
                        UpperBranchClawAnglesSpaH, UpperBranchClawAnglesLeH);

                    //Bolted through splice plates
                    double phi = GetBoltedLengthOverGusset(UpperBranchSplicePlatesNrow,
                        UpperBranchSplicePlatesSpaV, UpperBranchSplicePlatesLeV);
                    double beta = GetBoltedLengthOverGusset(UpperBranchSplicePlatesNcol,
                        UpperBranchSplicePlatesSpaH, UpperBranchSplicePlatesLeH);
                    double eccentricity = UpperBranchSection.Shape == SectionShapes.HSS_RECT ? 0 :
                                                                        UpperBranchSplicePlatesEccentricity;

                    //backset from other connector to claw angles
                    double lo = GetBranchLo_Case2(UpperBranchSection.d, phi,
                                                                        eccentricity, UpperBranchSimpleSlopeAngle);
                    // Outside-edge tie-break: alpha is returned only when it beats beta + lo by
                    // more than the tolerance.
                    if ((alpha - lo - beta) > DesignTolerances.Length)
                        return alpha;
                    else
                        return beta;
                }
                //only splice plates
                else if (!UpperBranchWithAngles && UpperBranchWithPlates)
                {
                    return GetBoltedLengthOverGusset(UpperBranchSplicePlatesNcol,
                        UpperBranchSplicePlatesSpaH, UpperBranchSplicePlatesLeH);
                }
                //only claw angles
                else if (UpperBranchWithAngles && !UpperBranchWithPlates)
                {
                    return GetBoltedLengthOverGusset(UpperBranchClawAnglesNrow,
                        UpperBranchClawAnglesSpaH, UpperBranchClawAnglesLeH);
                }
                else
                    throw new ArgumentException();
            }
            else if (IsUpperBranchHollowBolted() ||
                                        IsUpperBranchTieRodBolted() ||
                                        IsUpperBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C())
            {
                return GetBoltedLengthOverGusset(UpperBranchDirectlyBoltedNcol,
                                                 UpperBranchDirectlyBoltedSpaH,
                                                 UpperBranchDirectlyBoltedLeH);
            }
            else if (IsUpperBranchDirectlyWeldedToGusset())
            {
                return GetWeldedLengthOverGusset(UpperBranchDirectlyWeldedHeelL,
                                                 UpperBranchDirectlyWeldedToeL,
                                                 UpperDirectlyWeldedSetBack);
            }
            // Thrown when no connection kind matches the upper branch.
            throw new ArgumentException();
        }

        /// <summary>
        /// Same selection and tie-breaking as the upper-right version, read from the upper-left
        /// branch's properties.
        /// </summary>
        private double GetUpperLeftConnectedLengthOverGusset()
        {
            if (UpperLeftBranchIorTWithConnectorNearGussetInsideEdge())
            {
                /*I brace sections 
                    attached with claw angles and splice plates
                    y reference line of section is oriented to the free 
                    edge and external to wp
                */
                if (UpperLeftBranchWithAngles && UpperLeftBranchWithPlates)
                {
                    //Bolted through claw angles
                    double alpha = GetBoltedLengthOverGusset(UpperLeftBranchClawAnglesNrow,
                        UpperLeftBranchClawAnglesSpaH, UpperLeftBranchClawAnglesLeH);
                    //thickness of claw angle oriented to be bolted
                    double clawAngleThk = GetUpperLeftClawAngleInPlaneDepth();

                    //Bolted through splice plates
                    double beta = GetBoltedLengthOverGusset(UpperLeftBranchSplicePlatesNcol,
                        UpperLeftBranchSplicePlatesSpaH, UpperLeftBranchSplicePlatesLeH);
                    double phi = GetBoltedLengthOverGusset(UpperLeftBranchSplicePlatesNrow,
                        UpperLeftBranchSplicePlatesSpaV, UpperLeftBranchSplicePlatesLeV);
                    double eccentricity = UpperLeftBranchSection.Shape == SectionShapes.HSS_RECT ? 0 :
                                                                    UpperLeftBranchSplicePlatesEccentricity;


                    //backset from other connector to claw angles
                    double lo = GetBranchLo_Case1(UpperLeftBranchSection.d, phi, eccentricity,
                                                                clawAngleThk, UpperLeftBranchSimpleSlopeAngle);
                    // Inside-edge tie-break on beta against alpha + lo, with ties and near-ties
                    // going to alpha.
                    if ((beta - lo - alpha) > DesignTolerances.Length)
                        return beta;
                    else
                        return alpha;
                }
                //only splice plates
                else if (!UpperLeftBranchWithAngles && UpperLeftBranchWithPlates)
                {
                    return GetBoltedLengthOverGusset(UpperLeftBranchSplicePlatesNcol,
                        UpperLeftBranchSplicePlatesSpaH, UpperLeftBranchSplicePlatesLeH);
                }
                //only claw angles
                else if (UpperLeftBranchWithAngles && !UpperLeftBranchWithPlates)
                {
                    return GetBoltedLengthOverGusset(UpperLeftBranchClawAnglesNrow,
                        UpperLeftBranchClawAnglesSpaH, UpperLeftBranchClawAnglesLeH);
                }
                else
                    throw new ArgumentException();
            }
            else if (UpperLeftBranchTWithConnectorNearGussetOutsideEdge())
            {
                /*I or T brace sections 
                    attached with claw angles and splice plates
                    y reference line of section is oriented to the
                    edge external to wp
                */
                if (UpperLeftBranchWithAngles && UpperLeftBranchWithPlates)
                {
                    //Bolted through claw angles
                    double alpha = GetBoltedLengthOverGusset(UpperLeftBranchClawAnglesNrow,
                        UpperLeftBranchClawAnglesSpaH, UpperLeftBranchClawAnglesLeH);

                    //Bolted through splice plates
                    double phi = GetBoltedLengthOverGusset(UpperLeftBranchSplicePlatesNrow,
                        UpperLeftBranchSplicePlatesSpaV, UpperLeftBranchSplicePlatesLeV);
                    double beta = GetBoltedLengthOverGusset(UpperLeftBranchSplicePlatesNcol,
                        UpperLeftBranchSplicePlatesSpaH, UpperLeftBranchSplicePlatesLeH);
                    double eccentricity = UpperLeftBranchSection.Shape == SectionShapes.HSS_RECT ? 0 :
                                                                        UpperLeftBranchSplicePlatesEccentricity;

                    //backset from other connector to claw angles
                    double lo = GetBranchLo_Case2(UpperLeftBranchSection.d, phi,
                                                                        eccentricity, UpperLeftBranchSimpleSlopeAngle);
                    // Outside-edge tie-break on alpha against beta + lo, with ties and near-ties
                    // going to beta.
                    if ((alpha - lo - beta) > DesignTolerances.Length)
                        return alpha;
                    else
                        return beta;
                }
                //only splice plates
                else if (!UpperLeftBranchWithAngles && UpperLeftBranchWithPlates)
                {
                    return GetBoltedLengthOverGusset(UpperLeftBranchSplicePlatesNcol,
                        UpperLeftBranchSplicePlatesSpaH, UpperLeftBranchSplicePlatesLeH);
                }
                //only claw angles
                else if (UpperLeftBranchWithAngles && !UpperLeftBranchWithPlates)
                {
                    return GetBoltedLengthOverGusset(UpperLeftBranchClawAnglesNrow,
                        UpperLeftBranchClawAnglesSpaH, UpperLeftBranchClawAnglesLeH);
                }
                else
                    throw new ArgumentException();
            }
            else if (IsUpperLeftBranchHollowBolted() ||
                                        IsUpperLeftBranchTieRodBolted() ||
                                        IsUpperLeftBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C())
            {
                return GetBoltedLengthOverGusset(UpperLeftBranchDirectlyBoltedNcol,
                                                 UpperLeftBranchDirectlyBoltedSpaH,
                                                 UpperLeftBranchDirectlyBoltedLeH);
            }
            else if (IsUpperLeftBranchDirectlyWeldedToGusset())
            {
                return GetWeldedLengthOverGusset(UpperLeftBranchDirectlyWeldedHeelL,
                                                 UpperLeftBranchDirectlyWeldedToeL,
                                                 UpperLeftDirectlyWeldedSetBack);
            }
            // Thrown when no connection kind matches the upper-left branch.
            throw new ArgumentException();
        }

        /// <summary>
        /// Same selection and tie-breaking as the upper-right version, read from the lower-left
        /// branch's properties.
        /// </summary>
        private double GetLowerLeftConnectedLengthOverGusset()
        {
            if (LowerLeftBranchIorTWithConnectorNearGussetInsideEdge())
            {
                /*I brace sections 
                    attached with claw angles and splice plates
                    y reference line of section is oriented to the free 
                    edge and external to wp
                */
                if (LowerLeftBranchWithAngles && LowerLeftBranchWithPlates)
                {
                    //Bolted through claw angles
                    double alpha = GetBoltedLengthOverGusset(LowerLeftBranchClawAnglesNrow,
                        LowerLeftBranchClawAnglesSpaH, LowerLeftBranchClawAnglesLeH);
                    //thickness of claw angle oriented to be bolted
                    double clawAngleThk = GetLowerLeftClawAngleInPlaneDepth();

                    //Bolted through splice plates
                    double beta = GetBoltedLengthOverGusset(LowerLeftBranchSplicePlatesNcol,
                        LowerLeftBranchSplicePlatesSpaH, LowerLeftBranchSplicePlatesLeH);
                    double phi = GetBoltedLengthOverGusset(LowerLeftBranchSplicePlatesNrow,
                        LowerLeftBranchSplicePlatesSpaV, LowerLeftBranchSplicePlatesLeV);
                    double eccentricity = LowerLeftBranchSection.Shape == SectionShapes.HSS_RECT ? 0 :
                                                                    LowerLeftBranchSplicePlatesEccentricity;


                    //backset from other connector to claw angles
                    double lo = GetBranchLo_Case1(LowerLeftBranchSection.d, phi, eccentricity,
                                                        clawAngleThk, LowerLeftBranchSimpleSlopeAngle);
                    // Inside-edge tie-break: beta only when it exceeds alpha + lo by more than the
                    // tolerance.
                    if ((beta - lo - alpha) > DesignTolerances.Length)
                        return beta;
                    else
                        return alpha;
                }
                //only splice plates
                else if (!LowerLeftBranchWithAngles && LowerLeftBranchWithPlates)
                {
                    return GetBoltedLengthOverGusset(LowerLeftBranchSplicePlatesNcol,
                        LowerLeftBranchSplicePlatesSpaH, LowerLeftBranchSplicePlatesLeH);
                }
                //only claw angles
                else if (LowerLeftBranchWithAngles && !LowerLeftBranchWithPlates)
                {
                    return GetBoltedLengthOverGusset(LowerLeftBranchClawAnglesNrow,
                        LowerLeftBranchClawAnglesSpaH, LowerLeftBranchClawAnglesLeH);
                }
                else
                    throw new ArgumentException();
            }
            else if (LowerLeftBranchTWithConnectorNearGussetOutsideEdge())
            {
                /*I or T brace sections 
                    attached with claw angles and splice plates
                    y reference line of section is oriented to the
                    edge external to wp
                */
                if (LowerLeftBranchWithAngles && LowerLeftBranchWithPlates)
                {
                    //Bolted through claw angles
                    double alpha = GetBoltedLengthOverGusset(LowerLeftBranchClawAnglesNrow,
                        LowerLeftBranchClawAnglesSpaH, LowerLeftBranchClawAnglesLeH);

                    //Bolted through splice plates
                    double phi = GetBoltedLengthOverGusset(LowerLeftBranchSplicePlatesNrow,
                        LowerLeftBranchSplicePlatesSpaV, LowerLeftBranchSplicePlatesLeV);
                    double beta = GetBoltedLengthOverGusset(LowerLeftBranchSplicePlatesNcol,
                        LowerLeftBranchSplicePlatesSpaH, LowerLeftBranchSplicePlatesLeH);
                    double eccentricity = LowerLeftBranchSection.Shape == SectionShapes.HSS_RECT ? 0 :
                                                                        LowerLeftBranchSplicePlatesEccentricity;

                    //backset from other connector to claw angles
                    double lo = GetBranchLo_Case2(LowerLeftBranchSection.d, phi,
                                                        eccentricity, LowerLeftBranchSimpleSlopeAngle);
                    // Outside-edge tie-break: alpha only when it exceeds beta + lo by more than
                    // the tolerance.
                    if ((alpha - lo - beta) > DesignTolerances.Length)
                        return alpha;
                    else
                        return beta;
                }
                //only splice plates
                else if (!LowerLeftBranchWithAngles && LowerLeftBranchWithPlates)
                {
                    return GetBoltedLengthOverGusset(LowerLeftBranchSplicePlatesNcol,
                        LowerLeftBranchSplicePlatesSpaH, LowerLeftBranchSplicePlatesLeH);
                }
                //only claw angles
                else if (LowerLeftBranchWithAngles && !LowerLeftBranchWithPlates)
                {
                    return GetBoltedLengthOverGusset(LowerLeftBranchClawAnglesNrow,
                        LowerLeftBranchClawAnglesSpaH, LowerLeftBranchClawAnglesLeH);
                }
                else
                    throw new ArgumentException();
            }
            else if (IsLowerLeftBranchHollowBolted() ||
                                        IsLowerLeftBranchTieRodBolted() ||
                                        IsLowerLeftBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C())
            {
                // Direct bolting for the lower-left branch uses its directly-bolted column count
                // and horizontal values.
                return GetBoltedLengthOverGusset(LowerLeftBranchDirectlyBoltedNcol,
                                                 LowerLeftBranchDirectlyBoltedSpaH,
                                                 LowerLeftBranchDirectlyBoltedLeH);
            }
            else if (IsLowerLeftBranchDirectlyWeldedToGusset())
            {
                // Direct welding for the lower-left branch uses the longer of heel and toe plus
                // its weld setback.
                return GetWeldedLengthOverGusset(LowerLeftBranchDirectlyWeldedHeelL,
                                                 LowerLeftBranchDirectlyWeldedToeL,
                                                 LowerLeftDirectlyWeldedSetBack);
            }
            // Thrown when no connection kind matches the lower-left branch.
            throw new ArgumentException();
        }
    }
}
