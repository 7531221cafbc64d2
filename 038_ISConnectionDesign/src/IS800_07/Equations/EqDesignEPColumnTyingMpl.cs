/*
 * Computes f_u * t_w² / (4 * gamma_m0), optionally scaled by a multiplier, and records the
 * substituted equation when logging is active. Both overloads compute the value first and log
 * afterwards, so turning logging off changes nothing but the log.
 */
using System;
using System.ComponentModel.Design;
using System.Xml.Serialization;
using System.Drawing.Design;
using General.Core;
using General;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Drawing;

namespace ISConnectionDesign.IS800_07.Equations
{
    ///<summary>
    ///{6} = {7} * (({8}*{9}{1}2{1})/(4*{10})) = {7} * (({11}*{12}{1}2{1})/(4*{13})) = {5}{14}{5}
    ///</summary>	
    public class EqDesignEPColumnTyingMpl:EqEquation
    {
        #region Member Functions
        /// <summary>
        /// f_u is formatted as a stress, t_w as a length and the result as a force, and the {1}
        /// token brackets the exponent 2 on t_w. The factored template shifts the names to {8}-{10}
        /// and the values to {11}-{14}.
        /// </summary>
        private static void WriteToLog(double TimesFactor,double f_u,double t_w,double gamma_m0,double Result)
        {
            if(MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (({8}*{9}{1}2{1})/(4*{10})) = {7} * (({11}*{12}{1}2{1})/(4*{13})) = {5}{14}{5}",new string[] {
							"~*s~", 
							"~*S~", 
							"~Unit1~", 
							"~symbol~", 
							"~*I~", 
							"~*B~", 
							Nomenclature.DisplayName(235),
                            DoubleExtension.ToSmartString(TimesFactor, DataType.Numeric0_09),
                            Nomenclature.DisplayName(125),
                            Nomenclature.DisplayName(323),
                            Nomenclature.DisplayName(148),
                            DoubleExtension.ToSmartString(f_u, DataType.Stress, "{2}[", "]{2}"),
                            DoubleExtension.ToSmartString(t_w, DataType.SignificantDigits6, "{2}[", "]{2}"),
                            DoubleExtension.ToSmartString(gamma_m0, DataType.Numeric0_09),
                            DoubleExtension.ToSmartString(Result, DataType.ResultantForce, "{2}[", "]{2}")} ,1,EQuationPriority.Medium);

            }
            else
            {
                AddEquationToLog("{6} = ({7}*{8}{1}2{1})/(4*{9}) = ({10}*{11}{1}2{1})/(4*{12}) = {5}{13}{5}",new string[] {
							"~*s~", 
							"~*S~", 
							"~Unit1~", 
							"~symbol~", 
							"~*I~", 
							"~*B~", 
							Nomenclature.DisplayName(235),
                            Nomenclature.DisplayName(125),
                            Nomenclature.DisplayName(323),
                            Nomenclature.DisplayName(148),
                            DoubleExtension.ToSmartString(f_u, DataType.Stress, "{2}[", "]{2}"),
                            DoubleExtension.ToSmartString(t_w, DataType.SignificantDigits6, "{2}[", "]{2}"),
                            DoubleExtension.ToSmartString(gamma_m0, DataType.Numeric0_09),
                            DoubleExtension.ToSmartString(Result, DataType.ResultantForce, "{2}[", "]{2}")} ,1,EQuationPriority.Medium);
            }
        }
        public static double Calc(double TimesFactor,double f_u,double t_w,double gamma_m0)
        {
            // Example: f_u 410, t_w 10 and gamma_m0 1.1 give 410 * 100 / 4.4 ≈ 9318.18, and
            // doubling t_w quadruples the result. A gamma_m0 of zero gives infinity or NaN.
            double	  result=((TimesFactor * (f_u * Math.Pow(t_w, 2.0) / (4.0 * gamma_m0))));
            if(IsLogginActive())
            {
                WriteToLog(TimesFactor,f_u,t_w,gamma_m0,result);
            }
            return result;
        }
        public static double Calc(double f_u,double t_w,double gamma_m0)
        {
            // This is the unfactored form, which passes 1.0 to WriteToLog so MustApplyTimesFactor
            // picks the template.
            double	  result=((f_u * Math.Pow(t_w, 2.0) / (4.0 * gamma_m0)));
            if(IsLogginActive())
            {
                WriteToLog(1.0,f_u,t_w,gamma_m0,result);
            }
            return result;
        }
        #endregion
    }
}
