/*
 * Computes a flange plate net tension area by subtracting (n_c - 1) hole deductions, each L_h wide
 * and t_p thick, from a gross tension area A_gt, with an optional times factor. Each Calc overload
 * evaluates the expression first. Then, if logging is active, it passes its inputs and result to
 * WriteToLog, which writes the symbolic and numeric forms tagged "Sec. J4-3". A_gt is taken as an
 * input here and is not recomputed.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Net tension area of a flange plate (Section J4).
    /// </summary>
    public class EqFlangePlateColumnTensionNetArea : EqEquation
    {
        /// <summary>
        /// Areas are formatted with DataType.Area, lengths with DataType.Length, and the count n_c
        /// with DataType.None, so each logged value carries the unit suited to it.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_gt, double n_c, double L_h, double t_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} - ({9} - 1)*{10}*{11}) = {7} * ({12} - ({13} - 1)*{14}*{15}) = {5}{16}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(28),
                    TimesFactor.ToSmartString(DataType.None),
                    EquationNomenclatureAISC360.DisplayName(18), EquationNomenclatureAISC360.DisplayName(496), EquationNomenclatureAISC360.DisplayName(384), EquationNomenclatureAISC360.DisplayName(726),
                    A_gt.ToSmartString(DataType.Area, "{2}[", "]{2}"), n_c.ToSmartString(DataType.None), L_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "Sec. J4-3", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7} - ({8} - 1)*{9}*{10} = {11} - ({12} - 1)*{13}*{14} = {5}{15}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(28),
                    EquationNomenclatureAISC360.DisplayName(18),
                    EquationNomenclatureAISC360.DisplayName(496),
                    EquationNomenclatureAISC360.DisplayName(384),
                    EquationNomenclatureAISC360.DisplayName(726),
                    A_gt.ToSmartString(DataType.Area, "{2}[", "]{2}"), n_c.ToSmartString(DataType.None), L_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "Sec. J4-3", EQuationPriority.Medium);
        }

        /// <summary>
        /// Calculates the net tension area, scaled by the times factor.
        /// </summary>
        public static double Calc(double TimesFactor, double A_gt, double n_c, double L_h, double t_p)
        {
            // Example: A_gt = 6, n_c = 3, L_h = 1, t_p = 0.5 gives 6 - 2*1*0.5 = 5. With n_c = 1
            // nothing is subtracted, and no check stops the result from going negative when the
            // deductions exceed A_gt.
            double Result =
                TimesFactor *
                (
                    A_gt - (n_c - 1) * L_h * t_p
                    );

            if (IsLogginActive()) WriteToLog(TimesFactor, A_gt, n_c, L_h, t_p, Result);

            return Result;
        }
        
        /// <summary>
        /// Calculates the net tension area.
        /// </summary>
        public static double Calc(double A_gt, double n_c, double L_h, double t_p)
        {
            double Result =
                A_gt - (n_c - 1) * L_h * t_p
                ;

            // Passes 1 as the factor so the shared WriteToLog can be reused; which template it
            // prints still depends on MustApplyTimesFactor.
            if (IsLogginActive()) WriteToLog(1, A_gt, n_c, L_h, t_p, Result);

            return Result;
        }
    }
}
