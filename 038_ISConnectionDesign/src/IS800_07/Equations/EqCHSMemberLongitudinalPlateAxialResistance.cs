/*
 * Computes the axial resistance 5 * k_p * f_u * t_w² * (1 + 0.25 * eta) / gamma_m0, optionally
 * multiplied by a scaling factor, and writes the substituted equation to the calculation log when
 * logging is active. The symbols printed for k_p and eta are the same display entries that the kp
 * and eta factor classes log as their results, so those results can be passed in here. Each Calc
 * overload computes the result before logging, and the overload without a factor logs with 1.0.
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
    ///{6} = {7} * (5*{8}*{9}*{10}{1}2{1}*(1 + 0.25*{11})/{12}) = {7} * (5*{13}*{14}*{15}{1}2{1}*(1 + 0.25*{16})/{17}) = {5}{18}{5}
    ///</summary>	
    public class EqCHSMemberLongitudinalPlateAxialResistance:EqEquation
    {
        #region Member Functions
        /// <summary>
        /// In the factored template TimesFactor occupies {7}, which shifts every later placeholder
        /// up by one compared with the plain template. Symbol names come first ({8} to {12}) and
        /// formatted values follow, so adding an input means updating both halves and all later
        /// indices.
        /// </summary>
        private static void WriteToLog(double TimesFactor,double k_p,double f_u,double t_w,double eta,double gamma_m0,double Result)
        {
            if(MustApplyTimesFactor(TimesFactor))
            {
                // The {1} tokens bracket the exponent 2. The "{2}[" and "]{2}" strings wrap
                // stress, length and force values and are passed to ToSmartString as prefix and
                // suffix.
                AddEquationToLog("{6} = {7} * (5*{8}*{9}*{10}{1}2{1}*(1 + 0.25*{11})/{12}) = {7} * (5*{13}*{14}*{15}{1}2{1}*(1 + 0.25*{16})/{17}) = {5}{18}{5}",new string[] {
							"~*s~", 
							"~*S~", 
							"~Unit1~", 
							"~symbol~", 
							"~*I~", 
							"~*B~", 
							Nomenclature.DisplayName(320),
                            DoubleExtension.ToSmartString(TimesFactor, DataType.Numeric0_09),
                            Nomenclature.DisplayName(176),
                            Nomenclature.DisplayName(125),
                            Nomenclature.DisplayName(323),
                            Nomenclature.DisplayName(105),
                            Nomenclature.DisplayName(148),
                            DoubleExtension.ToSmartString(k_p, DataType.Numeric0_09),
                            DoubleExtension.ToSmartString(f_u, DataType.Stress, "{2}[", "]{2}"),
                            DoubleExtension.ToSmartString(t_w, DataType.SignificantDigits6, "{2}[", "]{2}"),
                            DoubleExtension.ToSmartString(eta, DataType.Numeric0_09),
                            DoubleExtension.ToSmartString(gamma_m0, DataType.Numeric0_09),
                            DoubleExtension.ToSmartString(Result, DataType.ResultantForce, "{2}[", "]{2}")} ,"SCI P358 p.135",EQuationPriority.Medium);

            }
            else
            {
                AddEquationToLog("{6} = 5*{7}*{8}*{9}{1}2{1}*(1 + 0.25*{10})/{11} = 5*{12}*{13}*{14}{1}2{1}*(1 + 0.25*{15})/{16} = {5}{17}{5}",new string[] {
							"~*s~", 
							"~*S~", 
							"~Unit1~", 
							"~symbol~", 
							"~*I~", 
							"~*B~", 
							Nomenclature.DisplayName(320),
                            Nomenclature.DisplayName(176),
                            Nomenclature.DisplayName(125),
                            Nomenclature.DisplayName(323),
                            Nomenclature.DisplayName(105),
                            Nomenclature.DisplayName(148),
                            DoubleExtension.ToSmartString(k_p, DataType.Numeric0_09),
                            DoubleExtension.ToSmartString(f_u, DataType.Stress, "{2}[", "]{2}"),
                            DoubleExtension.ToSmartString(t_w, DataType.SignificantDigits6, "{2}[", "]{2}"),
                            DoubleExtension.ToSmartString(eta, DataType.Numeric0_09),
                            DoubleExtension.ToSmartString(gamma_m0, DataType.Numeric0_09),
                            DoubleExtension.ToSmartString(Result, DataType.ResultantForce, "{2}[", "]{2}")} ,"SCI P358 p.135",EQuationPriority.Medium);
            }
        }
        public static double Calc(double TimesFactor,double k_p,double f_u,double t_w,double eta,double gamma_m0)
        {
            // No input is checked, so a gamma_m0 of zero yields infinity or NaN under double
            // arithmetic rather than an exception. Example: k_p 0.67, f_u 410, t_w 10, eta 2 and
            // gamma_m0 1.1 give 5*0.67*410*100*1.5/1.1 ≈ 187295.45, in whatever units the inputs
            // share.
            double	  result=((TimesFactor * (5.0 * k_p * f_u * Math.Pow(t_w, 2.0) * (1.0 + 0.25 * eta) / gamma_m0)));
            if(IsLogginActive())
            {
                WriteToLog(TimesFactor,k_p,f_u,t_w,eta,gamma_m0,result);
            }
            return result;
        }
        public static double Calc(double k_p,double f_u,double t_w,double eta,double gamma_m0)
        {
            // This is the same expression without the multiplier. Passing 1.0 to WriteToLog leaves
            // the choice of template to MustApplyTimesFactor.
            double	  result=((5.0 * k_p * f_u * Math.Pow(t_w, 2.0) * (1.0 + 0.25 * eta) / gamma_m0));
            if(IsLogginActive())
            {
                WriteToLog(1.0,k_p,f_u,t_w,eta,gamma_m0,result);
            }
            return result;
        }
        #endregion
    }
}
