using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using SteelFrameConnectionElements.Members;
using System;
using System.Linq;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// This class is responsible for calculating the equation from the SCI p358 on page 121.
    /// 
    /// </summary>
    public class EqBoltedBeamWebShearAnv : EqEquation
    {
        #region Logging
        /// <summary>
        /// Writes the calculation to log.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="t_w">The variable t_w.</param>
        /// <param name="e_1">The variable e_1.</param>
        /// <param name="n_1">The variable n_1.</param>
        /// <param name="p_1">The variable p_1.</param>
        /// <param name="d_0">The variable d_0.</param>
        /// <param name="Result">The result.</param>
        private static void WriteToLog(double TimesFactor, double t_w, double e_1, int n_1, double p_1, double d_0, double Result)
        {
            // {10} (n_1) appears twice in the symbolic half and {15} twice in the numeric half,
            // matching the two uses of n_1 in the formula. The result is formatted as an area
            // while the inputs are formatted as lengths.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*({9} + ({10} - 1)*{11} - ({10} - 0.5)*{12})) = {7} * ({13}*({14} + ({15} - 1)*{16} - ({15} - 0.5)*{17})) = {5}{18}{5}",
                    "~*s~",               //<--Separator start
                    "~*S~",               //<--Separator end
                    "~Unit1~",            //<--Current units identifier
                    "~symbol~",           //<--Symbol yes/no identifier
                    "~*I~",               //<--Italic identifier
                    "~*B~",               //<--Bold identifier
                    Nomenclature.DisplayName(Symbol.A_nv),
                    TimesFactor.ToSmartString(),
                    Nomenclature.DisplayName(Symbol.t_w),
                    Nomenclature.DisplayName(Symbol.e_1),
                    Nomenclature.DisplayName(Symbol.n_1),
                    Nomenclature.DisplayName(Symbol.p_1),
                    Nomenclature.DisplayName(Symbol.d_0),        
                    t_w.ToSmartString(DataType.LENGTHS_mm), //{13}
                    e_1.ToSmartString(DataType.LENGTHS_mm), //{14}
                    Convert.ToString(n_1), //{15}
                    p_1.ToSmartString(DataType.LENGTHS_mm), //{16}
                    d_0.ToSmartString(DataType.LENGTHS_mm), //{17}
                    Result.ToSmartString(DataType.AREA_m2), //{18}
                    "SCI P358 p.121",
                    EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*({8} + ({9} - 1)*{10} - ({9} - 0.5)*{11}) = {12}*({13} + ({14} - 1)*{15} - ({14} - 0.5)*{16}) = {5}{17}{5}",
                    "~*s~",               //<--Separator start
                    "~*S~",               //<--Separator end
                    "~Unit1~",            //<--Current units identifier
                    "~symbol~",           //<--Symbol yes/no identifier
                    "~*I~",               //<--Italic identifier
                    "~*B~",               //<--Bold identifier
                    Nomenclature.DisplayName(Symbol.A_nv),
                    Nomenclature.DisplayName(Symbol.t_w),
                    Nomenclature.DisplayName(Symbol.e_1),
                    Nomenclature.DisplayName(Symbol.n_1),
                    Nomenclature.DisplayName(Symbol.p_1),
                    Nomenclature.DisplayName(Symbol.d_0),
                    t_w.ToSmartString(DataType.LENGTHS_mm), //{12}
                    e_1.ToSmartString(DataType.LENGTHS_mm), //{13}
                    Convert.ToString(n_1), //{14}
                    p_1.ToSmartString(DataType.LENGTHS_mm), //{15}
                    d_0.ToSmartString(DataType.LENGTHS_mm), //{16}
                    Result.ToSmartString(DataType.AREA_m2), //{17}
                    "SCI P358 p.121",
                    EQuationPriority.High);
        }
        #endregion

        #region Calculation of equation
        /// <summary>
        /// Calcs the specified times factor.
        /// This equation is done using the automatic written calc process.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="t_w">The variable t_w.</param>
        /// <param name="e_1">The variable e_1.</param>
        /// <param name="n_1">The variable n_1.</param>
        /// <param name="p_1">The variable p_1.</param>
        /// <param name="d_0">The variable d_0.</param>
        /// <returns>The value of the calculated parameter.</returns>
        public static double Calc(double TimesFactor, double t_w, double e_1, int n_1, double p_1, double d_0)
        {
            double result;

            // (n_1 - 1.0) and (n_1 - 0.5) promote n_1 to double, so no integer arithmetic occurs.
            // The formula adds n_1 - 1 pitches and deducts n_1 - 0.5 hole diameters. Example: t_w
            // 8, e_1 40, n_1 3, p_1 70 and d_0 22 mm give 8 * (40 + 140 - 55) = 1000 mm². With n_1
            // of 1 this reduces to t_w * (e_1 - d_0 / 2). Nothing limits n_1 or the sign of the
            // result.
            result = TimesFactor * (t_w * (e_1 + (n_1 - 1.0) * p_1 - (n_1 - 0.5) * d_0));

            // Logging runs after the calculation so the entry matches the returned area.
            if (IsLogginActive())
                WriteToLog(TimesFactor, t_w, e_1, n_1, p_1, d_0, result);

            return result;

        }

        /// <summary>
        /// Calcs the specified times factor.
        /// This equation is done using the automatic written calc process.
        /// </summary>
        /// <param name="t_w">The variable t_w.</param>
        /// <param name="e_1">The variable e_1.</param>
        /// <param name="n_1">The variable n_1.</param>
        /// <param name="p_1">The variable p_1.</param>
        /// <param name="d_0">The variable d_0.</param>
        /// <returns>The value of the calculated parameter.</returns>
        public static double Calc(double t_w, double e_1, int n_1, double p_1, double d_0)
        {
            double result;

            // This is the same expression as the scaled overload, so edit both together. The two
            // overloads differ only in argument count, so an extra leading value silently becomes
            // TimesFactor.
            result = t_w * (e_1 + (n_1 - 1.0) * p_1 - (n_1 - 0.5) * d_0);

            // A factor of 1 is logged so the entry matches the unscaled value.
            if (IsLogginActive())
                WriteToLog(1, t_w, e_1, n_1, p_1, d_0, result);

            return result;

        }
        #endregion
    }
}
