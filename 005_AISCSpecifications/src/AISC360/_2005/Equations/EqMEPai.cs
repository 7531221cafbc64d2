/*
 * Evaluates the length 3.682·(t_p/d)³ − 0.085, with both constants carried in inches through
 * GlobalUnitSystem.Length.In, and optionally scales it by TimesFactor. Both Calc overloads compute
 * the value and then, when logging is active, pass it to WriteToLog. WriteToLog records a
 * low-priority "DG16 Sec 2.5" entry in a factored or an unfactored form.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// AISC DG16 Sec 2.5
    /// </summary>
    public class EqMEPai : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double t_p, double d,  double Result)
        {

            if (MustApplyTimesFactor(TimesFactor))
            {
                // {1} on each side of the 3 marks the exponent. The literal [in] beside each
                // constant is wrapped in the {2} token, the same way as the formatted length
                // values.
                AddEquationToLog("{6} = {7} * (3.682*({8}/{9}){1}3{1} {2}[in]{2} - 0.085 {2}[in]{2}) = {7} * (3.682*({10}/{11}){1}3{1} {2}[in]{2} - 0.085 {2}[in]{2}) = {5}{12}{5}",
                new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.pai),//6
                    DoubleExtension.ToSmartString(TimesFactor, DataType.Factor),//7
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p),//8
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d),//9
                    DoubleExtension.ToSmartString(t_p, DataType.LengthIn, "{2}[","]{2}"),//10
                    DoubleExtension.ToSmartString(d, DataType.LengthIn, "{2}[","]{2}"),//11
                    DoubleExtension.ToSmartString(Result, DataType.LengthIn, "{2}[","]{2}")},//12
                    "DG16 Sec 2.5", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 3.682*({7}/{8}){1}3{1} {2}[in]{2} - 0.085 {2}[in]{2} = 3.682*({9}/{10}){1}3{1} {2}[in]{2} - 0.085 {2}[in]{2} = {5}{11}{5}",
                new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~", 
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.pai),//6
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p),//7
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d),//8
                    DoubleExtension.ToSmartString(t_p, DataType.LengthIn, "{2}[","]{2}"),//9
                    DoubleExtension.ToSmartString(d, DataType.LengthIn, "{2}[","]{2}"),//10
                    DoubleExtension.ToSmartString(Result, DataType.LengthIn, "{2}[","]{2}")},//11
                    "DG16 Sec 2.5", EQuationPriority.Low);

            }
        }

        public static double Calc(double TimesFactor, double t_p, double d)
        {

            // Only the constants get the GlobalUnitSystem.Length.In multiplier, because t_p/d is a
            // ratio of two lengths. Example, taking the unit factor as 1: t_p/d = 0.5 gives 3.682
            // × 0.125 − 0.085 = 0.37525. Below a ratio of about 0.285, the cube term drops under
            // 0.085 and the result turns negative. A d of zero gives an infinite or NaN result.
            // Neither case is checked here.
            double Result = TimesFactor * (3.682 * Math.Pow(t_p / d, 3) * GlobalUnitSystem.Length.In - 0.085 * GlobalUnitSystem.Length.In);
            if (IsLogginActive())
                WriteToLog(TimesFactor, t_p, d, Result);
            return Result;
        }

        /// <summary>
        /// Same formula without scaling, with 1 passed to WriteToLog as the factor; t_p/d = 1 gives
        /// 3.597 in.
        /// </summary>
        public static double Calc(double t_p, double d)
        {

            double Result = 3.682 * Math.Pow(t_p / d, 3) * GlobalUnitSystem.Length.In - 0.085 * GlobalUnitSystem.Length.In;
            if (IsLogginActive()) 
                WriteToLog(1, t_p, d, Result);
            return Result;
        }
        
    }
}
