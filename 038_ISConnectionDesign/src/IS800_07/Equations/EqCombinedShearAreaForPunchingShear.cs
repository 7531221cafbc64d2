/*
 * Computes a shear area as the product h_pmin * t_w, optionally scaled by a multiplier, and writes
 * the equation to the calculation log when logging is active. The result is formatted like an
 * area, with twelve significant digits and unit wrappers, while the two lengths use six.
 */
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
    ///{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}
    ///</summary>	
    public class EqCombinedShearAreaForPunchingShear:EqEquation
    {
        #region Member Functions
        /// <summary>
        /// The factored template adds TimesFactor at {7}, which moves the symbol names to {8}-{9}
        /// and the values to {10}-{12}. The plain template starts its values at {9}.
        /// </summary>
        private static void WriteToLog(double TimesFactor,double h_pmin,double t_w,double Result)
        {
            if(MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",new string[] {
							"~*s~", 
							"~*S~", 
							"~Unit1~", 
							"~symbol~", 
							"~*I~", 
							"~*B~", 
							Nomenclature.DisplayName(24),
                            DoubleExtension.ToSmartString(TimesFactor, DataType.Numeric0_09),
                            Nomenclature.DisplayName(159),
                            Nomenclature.DisplayName(323),
                            DoubleExtension.ToSmartString(h_pmin, DataType.SignificantDigits6, "{2}[", "]{2}"),
                            DoubleExtension.ToSmartString(t_w, DataType.SignificantDigits6, "{2}[", "]{2}"),
                            DoubleExtension.ToSmartString(Result, DataType.SignificantDigits12, "{2}[", "]{2}")} ,"SCI P358 p.129",EQuationPriority.Medium);

            }
            else
            {
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",new string[] {
							"~*s~", 
							"~*S~", 
							"~Unit1~", 
							"~symbol~", 
							"~*I~", 
							"~*B~", 
							Nomenclature.DisplayName(24),
                            Nomenclature.DisplayName(159),
                            Nomenclature.DisplayName(323),
                            DoubleExtension.ToSmartString(h_pmin, DataType.SignificantDigits6, "{2}[", "]{2}"),
                            DoubleExtension.ToSmartString(t_w, DataType.SignificantDigits6, "{2}[", "]{2}"),
                            DoubleExtension.ToSmartString(Result, DataType.SignificantDigits12, "{2}[", "]{2}")} ,"SCI P358 p.129",EQuationPriority.Medium);
            }
        }
        public static double Calc(double TimesFactor,double h_pmin,double t_w)
        {
            // Example: h_pmin 150, t_w 8 and TimesFactor 1.2 give 1.2 * 1200 = 1440. Zero or
            // negative inputs pass straight through.
            double	  result=((TimesFactor * (h_pmin * t_w)));
            if(IsLogginActive())
            {
                WriteToLog(TimesFactor,h_pmin,t_w,result);
            }
            return result;
        }
        public static double Calc(double h_pmin,double t_w)
        {
            // With no multiplier the result is the bare product. WriteToLog receives 1.0, so
            // MustApplyTimesFactor decides which template to use.
            double	  result=((h_pmin * t_w));
            if(IsLogginActive())
            {
                WriteToLog(1.0,h_pmin,t_w,result);
            }
            return result;
        }
        #endregion
    }
}
