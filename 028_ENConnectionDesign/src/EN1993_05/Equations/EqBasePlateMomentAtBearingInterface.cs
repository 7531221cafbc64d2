/*
 * Computes the bearing-interface moment f_jd * c² / 2, optionally scaled by a times factor. When
 * logging is active, it also records the formula with symbols and values substituted, citing SCI
 * P358 p.231. Each Calc overload computes the value first and then passes the inputs and the
 * finished result to WriteToLog, so the logged number is always the one returned.
 */
using ConnectionDesignFramework.Design;
using General.Core;
namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBasePlateMomentAtBearingInterface : EqEquation
    {
        /// <summary>
        /// Builds one of two log layouts. If MustApplyTimesFactor accepts the factor, the formula
        /// is wrapped as factor * (...); otherwise the plain form is written. Format indices 0 to 5
        /// point at the six fixed marker strings, and indices from 6 upward point at the names and
        /// formatted values in array order.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double f_jd, double c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor) == true)
            {
                // M_j = f_j * c^2 / 2
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}{1}2.0{1}/2.0) = {7} * ({10}*{11}{1}2.0{1}/2.0) = {5}{12}{5}", new string[]
        {
        "~*s~",
        "~*S~",
        "~Unit1~",
        "~symbol~",
        "~*I~",
        "~*B~",
        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.M_j),
              TimesFactor.ToSmartString(DataType.GENERAL),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.f_j),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.c),
                          f_jd.ToSmartString(DataType.PRESSURE_SMALL_STRESS),
                                c.ToSmartString(),
               Result.ToSmartString(DataType.SMALL_FORCE_OR_MOMENT)
        },
                "SCI P358 p.231", EQuationPriority.Medium);
            }
            else
            {
                // TimesFactor is left out of this array, so every placeholder after {6} is one
                // lower than in the factored branch. Names and values stay aligned only while both
                // arrays change together.
                EqEquation.AddEquationToLog("{6} = {7}*{8}{1}2.0{1}/2.0 = {9}*{10}{1}2.0{1}/2.0 = {5}{11}{5}", new string[]
        {
        "~*s~",
        "~*S~",
        "~Unit1~",
        "~symbol~",
        "~*I~",
        "~*B~",
        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.M_j),
                          NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.f_j),
                          NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.c),
                                f_jd.ToSmartString(DataType.PRESSURE_SMALL_STRESS),
                                      c.ToSmartString(),
               Result.ToSmartString(DataType.SMALL_FORCE_OR_MOMENT)
        },
                "SCI P358 p.231", EQuationPriority.Medium);
            }
        }
        public static double Calc(double TimesFactor, double f_jd, double c)
        {
            // For example, f_jd = 20, c = 50 and TimesFactor = 1.5 give 1.5 * (20 * 2500 / 2) =
            // 37500. There is no range check, and squaring means a negative c gives the same
            // result as a positive one.
            double Result = TimesFactor * (f_jd * System.Math.Pow(c, 2.0) / 2.0);
            if (IsLogginActive() == true)
            {
                WriteToLog(TimesFactor, f_jd, c, Result);
            }
            return Result;
        }

        public static double Calc(double f_jd, double c)
        {
            double Result = f_jd * System.Math.Pow(c, 2.0) / 2.0;
            if (IsLogginActive() == true)
            {
                // Passes 1 as the factor, so which layout appears is decided by what
                // MustApplyTimesFactor returns for 1.
                WriteToLog(1, f_jd, c, Result);
            }
            return Result;
        }
    }
}
