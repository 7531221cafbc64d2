/*
 * Computes a base-plate length for the CHS case as the straight-line distance sqrt(x_3^2 + y_3^2)
 * minus half of d_o, optionally scaled by TimesFactor. Each Calc overload evaluates the expression
 * first, calls WriteToLog only when IsLogginActive is true, and returns the value whether or not
 * it was logged.
 */
using ConnectionDesignFramework.Design;
using System;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqBasePlateYieldingAtTensionDistanceFromCornerToBoltCentreCHS : EqEquation
    {
        /// <summary>
        /// Logs at High priority under the rprima_o symbol, citing ASI DG7 Sec. 10.1. This is the
        /// same symbol that the non-CHS corner distance uses, so its log lines can be told apart
        /// only by the operands x_3, y_3 and d_o.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double x_3, double y_3, double d_o, double Result)
        {
            if(EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The 0.5 coefficient is written literally in both templates and has to match the
                // one in both Calc overloads.
                EqEquation.AddEquationToLog("{6} = {7} * (({8}{1}2{1} + {9}{1}2{1}){1}1/2{1} -" +
                    " 0.5*{10}) = {7} * (({11}{1}2{1} + {12}{1}2{1}){1}1/2{1} - 0.5*{13}) = {5}{14}{5}",
                    new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.rprima_o),
                        General.Core.DoubleExtension.ToSmartString(TimesFactor),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_3),NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.y_3),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.d_o),
                        General.Core.DoubleExtension.ToSmartString(x_3,DataType.Thickness),General.Core.DoubleExtension.ToSmartString(y_3,DataType.Thickness),
                        General.Core.DoubleExtension.ToSmartString(d_o,DataType.Thickness),General.Core.DoubleExtension.ToSmartString(Result,DataType.Thickness)},"ASI DG7 Sec. 10.1",EQuationPriority.High);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = ({7}{1}2{1} + {8}{1}2{1}){1}1/2{1} -" +
                    " 0.5*{9} = ({10}{1}2{1} + {11}{1}2{1}){1}1/2{1} - 0.5*{12} = {5}{13}{5}",
                    new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.rprima_o),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_3),NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.y_3),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.d_o),
                        General.Core.DoubleExtension.ToSmartString(x_3,DataType.Thickness),General.Core.DoubleExtension.ToSmartString(y_3,DataType.Thickness),
                        General.Core.DoubleExtension.ToSmartString(d_o,DataType.Thickness),General.Core.DoubleExtension.ToSmartString(Result,DataType.Thickness)},"ASI DG7 Sec. 10.1",EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double x_3, double y_3, double d_o)
        {
            // Example: x_3 60, y_3 80 and d_o 40 give sqrt(3600+6400)=100, minus 20, so 80 before
            // scaling. The result becomes negative when d_o exceeds twice that distance, and
            // nothing here checks for it.
            double lResult = TimesFactor * (Math.Sqrt(Math.Pow(x_3,2) + Math.Pow(y_3,2)) - 0.5 * d_o);

            if(EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, x_3, y_3, d_o, lResult);
            }

            return lResult;
        }        

        public static double Calc(double x_3, double y_3, double d_o)
        {
            // This is the unscaled form, and it is logged through the same routine with a factor
            // of 1.
            double lResult = Math.Sqrt(Math.Pow(x_3,2) + Math.Pow(y_3,2)) - 0.5 * d_o;

            if(EqEquation.IsLogginActive())
            {
                WriteToLog(1, x_3, y_3, d_o, lResult);
            }

            return lResult;
        }
    }
}
