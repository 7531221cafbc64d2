/*
 * Adds the three ratios R_truss, R_mip and R_mop into one global ratio, optionally scaled by a
 * multiplier, and logs at high priority while logging is active. Symbols come from the truss
 * nomenclature, and the log's reference text is an empty string. Every value, including the
 * result, is printed with ToSmartString(0) and no unit markers.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqGlobalInteractionRatioRectangularMembers : EqEquation
    {
        #region Methods
        /// <summary>
        /// Both branches list the three symbols and then the three values in the same order as the
        /// sum, so the substituted form lines up term by term.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double R_truss, double R_mip, double R_mop, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} + {9} + {10}) = {7} * ({11} + {12} + {13}) = {5}{14}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~",
                    "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360Truss.DisplayName(187), TimesFactor.ToSmartString(0),
                    EquationNomenclatureAISC360Truss.DisplayName(133), EquationNomenclatureAISC360Truss.DisplayName(130), EquationNomenclatureAISC360Truss.DisplayName(131),
                    R_truss.ToSmartString(0), R_mip.ToSmartString(0), R_mop.ToSmartString(0), Result.ToSmartString(0) },
                    "", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7} + {8} + {9} = {10} + {11} + {12} = {5}{13}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~",
                    "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360Truss.DisplayName(187),
                    EquationNomenclatureAISC360Truss.DisplayName(133), EquationNomenclatureAISC360Truss.DisplayName(130), EquationNomenclatureAISC360Truss.DisplayName(131),
                    R_truss.ToSmartString(0), R_mip.ToSmartString(0), R_mop.ToSmartString(0), Result.ToSmartString(0) },
                    "", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double R_truss, double R_mip, double R_mop)
        {
            // The sum is plain addition, with no ratio capped or weighted. Example: 0.3 + 0.4 +
            // 0.2 = 0.9, and a factor of 1.1 gives 0.99. Negative inputs lower the total as they
            // stand.
            double Result = TimesFactor * (R_truss + R_mip + R_mop);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, R_truss, R_mip, R_mop, Result);
            }

            return Result;
        }

        public static double Calc(double R_truss, double R_mip, double R_mop)
        {
            double Result = R_truss + R_mip + R_mop;

            if (IsLogginActive())
            {
                WriteToLog(1, R_truss, R_mip, R_mop, Result);
            }

            return Result;
        }
        #endregion
    }
}
