/*
 * Computes in-plane gusset geometry for a truss joint on a 2D local plane where y = 0 is the chord
 * axis and the chord faces sit at ±chordDepth/2. The lower and lower-right point methods choose a
 * case from the branch's connection type and return where its connection starts (chord side) and
 * ends (outside); they throw ArgumentException when no case matches. The rotation predicates feed
 * the half-width helpers, and those half-widths, plus per-branch gusset extensions, drive the
 * automatic upper gusset outline built around each branch's axis intersection. The remaining
 * methods build the manual rectangular gussets and clip a diagonal's sloped edge against given
 * extreme lines.
 */
using Bentley.Structural.Units;
using MathExtensions.XYZ;
using SteelFrameConnectionElements;
using System;
using static MathExtensions.MathEx;
using static MathExtensions.XYZ.MathXYZ;

namespace ConnectionDesignFramework.Joint
{
    public partial class TrussGussetBranchesJoint : SteelFrameJoint
    {
        /// <summary>
        /// Returns the lower branch's connection point on the chord side of the gusset. A claw
        /// angle or splice plate connection is checked first, so it wins over the direct-bolt,
        /// hollow, tie-rod and weld tests below. Each case returns a precomputed insertion point
        /// unchanged, except the welded case, which builds its point from setback and depth.
        /// </summary>
        private xyz GetLowerBranchConnectionChordSidePoint()
        {
            if (IsLowerBranchWithClawOrSplicePlate())
            {
                // The connector sits near the gusset's inside edge. With claw angles the
                // chord-side point is the bottom bolt row on the gusset. With splice plates it is
                // the plate's gusset bolt insertion point.
                if (LowerBranchIorTWithConnectorNearGussetInsideEdge())
                {
                    if (LowerBranchWithAngles)
                    {
                        return GetLowerBranchClawAngleBottomGussetBoltsInsertionPoint();
                    }

                    if (LowerBranchWithPlates)
                    {
                        return GetLowerBranchSplicePlateGussetBoltsInsertionPoint();
                    }

                    // Reached when the branch is neither angles nor plates, even though the
                    // claw/splice test above passed.
                    throw new ArgumentException();
                }

                // A T with its connector near the outside edge uses the top angle bolts, because
                // the angle lies on the other side of the stem. Splice plates keep the same
                // insertion point as the inside-edge case.
                if (LowerBranchTWithConnectorNearGussetOutsideEdge())
                {
                    if (LowerBranchWithPlates)
                    {
                        return GetLowerBranchSplicePlateGussetBoltsInsertionPoint();
                    }

                    if (LowerBranchWithAngles)
                    {
                        return GetLowerBranchClawAngleTopGussetBoltsInsertionPoint();
                    }

                    throw new ArgumentException();
                }

                // The section and rotation match neither connector arrangement, so no chord-side
                // point exists.
                throw new ArgumentException();
            }

            // The direct-bolt, hollow and tie-rod cases each return their own bolt group insertion
            // point as the chord-side end.
            if (IsLowerBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C())
            {
                return GetLowerBoltGroupInsertionPoint();
            }

            if (IsLowerBranchHollowBolted())
            {
                return GetLowerHollowBranchBoltGroupInsertionPoint();
            }

            if (IsLowerBranchTieRodBolted())
            {
                return GetLowerTieRodBoltGroupInsertionPoint();
            }

            if (IsLowerBranchDirectlyWeldedToGusset())
            {
                // A welded branch has no bolt group. The point lies at the total setback along x,
                // half the in-plane depth below the axis. Example: setback 5 and depth 8 give (5,
                // -4, 0), while the outside method gives (5, 4, 0).
                return new xyz(GetLowerBranchTotalSetback(), -GetLowerBranchDepthOverGusset() / 2, 0);
            }

            throw new ArgumentException();
        }

