/*
 * Computes (N_bp − 0.95·depth_c)/2, a length obtained by removing 95% of depth_c from N_bp and
 * halving, optionally scaled by a leading factor. Each Calc overload evaluates it and then, only
 * when logging is active, calls WriteToLog. WriteToLog writes the symbolic and substituted forms
 * under the "p. 4-153" tag at low priority, with all values formatted as lengths.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqCantDimParallelMomInMajorAxis : EqEquation
    {
        /// <summary>
        /// The factored form wraps the expression as factor * (...); the plain form leaves the
        /// multiplier out and shifts the value slots down by one.
        /// </summary>
        static void WriteToLog(double TimesFactor, double N_bp, double depth_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (({8} - 0.95*{9})/2) = {7} * (({10} - 0.95*{11})/2) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.M_xf), DoubleExtension.ToSmartString(TimesFactor), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.N_bp), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.depth_c), DoubleExtension.ToSmartString(N_bp, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(depth_c, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}") }, "p. 4-153", EQuationPriority.Low);
                return;
            }
            EqEquation.AddEquationToLog("{6} = ({7} - 0.95*{8})/2 = ({9} - 0.95*{10})/2 = {5}{11}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.M_xf), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.N_bp), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.depth_c), DoubleExtension.ToSmartString(N_bp, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(depth_c, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}") }, "p. 4-153", EQuationPriority.Low);
        }
        public static double Calc(double TimesFactor, double N_bp, double depth_c)
        {
            // Example: N_bp=500 and depth_c=300 give 500−285=215, halved to 107.5. If 0.95·depth_c
            // is larger than N_bp, the result is negative and returned unchanged.
            double returnValue = TimesFactor * ((N_bp - 0.95 * depth_c) / 2.0);

            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, N_bp, depth_c, returnValue);

            return returnValue;
        }
        /// <summary>
        /// Unfactored overload. It logs with 1.0 as the multiplier.
        /// </summary>
        public static double Calc(double N_bp, double depth_c)
        {
            double returnValue = (N_bp - 0.95 * depth_c) / 2.0;

            if (EqEquation.IsLogginActive())
                WriteToLog(1.0, N_bp, depth_c, returnValue);

            return returnValue;
        }
    }
}
