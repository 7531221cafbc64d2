/*
 * Computes a branch's fillet weld footprint radius as D_b/2 plus a quarter of the weld size w,
 * with an optional multiplier over the whole sum. When logging is active it records the
 * substituted equation under the AWS D1.1 reference. The two Calc overloads share WriteToLog, and
 * the unscaled one passes 1.0 as the multiplier.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqBranchFilletWeldFootPrintRadius_rw : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double D_b, double w, double Result)
        {
            // Chooses the template that shows the multiplier at slot {7}. Otherwise the shorter
            // template, whose symbols start at {6}, is used; either way exactly one log entry is
            // written.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/2 + {9}/4) = {7} * ({10}/2 + {11}/4) = {5}{12}{5}", new string[13] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.r_w, false, false, false, false), DoubleExtension.ToSmartString(TimesFactor, DataType.Ratio), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.D_b, false, false, false, false), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.w, false, false, false, false), DoubleExtension.ToSmartString(D_b, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(w, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}") }, "AWS D1.1: 2004", EQuationPriority.High);
                return;
            }
            AddEquationToLog("{6} = {7}/2 + {8}/4 = {9}/2 + {10}/4 = {5}{11}{5}", new string[12] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.r_w, false, false, false, false), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.D_b, false, false, false, false), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.w, false, false, false, false), DoubleExtension.ToSmartString(D_b, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(w, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}") }, "AWS D1.1: 2004", EQuationPriority.High);
        }
        
        public static double Calc(double TimesFactor, double D_b, double w)
        {
            // Example: D_b = 10 and w = 0.5 give 5 + 0.125 = 5.125. With a multiplier of 2 the
            // result is 10.25, because the factor scales both terms.
            double Result = TimesFactor * (D_b / 2.0 + w / 4.0);
            if (IsLogginActive())
                WriteToLog(TimesFactor, D_b, w, Result);
            return Result;

        }
        
        public static double Calc(double D_b, double w)
        {
            double Result = D_b / 2.0 + w / 4.0;
            if(IsLogginActive())
                WriteToLog(1.0, D_b, w, Result);
            return Result;
        }
    }

}
