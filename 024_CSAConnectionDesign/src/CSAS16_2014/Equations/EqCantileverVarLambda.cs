/*
 * Computes lambda as 2*sqrt(X)/(1 + sqrt(1 - X)), capped at 1.0, optionally multiplied by
 * TimesFactor, and logs the substituted expression when logging is active. X is labelled in the
 * log with the same symbol that EqCantileverVarX uses for its result, and the result carries the
 * symbol that EqCantDistFromColWebColFlange shows for its lambda input.
 */
using System;
using System.Linq;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqCantileverVarLambda : EqEquation
    {
        # region Utlities
        private static void WriteToLog(double TimesFactor, double X, double Result)
        {
            // Both X and the result are formatted with DataType.Integer in each branch, and the
            // cap 1.0 is written into the format string itself.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(@"{6} = {7} * (min(2*({8}){1}1/2{1}/(1 + (1 - {8}){1}1/2{1}), 1.0)) = {7} * (min(2*({9}){1}1/2{1}/(1 + (1 - {9}){1}1/2{1}), 1.0)) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.eLambda_cantilever),
                               TimesFactor.ToSmartString(DataType.Integer),
                               NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.egamma_cantX),
                               X.ToSmartString(DataType.Integer),
                               Result.ToSmartString(DataType.Integer)}, @"AISC DG1 Sec 3.1.2", EQuationPriority.Medium);
            else
                AddEquationToLog(@"{6} = min(2*({7}){1}1/2{1}/(1 + (1 - {7}){1}1/2{1}), 1.0) = min(2*({8}){1}1/2{1}/(1 + (1 - {8}){1}1/2{1}), 1.0) = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.eLambda_cantilever),
                               NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.egamma_cantX),X.ToSmartString(DataType.Integer),
                               Result.ToSmartString(DataType.Integer)}, @"AISC DG1 Sec 3.1.2", EQuationPriority.Medium);
        }
        #endregion

        #region Equation

        public static double Calc(double TimesFactor, double X)
        {
            // Example: X = 0.5 gives 2*0.7071/(1 + 0.7071) = 0.828. X = 1 gives 2/1 = 2, which the
            // cap reduces to 1.0. For X above 1, Sqrt(1 - X) is NaN and Enumerable.Min returns
            // NaN. A negative X also gives NaN through Sqrt(X).
            double result = TimesFactor * ((new double[] {2*System.Math.Sqrt(X)/(1+System.Math.Sqrt(1-X)),1.0}).Min());
            if (IsLogginActive())
                WriteToLog(TimesFactor, X,  result);
            return result;
        }

        public static double Calc(double X)
        {
            double result = ((new double[] { 2 * System.Math.Sqrt(X) / (1 + System.Math.Sqrt(1 - X)), 1.0 }).Min());
            if (IsLogginActive())
                WriteToLog(1.0, X, result);
            return result;
        }

        #endregion
    }
}
