/*
 * Computes a force as 0.7 times f_ub times A_s, optionally scaled by TimesFactor, and writes the
 * working to the calculation log at medium priority. Each Calc overload computes first and calls
 * WriteToLog only when IsLogginActive is true; the one-argument-pair overload passes a factor of
 * 1.0. No unit constant is applied, so f_ub and A_s must share a consistent unit system for their
 * product to come out as a force.
 */
using MathExtensions;
using General.Core;
using ConnectionDesignFramework.Design;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBoltPreloadingForce : EqEquation
    {

        #region Equation Log Functions

        /// <summary>
        /// Formats f_ub as a stress, A_s as an area and the result as a force. The factor form adds
        /// TimesFactor at placeholder 7, which shifts every later index by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double f_ub, double A_s, double Result)
        {
            string equation;
            string[] values;
            if (MustApplyTimesFactor(TimesFactor))
            {
                equation = "{6} = {7} * (0.7*{8}*{9}) = {7} * (0.7*{10}*{11}) = {5}{12}{5}";
                values = new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.F_p_Cd),
                    TimesFactor.ToSmartString(DataType.None),
                    Nomenclature.DisplayName(Symbol.f_ub),
                    Nomenclature.DisplayName(Symbol.A_s),
                    f_ub.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    A_s.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                };

                // Uses medium priority, higher than the spacing bounds, with the reference string.
                AddEquationToLog(equation, values, "pt. 1-8 Eq. 3.7", EQuationPriority.Medium);
            }
            else
            {
                equation = "{6} = 0.7*{7}*{8} = 0.7*{9}*{10} = {5}{11}{5}";
                values = new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.F_p_Cd),
                    Nomenclature.DisplayName(Symbol.f_ub),
                    Nomenclature.DisplayName(Symbol.A_s),
                    f_ub.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    A_s.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                };

                AddEquationToLog(equation, values, "pt. 1-8 Eq. 3.7", EQuationPriority.Medium);
            }
        }

        #endregion Equation Log Functions

#pragma warning disable 1591 // hide incomplete method documentation

        /// <summary>
        /// Statically calculates equation for the relevant condition within a check action <para/>
        /// <para> Result is returned in normal units. </para>
        /// </summary>
        /// <returns>Calculated value in normal units</returns>

        public static double Calc(double TimesFactor, double f_ub, double A_s)
        {
            // The factor multiplies the whole product. Example: f_ub = 1000 N/mm² and A_s = 245
            // mm² give 0.7·1000·245 = 171500 N; TimesFactor 0.9 gives 154350 N.
            double Result = TimesFactor * (0.7 * f_ub * A_s);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, f_ub, A_s, Result);
            }

            return Result;
        }

        /// <summary>
        /// Statically calculates equation for the relevant condition within a check action <para/>
        /// <para> Result is returned in normal units. </para>
        /// </summary>
        /// <returns>Calculated value in normal units</returns>

        public static double Calc(double f_ub, double A_s)
        {
            // Gives the unscaled form; a zero f_ub or A_s gives 0.
            double Result = 0.7 * f_ub * A_s;

            if (IsLogginActive())
            {
                WriteToLog(1.0, f_ub, A_s, Result);
            }

            return Result;
        }

#pragma warning restore 1591 // hide incomplete method documentation
    }
}