        /// <summary>
        /// Returns the far end of the lower branch connection, paired with
        /// GetLowerBranchConnectionChordSidePoint. Bolted cases take the same insertion point as
        /// the chord-side method and add the bolt group length from GetDirectlyBoltedLength along
        /// local y. Claw angles swap to the opposite bolt row instead.
        /// </summary>
        private xyz GetLowerBranchConnectionOutsidePoint()
        {
            if (IsLowerBranchWithClawOrSplicePlate())
            {
                if (IsBranchIWithClawAngleOrSPlicePlate(LowerBranchSection.Shape)
                    || (IsBranchTWithClawAngleOrSPlicePlate(LowerBranchSection.Shape, GetLowerBranchRotationAngle())
                        && IsLowerBranchIsTeeWithClawAngleOutsideGusset()))
                {
                    if (LowerBranchWithAngles)
                    {
                        return GetLowerBranchClawAngleTopGussetBoltsInsertionPoint();
                    }

                    if (LowerBranchWithPlates)
                    {
                        // A splice plate has one insertion point, so the outside end is that point
                        // shifted along y by the length computed from the plate's row count and
                        // vertical spacing.
                        return GetLowerBranchSplicePlateGussetBoltsInsertionPoint() + new xyz(0,
                            GetDirectlyBoltedLength(LowerBranchSplicePlatesNrow, LowerBranchSplicePlatesSpaV), 0);
                    }

                    throw new ArgumentException();
                }

                // A T with the claw angle inside the gusset mirrors the case above: angles end at
                // the bottom bolt row.
                if (IsBranchTWithClawAngleOrSPlicePlate(LowerBranchSection.Shape, GetLowerBranchRotationAngle()) &&
                    IsLowerBranchIsTeeWithClawAngleInsideGusset())
                {
                    if (LowerBranchWithPlates)
                    {
                        return GetLowerBranchSplicePlateGussetBoltsInsertionPoint() + new xyz(0,
                            GetDirectlyBoltedLength(LowerBranchSplicePlatesNrow, LowerBranchSplicePlatesSpaV), 0);
                    }

                    if (LowerBranchWithAngles)
                    {
                        return GetLowerBranchClawAngleBottomGussetBoltsInsertionPoint();
                    }

                    throw new ArgumentException();
                }

                throw new ArgumentException();
            }

            if (IsLowerBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C())
            {
                // Uses the same row count and spacing as the hollow and tie-rod cases below, so
                // all three directly bolted types span the same length along y.
                return GetLowerBoltGroupInsertionPoint() + new xyz(0,
                           GetDirectlyBoltedLength(LowerBranchDirectlyBoltedNrow, LowerBranchDirectlyBoltedSpaV),
                           0);
            }

            if (IsLowerBranchHollowBolted())
            {
                return GetLowerHollowBranchBoltGroupInsertionPoint() + new xyz(0,
                           GetDirectlyBoltedLength(LowerBranchDirectlyBoltedNrow, LowerBranchDirectlyBoltedSpaV),
                           0);
            }

            if (IsLowerBranchTieRodBolted())
            {
                return GetLowerTieRodBoltGroupInsertionPoint() + new xyz(0,
                           GetDirectlyBoltedLength(LowerBranchDirectlyBoltedNrow, LowerBranchDirectlyBoltedSpaV),
                           0);
            }

            if (IsLowerBranchDirectlyWeldedToGusset())
            {
                // The welded outside point mirrors the chord-side point across the branch axis, at
                // +depth/2 instead of -depth/2.
                return new xyz(GetLowerBranchTotalSetback(), GetLowerBranchDepthOverGusset() / 2, 0);
            }

            throw new ArgumentException();
        }

        /// <summary>
        /// Lower-right counterpart of GetLowerBranchConnectionChordSidePoint. It uses the same case
        /// order, connector choices and exceptions, with all inputs taken from the lower-right
        /// branch.
        /// </summary>
        private xyz GetLowerRightBranchConnectionChordSidePoint()
        {
            if (IsLowerRightBranchWithClawOrSplicePlate())
            {
                if (LowerRightBranchIorTWithConnectorNearGussetInsideEdge())
                {
                    if (LowerRightBranchWithAngles)
                    {
                        return GetLowerRightBranchClawAngleBottomGussetBoltsInsertionPoint();
                    }

                    if (LowerRightBranchWithPlates)
                    {
                        return GetLowerRightBranchSplicePlateGussetBoltsInsertionPoint();
                    }

                    throw new ArgumentException();
                }

                if (LowerRightBranchTWithConnectorNearGussetOutsideEdge())
                {
                    if (LowerRightBranchWithPlates)
                    {
                        return GetLowerRightBranchSplicePlateGussetBoltsInsertionPoint();
                    }

                    if (LowerRightBranchWithAngles)
                    {
                        return GetLowerRightBranchClawAngleTopGussetBoltsInsertionPoint();
                    }

                    throw new ArgumentException();
                }

                throw new ArgumentException();
            }

            if (IsLowerRightBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C())
            {
                return GetLowerRightBoltGroupInsertionPoint();
            }

            if (IsLowerRightBranchHollowBolted())
            {
                return GetLowerRightHollowBranchBoltGroupInsertionPoint();
            }

            if (IsLowerRightBranchTieRodBolted())
            {
                return GetLowerRightTieRodBoltGroupInsertionPoint();
            }

            if (IsLowerRightBranchDirectlyWeldedToGusset())
            {
                // The welded chord-side point again lies at -depth/2, so it pairs with the
                // +depth/2 outside point below.
                return new xyz(GetLowerRightBranchTotalSetback(), -GetLowerRightBranchDepthOverGusset() / 2, 0);
            }

            throw new ArgumentException();
        }

