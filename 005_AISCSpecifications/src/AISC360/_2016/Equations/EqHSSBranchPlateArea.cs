/*
 * Computes a plate area as an effective width times a thickness, optionally scaled by a factor.
 * When logging is on, it logs the worked formula with high priority under the label Eq. K1-1. Each
 * Calc overload computes the value first and then passes it with its inputs to WriteToLog, so
 * logging never alters the result.
 */
using System.CodeDom;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqHSSBranchPlateArea : EqEquation
    {
        #region Methods

        static void WriteToLog(double TimesFactor, double B_e, double t_b, double Result)
        {
            // Both widths and thicknesses are formatted with DataType.Length and the result with
            // DataType.Area, so the logged numbers carry those unit types in either branch.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(17), TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(66), EquationNomenclatureAISC360.DisplayName(703), B_e.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "Eq. K1-1", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(17), EquationNomenclatureAISC360.DisplayName(66), EquationNomenclatureAISC360.DisplayName(703), B_e.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "Eq. K1-1", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double B_e, double t_b)
        {
            // For example, B_e = 4 and t_b = 0.5 give 2, and a factor of 0.75 turns that into 1.5.
            var RESULT = TimesFactor * (B_e * t_b);
            if (IsLogginActive())
                WriteToLog(TimesFactor, B_e, t_b, RESULT);

            return RESULT;
        }

        public static double Calc(double B_e, double t_b)
        {
            var RESULT = B_e * t_b;
            if (IsLogginActive())
                WriteToLog(1.0, B_e, t_b, RESULT);

            return RESULT;
        }
        #endregion
    }
}
