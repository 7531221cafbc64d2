/*
 * Computes a required minor-axis moment as one quarter of M_czRd, optionally scaled by a times
 * factor, and records the worked equation while logging is active. Input and result are both shown
 * as force times length. Calc finishes the arithmetic before logging, so the log always reflects
 * the returned number.
 */
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqFlangeMinimumRequiredMinorAxisMoment : ConnectionDesignFramework.Design.EqEquation
    {
        public EqFlangeMinimumRequiredMinorAxisMoment() { }

        private static void WriteToLog(double TimesFactor, double M_czRd, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The literal 0.25 appears twice here and once in each Calc. All of these must
                // change together for the log to stay true to the arithmetic.
                AddEquationToLog("{6} = {7} * (0.25*{8}) = {7} * (0.25*{9}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", //Reference
                                Nomenclature.DisplayName(359),
                                TimesFactor.ToSmartString(General.Core.DataType.UNIT_FREE), 
                                Nomenclature.DisplayName(347),
                                M_czRd.ToSmartString(General.Core.DataType.FORCE_LENGTH),
                                Result.ToSmartString(General.Core.DataType.FORCE_LENGTH)},
                    "pt. 1-8 Cl. 6.2.7.1", ConnectionDesignFramework.Design.EQuationPriority.Medium);
            }
            else
            {
                // Factor-free layout: placeholder 7 is the symbol, 8 its value and 9 the result.
                AddEquationToLog("{6} = 0.25*{7} = 0.25*{8} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", //Reference
                                Nomenclature.DisplayName(359),
                                Nomenclature.DisplayName(347),
                                M_czRd.ToSmartString(General.Core.DataType.FORCE_LENGTH),
                                Result.ToSmartString(General.Core.DataType.FORCE_LENGTH)},
                    "pt. 1-8 Cl. 6.2.7.1", ConnectionDesignFramework.Design.EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Example: M_czRd 160 gives 40, and a factor of 0.5 halves that to 20.
        /// </summary>
        public static double Calc(double TimesFactor, double M_czRd)
        {
            //Function
            double Result = TimesFactor * (0.25 * M_czRd);

            if (IsLogginActive()) { WriteToLog(TimesFactor, M_czRd, Result); }

            return Result;
        }

        /// <summary>
        /// Unscaled overload. It logs with a factor of 1 so that the log matches 0.25·M_czRd.
        /// </summary>
        public static double Calc(double M_czRd)
        {
            //Function
            double Result = (0.25 * M_czRd);

            if (IsLogginActive()) { WriteToLog(1, M_czRd, Result); }

            return Result;
        }
    }
}
