/*
 * Computes a total factored moment as the applied moment plus half the shear force times the
 * distance between flanges, optionally scaled by a times factor. When logging is active, it
 * records the equation in symbolic and in numeric form.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqTotalFactoredMoment : EqEquation
    {
        /// <summary>
        /// The factor branch wraps the whole sum in the multiplier. Both branches cite the same
        /// source string at High priority, and placeholders from {6} on follow the order of the
        /// string array.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M, double P, double d, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * ({8} + {9}/2*{10}) = {7} * ({11} + {12}/2*{13}) = {5}{14}{5}", new string[] { "~*s~", "~*S~",
                    "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBEP.DisplayName(95),
                    TimesFactor.ToSmartString(DataType.None), NomenclatureBEP.DisplayName(92), NomenclatureBEP.DisplayName(93),
                    NomenclatureBEP.DisplayName(94), M.ToSmartString(DataType.Moment, "{2}[", "]{2}"), P.ToSmartString(DataType.Force, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                }, "AISC DG16 Sec. 2.5", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7} + {8}/2*{9} = {10} + {11}/2*{12} = {5}{13}{5}", new string[] { "~*s~", "~*S~",
                    "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBEP.DisplayName(95),
                    NomenclatureBEP.DisplayName(92), NomenclatureBEP.DisplayName(93), NomenclatureBEP.DisplayName(94),
                    M.ToSmartString(DataType.Moment, "{2}[", "]{2}"), P.ToSmartString(DataType.Force, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                }, "AISC DG16 Sec. 2.5", EQuationPriority.High);
        }

        /// <summary>
        /// determines the sum of the maximum factored moment at end of the beam
        /// </summary>
        /// <param name="M"> applied moment</param>
        /// <param name="P"> applied shear force</param>
        /// <param name="d"> distance between flanges</param>
        public static double Calc(double TimesFactor, double M, double P, double d)
        {
            // For M = 100 kN·m, P = 200 kN, d = 0.5 m and TimesFactor = 1.2: 200/2 × 0.5 = 50,
            // then 100 + 50 = 150, and times 1.2 gives 180 kN·m. All inputs must share one unit
            // system so that force × length adds to the moment, and a negative P lowers the total.
            double RESULT = TimesFactor * (M + (P / 2) * d);
            if (IsLogginActive())
                WriteToLog(TimesFactor, M, P, d, RESULT);
            return RESULT;
        }

        public static double Calc(double M, double P, double d)
        {
            double RESULT = M + (P / 2) * d;
            if (IsLogginActive())
                WriteToLog(1, M, P, d, RESULT);

            return RESULT;
        }
    }
}
