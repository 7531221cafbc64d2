/*
 * Turns member end forces into resultant components for the right member and, when there is an
 * opposite member, the left one. Axial force and shear are rotated by the beam angle in degrees.
 * The resultant axial force is then split with the major moment into top and bottom flange forces
 * using the moment arm. The results are returned in an immutable ResultantLoad, and without an
 * opposite member the left values are all zero.
 */
using System;
using MathExtensions;

namespace SteelFrameConnectionElements.Loads
{
    /// <summary>
    /// Immutable carrier of the eight resultant values; the fields are set only through the
    /// constructor.
    /// </summary>
    public struct ResultantLoad
    {
        private readonly double mResultantV2;
        private readonly double mResultantAxial;
        private readonly double mResultantTopAxial;
        private readonly double mResultantBottomAxial;
        private readonly double mResultantLeftAxial;
        private readonly double mResultantLeftV2;
        private readonly double mResultantLeftBottomAxial;
        private readonly double mResultantLeftTopAxial;

        /// <summary>
        /// The last two parameters are left top and then left bottom, which is not the order the
        /// fields are declared in, so match callers by name.
        /// </summary>
        public ResultantLoad(double ResultantV2,
                             double ResultantAxial,
                             double ResultantTopAxial,
                             double ResultantBottomAxial,
                             double ResultantLeftAxial,
                             double ResultantLeftV2,
                             double ResultantLeftTopAxial,
                             double ResultantLeftBottomAxial)
        {
            mResultantV2 = ResultantV2;
            mResultantAxial = ResultantAxial;
            mResultantTopAxial = ResultantTopAxial;
            mResultantBottomAxial = ResultantBottomAxial;
            mResultantLeftAxial = ResultantLeftAxial;
            mResultantLeftV2 = ResultantLeftV2;
            mResultantLeftTopAxial = ResultantLeftTopAxial;
            mResultantLeftBottomAxial = ResultantLeftBottomAxial;
        }

        /// <summary>
        /// Resultant Shear Force in the Right side, Angle is measured from the Outer, clockwise.
        /// </summary>
        public double ResultantV2 => mResultantV2;

        /// <summary>
        /// Resultant Axial Force in the Right side, Angle is measured from the Outer, clockwise.
        /// </summary>
        public double ResultantAxial => mResultantAxial;
        /// <summary>
        /// Resultant Axial Force in the Right side, Top flange
        /// </summary>
        public double ResultantTopAxial => mResultantTopAxial;
        /// <summary>
        /// Resultant Axial Force in the Right side, Bottom flange
        /// </summary>
        public double ResultantBottomAxial => mResultantBottomAxial;
        /// <summary>
        /// Resultant Axial Force in the Left side, Angle is measured from the Outer, clockwise.
        /// </summary>
        public double ResultantLeftAxial => mResultantLeftAxial;
        /// <summary>
        /// Resultant Shear Force in the Left side, Angle is measured from the Outer, clockwise.
        /// </summary>
        public double ResultantLeftV2 => mResultantLeftV2;
        /// <summary>
        /// Resultant Axial Force in the Left side, Top flange
        /// </summary>
        public double ResultantLeftTopAxial => mResultantLeftTopAxial;
        /// <summary>
        /// Resultant Axial Force in the Left side, Bottom flange
        /// </summary>
        public double ResultantLeftBottomAxial => mResultantLeftBottomAxial;
    }

    public class ResultantLoadsCalculator
    {
        private readonly double mBeamAngle;
        private readonly double mLeftBeamAngle;
        private readonly double mMomentArm;
        private readonly double mLeftMomentArm;
        private readonly bool mHasOppositeMember;

        /// <summary>
        /// With the shear formula below this rotates the pair by BeamAngle: 0° leaves axial
        /// unchanged, and 90° turns the shear into the resultant axial force.
        /// </summary>
        private double GetResultantAxial(double MemberAxial, double MemberShear, double BeamAngle)
        {
            return MemberAxial * Math.Cos(MathEx.DegToRad(BeamAngle)) +
                   MemberShear * Math.Sin(MathEx.DegToRad(BeamAngle));
        }