        /// <summary>
        /// Lower-right counterpart of GetLowerBranchConnectionOutsidePoint. Splice plates and bolt
        /// groups are extended along y by their bolted length, and claw angles switch to the
        /// opposite bolt row.
        /// </summary>
        private xyz GetLowerRightBranchConnectionOutsidePoint()
        {
            if (IsLowerRightBranchWithClawOrSplicePlate())
            {
                if (IsBranchIWithClawAngleOrSPlicePlate(LowerRightBranchSection.Shape)
                    || ((IsBranchTWithClawAngleOrSPlicePlate(LowerRightBranchSection.Shape,
                             GetLowerRightBranchRotationAngle())
                         && IsLowerRightBranchIsTeeWithClawAngleOutsideGusset())))
                {
                    if (LowerRightBranchWithAngles)
                    {
                        return GetLowerRightBranchClawAngleTopGussetBoltsInsertionPoint();
                    }

                    if (LowerRightBranchWithPlates)
                    {
                        return GetLowerRightBranchSplicePlateGussetBoltsInsertionPoint() + new xyz(0,
                            GetDirectlyBoltedLength(LowerRightBranchSplicePlatesNrow, LowerRightBranchSplicePlatesSpaV),
                            0);
                    }

                    throw new ArgumentException();
                }

                // The inside-gusset T case, where angles end at the bottom bolt row.
                if (IsBranchTWithClawAngleOrSPlicePlate(LowerRightBranchSection.Shape,
                        GetLowerRightBranchRotationAngle()) &&
                    IsLowerRightBranchIsTeeWithClawAngleInsideGusset())
                {
                    if (LowerRightBranchWithPlates)
                    {
                        return GetLowerRightBranchSplicePlateGussetBoltsInsertionPoint() + new xyz(0,
                            GetDirectlyBoltedLength(LowerRightBranchSplicePlatesNrow, LowerRightBranchSplicePlatesSpaV),
                            0);
                    }

                    if (LowerRightBranchWithAngles)
                    {
                        return GetLowerRightBranchClawAngleBottomGussetBoltsInsertionPoint();
                    }

                    throw new ArgumentException();
                }

                throw new ArgumentException();
            }

            if (IsLowerRightBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C())
            {
                return GetLowerRightBoltGroupInsertionPoint() + new xyz(0,
                           GetDirectlyBoltedLength(LowerRightBranchDirectlyBoltedNrow,
                               LowerRightBranchDirectlyBoltedSpaV), 0);
            }

            if (IsLowerRightBranchHollowBolted())
            {
                return GetLowerRightHollowBranchBoltGroupInsertionPoint() + new xyz(0,
                           GetDirectlyBoltedLength(LowerRightBranchDirectlyBoltedNrow,
                               LowerRightBranchDirectlyBoltedSpaV), 0);
            }

            if (IsLowerRightBranchTieRodBolted())
            {
                return GetLowerRightTieRodBoltGroupInsertionPoint() + new xyz(0,
                           GetDirectlyBoltedLength(LowerRightBranchDirectlyBoltedNrow,
                               LowerRightBranchDirectlyBoltedSpaV), 0);
            }

            if (IsLowerRightBranchDirectlyWeldedToGusset())
            {
                // Welded case: the total setback in x, with y at +half depth, opposite to the
                // chord-side point.
                return new xyz(GetLowerRightBranchTotalSetback(), GetLowerRightBranchDepthOverGusset() / 2, 0);
            }

            throw new ArgumentException();
        }

        /// <summary>
        /// Each depth helper returns the branch geometry's in-plane depth. The welded point cases
        /// halve it to offset either side of the branch axis.
        /// </summary>
        private double GetUpperRightBranchDepthOverGusset()
        {
            return UpperRightBranchGeometry().InPlaneDepth;
        }

        private double GetUpperBranchDepthOverGusset()
        {
            return UpperBranchGeometry().InPlaneDepth;
        }

        private double GetUpperLeftBranchDepthOverGusset()
        {
            return UpperLeftBranchGeometry().InPlaneDepth;
        }

        private double GetLowerLeftBranchDepthOverGusset()
        {
            return LowerLeftBranchGeometry().InPlaneDepth;
        }

        private double GetLowerBranchDepthOverGusset()
        {
            return LowerBranchGeometry().InPlaneDepth;
        }

        private double GetLowerRightBranchDepthOverGusset()
        {
            return LowerRightBranchGeometry().InPlaneDepth;
        }

        /// <summary>
        /// Builds the manual upper gusset as a rectangle centred on x = 0, standing on the chord's
        /// upper face. Vertices run counterclockwise from the bottom-right corner. Example:
        /// horizontal length 20, vertical length 10 and chord depth 12 give (10,6), (10,16),
        /// (-10,16), (-10,6).
        /// </summary>
        private void CalculateManualUpperGussetRectangularCoordinates(out xyz[] coordinates)
        {
            double chordDepth = Chord().InPlaneDepth;
            coordinates = new xyz[4];
            coordinates[0] = new xyz(UpperGussetPlateHorizontalLength / 2, chordDepth / 2);
            coordinates[1] = new xyz(UpperGussetPlateHorizontalLength / 2, chordDepth / 2 + UpperGussetPlateVerticalLength);
            coordinates[2] = new xyz(-UpperGussetPlateHorizontalLength / 2, chordDepth / 2 + UpperGussetPlateVerticalLength);
            coordinates[3] = new xyz(-UpperGussetPlateHorizontalLength / 2, chordDepth / 2);
        }

        /// <summary>
        /// Lower mirror of the upper rectangle, hanging below the chord's lower face and also
        /// counterclockwise, starting at the top-left corner. With the same numbers: (-10,-6),
        /// (-10,-16), (10,-16), (10,-6).
        /// </summary>
        private void CalculateManualLowerGussetRectangularCoordinates(out xyz[] coordinates)
        {
            double chordDepth = Chord().InPlaneDepth;
            coordinates = new xyz[4];
            coordinates[0] = new xyz(-LowerGussetPlateHorizontalLength / 2, -chordDepth / 2);
            coordinates[1] = new xyz(-LowerGussetPlateHorizontalLength / 2, -chordDepth / 2 - LowerGussetPlateVerticalLength);
            coordinates[2] = new xyz(LowerGussetPlateHorizontalLength / 2, -chordDepth / 2 - LowerGussetPlateVerticalLength);
            coordinates[3] = new xyz(LowerGussetPlateHorizontalLength / 2, -chordDepth / 2);
        }

