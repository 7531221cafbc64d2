/*
 * Computes the resultant shear on one bolt of a group that carries direct shears P_x and P_y
 * together with an eccentric moment M_ecc. Each direct shear is shared equally over n bolts. The
 * moment adds M_ecc × y_i / I_bg to the x term and M_ecc × x_i / I_bg to the y term, and the two
 * terms are combined as a vector magnitude. The result can optionally be scaled by a factor and,
 * when logging is active, is written to the log. Calc does the work, and WriteToLog renders the
 * full expression with each value formatted in its unit.
 */
namespace ISConnectionDesign.IS800_07.Equations
{
    using General.Core;
    using ConnectionDesignFramework.Design;
    using System;

    public class EqBoltGroupIndividualShearLoad : EqEquation
    {
        /// <summary>
        /// In the template, n and I_bg each appear twice but are inserted only once, at slots 16
        /// and 19 in the factored form, and those indices are reused. Both templates also reuse one
        /// markup token around each exponent.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double P_x, double n, double M_ecc, double y_i, double I_bg, double P_y, double x_i, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                string[] Parameters = new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Gu.IndividualSstressInBolt), DoubleExtension.ToSmartString(TimesFactor, DataType.DOUBLE), Nomenclature.DisplayName(Gu.AxialShearInMember), Nomenclature.DisplayName(Gu.NoOfBoltsInGroup), Nomenclature.DisplayName(Gu.TorsionResallyantForceMagnitude), Nomenclature.DisplayName(Gu.DistanceBtwBoltsAlongX), Nomenclature.DisplayName(Gu.MomentOfInertia), Nomenclature.DisplayName(Gu.ShearLoadAlongY), Nomenclature.DisplayName(Gu.DistanceBtwBoltsAlongY), DoubleExtension.ToSmartString<double>(P_x, DataType.FORCE, "{2}[", "]{2}"), DoubleExtension.ToSmartString(n, DataType.DOUBLE), DoubleExtension.ToSmartString<double>(M_ecc, DataType.MOMENT, "{2}[", "]{2}"), DoubleExtension.ToSmartString<double>(y_i, DataType.DIMENSION, "{2}[", "]{2}"), DoubleExtension.ToSmartString<double>(I_bg, DataType.AREA, "{2}[", "]{2}"), DoubleExtension.ToSmartString<double>(P_y, DataType.FORCE, "{2}[", "]{2}"), DoubleExtension.ToSmartString<double>(x_i, DataType.DIMENSION, "{2}[", "]{2}"), DoubleExtension.ToSmartString<double>(Result, DataType.FORCE, "{2}[", "]{2}") };
                EqEquation.AddEquationToLog(@"{6} = {7} * ((({8}/{9} + {10}*{11}/{12}){1}2{1} + ({13}/{9} + {10}*{14}/{12}){1}2{1}){1}0.5{1}) = {7} * ((({15}/{16} + {17}*{18}/{19}){1}2{1} + ({20}/{16} + {17}*{21}/{19}){1}2{1}){1}0.5{1}) = {5}{22}{5}", Parameters, "", EQuationPriority.Medium);
            }
            else
            {
                string[] Parameters = new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Gu.IndividualSstressInBolt), Nomenclature.DisplayName(Gu.AxialShearInMember), Nomenclature.DisplayName(Gu.NoOfBoltsInGroup), Nomenclature.DisplayName(Gu.TorsionResallyantForceMagnitude), Nomenclature.DisplayName(Gu.DistanceBtwBoltsAlongX), Nomenclature.DisplayName(Gu.MomentOfInertia), Nomenclature.DisplayName(Gu.ShearLoadAlongY), Nomenclature.DisplayName(Gu.DistanceBtwBoltsAlongY), DoubleExtension.ToSmartString<double>(P_x, DataType.FORCE, "{2}[", "]{2}"), DoubleExtension.ToSmartString(n, DataType.DOUBLE), DoubleExtension.ToSmartString<double>(M_ecc, DataType.MOMENT, "{2}[", "]{2}"), DoubleExtension.ToSmartString<double>(y_i, DataType.DIMENSION, "{2}[", "]{2}"), DoubleExtension.ToSmartString<double>(I_bg, DataType.AREA, "{2}[", "]{2}"), DoubleExtension.ToSmartString<double>(P_y, DataType.FORCE, "{2}[", "]{2}"), DoubleExtension.ToSmartString<double>(x_i, DataType.DIMENSION, "{2}[", "]{2}"), DoubleExtension.ToSmartString<double>(Result, DataType.FORCE, "{2}[", "]{2}") };
                EqEquation.AddEquationToLog(@"{6} = (({7}/{8} + {9}*{10}/{11}){1}2{1} + ({12}/{8} + {9}*{13}/{11}){1}2{1}){1}0.5{1} = (({14}/{15} + {16}*{17}/{18}){1}2{1} + ({19}/{15} + {16}*{20}/{18}){1}2{1}){1}0.5{1} = {5}{21}{5}", Parameters, "", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Example: P_x = 0, n = 4, M_ecc = 1000, y_i = 50, I_bg = 10000, P_y = 100, x_i = 30. The
        /// x term is 0 + 5 = 5, the y term is 25 + 3 = 28, and the result is √(25 + 784) ≈ 28.44.
        /// Raising to the power 0.5 is a square root. If n or I_bg is zero, the result is infinity
        /// or NaN instead of an exception.
        /// </summary>
        public static double Calc(double TimesFactor, double P_x, double n, double M_ecc, double y_i, double I_bg, double P_y, double x_i)
        {
            double result = TimesFactor * Math.Pow((Math.Pow((P_x / n) + ((M_ecc * y_i) / I_bg), 2.0) + Math.Pow((P_y / n) + ((M_ecc * x_i) / I_bg), 2.0)), 0.5);
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, P_x, n, M_ecc, y_i, I_bg, P_y, x_i, result);
            }
            return result;
        }

        /// <summary>
        /// This is the unfactored form. The sign of each moment term matters because it adds to, or
        /// cancels, the direct share before squaring, even though squaring makes the final
        /// magnitude non-negative.
        /// </summary>
        public static double Calc(double P_x, double n, double M_ecc, double y_i, double I_bg, double P_y, double x_i)
        {
            double result = Math.Pow((Math.Pow((P_x / n) + ((M_ecc * y_i) / I_bg), 2.0) + Math.Pow((P_y / n) + ((M_ecc * x_i) / I_bg), 2.0)), 0.5);
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1.0, P_x, n, M_ecc, y_i, I_bg, P_y, x_i, result);
            }
            return result;
        }
    }
}
