/*
 * Computes a flange plate gross shear area along a single shear plane: the end distance L_ev plus
 * (n - 1) spacings spa_V, multiplied by thickness t_p, optionally scaled by a times factor. It
 * matches the two-plane gross shear equation in this namespace except that the factor of 2 is
 * absent, and its log templates leave it out likewise. Both Calc overloads compute first and call
 * WriteToLog only when logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Gross shear area of a flange plate along a single shear plane (Section J4).
    /// </summary>
    public class EqFlangePlateShearGrossAreaC3 : EqEquation
    {
        /// <summary>
        /// The templates use the same result symbol as the two-plane gross shear area, so in the
        /// log the two equations share a name. They are told apart only by whether the 2 appears in
        /// the formula text.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double L_ev, double n, double spa_V, double t_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8} + ({9} - 1)*{10})*{11}) = {7} * (({12} + ({13} - 1)*{14})*{15}) = {5}{16}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(19),
                    TimesFactor.ToSmartString(DataType.None),
                    EquationNomenclatureAISC360.DisplayName(381), EquationNomenclatureAISC360.DisplayName(487), EquationNomenclatureAISC360.DisplayName(690), EquationNomenclatureAISC360.DisplayName(726),
                    L_ev.ToSmartString(DataType.Length, "{2}[", "]{2}"), n.ToSmartString(DataType.None), spa_V.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "Sec. J4-3", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = ({7} + ({8} - 1)*{9})*{10} = ({11} + ({12} - 1)*{13})*{14} = {5}{15}{5}",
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
            // Example: L_ev = 1.5, n = 3, spa_V = 3, t_p = 0.5 gives (1.5 + 6)*0.5 = 3.75, which
            // is half the two-plane result for the same inputs.
            double Result =
                TimesFactor *
                (
                (L_ev + (n - 1) * spa_V) * t_p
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
                (L_ev + (n - 1) * spa_V) * t_p
                ;

            // Passing 1 keeps a single logging path for both overloads; whether the factor is
            // shown is left to MustApplyTimesFactor.
            if (IsLogginActive()) WriteToLog(1, L_ev, n, spa_V, t_p, Result);

            return Result;
        }
    }
}