        /// <summary>
        /// The rotation predicates map a brace rotation to the side of the gusset where a T's claw
        /// angle sits. The upper-right, upper, lower-left and lower branches mean "inside" at
        /// Angle180 and "outside" at Angle0. The upper-left and lower-right branches use the
        /// reverse mapping. For any branch the inside and outside tests never both hold, and a
        /// rotation other than these two values makes both false.
        /// </summary>
        private bool IsUpperRightBranchIsTeeWithClawAngleInsideGusset()
        {
            return UpperRightBranchRotation == BraceRotationAngle.Angle180;
        }

        private bool IsUpperBranchIsTeeWithClawAngleInsideGusset()
        {
            return UpperBranchRotation == BraceRotationAngle.Angle180;
        }

        private bool IsUpperLeftBranchIsTeeWithClawAngleInsideGusset()
        {
            return UpperLeftBranchRotation == BraceRotationAngle.Angle0;
        }

        private bool IsLowerLeftBranchIsTeeWithClawAngleInsideGusset()
        {
            return LowerLeftBranchRotation == BraceRotationAngle.Angle180;
        }

        private bool IsLowerBranchIsTeeWithClawAngleInsideGusset()
        {
            return LowerBranchRotation == BraceRotationAngle.Angle180;
        }

        private bool IsLowerRightBranchIsTeeWithClawAngleInsideGusset()
        {
            return LowerRightBranchRotation == BraceRotationAngle.Angle0;
        }

        private bool IsUpperRightBranchIsTeeWithClawAngleOutsideGusset()
        {
            return UpperRightBranchRotation == BraceRotationAngle.Angle0;
        }

        private bool IsUpperBranchIsTeeWithClawAngleOutsideGusset()
        {
            return UpperBranchRotation == BraceRotationAngle.Angle0;
        }

        private bool IsUpperLeftBranchIsTeeWithClawAngleOutsideGusset()
        {
            return UpperLeftBranchRotation == BraceRotationAngle.Angle180;
        }

        private bool IsLowerLeftBranchIsTeeWithClawAngleOutsideGusset()
        {
            return LowerLeftBranchRotation == BraceRotationAngle.Angle0;
        }

        private bool IsLowerBranchIsTeeWithClawAngleOutsideGusset()
        {
            return LowerBranchRotation == BraceRotationAngle.Angle0;
        }

        private bool IsLowerRightBranchIsTeeWithClawAngleOutsideGusset()
        {
            return LowerRightBranchRotation == BraceRotationAngle.Angle180;
        }

        /// <summary>
        /// Half the upper-right branch's width measured toward the inside edge of the gusset. For a
        /// T with a claw angle or splice plate, half the section depth is widened by the claw
        /// angle's in-plane depth only on the side where the angle sits. Example: depth 10 and
        /// angle depth 3 give 8 on the angle side and 5 on the other. Any other branch uses half of
        /// its full connected width, so both sides are equal.
        /// </summary>
        private double GetUpperRightBranchHalfWidthInsideGusset()
        {
            if (IsBranchTWithClawAngleOrSPlicePlate(UpperRightBranchSection.Shape, UpperRightBranchRotation))
            {
                if (IsUpperRightBranchIsTeeWithClawAngleInsideGusset())
                {
                    return UpperRightBranchSection.Depth / 2 + GetUpperRightClawAngleInPlaneDepth();
                }
                else
                {
                    return UpperRightBranchSection.Depth / 2;
                }
            }
            else
            {
                return GetUpperRightBranchFullWidthConnectedOverGusset() / 2;
            }
        }

        private double GetUpperLeftBranchHalfWidthInsideGusset()
        {
            if (IsBranchTWithClawAngleOrSPlicePlate(UpperLeftBranchSection.Shape, UpperLeftBranchRotation))
            {
                if (IsUpperLeftBranchIsTeeWithClawAngleInsideGusset())
                {
                    return UpperLeftBranchSection.Depth / 2 + GetUpperLeftClawAngleInPlaneDepth();
                }
                else
                {
                    return UpperLeftBranchSection.Depth / 2;
                }
            }
            else
            {
                return GetUpperLeftBranchFullWidthConnectedOverGusset() / 2;
            }
        }

        private double GetLowerLeftBranchHalfWidthInsideGusset()
        {
            if (IsBranchTWithClawAngleOrSPlicePlate(LowerLeftBranchSection.Shape, LowerLeftBranchRotation))
            {
                if (IsLowerLeftBranchIsTeeWithClawAngleInsideGusset())
                {
                    return LowerLeftBranchSection.Depth / 2 + GetLowerLeftClawAngleInPlaneDepth();
                }
                else
                {
                    return LowerLeftBranchSection.Depth / 2;
                }
            }
            else
            {
                return GetLowerLeftBranchFullWidthConnectedOverGusset() / 2;
            }
        }

        private double GetLowerRightBranchHalfWidthInsideGusset()
        {
            if (IsBranchTWithClawAngleOrSPlicePlate(LowerRightBranchSection.Shape, LowerRightBranchRotation))
            {
                if (IsLowerRightBranchIsTeeWithClawAngleInsideGusset())
                {
                    return LowerRightBranchSection.Depth / 2 + GetLowerRightClawAngleInPlaneDepth();
                }
                else
                {
                    return LowerRightBranchSection.Depth / 2;
                }
            }
            else
            {
                return GetLowerRightBranchFullWidthConnectedOverGusset() / 2;
            }
        }

