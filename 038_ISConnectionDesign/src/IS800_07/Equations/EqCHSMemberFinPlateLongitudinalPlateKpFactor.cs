/*
 * Computes a fixed factor of 0.67, optionally scaled by a caller-supplied multiplier, and records
 * the equation in the calculation log when logging is active. Both Calc overloads compute the
 * value first and then hand it to WriteToLog, so logging never changes the returned value.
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
    ///{6} = {7} * (0.67) = {7} * (0.67) = {5}{8}{5}
    ///</summary>	
    public class EqCHSMemberFinPlateLongitudinalPlateKpFactor:EqEquation
    {
        #region Member Functions
        /// <summary>
        /// Chooses between two log templates. Placeholders {0} to {5} are the six fixed tokens at
        /// the start of each array and {6} is the result symbol, so the array order must follow the
        /// placeholder indices.
        /// </summary>
        private static void WriteToLog(double TimesFactor,double Result)
        {
            if(MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.67) = {7} * (0.67) = {5}{8}{5}",new string[] {
							"~*s~", 
							"~*S~", 
							"~Unit1~", 
							"~symbol~", 
							"~*I~", 
							"~*B~", 
							Nomenclature.DisplayName(176),
                            DoubleExtension.ToSmartString(TimesFactor, DataType.Numeric0_09),
                            DoubleExtension.ToSmartString(Result, DataType.Numeric0_09)} ,"SCI P358 p.133",EQuationPriority.Medium);

            }
            else
            {
                // Without a visible multiplier this template prints only the constant, so Result
                // is not used on this path.
                AddEquationToLog("{6} = 0.67",new string[] {
							"~*s~", 
							"~*S~", 
							"~Unit1~", 
							"~symbol~", 
							"~*I~", 
							"~*B~", 
							Nomenclature.DisplayName(176)} ,"SCI P358 p.133",EQuationPriority.Medium);
            }
        }
        public static double Calc(double TimesFactor)
        {
            // Example: a TimesFactor of 1.5 gives 1.5 * 0.67 = 1.005.
            double	  result=((TimesFactor * 0.67));
            if(IsLogginActive())
            {
                WriteToLog(TimesFactor,result);
            }
            return result;
        }
        public static double Calc()
        {
            // The result here is 0.67. Passing 1.0 below leaves the choice of template to
            // MustApplyTimesFactor.
            double	  result=(0.67);
            if(IsLogginActive())
            {
                WriteToLog(1.0,result);
            }
            return result;
        }
        #endregion
    }
}
