/*
 * Exposes the geometry and connection data of a truss gusset joint as public properties, for six
 * branch positions: upper right, upper, upper left, lower left, lower and lower right. Nearly
 * every property forwards to a getter defined in another part of the class and recomputes on every
 * read, so nothing here is cached and values always follow the joint's current data. Upper-side
 * points are shifted by UpperGussetWorkingPointY and lower-side points by the negated
 * LowerGussetWorkingPointY, so both gussets share one coordinate frame. The six connector-type
 * auto-properties are the only state this part of the class stores.
 */
using System;
using ConnectionDesignFramework.Design;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements;
using static MathExtensions.XYZ.MathXYZ;


namespace ConnectionDesignFramework.Joint
{
    public partial class TrussGussetBranchesJoint : SteelFrameJoint
    {
        #region Member Variables

        /// <summary>
        /// These three flags exist only for the lower right branch, and each one is re-evaluated on
        /// every read.
        /// </summary>
        public bool LowerRightBranchWithClawOrSplicePlate => IsLowerRightBranchWithClawOrSplicePlate();
        public bool LowerRightBranchIsHollowBolted => IsLowerRightBranchHollowBolted();
        public bool LowerRightBranchIsTieRodBolted => IsLowerRightBranchTieRodBolted();

        /// <summary>
        /// A gusset counts as present when any one of its three branches on that side exists, so a
        /// single upper branch is enough to make HasUpperGusset true.
        /// </summary>
        public bool HasUpperGusset => HasUpperRightBranch || HasUpperBranch || HasUpperLeftBranch;
        public bool HasLowerGusset => HasLowerRightBranch || HasLowerBranch || HasLowerLeftBranch;

        /// <summary>
        /// Connection widths for hollow-section branches, one per position; each read calls its
        /// getter again.
        /// </summary>
        public double UpperRightBranchHollowAttachedConnectionWidth => GetUpperRightBranchHollowAttachedConnectionWidth();
        public double UpperBranchHollowAttachedConnectionWidth => GetUpperBranchHollowAttachedConnectionWidth();
        public double UpperLeftBranchHollowAttachedConnectionWidth => GetUpperLeftBranchHollowAttachedConnectionWidth();
        public double LowerLeftBranchHollowAttachedConnectionWidth => GetLowerLeftBranchHollowAttachedConnectionWidth();
        public double LowerBranchHollowAttachedConnectionWidth => GetLowerBranchHollowAttachedConnectionWidth();
        public double LowerRightBranchHollowAttachedConnectionWidth => GetLowerRightBranchHollowAttachedConnectionWidth();

        /// <summary>
        /// Same six positions as above, for tie-rod branches instead of hollow ones.
        /// </summary>
        public double UpperRightBranchTieRodAttachedConnectionWidth => GetUpperRightBranchTieRodAttachedConnectionWidth();
        public double UpperBranchTieRodAttachedConnectionWidth => GetUpperBranchTieRodAttachedConnectionWidth();
        public double UpperLeftBranchTieRodAttachedConnectionWidth => GetUpperLeftBranchTieRodAttachedConnectionWidth();
        public double LowerLeftBranchTieRodAttachedConnectionWidth => GetLowerLeftBranchTieRodAttachedConnectionWidth();
        public double LowerBranchTieRodAttachedConnectionWidth => GetLowerBranchTieRodAttachedConnectionWidth();
        public double LowerRightBranchTieRodAttachedConnectionWidth => GetLowerRightBranchTieRodAttachedConnectionWidth();

        /// <summary>
        /// Total slope angles come from dedicated getters, while the simple slope angles below
        /// derive from each branch's SlopeAngle; the two families are computed separately and are
        /// used together in the Whitmore points.
        /// </summary>
        public double UpperRightBranchTotalSlopeAngle => GetUpperRightBranchTotalSlopeAngle();
        public double UpperBranchTotalSlopeAngle => GetUpperBranchTotalSlopeAngle();
        public double UpperLeftBranchTotalSlopeAngle => GetUpperLeftBranchTotalSlopeAngle();
        public double LowerLeftBranchTotalSlopeAngle => GetLowerLeftBranchTotalSlopeAngle();
        public double LowerBranchTotalSlopeAngle => GetLowerBranchTotalSlopeAngle();
        public double LowerRightBranchTotalSlopeAngle => GetLowerRightBranchTotalSlopeAngle();

