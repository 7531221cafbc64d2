/*
 * Computes the eccentricity of a stiffened seat reaction as Max(W_SS / 2, 2.625 in) / 2 + 0.25 in,
 * optionally multiplied by a factor. The Max sets a lower bound, so below a certain width the
 * result no longer depends on W_SS. Each Calc overload computes the value and then logs it when
 * logging is active; WriteToLog passes the number 2 where the other equations pass a reference
 * text.
 */
namespace AISCSpecifications.AISC360._2005.Equations
{
    using System.Linq;
    using MathExtensions;
    using General.Core;
    using Bentley.Structural.Units;
    using ConnectionDesignFramework.Design;

    /// <summary>
    /// Uses MathEx.Max from MathExtensions for the bound and GlobalUnitSystem.Length.In to express
    /// the inch constants.
    /// </summary>
    public class EqStiffenedSeatedEccentricity : EqEquation
    {
        /// <summary>
        /// Equation p. 9-98
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="W_SS">[1-1]  Beam flange width.</param>
        /// <param name="Result"></param>
        private static void WriteToLog(double TimesFactor, double W_SS, double Result)
        {

            // The factored template is used only when MustApplyTimesFactor accepts the factor; the
            // formula is otherwise identical.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {8} is the symbol for the width input and {9} its formatted value, and {10} is
                // the result; the 21/8 in shown here is the 2.625 constant used in Calc.
                AddEquationToLog(@"{6} = {7} * (Max({8}/2, 21/8 {2}[in]{2})/2 + 1/4 {2}[in]{2}) = {7} * (Max({9}/2, 21/8 {2}[in]{2})/2 + 1/4 {2}[in]{2}) = {5}{10}{5}",
                                               new string[]
                                               { 
                                                      "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                      EquationNomenclatureAISC360.DisplayName(188),  //6	Middle of bearing length on seat
                                                      TimesFactor.ToSmartString(DataType.UNITLESS),   //7
                                                      EquationNomenclatureAISC360.DisplayName(785),  //8	[1-1]  Column flange thickness
                                                      W_SS.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"),  
                                                      Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")  //10
                                               },
                                                2,
                                                 EQuationPriority.Low
                                               );
            }
            else
            {
                // Without the factor, the width symbol is {7}, its value {8} and the result {9}.
                AddEquationToLog(@"{6} = Max({7}/2, 21/8 {2}[in]{2})/2 + 1/4 {2}[in]{2} = Max({8}/2, 21/8 {2}[in]{2})/2 + 1/4 {2}[in]{2} = {5}{9}{5}",
												   new string[]
											   { 
												  "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
												  EquationNomenclatureAISC360.DisplayName(188),  //6	Middle of bearing length on seat
                                                  EquationNomenclatureAISC360.DisplayName(785),  //7	[1-1]  Column flange thickness
                                                  W_SS.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"),  
                                                  Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")  //9
                                               },
                                                2,
                                                 EQuationPriority.Low
                                               );
            }
        }

        /// <summary>
        /// LRFD p. 9-98
        /// Eccentricity of reaction R (in, mm).
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="W_SS">[1-1]  Beam flange width.</param>
        public static double Calc(double TimesFactor, double W_SS)
        {
            // With W_SS = 6 and Length.In = 1, 3 exceeds 2.625, giving 3 / 2 + 0.25 = 1.75; any
            // W_SS below 5.25 falls back to 2.625, giving 1.5625.
            double result = TimesFactor * (MathEx.Max(W_SS / 2, 2.625 * GlobalUnitSystem.Length.In) / 2 + 0.25 * GlobalUnitSystem.Length.In);

            // Logging follows the calculation and leaves the result unchanged.
            if (IsLogginActive()) WriteToLog(TimesFactor, W_SS, result);

            return result;
        }

        /// <summary>
        /// LRFD p. 9-98
        /// Eccentricity of reaction R (in, mm).
        /// </summary>
        /// <param name="W_SS">[1-1]  Beam flange width.</param>
        public static double Calc(double W_SS)
        {
            // A factor of 1 is passed so WriteToLog can be shared.
            var dTimesFactor = 1;
            // Both inch constants go through GlobalUnitSystem.Length.In, so W_SS must already be
            // in the same unit system for the comparison in Max to be meaningful.
            double result = MathEx.Max(W_SS / 2, 2.625 * GlobalUnitSystem.Length.In) / 2 + 0.25 * GlobalUnitSystem.Length.In;

            // The result is returned whether or not anything is logged.
            if (IsLogginActive()) WriteToLog(dTimesFactor, W_SS, result);

            return result;
        }
    }
}
