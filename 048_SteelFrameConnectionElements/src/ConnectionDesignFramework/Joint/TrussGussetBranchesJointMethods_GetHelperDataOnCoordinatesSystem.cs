/*
 * Computes per-branch geometry for a truss gusset joint. It gives the in-plane offset between a T
 * or angle branch's mid-depth and its centroid, a ±1 sign for the centroid's side, and the two
 * ends of each branch's connection on the gusset. Each helper branches on the section shape, the
 * branch's OSLonBeamSide flag, or its connection kind: claw angles or splice plates, direct bolts,
 * hollow bolts, tie-rod bolts or welds. It then hands off to insertion-point and length methods
 * elsewhere in the class. For one branch, the chord-side and outside points mark the two ends of
 * its connection along local y, and combinations that no branch handles throw ArgumentException.
 */
using MathExtensions.XYZ;
using ConnectionDesignFramework.Database;
using System;

namespace ConnectionDesignFramework.Joint
{
	//Contains methods that define the coordinates of branches' centroid, gage lines,
	//and bolts end points and symmetrical points
	public partial class TrussGussetBranchesJoint : SteelFrameJoint
	{
		/// <summary>
		/// Returns the signed in-plane distance from the lower branch's mid-depth to its centroid,
		/// using angle-shaped centroid formulas for T and L sections. Each pair of conditions below
		/// reduces to the value of LowerBranchOSLonBeamSide alone, so LowerBranchLongSideOverGusset
		/// does not change the result. For a T, OSL on the beam side uses Case1 and the other side
		/// uses Case2.
		/// </summary>
		private double GetLowerBranchSectionMidPointToCentroidDistance()
		{
			if (LowerBranchSection.Shape == SectionShapes.T)
			{
				if ((LowerBranchOSLonBeamSide && LowerBranchLongSideOverGusset) || (LowerBranchOSLonBeamSide && !LowerBranchLongSideOverGusset))
				{
					// LowerBranchVerticalData() is called again for each of the three values read
					// here, so the three reads assume it returns the same data every time.
					double bluffDepth = LowerBranchVerticalData().InPlaneDepth;
					double width_ES = LowerBranchVerticalData().OutOfPlaneWidth;

					double thickness = LowerBranchVerticalData().ConnectedThickness;

					// Worked example: with depth 100 and Case1 returning 30, midPointToCentroidDst
					// is 100 / 2 - 30 = 20.
					double midPointToCentroidDst = bluffDepth / 2 - GetAngleShapedSectionCentroid_Case1(bluffDepth, width_ES, thickness);

					// The negation makes the result Case1 - depth / 2, which is -20 in the example
					// above. The sign tells callers which side of mid-depth the centroid lies on.
					return -(midPointToCentroidDst);
				}
				else if (((!LowerBranchOSLonBeamSide) && (!LowerBranchLongSideOverGusset)) || ((!LowerBranchOSLonBeamSide) && (LowerBranchLongSideOverGusset)))
				{
					double bluffDepth = LowerBranchVerticalData().InPlaneDepth;
					double width_ES = LowerBranchVerticalData().OutOfPlaneWidth;

					double thickness = LowerBranchVerticalData().ConnectedThickness;

					// Here the order is Case2 - depth / 2, so no negation is needed: with depth
					// 100 and Case2 returning 70, the result is +20.
					double midPointToCentroidDst = GetAngleShapedSectionCentroid_Case2(bluffDepth, width_ES, thickness) - bluffDepth / 2;

					return midPointToCentroidDst;
				}
				else
				{
					throw new ArgumentException();
				}
			}
			else if (LowerBranchSection.Shape == SectionShapes.L)
			{
				if ((LowerBranchOSLonBeamSide && LowerBranchLongSideOverGusset) || (LowerBranchOSLonBeamSide && !LowerBranchLongSideOverGusset))
				{
					double bluffDepth = LowerBranchVerticalData().InPlaneDepth;
					double width_ES = LowerBranchVerticalData().OutOfPlaneWidth;

					double thickness = LowerBranchVerticalData().ConnectedThickness;

					double midPointToCentroidDst = GetAngleShapedSectionCentroid_Case2(bluffDepth, width_ES, thickness) - bluffDepth / 2;

					return midPointToCentroidDst;
				}
				else if (((!LowerBranchOSLonBeamSide) && (!LowerBranchLongSideOverGusset)) || ((!LowerBranchOSLonBeamSide) && (LowerBranchLongSideOverGusset)))
				{
					double bluffDepth = LowerBranchVerticalData().InPlaneDepth;
					double width_ES = LowerBranchVerticalData().OutOfPlaneWidth;

					double thickness = LowerBranchVerticalData().ConnectedThickness;

					// This has the same form and sign flip as the T's beam-side case, giving Case1
					// - depth / 2.
					double midPointToCentroidDst = bluffDepth / 2 - GetAngleShapedSectionCentroid_Case1(bluffDepth, width_ES, thickness);

					return -(midPointToCentroidDst);
				}
				else
				{
					throw new ArgumentException();
				}
			}
			else
			{
				// Shapes other than T and L get a zero offset, which treats their centroid as
				// lying at mid-depth.
				return 0;
			}
		}

