/*
 * Computes a wall local yielding capacity as phi * 2 * l_w * t * f_y, optionally scaled by a times
 * factor, and logs the substituted equation at High priority while logging is active. Both Calc
 * overloads compute the product themselves and pass the inputs and result to WriteToLog.
 * WriteToLog uses MustApplyTimesFactor to choose the factored or plain template, formatting l_w
 * and t as distances, f_y as a stress and the result as a force.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqHSSWallLocalYielding : EqEquation
    {
        private static void WriteToLog(double TimesFactor,
            double phi,
            double l_w,
            double t,
            double f_y,
            double Result)
        {
            if(MustApplyTimesFactor(TimesFactor))
            {
                // The constant 2 in the template must match the 2 in Calc. {9} and {13} are the
                // symbol and value of l_w.
                AddEquationToLog("{6} = {7} * ({8}*2*{9}*{10}*{11}) = {7} * ({12}*2*{13}*{14}*{15}) = {5}{16}{5}",
                    new[]
                    {
                        "~*s~",  "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(391),
                        TimesFactor.ToSmartString(DataType.NoSpecific),
                        Nomenclature.DisplayName(412),
                        Nomenclature.DisplayName(316),
                        Nomenclature.DisplayName(564),
                        Nomenclature.DisplayName(213),
                        phi.ToSmartString(DataType.NoSpecific),
                        l_w.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        t.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        f_y.ToSmartString(DataType.StressA, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "DG21 Sec. 4.11",
                    EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}*2*{8}*{9}*{10} = {11}*2*{12}*{13}*{14} = {5}{15}{5}",
                    new[]
                    {
                        "~*s~",  "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(391),
                        Nomenclature.DisplayName(412),
                        Nomenclature.DisplayName(316),
                        Nomenclature.DisplayName(564),
                        Nomenclature.DisplayName(213),
                        phi.ToSmartString(DataType.NoSpecific),
                        l_w.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        t.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        f_y.ToSmartString(DataType.StressA, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "DG21 Sec. 4.11",
                    EQuationPriority.High);
            }
        }

        /// <summary>
        /// Example: phi 0.9, l_w 82, t 10, f_y 350 gives 0.9*2*82*10*350 = 516600, which is then
        /// multiplied by TimesFactor. The result is linear in each input, so a zero l_w or t gives
        /// zero capacity.
        /// </summary>
        public static double Calc(double TimesFactor,
            double phi,
            double l_w,
            double t,
            double f_y)
        {
            double value = TimesFactor * (phi * 2 * l_w * t * f_y);

            if (IsLogginActive())
                WriteToLog(TimesFactor, phi, l_w, t, f_y, value);

            return value;
        }

       /// <summary>
       /// Unscaled form. WriteToLog receives 1 as the factor.
       /// </summary>
       public static double Calc(double phi,
            double l_w,
            double t,
            double f_y)
        {
            double value = phi * 2 * l_w * t * f_y;

            if (IsLogginActive())
                WriteToLog(1, phi, l_w, t, f_y, value);

            return value;
        }
    }
}
