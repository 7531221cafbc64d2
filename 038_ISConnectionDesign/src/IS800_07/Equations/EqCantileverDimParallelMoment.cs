/*
 * Returns a projection length, optionally scaled by a factor, and logs it under the U1 name when
 * logging is active. The calculation is a pass-through, so the logged step is what this code adds.
 * The unfactored overload passes 1 so that both overloads share the same writer.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqCantileverDimParallelMoment : EqEquation
    {
        private static void WriteToLog(Double TimesFactor, Double a_proj, Double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // U1 serves both as the result name ({6}) and as the input name ({8}), so the line
                // reads U1 = factor * (U1) followed by the numbers.
                EqEquation.AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                                                   new string[]
													   {
														   "~*s~",
														   "~*S~",
														   "~Unit1~",
														   "~symbol~",
														   "~*I~",
														   "~*B~",
														   NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.U1),
														   TimesFactor.ToSmartString(DataType.EQUATION),
														   NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.U1),
														   a_proj.ToSmartString(DataType.EQUATION_DOUBLE),
														   Result.ToSmartString(DataType.EQUATION_DOUBLE)
													   }, "");
            }
            else
            {
                // Unscaled, the result equals a_proj, so the line gives the U1 name twice and the
                // result once. The a_proj string at index 8 is passed but not placed by this
                // template.
                EqEquation.AddEquationToLog("{6} = {7} = {5}{9}{5}",
                                                   new string[]
													   {
														   "~*s~",
														   "~*S~",
														   "~Unit1~",
														   "~symbol~",
														   "~*I~",
														   "~*B~",
														   NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.U1),
														   NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.U1),
														   a_proj.ToSmartString(DataType.EQUATION_DOUBLE),
														   Result.ToSmartString(DataType.EQUATION_DOUBLE)
													   }, "");
            }
        }

        public static Double Calc(Double TimesFactor, Double a_proj)
        {
            // Example: a_proj 60 with factor 1.25 gives 75; a factor of 0 gives 0, and nothing
            // checks the factor's sign.
            var result = TimesFactor*a_proj;

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, a_proj, result);
            }

            return result;
        }

        public static Double Calc(Double a_proj)
        {
            var result = a_proj;

            if (IsLogginActive())
            {
                WriteToLog(1, a_proj, result);
            }

            return result;
        }
    }
}
