/*
 * Computes 2 * t_p * (L_ev + (n - 1) * spa_V), optionally scaled by TimesFactor, and logs the
 * substituted equation at Medium priority under a section reference. The Calc overloads do the
 * arithmetic and, only when IsLogginActive is true, pass every input and the result to WriteToLog.
 * WriteToLog pairs symbols from EquationNomenclatureAISC360 with their formatted values. The
 * result is formatted as an area, n as a plain number and the other inputs as lengths.
 */
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqPRGrossAreaShearBlockShear : EqEquation
    {
        /// <summary>
        /// The two templates differ only by the leading "{7} * (" wrapper, so every later
        /// placeholder index shifts by one between them. Adding an input means renumbering both
        /// templates and keeping the array in the same order as the placeholders: symbols first,
        /// then values, then the result.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_p, double L_ev, double n, double spa_V, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (2*{8}*({9} + ({10} - 1)*{11})) = {7} * (2*{12}*({13} + ({14} - 1)*{15})) = {5}{16}{5}",
                            new string[] {
                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_gv),
                            TimesFactor.ToSmartString(),
                            EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p),
                            EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_ev),
                            EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.n),
                            EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.spa_V),
                            t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            L_ev.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            n.ToSmartString(),
                            spa_V.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                            "Sec. J4.3",
                            EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 2*{7}*({8} + ({9} - 1)*{10}) = 2*{11}*({12} + ({13} - 1)*{14}) = {5}{15}{5}",
                new string[] {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_gv),
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p),
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_ev),
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.n),
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.spa_V),
                t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                L_ev.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                n.ToSmartString(),
                spa_V.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                "Sec. J4.3",
                EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double t_p, double L_ev, double n, double spa_V)
        {
            // The bracket adds n - 1 spacings to L_ev. Example: t_p 0.5, L_ev 1.5, n 3 and spa_V 3
            // give 2 * 0.5 * (1.5 + 2 * 3) = 7.5. With n 1 only L_ev remains, and n below 1
            // subtracts spacing. Because n is a double, fractional values are used as given.
            double Result = TimesFactor * (2.0 * t_p * (L_ev + (n - 1.0) * spa_V));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, t_p, L_ev, n, spa_V, Result);
            }

            return Result;
        }

        /// <summary>
        /// Unscaled form of the same expression. It passes 1.0 as the factor so the log goes
        /// through the same writer as the factored overload.
        /// </summary>
        public static double Calc(double t_p, double L_ev, double n, double spa_V)
        {
            double Result = 2.0 * t_p * (L_ev + (n - 1.0) * spa_V);

            if (IsLogginActive())
            {
                WriteToLog(1.0, t_p, L_ev, n, spa_V, Result);
            }

            return Result;
        }
    }
}
