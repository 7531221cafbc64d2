/*
 * Combines two design shear forces, each divided by its own plate height, and scales the sum to
 * the height h_pmin: (V_Ed1 / h_p1 + V_Ed2 / h_p2) * h_pmin, optionally multiplied by a factor.
 * h_pmin is an input and is not derived here from h_p1 and h_p2. The h_pmin symbol printed is the
 * same one the shear area equation logs for its height input, so the two calculations can share
 * that value.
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
    ///{6} = {7} * (({8}/{9} + {10}/{11})*{12}) = {7} * (({13}/{14} + {15}/{16})*{17}) = {5}{18}{5}
    ///</summary>	
    public class EqCombinedShearLocalAndPunchingBothSides:EqEquation
    {
        #region Member Functions
        /// <summary>
        /// Forces and the result are formatted as resultant forces, and heights use six significant
        /// digits. The factored template puts TimesFactor at {7}, the names at {8}-{12} and the
        /// values at {13}-{18}, one index above the plain template.
        /// </summary>
        private static void WriteToLog(double TimesFactor,double V_Ed1,double h_p1,double V_Ed2,double h_p2,double h_pmin,double Result)
        {
            if(MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (({8}/{9} + {10}/{11})*{12}) = {7} * (({13}/{14} + {15}/{16})*{17}) = {5}{18}{5}",new string[] {
							"~*s~", 
							"~*S~", 
							"~Unit1~", 
							"~symbol~", 
							"~*I~", 
							"~*B~", 
							Nomenclature.DisplayName(346),
                            DoubleExtension.ToSmartString(TimesFactor, DataType.Numeric0_09),
                            Nomenclature.DisplayName(344),
                            Nomenclature.DisplayName(157),
                            Nomenclature.DisplayName(345),
                            Nomenclature.DisplayName(158),
                            Nomenclature.DisplayName(159),
                            DoubleExtension.ToSmartString(V_Ed1, DataType.ResultantForce, "{2}[", "]{2}"),
                            DoubleExtension.ToSmartString(h_p1, DataType.SignificantDigits6, "{2}[", "]{2}"),
                            DoubleExtension.ToSmartString(V_Ed2, DataType.ResultantForce, "{2}[", "]{2}"),
                            DoubleExtension.ToSmartString(h_p2, DataType.SignificantDigits6, "{2}[", "]{2}"),
                            DoubleExtension.ToSmartString(h_pmin, DataType.SignificantDigits6, "{2}[", "]{2}"),
                            DoubleExtension.ToSmartString(Result, DataType.ResultantForce, "{2}[", "]{2}")} ,"SCI P358 p.129",EQuationPriority.Medium);

            }
            else
            {
                AddEquationToLog("{6} = ({7}/{8} + {9}/{10})*{11} = ({12}/{13} + {14}/{15})*{16} = {5}{17}{5}",new string[] {
							"~*s~", 
							"~*S~", 
							"~Unit1~", 
							"~symbol~", 
							"~*I~", 
							"~*B~", 
							Nomenclature.DisplayName(346),
                            Nomenclature.DisplayName(344),
                            Nomenclature.DisplayName(157),
                            Nomenclature.DisplayName(345),
                            Nomenclature.DisplayName(158),
                            Nomenclature.DisplayName(159),
                            DoubleExtension.ToSmartString(V_Ed1, DataType.ResultantForce, "{2}[", "]{2}"),
                            DoubleExtension.ToSmartString(h_p1, DataType.SignificantDigits6, "{2}[", "]{2}"),
                            DoubleExtension.ToSmartString(V_Ed2, DataType.ResultantForce, "{2}[", "]{2}"),
                            DoubleExtension.ToSmartString(h_p2, DataType.SignificantDigits6, "{2}[", "]{2}"),
                            DoubleExtension.ToSmartString(h_pmin, DataType.SignificantDigits6, "{2}[", "]{2}"),
                            DoubleExtension.ToSmartString(Result, DataType.ResultantForce, "{2}[", "]{2}")} ,"SCI P358 p.129",EQuationPriority.Medium);
            }
        }
        public static double Calc(double TimesFactor,double V_Ed1,double h_p1,double V_Ed2,double h_p2,double h_pmin)
        {
            // Each V/h term is a force per unit height, so their sum times h_pmin gives a force.
            // Example: V_Ed1 200, h_p1 250, V_Ed2 150, h_p2 150 and h_pmin 150 give (0.8 + 1.0) *
            // 150 = 270.
            double	  result=((TimesFactor * ((V_Ed1 / h_p1 + V_Ed2 / h_p2) * h_pmin)));
            if(IsLogginActive())
            {
                WriteToLog(TimesFactor,V_Ed1,h_p1,V_Ed2,h_p2,h_pmin,result);
            }
            return result;
        }
        public static double Calc(double V_Ed1,double h_p1,double V_Ed2,double h_p2,double h_pmin)
        {
            // A zero h_p1 or h_p2 makes the sum infinite or NaN. A zero V on one side leaves only
            // the other side's share.
            double	  result=(((V_Ed1 / h_p1 + V_Ed2 / h_p2) * h_pmin));
            if(IsLogginActive())
            {
                WriteToLog(1.0,V_Ed1,h_p1,V_Ed2,h_p2,h_pmin,result);
            }
            return result;
        }
        #endregion
    }
}
