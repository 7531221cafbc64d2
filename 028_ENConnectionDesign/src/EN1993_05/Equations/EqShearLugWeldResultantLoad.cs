/*
 * Combines two perpendicular weld force components, f_cWeld and f_vWeld, into a resultant f_rWeld
 * as the square root of the sum of their squares, optionally multiplied by a factor. Each Calc
 * overload computes the value and, only when logging is active, calls WriteToLog. WriteToLog
 * records the formula first with symbol names and then with the formatted inputs, using {1} tokens
 * to bracket the exponents 2 and 1/2 in the displayed text.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// DG1 - 4.7.2 Bending in vertical welds of shear lugs - step 2d) 
    /// </summary>
    public class EqShearLugWeldResultantLoad : EqEquation
    {       
        /// <summary>
        /// All three values are formatted as force per length, so the inputs are expected in the
        /// same unit as the result.
        /// </summary>
        private static void WriteToLog(double TimesFactor, 
                            double f_cWeld, 
                            double f_vWeld, 
                            double Result) 
        {
            // With the factor, {7} appears in both halves, {8} and {9} are the component symbols,
            // {10} and {11} their values, and {12} the result.
            if (MustApplyTimesFactor(TimesFactor)) 
            {                
                AddEquationToLog("{6} = {7} * (({8}{1}2{1} + {9}{1}2{1}){1}1/2{1}) = {7} * (({10}{1}2{1} + {11}{1}2{1}){1}1/2{1}) = {5}{12}{5}",
                    new string[]{ "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.f_rWeld),
                        TimesFactor.ToSmartString(),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.f_cWeld),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.f_vWeld),
                        f_cWeld.ToSmartString(DataType.ForcePerLength),
                        f_vWeld.ToSmartString(DataType.ForcePerLength),
                        Result.ToSmartString(DataType.ForcePerLength) },
                    "DG1 p. 43", 
                    EQuationPriority.Medium);
               
            }
            else 
            {
                // Without the factor entry, every index after {6} is one lower than in the branch
                // above.
                AddEquationToLog("{6} = ({7}{1}2{1} + {8}{1}2{1}){1}1/2{1} = ({9}{1}2{1} + {10}{1}2{1}){1}1/2{1} = {5}{11}{5}",
                    new string[]{ "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.f_rWeld),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.f_cWeld),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.f_vWeld),
                        f_cWeld.ToSmartString(DataType.ForcePerLength),
                        f_vWeld.ToSmartString(DataType.ForcePerLength),
                        Result.ToSmartString(DataType.ForcePerLength) },
                    "DG1 p. 43", 
                    EQuationPriority.Medium);
            }            
        } 

        /// <summary>
        /// DG1 p. 43
        /// </summary>
        public static double Calc(double TimesFactor, double f_cWeld, double f_vWeld)
        {
            // Squaring removes the sign of each component, so a negative input counts the same as
            // a positive one. Example: with factor 1, f_cWeld = 3 and f_vWeld = 4 give sqrt(9 +
            // 16) = 5.
            var _f_rWeld = TimesFactor * Math.Sqrt(Math.Pow(f_cWeld, 2) + Math.Pow(f_vWeld, 2));

            // Logging happens only after the value is computed, and the logged result is the same
            // value that is returned.
            if (IsLogginActive())
                WriteToLog(TimesFactor, f_cWeld, f_vWeld, _f_rWeld);

            return _f_rWeld;
        }

        /// <summary>
        /// DG1 p. 43
        /// </summary>
        public static double Calc(double f_cWeld, double f_vWeld)
        {
            // This is the unscaled form, the same as the factored overload with a factor of 1. The
            // result is never negative unless an input is NaN.
            var _f_rWeld = Math.Sqrt(Math.Pow(f_cWeld, 2) + Math.Pow(f_vWeld, 2));

            if (IsLogginActive())
                WriteToLog(1.0, f_cWeld, f_vWeld, _f_rWeld);

            return _f_rWeld;
        }
    }
}
