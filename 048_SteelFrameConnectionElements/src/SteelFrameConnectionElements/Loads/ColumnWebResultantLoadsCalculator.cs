/*
 * Reduces the four flange forces at a column, top and bottom of the right and left members,
 * together with column shear ColV2 into panel-zone shear and the compression used for web
 * buckling. The formulas depend on three construction-time facts: whether an opposite member
 * exists, whether the two moment arms match within 0.1 mm, and whether the members are centered.
 * Calculate runs both reductions with the same inputs.
 */
using System;
using Bentley.Structural.Units;
using MathExtensions;

namespace SteelFrameConnectionElements.Loads
{
    public class ColumnWebResultantLoadsCalculator
    {
        private readonly double mMomentArm;
        private readonly double mLeftMomentArm;
        private readonly bool mHasOppositeMember;
        private readonly bool mIsCenteredMembers;

        /// <summary>
        /// The arms count as equal within 0.1 mm expressed in GlobalUnitSystem length units.
        /// </summary>
        private bool IsFlangeForcesCoincide()
        {
            return MathEx.IsEqual(mMomentArm, mLeftMomentArm, 0.1 * GlobalUnitSystem.Length.mm);
        }

        /// <summary>
        /// Returns |largest governing flange force − |ColV2||. Without an opposite member only
        /// right-side forces count: top 50, bottom −80, ColV2 20 gives |80−20| = 60.
        /// </summary>
        private double GetPanelZoneShearForce(double TopLeftFlangeForce,
                                              double TopRightFlangeForce,
                                              double BottomLeftFlangeForce,
                                              double BottomRightFlangeForce,
                                              double ColV2)
        {
            double tempTopForce;
            double tempBottomForce;
            if (!mHasOppositeMember)
            {
                tempTopForce = Math.Abs(TopRightFlangeForce);
                tempBottomForce = Math.Abs(BottomRightFlangeForce);
                return Math.Abs(Math.Max(tempTopForce, tempBottomForce) - Math.Abs(ColV2));
            }
            var tempCentralForce = 0.0;

            //The two flanges are coincided in the same level
            if (IsFlangeForcesCoincide())
            {
                tempTopForce = Math.Abs(TopLeftFlangeForce - TopRightFlangeForce);
                tempBottomForce = Math.Abs(BottomLeftFlangeForce - BottomRightFlangeForce);
            }
            //Centered Members - The forces of the central member are the maximum.
            else if (mIsCenteredMembers)
            {
                // The member with the larger arm supplies its own top force and a bottom force
                // that acts as the central force, while the top-level net difference fills the
                // bottom slot.
                if (mLeftMomentArm > mMomentArm)
                {
                    tempTopForce = Math.Abs(TopLeftFlangeForce);
                    tempCentralForce = Math.Abs(BottomLeftFlangeForce);
                }
                else //mLeftMomentArm < mMomentArm
                {
                    tempTopForce = Math.Abs(TopRightFlangeForce);
                    tempCentralForce = Math.Abs(BottomRightFlangeForce);
                }
                tempBottomForce = Math.Abs(TopLeftFlangeForce - TopRightFlangeForce);
            }
            else
            {
                // Otherwise the top level uses the net difference and the bottom level uses only
                // the larger-arm member's bottom force.
                tempTopForce = Math.Abs(TopLeftFlangeForce - TopRightFlangeForce);
                if (mLeftMomentArm > mMomentArm)
                {
                    tempBottomForce = Math.Abs(BottomLeftFlangeForce);
                }
                else
                {
                    tempBottomForce = Math.Abs(BottomRightFlangeForce);
                }
            }
            return Math.Abs(Math.Max(tempTopForce, Math.Max(tempBottomForce, tempCentralForce)) - Math.Abs(ColV2));
        }

        /// <summary>
        /// Compression is negative here. Min(x, 0) discards tension, and Max of the two sides keeps
        /// the smaller compression at a level: top −30 and −50 give −30. The result is the more
        /// negative of the two levels and is 0 without an opposite member or when neither level
        /// applies.
        /// </summary>
        private double GetMaxCompressionBucklingForce(double BottomLeftAxial,
                                                      double BottomRightAxial,
                                                      double TopLeftAxial,
                                                      double TopRightAxial)
        {
            var minBottomForce = 0.0;
            var minTopForce = 0.0;
            //No Opposite Member
            if (!mHasOppositeMember)
            {
                return 0.0;
            }
            //The two flanges are coincided in the same level
            if (IsFlangeForcesCoincide())
            {
                minBottomForce = Math.Max(Math.Min(BottomLeftAxial, 0.0), Math.Min(BottomRightAxial, 0.0));
            }

            //For Centered Members - The forces of the central member are in Bottom level only
            if (IsFlangeForcesCoincide() || !mIsCenteredMembers)
            {
                minTopForce = Math.Max(Math.Min(TopLeftAxial, 0.0), Math.Min(TopRightAxial, 0.0));
            }

            return Math.Min(minBottomForce, minTopForce);
        }

        public ColumnWebResultantLoadsCalculator(double MomentArm,
                                                 double LeftMomentArm,
                                                 bool HasOppositeMember,
                                                 bool IsCenteredMembers)
        {
            mMomentArm = MomentArm;
            mLeftMomentArm = LeftMomentArm;
            mHasOppositeMember = HasOppositeMember;
            mIsCenteredMembers = IsCenteredMembers;
        }
        /// <summary>
        /// The buckling call takes the bottom forces first, matching
        /// GetMaxCompressionBucklingForce's parameter order.
        /// </summary>
        public void Calculate(double TopLeftFlangeForce, double TopRightFlangeForce, double BottomLeftFlangeForce, double BottomRightFlangeForce, double ColV2, out double PanelShear, out double MaxCompressionBucklingForce)
        {
            PanelShear = GetPanelZoneShearForce(TopLeftFlangeForce, TopRightFlangeForce, BottomLeftFlangeForce, BottomRightFlangeForce, ColV2);

            MaxCompressionBucklingForce = GetMaxCompressionBucklingForce(BottomLeftFlangeForce, BottomRightFlangeForce, TopLeftFlangeForce, TopRightFlangeForce);
        }
    }
}
