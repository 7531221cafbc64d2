/*
 * Computes t_2 times the bolt-group length, which is both edge distances plus (n_1 - 1) pitches,
 * optionally scaled by a factor. The result is logged at Medium priority under SCI P358 p.25. Both
 * Calc overloads compute first and call WriteToLog only when logging is active; the factor-free
 * overload passes 1.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqShearAreaOfABoltedSupportingMember : EqEquation
    {
        /// <summary>
        /// n_1 is an int, so it is printed with Convert.ToString and no unit, while the lengths get
        /// Length units and the result Area units. The System using directive exists for this
        /// Convert call.
        /// </summary>
        static void WriteToLog(double TimesFactor, double t_2, double e_t, int n_1, double p_1, double e_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*({9} + ({10} - 1.0)*{11} + {12})) = {7} * ({13}*({14} + ({15} - 1.0)*{16} + {17})) = {5}{18}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Symbol.cross_section_area_for_shear_resistance), TimesFactor.ToSmartString(), Nomenclature.DisplayName(Symbol.BeamThickness), Nomenclature.DisplayName(Symbol.StartSpace), Nomenclature.DisplayName(Symbol.number), Nomenclature.DisplayName(Symbol.RowSpace), Nomenclature.DisplayName(Symbol.EndSpace), t_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_t.ToSmartString(DataType.Length, "{2}[", "]{2}"), Convert.ToString(n_1), p_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "SCI P358 p.25", EQuationPriority.Medium);
            }
            else
            {
                // Unfactored template: it omits the outer factor but otherwise mirrors the
                // factored one, including the row count placeholder.
                AddEquationToLog("{6} = {7}*({8} + ({9} - 1.0)*{10} + {11}) = {12}*({13} + ({14} - 1.0)*{15} + {16}) = {5}{17}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Symbol.cross_section_area_for_shear_resistance), Nomenclature.DisplayName(Symbol.BeamThickness), Nomenclature.DisplayName(Symbol.StartSpace), Nomenclature.DisplayName(Symbol.number), Nomenclature.DisplayName(Symbol.RowSpace), Nomenclature.DisplayName(Symbol.EndSpace), t_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_t.ToSmartString(DataType.Length, "{2}[", "]{2}"), Convert.ToString(n_1), p_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "SCI P358 p.25", EQuationPriority.Medium);
            }
        }
        
        static public double Calc(double TimesFactor, double t_2, double e_t, int n_1, double p_1, double e_b)
        {
            // n_1 - 1.0 is worked out in doubles. With t_2 10, e_t 40, e_b 40, p_1 70 and
            // n_1 3 the area is 10 * (40 + 140 + 40) = 2200. An n_1 of 1 leaves only the two edge
            // distances, and 0 subtracts one pitch.
            double Result = TimesFactor * (t_2  * (e_t + ((n_1 - 1.0) * p_1) + e_b));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, t_2, e_t, n_1, p_1, e_b, Result);
            }
                       
            return Result;
        }
        /// <summary>
        /// Unfactored form: same arithmetic as the factored overload, logged with a factor of 1.
        /// </summary>
        static public double Calc(double t_2, double e_t, int n_1, double p_1, double e_b)
        {
            // Example: t_2 8, e_t 35, n_1 4, p_1 60, e_b 35 gives 8 * (35 + 180 + 35) = 2000.
            double Result = (t_2 * (e_t + ((n_1 - 1.0) * p_1) + e_b));

            if (IsLogginActive())
            {
                WriteToLog(1, t_2, e_t, n_1, p_1, e_b, Result);
            }
                                                
            return Result;
        }
    }
}
