/*
 * Takes the largest of three projection lengths as a critical cantilever dimension, optionally
 * scaled by a factor, and logs the substitution when logging is active. The log labels the three
 * inputs with base-plate names for a projection and two column-web distances, and labels the
 * result with a web-maximum name. Entries are logged at Medium priority with an empty clause
 * string. Both Calc overloads share WriteToLog, and the unfactored one passes 1.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqCantileverCriticalDimension : EqEquation
    {
        private static void WriteToLog(Double TimesFactor, Double a_proj, Double b_proj, Double b_proj2, Double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Lengths and the result are formatted with EQUATION_DOUBLE and only the factor
                // with EQUATION, in both templates, so lengths and factors can display with
                // different precision.
                EqEquation.AddEquationToLog("{6} = {7} * (max({8}, {9}, {10})) = {7} * (max({11}, {12}, {13})) = {5}{14}{5}",
                                                   new string[]
													   {
														   "~*s~",
														   "~*S~",
														   "~Unit1~",
														   "~symbol~",
														   "~*I~",
														   "~*B~",
														   NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.WEB_MAX),
														   TimesFactor.ToSmartString(DataType.EQUATION),
														   NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.U1),
														   NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.COLUMN_WEB_D1),
														   NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.COLUMN_WEB_D2),
														   a_proj.ToSmartString(DataType.EQUATION_DOUBLE),
														   b_proj.ToSmartString(DataType.EQUATION_DOUBLE),
														   b_proj2.ToSmartString(DataType.EQUATION_DOUBLE),
														   Result.ToSmartString(DataType.EQUATION_DOUBLE)
													   }, "", EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = max({7}, {8}, {9}) = max({10}, {11}, {12}) = {5}{13}{5}",
                                                   new string[]
													   {
														   "~*s~",
														   "~*S~",
														   "~Unit1~",
														   "~symbol~",
														   "~*I~",
														   "~*B~",
														   NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.WEB_MAX),
														   NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.U1),
														   NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.COLUMN_WEB_D1),
														   NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.COLUMN_WEB_D2),
														   a_proj.ToSmartString(DataType.EQUATION_DOUBLE),
														   b_proj.ToSmartString(DataType.EQUATION_DOUBLE),
														   b_proj2.ToSmartString(DataType.EQUATION_DOUBLE),
														   Result.ToSmartString(DataType.EQUATION_DOUBLE)
													   }, "", EQuationPriority.Medium);
            }
        }

        public static Double Calc(Double TimesFactor, Double a_proj, Double b_proj, Double b_proj2)
        {
            // The factor scales the maximum, not each input. Example: 40, 55 and 30 give 55, and
            // with factor 1.5 the result is 82.5. Inputs are not checked for sign, so negative
            // projections go straight into the maximum.
            var result = TimesFactor*MathExtensions.MathEx.Max(a_proj, b_proj, b_proj2);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, a_proj, b_proj, b_proj2, result);
            }

            return result;
        }

        public static Double Calc(Double a_proj, Double b_proj, Double b_proj2)
        {
            var result =  MathExtensions.MathEx.Max(a_proj, b_proj, b_proj2);

            if (IsLogginActive())
            {
                // A factor of 1 means no scaling; the template choice still goes through
                // MustApplyTimesFactor.
                WriteToLog(1, a_proj, b_proj, b_proj2, result);
            }

            return result;
        }
    }
}
