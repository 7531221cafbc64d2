using static MathExtensions.MathEx;
using General.Core;
using ConnectionDesignFramework.LanguageStrings;

namespace ConnectionDesignFramework.Design {
    /// <summary>
    /// Ratio comparisons all use the ZERO tolerance, so values that differ by no more than ZERO
    /// count as equal.
    /// </summary>
    public static class DesignCalculator {
        /// <summary>
        /// Verifies if Ratio1 is greater than Ratio2
        /// </summary>
        /// <param name="Ratio1"></param>
        /// <param name="Ratio2"></param>
        /// <returns></returns>
        public static bool IsRatioGreaterThan(double Ratio1, double Ratio2) {
            // Strictly greater by more than ZERO. For example, 1.0 + ZERO/2 is not greater than
            // 1.0.
            return Ratio1 > Ratio2 + ZERO;
        }

        /// <summary>
        /// Verifies if Capacity1 has greater Ratio than Capacity2
        /// </summary>
        /// <param name="Ratio1"></param>
        /// <param name="Ratio2"></param>
        /// <returns></returns>
        public static bool IsRatioGreaterThan(ICapacity Capacity1, ICapacity Capacity2) {
            return IsRatioGreaterThan(Capacity1.Ratio, Capacity2.Ratio);
        }

        /// <summary>
        /// Verifies if Capacity1 has greater Ratio than Capacity2
        /// </summary>
        /// <param name="Ratio1"></param>
        /// <param name="Ratio2"></param>
        /// <returns></returns>
        public static bool IsRatioGreaterThan(RCapacity Capacity1, RCapacity Capacity2) {
            return IsRatioGreaterThan(Capacity1.Ratio, Capacity2.Ratio);
        }

        /// <summary>
        /// Veridies if Ratio1 is less than Ratio2
        /// </summary>
        /// <param name="Ratio1"></param>
        /// <param name="Ratio2"></param>
        public static bool IsRatioLessThan(double Ratio1, double Ratio2) {
            // Strictly less by more than ZERO, so a ratio inside the tolerance of Ratio2 is
            // neither greater nor less.
            return Ratio1 < Ratio2 - ZERO;
        }

        /// <summary>
        /// A static value shared by every design. Changing it changes all status and optimizer
        /// decisions from then on.
        /// </summary>
        public static double UserMaxRatio = 1.0;

        /// <summary>
        /// Verifies if the specified Ratio is greater than the maximum sozilicitation
        /// </summary>
        /// <param name="Ratio">The Ratio to Validate</param>
        public static bool IsRatioGreaterThanUserMaxRatio(double Ratio) {
            return IsRatioGreaterThan(Ratio, UserMaxRatio);
        }

        /// <summary>
        /// Verifies if the specified Ratio is less than the maximum solicitation
        /// </summary>
        /// <param name="Ratio">The Ratio to Validate</param>
        public static bool IsRatioLessThanUserMaxRatio(double Ratio) {
            return IsRatioLessThan(Ratio, UserMaxRatio);
        }
        
        /// <summary>
        /// Calculates a Status from a Ratio
        /// </summary>
        /// <param name="Ratio"></param>
        /// <returns></returns>
        public static StatusType CalculateStatus(double Ratio) {
            if (!IsRatioGreaterThanUserMaxRatio(Ratio)) {
                return StatusType.OK;
            }
            return StatusType.NoGood;
        }

        /// <summary>
        /// Returns the critical capacity from an array of capacities
        /// </summary>
        /// <param name="Capacities"></param>
        /// <returns></returns>
        public static RCapacity Critical(RCapacity[] Capacities) {
            RCapacity lResult = null;
            foreach (RCapacity item in Capacities) {
                if (item != null) {
                    if (lResult == null || IsRatioGreaterThan(item, lResult)) {
                        lResult = item;
                    }
                }
            }
            return lResult;
        }

        /// <summary>
        /// The step limit applies to each part optimizer on its own, not to the run as a whole.
        /// </summary>
        public static int MaxOptimizationIterations = 1000;
    }

}
