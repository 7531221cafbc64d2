/*
 * Computes a web bearing constant as factor·0.40·t_w²·(3/depth)·(t_w/t_f)^1.5·√(E·F_yw·t_f/t_w).
 * Both Calc overloads evaluate the expression first. Only while logging is active do they pass the
 * inputs and result to WriteToLog, which records the symbolic formula, the substituted values and
 * the result through AddEquationToLog. The result is labelled as a force per length.
 */
using MathExtensions;
using System;
using General.Core;
using ConnectionDesignFramework.Design;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBearingConstantR4 : EqEquation
    {

        /// <summary>
        /// Chooses between two templates. The factored one holds the factor in slot {7}, so each
        /// later slot sits one higher than in the unfactored template. Slots {0} to {5} are the
        /// fixed tokens at the head of the array: {1} brackets exponents and {5} brackets the final
        /// value.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_w,
            double depth, double t_f, double E, double F_yw, double Result)

        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {6} is the result symbol. {8}–{12} hold the symbols and {13}–{17} the values of
                // t_w, depth, t_f, E and F_yw, in that order. {18} is the result. Reordering the
                // array means renumbering the template.
                AddEquationToLog("{6} = {7} * (0.40*{8}{1}2{1}*(3/{9})*({8}/{10}){1}1.5{1}*(({11}*{12}*{10})/{8}){1}1/2{1}) " +
                    "= {7} * (0.40*{13}{1}2{1}*(3/{14})*({13}/{15}){1}1.5{1}*(({16}*{17}*{15})/{13}){1}1/2{1}) " +
                    "= {5}{18}{5}", new string[]{ "~*s~", "~*S~","~Unit1~","~symbol~","~*I~","~*B~",
           
                    EquationNomenclatureAISC360.DisplayName(104),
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
                // Same layout without the factor: symbols in {7}–{11}, values in {12}–{16}, result
                // in {17}.
                AddEquationToLog("{6} = 0.40*{7}{1}2{1}*(3/{8})*({7}/{9}){1}1.5{1}*(({10}*{11}*{9})/{7}){1}1/2{1} " +
                    "= 0.40*{12}{1}2{1}*(3/{13})*({12}/{14}){1}1.5{1}*(({15}*{16}*{14})/{12}){1}1/2{1} " +
                    "= {5}{17}{5}", new string[]{ "~*s~", "~*S~","~Unit1~","~symbol~","~*I~","~*B~",
           
                    EquationNomenclatureAISC360.DisplayName(104),           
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
            // 40·0.01·0.3536·√140000000 ≈ 0.1414·11832 ≈ 1673.3. Double arithmetic does not throw.
            // A depth of 0 gives infinity, and a t_w or t_f of 0 gives NaN.
            double result = TimesFactor * (0.40 * Math.Pow(t_w, 2.0) * (3.0 / depth) * 
                Math.Pow(t_w / t_f, 1.5) * Math.Sqrt(E * F_yw * t_f / t_w));

            // The check comes after the computation, so the returned value is the same either way
            // and no formatting is done when logging is off.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, t_w, depth, t_f, E, F_yw, result);
            }

            return result;
        }

        public static double Calc(double t_w,
            double depth, double t_f, double E, double F_yw)
        {
            double result = 0.40 * Math.Pow(t_w, 2.0) * (3.0 / depth) *
                Math.Pow(t_w / t_f, 1.5) * Math.Sqrt(E * F_yw * t_f / t_w);

            if (IsLogginActive())
            {
                // Logs with a factor of 1.0, which leaves the value unchanged.
                // MustApplyTimesFactor decides which template that selects.
                WriteToLog(1.0, t_w, depth, t_f, E, F_yw, result);
            }

            return result;
        }
    }
}
