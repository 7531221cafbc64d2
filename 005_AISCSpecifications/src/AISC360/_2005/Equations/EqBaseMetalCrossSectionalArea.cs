/*
 * Computes a base metal area as length L times thickness t, and can scale it by a multiplier. When
 * logging is active it records the equation in the design log with Medium priority. Both Calc
 * overloads compute and then log, and the plain one passes a factor of 1 to WriteToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqBaseMetalCrossSectionalArea : EqEquation
    {
        /// <summary>
        /// L and t are formatted as lengths and the result as an area. The scaled template inserts
        /// the factor at index 7, so later entries shift up by one compared with the unscaled
        /// template.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double L, double t, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_BM), TimesFactor.ToSmartString(DataType.None),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t),
                        L.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "Eq. J2-2", EQuationPriority.Medium);
            }
            else
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_BM),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t),
                        L.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "Eq. J2-2", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double L, double t)
        {
            // Example: L = 6 and t = 0.25 give 1.5, and with TimesFactor 2 the result is 3.0. Zero
            // or negative inputs pass straight through, since nothing here checks the range.
            double Result =  TimesFactor * (L*t);

            if (IsLogginActive())
                WriteToLog(TimesFactor, L, t, Result);

            return Result;
        }
        public static double Calc(double L, double t)
        {
            double Result = L * t;

            if (IsLogginActive())
                WriteToLog(1, L, t, Result);

            return Result;
        }
    }
}