		/// <summary>
		/// This repeats the lower branch computation, using the lower right branch's section, flags
		/// and vertical data. The shape and OSLonBeamSide rules are the same, so edits to one
		/// version must be mirrored in the other to keep both branches consistent.
		/// </summary>
		private double GetLowerRightBranchSectionMidPointToCentroidDistance()
		{
			if (LowerRightBranchSection.Shape == SectionShapes.T)
			{
				if ((LowerRightBranchOSLonBeamSide && LowerRightBranchLongSideOverGusset) || (LowerRightBranchOSLonBeamSide && !LowerRightBranchLongSideOverGusset))
				{
					double bluffDepth = LowerRightBranchVerticalData().InPlaneDepth;
					double width_ES = LowerRightBranchVerticalData().OutOfPlaneWidth;

					double thickness = LowerRightBranchVerticalData().ConnectedThickness;

					// Example: depth 80 and Case1 of 22 give 40 - 22 = 18, and the method returns
					// -18.
					double midPointToCentroidDst = bluffDepth / 2 - GetAngleShapedSectionCentroid_Case1(bluffDepth, width_ES, thickness);

					return -(midPointToCentroidDst);
				}
				else if (((!LowerRightBranchOSLonBeamSide) && (!LowerRightBranchLongSideOverGusset)) || ((!LowerRightBranchOSLonBeamSide) && (LowerRightBranchLongSideOverGusset)))
				{
					double bluffDepth = LowerRightBranchVerticalData().InPlaneDepth;
					double width_ES = LowerRightBranchVerticalData().OutOfPlaneWidth;

					double thickness = LowerRightBranchVerticalData().ConnectedThickness;

					// Example: depth 80 and Case2 of 58 give 58 - 40 = +18.
					double midPointToCentroidDst = GetAngleShapedSectionCentroid_Case2(bluffDepth, width_ES, thickness) - bluffDepth / 2;

					return midPointToCentroidDst;
				}
				else
				{
					throw new ArgumentException();
				}
			}
			else if (LowerRightBranchSection.Shape == SectionShapes.L)
			{
				if ((LowerRightBranchOSLonBeamSide && LowerRightBranchLongSideOverGusset) || (LowerRightBranchOSLonBeamSide && !LowerRightBranchLongSideOverGusset))
				{
					double bluffDepth = LowerRightBranchVerticalData().InPlaneDepth;
					double width_ES = LowerRightBranchVerticalData().OutOfPlaneWidth;

					double thickness = LowerRightBranchVerticalData().ConnectedThickness;

					double midPointToCentroidDst = GetAngleShapedSectionCentroid_Case2(bluffDepth, width_ES, thickness) - bluffDepth / 2;

					return midPointToCentroidDst;
				}
				else if (((!LowerRightBranchOSLonBeamSide) && (!LowerRightBranchLongSideOverGusset)) || ((!LowerRightBranchOSLonBeamSide) && (LowerRightBranchLongSideOverGusset)))
				{
					double bluffDepth = LowerRightBranchVerticalData().InPlaneDepth;
					double width_ES = LowerRightBranchVerticalData().OutOfPlaneWidth;

					double thickness = LowerRightBranchVerticalData().ConnectedThickness;

					double midPointToCentroidDst = bluffDepth / 2 - GetAngleShapedSectionCentroid_Case1(bluffDepth, width_ES, thickness);

					return -(midPointToCentroidDst);
				}
				else
				{
					throw new ArgumentException();
				}
			}
			else
			{
				return 0;
			}
		}

		/// <summary>
		/// Returns +1 or -1 as a side factor for the upper right branch's centroid. A T gives +1
		/// with OSL on the beam side and -1 otherwise. An L reverses those signs.
		/// LongSideOverGusset has no effect because each pair of tests depends only on
		/// OSLonBeamSide.
		/// </summary>
		private double GetUpperRightBranchSectionCentroidPositionFactor()
		{
			if (UpperRightBranchSection.Shape == SectionShapes.T)
			{
				if ((UpperRightBranchOSLonBeamSide && UpperRightBranchLongSideOverGusset) || (UpperRightBranchOSLonBeamSide && !UpperRightBranchLongSideOverGusset))
				{
					return 1;
				}
				else if (((!UpperRightBranchOSLonBeamSide) && (!UpperRightBranchLongSideOverGusset)) || ((!UpperRightBranchOSLonBeamSide) && (UpperRightBranchLongSideOverGusset)))
				{
					return -1;
				}
				else
				{
					throw new ArgumentException();
				}
			}
			else if (UpperRightBranchSection.Shape == SectionShapes.L)
			{
				// The L mapping is the reverse of the T mapping above, which matches the
				// Case1/Case2 swap in the mid-point-to-centroid methods.
				if ((UpperRightBranchOSLonBeamSide && UpperRightBranchLongSideOverGusset) || (UpperRightBranchOSLonBeamSide && !UpperRightBranchLongSideOverGusset))
				{
					return -1;
				}
				else if (((!UpperRightBranchOSLonBeamSide) && (!UpperRightBranchLongSideOverGusset)) || ((!UpperRightBranchOSLonBeamSide) && (UpperRightBranchLongSideOverGusset)))
				{
					return 1;
				}
				else
				{
					throw new ArgumentException();
				}
			}
			else
			{
				// Non-T, non-L shapes default to +1, so multiplying by this factor leaves their
				// values unchanged.
				return 1;
			}
		}

