/*
 * Computes ((n_p - 1)*s_p + a_e6)*t_i and reports it as an area. The shape matches the beam
 * variant, with a_e6 and t_i in place of a_e4 and t_web. Both overloads compute first and log only
 * when logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqWSPBlockShearAgv : EqEquation
    {
        #region Logging

        /// <summary>
        /// Handles the factor as the other loggers do. The count n_p is printed with
        /// ToSmartString(0), while the lengths use the default form.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double n_p, double s_p, double a_e6, double t_i, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
                EqEquation.AddEquationToLog("{6} = {7} * ((({8} - 1)*{9} + {10})*{11}) = {7} * ((({12} - 1)*{13} + {14})*{15}) = {5}{16}{5}",                                             
                                            new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.BBLOCKSHEARAGV), TimesFactor.ToSmartString(0), Nomenclature.DisplayName(Symbol.BOLTNUMBER_N), Nomenclature.DisplayName(Symbol.BOLTPITCHC_S), Nomenclature.DisplayName(Symbol.ENDDIST_AE6), Nomenclature.DisplayName(Symbol.PLATETHICK_TI), n_p.ToSmartString(0), s_p.ToSmartString(), a_e6.ToSmartString(), t_i.ToSmartString(), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                                            "DG3 Sec. 10.4", EQuationPriority.Medium);
            else
                EqEquation.AddEquationToLog("{6} = (({7} - 1)*{8} + {9})*{10} = (({11} - 1)*{12} + {13})*{14} = {5}{15}{5}",
                                            new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.BBLOCKSHEARAGV), Nomenclature.DisplayName(Symbol.BOLTNUMBER_N), Nomenclature.DisplayName(Symbol.BOLTPITCHC_S), Nomenclature.DisplayName(Symbol.ENDDIST_AE6), Nomenclature.DisplayName(Symbol.PLATETHICK_TI), n_p.ToSmartString(0), s_p.ToSmartString(), a_e6.ToSmartString(), t_i.ToSmartString(), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                                            "DG3 Sec. 10.4", EQuationPriority.Medium);
        }

        #endregion

        public static double Calc(double TimesFactor, double n_p, double s_p, double a_e6, double t_i)
        {
            // With n_p = 3, s_p = 70, a_e6 = 40 and t_i = 10 the result is (2*70 + 40)*10 = 1800.
            // With n_p = 1 it reduces to a_e6*t_i, and n_p = 0 subtracts one s_p.
            double Result = TimesFactor * (((n_p - 1) * s_p + a_e6) * t_i);

            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, n_p, s_p, a_e6, t_i, Result);

            return Result;
        }

        public static double Calc(double n_p, double s_p, double a_e6, double t_i)
        {
            // Gives the same result as the factored overload with factor 1, and it passes 1 to the
            // logger.
            double Result = ((n_p - 1) * s_p + a_e6) * t_i;

            if (EqEquation.IsLogginActive())
                WriteToLog(1, n_p, s_p, a_e6, t_i, Result);

            return Result;
        }
    }
}
