/*
 * Multiplies C by PhiOmegaR_n, optionally scaled by TimesFactor, and logs the substituted equation
 * when logging is active. Each Calc overload computes first and then goes through the shared
 * WriteToLog; the two-argument form passes 1.0 as the factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqBoltGroupShear : EqEquation
    {
        /// <summary>
        /// PhiOmegaR_n and the result are both formatted as DataType.KipPerFeet, so they print in
        /// the same unit, while C is dimensionless. This equation is logged with High priority.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double C, double PhiOmegaR_n, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(582), TimesFactor.ToSmartString(DataType.DimesionLess), EquationNomenclatureAISC360.DisplayName(101), EquationNomenclatureAISC360.DisplayName(582),
                        C.ToSmartString(DataType.DimesionLess), PhiOmegaR_n.ToSmartString(DataType.KipPerFeet, "{2}[", "]{2}"), Result.ToSmartString(DataType.KipPerFeet, "{2}[", "]{2}")
                    }, "Tables (7-1..14)", EQuationPriority.High);

                // Stops after the factored template so the plain one is not logged as well.
                return;
            }

            AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                new[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(582), EquationNomenclatureAISC360.DisplayName(101), EquationNomenclatureAISC360.DisplayName(582),
                    C.ToSmartString(DataType.DimesionLess), PhiOmegaR_n.ToSmartString(DataType.KipPerFeet, "{2}[", "]{2}"), Result.ToSmartString(DataType.KipPerFeet, "{2}[", "]{2}")
                }, "Tables (7-1..14)", EQuationPriority.High);
        }


        /// <summary>
        /// Example: C 4.5 and PhiOmegaR_n 17.9 give 80.55, and a TimesFactor of 0.9 makes it
        /// 72.495. A zero in either input yields zero.
        /// </summary>
        public static double Calc(double TimesFactor, double C, double PhiOmegaR_n)
        {
            var answer = TimesFactor * (C * PhiOmegaR_n);

            if (IsLogginActive())
                WriteToLog(TimesFactor, C, PhiOmegaR_n, answer);

            return answer;
        }

        /// <summary>
        /// The factor of 1.0 is sent only to logging, and the arithmetic skips it entirely.
        /// </summary>
        public static double Calc(double C, double PhiOmegaR_n)
        {
            var answer = C * PhiOmegaR_n;

            if (IsLogginActive())
                WriteToLog(1.0, C, PhiOmegaR_n, answer);

            return answer;
        }
    }
}