        /// <summary>
        /// Each simple angle passes the branch position together with that branch's own SlopeAngle
        /// into GetSimpleSlopeAngle, so a single routine serves all six branches.
        /// </summary>
        public double UpperRightBranchSimpleSlopeAngle => GetSimpleSlopeAngle(TrussBranchPosition.UpperRight, UpperRightBranchSlopeAngle);
        public double UpperBranchSimpleSlopeAngle => GetSimpleSlopeAngle(TrussBranchPosition.Upper, UpperBranchSlopeAngle);
        public double UpperLeftBranchSimpleSlopeAngle => GetSimpleSlopeAngle(TrussBranchPosition.UpperLeft, UpperLeftBranchSlopeAngle);
        public double LowerLeftBranchSimpleSlopeAngle => GetSimpleSlopeAngle(TrussBranchPosition.LowerLeft, LowerLeftBranchSlopeAngle);
        public double LowerBranchSimpleSlopeAngle => GetSimpleSlopeAngle(TrussBranchPosition.Lower, LowerBranchSlopeAngle);
        public double LowerRightBranchSimpleSlopeAngle => GetSimpleSlopeAngle(TrussBranchPosition.LowerRight, LowerRightBranchSlopeAngle);

        /// <summary>
        /// Total setback for each branch, recomputed from its getter on every read.
        /// </summary>
        public double UpperRightBranchTotalSetback => GetUpperRightBranchTotalSetback();
        public double UpperBranchTotalSetback => GetUpperBranchTotalSetback();
        public double UpperLeftBranchTotalSetback => GetUpperLeftBranchTotalSetback();
        public double LowerLeftBranchTotalSetback => GetLowerLeftBranchTotalSetback();
        public double LowerBranchTotalSetback => GetLowerBranchTotalSetback();
        public double LowerRightBranchTotalSetback => GetLowerRightBranchTotalSetback();

        /// <summary>
        /// Per-position offset vectors, as returned by their getters.
        /// </summary>
        public xyz UpperRightOffsetToOrigin => GetUpperRightOffsetToOrigin();
        public xyz UpperOffsetToOrigin => GetUpperOffsetToOrigin();
        public xyz UpperLeftOffsetToOrigin => GetUpperLeftOffsetToOrigin();
        public xyz LowerLeftOffsetToOrigin => GetLowerLeftOffsetToOrigin();
        public xyz LowerOffsetToOrigin => GetLowerOffsetToOrigin();
        public xyz LowerRightOffsetToOrigin => GetLowerRightOffsetToOrigin();

        /// <summary>
        /// Each read builds a new vertex array from scratch; callers that need it several times
        /// should read it once into a local.
        /// </summary>
        public xyz[] UpperGussetVertexes => GetUpperGussetBorderCoordinates();
        public xyz[] LowerGussetVertexes => GetLowerGussetBorderCoordinates();
        /// <summary>
        /// Weld lengths and chord differences are read-only views over their getters, one pair for
        /// each gusset.
        /// </summary>
        public double UpperGussetWeldLength => GetUpperGussetWeldLength();
        public double LowerGussetWeldLength => GetLowerGussetWeldLength();
        public double ChordUpperDifference => GetChordUpperDifference();
        public double ChordLowerDifference => GetChordLowerDifference();
        /// <summary>
        /// These call GetUpperGussetBorderCoordinates and GetLowerGussetBorderCoordinates directly
        /// instead of going through the vertex properties, but the result is the same, and the
        /// border is rebuilt on every read.
        /// </summary>
        public double UpperGussetFreeEdgeLength => GetGussetFreeEdgeLength(GetUpperGussetBorderCoordinates());
        public double LowerGussetFreeEdgeLength => GetGussetFreeEdgeLength(GetLowerGussetBorderCoordinates());

