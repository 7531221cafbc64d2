/*
 * Combines the bending, axial and shear weld stresses into one resultant. The normal part is
 * f_bWeld plus f_aWeld clamped at zero, and it is combined with the shear part as a square root of
 * the sum of squares; an optional factor scales the result. When logging is active, the expression
 * is written with every input formatted as force per length. Each Calc overload computes before
 * logging, and entries carry an empty reference string and medium priority.
 */
using System;
using System.Linq;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqBasePlateWeldCombinedStress : EqEquation
    {
        /// <summary>
        /// The templates write the squares and the square root as exponents 2 and 1/2 placed
        /// between {1} markers, and they show the max(..., 0.0) clamp explicitly. The factored
        /// version uses placeholders up to {14}, the plain one up to {13}.
        /// </summary>
        static private void WriteToLog(double TimesFactor, double f_bWeld, double f_aWeld, double f_vWeld, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (((max({8} + {9}, 0.0)){1}2{1} + {10}{1}2{1}){1}1/2{1}) = {7} * (((max({11} + {12}, 0.0)){1}2{1} + {13}{1}2{1}){1}1/2{1}) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~", 
                    "~*S~", 
                    "~Unit1~", 
                    "~symbol~", 
                    "~*I~", 
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.f_Weld),
                    TimesFactor.ToSmartString(DataType.NONE), 
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.f_bWeld),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.f_aWeld),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.f_vWeld),
                    f_bWeld.ToSmartString(DataType.NORM_FORCE_PER_LENGTH, "{2}[", "]{2}"), 
                    f_aWeld.ToSmartString(DataType.NORM_FORCE_PER_LENGTH, "{2}[", "]{2}"),
                    f_vWeld.ToSmartString(DataType.NORM_FORCE_PER_LENGTH, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.NORM_FORCE_PER_LENGTH, "{2}[", "]{2}")
                    }
                , 
                "", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = ((max({7} + {8}, 0.0)){1}2{1} + {9}{1}2{1}){1}1/2{1} = ((max({10} + {11}, 0.0)){1}2{1} + {12}{1}2{1}){1}1/2{1} = {5}{13}{5}",
                    new[]
                    {
                        "~*s~", 
                    "~*S~", 
                    "~Unit1~", 
                    "~symbol~", 
                    "~*I~", 
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.f_Weld),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.f_bWeld),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.f_aWeld),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.f_vWeld),
                    f_bWeld.ToSmartString(DataType.NORM_FORCE_PER_LENGTH, "{2}[", "]{2}"), 
                    f_aWeld.ToSmartString(DataType.NORM_FORCE_PER_LENGTH, "{2}[", "]{2}"),
                    f_vWeld.ToSmartString(DataType.NORM_FORCE_PER_LENGTH, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.NORM_FORCE_PER_LENGTH, "{2}[", "]{2}")
                    }
                ,
                "", EQuationPriority.Medium);

        }
        /// <summary>
        /// Example: f_bWeld = 3, f_aWeld = 1 and f_vWeld = 3 give max(4, 0) = 4, then sqrt(16 + 9)
        /// = 5. If f_bWeld = -5 and f_aWeld = 2, the sum of -3 is clamped to 0 and the result is
        /// just |f_vWeld|. A negative sum therefore never reduces the shear contribution, and the
        /// unscaled result is never negative.
        /// </summary>
        public static double Calc(double TimesFactor, double f_bWeld, double f_aWeld, double f_vWeld)
        {
            // ReSharper disable once InconsistentNaming
            double f_Weld = TimesFactor * (Math.Sqrt((Math.Pow(MathEx.Max(f_bWeld + f_aWeld, 0),2) + Math.Pow(f_vWeld,2))));

            // Logging runs after f_Weld is computed, so the displayed result is the value already
            // scaled by the factor.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, f_bWeld, f_aWeld, f_vWeld, f_Weld);
            }

            return f_Weld;
        }

        /// <summary>
        /// This is the unscaled resultant; 1.0 goes to the log so the factor is not shown.
        /// </summary>
        public static double Calc(double f_bWeld, double f_aWeld, double f_vWeld)
        {
            // ReSharper disable once InconsistentNaming
            double f_Weld = (Math.Sqrt((Math.Pow(MathEx.Max(f_bWeld + f_aWeld, 0), 2) + Math.Pow(f_vWeld, 2))));

            if (IsLogginActive())
            {
                WriteToLog(1.0d, f_bWeld, f_aWeld, f_vWeld, f_Weld);
            }

            return f_Weld;
        }
    }
}
