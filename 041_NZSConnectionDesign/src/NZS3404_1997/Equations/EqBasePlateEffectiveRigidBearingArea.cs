/*
 * Computes an area as twice A_rf plus A_rw, optionally scaled by a times factor, and records the
 * formula in symbolic and numeric form when logging is active. Both Calc overloads compute the
 * value first and log it afterward, so the returned value is the same whether or not logging is
 * on. The result is logged under nomenclature entry 11. A_rw is logged under entry 16, which is
 * also the result entry of the equivalent web rigid plate area equations.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    //================================== EqBasePlateEffectiveRigidBearingArea ==================================
    public class EqBasePlateEffectiveRigidBearingArea : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double A_rf, double A_rw, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The first six array entries fill the {0}–{5} formatting tokens, and {5} brackets
                // the result on both sides; ToSmartString wraps each area value in {2}.
                AddEquationToLog("{6} = {7} * (2*{8} + {9}) = {7} * (2*{10} + {11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(11), TimesFactor.ToSmartString(), NomenclatureBasePlate.DisplayName(13), NomenclatureBasePlate.DisplayName(16), A_rf.ToSmartString(DataType.Area, "{2}[", "]{2}"), A_rw.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "SCNZ 14.1 XVII.D.8.", EQuationPriority.Medium);
                return;
            }

            AddEquationToLog("{6} = 2*{7} + {8} = 2*{9} + {10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(11), NomenclatureBasePlate.DisplayName(13), NomenclatureBasePlate.DisplayName(16), A_rf.ToSmartString(DataType.Area, "{2}[", "]{2}"), A_rw.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "SCNZ 14.1 XVII.D.8.", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double A_rf, double A_rw)
        {
            // Example: A_rf = 1000, A_rw = 500 and a factor of 0.9 give 0.9*(2000 + 500) = 2250.
            double result = TimesFactor*(2*A_rf + A_rw);
            if (IsLogginActive()) WriteToLog(TimesFactor, A_rf, A_rw, result);
            return result;
        }

        public static double Calc(double A_rf, double A_rw)
        {
            double result = (2*A_rf + A_rw);
            // The factorless overload logs with a factor of 1, which matches the unscaled result
            // it just computed.
            if (IsLogginActive()) WriteToLog(1, A_rf, A_rw, result);
            return result;
        }
    }
}
