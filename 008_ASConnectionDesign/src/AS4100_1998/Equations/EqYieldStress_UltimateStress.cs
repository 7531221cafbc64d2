/*
 * Derives a yield stress as 0.8 times the ultimate stress f_u, optionally scaled by a factor, and
 * logs the equation when logging is active. With f_u = 430 MPa and no factor the result is 344
 * MPa; a factor of 0.9 gives 309.6 MPa.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqYieldStress_UltimateStress : ConnectionDesignFramework.Design.EqEquation
    {
        /// <summary>
        /// In the factored template index 6 is the result symbol, 7 the factor, 8 the f_u symbol, 9
        /// its value and 10 the result; the unfactored array drops the factor, so each later index
        /// moves down by one. MustApplyTimesFactor picks which form is written.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double f_u, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * (0.8*{8}) = {7} * (0.8*{9}) = {5}{10}{5}",

                    new string[] { 
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureTubular.DisplayName(92),
                        TimesFactor.ToSmartString(DataType.Unitless),
                        NomenclatureTubular.DisplayName(83),
                        f_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
                    },

                    "DG25 T.4.1, DG26 T.3.1",
                    EQuationPriority.Medium);

            else AddEquationToLog(
                    "{6} = 0.8*{7} = 0.8*{8} = {5}{9}{5}",

                    new string[] { 
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureTubular.DisplayName(92),
                        NomenclatureTubular.DisplayName(83),
                        f_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
                    },

                    "DG25 T.4.1, DG26 T.3.1",
                    EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double f_u)
        {
            double Result = TimesFactor * (0.8 * f_u);
            if (IsLogginActive())
                WriteToLog(TimesFactor, f_u, Result);
            return Result;
        }

        /// <summary>
        /// Unfactored overload; returns 0.8 × f_u and logs it with a factor of 1.
        /// </summary>
        public static double Calc(double f_u)
        {
            double Result = 0.8 * f_u;
            if (IsLogginActive())
                WriteToLog(1, f_u, Result);
            return Result;
        }
    }
}
