/*
 * Computes a base-plate length as the straight-line distance sqrt(x_1^2 + y_1^2) plus 0.414 times
 * r_o, optionally scaled by TimesFactor. Each Calc overload evaluates the expression first, writes
 * the working through WriteToLog only when IsLogginActive is true, and returns the value
 * regardless of logging.
 */
using ConnectionDesignFramework.Design;
using System;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqBasePlateYieldingAtTensionDistanceFromCornerToBoltCentre : EqEquation
    {
        /// <summary>
        /// Logs at High priority under the rprima_o symbol, citing ASI DG7 Sec. 10.1, with x_1,
        /// y_1, r_o and the result formatted as thickness-type values.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double x_1, double y_1, double r_o, double Result)
        {
            if(EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The two literals are joined into one format string. The coefficient 0.414 is
                // written directly into the text, so changing it in Calc also means changing it
                // here and in the else branch.
                EqEquation.AddEquationToLog("{6} = {7} * (({8}{1}2{1} + {9}{1}2{1}){1}1/2{1} +" +
                    " 0.414*{10}) = {7} * (({11}{1}2{1} + {12}{1}2{1}){1}1/2{1} + 0.414*{13}) = {5}{14}{5}",
                    new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.rprima_o),
                        General.Core.DoubleExtension.ToSmartString(TimesFactor),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_1),NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.y_1),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.r_o),
                        General.Core.DoubleExtension.ToSmartString(x_1,DataType.Thickness),General.Core.DoubleExtension.ToSmartString(y_1,DataType.Thickness),
                        General.Core.DoubleExtension.ToSmartString(r_o,DataType.Thickness),General.Core.DoubleExtension.ToSmartString(Result,DataType.Thickness)},"ASI DG7 Sec. 10.1",EQuationPriority.High);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = ({7}{1}2{1} + {8}{1}2{1}){1}1/2{1} +" +
                    " 0.414*{9} = ({10}{1}2{1} + {11}{1}2{1}){1}1/2{1} + 0.414*{12} = {5}{13}{5}",
                    new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.rprima_o),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_1),NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.y_1),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.r_o),
                        General.Core.DoubleExtension.ToSmartString(x_1,DataType.Thickness),General.Core.DoubleExtension.ToSmartString(y_1,DataType.Thickness),
                        General.Core.DoubleExtension.ToSmartString(r_o,DataType.Thickness),General.Core.DoubleExtension.ToSmartString(Result,DataType.Thickness)},"ASI DG7 Sec. 10.1",EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double x_1, double y_1, double r_o)
        {
            // Math.Pow(v,2) squares each offset, so a negative x_1 or y_1 gives the same result as
            // its positive value. Example: x_1 30, y_1 40 and r_o 10 give sqrt(900+1600)=50, plus
            // 4.14, so 54.14 before scaling.
            double lResult = TimesFactor * (Math.Sqrt(Math.Pow(x_1,2) + Math.Pow(y_1,2)) + 0.414 * r_o);

            if(EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, x_1, y_1, r_o, lResult);
            }

            return lResult;
        }        

        public static double Calc(double x_1, double y_1, double r_o)
        {
            // This is the unscaled form, and it is logged through the same routine with a factor
            // of 1.
            double lResult = Math.Sqrt(Math.Pow(x_1,2) + Math.Pow(y_1,2)) + 0.414 * r_o;

            if(EqEquation.IsLogginActive())
            {
                WriteToLog(1, x_1, y_1, r_o, lResult);
            }

            return lResult;
        }
    }
}
