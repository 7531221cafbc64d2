using System;
using General.Core;
using General.Data;
using ConnectionDesignFramework.Design;


namespace CSAConnectionDesign.CSAS16_2014.Equations
{

    // MCSA Part II 05
    public class EqFlexuralColumnResistance : EqEquation
    {
        /// <summary>
        /// Adds the equation to the log as well as all relevant data.
        /// </summary>
        /// <param name="TimesFactor">The factor.</param>
        /// <param name="phi_d">The phi_d.</param>
        /// <param name="F_yc">The f_yc.</param>
        /// <param name="Y_c">The y_c.</param>
        /// <param name="t_c">The t_c.</param>
        /// <param name="Result">The result.</param>
        private static void WriteToLog(double TimesFactor, double phi_d, double F_yc, double Y_c, double t_c,
                                       double Result)
        {
            // Result already carries the factor; this check only picks the logged layout.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Indices 0 to 5 are the shared marker tokens, so symbol names start at 6 and the
                // factor sits at 7; adding or removing an argument shifts every later index.
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}*{11}{1}2{1}) = {7} * ({12}*{13}*{14}*{15}{1}2{1}) = {5}{16}{5}",
                    new[] {
                                "~*s~",
                                "~*S~",
                                "~Unit1~",
                                "~symbol~",
                                "~*I~",
                                "~*B~",
                                NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.eM_r),
                                TimesFactor.ToSmartString(DataType.Integer),
                                NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.ephi_d),
                                NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.eF_yc),
                                NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.eY_c),
                                NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.et_c),
                                phi_d.ToSmartString(DataType.Integer),
                                F_yc.ToSmartString(DataType.MegapascalStress, "{2}[", "]{2}"),
                                Y_c.ToSmartString(DataType.Millimetres, "{2}[", "]{2}"),
                                t_c.ToSmartString(DataType.Millimetres, "{2}[", "]{2}"),
                                Result.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                    },
                    "MCSA Eq. 6.15", EQuationPriority.High);
            }
            else
            {
                // In the unscaled layout, symbol names sit at 7 to 10 and their values at 11 to
                // 14.
                AddEquationToLog("{6} = {7}*{8}*{9}*{10}{1}2{1} = {11}*{12}*{13}*{14}{1}2{1} = {5}{15}{5}",
                    new[] {
                                "~*s~",
                                "~*S~",
                                "~Unit1~",
                                "~symbol~",
                                "~*I~",
                                "~*B~",
                                NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.eM_r),
                                NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.ephi_d),
                                NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.eF_yc),
                                NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.eY_c),
                                NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.et_c),
                                phi_d.ToSmartString(DataType.Integer),
                                F_yc.ToSmartString(DataType.MegapascalStress, "{2}[", "]{2}"),
                                Y_c.ToSmartString(DataType.Millimetres, "{2}[", "]{2}"),
                                t_c.ToSmartString(DataType.Millimetres, "{2}[", "]{2}"),
                                Result.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                    },
                    "MCSA Eq. 6.15", EQuationPriority.High);
            }
        }

        // MCSA Part II 05
        /// <summary>
        /// Performs the calculation with the specified times factor (not added to log).
        /// Adds all relevant data to the log.
        /// </summary>
        /// <param name="TimesFactor">The factor.</param>
        /// <param name="phi_d">The phi_d.</param>
        /// <param name="F_yc">The F_yc.</param>
        /// <param name="Y_c">The y_c.</param>
        /// <param name="t_c">The t_c.</param>
        /// <returns>Returns the result.</returns>
        public static double Calc(double TimesFactor, double phi_d, double F_yc, double Y_c, double t_c)
        {
            double Result;
            // Only t_c is squared, so doubling t_c quadruples the result, and a negative t_c still
            // squares to a positive value. Example: phi_d 0.9, F_yc 350, Y_c 1000, t_c 20 give 0.9
            // * 350 * 1000 * 400 = 126,000,000.
            Result = TimesFactor * (phi_d * F_yc * Y_c * Math.Pow(t_c, 2) );
            // Logging happens after the value is final and cannot alter it.
            if (IsLogginActive()) WriteToLog(TimesFactor, phi_d, F_yc, Y_c, t_c, Result);
            return Result;
        }

        // MCSA Part II 05
        /// <summary>
        /// Performs the calculation with a times factor of 1 (not added to log).
        /// Adds all relevant data to the log.
        /// </summary>
        /// <param name="phi_d">The phi_d.</param>
        /// <param name="F_yc">The F_yc.</param>
        /// <param name="Y_c">The y_c.</param>
        /// <param name="t_c">The t_c.</param>
        /// <returns>Returns the result.</returns>
        public static double Calc(double phi_d, double F_yc, double Y_c, double t_c)
        {
            // This is the same formula as the scaled overload with the factor fixed at 1, which is
            // also the factor that gets logged.
            double Result = phi_d * F_yc * Y_c * Math.Pow(t_c, 2);
            if (IsLogginActive()) WriteToLog(1, phi_d, F_yc, Y_c, t_c, Result);
            return Result;
        }
    }
}