        /// <summary>
        /// Outside-edge counterpart of the inside half-width helpers. It uses the same rule but
        /// keys on the outside predicate, so for a T the claw angle depth is added on exactly one
        /// of the two sides.
        /// </summary>
        private double GetUpperRightBranchHalfWidthOutsideGusset()
        {
            if (IsBranchTWithClawAngleOrSPlicePlate(UpperRightBranchSection.Shape, UpperRightBranchRotation))
            {
                if (IsUpperRightBranchIsTeeWithClawAngleOutsideGusset())
                {
                    return UpperRightBranchSection.Depth / 2 + GetUpperRightClawAngleInPlaneDepth();
                }
                else
                {
                    return UpperRightBranchSection.Depth / 2;
                }
            }
            else
            {
                return GetUpperRightBranchFullWidthConnectedOverGusset() / 2;
            }
        }

        private double GetUpperLeftBranchHalfWidthOutsideGusset()
        {
            if (IsBranchTWithClawAngleOrSPlicePlate(UpperLeftBranchSection.Shape, UpperLeftBranchRotation))
            {
                if (IsUpperLeftBranchIsTeeWithClawAngleOutsideGusset())
                {
                    return UpperLeftBranchSection.Depth / 2 + GetUpperLeftClawAngleInPlaneDepth();
                }
                else
                {
                    return UpperLeftBranchSection.Depth / 2;
                }
            }
            else
            {
                return GetUpperLeftBranchFullWidthConnectedOverGusset() / 2;
            }
        }

        private double GetLowerLeftBranchHalfWidthOutsideGusset()
        {
            if (IsBranchTWithClawAngleOrSPlicePlate(LowerLeftBranchSection.Shape, LowerLeftBranchRotation))
            {
                if (IsLowerLeftBranchIsTeeWithClawAngleOutsideGusset())
                {
                    return LowerLeftBranchSection.Depth / 2 + GetLowerLeftClawAngleInPlaneDepth();
                }
                else
                {
                    return LowerLeftBranchSection.Depth / 2;
                }
            }
            else
            {
                return GetLowerLeftBranchFullWidthConnectedOverGusset() / 2;
            }
        }

        private double GetLowerRightBranchHalfWidthOutsideGusset()
        {
            if (IsBranchTWithClawAngleOrSPlicePlate(LowerRightBranchSection.Shape, LowerRightBranchRotation))
            {
                if (IsLowerRightBranchIsTeeWithClawAngleOutsideGusset())
                {
                    return LowerRightBranchSection.Depth / 2 + GetLowerRightClawAngleInPlaneDepth();
                }
                else
                {
                    return LowerRightBranchSection.Depth / 2;
                }
            }
            else
            {
                return GetLowerRightBranchFullWidthConnectedOverGusset() / 2;
            }
        }

