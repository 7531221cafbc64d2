/*
 * Computes a length limit as 14 times t_i, optionally multiplied by a factor, and logs the worked
 * equation with high priority when logging is active. The plain overload gives the same value as
 * the factored one with a factor of 1.0, but skips the multiplication.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqEndPlateMaximumBoltGage : EqEquation
    {
        #region Private Methods
        /// <summary>
        /// Only t_i and the result are formatted values. The constant 14.0 is written directly into
        /// both format strings, so changing the multiplier in Calc means changing it here too.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_i, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (14.0*{8}) = {7} * (14.0*{9}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature._539_s_g), TimesFactor.ToSmartString(DataType.Real),
                    Nomenclature.DisplayName(Nomenclature._584_t_i), 
                    t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "DG4 Sec. 10.1", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 14.0*{7} = 14.0*{8} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature._539_s_g), Nomenclature.DisplayName(Nomenclature._584_t_i), 
                    t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "DG4 Sec. 10.1", EQuationPriority.High);
        }
        #endregion
        #region Static Methods
        public static double Calc(double TimesFactor, double t_i)
        {
            // Example: t_i = 10 gives 140; a factor of 0.5 gives 70.
            double Result = TimesFactor * (14.0 * t_i);
            if (IsLogginActive())
                WriteToLog(TimesFactor, t_i, Result);
            return Result;
        }

        public static double Calc(double t_i)
        {
            double Result = 14.0 * t_i;
            if (IsLogginActive())
                WriteToLog(1.0, t_i, Result);
            return Result;
        }
        #endregion
    }
}
