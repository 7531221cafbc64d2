/*
 * Computes a flange plate gross shear area over two shear planes. Each plane spans the end
 * distance L_ev plus (n - 1) bolt spacings spa_V, multiplied by thickness t_p, and the total is
 * doubled. The scaled Calc multiplies this by TimesFactor, while the other overload fixes the
 * factor at 1. Both then call WriteToLog when logging is active, so the displayed equation matches
 * the returned number.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Gross shear area of a flange plate along two shear planes (Section J4).
    /// </summary>
    public class EqFlangePlateShearGrossArea : EqEquation
    {
        /// <summary>
        /// The two templates differ only in the leading factor term. The argument order must line
        /// up with the slot numbers: in the scaled form the named symbols fill {8} to {11} and
        /// their values {12} to {15}, and in the unscaled form each sits one position lower.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double L_ev, double n, double spa_V, double t_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (2*({8} + ({9} - 1)*{10})*{11}) = {7} * (2*({12} + ({13} - 1)*{14})*{15}) = {5}{16}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(19),
                    TimesFactor.ToSmartString(DataType.None),
                    EquationNomenclatureAISC360.DisplayName(381), EquationNomenclatureAISC360.DisplayName(487), EquationNomenclatureAISC360.DisplayName(690), EquationNomenclatureAISC360.DisplayName(726),
                    L_ev.ToSmartString(DataType.Length, "{2}[", "]{2}"), n.ToSmartString(DataType.None), spa_V.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "Sec. J4-3", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 2*({7} + ({8} - 1)*{9})*{10} = 2*({11} + ({12} - 1)*{13})*{14} = {5}{15}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(19),
                    EquationNomenclatureAISC360.DisplayName(381),
                    EquationNomenclatureAISC360.DisplayName(487),
                    EquationNomenclatureAISC360.DisplayName(690),
                    EquationNomenclatureAISC360.DisplayName(726),
                    L_ev.ToSmartString(DataType.Length, "{2}[", "]{2}"), n.ToSmartString(DataType.None), spa_V.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "Sec. J4-3", EQuationPriority.Medium);
        }

        /// <summary>
        /// Calculates the gross shear area, scaled by the times factor.
        /// </summary>
        public static double Calc(double TimesFactor, double L_ev, double n, double spa_V, double t_p)
        {
            // Example: L_ev = 1.5, n = 3, spa_V = 3, t_p = 0.5 gives 2*(1.5 + 2*3)*0.5 = 7.5. With
            // n = 1 only the end distance counts.
            double Result =
                TimesFactor *
                (
                    (2) * (L_ev + (n - 1) * spa_V) * t_p
                    );

            if (IsLogginActive()) WriteToLog(TimesFactor, L_ev, n, spa_V, t_p, Result);

            return Result;
        }
        
        /// <summary>
        /// Calculates the gross shear area.
        /// </summary>
        public static double Calc(double L_ev, double n, double spa_V, double t_p)
        {
            double Result =
                (2) * (L_ev + (n - 1) * spa_V) * t_p
                ;

            // Logging is only a side effect; the returned value is the same whether or not it
            // runs.
            if (IsLogginActive()) WriteToLog(1, L_ev, n, spa_V, t_p, Result);

            return Result;
        }
    }
}
