/*
 * Computes the flange force P * A_f1 / A_1 minus M / h_spl, optionally scaled by a multiplier, and
 * logs the substituted equation when logging is active. It mirrors the bottom-flange calculation
 * with the moment term subtracted instead of added. A large moment therefore drives the result
 * negative, and that sign is returned unchanged.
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
    ///{6} = {7} * ({8}*({9}/{10}) - {11}/{12}) = {7} * ({13}*({14}/{15}) - {16}/{17}) = {5}{18}{5}
    ///</summary>	
    public class EqColumnTopFlangeResultantForce:EqEquation
    {
        #region Member Functions
        /// <summary>
        /// The templates and formatting match the bottom-flange class except for the minus sign and
        /// the result symbol at {6}. Keep the array order in step with the placeholder indices,
        /// which shift by one when TimesFactor is shown at {7}.
        /// </summary>
        private static void WriteToLog(double TimesFactor,double P,double A_f1,double A_1,double M,double h_spl,double Result)
        {
            if(MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*({9}/{10}) - {11}/{12}) = {7} * ({13}*({14}/{15}) - {16}/{17}) = {5}{18}{5}",new string[] {
							"~*s~", 
							"~*S~", 
							"~Unit1~", 
							"~symbol~", 
							"~*I~", 
							"~*B~", 
							Nomenclature.DisplayName(255),
                            DoubleExtension.ToSmartString(TimesFactor, DataType.Numeric0_09),
                            Nomenclature.DisplayName(260),
                            Nomenclature.DisplayName(4),
                            Nomenclature.DisplayName(1),
                            Nomenclature.DisplayName(214),
                            Nomenclature.DisplayName(160),
                            DoubleExtension.ToSmartString(P, DataType.ResultantForce, "{2}[", "]{2}"),
                            DoubleExtension.ToSmartString(A_f1, DataType.SignificantDigits12, "{2}[", "]{2}"),
                            DoubleExtension.ToSmartString(A_1, DataType.SignificantDigits12, "{2}[", "]{2}"),
                            DoubleExtension.ToSmartString(M, DataType.SignificantDigits15, "{2}[", "]{2}"),
                            DoubleExtension.ToSmartString(h_spl, DataType.SignificantDigits6, "{2}[", "]{2}"),
                            DoubleExtension.ToSmartString(Result, DataType.ResultantForce, "{2}[", "]{2}")} ,"SCI P358 p.187",EQuationPriority.Medium);

            }
            else
            {
                AddEquationToLog("{6} = {7}*({8}/{9}) - {10}/{11} = {12}*({13}/{14}) - {15}/{16} = {5}{17}{5}",new string[] {
							"~*s~", 
							"~*S~", 
							"~Unit1~", 
							"~symbol~", 
							"~*I~", 
							"~*B~", 
							Nomenclature.DisplayName(255),
                            Nomenclature.DisplayName(260),
                            Nomenclature.DisplayName(4),
                            Nomenclature.DisplayName(1),
                            Nomenclature.DisplayName(214),
                            Nomenclature.DisplayName(160),
                            DoubleExtension.ToSmartString(P, DataType.ResultantForce, "{2}[", "]{2}"),
                            DoubleExtension.ToSmartString(A_f1, DataType.SignificantDigits12, "{2}[", "]{2}"),
                            DoubleExtension.ToSmartString(A_1, DataType.SignificantDigits12, "{2}[", "]{2}"),
                            DoubleExtension.ToSmartString(M, DataType.SignificantDigits15, "{2}[", "]{2}"),
                            DoubleExtension.ToSmartString(h_spl, DataType.SignificantDigits6, "{2}[", "]{2}"),
                            DoubleExtension.ToSmartString(Result, DataType.ResultantForce, "{2}[", "]{2}")} ,"SCI P358 p.187",EQuationPriority.Medium);
            }
        }
        public static double Calc(double TimesFactor,double P,double A_f1,double A_1,double M,double h_spl)
        {
            // Example: P 500, A_f1 3000, A_1 10000, M 100000 and h_spl 400 give 150 - 250 = -100.
            // With a TimesFactor of 2 the result is -200.
            double	  result=((TimesFactor * (P * (A_f1 / A_1) - M / h_spl)));
            if(IsLogginActive())
            {
                WriteToLog(TimesFactor,P,A_f1,A_1,M,h_spl,result);
            }
            return result;
        }
        public static double Calc(double P,double A_f1,double A_1,double M,double h_spl)
        {
            // There is no clamping or input check, so a zero A_1 or h_spl produces infinity or NaN
            // rather than an exception.
            double	  result=((P * (A_f1 / A_1) - M / h_spl));
            // Logging reads the already computed result, so the logged value and the returned
            // value are the same.
            if(IsLogginActive())
            {
                WriteToLog(1.0,P,A_f1,A_1,M,h_spl,result);
            }
            return result;
        }
        #endregion
    }
}
