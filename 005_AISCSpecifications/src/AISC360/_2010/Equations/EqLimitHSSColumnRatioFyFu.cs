/*
 * Computes the ratio of yield stress to tensile strength, optionally scaled by a factor, and logs
 * it under the same table reference as the 0.80 limit in EqLimitHSSColumnLimitingRatioFyFu. Each
 * Calc overload divides first and logs only when logging is active. The two-argument overload
 * passes a factor of 1, so the log takes the plain form.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2010.Equations
{
    /// <summary>
    /// Equation calculates ratio of specified minimum yield stress to specified minimum tensile strength
    /// </summary>
    public class EqLimitHSSColumnRatioFyFu : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double F_y, double F_u, double Result)
        {
            // The scaled format repeats the factor as {7} in both the symbolic and numeric parts;
            // the plain format drops it, so each later placeholder moves down by one.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                string Equation = @"{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}";


                AddEquationToLog(Equation, new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                EquationNomenclatureAISC360.DisplayName(265),
                TimesFactor.ToSmartString(),  // {7}
                EquationNomenclatureAISC360.DisplayName(258),
                EquationNomenclatureAISC360.DisplayName(239),
                F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),  // {10}
                F_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                Result.ToSmartString() },
                "Tables K1.1A, K1.2A", EQuationPriority.Medium);

            }
            else
            {
                string Equation = @"{6} = {7}/{8} = {9}/{10} = {5}{11}{5}";

                AddEquationToLog(Equation, new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                EquationNomenclatureAISC360.DisplayName(265),
                EquationNomenclatureAISC360.DisplayName(258),
                EquationNomenclatureAISC360.DisplayName(239),
                F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                F_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                Result.ToSmartString() },
                "Tables K1.1A, K1.2A", EQuationPriority.Medium);

            }
        }


        /// <summary>
        /// Calculate the answer
        /// </summary>
        public static double Calc(double TimesFactor, double F_y, double F_u)
        {
            // F_y and F_u must be in the same stress units for the ratio to be dimensionless; e.g.
            // 50 ksi over 65 ksi gives about 0.769. A zero F_u yields infinity or NaN rather than
            // an exception.
            double Result = TimesFactor * (F_y / F_u);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, F_y, F_u, Result);

            }

            return Result;
        }


        /// <summary>
        /// Calculate the answer
        /// </summary>
        public static double Calc(double F_y, double F_u)
        {
            double Result = F_y / F_u;

            if (IsLogginActive())
            {
                WriteToLog(1, F_y, F_u, Result);

            }

            return Result;
        }

    }
}
