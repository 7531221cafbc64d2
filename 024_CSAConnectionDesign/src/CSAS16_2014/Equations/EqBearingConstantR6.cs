/*
 * Computes a web bearing constant as factor·0.40·t_w²·(4/depth)·(t_w/t_f)^1.5·√(E·F_yw·t_f/t_w).
 * It matches EqBearingConstantR4 except for the constant 4 in place of 3 and the symbol it logs.
 * Both Calc overloads compute first and, only while logging is active, pass inputs and result to
 * WriteToLog, which records formula, values and a force-per-length result.
 */
using MathExtensions;
using System;
using General.Core;
using ConnectionDesignFramework.Design;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBearingConstantR6 : EqEquation
    {

        private static void WriteToLog(double TimesFactor, double t_w,
            double depth, double t_f, double E, double F_yw, double Result)

        {
            // Two templates. The factored one places the factor in {7}, pushing every later slot
            // up by one. {0} to {5} are the fixed leading tokens: {1} brackets exponents and {5}
            // brackets the result value.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {6} is the result symbol. {8}–{12} hold the symbols and {13}–{17} the values of
                // t_w, depth, t_f, E and F_yw, with {18} the result. Changing the array order
                // requires renumbering the template.
                AddEquationToLog("{6} = {7} * (0.40*{8}{1}2{1}*(4/{9})*({8}/{10}){1}1.5{1}*(({11}*{12}*{10})/{8}){1}1/2{1}) " +
                    "= {7} * (0.40*{13}{1}2{1}*(4/{14})*({13}/{15}){1}1.5{1}*(({16}*{17}*{15})/{13}){1}1/2{1}) " +
                    "= {5}{18}{5}", new string[]{ "~*s~", "~*S~","~Unit1~","~symbol~","~*I~","~*B~",
           
                    EquationNomenclatureAISC360.DisplayName(108),
                    TimesFactor.ToSmartString(DataType.Unitless),
                    EquationNomenclatureAISC360.DisplayName(76),
                    EquationNomenclatureAISC360.DisplayName(106),
                    EquationNomenclatureAISC360.DisplayName(105),
                    EquationNomenclatureAISC360.DisplayName(103),
                    EquationNomenclatureAISC360.DisplayName(100),
                    t_w.ToSmartString(DataType.Length, "{2}[","]{2}"),
                    depth.ToSmartString(DataType.Length, "{2}[","]{2}"),            
                    t_f.ToSmartString(DataType.Length, "{2}[","]{2}"),           
                    E.ToSmartString(DataType.Stress, "{2}[","]{2}"),            
                    F_yw.ToSmartString(DataType.Stress, "{2}[","]{2}"),
                  
                    Result.ToSmartString(DataType.ForcePerLength, "{2}[","]{2}") },"AISC p9-18",EQuationPriority.Medium);
            } else {
                // Unfactored layout: symbols in {7}–{11}, values in {12}–{16}, result in {17}.
                AddEquationToLog("{6} = 0.40*{7}{1}2{1}*(4/{8})*({7}/{9}){1}1.5{1}*(({10}*{11}*{9})/{7}){1}1/2{1} " +
                    "= 0.40*{12}{1}2{1}*(4/{13})*({12}/{14}){1}1.5{1}*(({15}*{16}*{14})/{12}){1}1/2{1} " +
                    "= {5}{17}{5}", new string[]{ "~*s~", "~*S~","~Unit1~","~symbol~","~*I~","~*B~",
           
                    EquationNomenclatureAISC360.DisplayName(108),           
                    EquationNomenclatureAISC360.DisplayName(76),          
                    EquationNomenclatureAISC360.DisplayName(106),            
                    EquationNomenclatureAISC360.DisplayName(105),           
                    EquationNomenclatureAISC360.DisplayName(103),          
                    EquationNomenclatureAISC360.DisplayName(100),
                    t_w.ToSmartString(DataType.Length, "{2}[","]{2}"),
                    depth.ToSmartString(DataType.Length, "{2}[","]{2}"),            
                    t_f.ToSmartString(DataType.Length, "{2}[","]{2}"),           
                    E.ToSmartString(DataType.Stress, "{2}[","]{2}"),            
                    F_yw.ToSmartString(DataType.Stress, "{2}[","]{2}"),
                  
                    Result.ToSmartString(DataType.ForcePerLength, "{2}[","]{2}") },"AISC p9-18",EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double t_w,
            double depth, double t_f, double E, double F_yw)
        {
            // Example: t_w = 10, depth = 300, t_f = 20, E = 200000, F_yw = 350 and factor 1 give
            // 40·(4/300)·0.3536·11832 ≈ 2231.1. No exception arises: a depth of 0 yields infinity,
            // and a t_w or t_f of 0 yields NaN.
            double result = TimesFactor * (0.40 * Math.Pow(t_w, 2.0) * (4.0 / depth) * 
                Math.Pow(t_w / t_f, 1.5) * Math.Sqrt(E * F_yw * t_f / t_w));

            // Checked after the computation, so logging has no effect on the result and costs
            // nothing when inactive.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, t_w, depth, t_f, E, F_yw, result);
            }

            return result;
        }

        public static double Calc(double t_w,
            double depth, double t_f, double E, double F_yw)
        {
            double result = 0.40 * Math.Pow(t_w, 2.0) * (4.0 / depth) *
                Math.Pow(t_w / t_f, 1.5) * Math.Sqrt(E * F_yw * t_f / t_w);

            if (IsLogginActive())
            {
                // Passes 1.0 as the factor, which does not change the value. MustApplyTimesFactor
                // picks the template.
                WriteToLog(1.0, t_w, depth, t_f, E, F_yw, result);
            }

            return result;
        }
    }
}
