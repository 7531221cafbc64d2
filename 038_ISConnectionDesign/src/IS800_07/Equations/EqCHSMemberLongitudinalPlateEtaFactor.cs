/*
 * Computes the ratio h_p / D, optionally scaled by a multiplier, and logs the substituted equation
 * at high priority when logging is active. The result is logged under the same display symbol that
 * the axial resistance equation uses for eta, so this value can feed that calculation.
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
    ///{6} = {7}/{8} = {9}/{10} = {5}{11}{5}
    ///</summary>	
    public class EqCHSMemberLongitudinalPlateEtaFactor:EqEquation
    {
        #region Member Functions
        /// <summary>
        /// The factored template wraps the ratio in parentheses after the multiplier, while the
        /// plain one prints h_p/D directly. Both templates format the two lengths with unit
        /// wrappers and print the result as a plain number without wrappers.
        /// </summary>
        private static void WriteToLog(double TimesFactor,double h_p,double D,double Result)
        {
            if(MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",new string[] {
							"~*s~", 
							"~*S~", 
							"~Unit1~", 
							"~symbol~", 
							"~*I~", 
							"~*B~", 
							Nomenclature.DisplayName(105),
                            DoubleExtension.ToSmartString(TimesFactor, DataType.Numeric0_09),
                            Nomenclature.DisplayName(156),
                            Nomenclature.DisplayName(73),
                            DoubleExtension.ToSmartString(h_p, DataType.SignificantDigits6, "{2}[", "]{2}"),
                            DoubleExtension.ToSmartString(D, DataType.SignificantDigits6, "{2}[", "]{2}"),
                            DoubleExtension.ToSmartString(Result, DataType.Numeric0_09)} ,"SCI P358 p.135",EQuationPriority.High);

            }
            else
            {
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",new string[] {
							"~*s~", 
							"~*S~", 
							"~Unit1~", 
							"~symbol~", 
							"~*I~", 
							"~*B~", 
							Nomenclature.DisplayName(105),
                            Nomenclature.DisplayName(156),
                            Nomenclature.DisplayName(73),
                            DoubleExtension.ToSmartString(h_p, DataType.SignificantDigits6, "{2}[", "]{2}"),
                            DoubleExtension.ToSmartString(D, DataType.SignificantDigits6, "{2}[", "]{2}"),
                            DoubleExtension.ToSmartString(Result, DataType.Numeric0_09)} ,"SCI P358 p.135",EQuationPriority.High);
            }
        }
        public static double Calc(double TimesFactor,double h_p,double D)
        {
            // Example: h_p 200 and D 100 give 2.0. A zero D gives infinity, or NaN when h_p is
            // also zero, and no exception is raised.
            double	  result=((TimesFactor * (h_p / D)));
            if(IsLogginActive())
            {
                WriteToLog(TimesFactor,h_p,D,result);
            }
            return result;
        }
        public static double Calc(double h_p,double D)
        {
            // This is identical to the factored overload with a multiplier of 1.
            double	  result=((h_p / D));
            if(IsLogginActive())
            {
                WriteToLog(1.0,h_p,D,result);
            }
            return result;
        }
        #endregion
    }
}
