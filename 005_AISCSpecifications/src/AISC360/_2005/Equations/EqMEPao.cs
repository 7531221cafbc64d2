/*
 * Evaluates the same cubic length term as EqMEPai, 3.682·(t_p/d)³ − 0.085 in, but caps it against
 * the distance p_ext − p_f0 through MathEx.Min. The chosen value is then optionally scaled by
 * TimesFactor. Each Calc overload computes the value and then, when logging is active, passes
 * every input and the result to WriteToLog. WriteToLog writes a low-priority "DG16 Sec 2.5" entry
 * in a factored or an unfactored form.
 */
using System;
using System.Linq;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// AISC DG16 Sec 2.5
    /// </summary>
    public class EqMEPao : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double t_p, double d, double p_ext, double p_f0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Both candidates appear inside min(...), first as symbols ({8} to {11}) and then
                // as values ({12} to {15}). Which one was chosen shows only through the final
                // result {16}.
                AddEquationToLog("{6} = {7} * (min(3.682*({8}/{9}){1}3{1} {2}[in]{2} - 0.085 {2}[in]{2}, {10} - {11})) = {7} * (min(3.682*({12}/{13}){1}3{1} {2}[in]{2} - 0.085 {2}[in]{2}, {14} - {15})) = {5}{16}{5}",
                new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~", 
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.pao),//6
                    DoubleExtension.ToSmartString(TimesFactor, DataType.Factor),//7
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p),//8
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d),//9
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.p_ext),//10
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.p_f0),//11
                    DoubleExtension.ToSmartString(t_p, DataType.LengthIn, "{2}[","]{2}"),//12
                    DoubleExtension.ToSmartString(d, DataType.LengthIn, "{2}[","]{2}"),//13
                    DoubleExtension.ToSmartString(p_ext, DataType.LengthIn, "{2}[","]{2}"),//14
                    DoubleExtension.ToSmartString(p_f0, DataType.LengthIn, "{2}[","]{2}"),//15
                    DoubleExtension.ToSmartString(Result, DataType.LengthIn, "{2}[","]{2}")},//16
                    "DG16 Sec 2.5", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = min(3.682*({7}/{8}){1}3{1} {2}[in]{2} - 0.085 {2}[in]{2}, {9} - {10}) = min(3.682*({11}/{12}){1}3{1} {2}[in]{2} - 0.085 {2}[in]{2}, {13} - {14}) = {5}{15}{5}",
                new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~", 
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.pao),//6
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p),//7 
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d),//8
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.p_ext),//9 
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.p_f0),//10              
                    DoubleExtension.ToSmartString(t_p, DataType.LengthIn, "{2}[","]{2}"),//11
                    DoubleExtension.ToSmartString(d, DataType.LengthIn, "{2}[","]{2}"),//12
                    DoubleExtension.ToSmartString(p_ext, DataType.LengthIn, "{2}[","]{2}"),//13
                    DoubleExtension.ToSmartString(p_f0, DataType.LengthIn, "{2}[","]{2}"),//14
                    DoubleExtension.ToSmartString(Result, DataType.LengthIn, "{2}[","]{2}")},//15
                    "DG16 Sec 2.5", EQuationPriority.Low);

            }
        }

        public static double Calc(double TimesFactor, double t_p, double d, double p_ext, double p_f0)
        {
            // The cubic term's constants carry GlobalUnitSystem.Length.In, while p_ext − p_f0 is
            // used exactly as passed, so both distances must already be in the same unit system as
            // the cubic term. Example, taking the unit factor as 1: t_p/d = 1 gives 3.597, and
            // p_ext 4 with p_f0 1.5 gives 2.5, so the result is 2.5. If p_f0 exceeds p_ext, the
            // difference, and with it the result, goes negative.
            double Result = TimesFactor * 
                MathEx.Min((3.682 * Math.Pow(t_p / d, 3) * GlobalUnitSystem.Length.In - 0.085 * GlobalUnitSystem.Length.In), (p_ext - p_f0));                   
            if (IsLogginActive())
                WriteToLog(TimesFactor, t_p, d, p_ext, p_f0, Result);
            return Result;
        }

        public static double Calc(double t_p, double d, double p_ext, double p_f0)
        {

            // Unscaled form that repeats the formula instead of calling the factored overload, so
            // any change to the formula has to be made in both places; the log receives a factor
            // of 1.
            double Result = MathEx.Min((3.682 * Math.Pow(t_p / d,3) * GlobalUnitSystem.Length.In - 0.085 * GlobalUnitSystem.Length.In), (p_ext - p_f0));
            if (IsLogginActive()) 
                WriteToLog(1, t_p, d, p_ext, p_f0, Result);
            return Result;
        }
                
    }
}
