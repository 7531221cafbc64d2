/*
 * Computes (N_bp − 0.8·D)/2, a length obtained by subtracting 80% of D from N_bp and halving the
 * remainder, optionally scaled by a leading factor. Each Calc overload evaluates it and then, only
 * if logging is active, calls WriteToLog. WriteToLog records the symbolic and substituted forms
 * under "AISC DG1 Sec 3.1.3" at low priority, formatting inputs and result as lengths.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqCantDimParallelMomHSSc : EqEquation
    {
        /// <summary>
        /// If MustApplyTimesFactor accepts the factor, the entry reads factor * ((N_bp − 0.8·D)/2).
        /// Otherwise the plain form is written with value slots shifted down by one.
        /// </summary>
        static void WriteToLog(double TimesFactor, double N_bp, double D, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (({8} - 0.8*{9})/2) = {7} * (({10} - 0.8*{11})/2) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.M_xf), DoubleExtension.ToSmartString(TimesFactor), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.N_bp), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.D), DoubleExtension.ToSmartString(N_bp, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(D, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}") }, "AISC DG1 Sec 3.1.3", EQuationPriority.Low);
                return;
            }
            EqEquation.AddEquationToLog("{6} = ({7} - 0.8*{8})/2 = ({9} - 0.8*{10})/2 = {5}{11}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.M_xf), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.N_bp), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.D), DoubleExtension.ToSmartString(N_bp, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(D, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}") }, "AISC DG1 Sec 3.1.3", EQuationPriority.Low);
        }
        public static double Calc(double TimesFactor, double N_bp, double D)
        {
            // Example: N_bp=400 and D=250 give 400−200=200, halved to 100. The result turns
            // negative whenever 0.8·D exceeds N_bp, and no floor is applied.
            double returnValue = TimesFactor * ((N_bp - 0.8 * D) / 2.0);

            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, N_bp, D, returnValue);

            return returnValue;
        }
        /// <summary>
        /// Unfactored overload. It passes 1.0 to the logger.
        /// </summary>
        public static double Calc(double N_bp, double D)
        {
            double returnValue = (N_bp - 0.8 * D) / 2.0;

            if (EqEquation.IsLogginActive())
                WriteToLog(1.0, N_bp, D, returnValue);

            return returnValue;
        }
    }
}
