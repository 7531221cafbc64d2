/*
 * Returns 0.64 times the square root of E over F_y, optionally multiplied by a factor, as a
 * unitless width-to-thickness limit. When IsLogginActive() is true, it records the step at low
 * priority under the Seismic Manual Table D1.1 label. The overload without a factor passes 1 to
 * the shared WriteToLog, where MustApplyTimesFactor chooses between the two templates.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace AISCSpecifications.AISC341._2010.Equations
{
    public class EqStiffenedHSSModeratelyDuctileLimit : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double E, double F_y, double Result)
        {
            // The square root appears in the log as an exponent of 1/2 set between {1} markers.
            // The result is printed as a plain number because E/F_y has no units.
            if (MustApplyTimesFactor(TimesFactor))
            { AddEquationToLog("{6} = {7} * (0.64*({8}/{9}){1}1/2{1}) = {7} * (0.64*({10}/{11}){1}1/2{1}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.lambdahd), TimesFactor.ToSmartString(DataType.SimpleNumber), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.E), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.FY), E.ToSmartString(DataType.Stress, "{2}[", "]{2}"), F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.SimpleNumber) }, "Seismic Manual Table D1.1", EQuationPriority.Low); }
            else
            { AddEquationToLog("{6} = 0.64*({7}/{8}){1}1/2{1} = 0.64*({9}/{10}){1}1/2{1} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.lambdahd), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.E), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.FY), E.ToSmartString(DataType.Stress, "{2}[", "]{2}"), F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.SimpleNumber) }, "Seismic Manual Table D1.1", EQuationPriority.Low); }
        }
        public static double Calc(double TimesFactor, double E, double F_y)
        {
            // Example: E = 29000 and F_y = 50 give E/F_y = 580, root ≈ 24.08, and 0.64 * 24.08 ≈
            // 15.41. A zero F_y gives infinity and a negative ratio gives NaN, and either is
            // returned unchanged.
            double Result = TimesFactor * (0.64 * Math.Sqrt(E / F_y));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, E, F_y, Result);
            }
            return Result;
        }
        public static double Calc(double E, double F_y)
        {
            double Result = 0.64 * Math.Sqrt(E / F_y);
            if (IsLogginActive())
            {
                WriteToLog(1, E, F_y, Result);
            }
            return Result;
        }
    }
}