        /// <summary>
        /// Builds the automatic upper gusset polygon from whichever of the right, left and vertical
        /// upper branches exist. Each case fills the array in its own vertex order, and the vertex
        /// count depends on the case: six, five or four. Diagonal vertices start from the branch's
        /// axis intersection with the gusset. From there they move the inside or outside distance d
        /// along (d·sinθ, -d·cosθ) for the inside and (-d·sinθ, d·cosθ) for the outside, where θ is
        /// the branch's simple slope angle. Vertices that land on the chord use y = chordDepth/2.
        /// </summary>
        private void CalculateAutomaticGeometryUpperGussetCoordinates(out xyz[] coordinates)
        {
            double chordDepth = Chord().InPlaneDepth;

            // Scale applied to the vertical branch's connected width to set the gusset's x limit
            // on a side without a diagonal. Example: a width of 8 puts that edge at x = ±10.
            double endOffset = 1.25;
            // These distances stay zero for a missing diagonal. Only the cases that include that
            // diagonal read them.
            double dcRightInside = 0;
            double dcRightOutside = 0;
            double dcLeftInside = 0;
            double dcLeftOutside = 0;

            if (HasUpperRightBranch)
            {
                // Inside distance is the half-width toward the gusset's inside edge plus L2.
                // Outside distance is the half-width toward the outside edge plus L1.
                dcRightInside = GetUpperRightBranchHalfWidthInsideGusset() + UpperRightBranchGussetPlateL2;
                dcRightOutside = GetUpperRightBranchHalfWidthOutsideGusset() + UpperRightBranchGussetPlateL1;
            }

            if (HasUpperLeftBranch)
            {
                dcLeftInside = GetUpperLeftBranchHalfWidthInsideGusset() + UpperLeftBranchGussetPlateL2;
                dcLeftOutside = GetUpperLeftBranchHalfWidthOutsideGusset() + UpperLeftBranchGussetPlateL1;
            }

            // All three branches present: six vertices. Vertex 0 is right on the chord, 1 is right
            // inside, 2 is right top, 3 is left top, 4 is left inside and 5 is left on the chord.
            if (HasUpperRightBranch && HasUpperLeftBranch && HasUpperBranch)
            {
                xyz dcRightIntersection = GetUpperRightBranchGussetAxisIntersection();
                xyz dcLeftIntersection = GetUpperLeftBranchGussetAxisIntersection();
                xyz dcCenterIntersection = GetUpperBranchGussetAxisIntersection();
                coordinates = new xyz[6];
                double dcRightOutsideExtreme = dcRightIntersection.y + dcRightOutside * CosDeg(UpperRightBranchSimpleSlopeAngle);
                double dcLeftOutsideExtreme = dcLeftIntersection.y + dcLeftOutside * CosDeg(UpperLeftBranchSimpleSlopeAngle);
                double dcCenterOutsideExtreme = dcCenterIntersection.y;
                // The top edge is flat at the highest of the two diagonal outside extremes and the
                // vertical branch's intersection height, so the vertical branch is enclosed.
                double dcMaxHeight = Math.Max(Math.Max(dcRightOutsideExtreme, dcLeftOutsideExtreme), dcCenterOutsideExtreme);
                // A diagonal whose outside extreme lies below the top edge is continued up to it.
                // The x shift is the height difference times tanθ. Example: extreme 30, top 36 and
                // θ = 30° give 6·0.577 ≈ 3.46.
                double dcOffsetRightForSlope = Math.Abs(dcMaxHeight - dcRightOutsideExtreme) * TanDeg(UpperRightBranchSimpleSlopeAngle);
                double dcOffsetLeftForSlope = Math.Abs(dcMaxHeight - dcLeftOutsideExtreme) * TanDeg(UpperLeftBranchSimpleSlopeAngle);
                coordinates[2] = new xyz(
                    dcRightIntersection.x - dcRightOutside * SinDeg(UpperRightBranchSimpleSlopeAngle) - dcOffsetRightForSlope,
                    dcMaxHeight);
                coordinates[3] = new xyz(
                    dcLeftIntersection.x + dcLeftOutside * SinDeg(UpperLeftBranchSimpleSlopeAngle) + dcOffsetLeftForSlope,
                    dcMaxHeight);
                // Example: intersection (20,15), θ = 30° and inside distance 6 give (20 + 3, 15 −
                // 5.20) = (23, 9.80). Vertex 0 then drops straight down from it to the chord face.
                coordinates[1] = new xyz(
                    dcRightIntersection.x + dcRightInside * SinDeg(UpperRightBranchSimpleSlopeAngle),
                    dcRightIntersection.y - dcRightInside * CosDeg(UpperRightBranchSimpleSlopeAngle));
                coordinates[0] = new xyz(coordinates[1].x, chordDepth / 2);
                coordinates[4] = new xyz(
                    dcLeftIntersection.x - dcLeftInside * SinDeg(UpperLeftBranchSimpleSlopeAngle),
                    dcLeftIntersection.y - dcLeftInside * CosDeg(UpperLeftBranchSimpleSlopeAngle));
                coordinates[5] = new xyz(coordinates[4].x, chordDepth / 2);
            }
            else if (HasUpperRightBranch && HasUpperLeftBranch && !HasUpperBranch)
            {
                // Two diagonals without a vertical branch: six vertices, with no flat top. The two
                // outside vertices are joined directly, each at its own height.
                xyz dcRightIntersection = GetUpperRightBranchGussetAxisIntersection();
                xyz dcLeftIntersection = GetUpperLeftBranchGussetAxisIntersection();
                coordinates = new xyz[6];
                coordinates[1] = new xyz(
                    dcRightIntersection.x + dcRightInside * SinDeg(UpperRightBranchSimpleSlopeAngle),
                    dcRightIntersection.y - dcRightInside * CosDeg(UpperRightBranchSimpleSlopeAngle));
                coordinates[0] = new xyz(coordinates[1].x, chordDepth / 2);
                coordinates[2] = new xyz(
                    dcRightIntersection.x - dcRightOutside * SinDeg(UpperRightBranchSimpleSlopeAngle),
                    dcRightIntersection.y + dcRightOutside * CosDeg(UpperRightBranchSimpleSlopeAngle));
                coordinates[3] = new xyz(
                    dcLeftIntersection.x + dcLeftOutside * SinDeg(UpperLeftBranchSimpleSlopeAngle),
                    dcLeftIntersection.y + dcLeftOutside * CosDeg(UpperLeftBranchSimpleSlopeAngle));
                coordinates[4] = new xyz(
                    dcLeftIntersection.x - dcLeftInside * SinDeg(UpperLeftBranchSimpleSlopeAngle),
                    dcLeftIntersection.y - dcLeftInside * CosDeg(UpperLeftBranchSimpleSlopeAngle));
                coordinates[5] = new xyz(coordinates[4].x, chordDepth / 2);
            }
            else if (HasUpperRightBranch && !HasUpperLeftBranch && !HasUpperBranch)
            {
                // Right diagonal alone: four vertices. Vertex 3 closes the outline on the chord
                // face at x0 − 2·offset. Here offset = |x0 − (chordDepth/2 −
                // UpperGussetWorkingPointY)/tanθ| and x0 is vertex 0's x.
                xyz dcRightIntersection = GetUpperRightBranchGussetAxisIntersection();
                coordinates = new xyz[4];
                coordinates[1] = new xyz(
                    dcRightIntersection.x + dcRightInside * SinDeg(UpperRightBranchSimpleSlopeAngle),
                    dcRightIntersection.y - dcRightInside * CosDeg(UpperRightBranchSimpleSlopeAngle));
                coordinates[0] = new xyz(coordinates[1].x, chordDepth / 2);
                coordinates[2] = new xyz(
                    dcRightIntersection.x - dcRightOutside * SinDeg(UpperRightBranchSimpleSlopeAngle),
                    dcRightIntersection.y + dcRightOutside * CosDeg(UpperRightBranchSimpleSlopeAngle));
                // Example: x0 = 10, chord depth 12, working point y 0 and θ = 45° give offset |10
                // − 6| = 4, so vertex 3 sits at x = 2.
                double dcOffsetRight = Math.Abs(coordinates[0].x - (0.5 * chordDepth - UpperGussetWorkingPointY) /
                                                TanDeg(UpperRightBranchSimpleSlopeAngle));
                coordinates[3] = new xyz(coordinates[0].x - 2 * dcOffsetRight, chordDepth / 2);
            }
            else if (!HasUpperRightBranch && HasUpperLeftBranch && !HasUpperBranch)
            {
                // Left diagonal alone: four vertices, starting at the outside vertex. The
                // chord-face closing vertex is placed to the right, at x2 + 2·|x2 + (chordDepth/2
                // − UpperGussetWorkingPointY)/tanθ|. Example: x2 = −10, chord depth 12, working
                // point y 0 and θ = 45° give x = −2.
                xyz dcLeftIntersection = GetUpperLeftBranchGussetAxisIntersection();
                coordinates = new xyz[4];
                coordinates[0] = new xyz(
                    dcLeftIntersection.x + dcLeftOutside * SinDeg(UpperLeftBranchSimpleSlopeAngle),
                    dcLeftIntersection.y + dcLeftOutside * CosDeg(UpperLeftBranchSimpleSlopeAngle));
                coordinates[1] = new xyz(
                    dcLeftIntersection.x - dcLeftInside * SinDeg(UpperLeftBranchSimpleSlopeAngle),
                    dcLeftIntersection.y - dcLeftInside * CosDeg(UpperLeftBranchSimpleSlopeAngle));
                coordinates[2] = new xyz(coordinates[1].x, chordDepth / 2);
                double dcOffsetLeft =
                    Math.Abs(coordinates[2].x + (0.5 * chordDepth - UpperGussetWorkingPointY) /
                             TanDeg(UpperLeftBranchSimpleSlopeAngle));
                coordinates[3] = new xyz(coordinates[2].x + 2 * dcOffsetLeft, chordDepth / 2);
            }
            else if (HasUpperRightBranch && !HasUpperLeftBranch && HasUpperBranch)
            {
                // Right diagonal with the vertical branch: five vertices. The right diagonal is
                // continued up to the flat top as in the three-branch case. The left side is a
                // vertical edge at −endOffset times the vertical branch's connected width.
                double dcHalfWidthConnected = GetUpperBranchFullWidthConnectedOverGusset();
                xyz dcRightIntersection = GetUpperRightBranchGussetAxisIntersection();
                xyz dcCenterIntersection = GetUpperBranchGussetAxisIntersection();
                double dcRightOutsideExtreme = dcRightIntersection.y + dcRightOutside * CosDeg(UpperRightBranchSimpleSlopeAngle);
                double dcCenterOutsideExtreme = dcCenterIntersection.y;
                double dcMaxHeight = Math.Max(dcRightOutsideExtreme, dcCenterOutsideExtreme);
                double dcOffsetRightForSlope = Math.Abs(dcMaxHeight - dcRightOutsideExtreme) * TanDeg(UpperRightBranchSimpleSlopeAngle);
                coordinates = new xyz[5];
                coordinates[2] = new xyz(
                    dcRightIntersection.x - dcRightOutside * SinDeg(UpperRightBranchSimpleSlopeAngle) - dcOffsetRightForSlope,
                    dcMaxHeight);
                coordinates[1] = new xyz(
                    dcRightIntersection.x + dcRightInside * SinDeg(UpperRightBranchSimpleSlopeAngle),
                    dcRightIntersection.y - dcRightInside * CosDeg(UpperRightBranchSimpleSlopeAngle));
                coordinates[0] = new xyz(coordinates[1].x, chordDepth / 2);
                coordinates[3] = new xyz(-endOffset * dcHalfWidthConnected, coordinates[2].y);
                coordinates[4] = new xyz(-endOffset * dcHalfWidthConnected, chordDepth / 2);
            }
            else if (!HasUpperRightBranch && HasUpperLeftBranch && HasUpperBranch)
            {
                // Left diagonal with the vertical branch: mirror of the case above. The top is
                // raised to the higher of the left outside extreme and the centre intersection,
                // and the right side is a vertical edge at +endOffset times the connected width.
                double dcHalfWidthConnected = GetUpperBranchFullWidthConnectedOverGusset();
                xyz dcLeftIntersection = GetUpperLeftBranchGussetAxisIntersection();
                xyz dcCenterIntersection = GetUpperBranchGussetAxisIntersection();
                double dcLeftOutsideExtreme = dcLeftIntersection.y + dcLeftOutside * CosDeg(UpperLeftBranchSimpleSlopeAngle);
                double dcCenterOutsideExtreme = dcCenterIntersection.y;
                double dcMaxHeight = Math.Max(dcLeftOutsideExtreme, dcCenterOutsideExtreme);
                double dcOffsetRightForSlope = Math.Abs(dcMaxHeight - dcLeftOutsideExtreme) * TanDeg(UpperLeftBranchSimpleSlopeAngle);
                coordinates = new xyz[5];
                coordinates[0] = new xyz(
                    dcLeftIntersection.x + dcLeftOutside * SinDeg(UpperLeftBranchSimpleSlopeAngle) + dcOffsetRightForSlope,
                    dcMaxHeight);
                coordinates[1] = new xyz(
                    dcLeftIntersection.x - dcLeftInside * SinDeg(UpperLeftBranchSimpleSlopeAngle),
                    dcLeftIntersection.y - dcLeftInside * CosDeg(UpperLeftBranchSimpleSlopeAngle));
                coordinates[2] = new xyz(coordinates[1].x, chordDepth / 2);
                coordinates[3] = new xyz(endOffset * dcHalfWidthConnected, chordDepth / 2);
                coordinates[4] = new xyz(endOffset * dcHalfWidthConnected, coordinates[0].y);
            }
            else
            {
                // Reached only when neither diagonal exists, whether or not the vertical branch
                // does. The result is a rectangle 2·endOffset times the connected width wide, from
                // the chord face up to the vertical branch's intersection height.
                double dcHalfWidthConnected = GetUpperBranchFullWidthConnectedOverGusset();
                xyz dcCenterIntersection = GetUpperBranchGussetAxisIntersection();
                coordinates = new xyz[4];
                coordinates[0] = new xyz(-endOffset * dcHalfWidthConnected, chordDepth / 2);
                coordinates[1] = new xyz(endOffset * dcHalfWidthConnected, chordDepth / 2);
                coordinates[2] = new xyz(endOffset * dcHalfWidthConnected, dcCenterIntersection.y);
                coordinates[3] = new xyz(-endOffset * dcHalfWidthConnected, dcCenterIntersection.y);
            }
        }

