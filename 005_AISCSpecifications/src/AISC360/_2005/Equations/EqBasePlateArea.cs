/*
 * Computes a rectangular base plate area A_1 as B_bp times N_bp, and can scale it by a multiplier.
 * When logging is active it logs the equation with Low priority. Calc does the arithmetic first,
 * then passes inputs and result to WriteToLog, which picks the scaled or unscaled template by
 * MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqBasePlateArea : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double B_bp, double N_bp, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_1), TimesFactor.ToSmartString(DataType.None),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.B_bp), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.N_bp),
                        B_bp.ToSmartString(DataType.Length, "{2}[", "]{2}"), N_bp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "DG1 Sec 3.1.1", EQuationPriority.Low);
            }
            else
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_1),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.B_bp), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.N_bp),
                        B_bp.ToSmartString(DataType.Length, "{2}[", "]{2}"), N_bp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "DG1 Sec 3.1.1", EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor, double B_bp, double N_bp)
        {
            // Example: a 14 by 16 plate gives 224, and TimesFactor 0.5 gives 112. The result is in
            // the square of whatever length unit the inputs use.
            double Result = TimesFactor * (B_bp*N_bp);

            if (IsLogginActive())
                WriteToLog(TimesFactor, B_bp, N_bp, Result);

            return Result;
        }
        /// <summary>
        /// This is the unscaled form. It passes 1 as the factor so logging goes through the same
        /// template decision as the scaled overload.
        /// </summary>
        public static double Calc(double B_bp, double N_bp)
        {
            double Result = B_bp * N_bp;

            if (IsLogginActive())
                WriteToLog(1, B_bp, N_bp, Result);

            return Result;
        }
    }
}
