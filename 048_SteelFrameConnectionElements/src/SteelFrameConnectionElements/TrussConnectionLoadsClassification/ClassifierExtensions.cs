/*
 * Zero checks for classifier values. A force counts as zero when MathEx.IsLessThan finds its
 * magnitude below DesignTolerances.Force. A moment counts as zero when its magnitude is strictly
 * below the product of the force and length tolerances.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace SteelFrameConnectionElements.TrussConnectionLoadsClassification
{
    public static class ClassifierExtensions
    {
        public static bool IsZeroForce(this double value)
        {
            return MathEx.IsLessThan(Math.Abs(value), DesignTolerances.Force);
        }

        public static bool IsZeroMoment(this double value)
        {
            return Math.Abs(value) < (DesignTolerances.Force * DesignTolerances.Length);
        }
    }
}
