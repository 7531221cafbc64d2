/*
 * Computes the branch average radius as half the difference between the branch diameter D_b and
 * the wall thickness t_b, optionally scaled by a multiplier. When logging is active it writes the
 * substituted equation under the AWS D1.1 reference. Both Calc overloads compute first and log
 * second, so logging never alters the returned value.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqBranchAverageRadius_rm : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double D_b, double t_b, double Result)
        {
            // The scaled template inserts the multiplier at {7}, which shifts every symbol and
            // value slot up by one relative to the unscaled template.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (({8} - {9})/2) = {7} * (({10} - {11})/2) = {5}{12}{5}", new string[13] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.r_m, false, false, false, false), DoubleExtension.ToSmartString(TimesFactor, DataType.Ratio), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.D_b, false, false, false, false), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t_b, false, false, false, false), DoubleExtension.ToSmartString(D_b, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(t_b, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}") }, "AWS D1.1: 2004", EQuationPriority.High);
                return;
            }
            AddEquationToLog("{6} = ({7} - {8})/2 = ({9} - {10})/2 = {5}{11}{5}", new string[12] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.r_m, false, false, false, false), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.D_b, false, false, false, false), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t_b, false, false, false, false), DoubleExtension.ToSmartString(D_b, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(t_b, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}") }, "AWS D1.1: 2004", EQuationPriority.High);
        }
        
        public static double Calc(double TimesFactor, double D_b, double t_b)
        {
            // Example: D_b = 10 and t_b = 0.5 give (10 - 0.5)/2 = 4.75. Nothing here rejects a t_b
            // larger than D_b, which yields a negative radius.
            double Result = TimesFactor * ((D_b - t_b) / 2.0);
            if (IsLogginActive())
                WriteToLog(TimesFactor, D_b, t_b, Result);
            return Result;
        }
        
        public static double Calc(double D_b, double t_b)
        {
            // Same expression without the multiplier; the log is written with 1.0 in its place.
            double Result = ((D_b - t_b) / 2.0);
            if(IsLogginActive())
                WriteToLog(1.0, D_b, t_b, Result);
            return Result;
        }
    }
}