		/// <summary>
		/// This applies the same T/L sign rule to the upper branch: +1 for a T with OSL on the beam
		/// side, -1 for an L with OSL on the beam side, the opposite signs otherwise, and +1 for
		/// any other shape.
		/// </summary>
		private double GetUpperBranchSectionCentroidPositionFactor()
		{
			if (UpperBranchSection.Shape == SectionShapes.T)
			{
				if ((UpperBranchOSLonBeamSide && UpperBranchLongSideOverGusset) || (UpperBranchOSLonBeamSide && !UpperBranchLongSideOverGusset))
				{
					return 1;
				}
				else if (((!UpperBranchOSLonBeamSide) && (!UpperBranchLongSideOverGusset)) || ((!UpperBranchOSLonBeamSide) && (UpperBranchLongSideOverGusset)))
				{
					return -1;
				}
				else
				{
					throw new ArgumentException();
				}
			}
			else if (UpperBranchSection.Shape == SectionShapes.L)
			{
				if ((UpperBranchOSLonBeamSide && UpperBranchLongSideOverGusset) || (UpperBranchOSLonBeamSide && !UpperBranchLongSideOverGusset))
				{
					return -1;
				}
				else if (((!UpperBranchOSLonBeamSide) && (!UpperBranchLongSideOverGusset)) || ((!UpperBranchOSLonBeamSide) && (UpperBranchLongSideOverGusset)))
				{
					return 1;
				}
				else
				{
					throw new ArgumentException();
				}
			}
			else
			{
				return 1;
			}
		}

		/// <summary>
		/// This applies the same sign rule to the upper left branch, so the factor depends only on
		/// the shape and UpperLeftBranchOSLonBeamSide.
		/// </summary>
		private double GetUpperLeftBranchSectionCentroidPositionFactor()
		{
			if (UpperLeftBranchSection.Shape == SectionShapes.T)
			{
				if ((UpperLeftBranchOSLonBeamSide && UpperLeftBranchLongSideOverGusset) || (UpperLeftBranchOSLonBeamSide && !UpperLeftBranchLongSideOverGusset))
				{
					return 1;
				}
				else if (((!UpperLeftBranchOSLonBeamSide) && (!UpperLeftBranchLongSideOverGusset)) || ((!UpperLeftBranchOSLonBeamSide) && (UpperLeftBranchLongSideOverGusset)))
				{
					return -1;
				}
				else
				{
					throw new ArgumentException();
				}
			}
			else if (UpperLeftBranchSection.Shape == SectionShapes.L)
			{
				if ((UpperLeftBranchOSLonBeamSide && UpperLeftBranchLongSideOverGusset) || (UpperLeftBranchOSLonBeamSide && !UpperLeftBranchLongSideOverGusset))
				{
					return -1;
				}
				else if (((!UpperLeftBranchOSLonBeamSide) && (!UpperLeftBranchLongSideOverGusset)) || ((!UpperLeftBranchOSLonBeamSide) && (UpperLeftBranchLongSideOverGusset)))
				{
					return 1;
				}
				else
				{
					throw new ArgumentException();
				}
			}
			else
			{
				return 1;
			}
		}

		/// <summary>
		/// This applies the same sign rule to the lower left branch, with +1 as the default for
		/// shapes other than T and L.
		/// </summary>
		private double GetLowerLeftBranchSectionCentroidPositionFactor()
		{
			if (LowerLeftBranchSection.Shape == SectionShapes.T)
			{
				if ((LowerLeftBranchOSLonBeamSide && LowerLeftBranchLongSideOverGusset) || (LowerLeftBranchOSLonBeamSide && !LowerLeftBranchLongSideOverGusset))
				{
					return 1;
				}
				else if (((!LowerLeftBranchOSLonBeamSide) && (!LowerLeftBranchLongSideOverGusset)) || ((!LowerLeftBranchOSLonBeamSide) && (LowerLeftBranchLongSideOverGusset)))
				{
					return -1;
				}
				else
				{
					throw new ArgumentException();
				}
			}
			else if (LowerLeftBranchSection.Shape == SectionShapes.L)
			{
				if ((LowerLeftBranchOSLonBeamSide && LowerLeftBranchLongSideOverGusset) || (LowerLeftBranchOSLonBeamSide && !LowerLeftBranchLongSideOverGusset))
				{
					return -1;
				}
				else if (((!LowerLeftBranchOSLonBeamSide) && (!LowerLeftBranchLongSideOverGusset)) || ((!LowerLeftBranchOSLonBeamSide) && (LowerLeftBranchLongSideOverGusset)))
				{
					return 1;
				}
				else
				{
					throw new ArgumentException();
				}
			}
			else
			{
				return 1;
			}
		}