        /// <summary>
        /// Each branch has two fastened lengths, one on the chord side and one on the outside, and
        /// each comes from its own getter.
        /// </summary>
        public double UpperRightBranchFastenedLengthChordSide => GetUpperRightBranchFastenedLengthChordSide();
        public double UpperRightBranchFastenedLengthOutside => GetUpperRightBranchFastenedLengthOutside();
        public double UpperBranchFastenedLengthChordSide => GetUpperBranchFastenedLengthChordSide();
        public double UpperBranchFastenedLengthOutside => GetUpperBranchFastenedLengthOutside();
        public double UpperLeftBranchFastenedLengthChordSide => GetUpperLeftBranchFastenedLengthChordSide();
        public double UpperLeftBranchFastenedLengthOutside => GetUpperLeftBranchFastenedLengthOutside();
        public double LowerLeftBranchFastenedLengthChordSide => GetLowerLeftBranchFastenedLengthChordSide();
        public double LowerLeftBranchFastenedLengthOutside => GetLowerLeftBranchFastenedLengthOutside();
        public double LowerBranchFastenedLengthChordSide => GetLowerBranchFastenedLengthChordSide();
        public double LowerBranchFastenedLengthOutside => GetLowerBranchFastenedLengthOutside();
        public double LowerRightBranchFastenedLengthChordSide => GetLowerRightBranchFastenedLengthChordSide();
        public double LowerRightBranchFastenedLengthOutside => GetLowerRightBranchFastenedLengthOutside();

        /// <summary>
        /// The raw connection end points for each branch. The Whitmore and next-point properties
        /// below are derived from these.
        /// </summary>
        public xyz UpperRightBranchConnectionOutsidePoint => GetUpperRightBranchConnectionOutsidePoint();
        public xyz UpperRightBranchConnectionChordSidePoint => GetUpperRightBranchConnectionChordSidePoint();
        public xyz UpperBranchConnectionOutsidePoint => GetUpperBranchConnectionOutsidePoint();
        public xyz UpperBranchConnectionChordSidePoint => GetUpperBranchConnectionChordSidePoint();
        public xyz UpperLeftBranchConnectionOutsidePoint => GetUpperLeftBranchConnectionOutsidePoint();
        public xyz UpperLeftBranchConnectionChordSidePoint => GetUpperLeftBranchConnectionChordSidePoint();
        public xyz LowerLeftBranchConnectionOutsidePoint => GetLowerLeftBranchConnectionOutsidePoint();
        public xyz LowerLeftBranchConnectionChordSidePoint => GetLowerLeftBranchConnectionChordSidePoint();
        public xyz LowerBranchConnectionOutsidePoint => GetLowerBranchConnectionOutsidePoint();
        public xyz LowerBranchConnectionChordSidePoint => GetLowerBranchConnectionChordSidePoint();
        public xyz LowerRightBranchConnectionOutsidePoint => GetLowerRightBranchConnectionOutsidePoint();
        public xyz LowerRightBranchConnectionChordSidePoint => GetLowerRightBranchConnectionChordSidePoint();

