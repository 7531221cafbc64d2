/*
 * Computes a bearing constant that has no depth term: factor·0.40·t_w²·(1 −
 * 0.2·(t_w/t_f)^1.5)·√(E·F_yw·t_f/t_w). Each Calc overload evaluates the expression and then, only
 * while logging is active, hands inputs and result to WriteToLog. WriteToLog records the formula,
 * the substituted values and the result, labelled as a force.
 */
using MathExtensions;
using System;
using General.Core;
using ConnectionDesignFramework.Design;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBearingConstantR5 : EqEquation
    {

        private static void WriteToLog(double TimesFactor, double t_w,
            double t_f, double E, double F_yw, double Result)

        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {6} is the result symbol and {7} the factor. {8}–{11} hold the symbols and
                // {12}–{15} the values of t_w, t_f, E and F_yw, with {16} the result. The
                // unfactored template below shifts each slot down by one.
                AddEquationToLog("{6} = {7} * (0.40*{8}{1}2{1}*(1 - 0.2*({8}/{9}){1}1.5{1})*(({10}*{11}*{9})/{8}){1}1/2{1}) " +
                    "= {7} * (0.40*{12}{1}2{1}*(1 - 0.2*({12}/{13}){1}1.5{1})*(({14}*{15}*{13})/{12}){1}1/2{1}) " +
                    "= {5}{16}{5}", new string[]{ "~*s~", "~*S~","~Unit1~","~symbol~","~*I~","~*B~",
           
                    EquationNomenclatureAISC360.DisplayName(107),
                    TimesFactor.ToSmartString(DataType.Unitless),
                    EquationNomenclatureAISC360.DisplayName(76),
                    EquationNomenclatureAISC360.DisplayName(105),
                    EquationNomenclatureAISC360.DisplayName(103),
                    EquationNomenclatureAISC360.DisplayName(100),
                    t_w.ToSmartString(DataType.Length, "{2}[","]{2}"),          
                    t_f.ToSmartString(DataType.Length, "{2}[","]{2}"),           
                    E.ToSmartString(DataType.Stress, "{2}[","]{2}"),            
                    F_yw.ToSmartString(DataType.Stress, "{2}[","]{2}"),
                  
                    Result.ToSmartString(DataType.Force, "{2}[","]{2}") },"AISC p9-18",EQuationPriority.Medium);
            } else {
                AddEquationToLog("{6} = 0.40*{7}{1}2{1}*(1 - 0.2*({7}/{8}){1}1.5{1})*(({9}*{10}*{8})/{7}){1}1/2{1} " +
                    "= 0.40*{11}{1}2{1}*(1 - 0.2*({11}/{12}){1}1.5{1})*(({13}*{14}*{12})/{11}){1}1/2{1} " +
                    "= {5}{15}{5}", new string[]{ "~*s~", "~*S~","~Unit1~","~symbol~","~*I~","~*B~",
           
                    EquationNomenclatureAISC360.DisplayName(107),           
                    EquationNomenclatureAISC360.DisplayName(76),          
                    EquationNomenclatureAISC360.DisplayName(105),            
                    EquationNomenclatureAISC360.DisplayName(103),           
                    EquationNomenclatureAISC360.DisplayName(100),          
                    t_w.ToSmartString(DataType.Length, "{2}[","]{2}"),          
                    t_f.ToSmartString(DataType.Length, "{2}[","]{2}"),           
                    E.ToSmartString(DataType.Stress, "{2}[","]{2}"),            
                    F_yw.ToSmartString(DataType.Stress, "{2}[","]{2}"),
                  
                    Result.ToSmartString(DataType.Force, "{2}[","]{2}") },"AISC p9-18",EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double t_w,
            double t_f, double E, double F_yw)
        {
            // Example: t_w = 10, t_f = 20, E = 200000, F_yw = 350 and factor 1 give 40·(1 −
            // 0.2·0.3536) ≈ 37.17, then 37.17·11832 ≈ 439820. Nothing clamps the bracket. Once
            // t_w/t_f passes 5^(2/3) ≈ 2.92 it turns negative, and so does the result.
            double result = TimesFactor * (0.40 * Math.Pow(t_w, 2.0) * (1.0 - 0.2 * 
                Math.Pow(t_w / t_f, 1.5)) * Math.Sqrt(E * F_yw * t_f / t_w));

            // The value is computed before this check, so logging never changes what is returned.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, t_w, t_f, E, F_yw, result);
            }

            return result;
        }

        public static double Calc(double t_w,
            double t_f, double E, double F_yw)
        {
            double result = 0.40 * Math.Pow(t_w, 2.0) * (1.0 - 0.2 *
                Math.Pow(t_w / t_f, 1.5)) * Math.Sqrt(E * F_yw * t_f / t_w);

            if (IsLogginActive())
            {
                // The unfactored overload logs with a factor of 1.0. MustApplyTimesFactor then
                // decides which template is used.
                WriteToLog(1.0, t_w, t_f, E, F_yw, result);
            }

            return result;
        }
    }
}