		/// <summary>
		/// This is the sign factor for the lower branch. It uses the same shape and OSLonBeamSide
		/// tests as GetLowerBranchSectionMidPointToCentroidDistance, so the two methods split cases
		/// the same way.
		/// </summary>
		private double GetLowerBranchSectionCentroidPositionFactor()
		{
			if (LowerBranchSection.Shape == SectionShapes.T)
			{
				if ((LowerBranchOSLonBeamSide && LowerBranchLongSideOverGusset) || (LowerBranchOSLonBeamSide && !LowerBranchLongSideOverGusset))
				{
					return 1;
				}
				else if (((!LowerBranchOSLonBeamSide) && (!LowerBranchLongSideOverGusset)) || ((!LowerBranchOSLonBeamSide) && (LowerBranchLongSideOverGusset)))
				{
					return -1;
				}
				else
				{
					throw new ArgumentException();
				}
			}
			else if (LowerBranchSection.Shape == SectionShapes.L)
			{
				if ((LowerBranchOSLonBeamSide && LowerBranchLongSideOverGusset) || (LowerBranchOSLonBeamSide && !LowerBranchLongSideOverGusset))
				{
					return -1;
				}
				else if (((!LowerBranchOSLonBeamSide) && (!LowerBranchLongSideOverGusset)) || ((!LowerBranchOSLonBeamSide) && (LowerBranchLongSideOverGusset)))
				{
					return 1;
				}
				else
				{
					throw new ArgumentException();
				}
			}
			else
			{
				return 1;
			}
		}

		/// <summary>
		/// This is the sign factor for the lower right branch and follows the same rule as the
		/// other branches.
		/// </summary>
		private double GetLowerRightBranchSectionCentroidPositionFactor()
		{
			if (LowerRightBranchSection.Shape == SectionShapes.T)
			{
				if ((LowerRightBranchOSLonBeamSide && LowerRightBranchLongSideOverGusset) || (LowerRightBranchOSLonBeamSide && !LowerRightBranchLongSideOverGusset))
				{
					return 1;
				}
				else if (((!LowerRightBranchOSLonBeamSide) && (!LowerRightBranchLongSideOverGusset)) || ((!LowerRightBranchOSLonBeamSide) && (LowerRightBranchLongSideOverGusset)))
				{
					return -1;
				}
				else
				{
					throw new ArgumentException();
				}
			}
			else if (LowerRightBranchSection.Shape == SectionShapes.L)
			{
				if ((LowerRightBranchOSLonBeamSide && LowerRightBranchLongSideOverGusset) || (LowerRightBranchOSLonBeamSide && !LowerRightBranchLongSideOverGusset))
				{
					return -1;
				}
				else if (((!LowerRightBranchOSLonBeamSide) && (!LowerRightBranchLongSideOverGusset)) || ((!LowerRightBranchOSLonBeamSide) && (LowerRightBranchLongSideOverGusset)))
				{
					return 1;
				}
				else
				{
					throw new ArgumentException();
				}
			}
			else
			{
				return 1;
			}
		}

		/// <summary>
		/// Returns the chord-side end of the upper right branch's connection on the gusset.
		/// Connection kinds are tested in a fixed order: claw angle or splice plate, direct bolts,
		/// hollow bolts, tie-rod bolts, then weld. The first test that matches decides the point. A
		/// branch that matches none of them throws ArgumentException.
		/// </summary>
		private xyz GetUpperRightBranchConnectionChordSidePoint()
		{
			if (IsUpperRightBranchWithClawOrSplicePlate())
			{
				// With the connector near the gusset's inside edge, the bottom claw angle bolt
				// point is the chord-side end for angles. Plates use their single insertion point.
				if (UpperRightBranchIorTWithConnectorNearGussetInsideEdge())
				{
					// Angles are tested before plates here, so a branch with both WithAngles and
					// WithPlates set takes the claw angle point in this block.
					if (UpperRightBranchWithAngles)
					{
						return GetUpperRightBranchClawAngleBottomGussetBoltsInsertionPoint();
					}
					else if (UpperRightBranchWithPlates)
					{
						return GetUpperRightBranchSplicePlateGussetBoltsInsertionPoint();
					}
					else
					{
						throw new ArgumentException();
					}
				}
				else if (UpperRightBranchTWithConnectorNearGussetOutsideEdge())
				{
					// For a T whose connector sits near the outside edge, the chord-side end for
					// angles moves to the top claw angle bolt point. Plates still use their
					// insertion point, and plates are tested first in this block.
					if (UpperRightBranchWithPlates)
					{
						return GetUpperRightBranchSplicePlateGussetBoltsInsertionPoint();
					}
					else if (UpperRightBranchWithAngles)
					{
						return GetUpperRightBranchClawAngleTopGussetBoltsInsertionPoint();
					}
					else
					{
						throw new ArgumentException();
					}
				}
				else
				{
					throw new ArgumentException();
				}
			}
			else if (IsUpperRightBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C())
			{
				// For direct, hollow and tie-rod bolting, the chord-side end is the bolt group's
				// insertion point itself. GetUpperRightBranchConnectionOutsidePoint offsets it
				// along +y.
				return GetUpperRightBoltGroupInsertionPoint();
			}
			else if (IsUpperRightBranchHollowBolted())
			{
				return GetUpperRightHollowBranchBoltGroupInsertionPoint();
			}
			else if (IsUpperRightBranchTieRodBolted())
			{
				return GetUpperRightTieRodBoltGroupInsertionPoint();
			}
			else if (IsUpperRightBranchDirectlyWeldedToGusset())
			{
				// For a welded branch, x is the total setback and y is minus half the depth over
				// the gusset. For example, a setback of 50 and a depth of 200 give (50, -100, 0).
				return new xyz(GetUpperRightBranchTotalSetback(),
					-GetUpperRightBranchDepthOverGusset() / 2, 0);
			}
			else
			{
				throw new ArgumentException();
			}
		}