        /// <summary>
        /// Upper Whitmore points mirror a raw connection point through GetMirroredPoint, using the
        /// branch position, its simple slope angle and UpperGussetWorkingPointY as the reference
        /// height.
        /// </summary>
        public xyz UpperRightBranchConnectionWhitmoreOutsidePoint => GetMirroredPoint(TrussBranchPosition.UpperRight, UpperRightBranchSimpleSlopeAngle, GetUpperRightBranchConnectionOutsidePoint(), UpperGussetWorkingPointY);
        public xyz UpperRightBranchConnectionWhitmoreChordSidePoint => GetMirroredPoint(TrussBranchPosition.UpperRight, UpperRightBranchSimpleSlopeAngle, GetUpperRightBranchConnectionChordSidePoint(), UpperGussetWorkingPointY);
        public xyz UpperBranchConnectionWhitmoreOutsidePoint => GetMirroredPoint(TrussBranchPosition.Upper, UpperBranchSimpleSlopeAngle, GetUpperBranchConnectionOutsidePoint(), UpperGussetWorkingPointY);
        public xyz UpperBranchConnectionWhitmoreChordSidePoint => GetMirroredPoint(TrussBranchPosition.Upper, UpperBranchSimpleSlopeAngle, GetUpperBranchConnectionChordSidePoint(), UpperGussetWorkingPointY);
        public xyz UpperLeftBranchConnectionWhitmoreOutsidePoint => GetMirroredPoint(TrussBranchPosition.UpperLeft, UpperLeftBranchSimpleSlopeAngle, GetUpperLeftBranchConnectionOutsidePoint(), UpperGussetWorkingPointY);
        public xyz UpperLeftBranchConnectionWhitmoreChordSidePoint => GetMirroredPoint(TrussBranchPosition.UpperLeft, UpperLeftBranchSimpleSlopeAngle, GetUpperLeftBranchConnectionChordSidePoint(), UpperGussetWorkingPointY);
        /// <summary>
        /// On the lower side the working point Y is passed negated, which places these points below
        /// the frame origin, in line with the lower CenterLastPoint shift further down.
        /// </summary>
        public xyz LowerLeftBranchConnectionWhitmoreOutsidePoint => GetMirroredPoint(TrussBranchPosition.LowerLeft, LowerLeftBranchSimpleSlopeAngle, GetLowerLeftBranchConnectionOutsidePoint(), -LowerGussetWorkingPointY);
        public xyz LowerLeftBranchConnectionWhitmoreChordSidePoint => GetMirroredPoint(TrussBranchPosition.LowerLeft, LowerLeftBranchSimpleSlopeAngle, GetLowerLeftBranchConnectionChordSidePoint(), -LowerGussetWorkingPointY);
        public xyz LowerBranchConnectionWhitmoreOutsidePoint => GetMirroredPoint(TrussBranchPosition.Lower, LowerBranchSimpleSlopeAngle, GetLowerBranchConnectionOutsidePoint(), -LowerGussetWorkingPointY);
        public xyz LowerBranchConnectionWhitmoreChordSidePoint => GetMirroredPoint(TrussBranchPosition.Lower, LowerBranchSimpleSlopeAngle, GetLowerBranchConnectionChordSidePoint(), -LowerGussetWorkingPointY);
        public xyz LowerRightBranchConnectionWhitmoreOutsidePoint => GetMirroredPoint(TrussBranchPosition.LowerRight, LowerRightBranchSimpleSlopeAngle, GetLowerRightBranchConnectionOutsidePoint(), -LowerGussetWorkingPointY);
        public xyz LowerRightBranchConnectionWhitmoreChordSidePoint => GetMirroredPoint(TrussBranchPosition.LowerRight, LowerRightBranchSimpleSlopeAngle, GetLowerRightBranchConnectionChordSidePoint(), -LowerGussetWorkingPointY);
        /// <summary>
        /// Builds a second point alongside one Whitmore point, so that the pair defines a line.
        /// Which base point is used depends on which raw connection point lies further in x.
        /// </summary>
        public xyz UpperRightBranchConnectionWhitmoreNextPoint
        {
            get
            {
                // The test uses the raw, unmirrored points, but the result is built from the
                // mirrored Whitmore points. A difference within DesignTolerances.Length counts as
                // equal.
                if (GetUpperRightBranchConnectionChordSidePoint().x - GetUpperRightBranchConnectionOutsidePoint().x > DesignTolerances.Length)
                {
                    // (-sin θ, cos θ) is a unit vector at θ + 90° with θ the total slope angle in
                    // degrees. For example, θ = 30 gives (-0.5, 0.866), so the result lies one
                    // length unit from the Whitmore outside point.
                    var direction = new xyz(-MathEx.SinDeg(GetUpperRightBranchTotalSlopeAngle()), MathEx.CosDeg(GetUpperRightBranchTotalSlopeAngle()));
                    return UpperRightBranchConnectionWhitmoreOutsidePoint + direction;
                }
                else if (GetUpperRightBranchConnectionOutsidePoint().x - GetUpperRightBranchConnectionChordSidePoint().x > DesignTolerances.Length)
                {
                    // This is the mirror case, where the outside point lies further right. The
                    // same unit direction is added, this time to the Whitmore chord-side point.
                    var direction = new xyz(-MathEx.SinDeg(GetUpperRightBranchTotalSlopeAngle()), MathEx.CosDeg(GetUpperRightBranchTotalSlopeAngle()));
                    return UpperRightBranchConnectionWhitmoreChordSidePoint + direction;
                }
                // When both raw points share an x within tolerance, no offset is applied and the
                // Whitmore chord-side point itself is returned.
                return UpperRightBranchConnectionWhitmoreChordSidePoint;
            }
        }
        /// <summary>
        /// Same selection rule as the upper right version, applied to the upper branch's points and
        /// total slope angle.
        /// </summary>
        public xyz UpperBranchConnectionWhitmoreNextPoint
        {
            get
            {
                if (GetUpperBranchConnectionChordSidePoint().x - GetUpperBranchConnectionOutsidePoint().x > DesignTolerances.Length)
                {
                    var direction = new xyz(-MathEx.SinDeg(GetUpperBranchTotalSlopeAngle()), MathEx.CosDeg(GetUpperBranchTotalSlopeAngle()));
                    return UpperBranchConnectionWhitmoreOutsidePoint + direction;
                }
                else if (GetUpperBranchConnectionOutsidePoint().x - GetUpperBranchConnectionChordSidePoint().x > DesignTolerances.Length)
                {
                    var direction = new xyz(-MathEx.SinDeg(GetUpperBranchTotalSlopeAngle()), MathEx.CosDeg(GetUpperBranchTotalSlopeAngle()));
                    return UpperBranchConnectionWhitmoreChordSidePoint + direction;
                }
                return UpperBranchConnectionWhitmoreChordSidePoint;
            }
        }
        /// <summary>
        /// Same rule, applied to the upper left branch.
        /// </summary>
        public xyz UpperLeftBranchConnectionWhitmoreNextPoint
        {
            get
            {
                if (GetUpperLeftBranchConnectionChordSidePoint().x - GetUpperLeftBranchConnectionOutsidePoint().x > DesignTolerances.Length)
                {
                    var direction = new xyz(-MathEx.SinDeg(GetUpperLeftBranchTotalSlopeAngle()), MathEx.CosDeg(GetUpperLeftBranchTotalSlopeAngle()));
                    return UpperLeftBranchConnectionWhitmoreOutsidePoint + direction;
                }
                else if (GetUpperLeftBranchConnectionOutsidePoint().x - GetUpperLeftBranchConnectionChordSidePoint().x > DesignTolerances.Length)
                {
                    var direction = new xyz(-MathEx.SinDeg(GetUpperLeftBranchTotalSlopeAngle()), MathEx.CosDeg(GetUpperLeftBranchTotalSlopeAngle()));
                    return UpperLeftBranchConnectionWhitmoreChordSidePoint + direction;
                }
                return UpperLeftBranchConnectionWhitmoreChordSidePoint;
            }
        }
        /// <summary>
        /// Same rule for the lower left branch. The direction formula is unchanged, so only the
        /// mirrored base points show that this branch is on the lower side.
        /// </summary>
        public xyz LowerLeftBranchConnectionWhitmoreNextPoint
        {
            get
            {
                if (GetLowerLeftBranchConnectionChordSidePoint().x - GetLowerLeftBranchConnectionOutsidePoint().x > DesignTolerances.Length)
                {
                    var direction = new xyz(-MathEx.SinDeg(GetLowerLeftBranchTotalSlopeAngle()), MathEx.CosDeg(GetLowerLeftBranchTotalSlopeAngle()));
                    return LowerLeftBranchConnectionWhitmoreOutsidePoint + direction;
                }
                else if (GetLowerLeftBranchConnectionOutsidePoint().x - GetLowerLeftBranchConnectionChordSidePoint().x > DesignTolerances.Length)
                {
                    var direction = new xyz(-MathEx.SinDeg(GetLowerLeftBranchTotalSlopeAngle()), MathEx.CosDeg(GetLowerLeftBranchTotalSlopeAngle()));
                    return LowerLeftBranchConnectionWhitmoreChordSidePoint + direction;
                }
                return LowerLeftBranchConnectionWhitmoreChordSidePoint;
            }
        }
        /// <summary>
        /// Same rule, applied to the lower branch.
        /// </summary>
        public xyz LowerBranchConnectionWhitmoreNextPoint
        {
            get
            {
                if (GetLowerBranchConnectionChordSidePoint().x - GetLowerBranchConnectionOutsidePoint().x > DesignTolerances.Length)
                {
                    var direction = new xyz(-MathEx.SinDeg(GetLowerBranchTotalSlopeAngle()), MathEx.CosDeg(GetLowerBranchTotalSlopeAngle()));
                    return LowerBranchConnectionWhitmoreOutsidePoint + direction;
                }
                else if (GetLowerBranchConnectionOutsidePoint().x - GetLowerBranchConnectionChordSidePoint().x > DesignTolerances.Length)
                {
                    var direction = new xyz(-MathEx.SinDeg(GetLowerBranchTotalSlopeAngle()), MathEx.CosDeg(GetLowerBranchTotalSlopeAngle()));
                    return LowerBranchConnectionWhitmoreChordSidePoint + direction;
                }
                return LowerBranchConnectionWhitmoreChordSidePoint;
            }
        }
        /// <summary>
        /// Same rule, applied to the lower right branch.
        /// </summary>
        public xyz LowerRightBranchConnectionWhitmoreNextPoint
        {
            get
            {
                if (GetLowerRightBranchConnectionChordSidePoint().x - GetLowerRightBranchConnectionOutsidePoint().x > DesignTolerances.Length)
                {
                    var direction = new xyz(-MathEx.SinDeg(GetLowerRightBranchTotalSlopeAngle()), MathEx.CosDeg(GetLowerRightBranchTotalSlopeAngle()));
                    return LowerRightBranchConnectionWhitmoreOutsidePoint + direction;
                }
                else if (GetLowerRightBranchConnectionOutsidePoint().x - GetLowerRightBranchConnectionChordSidePoint().x > DesignTolerances.Length)
                {
                    var direction = new xyz(-MathEx.SinDeg(GetLowerRightBranchTotalSlopeAngle()), MathEx.CosDeg(GetLowerRightBranchTotalSlopeAngle()));
                    return LowerRightBranchConnectionWhitmoreChordSidePoint + direction;
                }
                return LowerRightBranchConnectionWhitmoreChordSidePoint;
            }
        }

