/*
 * Computes a length as 1.5 times d_f, optionally scaled by a factor, and logs the worked equation
 * with high priority when logging is active. Both Calc overloads compute the value first and pass
 * it to WriteToLog, the plain one with a factor of 1.0.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqEndPlateMinHorizontalEdgeDist : EqEquation
    {
        #region Private Methods
        /// <summary>
        /// d_f and the result are formatted as lengths and the factor as a plain real. The constant
        /// 1.5 is repeated literally in both format strings.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_f, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (1.5*{8}) = {7} * (1.5*{9}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature._12_b), TimesFactor.ToSmartString(DataType.Real),
                    Nomenclature.DisplayName(Nomenclature._137_d_f), 
                    d_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "DG4 Sec. 10.1", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 1.5*{7} = 1.5*{8} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature._12_b), Nomenclature.DisplayName(Nomenclature._137_d_f), 
                    d_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "DG4 Sec. 10.1", EQuationPriority.High);
        }
        #endregion
        #region Static Methods
        public static double Calc(double TimesFactor, double d_f)
        {
            // Example: d_f = 20 gives 30; with a factor of 1.2 the result is 36.
            double Result = TimesFactor* (1.5*d_f);
            if (IsLogginActive())
                WriteToLog(TimesFactor, d_f, Result);
            return Result;
        }

        public static double Calc(double d_f)
        {
            // A zero or negative d_f is not rejected and passes straight into the result.
            double Result =  1.5*d_f;
            if (IsLogginActive())
                WriteToLog(1.0, d_f, Result);
            return Result;
        }
        #endregion
    }
}