		/// <summary>
		/// Returns the outside end of the upper right branch's connection, opposite the chord-side
		/// point. It is found in one of three ways: the other claw angle's bolt point, the
		/// insertion point shifted along +y by the bolted length, or the mirrored weld edge. The
		/// dispatch order matches GetUpperRightBranchConnectionChordSidePoint, so each case pairs
		/// with its chord-side counterpart.
		/// </summary>
		private xyz GetUpperRightBranchConnectionOutsidePoint()
		{
			if (IsUpperRightBranchWithClawOrSplicePlate())
			{
				if (IsBranchIWithClawAngleOrSPlicePlate(UpperRightBranchSection.Shape) || (IsBranchTWithClawAngleOrSPlicePlate(UpperRightBranchSection.Shape, GetUpperRightBranchRotationAngle()) && IsUpperRightBranchIsTeeWithClawAngleOutsideGusset()))
				{
					if (UpperRightBranchWithAngles)
					{
						return GetUpperRightBranchClawAngleTopGussetBoltsInsertionPoint();
					}
					else if (UpperRightBranchWithPlates)
					{
						// Splice plates have only one insertion point, so the far end is found by
						// shifting it in +y by GetDirectlyBoltedLength for the plate row count and
						// vertical spacing. For example, a length of 150 moves (x, y, 0) to (x, y
						// + 150, 0).
						return GetUpperRightBranchSplicePlateGussetBoltsInsertionPoint() +
						new xyz(0, GetDirectlyBoltedLength(UpperRightBranchSplicePlatesNrow, UpperRightBranchSplicePlatesSpaV), 0);
					}
					else
					{
						throw new ArgumentException();
					}
				}
				else if(IsBranchTWithClawAngleOrSPlicePlate(UpperRightBranchSection.Shape, GetUpperRightBranchRotationAngle()) && IsUpperRightBranchIsTeeWithClawAngleInsideGusset())
				{
					if (UpperRightBranchWithPlates)
					{
						return GetUpperRightBranchSplicePlateGussetBoltsInsertionPoint() +
						new xyz(0, GetDirectlyBoltedLength(UpperRightBranchSplicePlatesNrow, UpperRightBranchSplicePlatesSpaV), 0);
					}
					else if (UpperRightBranchWithAngles)
					{
						return GetUpperRightBranchClawAngleBottomGussetBoltsInsertionPoint();
					}
					else
					{
						throw new ArgumentException();
					}
				}
				else
				{
					throw new ArgumentException();
				}
			}
			else if (IsUpperRightBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C())
			{
				// All three bolted kinds shift their insertion point by the length from the
				// directly bolted row count and spacing, not the splice plate values.
				return GetUpperRightBoltGroupInsertionPoint() +
					new xyz(0, GetDirectlyBoltedLength(UpperRightBranchDirectlyBoltedNrow, UpperRightBranchDirectlyBoltedSpaV), 0);
			}
			else if (IsUpperRightBranchHollowBolted())
			{
				return GetUpperRightHollowBranchBoltGroupInsertionPoint() +
					new xyz(0, GetDirectlyBoltedLength(UpperRightBranchDirectlyBoltedNrow, UpperRightBranchDirectlyBoltedSpaV), 0);
			}
			else if (IsUpperRightBranchTieRodBolted())
			{
				return GetUpperRightTieRodBoltGroupInsertionPoint() +
					new xyz(0, GetDirectlyBoltedLength(UpperRightBranchDirectlyBoltedNrow, UpperRightBranchDirectlyBoltedSpaV), 0);
			}
			else if (IsUpperRightBranchDirectlyWeldedToGusset())
			{
				// This is the weld case mirrored to plus half the depth over the gusset. With
				// setback 50 and depth 200 it gives (50, 100, 0), 200 units from the chord-side
				// point.
				return new xyz(GetUpperRightBranchTotalSetback(),
					GetUpperRightBranchDepthOverGusset() / 2, 0);
			}
			else
			{
				throw new ArgumentException();
			}
		}