        /// <summary>
        /// Example: 30°, axial 10, shear 0 gives resultant axial 8.66 and resultant shear −5.
        /// </summary>
        private double GetResultantShear(double MemberAxial, double MemberShear, double BeamAngle)
        {
            return MemberShear * Math.Cos(MathEx.DegToRad(BeamAngle)) -
                   MemberAxial * Math.Sin(MathEx.DegToRad(BeamAngle));
        }

        /// <summary>
        /// Half the axial force minus the moment-induced couple force. Axial 100, moment 50, arm
        /// 0.5 gives −50 at the top and 150 at the bottom, and the two always sum to the axial
        /// force. An arm of zero yields an infinite or NaN value rather than an exception, since
        /// these are doubles.
        /// </summary>
        private double GetResultantTopAxial(double Axial, double MemberMoment, double MomentArm)
        {
            return (Axial / 2) - (MemberMoment / MomentArm);
        }

        private double GetResultantBottomAxial(double Axial, double MemberMoment, double MomentArm)
        {
            return (Axial / 2) + (MemberMoment / MomentArm);
        }


        public ResultantLoadsCalculator(double BeamAngle,
                                        double LeftBeamAngle,
                                        double MomentArm,
                                        double LeftMomentArm,
                                        bool HasOppositeMember)
        {
            mBeamAngle = BeamAngle;
            mLeftBeamAngle = LeftBeamAngle;
            mMomentArm = MomentArm;
            mLeftMomentArm = LeftMomentArm;
            mHasOppositeMember = HasOppositeMember;
        }
        /// <summary>
        /// Passes 0 for the left moment, so each left flange gets half the left resultant axial
        /// force.
        /// </summary>
        public ResultantLoad Calculate(double MemberAxial, double MemberV2, double MemberM33, double MemberLeftAxial, double MemberLeftV2)
        {
            return Calculate(MemberAxial, MemberV2, MemberM33, MemberLeftAxial, MemberLeftV2, 0);
        }
        public ResultantLoad Calculate(double MemberAxial,
                                       double MemberV2,
                                       double MemberM33,
                                       double MemberLeftAxial,
                                       double MemberLeftV2,
                                       double MemberLeftM33)
        {
            var resultantAxial = GetResultantAxial(MemberAxial, MemberV2, mBeamAngle);
            var resultantShear = GetResultantShear(MemberAxial, MemberV2, mBeamAngle);
            var resultantTopAxial = GetResultantTopAxial(resultantAxial, MemberM33, mMomentArm);
            var resultantBottomAxial = GetResultantBottomAxial(resultantAxial, MemberM33, mMomentArm);
            // Without an opposite member the left inputs are ignored and the left fields are zero.
            if (!mHasOppositeMember)
            {
                return new ResultantLoad(resultantShear, resultantAxial, resultantTopAxial, resultantBottomAxial, 0, 0, 0, 0);
            }

            var resultantLeftAxial = GetResultantAxial(MemberLeftAxial, MemberLeftV2, mLeftBeamAngle);
            var resultantLeftShear = GetResultantShear(MemberLeftAxial, MemberLeftV2, mLeftBeamAngle);
            var resultantLeftTopAxial = GetResultantTopAxial(resultantLeftAxial, MemberLeftM33, mLeftMomentArm);
            var resultantLeftBottomAxial = GetResultantBottomAxial(resultantLeftAxial, MemberLeftM33, mLeftMomentArm);
            return new ResultantLoad(resultantShear,
                                     resultantAxial,
                                     resultantTopAxial,
                                     resultantBottomAxial,
                                     resultantLeftAxial,
                                     resultantLeftShear,
                                     resultantLeftTopAxial,
                                     resultantLeftBottomAxial);


        }
    }
}
