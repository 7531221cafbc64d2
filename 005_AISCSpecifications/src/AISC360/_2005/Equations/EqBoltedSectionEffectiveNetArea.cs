/*
 * Multiplies U by A_n to get an area, optionally scaled by TimesFactor, and logs the substituted
 * equation when logging is active. Each Calc overload computes before logging. The two-argument
 * form passes 1.0 so WriteToLog and MustApplyTimesFactor pick the template the same way.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqBoltedSectionEffectiveNetArea : EqEquation
    {
        /// <summary>
        /// U prints as dimensionless, while A_n and the result print as areas. The entry is logged
        /// with Low priority.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double U, double A_n, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(12), TimesFactor.ToSmartString(DataType.DimesionLess), EquationNomenclatureAISC360.DisplayName(749), EquationNomenclatureAISC360.DisplayName(25),
                        U.ToSmartString(DataType.DimesionLess), A_n.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    }, "Sec. D3-3", EQuationPriority.Low);

                // Stops after the factored template so only one is logged.
                return;
            }

            AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                new[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(12), EquationNomenclatureAISC360.DisplayName(749), EquationNomenclatureAISC360.DisplayName(25),
                    U.ToSmartString(DataType.DimesionLess), A_n.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                }, "Sec. D3-3", EQuationPriority.Low);
        }


        /// <summary>
        /// Example: U 0.85 and A_n 4 give 3.4, and a TimesFactor of 0.9 makes it 3.06. U is not
        /// limited to any range, so values above 1 enlarge the area.
        /// </summary>
        public static double Calc(double TimesFactor, double U, double A_n)
        {
            var answer = TimesFactor * (U * A_n);

            if (IsLogginActive())
                WriteToLog(TimesFactor, U, A_n, answer);

            return answer;
        }

        /// <summary>
        /// Unfactored product. Logging receives 1.0.
        /// </summary>
        public static double Calc(double U, double A_n)
        {
            var answer = U*A_n;

            if (IsLogginActive())
                WriteToLog(1.0, U, A_n, answer);

            return answer;
        }
    }
}