		/// <summary>
		/// This is the upper branch's chord-side connection point. Its dispatch order and weld
		/// formula match the upper right version, so the same rule holds: the first matching
		/// connection kind wins.
		/// </summary>
		private xyz GetUpperBranchConnectionChordSidePoint()
		{
			if (IsUpperBranchWithClawOrSplicePlate())
			{
				if (UpperBranchIorTWithConnectorNearGussetInsideEdge())
				{
					if (UpperBranchWithAngles)
					{
						return GetUpperBranchClawAngleBottomGussetBoltsInsertionPoint();
					}
					else if (UpperBranchWithPlates)
					{
						return GetUpperBranchSplicePlateGussetBoltsInsertionPoint();
					}
					else
					{
						throw new ArgumentException();
					}
				}
				else if (UpperBranchTWithConnectorNearGussetOutsideEdge())
				{
					// As in the other branches, plates are tested before angles for the
					// outside-edge T. Angles then resolve to the top claw angle bolt point.
					if (UpperBranchWithPlates)
					{
						return GetUpperBranchSplicePlateGussetBoltsInsertionPoint();
					}
					else if (UpperBranchWithAngles)
					{
						return GetUpperBranchClawAngleTopGussetBoltsInsertionPoint();
					}
					else
					{
						throw new ArgumentException();
					}
				}
				else
				{
					throw new ArgumentException();
				}
			}
			else if (IsUpperBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C())
			{
				return GetUpperBoltGroupInsertionPoint();
			}
			else if (IsUpperBranchHollowBolted())
			{
				return GetUpperHollowBranchBoltGroupInsertionPoint();
			}
			else if (IsUpperBranchTieRodBolted())
			{
				return GetUpperTieRodBoltGroupInsertionPoint();
			}
			else if (IsUpperBranchDirectlyWeldedToGusset())
			{
				// Weld chord-side point: (total setback, -depth over gusset / 2, 0).
				return new xyz(GetUpperBranchTotalSetback(),
					-GetUpperBranchDepthOverGusset() / 2, 0);
			}
			else
			{
				throw new ArgumentException();
			}
		}

		/// <summary>
		/// This is the upper branch's outside connection point. It must stay paired case by case
		/// with GetUpperBranchConnectionChordSidePoint so the two calls mark opposite ends of the
		/// same connection.
		/// </summary>
		private xyz GetUpperBranchConnectionOutsidePoint()
		{
			if (IsUpperBranchWithClawOrSplicePlate())
			{
				if (IsBranchIWithClawAngleOrSPlicePlate(UpperBranchSection.Shape) || (IsBranchTWithClawAngleOrSPlicePlate(UpperBranchSection.Shape, GetUpperBranchRotationAngle()) && IsUpperBranchIsTeeWithClawAngleOutsideGusset()))
				{
					if (UpperBranchWithAngles)
					{
						return GetUpperBranchClawAngleTopGussetBoltsInsertionPoint();
					}
					else if (UpperBranchWithPlates)
					{
						// The splice plate outside end is the insertion point shifted in +y by the
						// bolted length of the splice plate rows.
						return GetUpperBranchSplicePlateGussetBoltsInsertionPoint() +
						new xyz(0, GetDirectlyBoltedLength(UpperBranchSplicePlatesNrow, UpperBranchSplicePlatesSpaV), 0);
					}
					else
					{
						throw new ArgumentException();
					}
				}
				else if (IsBranchTWithClawAngleOrSPlicePlate(UpperBranchSection.Shape, GetUpperBranchRotationAngle()) && IsUpperBranchIsTeeWithClawAngleInsideGusset())
				{
					if (UpperBranchWithPlates)
					{
						return GetUpperBranchSplicePlateGussetBoltsInsertionPoint() +
						new xyz(0, GetDirectlyBoltedLength(UpperBranchSplicePlatesNrow, UpperBranchSplicePlatesSpaV), 0);
					}
					else if (UpperBranchWithAngles)
					{
						return GetUpperBranchClawAngleBottomGussetBoltsInsertionPoint();
					}
					else
					{
						throw new ArgumentException();
					}
				}
				else
				{
					throw new ArgumentException();
				}
			}
			else if (IsUpperBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C())
			{
				// This is the bolted outside end: the insertion point plus the directly bolted
				// length in +y.
				return GetUpperBoltGroupInsertionPoint() +
					new xyz(0, GetDirectlyBoltedLength(UpperBranchDirectlyBoltedNrow, UpperBranchDirectlyBoltedSpaV), 0);
			}
			else if (IsUpperBranchHollowBolted())
			{
				return GetUpperHollowBranchBoltGroupInsertionPoint() +
					new xyz(0, GetDirectlyBoltedLength(UpperBranchDirectlyBoltedNrow, UpperBranchDirectlyBoltedSpaV), 0);
			}
			else if (IsUpperBranchTieRodBolted())
			{
				return GetUpperTieRodBoltGroupInsertionPoint() +
					new xyz(0, GetDirectlyBoltedLength(UpperBranchDirectlyBoltedNrow, UpperBranchDirectlyBoltedSpaV), 0);
			}
			else if (IsUpperBranchDirectlyWeldedToGusset())
			{
				return new xyz(GetUpperBranchTotalSetback(),
					GetUpperBranchDepthOverGusset() / 2, 0);
			}
			else
			{
				throw new ArgumentException();
			}
		}

