/*
 * Computes a flange force from the axial force P scaled by the area ratio A_f1 / A_1, plus the
 * moment M divided by the lever arm h_spl, optionally scaled by a multiplier. The top-flange
 * equation takes the same inputs and subtracts M / h_spl instead, so for the same unfactored
 * inputs the two results differ by 2 * M / h_spl. Logging happens only when active and only after
 * the result is computed.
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
    ///{6} = {7} * ({8}*({9}/{10}) + {11}/{12}) = {7} * ({13}*({14}/{15}) + {16}/{17}) = {5}{18}{5}
    ///</summary>	
    public class EqColumnBottomFlangeResultantForce:EqEquation
    {
        #region Member Functions
        /// <summary>
        /// The inputs use different formats: P and the result as forces, the two areas with twelve
        /// significant digits, M with fifteen and h_spl with six. The factored template inserts
        /// TimesFactor at {7}, which moves the symbols to {8}-{12} and the values to {13}-{18}.
        /// </summary>
        private static void WriteToLog(double TimesFactor,double P,double A_f1,double A_1,double M,double h_spl,double Result)
        {
            if(MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*({9}/{10}) + {11}/{12}) = {7} * ({13}*({14}/{15}) + {16}/{17}) = {5}{18}{5}",new string[] {
							"~*s~", 
							"~*S~", 
							"~Unit1~", 
							"~symbol~", 
							"~*I~", 
							"~*B~", 
							Nomenclature.DisplayName(249),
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
                AddEquationToLog("{6} = {7}*({8}/{9}) + {10}/{11} = {12}*({13}/{14}) + {15}/{16} = {5}{17}{5}",new string[] {
							"~*s~", 
							"~*S~", 
							"~Unit1~", 
							"~symbol~", 
							"~*I~", 
							"~*B~", 
							Nomenclature.DisplayName(249),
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
            // P is scaled by the ratio A_f1 / A_1 before the moment term is added. Example: P 500,
            // A_f1 3000, A_1 10000, M 100000 and h_spl 400 give 150 + 250 = 400.
            double	  result=((TimesFactor * (P * (A_f1 / A_1) + M / h_spl)));
            if(IsLogginActive())
            {
                WriteToLog(TimesFactor,P,A_f1,A_1,M,h_spl,result);
            }
            return result;
        }
        public static double Calc(double P,double A_f1,double A_1,double M,double h_spl)
        {
            // A zero A_1 or h_spl gives infinity or NaN under double arithmetic, because nothing
            // here checks the inputs.
            double	  result=((P * (A_f1 / A_1) + M / h_spl));
            if(IsLogginActive())
            {
                WriteToLog(1.0,P,A_f1,A_1,M,h_spl,result);
            }
            return result;
        }
        #endregion
    }
}