        /// <summary>
        /// Places a point in the joint frame from a local vector (offset to working point along x,
        /// mid-point-to-centroid distance along y). The vector is rotated about Z by the total
        /// slope angle and then lifted to the upper gusset's working height.
        /// </summary>
        public xyz UpperRightCenterLastPoint
        {
            get
            {
                // This uses the signed mid-point-to-centroid distance, not the absolute value
                // exposed further down, so the centroid's side of the section affects where the
                // point lands.
                var trans = RotateAboutZ(GetUpperRightBranchTotalSlopeAngle(), new xyz(GetUpperRightBranchOffsetToWP(), GetUpperRightBranchSectionMidPointToCentroidDistance()));
                // Only y is shifted and z is kept as it is. For example, a rotated y of 50 with
                // UpperGussetWorkingPointY = 20 gives 70.
                return new xyz(trans.x, trans.y + UpperGussetWorkingPointY, trans.z);
            }
        }
        /// <summary>
        /// Same construction for the upper branch.
        /// </summary>
        public xyz UpperCenterLastPoint
        {
            get
            {
                var trans = RotateAboutZ(GetUpperBranchTotalSlopeAngle(), new xyz(GetUpperBranchOffsetToWP(), GetUpperBranchSectionMidPointToCentroidDistance()));
                return new xyz(trans.x, trans.y + UpperGussetWorkingPointY, trans.z);
            }
        }
        /// <summary>
        /// Same construction for the upper left branch.
        /// </summary>
        public xyz UpperLeftCenterLastPoint
        {
            get
            {
                var trans = RotateAboutZ(GetUpperLeftBranchTotalSlopeAngle(), new xyz(GetUpperLeftBranchOffsetToWP(), GetUpperLeftBranchSectionMidPointToCentroidDistance()));
                return new xyz(trans.x, trans.y + UpperGussetWorkingPointY, trans.z);
            }
        }
        /// <summary>
        /// The lower branches use the same rotation, but the working height is subtracted.
        /// </summary>
        public xyz LowerLeftCenterLastPoint
        {
            get
            {
                var trans = RotateAboutZ(GetLowerLeftBranchTotalSlopeAngle(), new xyz(GetLowerLeftBranchOffsetToWP(), GetLowerLeftBranchSectionMidPointToCentroidDistance()));
                // For example, a rotated y of 50 with LowerGussetWorkingPointY = 20 gives 30,
                // which mirrors the negated working Y passed to the lower Whitmore points.
                return new xyz(trans.x, trans.y - LowerGussetWorkingPointY, trans.z);
            }
        }
        /// <summary>
        /// Same construction for the lower branch, also subtracting LowerGussetWorkingPointY.
        /// </summary>
        public xyz LowerCenterLastPoint
        {
            get
            {
                var trans = RotateAboutZ(GetLowerBranchTotalSlopeAngle(), new xyz(GetLowerBranchOffsetToWP(), GetLowerBranchSectionMidPointToCentroidDistance()));
                return new xyz(trans.x, trans.y - LowerGussetWorkingPointY, trans.z);
            }
        }
        /// <summary>
        /// Same construction for the lower right branch.
        /// </summary>
        public xyz LowerRightCenterLastPoint
        {
            get
            {
                var trans = RotateAboutZ(GetLowerRightBranchTotalSlopeAngle(), new xyz(GetLowerRightBranchOffsetToWP(), GetLowerRightBranchSectionMidPointToCentroidDistance()));
                return new xyz(trans.x, trans.y - LowerGussetWorkingPointY, trans.z);
            }
        }