		/// <summary>
		/// This is the upper left branch's chord-side point. It uses the same claw/splice, bolted,
		/// hollow, tie-rod and weld order as the other branches.
		/// </summary>
		private xyz GetUpperLeftBranchConnectionChordSidePoint()
		{
			if (IsUpperLeftBranchWithClawOrSplicePlate())
			{
				if (UpperLeftBranchIorTWithConnectorNearGussetInsideEdge())
				{
					if (UpperLeftBranchWithAngles)
					{
						return GetUpperLeftBranchClawAngleBottomGussetBoltsInsertionPoint();
					}
					else if (UpperLeftBranchWithPlates)
					{
						return GetUpperLeftBranchSplicePlateGussetBoltsInsertionPoint();
					}
					else
					{
						throw new ArgumentException();
					}
				}
				else if (UpperLeftBranchTWithConnectorNearGussetOutsideEdge())
				{
					if (UpperLeftBranchWithPlates)
					{
						return GetUpperLeftBranchSplicePlateGussetBoltsInsertionPoint();
					}
					else if (UpperLeftBranchWithAngles)
					{
						return GetUpperLeftBranchClawAngleTopGussetBoltsInsertionPoint();
					}
					else
					{
						throw new ArgumentException();
					}
				}
				else
				{
					throw new ArgumentException();
				}
			}
			else if (IsUpperLeftBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C())
			{
				return GetUpperLeftBoltGroupInsertionPoint();
			}
			else if (IsUpperLeftBranchHollowBolted())
			{
				return GetUpperLeftHollowBranchBoltGroupInsertionPoint();
			}
			else if (IsUpperLeftBranchTieRodBolted())
			{
				return GetUpperLeftTieRodBoltGroupInsertionPoint();
			}
			else if (IsUpperLeftBranchDirectlyWeldedToGusset())
			{
				// Weld chord-side point at minus half the depth over the gusset. The outside point
				// uses plus half, so the two points are a full depth apart in y.
				return new xyz(GetUpperLeftBranchTotalSetback(),
					-GetUpperLeftBranchDepthOverGusset() / 2, 0);
			}
			else
			{
				throw new ArgumentException();
			}
		}

		/// <summary>
		/// This is the upper left branch's outside point. It uses the rotation-aware T test and the
		/// matching +y offsets used by the other branches.
		/// </summary>
		private xyz GetUpperLeftBranchConnectionOutsidePoint()
		{
			if (IsUpperLeftBranchWithClawOrSplicePlate())
			{
				if (IsBranchIWithClawAngleOrSPlicePlate(UpperLeftBranchSection.Shape) || (IsBranchTWithClawAngleOrSPlicePlate(UpperLeftBranchSection.Shape, GetUpperLeftBranchRotationAngle()) && IsUpperLeftBranchIsTeeWithClawAngleOutsideGusset()))
				{
					if (UpperLeftBranchWithAngles)
					{
						return GetUpperLeftBranchClawAngleTopGussetBoltsInsertionPoint();
					}
					else if (UpperLeftBranchWithPlates)
					{
						return GetUpperLeftBranchSplicePlateGussetBoltsInsertionPoint() +
						new xyz(0, GetDirectlyBoltedLength(UpperLeftBranchSplicePlatesNrow, UpperLeftBranchSplicePlatesSpaV), 0);
					}
					else
					{
						throw new ArgumentException();
					}
				}
				else if (IsBranchTWithClawAngleOrSPlicePlate(UpperLeftBranchSection.Shape, GetUpperLeftBranchRotationAngle()) && IsUpperLeftBranchIsTeeWithClawAngleInsideGusset())
				{
					if (UpperLeftBranchWithPlates)
					{
						// When the claw angle is inside the gusset, plates still take the shifted
						// splice plate insertion point. Only angles switch to the bottom claw
						// angle point.
						return GetUpperLeftBranchSplicePlateGussetBoltsInsertionPoint() +
						new xyz(0, GetDirectlyBoltedLength(UpperLeftBranchSplicePlatesNrow, UpperLeftBranchSplicePlatesSpaV), 0);
					}
					else if (UpperLeftBranchWithAngles)
					{
						return GetUpperLeftBranchClawAngleBottomGussetBoltsInsertionPoint();
					}
					else
					{
						throw new ArgumentException();
					}
				}
				else
				{
					throw new ArgumentException();
				}
			}
			else if (IsUpperLeftBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C())
			{
				// This is the bolted outside end, shifted by GetDirectlyBoltedLength of the
				// directly bolted rows and spacing.
				return GetUpperLeftBoltGroupInsertionPoint() +
					new xyz(0, GetDirectlyBoltedLength(UpperLeftBranchDirectlyBoltedNrow, UpperLeftBranchDirectlyBoltedSpaV), 0);
			}
			else if (IsUpperLeftBranchHollowBolted())
			{
				return GetUpperLeftHollowBranchBoltGroupInsertionPoint() +
					new xyz(0, GetDirectlyBoltedLength(UpperLeftBranchDirectlyBoltedNrow, UpperLeftBranchDirectlyBoltedSpaV), 0);
			}
			else if (IsUpperLeftBranchTieRodBolted())
			{
				return GetUpperLeftTieRodBoltGroupInsertionPoint() +
					new xyz(0, GetDirectlyBoltedLength(UpperLeftBranchDirectlyBoltedNrow, UpperLeftBranchDirectlyBoltedSpaV), 0);
			}
			else if (IsUpperLeftBranchDirectlyWeldedToGusset())
			{
				return new xyz(GetUpperLeftBranchTotalSetback(),
					GetUpperLeftBranchDepthOverGusset() / 2, 0);
			}
			else
			{
				throw new ArgumentException();
			}
		}

