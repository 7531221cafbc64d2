/*
 * Computes the width ratio of a plate to an HSS chord, optionally scaled by a multiplier. When
 * logging is on, it records the symbolic form, the substituted values and the result, citing Table
 * K1.2. Both Calc overloads route through one WriteToLog. WriteToLog uses MustApplyTimesFactor to
 * decide whether the multiplier appears in the logged formula.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqHSSWidthRatio : EqEquation
    {
        /// <summary>
        /// In the log, the B_HSS value is labelled with the B_1 symbol. The two format strings
        /// number their slots differently, because the multiplier slot {7} exists only in the
        /// scaled form.
        /// </summary>
        static void WriteToLog(double TimesFactor, double B_p, double B_HSS, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.beta),
                        TimesFactor.ToSmartString(),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.B_p),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.B_1),
                        B_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        B_HSS.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.General)
                    },
                    "Table K1.2", EQuationPriority.Medium);
                // Returning here keeps a scaled calculation from also writing the unscaled entry
                // below it, so each call logs exactly one line.
                return;
            }
            AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.beta),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.B_p),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.B_1),
                    B_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    B_HSS.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.General)
                },
                "Table K1.2", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double B_p, double B_HSS)
        {
            // Example: B_p = 8 and B_HSS = 10 with TimesFactor 1 gives 0.8. A B_HSS of zero throws
            // no exception; double division yields infinity or NaN.
            double result = TimesFactor * (B_p / B_HSS);
            if (IsLogginActive())
                WriteToLog(TimesFactor, B_p, B_HSS, result);
            return result;
        }

        public static double Calc(double B_p, double B_HSS)
        {
            // Logs a multiplier of 1, so WriteToLog picks the plain format whenever
            // MustApplyTimesFactor treats 1 as not applied.
            double result = B_p / B_HSS;
            if (IsLogginActive())
                WriteToLog(1, B_p, B_HSS, result);
            return result;
        }

    }
}
