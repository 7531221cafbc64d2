/*
 * Computes a flange plate gross tension area from an edge distance L_eh plus (n_c - 1) gauges g,
 * multiplied by thickness t_p, with an optional times factor. Unlike the other gross tension
 * equation in this namespace, it has no width bound and takes no minimum, only a plain sum of
 * lengths. Each Calc evaluates the expression and then, if logging is active, passes inputs and
 * result to WriteToLog tagged "Sec. J4-3".
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Gross tension area of a flange plate including the edge distance (Section J4).
    /// </summary>
    public class EqFlangePlateTensionGrossAreaC3 : EqEquation
    {
        /// <summary>
        /// The templates use the same result symbol as the minimum-based gross tension area, so in
        /// the log the two are told apart only by the formula text.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double L_eh, double n_c, double g, double t_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8} + ({9} - 1)*{10})*{11}) = {7} * (({12} + ({13} - 1)*{14})*{15}) = {5}{16}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(18),
                    TimesFactor.ToSmartString(DataType.None),
                    EquationNomenclatureAISC360.DisplayName(377), EquationNomenclatureAISC360.DisplayName(496), EquationNomenclatureAISC360.DisplayName(270), EquationNomenclatureAISC360.DisplayName(726),
                    L_eh.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_c.ToSmartString(DataType.None), g.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "Sec. J4-3", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = ({7} + ({8} - 1)*{9})*{10} = ({11} + ({12} - 1)*{13})*{14} = {5}{15}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(18),
                    EquationNomenclatureAISC360.DisplayName(377),
                    EquationNomenclatureAISC360.DisplayName(496),
                    EquationNomenclatureAISC360.DisplayName(270),
                    EquationNomenclatureAISC360.DisplayName(726),
                    L_eh.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_c.ToSmartString(DataType.None), g.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "Sec. J4-3", EQuationPriority.Medium);
        }

        /// <summary>
        /// Calculates the gross tension area, scaled by the times factor.
        /// </summary>
        public static double Calc(double TimesFactor, double L_eh, double n_c, double g, double t_p)
        {
            // Example: L_eh = 1.5, n_c = 3, g = 3, t_p = 0.5 gives (1.5 + 2*3)*0.5 = 3.75. With
            // n_c = 1 only the edge distance contributes, giving 0.75.
            double Result =
                TimesFactor *
                (
                (L_eh + (n_c - 1) * g) * t_p
                );

            if (IsLogginActive()) WriteToLog(TimesFactor, L_eh, n_c, g, t_p, Result);

            return Result;
        }
        
        /// <summary>
        /// Calculates the gross tension area.
        /// </summary>
        public static double Calc(double L_eh, double n_c, double g, double t_p)
        {
            double Result =
                (L_eh + (n_c - 1) * g) * t_p
                ;

            // The factor is fixed at 1 for logging; the returned area is the unscaled product.
            if (IsLogginActive()) WriteToLog(1, L_eh, n_c, g, t_p, Result);

            return Result;
        }
    }
}