		/// <summary>
		/// This is the lower left branch's chord-side point. It checks connection kinds in the same
		/// order as the upper branches and throws ArgumentException when none matches.
		/// </summary>
		private xyz GetLowerLeftBranchConnectionChordSidePoint()
		{
			if (IsLowerLeftBranchWithClawOrSplicePlate())
			{
				if (LowerLeftBranchIorTWithConnectorNearGussetInsideEdge())
				{
					if (LowerLeftBranchWithAngles)
					{
						return GetLowerLeftBranchClawAngleBottomGussetBoltsInsertionPoint();
					}
					else if (LowerLeftBranchWithPlates)
					{
						return GetLowerLeftBranchSplicePlateGussetBoltsInsertionPoint();
					}
					else
					{
						throw new ArgumentException();
					}
				}
				else if (LowerLeftBranchTWithConnectorNearGussetOutsideEdge())
				{
					if (LowerLeftBranchWithPlates)
					{
						return GetLowerLeftBranchSplicePlateGussetBoltsInsertionPoint();
					}
					else if (LowerLeftBranchWithAngles)
					{
						return GetLowerLeftBranchClawAngleTopGussetBoltsInsertionPoint();
					}
					else
					{
						throw new ArgumentException();
					}
				}
				else
				{
					throw new ArgumentException();
				}
			}
			else if (IsLowerLeftBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C())
			{
				return GetLowerLeftBoltGroupInsertionPoint();
			}
			else if (IsLowerLeftBranchHollowBolted())
			{
				return GetLowerLeftHollowBranchBoltGroupInsertionPoint();
			}
			else if (IsLowerLeftBranchTieRodBolted())
			{
				return GetLowerLeftTieRodBoltGroupInsertionPoint();
			}
			else if (IsLowerLeftBranchDirectlyWeldedToGusset())
			{
				// Weld chord-side point: setback in x, negative half depth over the gusset in y.
				return new xyz(GetLowerLeftBranchTotalSetback(),
					-GetLowerLeftBranchDepthOverGusset() / 2, 0);
			}
			else
			{
				throw new ArgumentException();
			}
		}

		/// <summary>
		/// This is the lower left branch's outside point, the partner of
		/// GetLowerLeftBranchConnectionChordSidePoint. Every case here either picks the opposite
		/// claw angle point or shifts the chord-side result along +y.
		/// </summary>
		private xyz GetLowerLeftBranchConnectionOutsidePoint()
		{
			if (IsLowerLeftBranchWithClawOrSplicePlate())
			{
				if (IsBranchIWithClawAngleOrSPlicePlate(LowerLeftBranchSection.Shape) || (IsBranchTWithClawAngleOrSPlicePlate(LowerLeftBranchSection.Shape, GetLowerLeftBranchRotationAngle()) && IsLowerLeftBranchIsTeeWithClawAngleOutsideGusset()))
				{
					if (LowerLeftBranchWithAngles)
					{
						return GetLowerLeftBranchClawAngleTopGussetBoltsInsertionPoint();
					}
					else if (LowerLeftBranchWithPlates)
					{
						return GetLowerLeftBranchSplicePlateGussetBoltsInsertionPoint() +
						new xyz(0, GetDirectlyBoltedLength(LowerLeftBranchSplicePlatesNrow, LowerLeftBranchSplicePlatesSpaV), 0);
					}
					else
					{
						throw new ArgumentException();
					}
				}
				else if (IsBranchTWithClawAngleOrSPlicePlate(LowerLeftBranchSection.Shape, GetLowerLeftBranchRotationAngle()) && IsLowerLeftBranchIsTeeWithClawAngleInsideGusset())
				{
					if (LowerLeftBranchWithPlates)
					{
						return GetLowerLeftBranchSplicePlateGussetBoltsInsertionPoint() +
						new xyz(0, GetDirectlyBoltedLength(LowerLeftBranchSplicePlatesNrow, LowerLeftBranchSplicePlatesSpaV), 0);
					}
					else if (LowerLeftBranchWithAngles)
					{
						return GetLowerLeftBranchClawAngleBottomGussetBoltsInsertionPoint();
					}
					else
					{
						throw new ArgumentException();
					}
				}
				else
				{
					throw new ArgumentException();
				}
			}
			else if (IsLowerLeftBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C())
			{
				// For bolted connections, the outside end lies one bolted length past the
				// insertion point along +y.
				return GetLowerLeftBoltGroupInsertionPoint() +
					new xyz(0, GetDirectlyBoltedLength(LowerLeftBranchDirectlyBoltedNrow, LowerLeftBranchDirectlyBoltedSpaV), 0);
			}
			else if (IsLowerLeftBranchHollowBolted())
			{
				return GetLowerLeftHollowBranchBoltGroupInsertionPoint() +
					new xyz(0, GetDirectlyBoltedLength(LowerLeftBranchDirectlyBoltedNrow, LowerLeftBranchDirectlyBoltedSpaV), 0);
			}
			else if (IsLowerLeftBranchTieRodBolted())
			{
				return GetLowerLeftTieRodBoltGroupInsertionPoint() +
					new xyz(0, GetDirectlyBoltedLength(LowerLeftBranchDirectlyBoltedNrow, LowerLeftBranchDirectlyBoltedSpaV), 0);
			}
			else if (IsLowerLeftBranchDirectlyWeldedToGusset())
			{
				// Weld outside point: the chord-side weld point mirrored to +y.
				return new xyz(GetLowerLeftBranchTotalSetback(),
					GetLowerLeftBranchDepthOverGusset() / 2, 0);
			}
			else
			{
				throw new ArgumentException();
			}
		}
    }
}
