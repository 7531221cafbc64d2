/*
 * Collects stateless helpers for truss joint load checks. They sum branch and chord forces for
 * equilibrium, map a branch orientation to its design-load values and to face and sign rules, and
 * choose which chord side's axial force or moment governs by section shape and fibre stress.
 * Orientation and shape switches throw ArgumentException for values they do not list. With
 * compression negative, as in Load, the smaller value is the more compressive one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace SteelFrameConnectionElements.TrussConnectionLoadsClassification
{
    public static class LoadCalcs
    {
        /// <summary>
        /// Adds each brace's Hor, Ver and InPlaneMoment to the joint loads and chord differences,
        /// so a balanced joint sums to about zero on each axis. Each failing axis adds one note,
        /// and the result is true only when all three pass. Example: joint horizontal 0, chord
        /// delta 10 and brace Hor values of -6 and -4 sum to 0 and pass.
        /// </summary>
        public static bool JointInEquilibrium(double deltaChordAxialLoad, double deltaChordShear,
            double deltaChordInPlaneMoment, double jointLoadVert, double jointLoadHorz, List<Load> braceLoads, double tolerance, double toleranceMoments, out List<string> notes)
        {
            bool horizontalEquilibrium, verticalEquilibrium, momentsEquilibrium;
            double estimatedHorizontalLoad = jointLoadHorz + deltaChordAxialLoad;
            double estimatedVerticalLoad = jointLoadVert + deltaChordShear;
            double estimatedMoment = deltaChordInPlaneMoment;

            foreach (var load in braceLoads)
            {
                estimatedHorizontalLoad += load.Hor;
                estimatedVerticalLoad += load.Ver;

                estimatedMoment += load.InPlaneMoment;
            }

            notes = new List<string>();
            // The checks use strict less-than, so a sum exactly equal to the tolerance fails.
            horizontalEquilibrium = Math.Abs(estimatedHorizontalLoad) < tolerance;

            if (!horizontalEquilibrium) notes.Add(SteelFrameConnectionElements.LanguageStrings.LanguageReport.UnbalancedHorizontalForces);

            verticalEquilibrium = Math.Abs(estimatedVerticalLoad) < tolerance;

            if (!verticalEquilibrium) notes.Add(SteelFrameConnectionElements.LanguageStrings.LanguageReport.UnbalancedVerticalForces);

            momentsEquilibrium = Math.Abs(estimatedMoment) < toleranceMoments;

            if (!momentsEquilibrium) notes.Add(SteelFrameConnectionElements.LanguageStrings.LanguageReport.UnbalancedInPlaneMoments);

            // The non-short-circuit & only combines flags already computed, so the notes list
            // every failing axis regardless.
            return horizontalEquilibrium & verticalEquilibrium & momentsEquilibrium;
        }

        public static double DegToRad(double deg) { return Math.PI * deg / 180.0; }

        /// <summary>
        /// A total within MathEx.ZERO returns 100 instead of dividing by zero; otherwise the share
        /// is made positive, so a total of -200 and a portion of 50 give 25.
        /// </summary>
        public static double Percentage(double total, double portion)
        {
            if (total.IsApproximatelyEqual(MathEx.ZERO))
                return 100.0;

            return Math.Abs((portion / total) * 100.0);
        }

        /// <summary>
        /// Returns true only when every orientation is one of the three bottom ones; an empty
        /// argument list also returns true, since nothing clears the flag.
        /// </summary>
        public static bool InvertJointLoad(params BranchOrientation[] orientations)
        {
            ArrayList arrayOrientations = new ArrayList { BranchOrientation.BottomRight, BranchOrientation.Bottom, BranchOrientation.BottomLeft };

            bool allAreBottomOrientations = true;

            foreach (var orientation in orientations)
                allAreBottomOrientations = allAreBottomOrientations && arrayOrientations.Contains(orientation);

            return allAreBottomOrientations;
        }

        /// <summary>
        /// Orientations map to design-load slots in a fixed order, TopRight to Branch1 through
        /// BottomRight to Branch6; the two moment lookups below use the same order.
        /// </summary>
        public static double BranchAxial(Loads.ITrussDesignLoads loads, BranchOrientation orientation)
        {
            switch (orientation)
            {
                case BranchOrientation.TopRight: return loads.Branch1Axial;
                case BranchOrientation.Top: return loads.Branch2Axial;
                case BranchOrientation.TopLeft: return loads.Branch3Axial;
                case BranchOrientation.BottomLeft: return loads.Branch4Axial;
                case BranchOrientation.Bottom: return loads.Branch5Axial;
                case BranchOrientation.BottomRight: return loads.Branch6Axial;
                // Any orientation outside the six throws, so an unlisted value fails here rather
                // than reading another branch's load.
                default: throw new ArgumentException();
            }
        }

        public static double BranchInPlaneMoment(Loads.ITrussDesignLoads loads, BranchOrientation orientation)
        {
            switch (orientation)
            {
                case BranchOrientation.TopRight: return loads.Branch1InPlaneMoment;
                case BranchOrientation.Top: return loads.Branch2InPlaneMoment;
                case BranchOrientation.TopLeft: return loads.Branch3InPlaneMoment;
                case BranchOrientation.BottomLeft: return loads.Branch4InPlaneMoment;
                case BranchOrientation.Bottom: return loads.Branch5InPlaneMoment;
                case BranchOrientation.BottomRight: return loads.Branch6InPlaneMoment;
                default: throw new ArgumentException();
            }
        }

        public static double BranchOutOfPlaneMoment(Loads.ITrussDesignLoads loads, BranchOrientation orientation)
        {
            switch (orientation)
            {
                case BranchOrientation.TopRight: return loads.Branch1OutOfPlaneMoment;
                case BranchOrientation.Top: return loads.Branch2OutOfPlaneMoment;
                case BranchOrientation.TopLeft: return loads.Branch3OutOfPlaneMoment;
                case BranchOrientation.BottomLeft: return loads.Branch4OutOfPlaneMoment;
                case BranchOrientation.Bottom: return loads.Branch5OutOfPlaneMoment;
                case BranchOrientation.BottomRight: return loads.Branch6OutOfPlaneMoment;
                default: throw new ArgumentException();
            }
        }

        /// <summary>
        /// Bottom orientations return true and top ones false, the same split that FaceLocation
        /// uses.
        /// </summary>
        public static bool InvertBranchComponentForLoadCalculation(BranchOrientation branchOrientation)
        {
            switch (branchOrientation)
            {
                case BranchOrientation.TopRight:
                case BranchOrientation.Top:
                case BranchOrientation.TopLeft:
                    return false;
                case BranchOrientation.BottomLeft:
                case BranchOrientation.Bottom:
                case BranchOrientation.BottomRight:
                    return true;
                default:
                    throw new ArgumentException();
            }
        }

        public static bool IsBranchVertical(BranchOrientation branchOrientation)
        {
            // for loads to calculate load component in the vertical direction or the axial direction
            switch (branchOrientation)
            {
                case BranchOrientation.TopRight:
                case BranchOrientation.TopLeft:
                case BranchOrientation.BottomLeft:
                case BranchOrientation.BottomRight:
                    return false;
                case BranchOrientation.Top:
                case BranchOrientation.Bottom:
                    return true;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Returns the inverted value only for bottom orientations, so callers pass both candidate
        /// components and let the orientation choose.
        /// </summary>
        public static double InvertedBranchLoadComponent(BranchOrientation branchOrientation, double defaultComponentValue, double invertedComponentValue)
        {
            if (!LoadCalcs.InvertBranchComponentForLoadCalculation(branchOrientation))
                return defaultComponentValue;
            else
                return invertedComponentValue;
        }

        /// <summary>
        /// A zero joint load counts as not the same direction, so callers treat it with the
        /// opposite-direction case. A branch whose vertical component is exactly zero has sign 0
        /// and never matches a non-zero joint load. Example: Ver values of 10 and 5 with a joint
        /// load of 3 return true; 10 and -5 return false.
        /// </summary>
        public static bool JointLoadAndBranchLoadsInTheSameDirection(Load branch1Load, Load branch2Load, double jointLoad)
        {
            if (jointLoad.IsZeroForce())
                return false;
            else
            {
                int branchOneLoadSign = Math.Sign(branch1Load.Ver);
                int branchTwoLoadSign = Math.Sign(branch2Load.Ver);
                int jointLoadSign = Math.Sign(jointLoad);

                return branchOneLoadSign == jointLoadSign && branchTwoLoadSign == jointLoadSign;
            }
        }

        /// <summary>
        /// A chord side whose axial is below DesignTolerances.Force in magnitude is ignored in
        /// favour of the other side. Otherwise the larger value, the less compressive one, is
        /// returned, so -100 and -40 give -40.
        /// </summary>
        public static double ChordAxialOnTheLowestCompressionSide(double leftAxial, double rightAxial)
        {
            if (Math.Abs(leftAxial).IsLessThan(DesignTolerances.Force)) return rightAxial;

            if (Math.Abs(rightAxial).IsLessThan(DesignTolerances.Force)) return leftAxial;

            return Math.Max(leftAxial, rightAxial);
        }

        /// <summary>
        /// The same zero-side rule applies, but the smaller value is returned, so -100 and -40 give
        /// -100.
        /// </summary>
        public static double ChordAxialOnTheHighestCompressionSide(double leftAxial, double rightAxial)
        {
            if (Math.Abs(leftAxial).IsLessThan(DesignTolerances.Force)) return rightAxial;

            if (Math.Abs(rightAxial).IsLessThan(DesignTolerances.Force)) return leftAxial;

            return Math.Min(leftAxial, rightAxial);
        }

        public static double ChordAxial(double leftAxial, double rightAxial, SectionShapes chordShape)
        {
            switch (chordShape)
            {
                case SectionShapes.I:
                case SectionShapes.HSS_RECT:
                    return ChordAxialOnTheHighestCompressionSide(leftAxial, rightAxial);

                case SectionShapes.T:
                case SectionShapes.HSS_CIRC:
                    return ChordAxialOnTheLowestCompressionSide(leftAxial, rightAxial);

                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Axial stress P/A has the bending term subtracted at the top fibre and added at the
        /// bottom. Example: P -100, A 10, M 50 and S 10 give -15 at the top and -5 at the bottom.
        /// </summary>
        public static double ChordTopFibreStress(double P, double A, double M, double S)
        {
            return (P / A) - (M / S);
        }

        public static double ChordBottomFibreStress(double P, double A, double M, double S)
        {
            return (P / A) + (M / S);
        }

        /// <summary>
        /// Takes the larger of the top and bottom fibre stresses for each chord side; the Lowest
        /// selectors compare these values.
        /// </summary>
        public static void CalculateChordMaximumStresses(double leftAxial, double rightAxial, double leftMoment, double rightMoment, double sectionArea, double sectionModulus, out double maxRight, out double maxLeft)
        {
            double rightTopStress = LoadCalcs.ChordTopFibreStress(rightAxial, sectionArea, rightMoment, sectionModulus);
            double rightBottomStress = LoadCalcs.ChordBottomFibreStress(rightAxial, sectionArea, rightMoment, sectionModulus);
            double maximumRight = Math.Max(rightTopStress, rightBottomStress);

            double leftTopStress = LoadCalcs.ChordTopFibreStress(leftAxial, sectionArea, leftMoment, sectionModulus);
            double leftBottomStress = LoadCalcs.ChordBottomFibreStress(leftAxial, sectionArea, leftMoment, sectionModulus);
            double maximumLeft = Math.Max(leftTopStress, leftBottomStress);

            maxRight = maximumRight;
            maxLeft = maximumLeft;
        }

        /// <summary>
        /// Takes the smaller fibre stress for each side, the value the Highest selectors compare.
        /// </summary>
        public static void CalculateChordMinimumStresses(double leftAxial, double rightAxial, double leftMoment, double rightMoment, double sectionArea, double sectionModulus, out double minRight, out double minLeft)
        {
            double rightTopStress = LoadCalcs.ChordTopFibreStress(rightAxial, sectionArea, rightMoment, sectionModulus);
            double rightBottomStress = LoadCalcs.ChordBottomFibreStress(rightAxial, sectionArea, rightMoment, sectionModulus);
            double minimumRight = Math.Min(rightTopStress, rightBottomStress);

            double leftTopStress = LoadCalcs.ChordTopFibreStress(leftAxial, sectionArea, leftMoment, sectionModulus);
            double leftBottomStress = LoadCalcs.ChordBottomFibreStress(leftAxial, sectionArea, leftMoment, sectionModulus);
            double minimumLeft = Math.Min(leftTopStress, leftBottomStress);

            minRight = minimumRight;
            minLeft = minimumLeft;
        }

        /// <summary>
        /// Returns the moment of the side with the greater maximum fibre stress; equal maxima pick
        /// the left side.
        /// </summary>
        public static double ChordMomentOnTheLowestCompressionSide(double leftAxial, double rightAxial, double leftMoment, double rightMoment, double sectionArea, double sectionModulus)
        {
            double maximumRight, maximumLeft;

            CalculateChordMaximumStresses(leftAxial, rightAxial, leftMoment, rightMoment, sectionArea, sectionModulus, out maximumRight, out maximumLeft);

            if (maximumLeft < maximumRight)
                return rightMoment;

            return leftMoment;
        }

        /// <summary>
        /// Returns the moment of the side with the smaller minimum fibre stress, the more
        /// compressed fibre; equal minima pick the right side.
        /// </summary>
        public static double ChordMomentOnTheHighestCompressionSide(double leftAxial, double rightAxial, double leftMoment, double rightMoment, double sectionArea, double sectionModulus)
        {
            double minimumRight, minimumLeft;

            CalculateChordMinimumStresses(leftAxial, rightAxial, leftMoment, rightMoment, sectionArea, sectionModulus, out minimumRight, out minimumLeft);

            if (minimumLeft < minimumRight)
                return leftMoment;

            return rightMoment;
        }

        /// <summary>
        /// Uses the same comparison as the moment version but returns the axial of the chosen side;
        /// ties pick the left.
        /// </summary>
        public static double ChordAxialOnTheLowestCompressionSide(double leftAxial, double rightAxial, double leftMoment, double rightMoment, double sectionArea, double sectionModulus)
        {
            double maximumRight, maximumLeft;

            CalculateChordMaximumStresses(leftAxial, rightAxial, leftMoment, rightMoment, sectionArea, sectionModulus, out maximumRight, out maximumLeft);

            if (maximumLeft < maximumRight)
                return rightAxial;

            return leftAxial;
        }

        /// <summary>
        /// Uses the same comparison as the moment version with minimum stresses; ties pick the
        /// right.
        /// </summary>
        public static double ChordAxialOnTheHighestCompressionSide(double leftAxial, double rightAxial, double leftMoment, double rightMoment, double sectionArea, double sectionModulus)
        {
            double minimumRight, minimumLeft;

            CalculateChordMinimumStresses(leftAxial, rightAxial, leftMoment, rightMoment, sectionArea, sectionModulus, out minimumRight, out minimumLeft);

            if (minimumLeft < minimumRight)
                return leftAxial;

            return rightAxial;
        }

        /// <summary>
        /// Applies the shape rule of the two-argument ChordAxial, but decides by fibre stresses
        /// that include the chord moments.
        /// </summary>
        public static double ChordMoment(double leftAxial, double rightAxial, double leftMoment, double rightMoment, SectionShapes chordShape, double sectionArea, double sectionModulus)
        {
            switch (chordShape)
            {
                case SectionShapes.I:
                case SectionShapes.HSS_RECT:
                    return LoadCalcs.ChordMomentOnTheHighestCompressionSide(leftAxial, rightAxial, leftMoment, rightMoment, sectionArea, sectionModulus);

                case SectionShapes.T:
                case SectionShapes.HSS_CIRC:
                    return LoadCalcs.ChordMomentOnTheLowestCompressionSide(leftAxial, rightAxial, leftMoment, rightMoment, sectionArea, sectionModulus);

                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// The two locals are true when the moment is non-zero, so the result is true if either the
        /// in-plane or the out-of-plane moment is non-zero; unlisted orientations throw from the
        /// lookups.
        /// </summary>
        public static bool HasMoments(Loads.ITrussDesignLoads loads, BranchOrientation orientation)
        {
            var inPlaneMoment = LoadCalcs.BranchInPlaneMoment(loads, orientation);

            var outOfPlaneMoment = LoadCalcs.BranchOutOfPlaneMoment(loads, orientation);

            bool isInPlaneZero = !inPlaneMoment.IsZeroMoment();

            bool isOutOfPlaneZero = !outOfPlaneMoment.IsZeroMoment();

            return isInPlaneZero || isOutOfPlaneZero;
        }

        /// <summary>
        /// Top orientations give the top face and bottom ones the bottom face; the face then sets
        /// the moment sign in ChordMomentAtTheConnectionLocation.
        /// </summary>
        public static ConnectionFaceLocation FaceLocation(BranchOrientation orientation)
        {
            switch (orientation)
            {
                case BranchOrientation.TopRight:
                case BranchOrientation.Top:
                case BranchOrientation.TopLeft:
                    return ConnectionFaceLocation.Top;
                case BranchOrientation.BottomLeft:
                case BranchOrientation.Bottom:
                case BranchOrientation.BottomRight:
                    return ConnectionFaceLocation.Bottom;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Returns the larger moment magnitude, signed by the moment that has it and negated for
        /// the top face. Example: left -30 and right 20 give sign -1, so +30 for Top and -30 for
        /// Bottom.
        /// </summary>
        public static double ChordMomentAtTheConnectionLocation(double leftMoment, double rightMoment, ConnectionFaceLocation faceLocation)
        {
            double faceLocationSign;

            int momentSign;

            if (Math.Abs(leftMoment) > Math.Abs(rightMoment))
                momentSign = Math.Sign(leftMoment);
            else
                momentSign = Math.Sign(rightMoment); // if both moments are equal the sign is taken from the right moment

            switch (faceLocation)
            {
                case ConnectionFaceLocation.Top:
                    faceLocationSign = -momentSign;
                    break;
                case ConnectionFaceLocation.Bottom:
                    faceLocationSign = momentSign;
                    break;
                default:
                    throw new ArgumentException();
            }

            return faceLocationSign * Math.Max(Math.Abs(leftMoment), Math.Abs(rightMoment));
        }
    }
}
