/*
 * Computes a combined shear and tension utilisation by adding F_vEd/F_vRd to F_tEdb/(1.4·F_tRd),
 * optionally scaled. Unlike the neighbouring equations, the result is a dimensionless ratio, so it
 * is logged as a factor rather than a force. Both Calc overloads return the ratio and log it only
 * when logging is active, through WriteToLog and AddEquationToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqSingleBoltShearTensionCapacity : EqEquation
    {
        public static double Calc(double TimesFactor, double F_vEd, double F_vRd, double F_tEdb, double F_tRd)
        {
            // The tension term is divided by 1.4·F_tRd, so tension uses only 1/1.4 of its
            // capacity. For example, F_vEd=50, F_vRd=100, F_tEdb=70 and F_tRd=100 give 0.5 +
            // 70/140 = 1.0.
            double Result = TimesFactor * (F_vEd / F_vRd + F_tEdb / (1.4 * F_tRd));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, F_vEd, F_vRd, F_tEdb, F_tRd, Result);
            }

            return Result;
        }

        public static double Calc(double F_vEd, double F_vRd, double F_tEdb, double F_tRd)
        {
            // A zero F_vRd or F_tRd makes the double division return infinity or NaN instead of
            // throwing, and that value is returned and logged as it is.
            double Result = F_vEd / F_vRd + F_tEdb / (1.4 * F_tRd);

            if (IsLogginActive())
            {
                // Passing 1 keeps the ratio unchanged while sharing the same logging method with
                // the factored overload.
                WriteToLog(1, F_vEd, F_vRd, F_tEdb, F_tRd, Result);
            }

            return Result;
        }

        private static void WriteToLog(double TimesFactor, double F_vEd, double F_vRd, double F_tEdb, double F_tRd, double Result)
        {
            // The 1.4 constant is written literally into both format strings, so it must be kept
            // in step with the calculation above.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/{9} + {10}/(1.4*{11})) = {7} * ({12}/{13} + {14}/(1.4*{15})) = {5}{16}{5}",
                new string[] {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(558),
                TimesFactor.ToSmartString(DataType.Factor),
                Nomenclature.DisplayName(562),
                Nomenclature.DisplayName(185),
                Nomenclature.DisplayName(563),
                Nomenclature.DisplayName(176),
                F_vEd.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                F_vRd.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                F_tEdb.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                F_tRd.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Factor)
                }, "pt. 1-8 Table 3.4", EQuationPriority.High);
                // Result uses DataType.Factor with no unit arguments, because the sum of two force
                // ratios has no unit.
                return;
            }

            // The four force symbols fill {7} to {10} and their values fill {11} to {14}. The
            // ratio in {15} is surrounded by {5}.
            AddEquationToLog("{6} = {7}/{8} + {9}/(1.4*{10}) = {11}/{12} + {13}/(1.4*{14}) = {5}{15}{5}",
                new string[] {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(558),
                Nomenclature.DisplayName(562),
                Nomenclature.DisplayName(185),
                Nomenclature.DisplayName(563),
                Nomenclature.DisplayName(176),
                F_vEd.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                F_vRd.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                F_tEdb.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                F_tRd.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Factor)
                }, "pt. 1-8 Table 3.4", EQuationPriority.High);
        }
    }
}
