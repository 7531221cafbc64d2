/*
 * Computes a length as the root of x_1² + y_1², plus 0.414·r_o, optionally scaled by a factor.
 * When logging is active, it writes the formula with symbolic names and substituted values. Both
 * Calc overloads compute the value first and then call the private WriteToLog with the raw inputs
 * and the result. The unscaled overload passes 1 as the factor. The result carries the display
 * label that this document's capacity and width equations use for their s_c input.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// The EqBasePlateYieldingAtTensionDistanceFromCornerToBoltCentre.
    /// </summary>
    public class EqBasePlateYieldingAtTensionDistanceFromCornerToBoltCentre : EqEquation
    {
        #region Public Methods

        #region Calc

        /// <summary>
        /// Calcs the EqBasePlateYieldingAtTensionDistanceFromCornerToBoltCentre.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="x_1">The x_1.</param>
        /// <param name="y_1">The y_1.</param>
        /// <param name="r_o">The r_o.</param>
        /// <returns>The double.</returns>
        public static double Calc(double TimesFactor, double x_1, double y_1,
            double r_o
        )
        {
            // Squaring each offset with Math.Pow makes their signs irrelevant, and the square root
            // gives the Euclidean length of (x_1, y_1). Example: x_1 30, y_1 40 give 50, and r_o
            // 10 adds 4.14 for 54.14. A TimesFactor of 2 then gives 108.28.
            double Result = TimesFactor * (Math.Sqrt((Math.Pow(x_1, 2) + Math.Pow(y_1, 2))) + 0.414 * r_o); 
           
            
            // Result is logged only after it is computed, because the entry prints it next to the
            // unscaled inputs.
            if (IsLogginActive()) WriteToLog(TimesFactor, x_1, y_1,
            r_o,

                Result);

            return Result;
        }
        /// <summary>
        /// Calcs the EqBasePlateYieldingAtTensionDistanceFromCornerToBoltCentre.
        /// </summary>
        /// <param name="x_1">The x_1.</param>
        /// <param name="y_1">The y_1.</param>
        /// <param name="r_o">The r_o.</param>
        /// <returns>The double.</returns>
        public static double Calc( double x_1, double y_1,
            double r_o
        )
        {
            // Unscaled copy of the same expression; the 0.414 coefficient also appears literally
            // in both log templates, so all of them must change together.
            double Result =(Math.Sqrt((Math.Pow(x_1, 2) + Math.Pow(y_1, 2))) + 0.414 * r_o); 

            if (IsLogginActive()) WriteToLog(1, x_1, y_1,
            r_o,
                Result);

            return Result;
        }


        #endregion Calc

        #region WriteToLog

        /// <summary>
        /// Writes to log.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="x_1">The x_1.</param>
        /// <param name="y_1">The y_1.</param>
        /// <param name="r_o">The r_o.</param>
        /// <param name="Result">The result.</param>
        private static void WriteToLog(
            double TimesFactor,
            double x_1, double y_1,
            double r_o, double Result
            )
        {
            // In the templates, {1}1/2{1} marks the square root as an exponent of one half, using
            // the same marker as the squares. With a factor, slot {7} is TimesFactor and the input
            // values sit at {11} to {13}. Without one, every later slot shifts down by one, so the
            // values sit at {10} to {12}.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8}{1}2{1} + {9}{1}2{1}){1}1/2{1} + 0.414*{10}) = " +
                        "{7} * (({11}{1}2{1} + {12}{1}2{1}){1}1/2{1} + 0.414*{13}) = {5}{14}{5}",
                                 new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.NomCenterOfBoltsToFace),
                                    TimesFactor.ToSmartString(DataType.None),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.Nomx1),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.Nomy1),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.Nomr_o),

                                 x_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 y_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 r_o.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                 }, "DG7 Sec 10.1");
            else
                AddEquationToLog("{6} = ({7}{1}2{1} + {8}{1}2{1}){1}1/2{1} + 0.414*{9} = " +
                        "({10}{1}2{1} + {11}{1}2{1}){1}1/2{1} + 0.414*{12} = {5}{13}{5}",
                                 new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.NomCenterOfBoltsToFace),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.Nomx1),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.Nomy1),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.Nomr_o),

                                 x_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 y_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 r_o.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                 }, "DG7 Sec 10.1");
        }


        #endregion WriteToLog

        #endregion Public Methods
    }
}