        /// <summary>
        /// Public distances are absolute magnitudes: a getter result of -12 reads as 12. The sign
        /// is used only inside the CenterLastPoint calculations above.
        /// </summary>
        public double UpperRightBranchSectionMidPointToCentroidDistance => Math.Abs(GetUpperRightBranchSectionMidPointToCentroidDistance());
        public double UpperBranchSectionMidPointToCentroidDistance => Math.Abs(GetUpperBranchSectionMidPointToCentroidDistance());
        public double UpperLeftBranchSectionMidPointToCentroidDistance => Math.Abs(GetUpperLeftBranchSectionMidPointToCentroidDistance());
        public double LowerLeftBranchSectionMidPointToCentroidDistance => Math.Abs(GetLowerLeftBranchSectionMidPointToCentroidDistance());
        public double LowerBranchSectionMidPointToCentroidDistance => Math.Abs(GetLowerBranchSectionMidPointToCentroidDistance());
        public double LowerRightBranchSectionMidPointToCentroidDistance => Math.Abs(GetLowerRightBranchSectionMidPointToCentroidDistance());

        /// <summary>
        /// Centroid position factors, one per branch, forwarded unchanged from their getters.
        /// </summary>
        public double UpperRightBranchSectionCentroidPositionFactor => GetUpperRightBranchSectionCentroidPositionFactor();
        public double UpperBranchSectionCentroidPositionFactor => GetUpperBranchSectionCentroidPositionFactor();
        public double UpperLeftBranchSectionCentroidPositionFactor => GetUpperLeftBranchSectionCentroidPositionFactor();
        public double LowerLeftBranchSectionCentroidPositionFactor => GetLowerLeftBranchSectionCentroidPositionFactor();
        public double LowerBranchSectionCentroidPositionFactor => GetLowerBranchSectionCentroidPositionFactor();
        public double LowerRightBranchSectionCentroidPositionFactor => GetLowerRightBranchSectionCentroidPositionFactor();

        /// <summary>
        /// Plain auto-properties holding each branch's connector choice. Until one is set, it reads
        /// as the enum's default value.
        /// </summary>
        public BraceConnectorType UpperRightBranchConnectorType { get; set; }
        public BraceConnectorType UpperBranchConnectorType { get; set; }
        public BraceConnectorType UpperLeftBranchConnectorType { get; set; }
        public BraceConnectorType LowerLeftBranchConnectorType { get; set; }
        public BraceConnectorType LowerBranchConnectorType { get; set; }
        public BraceConnectorType LowerRightBranchConnectorType { get; set; }
        #endregion
    }
}
