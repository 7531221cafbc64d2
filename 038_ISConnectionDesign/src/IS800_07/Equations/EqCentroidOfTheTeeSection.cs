/*
 * Computes the centroid position of a tee made from a flange of width b and thickness t_f plus a
 * web of thickness t_w, whose web height is h_b - d_n - t_f. The result is the area-weighted mean
 * of the two parts' centroid distances, measured from the outer face of the flange. Both Calc
 * overloads compute first and then, if logging is active, write the fully substituted expression.
 * The two templates list symbols in the same order apart from the inserted multiplier.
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
    ///{6} = (({7} - {8} - {9})*{10}*(({7} - {8} - {9})/2.0 + {9}) + {11}*{9}{1}2.0{1}/2.0)/(({7} - {8} - {9})*{10} + {11}*{9}) = (({12} - {13} - {14})*{15}*(({12} - {13} - {14})/2.0 + {14}) + {16}*{14}{1}2.0{1}/2.0)/(({12} - {13} - {14})*{15} + {16}*{14}) = {5}{17}{5}
    ///</summary>	
    public class EqCentroidOfTheTeeSection:EqEquation
    {
        #region Member Functions
        /// <summary>
        /// All lengths, including the result, are formatted with six significant digits and unit
        /// wrappers. In the factored template the names sit at {8} to {12} and the values at {13}
        /// to {18}, one index higher than in the plain template.
        /// </summary>
        private static void WriteToLog(double TimesFactor,double h_b,double d_n,double t_f,double t_w,double b,double Result)
        {
            if(MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ((({8} - {9} - {10})*{11}*(({8} - {9} - {10})/2.0 + {10}) + {12}*{10}{1}2.0{1}/2.0)/(({8} - {9} - {10})*{11} + {12}*{10})) = {7} * ((({13} - {14} - {15})*{16}*(({13} - {14} - {15})/2.0 + {15}) + {17}*{15}{1}2.0{1}/2.0)/(({13} - {14} - {15})*{16} + {17}*{15})) = {5}{18}{5}",new string[] {
							"~*s~", 
							"~*S~", 
							"~Unit1~", 
							"~symbol~", 
							"~*I~", 
							"~*B~", 
							Nomenclature.DisplayName(369),
                            DoubleExtension.ToSmartString(TimesFactor,DataType.Numeric0_09),
                            Nomenclature.DisplayName(155),
                            Nomenclature.DisplayName(81),
                            Nomenclature.DisplayName(306),
                            Nomenclature.DisplayName(323),
                            Nomenclature.DisplayName(33),
                            DoubleExtension.ToSmartString(h_b,DataType.SignificantDigits6,"{2}[","]{2}"),
                            DoubleExtension.ToSmartString(d_n,DataType.SignificantDigits6,"{2}[","]{2}"),
                            DoubleExtension.ToSmartString(t_f,DataType.SignificantDigits6,"{2}[","]{2}"),
                            DoubleExtension.ToSmartString(t_w,DataType.SignificantDigits6,"{2}[","]{2}"),
                            DoubleExtension.ToSmartString(b,DataType.SignificantDigits6,"{2}[","]{2}"),
                            DoubleExtension.ToSmartString(Result,DataType.SignificantDigits6,"{2}[","]{2}")} ,"SCI P358 p.18, p.121",EQuationPriority.High);

            }
            else
            {
                AddEquationToLog("{6} = (({7} - {8} - {9})*{10}*(({7} - {8} - {9})/2.0 + {9}) + {11}*{9}{1}2.0{1}/2.0)/(({7} - {8} - {9})*{10} + {11}*{9}) = (({12} - {13} - {14})*{15}*(({12} - {13} - {14})/2.0 + {14}) + {16}*{14}{1}2.0{1}/2.0)/(({12} - {13} - {14})*{15} + {16}*{14}) = {5}{17}{5}",new string[] {
							"~*s~", 
							"~*S~", 
							"~Unit1~", 
							"~symbol~", 
							"~*I~", 
							"~*B~", 
							Nomenclature.DisplayName(369),
                            Nomenclature.DisplayName(155),
                            Nomenclature.DisplayName(81),
                            Nomenclature.DisplayName(306),
                            Nomenclature.DisplayName(323),
                            Nomenclature.DisplayName(33),
                            DoubleExtension.ToSmartString(h_b,DataType.SignificantDigits6,"{2}[","]{2}"),
                            DoubleExtension.ToSmartString(d_n,DataType.SignificantDigits6,"{2}[","]{2}"),
                            DoubleExtension.ToSmartString(t_f,DataType.SignificantDigits6,"{2}[","]{2}"),
                            DoubleExtension.ToSmartString(t_w,DataType.SignificantDigits6,"{2}[","]{2}"),
                            DoubleExtension.ToSmartString(b,DataType.SignificantDigits6,"{2}[","]{2}"),
                            DoubleExtension.ToSmartString(Result,DataType.SignificantDigits6,"{2}[","]{2}")} ,"SCI P358 p.18, p.121",EQuationPriority.High);
            }
        }
        public static double Calc(double TimesFactor,double h_b,double d_n,double t_f,double t_w,double b)
        {
            // The web height is h = h_b - d_n - t_f. The web area h*t_w acts at h/2 + t_f and the
            // flange area b*t_f acts at t_f/2; the sum of area times distance is divided by the
            // total area. Example: h_b 300, d_n 100, t_f 10, t_w 8 and b 150 give h 190, numerator
            // 1520*105 + 7500 = 167100, denominator 3020, result about 55.33.
            double	  result=((TimesFactor * (((h_b - d_n - t_f) * t_w * ((h_b - d_n - t_f) / 2d + t_f) + b * Math.Pow(t_f, 2d) / 2d) / ((h_b - d_n - t_f) * t_w + b * t_f))));
            if(IsLogginActive())
            {
                WriteToLog(TimesFactor,h_b,d_n,t_f,t_w,b,result);
            }
            return result;
        }
        public static double Calc(double h_b,double d_n,double t_f,double t_w,double b)
        {
            // A web height of zero leaves t_f/2, the flange's own centroid. Negative heights are
            // not clamped and enter the sums as negative areas, and a zero total area gives
            // infinity or NaN.
            double	  result=((((h_b - d_n - t_f) * t_w * ((h_b - d_n - t_f) / 2d + t_f) + b * Math.Pow(t_f, 2d) / 2d) / ((h_b - d_n - t_f) * t_w + b * t_f)));
            if(IsLogginActive())
            {
                WriteToLog(1.0,h_b,d_n,t_f,t_w,b,result);
            }
            return result;
        }
        #endregion
    }
}
