/*
 * Computes a plate yielding strength as the product of F_py, the square of t_p and the yield-line
 * parameter Y, and optionally logs it. Both Calc overloads evaluate the product, then pass their
 * inputs and result to the private WriteToLog, the shorter one with a factor of 1.0.
 */
namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    using System;
    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// F_py * t_p² * Y, AISC Design guide 16 Eq. 2-10
    /// </summary>
    public class EqEndPlateYielding : EqEquation
    {
        /// <summary>
        /// F_py is formatted as a pressure, t_p and Y as lengths, and the result as a moment. The
        /// exponent 2 is wrapped in ~*S~ markers in both strings.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_py, double t_p, double Y, double Result)
        {
            string rnSymbol = NomenclatureBEP.DisplayName(88);
            string fpySymbol = NomenclatureBEP.DisplayName(85);
            string tpSymbol = NomenclatureBEP.DisplayName(69);
            string ySymbol = NomenclatureBEP.DisplayName(86);
            string fpyValue = F_py.ToSmartString(DataType.PRESSURE, "~Unit1~[", "]~Unit1~");
            string tpValue = t_p.ToSmartString(DataType.LENGTH, "~Unit1~[", "]~Unit1~");
            string yValue = Y.ToSmartString(DataType.LENGTH, "~Unit1~[", "]~Unit1~");
            string resultValue = Result.ToSmartString(DataType.MOMENT, "~Unit1~[", "]~Unit1~");

            if (MustApplyTimesFactor(TimesFactor))
            {
                string factor = TimesFactor.ToSmartString();
                AddEquationToLog($"{rnSymbol} = {factor} * ({fpySymbol}*{tpSymbol}~*S~2~*S~*{ySymbol}) " +
                    $"= {factor} * ({fpyValue}*{tpValue}~*S~2~*S~*{yValue}) = ~*B~{resultValue}~*B~", new string[0],
                    "AISC DG16 Eq. 2-10"
                    , EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog($"{rnSymbol} = {fpySymbol}*{tpSymbol}~*S~2~*S~*{ySymbol} " +
                    $"= {fpyValue}*{tpValue}~*S~2~*S~*{yValue} = ~*B~{resultValue}~*B~", new string[0],
                    "AISC DG16 Eq. 2-10"
                    , EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double F_py, double t_p, double Y)
        {
            // Math.Pow squares t_p. Example with F_py 345, t_p 20 and Y 2000: 345*400*2000 =
            // 276,000,000 before the factor.
            double Result = TimesFactor * (F_py * Math.Pow(t_p, 2.0) * Y);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, F_py, t_p, Y, Result);
            }
            return Result;
        }

        public static double Calc(double F_py, double t_p, double Y)
        {
            // Same product without the factor, logged with 1.0.
            double Result = F_py * Math.Pow(t_p, 2.0) * Y;
            if (IsLogginActive())
            {
                WriteToLog(1.0, F_py, t_p, Y, Result);
            }
            return Result;
        }
    }
}