        /// <summary>
        /// Finds the two vertices where a diagonal's sloped edge meets a manual gusset's outline.
        /// The edge is the line through branchAxisGussetIntersection with direction (−sinα, cosα),
        /// where α is totalSlopeAngle. The outline is given by a horizontal line through
        /// extremeVerticalCoordinate and a vertical line through extremeHorizontalCoordinate. Each
        /// found point is clamped when it falls outside those extremes.
        /// </summary>
        private void CalculateManualGeometryDiagonalVertexes(
            xyz extremeHorizontalCoordinate,
            xyz extremeVerticalCoordinate,
            xyz branchAxisGussetIntersection,
            double totalSlopeAngle,
            bool upperSide,
            out xyz vertexInside,
            out xyz vertexOutside)
        {
            // Sign that lets one set of comparisons serve both gussets: +1 above the chord, −1
            // below.
            double side = upperSide ? 1 : -1;

            xyz intersection = branchAxisGussetIntersection;
            // A second point one GlobalUnitSystem.Length.In to the right gives the horizontal line
            // through the vertical extreme a direction. The same point is also the fallback
            // outside vertex.
            xyz vExtremeOut = new xyz(extremeVerticalCoordinate.x + 1 * GlobalUnitSystem.Length.In, extremeVerticalCoordinate.y);

            xyz slopeVector = new xyz(-SinDeg(totalSlopeAngle), CosDeg(totalSlopeAngle));
            xyz intersVector = intersection + slopeVector;

            xyz intersectionA;
            // CoplanarIntersection receives two point pairs, one per line: the horizontal extreme
            // line and the sloped branch line.
            CoplanarIntersection(extremeVerticalCoordinate, vExtremeOut, intersection, intersVector, out intersectionA);

            vertexOutside = intersectionA;
            // If the sloped line meets the top line beyond the vertical extreme's height or the
            // horizontal extreme's reach, measured by absolute value, the outside vertex falls
            // back to the offset point on the top line.
            if (Math.Abs(intersectionA.y) > Math.Abs(extremeVerticalCoordinate.y) || Math.Abs(intersectionA.x) > Math.Abs(extremeHorizontalCoordinate.x))
            {
                vertexOutside = vExtremeOut;
            }

            // A second point one length unit from the horizontal extreme, toward the gusset's
            // outer side, defines the vertical line through that extreme.
            xyz vExtremeIn = new xyz(extremeHorizontalCoordinate.x, extremeHorizontalCoordinate.y + side * GlobalUnitSystem.Length.In);

            xyz intersectionB;
            CoplanarIntersection(extremeHorizontalCoordinate, vExtremeIn, intersection, intersVector, out intersectionB);

            vertexInside = intersectionB;
            // The intersection lies on the chord side of the horizontal extreme. Example: upper
            // side, extreme y 6 and intersection y 4 means 4 < 6, so the inside vertex becomes the
            // offset point at y = 6 + 1 In.
            if (side * intersectionB.y < side * extremeHorizontalCoordinate.y)
            {
                vertexInside = vExtremeIn;
            }
            else if (Math.Abs(intersectionB.y) > Math.Abs(extremeVerticalCoordinate.y))
            {
                // The intersection is higher than the gusset reaches, so the vertex is clamped to
                // the corner formed by the two extremes.
                vertexInside = new xyz(extremeHorizontalCoordinate.x, extremeVerticalCoordinate.y);
            }
        }
    }
}
